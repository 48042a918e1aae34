/*
 * Holds one shared NLog logger and an integer counter starting at zero.
 */
using NLog;
using NLog.Targets;
using NLog.Config;
using NLog.Layouts;

namespace Campaign.LogWatching
{
    static class WatchLogs
    {
        /// <summary>
        /// GetCurrentClassLogger names this logger after the enclosing class.
        /// </summary>
        internal static readonly Logger logger = LogManager.GetCurrentClassLogger();
        internal static int counter = 0;
    }
}
