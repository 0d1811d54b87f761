// Stand-in for SUR's analyzer SDK (Intel.SUR.Common.DBQueryEngine), which can't be had here:
// runs the task's SQL on SQLite through Microsoft.Data.Sqlite and writes its results as tab-separated text.
using Microsoft.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

namespace Intel.SUR.Common
{
    public class DBQueryEngine : IDisposable
    {
        private SqliteConnection _connection;

        // opens a new database at path: a file left there by an earlier run is replaced
        public void InitDBConnection(string path, SvcLogger logger)
        {
            File.Delete(path);
            _connection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, Pooling = false }.ToString());
            _connection.Open();
        }

        public void RunQuery(string sql, Dictionary<string, object> parameters)
        {
            using (SqliteCommand command = CreateCommand(sql, parameters))
            {
                command.ExecuteNonQuery();
            }
        }

        public DataTable RetrieveTableData(string sql)
        {
            var table = new DataTable();
            using (SqliteCommand command = CreateCommand(sql, null))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    table.Columns.Add(reader.GetName(i), typeof(object));
                }

                var values = new object[reader.FieldCount];
                while (reader.Read())
                {
                    reader.GetValues(values);
                    table.Rows.Add(values);
                }
            }

            return table;
        }

        // writes <FilenamePrefix>.txt in DirectoryPath: the column names, then a line a row led by Prefix, tab-separated
        public void logDataTableResults(LogQueryResultsConfig config, DataTable table)
        {
            var lines = new List<string> { string.Join("\t", table.Columns.Cast<DataColumn>().Select(column => column.ColumnName)) };
            lines.AddRange(table.Rows.Cast<DataRow>().Select(row => config.Prefix + "\t" + string.Join("\t", row.ItemArray)));
            File.WriteAllLines(Path.Combine(config.DirectoryPath, config.FilenamePrefix + ".txt"), lines);
        }

        public void Dispose()
        {
            _connection?.Dispose();
        }

        private SqliteCommand CreateCommand(string sql, Dictionary<string, object> parameters)
        {
            SqliteCommand command = _connection.CreateCommand();
            command.CommandText = sql;
            foreach (var parameter in parameters ?? new Dictionary<string, object>())
            {
                command.Parameters.AddWithValue(parameter.Key, parameter.Value);
            }

            return command;
        }
    }
}
