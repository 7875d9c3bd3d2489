/*
 * Exercises the shared Definitions profile. Each test starts by reloading it from disk in the
 * constructor. The tests cover model list reseeding and copies made by GetNewPayloadModel, sky
 * diver names built from IDs, and round trips of the aircraft config and tanker databases through
 * their Write methods and ReadXML. They also check the log's time stamp format. Several tests
 * write to the profile's real files, so their data remains after the run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace PayloadManagerX.Tests
{
    public class DefinitionsTests
    {
        private Definitions profile = Definitions.Instance;

        public DefinitionsTests()
        {
            // xUnit creates a new instance of the class for each test, so this reload runs before
            // every test.
            profile.ReadXML();
        }

        [Fact]
        public void EmptyModelListsAreReseededAndGetNewPayloadModelCopiesByKind()
        {
            // All four lists are emptied, so the reads below show the default contents that come
            // back.
            profile.PayloadModels = new List<PayloadModel>();
            profile.PassengerModels = new List<PayloadModel>();
            profile.PilotModels = new List<PayloadModel>();
            profile.JumperModels = new List<PayloadModel>();

            // A copy is made by title, with the flags and weight of its kind: a jumper is rigid,
            // droppable and 180 lb.
            PayloadModel jumper = profile.GetNewPayloadModel("Jumper_Blue");
            Assert.True(jumper.isJumper && jumper.rigid && jumper.isDroppable);
            Assert.Equal(180.0, jumper.weight);
            // The result is a separate object, not the list entry, so changing it leaves the list
            // untouched.
            Assert.NotSame(profile.JumperModels[1], jumper);

            PayloadModel passenger = profile.GetNewPayloadModel("passenger_male3");
            Assert.True(passenger.rigid && !passenger.isJumper);
            Assert.Equal(150.0, passenger.weight);
            Assert.True(profile.GetNewPayloadModel("pilot_female4_static").rigid);
            Assert.False(profile.GetNewPayloadModel("Cargo_pod").rigid);
            // An unknown title gives null instead of an exception.
            Assert.Null(profile.GetNewPayloadModel("Unknown"));

            // After reseeding the lists hold 1 cargo, 20 passenger, 8 pilot and 4 jumper models.
            Assert.Equal(new[] { 1, 20, 8, 4 },
                new[] { profile.PayloadModels, profile.PassengerModels, profile.PilotModels, profile.JumperModels }.Select(l => l.Count));
            profile.PilotModels.Clear();
            // Clearing the list in place does not keep it empty, because the next read reseeds it.
            Assert.Equal(8, profile.PilotModels.Count);

            Assert.True(profile.IsModelAPassenger("passenger_female1_static"));
            Assert.False(profile.IsModelAPassenger("pilot_male1"));
        }

        [Fact]
        public void SkyDiverNamesFollowTheirIds()
        {
            // IDs map to name parts. Chute 3 gives "_Yellow", and avatar colour 2 with no helmet
            // and type 1 gives " Red No Helmet Female".
            profile.ChuteColorID = 3;
            profile.JumperAvatarColorID = 2;
            profile.JumperAvatarNoHelmet = true;
            profile.JumperAvatarTypeID = 1;
            Assert.Equal("_Yellow", profile.ChuteColor);
            Assert.Equal(" Red No Helmet Female", profile.AvatarColor);

            // Chute 7 gives "_Blue", colour 0 with a helmet gives " Blue", and type 5 gives an
            // empty type.
            profile.ChuteColorID = 7;
            profile.JumperAvatarColorID = 0;
            profile.JumperAvatarNoHelmet = false;
            profile.JumperAvatarTypeID = 5;
            Assert.Equal("_Blue", profile.ChuteColor);
            Assert.Equal(" Blue", profile.AvatarColor);
            Assert.Equal("", profile.JumperAvatarType);
        }

        [Fact]
        public void AircraftConfigsKeepOneStationAndTankPerIdAndLoadBack()
        {
            AircraftConfig cfg = new AircraftConfig { title = "Config Aircraft" };
            cfg.activePayloadStations = new List<PayloadStation>();
            cfg.activeFuelTanks = new List<FuelTank>();
            cfg.AddStation(new PayloadStation { idNum = 1, name = "Front" });
            cfg.AddStation(new PayloadStation { idNum = 2, name = "Rear" });
            // A station with an id already present replaces it, so "Nose" takes the place of
            // "Front".
            cfg.AddStation(new PayloadStation { idNum = 1, name = "Nose", attachedObject = new PayloadModel("Cargo_pod", 5500.0) });
            cfg.RemoveStation(2);
            Assert.Equal("Nose", cfg.GetStation(1).name);
            Assert.False(cfg.IsStationActive(2));
            Assert.Single(cfg.activePayloadStations);

            cfg.AddTank(new FuelTank { idNum = 1, capacity = 100, quantity = 100 });
            cfg.AddTank(new FuelTank { idNum = 2, capacity = 50, quantity = 50 });
            // Tank 2 is replaced by the 40-capacity tank holding 5, and tank 3 is added and then
            // removed.
            cfg.AddTank(new FuelTank { idNum = 2, capacity = 40, quantity = 5 });
            cfg.AddTank(new FuelTank { idNum = 3 });
            cfg.RemoveTank(3);
            Assert.True(cfg.IsTankActive(2) && !cfg.IsTankActive(3));
            // Extra capacity is 100 + 40 = 140 and extra quantity is 100 + 5 = 105.
            Assert.Equal(140.0, cfg.GetExtraTankCapacity());
            Assert.Equal(105.0, cfg.GetExtraTankQuantity());
            // Asking for 30 returns true and leaves tank 1 at 85 and tank 2 at 0, so the total
            // falls from 105 to 85 rather than to 75.
            Assert.True(cfg.ReduceExtraTankQuantity(30));
            Assert.Equal(85.0, cfg.GetTank(1).quantity);
            Assert.Equal(0.0, cfg.GetTank(2).quantity);
            // With no tanks the reduction reports false.
            Assert.False(new AircraftConfig { activeFuelTanks = new List<FuelTank>() }.ReduceExtraTankQuantity(1));

            profile.AddConfigToDatabase(new AircraftConfig { title = "Config Aircraft" });
            // Two configs with the same title are added, and after the reload only one remains.
            profile.AddConfigToDatabase(cfg);
            profile.WriteAcConfigDB();
            // Clearing the in-memory database makes ReadXML load it from the file just written, so
            // the asserts check the saved copy.
            profile.acConfigDB = null;
            profile.ReadXML();
            AircraftConfig loaded = profile.GetConfigFromDatabase("Config Aircraft");
            Assert.Single(profile.acConfigDB.configs, c => c.title == "Config Aircraft");
            Assert.Equal("Cargo_pod", loaded.GetStation(1).attachedObject.title);
            Assert.Equal(85.0, loaded.GetTank(1).quantity);
        }

        [Fact]
        public void TankersStoreWithTheirRouteAndLoadBackHeadingForTheFirstWaypoint()
        {
            AiTanker tanker = new AiTanker("TNK01", "Db Tanker", 40, -10, 2, 30, 500);
            tanker.startLocation.Latitude = 50;
            tanker.startLocation.Longitude = 8;
            tanker.startLocation.Altitude = 20000;
            // UpdateStartLoc copies startLocation into startLoc; the speed of 250 is set only on
            // startLoc afterwards.
            tanker.UpdateStartLoc();
            tanker.startLoc.Speed = 250;
            tanker.route.Add(new GeoLocation(51, 8, 20000));
            tanker.route.Add(new GeoLocation(51, 9, 20000));
            tanker.routeSpeed = 300;
            tanker.attachedObjects = new List<PayloadModel> { new PayloadModel("FlyingBoom", 100) { isFuelSystem = true } };
            profile.AddTankerToDatabase(tanker);
            tanker.atcID = "TNK02";
            // The same tanker is added again with a new atcID. The database still holds one entry
            // for its GUID, and that entry carries the new callsign.
            profile.AddTankerToDatabase(tanker);
            profile.WriteTankerDB();
            profile.tankerDatabase = null;
            profile.ReadXML();

            Assert.Single(profile.tankerDatabase.aiTankers, t => t.guid == tanker.guid.ToString());
            AiTanker loaded = profile.GetTankerFromDatabase(tanker.guid.ToString());
            Assert.Equal("TNK02", loaded.atcID);
            Assert.Equal("Db Tanker", loaded.title);
            // A "FlyingBoom" fuel system loads as drogue model 1, and "None" loads as model 0.
            Assert.Equal(Definitions.DrogueModels[1], loaded.drogueModel);
            Assert.Equal(new[] { 40.0, -10, 2, 30, 500 }, new[] { loaded.refPosFB, loaded.refPosUD, loaded.refPosLR, loaded.probeDiameter, loaded.flowRate });
            Assert.Equal(new[] { 50.0, 8, 20000 }, new[] { loaded.startLoc.Latitude, loaded.startLoc.Longitude, loaded.startLoc.Altitude });
            // The second route point comes back at longitude 9.
            Assert.Equal(new[] { 9.0 }, loaded.route.Skip(1).Select(l => l.Longitude));
            // The loaded heading is 0, due north from 50,8 to the first waypoint at 51,8. The
            // airspeed is 300 from routeSpeed, not the 250 that was set on startLoc.
            Assert.Equal(0.0, loaded.startLocation.Heading, 6);
            Assert.Equal(300u, loaded.startLocation.Airspeed);
            Assert.Equal(300.0, loaded.routeSpeed);

            tanker.attachedObjects = new List<PayloadModel> { new PayloadModel("None", 0) { isFuelSystem = true } };
            profile.AddTankerToDatabase(tanker);
            Assert.Equal(Definitions.DrogueModels[0], profile.GetTankerFromDatabase(tanker.guid.ToString()).drogueModel);

            profile.RemoveTankerFromDatabase(tanker);
            Assert.Null(profile.GetTankerFromDatabase(tanker.guid.ToString()));
        }

        [Fact]
        public void LogItAppendsLinesWithThreeDigitMilliseconds()
        {
            // GetTempFileName creates an empty file, so the two calls give exactly two lines.
            profile.logFileName = Path.GetTempFileName();
            profile.logIt("first");
            while (DateTime.Now.Millisecond >= 50) Thread.Sleep(1);
            // The loop above waits until the clock's milliseconds are below 50, so this stamp has
            // a value such as 7 or 42, and the pattern checks that it is padded to three digits.
            profile.logIt("second");
            string[] lines = File.ReadAllLines(profile.logFileName);
            Assert.Equal(2, lines.Length);
            Assert.Matches(new Regex(@"\.\d{3} : second$"), lines[1]);
        }
    }
}
