// Stand-in for SUR's analyzer SDK (AnalyzerTask.AnalyzerTaskExecutionOptions), which can't be had here:
// what the analyzer host hands a task.
using Intel.SUR.Common;

namespace AnalyzerTask
{
    public class AnalyzerTaskExecutionOptions
    {
        public string CollectorDataLocation { get; set; }
        public string IdcDatabaseFilename { get; set; }
        public string SystemGuid { get; set; }
        public SvcLogger Logger { get; set; }
    }
}
