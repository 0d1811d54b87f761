using AnalyzerTask;
using Intel.SUR.Common;
using Microsoft.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Xunit;

namespace Tests
{
    public class OSSystemAnalyzerTaskTests
    {
        /// <summary>
        /// Both sessions read input library 1.
        /// </summary>
        private const string Schema = @"
CREATE TABLE db_meta_data (session_id INTEGER, key TEXT, value TEXT);
CREATE TABLE input_libraries (session_id INTEGER, ID_INPUT_LIBRARY INTEGER);
CREATE TABLE inputs (session_id INTEGER, ID_INPUT INTEGER, ID_INPUT_LIBRARY INTEGER, input_description TEXT);
CREATE TABLE counters_STRING_TIME_DATA (session_id INTEGER, ID_INPUT INTEGER, value TEXT);
INSERT INTO input_libraries VALUES (1, 1), (2, 1);";

        /// <summary>
        /// Every row carries the span from the first session's open to the last session's close:
        /// 08:00 to 10:02 UTC (10:00 plus 120 s), and 09:00 to 11:02 local.
        /// </summary>
        private const string Interval = "2026-12-01 08:00:00\t2026-12-01 10:02:00\t2026-12-01 09:00:00\t2026-12-01 11:02:00\t";

        // a session whose local times are an hour after its UTC ones
        private static string Session(int id, string openUtc, int seconds)
        {
            DateTime open = DateTime.Parse(openUtc, CultureInfo.InvariantCulture);
            return string.Concat(new[] { ("OPEN_TIME_UTC", open), ("CLOSE_TIME_UTC", open.AddSeconds(seconds)), ("OPEN_TIME_LOCAL", open.AddHours(1)), ("CLOSE_TIME_LOCAL", open.AddSeconds(seconds).AddHours(1)) }
                .Select(meta => $"INSERT INTO db_meta_data VALUES ({id}, '{meta.Item1}', '{meta.Item2.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)}');"));
        }

        private static string Input(int session, int id, string description, params string[] items)
        {
            return $"INSERT INTO inputs VALUES ({session}, {id}, 1, '{description}'); INSERT INTO counters_STRING_TIME_DATA VALUES ({session}, {id}, '{string.Join("\u0001", items)}');";
        }

        // builds the IDC database, runs the task as the host does, and returns the lines of each result file (null where none) and what it logged
        private static (string[] system, string[] generic, string errors) Analyze(string idcSql)
        {
            string folder = Directory.CreateTempSubdirectory().FullName;
            string idc = Path.Combine(folder, "idc.db");
            // Pooling=False closes the file on dispose, so the task can open it afterwards.
            using (var connection = new SqliteConnection("Data Source=" + idc + ";Pooling=False"))
            {
                connection.Open();
                using var command = connection.CreateCommand();
                command.CommandText = idcSql;
                command.ExecuteNonQuery();
            }

            var errors = new StringWriter();
            TextWriter standardError = Console.Error;
            // The SvcLogger stub writes to standard error, so errors are captured here. The
            // finally block restores the real stream even if the task throws.
            Console.SetError(errors);
            try
            {
                new OSSystemAnalyzerTask.OSSystemAnalyzerTask(new List<string>()).Execute(new AnalyzerTaskExecutionOptions
                {
                    CollectorDataLocation = folder,
                    IdcDatabaseFilename = idc,
                    SystemGuid = "GUID",
                    Logger = new SvcLogger()
                });
            }
            finally
            {
                Console.SetError(standardError);
            }

            // A missing result file gives null rather than an empty array.
            string[] Lines(string name) => File.Exists(Path.Combine(folder, name)) ? File.ReadAllLines(Path.Combine(folder, name)) : null;
            return (Lines("V8_1_OSSystem_Data.txt"), Lines("V8_2_OSSystemGeneric_Data.txt"), errors.ToString());
        }

        [Fact]
        public void ResultsHoldTheLongSessionsItemsNumberedAndSplitOverTheWholeInterval()
        {
            // Session 2 lasts only 120 s, so its Manufacturer:Other row is left out, yet its close
            // time still ends the span.
            var (system, generic, errors) = Analyze(Schema + Session(1, "2026-12-01 08:00:00", 3600) + Session(2, "2026-12-01 10:00:00", 120)
                + Input(1, 1, "OS:QUERY::MOTHERBOARD::", "Manufacturer:Intel", "Product:NUC")
                + Input(1, 2, "OS:QUERY::DISKS::", "Caption:SSD", "Size:500", "Caption:HDD", "Size:1000")
                + Input(1, 3, "OS:QUERY::DISK_STATUS::", "Caption:C", "Status:OK", "Caption:D")
                + Input(1, 4, "OS:QUERY::MEM_CHIPS::", "Capacity:8", "Speed:3200", "Capacity:16")
                + Input(1, 5, "OS:QUERY::DISK_PARTITION::", "BootPartition:TRUE", "BootPartition:FALSE", "Size:99")
                + Input(1, 6, "OS:REGISTRY::BUILD::", "Branch=ni_release", "22621")
                + Input(2, 1, "OS:QUERY::MOTHERBOARD::", "Manufacturer:Other"));

            Assert.Equal("", errors);
            string header = "interval_start_utc\tinterval_end_utc\tinterval_start_local\tinterval_end_local\tattr1\tattr2\tvalue";
            // MOTHERBOARD and DISKS go to the system file. A repeated Caption starts the next DISK
            // number.
            Assert.Equal(new[] { header }.Concat(new[]
            {
                "MOTHERBOARD\tManufacturer\tIntel", "MOTHERBOARD\tProduct\tNUC",
                "DISK1\tCaption\tSSD", "DISK1\tSize\t500", "DISK2\tCaption\tHDD", "DISK2\tSize\t1000"
            }.Select(row => "GUID\t" + Interval + row)), system);
            Assert.Equal(header, generic[0]);
            // The other queries go to the generic file with a running number appended to the
            // description. REGISTRY items split at '=', and an item without '=' gets an empty
            // attr2. Both sides are sorted, so row order is not checked.
            Assert.Equal(new[]
            {
                "OS:QUERY::DISK_STATUS::1\tCaption\tC", "OS:QUERY::DISK_STATUS::1\tStatus\tOK", "OS:QUERY::DISK_STATUS::2\tCaption\tD",
                "OS:QUERY::MEM_CHIPS::1\tCapacity\t8", "OS:QUERY::MEM_CHIPS::1\tSpeed\t3200", "OS:QUERY::MEM_CHIPS::2\tCapacity\t16",
                "OS:QUERY::DISK_PARTITION::1\tBootPartition\tTRUE", "OS:QUERY::DISK_PARTITION::2\tBootPartition\tFALSE", "OS:QUERY::DISK_PARTITION::2\tSize\t99",
                "OS:REGISTRY::BUILD::\tBranch\tni_release", "OS:REGISTRY::BUILD::\t\t22621"
            }.Select(row => "GUID\t" + Interval + row).OrderBy(row => row), generic.Skip(1).OrderBy(row => row));
        }

        [Fact]
        public void RevisionWithABackslashIsUnknownAndShortSessionsGiveNoRows()
        {
            const string revision = "OS:REGISTRY::PREVIOUS_UPDATE_REVISION::PREVIOUS UPDATE REVISION";

            // A session of 181 s is long enough. A revision value holding a backslash is written
            // as unknown.
            var (_, generic, _) = Analyze(Schema + Session(1, "2026-12-01 08:00:00", 181) + Input(1, 1, revision, @"C:\Windows\rev"));
            // At 180 s both files hold only their header, so a session must last more than 180 s.
            var (system, shortGeneric, _) = Analyze(Schema + Session(1, "2026-12-01 08:00:00", 180)
                + Input(1, 1, "OS:QUERY::MOTHERBOARD::", "Manufacturer:Intel") + Input(1, 2, revision, "22H2"));

            // The whole input description stands as attr1, and attr2 is left empty.
            Assert.EndsWith("\t" + revision + "\t\tunknown", Assert.Single(generic.Skip(1)));
            Assert.Single(system);
            Assert.Single(shortGeneric);
        }

        [Fact]
        public void IdcDatabaseWithoutTheTablesLogsAnErrorAndWritesNoFile()
        {
            var (system, generic, errors) = Analyze("CREATE TABLE unrelated (x INTEGER);");

            Assert.Null(system);
            Assert.Null(generic);
            // The stub logs as level, code, task id, then context and message.
            Assert.StartsWith("ERROR GENERAL_FAILURE OSSystemAnalyzerTask", errors);
        }
    }
}
