/*
 * Builds aircraft config files in fresh temporary folders and checks how AircraftCfg reads them
 * and writes them back. ReadCfg gets the path of a model file in the folder and finds aircraft.cfg
 * or sim.cfg beside it. WriteCfg rewrites the station block in a fixed format and keeps the other
 * lines. It also keeps the first version in a file ending "_orig" and the version before each
 * write in one ending "_PMXBAK".
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace PayloadManagerX.Tests
{
    public class AircraftCfgTests
    {
        /// <summary>
        /// The sample holds a commented-out station, trailing // comments, a quoted value and
        /// stations out of id order.
        /// </summary>
        private const string Original =
            "[weight_and_balance]\n" +
            "// station_load.9=1,1,1,1 stays a comment\n" +
            "max_gross_weight=3000\n" +
            "reference_datum_position=1.5,0,-2//datum\n" +
            "max_number_of_stations=2\n" +
            "station_load.2=\"100,-10,0,3\"\n" +
            "station_load.1=200,5,0,12// tail\n" +
            "station_name.2=Rear\n" +
            "station_name.1=Front\n" +
            "\n" +
            "[fuel]\n";

        private static string NewFolder()
        {
            // A new GUID-named folder per call keeps the tests' files apart.
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        }

        [Fact]
        public void StationsAreReadAndTheStationBlockIsRewrittenInPlace()
        {
            string folder = NewFolder();
            string cfgFile = Path.Combine(folder, "aircraft.cfg");
            File.WriteAllText(cfgFile, Original);

            AircraftCfg cfg = new AircraftCfg("Cfg Aircraft");
            // model.air is never created; only its folder is used to find the cfg.
            cfg.ReadCfg(Path.Combine(folder, "model.air"));
            Assert.Equal(new[] { 1.5, 0, -2 }, new[] { cfg.rdp.X, cfg.rdp.Y, cfg.rdp.Z });
            PayloadStation front = cfg.GetPlStation(1);
            // station_load values are capacity, then the x, y and z offsets, and the trailing "//
            // tail" is dropped.
            Assert.Equal(new[] { 200.0, 5, 0, 12 }, new[] { front.capacity, front.xOffset, front.yOffset, front.zOffset });
            Assert.Equal("Front", front.name);
            // The quoted value "100,-10,0,3" is read like an unquoted one.
            Assert.Equal(3.0, cfg.GetPlStation(2).zOffset);
            // The commented station 9 is not counted.
            Assert.Equal(2, cfg.payloadStations.Count);

            front.capacity = 250;
            cfg.WriteCfg();
            // Stations come out sorted by id, with capacity to one decimal, offsets to two
            // decimals and blank lines after each group. Every other line, including comments,
            // stays as read.
            string written =
                "[weight_and_balance]\n" +
                "// station_load.9=1,1,1,1 stays a comment\n" +
                "max_gross_weight=3000\n" +
                "reference_datum_position=1.5,0,-2//datum\n" +
                "max_number_of_stations=2\n\n" +
                "station_load.1=250.0,5.00,0.00,12.00\n" +
                "station_load.2=100.0,-10.00,0.00,3.00\n\n" +
                "station_name.1=Front\n" +
                "station_name.2=Rear\n\n\n" +
                "[fuel]\n";
            // Carriage returns are stripped so the comparison holds whatever line ending the file
            // was written with.
            Assert.Equal(written, File.ReadAllText(cfgFile).Replace("\r", ""));
            Assert.Equal(Original, File.ReadAllText(cfgFile + "_orig"));
            Assert.Equal(Original, File.ReadAllText(cfgFile + "_PMXBAK"));

            cfg.GetPlStation(2).name = "Tail";
            cfg.WriteCfg();
            // After a second write, "_orig" still holds the very first content, while "_PMXBAK"
            // holds the content from just before this write.
            Assert.Equal(Original, File.ReadAllText(cfgFile + "_orig"));
            Assert.Equal(written, File.ReadAllText(cfgFile + "_PMXBAK").Replace("\r", ""));
            Assert.Contains("station_name.2=Tail", File.ReadAllLines(cfgFile));
        }

        [Fact]
        public void AFolderWithSimCfgIsReadAndOneWithoutEitherIsNot()
        {
            string folder = NewFolder();
            File.WriteAllText(Path.Combine(folder, "sim.cfg"), Original);
            AircraftCfg cfg = new AircraftCfg("Sim Aircraft");
            cfg.ReadCfg(Path.Combine(folder, "model.air"));
            Assert.Equal(new[] { 1, 2 }, cfg.payloadStations.Select(s => s.idNum).OrderBy(i => i));
            // With only sim.cfg in the folder, it is read and becomes fileName.
            Assert.EndsWith("sim.cfg", cfg.fileName);

            AircraftCfg none = new AircraftCfg("No Aircraft");
            none.ReadCfg(Path.Combine(NewFolder(), "model.air"));
            // A folder with neither file gives no stations and no exception.
            Assert.Empty(none.payloadStations);
        }
    }
}
