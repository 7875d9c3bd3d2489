/*
 * Tests how AiAircraft and AiTanker show themselves as grid rows, how the fuel system is found
 * among the attached objects, MySort, the refuel probe position and Update. Two helpers build a
 * bare grid and a tanker at a known start. Expected positions are turned into feet through
 * FeetPerDegree.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PayloadManagerX.Tests
{
    public class AiTankerTests
    {
        /// <summary>
        /// Feet in one degree of arc on a sphere of radius 3440 nautical miles. Multiplying a small
        /// latitude or longitude offset from zero by it gives that offset in feet.
        /// </summary>
        private static readonly double FeetPerDegree = 3440 * Math.PI / 180 * Definitions.NmInFeet;

        private static MelbetraDataGridView Grid(int columns)
        {
            // With the new-row placeholder off, Rows.Count counts only the rows the code added.
            MelbetraDataGridView grid = new MelbetraDataGridView { AllowUserToAddRows = false };
            for (int i = 0; i < columns; i++) grid.Columns.Add("c" + i, "c" + i);
            return grid;
        }

        private static AiTanker TankerAtEquator()
        {
            // The constructor's last five arguments are refPosFB, refPosUD, refPosLR,
            // probeDiameter and flowRate, as the database test shows. Here that is 50 ft forward,
            // 20 ft down and 100 ft right.
            AiTanker tanker = new AiTanker("TNK", "Probe Tanker", 50, -20, 100, 30, 500);
            tanker.startLocation.Altitude = 10000;
            // Only the altitude is set before UpdateStartLoc copies the start into startLoc. The
            // probe assertions treat latitude and longitude as zero.
            tanker.UpdateStartLoc();
            return tanker;
        }

        [Fact]
        public void AiAircraftRowsAreAddedRefreshedInPlaceAndRemoved()
        {
            MelbetraDataGridView grid = Grid(4);
            AiAircraft first = new AiAircraft(7, "ABC", "Cessna", 0, 0, 0, 0);
            AiAircraft second = new AiAircraft(8, "DEF", "Piper", 0, 0, 0, 0);
            first.addToView(grid);
            second.addToView(grid);
            // The fourth cell is empty while attachedObjects is unset. Once it is an empty list,
            // the cell shows "0".
            Assert.Equal("", grid.Rows[0].Cells[3].Value);

            first.atcID = "XYZ";
            first.attachedObjects = new List<PayloadModel>();
            first.addToView(grid);
            // Adding an aircraft that is already shown refreshes its row in place instead of
            // appending a second row.
            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal(new object[] { 7u, "XYZ", "Cessna", "0" }, grid.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value));

            first.removeFromView(grid);
            // Removal takes out only the row with ID 7.
            Assert.Equal(8u, grid.Rows.Cast<DataGridViewRow>().Single().Cells[0].Value);
        }

        [Fact]
        public void TankerRowIsAddedThenItsCellsAreUpdated()
        {
            MelbetraDataGridView grid = Grid(7);
            AiTanker tanker = TankerAtEquator();
            tanker.temporaryId = "T1";
            tanker.atcID = null;
            tanker.addToView(grid, 500, 90, -100, 250, 180);
            Distance distance = (Distance)grid.Rows[0].Cells[2].Value;
            tanker.addToView(grid, 12152.24, 45, 200, 300, 270);

            Assert.Equal(1, grid.Rows.Count);
            // The same Distance object stays in the cell, so a second call updates existing cell
            // values instead of replacing them. With atcID null, column 1 shows the temporary id.
            // 12152.24 ft is shown as 2 nm.
            Assert.Same(distance, grid.Rows[0].Cells[2].Value);
            Assert.Equal(new[] { "T1", "2 nm", "45°", "200 ft", "300 kn", "270°" },
                grid.Rows[0].Cells.Cast<DataGridViewCell>().Skip(1).Select(c => c.Value.ToString()));
            tanker.removeFromView(grid);
            Assert.Equal(0, grid.Rows.Count);
        }

        [Fact]
        public void FuelSystemIsTheFirstAttachedOneAndIsRemovedAlone()
        {
            AiAircraft aircraft = new AiAircraft(1, "A", "B", 0, 0, 0, 0);
            // With no attached objects, FuelSystem is null and RemoveFuelSystem does not throw.
            Assert.Null(aircraft.FuelSystem);
            aircraft.RemoveFuelSystem();
            PayloadModel boom = new PayloadModel("FlyingBoom", 100) { isFuelSystem = true };
            aircraft.attachedObjects = new List<PayloadModel> { new PayloadModel("Cargo_pod", 10), boom };
            // The boom is found even though it is second in the list, because it is the first
            // entry flagged isFuelSystem.
            Assert.Same(boom, aircraft.FuelSystem);
            aircraft.RemoveFuelSystem();
            Assert.Null(aircraft.FuelSystem);
            // Only the fuel system goes; the cargo pod stays.
            Assert.Single(aircraft.attachedObjects);
        }

        [Fact]
        public void MySortSortsInTheDirectionAsked()
        {
            MelbetraDataGridView grid = Grid(2);
            foreach (double d in new[] { 300.0, 100, 200 }) grid.Rows.Add(new Distance(d), "row " + d);

            // Rows move with their Distance cells, so the label column shows the order: 100, 200,
            // 300 ascending, and the reverse descending.
            grid.MySort(grid.Columns[0], ListSortDirection.Ascending, Definitions.Instance);
            Assert.Equal(new[] { "row 100", "row 200", "row 300" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value));
            grid.MySort(grid.Columns[0], ListSortDirection.Descending, Definitions.Instance);
            Assert.Equal(new[] { "row 300", "row 200", "row 100" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value));
        }

        [Fact]
        public void RefuelProbeKeepsItsOffsetsWithAndWithoutAFuelSystem()
        {
            AiTanker tanker = TankerAtEquator();
            GeoLocation probe = tanker.RefuelProbePos();
            // With no fuel system the probe sits at the raw offsets: 50 ft north, 100 ft east and
            // 10000 - 20 = 9980 ft.
            Assert.Equal(50, probe.Latitude * FeetPerDegree, 1);
            Assert.Equal(100, probe.Longitude * FeetPerDegree, 1);
            Assert.Equal(9980, probe.Altitude);

            tanker.drogueModel = Definitions.DrogueModels[1];
            tanker.attachedObjects = new List<PayloadModel> { new PayloadModel("FlyingBoom", 100) { isFuelSystem = true, currH = 90 } };
            probe = tanker.RefuelProbePos();
            // Drogue model 1 with the boom swung to currH 90 moves the probe another 47.5 ft north
            // and 47.5 ft west, and leaves the altitude unchanged.
            Assert.Equal(50 + 47.5, probe.Latitude * FeetPerDegree, 1);
            Assert.Equal(100 - 47.5, probe.Longitude * FeetPerDegree, 1);
            Assert.Equal(9980, probe.Altitude);
        }

        [Fact]
        public void UpdateMovesTheCurrentAndStartLocations()
        {
            AiTanker tanker = TankerAtEquator();
            // The argument order is latitude, longitude, altitude, speed and heading, and both
            // currentLoc and startLoc take every value.
            tanker.Update(51, 9, 21000, 280, 135);
            foreach (GeoLocation loc in new[] { tanker.currentLoc, tanker.startLoc })
            {
                Assert.Equal(new[] { 51.0, 9, 21000, 280, 135 }, new[] { loc.Latitude, loc.Longitude, loc.Altitude, loc.Speed, loc.Heading });
            }
            Assert.True(DateTime.Now - tanker.lastTankerUpdate < TimeSpan.FromMinutes(1));
        }
    }
}
