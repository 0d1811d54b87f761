// Stand-in for SUR's analyzer SDK (Intel.SUR.Common.LogQueryResultsConfig), which can't be had here:
// where DBQueryEngine.logDataTableResults writes a result, and what leads each of its rows.
namespace Intel.SUR.Common
{
    public class LogQueryResultsConfig
    {
        public string Prefix { get; set; }
        public string DirectoryPath { get; set; }
        public string FilenamePrefix { get; set; }
    }
}
