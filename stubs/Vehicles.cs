// Stand-in for the maker's SturmovikMission.Blocks.Vehicles library, which no registry serves:
// only the static-plane types that l.ac.PlaneSet names, each its own instance.
namespace SturmovikMission.Blocks.Vehicles
{
    public sealed class VehicleTypeData
    {
    }

    public static class vehicles
    {
        public static readonly VehicleTypeData GermanStaBf109 = new VehicleTypeData();
        public static readonly VehicleTypeData GermanStaBf109Net = new VehicleTypeData();
        public static readonly VehicleTypeData GermanStaBf109Open = new VehicleTypeData();
        public static readonly VehicleTypeData GermanStaBf109e7 = new VehicleTypeData();
        public static readonly VehicleTypeData GermanStaBf109e7Net = new VehicleTypeData();
        public static readonly VehicleTypeData GermanStaBf109e7Open = new VehicleTypeData();
        public static readonly VehicleTypeData GermanStaAttacker = new VehicleTypeData();
        public static readonly VehicleTypeData GermanStaJu87 = new VehicleTypeData();
        public static readonly VehicleTypeData GermanStaJu87Net = new VehicleTypeData();
        public static readonly VehicleTypeData GermanStaBomber = new VehicleTypeData();
        public static readonly VehicleTypeData GermanStaHe111h6 = new VehicleTypeData();
        public static readonly VehicleTypeData GermanStaTransport = new VehicleTypeData();
        public static readonly VehicleTypeData RussianStaI16 = new VehicleTypeData();
        public static readonly VehicleTypeData RussianStaI16Net = new VehicleTypeData();
        public static readonly VehicleTypeData RussianStaLagg3 = new VehicleTypeData();
        public static readonly VehicleTypeData RussianStaLagg3Net = new VehicleTypeData();
        public static readonly VehicleTypeData RussianStaLagg3W1 = new VehicleTypeData();
        public static readonly VehicleTypeData RussianStaLagg3W2 = new VehicleTypeData();
        public static readonly VehicleTypeData RussianStaMig3 = new VehicleTypeData();
        public static readonly VehicleTypeData RussianStaMig3Net = new VehicleTypeData();
        public static readonly VehicleTypeData RussianStaYak1 = new VehicleTypeData();
        public static readonly VehicleTypeData RussianStaYak1Net = new VehicleTypeData();
        public static readonly VehicleTypeData RussianStaYak1Open = new VehicleTypeData();
        public static readonly VehicleTypeData RussianStaAttacker = new VehicleTypeData();
        public static readonly VehicleTypeData RussianStaBomber = new VehicleTypeData();
    }
}
