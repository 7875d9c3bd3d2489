// Stand-in for the simulator's SimConnect SDK assembly, which no package registry serves.
// It holds only the members that PayloadManagerX uses, so that the program builds and runs
// without the simulator. On a simulator machine the SDK's own
// LockheedMartin.Prepar3D.SimConnect.dll replaces this assembly.
namespace LockheedMartin.Prepar3D.SimConnect
{
    /// <summary>
    /// Initial position of a simulated object: degrees, feet and knots.
    /// </summary>
    public struct SIMCONNECT_DATA_INITPOSITION
    {
        public double Latitude;
        public double Longitude;
        public double Altitude;
        public double Heading;
        public uint OnGround;
        public uint Airspeed;
    }
}
