// Stand-in for SUR's analyzer SDK (Intel.SUR.Common.CommonHelper), which can't be had here.
namespace Intel.SUR.Common
{
    public static class CommonHelper
    {
        // the SQLite strftime format of the result times
        public const string SqlQueryTimestampFormat = "%Y-%m-%d %H:%M:%S";
    }
}
