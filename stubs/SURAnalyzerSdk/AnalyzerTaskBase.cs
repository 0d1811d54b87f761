// Stand-in for SUR's analyzer SDK (AnalyzerTask.AnalyzerTaskBase), which can't be had here:
// the base of an analyzer plug-in, whose messages go to standard error.
using Intel.SUR.Common;
using System;
using System.Collections.Generic;

namespace AnalyzerTask
{
    public abstract class AnalyzerTaskBase
    {
        private readonly string _id;

        protected AnalyzerTaskBase(string id, List<string> dependencies, string paramString)
        {
            _id = id;
        }

        public abstract void Execute(AnalyzerTaskExecutionOptions options);

        public void LogAtlMessage(SvcLogger.LogLevel level, SvcLogger.AtlErrorCodes code, string message, string context)
        {
            Console.Error.WriteLine($"{level} {code} {_id} [{context}] {message}");
        }
    }
}
