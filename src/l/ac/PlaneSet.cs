/*
 * Holds plane data shared by two sides: a class-wide NLog logger, a fixed array of German vehicle
 * types, one of Russian vehicle types, and a mutable counter. The arrays are built once, when the
 * class is first used, and every reader sees the same instances.
 */
using Microsoft.FSharp.Core;
using NLog;
using SturmovikMission.Blocks.Vehicles;

namespace l.ac
{
    internal static class PlaneSet
    {
        internal static readonly Logger log = LogManager.GetCurrentClassLogger();
        
        /// <summary>
        /// Besides fighters, this list also holds attacker, dive-bomber, bomber and transport
        /// types; order matters if entries are picked by index.
        /// </summary>
        internal static readonly VehicleTypeData[] germanPlaneTypes = {
            vehicles.GermanStaBf109,
            vehicles.GermanStaBf109Net,
            vehicles.GermanStaBf109Open,
            vehicles.GermanStaBf109e7,
            vehicles.GermanStaBf109e7Net,
            vehicles.GermanStaBf109e7Open,
            vehicles.GermanStaAttacker,
            vehicles.GermanStaJu87,
            vehicles.GermanStaJu87Net,
            vehicles.GermanStaBomber,
            vehicles.GermanStaHe111h6,
            vehicles.GermanStaTransport
        };

        /// <summary>
        /// Holds 13 entries against the German list's 12, so an index valid here can fall outside
        /// the German array.
        /// </summary>
        internal static readonly VehicleTypeData[] russianPlaneTypes =
        {
            vehicles.RussianStaI16,
            vehicles.RussianStaI16Net,
            vehicles.RussianStaLagg3,
            vehicles.RussianStaLagg3Net,
            vehicles.RussianStaLagg3W1,
            vehicles.RussianStaLagg3W2,
            vehicles.RussianStaMig3,
            vehicles.RussianStaMig3Net,           
            vehicles.RussianStaYak1,
            vehicles.RussianStaYak1Net,
            vehicles.RussianStaYak1Open,
            vehicles.RussianStaAttacker,
            vehicles.RussianStaBomber
        };

        /// <summary>
        /// Plain static int, so it starts at 0 and any change is seen by every caller in the
        /// process.
        /// </summary>
        internal static int next_plane;
    }
}
