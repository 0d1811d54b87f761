/*
 * A logger that does nothing, used where the ILogging interface is required but no output is
 * wanted; Global installs it as the shared Logging instance. Every trace, file-save and event-log
 * method ignores its arguments and returns at once. IsActive reports false, and both directory
 * getters return null. Since no state is kept, calls may come in any order, and Dispose needs no
 * particular place in that order.
 */
using Intel.DSA.CommonCore.Interfaces;
using System;
using System.Runtime.CompilerServices;
using System.Xml;

namespace DSADcaIntegration
{
    /// <summary>
    /// Holds no fields, so one instance can be shared by any number of callers and threads.
    /// </summary>
    internal class NoLoggingController : ILogging, IDisposable
    {
        #region ILogging methods... No-op, only there to satisfy ILogging interface.

        /// <summary>
        /// Ignores every argument, so it makes no difference whether this is called, or how often.
        /// </summary>
        public void Initialize(string logDirectory, string fileName = null, bool sharedLog = false, bool rollingLogs = true)
        {
        }

        /// <summary>
        /// Always false, in line with the fact that no member here produces output.
        /// </summary>
        public bool IsActive => false;

        public void ChangeLogDirectory(string directory)
        {
            // no implementation
        }

        public string GetDefaultLoggingDirectory()
        {
            // Returns null, not a path, so a caller that joins this result into a file path gets
            // null instead of a folder.
            return null;
        }

        public string GetAndCreateDefaultLoggingDirectory(string customPath = null)
        {
            // Creates no directory and ignores customPath; the result is null whatever is passed.
            return null;
        }

        /// <summary>
        /// The compiler fills in callingMemberName with the caller's member name at each call site,
        /// but this class throws it away, as every overload below does.
        /// </summary>
        public void TraceInformation(string message, Type type, [CallerMemberName] string callingMemberName = "")
        {
            // no implementation
        }

        public void TraceInformation(string message, string data, Type type, [CallerMemberName] string callingMemberName = "")
        {
            // no implementation
        }

        public void TraceWarning(string message, Type type, [CallerMemberName] string callingMemberName = "")
        {
            // no implementation
        }

        public void TraceWarning(string message, string data, Type type, [CallerMemberName] string callingMemberName = "")
        {
            // no implementation
        }

        public void TraceWarning(Exception ex, Type type, [CallerMemberName] string callingMemberName = "")
        {
            // no implementation
        }

        public void TraceWarning(string message, Exception ex, Type type, [CallerMemberName] string callingMemberName = "")
        {
            // no implementation
        }

        public void TraceWarning(string message, Exception ex, string data, Type type, [CallerMemberName] string callingMemberName = "")
        {
            // no implementation
        }

        public void TraceError(string message, Type type, [CallerMemberName] string callingMemberName = "")
        {
            // no implementation
        }

        public void TraceError(string message, string data, Type type, [CallerMemberName] string callingMemberName = "")
        {
            // no implementation
        }

        public void TraceError(Exception ex, Type type, [CallerMemberName] string callingMemberName = "")
        {
            // no implementation
        }

        public void TraceError(Exception ex, string data, Type type, [CallerMemberName] string callingMemberName = "")
        {
            // no implementation
        }

        public void TraceError(string message, Exception ex, Type type, [CallerMemberName] string callingMemberName = "")
        {
            // no implementation
        }

        public void TraceError(string message, Exception ex, string data, Type type, [CallerMemberName] string callingMemberName = "")
        {
            // no implementation
        }

        /// <summary>
        /// No file is written and the contents are dropped, so nothing can be read back under
        /// fileName afterwards.
        /// </summary>
        public void SaveLogFile(string contents, string fileName)
        {
            // no implementation
        }

        public void SaveLogFile(XmlDocument xmlDocument, string fileName)
        {
            // no implementation
        }

        public void SaveLogFileNoBackup(string contents, string fileName)
        {
            // no implementation
        }

        public void WriteErrorToEventLog(string errorMessage, Type type, [CallerMemberName] string callingMemberName = "")
        {
            // no implementation
        }

        public void WriteWarningToEventLog(string errorMessage, Type type, [CallerMemberName] string callingMemberName = "")
        {
            // no implementation
        }

        public void WriteInfoToEventLog(string infoMessage, Type type, [CallerMemberName] string callingMemberName = "")
        {
            // no implementation
        }
        #endregion
        #region IDisposable Support

        /// <summary>
        /// Holds no resources, so calling this any number of times has no effect.
        /// </summary>
        public void Dispose()
        {
            // no implementation
        }

        #endregion
    }
}
