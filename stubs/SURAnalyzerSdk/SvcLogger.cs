// Stand-in for SUR's analyzer SDK (Intel.SUR.Common.SvcLogger), which can't be had here:
// only the levels and codes that the tasks name.
namespace Intel.SUR.Common
{
    public class SvcLogger
    {
        public enum LogLevel
        {
            ERROR
        }

        public enum AtlErrorCodes
        {
            GENERAL_FAILURE
        }
    }
}
