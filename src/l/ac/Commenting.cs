/*
 * Holds one shared NLog logger, named after this class by GetCurrentClassLogger, and a static
 * integer counter starting at zero.
 */
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using NLog;


namespace l.ac
{
    internal static class Commenting
    {
        internal static readonly Logger logger = LogManager.GetCurrentClassLogger();
        internal static int counter = 0;
    }
}
