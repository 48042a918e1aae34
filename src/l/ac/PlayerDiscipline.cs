/*
 * Holds one NLog logger named after this class and an integer starting at zero.
 */
namespace l.ac
{
    using NLog;
    internal static class PlayerDiscipline
    {
        internal static readonly Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Not readonly, so any code in this assembly can change it.
        /// </summary>
        internal static int nPlayerLeftDuringKlaipeda = 0;
    }
}
