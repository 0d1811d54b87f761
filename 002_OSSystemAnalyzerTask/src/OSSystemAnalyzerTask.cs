/*
 * Reads OS inventory data from a collector database and writes it out as two flat result sets, one
 * for disks and motherboard and one for other OS query, registry and exec entries. Execute opens
 * the collector database, attaches the second database, and builds a valid_session_ids table, a
 * tmp_all_session_ids table and an analysis_interval view, in that order, because the two select
 * queries join against all three. Each returned value string is split on a control character into
 * entries. Each entry becomes one output row holding the shared interval columns, a group label in
 * attr1, a key in attr2 and the value. Each result set is built and logged in its own try block,
 * so a failure in the first does not stop the second.
 */
#region Using
using System;
using System.IO;
using System.Collections.Generic;
using AnalyzerTask;
using Intel.SUR.Common;
using System.Data;
#endregion Using

namespace OSSystemAnalyzerTask
{
    /// <summary>
    /// Analyzer task registered under ID; all its work happens in Execute, which takes paths, the
    /// system identifier and the logger from the options it is passed.
    /// </summary>
    public class OSSystemAnalyzerTask : AnalyzerTaskBase
    {
        /// <summary>
        /// Identifier handed to the base constructor together with the dependency list and the
        /// optional parameter string.
        /// </summary>
        public const string ID = "OSSystemAnalyzerTask";

        /// <summary>
        /// OS System Analyzer Constructor
        /// </summary>
        public OSSystemAnalyzerTask(List<string> dependencies, string paramString = null)
            : base(ID, dependencies, paramString) { }

        // constants regarding columns in results
        private const string IntervalStartUtcColumn = "interval_start_utc";
        /// <summary>
        /// These names are both the SQL aliases in the select queries and the output column names,
        /// so rows are copied by reading dr[...] with the same constant; renaming one without the
        /// matching alias in the query makes that read fail.
        /// </summary>
        private const string IntervalEndUtcColumn = "interval_end_utc";
        private const string IntervalStartLocalColumn = "interval_start_local";
        private const string IntervalEndLocalColumn = "interval_end_local";
        private const string Attr1Column = "attr1";
        private const string Attr2Column = "attr2";
        private const string ValueColumn = "value";

        // constants regarding the key-value pair headers
        private const char keyValueColonSeparator = ':';

        /// <summary>
        /// Runs the whole analysis on one DBQueryEngine; errors in setup (connection, attach,
        /// helper tables, view) reach the outer catch and skip both result sets, while errors
        /// inside either result block are logged and the next block still runs.
        /// </summary>
        public override void Execute(AnalyzerTaskExecutionOptions options)
        {
            // Declared outside the try so the finally block can dispose it even when construction
            // or InitDBConnection throws.
            DBQueryEngine dbQueryEngine = null; //Call the engine to run the SQL commands
            // Control character that separates entries inside one stored value string; each piece
            // between two of these yields one output row.
            const char DELIMITER_CHAR = '\u0001';
            try
            {
                dbQueryEngine = new DBQueryEngine();
                // The collector database sits in the collector data folder under a fixed file
                // name.
                string logicalDatabasePath = Path.Combine(options.CollectorDataLocation, "OSSystem.atldb");
                
                dbQueryEngine.InitDBConnection(logicalDatabasePath, options.Logger);
                // Single quotes in the path are doubled so the path stays one SQL string literal,
                // e.g. a path containing it's becomes 'it''s'; a null filename becomes an empty
                // literal.
                string query = "ATTACH '" + (options.IdcDatabaseFilename ?? string.Empty).Replace("'", "''") + "' AS IDC_DATABASE";
                dbQueryEngine.RunQuery(query, null);

                //Create table of session_ids which have proper interval
                string createValidSessionIdTable = "create table valid_session_ids (session_id int,open_time_utc datetime,close_time_utc datetime,open_time_local datetime,close_time_local datetime,interval_sec int)";
                // Keeps only sessions that have exactly four non-null rows among the four time
                // keys and whose UTC span is over 180 seconds. Example: open 10:00:00, close
                // 10:05:00 gives 300 seconds and is kept; close 10:02:00 gives 120 and is dropped.
                // The stored interval_sec is that same difference.
                string fillValidSessionIdTable = "insert into valid_session_ids select b.session_id,b.open_time_utc,b.close_time_utc,b.open_time_local,b.close_time_local,\r\n" +
                    "                     strftime('%s',close_time_utc) - strftime( '%s', open_time_utc ) as interval_sec from \r\n" +
					"\t\t\t\t\t (select session_id,count(*) as numrows from db_meta_data where key in ('OPEN_TIME_UTC', 'CLOSE_TIME_UTC', 'OPEN_TIME_LOCAL', 'CLOSE_TIME_LOCAL') \r\n" +
					"\t\t\t\t\t\tand value is not NULL group by session_id) a \r\n" +
                    "                     inner join \r\n" +
					"\t\t\t\t\t (select session_id,max(case when key = 'OPEN_TIME_UTC' then datetime(value) end ) as open_time_utc,\r\n" +
                    "                     max(case when key = 'CLOSE_TIME_UTC' then datetime(value) end ) as close_time_utc,\r\n" +
                    "                     max(case when key = 'OPEN_TIME_LOCAL' then datetime(value) end ) as open_time_local,\r\n" +
                    "                     max(case when key = 'CLOSE_TIME_LOCAL' then datetime(value) end ) as close_time_local \r\n" +
					"\t\t\t\t\t from db_meta_data\r\n" +
					"\t\t\t\t\t where key in ('OPEN_TIME_UTC', 'CLOSE_TIME_UTC', 'OPEN_TIME_LOCAL', 'CLOSE_TIME_LOCAL') \r\n" +
					"\t\t\t\t\t and value is not NULL group by session_id) b \r\n" +
                    "                     on a.session_id = b.session_id \r\n" +
					"\t\t\t\t\t where numrows = 4 \r\n" +
					"\t\t\t\t\t and \r\n" +
					"\t\t\t\t\t\tstrftime( '%s', close_time_utc ) - strftime( '%s', open_time_utc ) > 180";
                // The table must be created before it is filled, and both must run before either
                // select query, which inner-joins on it.
                dbQueryEngine.RunQuery(createValidSessionIdTable, null);
                dbQueryEngine.RunQuery(fillValidSessionIdTable, null);

                //Create and fill table of all utc and local times
                string createAllTable = "create table tmp_all_session_ids\r\n                                                        (\r\n                                                        \tsession_id int,\r\n                                                        \topen_time_utc datetime,\r\n                                                        \tclose_time_utc datetime,\r\n                                                        \topen_time_local datetime,\r\n                                                        \tclose_time_local datetime\r\n                                                        )";
                // Pivots every session's four time keys into one row each without the validity
                // filter and without datetime conversion, so sessions rejected above still count
                // toward the overall interval.
                string fillAllTable = "insert into tmp_all_session_ids\r\n                                                        select \r\n                                                        \tsession_id,\r\n                                                        \tmax(case\t\r\n                                                        \t\twhen key = 'OPEN_TIME_UTC' then (value)\r\n                                                        \tend ) as open_time_utc,\r\n                                                        \tmax(case \r\n                                                        \t\twhen key = 'CLOSE_TIME_UTC' then (value)\r\n                                                        \tend ) as close_time_utc,\r\n                                                        \tmax(case\r\n                                                        \t\twhen key = 'OPEN_TIME_LOCAL' then (value)\r\n                                                        \tend ) as open_time_local,\r\n                                                        \tmax(case\r\n                                                        \t\twhen key = 'CLOSE_TIME_LOCAL' then (value)\r\n                                                        \tend ) as close_time_local\r\n                                                        from \r\n                                                        \tdb_meta_data\r\n                                                        group by\r\n                                                        \tsession_id";
                dbQueryEngine.RunQuery(createAllTable, null);
                dbQueryEngine.RunQuery(fillAllTable, null);

                //Calculate and create interval(start and end time in utc and local)
                string createInterval = "create view analysis_interval\r\n                                                    as\r\n                                                    select distinct \r\n                                                    \tdatetime(a.interval_start_utc) as interval_start_utc,\r\n                                                    \tdatetime(a.interval_end_utc) as interval_end_utc,\r\n                                                    \tdatetime(b.open_time_local) as interval_start_local,\r\n                                                    \tdatetime(c.close_time_local) as interval_end_local\r\n                                                    from\r\n                                                    (\r\n                                                    \tselect\r\n                                                    \t\tmin( open_time_utc ) as interval_start_utc,\r\n                                                    \t\tmax( close_time_utc ) as interval_end_utc\r\n                                                    \tfrom\t\r\n                                                    \t\ttmp_all_session_ids \r\n                                                    ) a\r\n                                                    inner join\t\r\n                                                    \ttmp_all_session_ids b\r\n                                                    on\r\n                                                    \ta.interval_start_utc = b.open_time_utc\r\n                                                    inner join\t\r\n                                                    \ttmp_all_session_ids c\r\n                                                    on\r\n                                                    \ta.interval_end_utc = c.close_time_utc\r\n                                                    limit 1";
                // The view spans the earliest UTC open to the latest UTC close across all
                // sessions, taking local times from the sessions whose UTC open or close matched
                // those extremes. If no row matches both joins the view is empty, and the cross
                // joins below then return nothing.
                dbQueryEngine.RunQuery(createInterval, null);

                // Selects disk and motherboard values from valid sessions only, formatting the
                // four interval times with the shared timestamp format. Column 4 is the input
                // description and column 5 the raw value, which the loop reads by position.
                string DisQuery = "select distinct strftime('" + CommonHelper.SqlQueryTimestampFormat + "',e.interval_start_utc) as interval_start_utc,\r\n                                                                strftime('" + CommonHelper.SqlQueryTimestampFormat + "',e.interval_end_utc) as interval_end_utc,\r\n                                                                strftime('" + CommonHelper.SqlQueryTimestampFormat + "',e.interval_start_local) as interval_start_local,\r\n                                                                strftime('" + CommonHelper.SqlQueryTimestampFormat + "',e.interval_end_local) as interval_end_local,\r\n                                            b.input_description, c.value \r\n                                         from \r\n                                            IDC_DATABASE.input_libraries a \r\n                                         inner join \r\n                                            IDC_DATABASE.inputs b \r\n                                         on \r\n                                            a.ID_INPUT_LIBRARY = b.ID_INPUT_LIBRARY \r\n                                         and \r\n                                            a.session_id=b.session_id \r\n                                         inner join \r\n                                            IDC_DATABASE.counters_STRING_TIME_DATA c \r\n                                         on \r\n                                            b.ID_INPUT = c.ID_INPUT \r\n                                         and \r\n                                            b.session_id = c.session_id\r\n                                         inner join\r\n                                            valid_Session_ids d\r\n                                         on\r\n                                            d.session_id=b.session_id\r\n                                         cross join\r\n                                            analysis_interval e  \r\n                                         where b.input_description in ('OS:QUERY::DISKS::', 'OS:QUERY::MOTHERBOARD::')";



                // Same shape as the query above, but for every OS registry, query or exec input
                // except disks and motherboard, so the two result sets do not overlap.
                string GenericQuery = "select distinct strftime('" + CommonHelper.SqlQueryTimestampFormat + "',e.interval_start_utc) as interval_start_utc,\r\n                                                                strftime('" + CommonHelper.SqlQueryTimestampFormat + "',e.interval_end_utc) as interval_end_utc,\r\n                                                                strftime('" + CommonHelper.SqlQueryTimestampFormat + "',e.interval_start_local) as interval_start_local,\r\n                                                                strftime('" + CommonHelper.SqlQueryTimestampFormat + "',e.interval_end_local) as interval_end_local,\r\n                                               b.input_description, c.value \r\n                                               from IDC_DATABASE.input_libraries a inner join IDC_DATABASE.inputs b on a.ID_INPUT_LIBRARY = b.ID_INPUT_LIBRARY and a.session_id=b.session_id inner join \r\n                                               IDC_DATABASE.counters_STRING_TIME_DATA c on b.ID_INPUT = c.ID_INPUT and b.session_id = c.session_id \r\n                                               inner join\r\n                                               valid_session_ids d\r\n                                               on\r\n                                               d.session_id=b.session_id\r\n                                               cross join\r\n                                                analysis_interval e\r\n                                               where b.input_description not in ('OS:QUERY::DISKS::', 'OS:QUERY::MOTHERBOARD::') and \r\n                                               (b.input_description like 'OS:REGISTRY%' or b.input_description like 'OS:QUERY%' or b.input_description like 'OS:EXEC%')";



                try
                {
                    // First result set: disk and motherboard rows.
                    DataTable outputData = dbQueryEngine.RetrieveTableData(DisQuery);

                    // Columns are added without a type, so each holds strings; attr2 stays DBNull
                    // when an entry has no key.
                    DataTable outputTable1 = new DataTable();
                    outputTable1.Columns.Add(IntervalStartUtcColumn);
                    outputTable1.Columns.Add(IntervalEndUtcColumn);
                    outputTable1.Columns.Add(IntervalStartLocalColumn);
                    outputTable1.Columns.Add(IntervalEndLocalColumn);
                    outputTable1.Columns.Add(Attr1Column);
                    outputTable1.Columns.Add(Attr2Column);
                    outputTable1.Columns.Add(ValueColumn);

                    // Rows with any other description cannot occur here because the query filters
                    // to the two handled values.
                    foreach (DataRow dr in outputData.Rows)
                    {
                        if (dr.ItemArray[4].ToString() == "OS:QUERY::MOTHERBOARD::")
                        {
                            // Every entry is labelled MOTHERBOARD, so several entries from the
                            // same value differ only by key.
                            string[] arr = dr.ItemArray[5].ToString().Split(DELIMITER_CHAR);

                            for (int i = 0; i < arr.Length; i++)
                            {
                                DataRow newrow = outputTable1.NewRow();
                                newrow[IntervalStartUtcColumn] = dr[IntervalStartUtcColumn];
                                newrow[IntervalEndUtcColumn] = dr[IntervalEndUtcColumn];
                                newrow[IntervalStartLocalColumn] = dr[IntervalStartLocalColumn];
                                newrow[IntervalEndLocalColumn] = dr[IntervalEndLocalColumn];
                                newrow[Attr1Column] = "MOTHERBOARD";

                                // An entry with at least one colon becomes key and value,
                                // splitting only at the first colon so later colons remain in the
                                // value. Example: Version:1:2 gives attr2 Version and value 1:2.
                                // An entry with no colon is stored whole as the value.
                                if (arr[i].Split(keyValueColonSeparator).Length > 1)
                                {
                                    newrow[Attr2Column] = arr[i].Split(keyValueColonSeparator)[0];
                                    newrow[ValueColumn] = arr[i].Split(keyValueColonSeparator, 2)[1];
                                }
                                else
                                    newrow[ValueColumn] = arr[i];
                                
                                outputTable1.Rows.Add(newrow);
                            }
                        }
                        else if (dr.ItemArray[4].ToString() == "OS:QUERY::DISKS::")
                        {
                            // Disk entries are numbered per row: the counter is declared inside
                            // this branch, so numbering starts again for each returned disk row.
                            string[] arr = dr.ItemArray[5].ToString().Split(DELIMITER_CHAR);
                            int iIndex = 0;
                            string prefix = "DISK";
                            for (int i = 0; i < arr.Length; i++)
                            {
                                // Each entry whose key is Caption opens a new disk number, and the
                                // entries after it take that number until the next Caption.
                                // Example: Caption:C, Size:100, Caption:D gives DISK1, DISK1,
                                // DISK2; entries before the first Caption get DISK0.
                                if (arr[i].Split(keyValueColonSeparator)[0] == "Caption")
                                    iIndex++;

                                 DataRow newrow = outputTable1.NewRow();
                                newrow[IntervalStartUtcColumn] = dr[IntervalStartUtcColumn];
                                newrow[IntervalEndUtcColumn] = dr[IntervalEndUtcColumn];
                                newrow[IntervalStartLocalColumn] = dr[IntervalStartLocalColumn];
                                newrow[IntervalEndLocalColumn] = dr[IntervalEndLocalColumn];
                                newrow[Attr1Column] = prefix + iIndex.ToString();
                                if (arr[i].Split(keyValueColonSeparator).Length > 1)
                                {
                                    newrow[Attr2Column] = arr[i].Split(keyValueColonSeparator)[0];
                                    newrow[ValueColumn] = arr[i].Split(keyValueColonSeparator, 2)[1];
                                }
                                else
                                    newrow[ValueColumn] = arr[i];

                                outputTable1.Rows.Add(newrow);
                            }


                        }
                    }

                    // The disk and motherboard table is written under the system identifier into
                    // the collector data folder with its own file name prefix.
                    LogQueryResultsConfig logConfigInput0 = new LogQueryResultsConfig();
                    logConfigInput0.Prefix = options.SystemGuid;
                    logConfigInput0.DirectoryPath = options.CollectorDataLocation;
                    logConfigInput0.FilenamePrefix = "V8_1_OSSystem_Data";
                    dbQueryEngine.logDataTableResults(logConfigInput0, outputTable1);
                }
                catch (System.Exception ex)
                {
                    // The error is tagged with the first result set's file name prefix, and the
                    // method goes on to the second result set.
                    this.LogAtlMessage(SvcLogger.LogLevel.ERROR, SvcLogger.AtlErrorCodes.GENERAL_FAILURE, "Exception while processing OS System data: " + ex.ToString(), "V8_1_OSSystem_Data");
                }

                // Second result set: all remaining OS inputs, expanded per entry in the same way
                // as the first.
                try
                {
                    DataTable outputData2 = dbQueryEngine.RetrieveTableData(GenericQuery);
                    DataTable outputTable2 = new DataTable();
                    outputTable2.Columns.Add(IntervalStartUtcColumn);
                    outputTable2.Columns.Add(IntervalEndUtcColumn);
                    outputTable2.Columns.Add(IntervalStartLocalColumn);
                    outputTable2.Columns.Add(IntervalEndLocalColumn);
                    outputTable2.Columns.Add(Attr1Column);
                    outputTable2.Columns.Add(Attr2Column);
                    outputTable2.Columns.Add(ValueColumn);

                    // Unlike the disk counter above, these three are declared outside the row
                    // loop, so numbering continues across every returned row of the same kind
                    // instead of restarting per row.
                    int iPartitionIndex = 0;
                    int iDiskIndex = 0;
                    int iChipIndex = 0;

                    foreach (DataRow dr in outputData2.Rows)
                    {
                        // The three grouped kinds below share one pattern; only the key that
                        // starts a new group differs: Caption for disk status, Capacity for memory
                        // chips, BootPartition for partitions.
                        if (dr.ItemArray[4].ToString() == "OS:QUERY::DISK_STATUS::")
                        {
                            string[] arr = dr.ItemArray[5].ToString().Split(DELIMITER_CHAR);
                            string prefix = "OS:QUERY::DISK_STATUS::";

                            for (int i = 0; i < arr.Length; i++)
                            {
                                if (arr[i].Split(keyValueColonSeparator)[0] == "Caption")
                                    iDiskIndex++;

                                DataRow newrow = outputTable2.NewRow();
                                newrow[IntervalStartUtcColumn] = dr[IntervalStartUtcColumn];
                                newrow[IntervalEndUtcColumn] = dr[IntervalEndUtcColumn];
                                newrow[IntervalStartLocalColumn] = dr[IntervalStartLocalColumn];
                                newrow[IntervalEndLocalColumn] = dr[IntervalEndLocalColumn];
                                // The group label is the full description plus the running number,
                                // e.g. a second Caption seen across all disk status rows gives the
                                // description followed by 2.
                                newrow[Attr1Column] = prefix + iDiskIndex.ToString();

                                if (arr[i].Split(keyValueColonSeparator).Length > 1)
                                {
                                    newrow[Attr2Column] = arr[i].Split(keyValueColonSeparator)[0];
                                    newrow[ValueColumn] = arr[i].Split(keyValueColonSeparator, 2)[1];
                                }
                                else
                                    newrow[ValueColumn] = arr[i];
                                outputTable2.Rows.Add(newrow);

                            }
                        }
                        else if (dr.ItemArray[4].ToString() == "OS:QUERY::MEM_CHIPS::")
                        {
                            string[] arr = dr.ItemArray[5].ToString().Split(DELIMITER_CHAR);
                            string prefix = "OS:QUERY::MEM_CHIPS::";

                            for (int i = 0; i < arr.Length; i++)
                            {
                                // A Capacity key starts the next chip, so entries listed before
                                // the first Capacity in a row are numbered with the previous
                                // chip's count (0 at the very start).
                                if (arr[i].Split(keyValueColonSeparator)[0] == "Capacity")
                                    iChipIndex++;

                                DataRow newrow = outputTable2.NewRow();
                                newrow[IntervalStartUtcColumn] = dr[IntervalStartUtcColumn];
                                newrow[IntervalEndUtcColumn] = dr[IntervalEndUtcColumn];
                                newrow[IntervalStartLocalColumn] = dr[IntervalStartLocalColumn];
                                newrow[IntervalEndLocalColumn] = dr[IntervalEndLocalColumn];
                                newrow[Attr1Column] = prefix + iChipIndex.ToString();
                                if (arr[i].Split(keyValueColonSeparator).Length > 1)
                                {
                                    newrow[Attr2Column] = arr[i].Split(keyValueColonSeparator)[0];
                                    newrow[ValueColumn] = arr[i].Split(keyValueColonSeparator, 2)[1];
                                }
                                else
                                    newrow[ValueColumn] = arr[i];

                                outputTable2.Rows.Add(newrow);
                            }
                        }
                        else if (dr.ItemArray[4].ToString() == "OS:QUERY::DISK_PARTITION::")
                        {
                            string[] arr = dr.ItemArray[5].ToString().Split(DELIMITER_CHAR);
                            string prefix = "OS:QUERY::DISK_PARTITION::";

                            for (int i = 0; i < arr.Length; i++)
                            {
                                // A BootPartition key starts the next partition; entries before
                                // the first one go under the current count.
                                if (arr[i].Split(keyValueColonSeparator)[0] == "BootPartition")
                                    iPartitionIndex++;

                                DataRow newrow = outputTable2.NewRow();
                                newrow[IntervalStartUtcColumn] = dr[IntervalStartUtcColumn];
                                newrow[IntervalEndUtcColumn] = dr[IntervalEndUtcColumn];
                                newrow[IntervalStartLocalColumn] = dr[IntervalStartLocalColumn];
                                newrow[IntervalEndLocalColumn] = dr[IntervalEndLocalColumn];
                                newrow[Attr1Column] = prefix + iPartitionIndex.ToString();

                                if (arr[i].Split(keyValueColonSeparator).Length > 1)
                                {
                                    newrow[Attr2Column] = arr[i].Split(keyValueColonSeparator)[0];
                                    newrow[ValueColumn] = arr[i].Split(keyValueColonSeparator, 2)[1];
                                }
                                else
                                    newrow[ValueColumn] = arr[i];
                                outputTable2.Rows.Add(newrow);
                            }
                        }
                        else
                        {
                            // Any other description is stored with the description itself as
                            // attr1, with no numbering.
                            string charArrString = dr.ItemArray[5].ToString();
                            
                            // For this one registry input, a value containing a backslash is
                            // replaced as a whole by unknown before splitting, so it yields a
                            // single row.
                            if (dr.ItemArray[4].ToString() == "OS:REGISTRY::PREVIOUS_UPDATE_REVISION::PREVIOUS UPDATE REVISION")
                            {
                                if (charArrString.Contains("\\"))
                                {
                                    charArrString = "unknown";
                                }
                            }

                            // These generic entries use an equals sign between key and value
                            // rather than a colon.
                            string[] arr = charArrString.Split(DELIMITER_CHAR);
                            for (int i = 0; i < arr.Length; i++)
                            {
                                DataRow newrow = outputTable2.NewRow();
                                newrow[IntervalStartUtcColumn] = dr[IntervalStartUtcColumn];
                                newrow[IntervalEndUtcColumn] = dr[IntervalEndUtcColumn];
                                newrow[IntervalStartLocalColumn] = dr[IntervalStartLocalColumn];
                                newrow[IntervalEndLocalColumn] = dr[IntervalEndLocalColumn];
                                newrow[Attr1Column] = dr.ItemArray[4].ToString();
                                // As above, only the first equals sign splits, so a value may
                                // itself contain equals signs; an entry without one is stored
                                // whole with attr2 left empty.
                                if (arr[i].Split('=').Length > 1)
                                {
                                    newrow[Attr2Column] = arr[i].Split('=')[0];
                                    newrow[ValueColumn] = arr[i].Split('=', 2)[1];
                                }
                                else
                                    newrow[ValueColumn] = arr[i];

                                outputTable2.Rows.Add(newrow);

                            }
                        }

                    }

                    // Logged with its own file name prefix, so the two result sets land in
                    // separate outputs.
                    LogQueryResultsConfig logConfigInput = new LogQueryResultsConfig();
                    logConfigInput.Prefix = options.SystemGuid;
                    logConfigInput.DirectoryPath = options.CollectorDataLocation;
                    logConfigInput.FilenamePrefix = "V8_2_OSSystemGeneric_Data";
                    dbQueryEngine.logDataTableResults(logConfigInput, outputTable2);
                }
                catch (System.Exception ex)
                {
                    // The error is tagged with the second result set's file name prefix.
                    this.LogAtlMessage(SvcLogger.LogLevel.ERROR, SvcLogger.AtlErrorCodes.GENERAL_FAILURE, "Exception while running OS System Generic analyzer task: " + ex.ToString(), "V8_2_OSSystemGeneric_Data");
                }
            }
            catch (System.Exception ex)
            {
                // Setup failures are logged with an empty tag because neither result set was
                // produced.
                this.LogAtlMessage(SvcLogger.LogLevel.ERROR, SvcLogger.AtlErrorCodes.GENERAL_FAILURE, "Exception while running OS System analyzer task: " + ex.ToString(), "");
            }
            finally
            {
                // The engine may still be null if its constructor threw, hence the check before
                // disposing.
                if (dbQueryEngine != null)
                {
                    dbQueryEngine.Dispose();
                }
            }
        }  

    }
}
