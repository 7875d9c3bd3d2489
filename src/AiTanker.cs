using LockheedMartin.Prepar3D.SimConnect;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PayloadManagerX
{
    /// <summary>
    /// Keeps track of refueling aircraft
    /// </summary>
    public class AiTanker : AiAircraft
    {
        /// <summary>
        /// Guid
        /// </summary>
        public Guid guid;

        /// <summary>
        /// Temporary ID used when the tanker is not visible on the map
        /// </summary>
        public String temporaryId;

        /// <summary>
        /// Tanker tails are suspended
        /// </summary>
        public bool suspended;

        /// <summary>
        /// Swing dataset for this aircraft
        /// </summary>
        public SwingDataset swingDataset;

        /// <summary>
        /// Current location of tanker
        /// </summary>
        public SIMCONNECT_DATA_INITPOSITION startLocation;

        /// <summary>
        /// Refueling probe location relative aircraft reference point
        /// </summary>
        public double refPosFB;
        public double refPosUD;
        public double refPosLR;

        /// <summary>
        /// Refueling probe max diameter in degrees
        /// </summary>
        public double probeDiameter;

        /// <summary>
        /// Refuel flow rate
        /// </summary>
        public double flowRate;

        /// <summary>
        /// Refuel drogue model
        /// </summary>
        public DrogueModel drogueModel;

        /// <summary>
        /// List of waypoints
        /// </summary>
        public List<GeoLocation> route = new List<GeoLocation>();

        /// <summary>
        /// Position of refueling probe
        /// </summary>
        public GeoLocation probeLoc;

        /// <summary>
        /// Last tanker input to view
        /// </summary>
        public DateTime lastTankerUpdate;

        /// <summary>
        /// Last tanker update to view
        /// </summary>
        public DateTime lastTankerViewUpdate;

        /// <summary>
        /// Start location geo
        /// </summary>
        public GeoLocation startLoc;

        /// <summary>
        /// Route speed
        /// </summary>
        public double routeSpeed;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="atcId"></param>
        /// <param name="model"></param>
        /// <param name="refPosFB"></param>
        /// <param name="refPosUD"></param>
        /// <param name="refPosLR"></param>
        /// <param name="probeDiameter"></param>
        /// <param name="flowRate"></param>
        public AiTanker(String atcId, String model, double refPosFB, double refPosUD, double refPosLR, double probeDiameter, double flowRate) : base(9999, atcId, model, 0, 0, 0, 0)
        {
            // A fresh Guid is made on every call, so tankers built by this constructor never share
            // an identity. probeLoc and startLoc stay null until UpdateStartLoc runs, and Update
            // dereferences startLoc.
            this.guid = Guid.NewGuid();
            this.refPosFB = refPosFB;
            this.refPosLR = refPosLR;
            this.refPosUD = refPosUD;
            this.probeDiameter = probeDiameter;
            this.flowRate = flowRate;
            this.drogueModel = Definitions.DrogueModels[0];
            this.lastTankerViewUpdate = DateTime.Now;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="atcId"></param>
        /// <param name="model"></param>
        /// <param name="refPosFB"></param>
        /// <param name="refPosUD"></param>
        /// <param name="refPosLR"></param>
        /// <param name="probeDiameter"></param>
        /// <param name="flowRate"></param>
        public AiTanker(String guid, String atcId, String model, double latitude, double longitude, double altitude, DrogueModel drogueModel, double refPosFB, double refPosUD, double refPosLR, double probeDiameter, double flowRate) : base(9999, atcId, model, 0, 0, 0, 0)
        {
            // Guid.Parse throws on a malformed string, so the stored guid must be in a valid Guid
            // format. startLoc is still null here, as in the other constructor.
            this.guid = Guid.Parse(guid);
            this.currentLoc = new GeoLocation(latitude, longitude, altitude);
            this.drogueModel = drogueModel;
            this.probeLoc = new GeoLocation(latitude, longitude, altitude);
            this.refPosFB = refPosFB;
            this.refPosLR = refPosLR;
            this.refPosUD = refPosUD;
            this.probeDiameter = probeDiameter;
            this.flowRate = flowRate;
            this.lastTankerViewUpdate = DateTime.Now;
        }

        /// <summary>
        /// Update start location based on start location
        /// </summary>
        public void UpdateStartLoc()
        {
            // Three separate GeoLocation objects are created so that later writes to currentLoc,
            // startLoc and probeLoc do not alias one another.
            this.startLoc = new GeoLocation(
                this.startLocation.Latitude,
                this.startLocation.Longitude,
                this.startLocation.Altitude
            );

            // Update current loc
            this.currentLoc = new GeoLocation(
                this.startLocation.Latitude,
                this.startLocation.Longitude,
                this.startLocation.Altitude
            );

            this.probeLoc = new GeoLocation(
                this.startLocation.Latitude,
                this.startLocation.Longitude,
                this.startLocation.Altitude
            );
        }

        /// <summary>
        /// Update 
        /// </summary>
        public void Update(double latitude, double longitude, double altitude, double airspeed, double headingdeg)
        {
            this.currentLoc.Latitude = latitude;
            this.currentLoc.Longitude = longitude;
            this.currentLoc.Altitude = altitude;
            this.currentLoc.Speed = airspeed;
            this.currentLoc.Heading = headingdeg;

            // startLoc is overwritten with the live position on every update, so once tracking
            // starts it holds the latest position, not the spawn point.
            this.startLoc.Latitude = latitude;
            this.startLoc.Longitude = longitude;
            this.startLoc.Altitude = altitude;
            this.startLoc.Speed = airspeed;
            this.startLoc.Heading = headingdeg;

            // Register last update time
            this.lastTankerUpdate = DateTime.Now;
        }

        /// <summary>
        /// Calculate geographic location of refueling probe
        /// </summary>
        /// <returns>Geographic location</returns>
        public GeoLocation RefuelProbePos()
        {
            // Heading plus 90 points off the right wing, so a positive refPosLR moves the probe
            // right and a negative one moves it left. Example: heading 300 gives 390, which wraps
            // to 30.
            double bearing = this.currentLoc.Heading + 90.0;
            if (bearing > 360.0) bearing -= 360.0;

            // Right or left of aircraft centerline
            this.probeLoc = GeoCalc.FindPointAtDistanceFrom(this.currentLoc, bearing, this.refPosLR / Definitions.NmInFeet);

            // Height relative aircraft
            this.probeLoc.Altitude = this.currentLoc.Altitude + this.refPosUD;

            // Fore/Aft probe
            PayloadModel fuelSystem = this.FuelSystem;
            // With a fuel system attached, the probe goes forward by refPosFB plus the drogue
            // length and then back by the length along the boom's swing angle. With currH equal to
            // 0, the net offset is exactly refPosFB forward.
            if (fuelSystem != null)
            {
                // Move probe at flying boom position
                this.probeLoc = GeoCalc.FindPointAtDistanceFrom(this.probeLoc, this.currentLoc.Heading, (this.refPosFB + this.drogueModel.length) / Definitions.NmInFeet);

                // Offset by angle of flying boom
                bearing = this.currentLoc.Heading + fuelSystem.currH;
                // currH can be negative, so the bearing is wrapped on both sides to stay within 0
                // to 360.
                if (bearing > 360.0) bearing -= 360.0;
                if (bearing < 0) bearing += 360.0;
                this.probeLoc = GeoCalc.FindPointAtDistanceFrom(this.probeLoc, bearing, -this.drogueModel.length / Definitions.NmInFeet);
            } else
            {
                // Without a fuel system, the probe goes forward by refPosFB from the sideways and
                // height offsets computed above.
                this.probeLoc = GeoCalc.FindPointAtDistanceFrom(this.probeLoc, this.currentLoc.Heading, this.refPosFB / Definitions.NmInFeet);
            }

            return this.probeLoc;
        }

        /// <summary>
        /// Insert tanker into AI tanker visualization dialog
        /// </summary>
        /// <param name="dgview">Datagridview to add tanker to</param>
        public void addToView(DataGridView dgview, double distance, double bearing, double altDiff, double speed, double heading)
        {
            DataGridViewRow dgViewRow = null;

            foreach (DataGridViewRow dgvRow in dgview.Rows)
            {
                // Rows are matched by objectId. Every tanker built by these constructors starts
                // with 9999, so while that value is unchanged they would all match the same row.
                if (dgvRow.Cells[0].Value.Equals(this.objectId))
                {
                    dgViewRow = dgvRow;
                    break;
                }
            }

            if (dgViewRow == null)
            {
                dgViewRow = new DataGridViewRow();
                dgViewRow.CreateCells(dgview);
                dgViewRow.Cells[0].Value = this.objectId;
                // When atcID is null or empty, temporaryId is shown instead.
                dgViewRow.Cells[1].Value = (this.atcID != null && this.atcID.Length > 0) ? this.atcID : this.temporaryId;
                dgViewRow.Cells[2].Value = new Distance(distance);
                dgViewRow.Cells[3].Value = new Bearing(bearing);
                dgViewRow.Cells[4].Value = new Altitude(altDiff);
                dgViewRow.Cells[5].Value = new Speed(speed);
                dgViewRow.Cells[6].Value = new Bearing(heading);
                dgview.Rows.Add(dgViewRow);
            }
            else
            {
                // Column 0 is left untouched because it is the lookup key. The casts below only
                // work on rows first created by this method, since it puts those cell types there.
                dgViewRow.Cells[1].Value = (this.atcID != null && this.atcID.Length > 0) ? this.atcID : this.temporaryId;
                ((Distance)dgViewRow.Cells[2].Value).update(distance);
                ((Bearing)dgViewRow.Cells[3].Value).update(bearing);
                ((Altitude)dgViewRow.Cells[4].Value).update(altDiff);
                ((Speed)dgViewRow.Cells[5].Value).update(speed);
                ((Bearing)dgViewRow.Cells[6].Value).update(heading);
                // The cell values are mutated in place instead of being reassigned, so the grid
                // gets no change notice. Refresh is needed to repaint it.
                dgview.Refresh();
            }

            // Register last update now
            this.lastUpdate = DateTime.Now;
        }

        /// <summary>
        /// Remove tanker from tanker visualization dialog
        /// </summary>
        /// <param name="dgview">Datagridview to remove tanker from</param>
        public void removeFromView(DataGridView dgview)
        {
            foreach (DataGridViewRow dgvRow in dgview.Rows)
            {
                if (dgvRow.Cells[0].Value.Equals(this.objectId))
                {
                    dgview.Rows.Remove(dgvRow);
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Plain data holder that groups the saved tankers with the reusable templates.
    /// </summary>
    public class AiTankerDatabase
    {
        public List<AiTankerDataset> aiTankers;
        public List<AiTankerTemplate> tankerTemplates;
    }

    /// <summary>
    /// Flat field-only form of a tanker: a start point, a route, and probe offsets that mirror
    /// those of AiTanker.
    /// </summary>
    public class AiTankerDataset
    {
        public string guid;
        public string nameId;
        public string aircraftTitle;
        public string probeTitle;

        public double refPosFB;
        public double refPosUD;
        public double refPosLR;

        public double probeDiameter;
        public double flowRate;

        public AiTankerWaypoint startPoint;
        public List<AiTankerWaypoint> route;
    }

    public class AiTankerWaypoint
    {
        public double latitude;
        public double longitude;
        public double altitude;
        public double speed;
    }

    /// <summary>
    /// relative chooses between a position given as distance and bearing and one given as latitude
    /// and longitude. patternX, patternY and distance are held in nautical miles.
    /// </summary>
    public class AiTankerTemplate
    {
        public string guid;
        public string templateName;
        public string aircraftTitle;

        public bool relative;
        public double latitude;
        public double longitude;
        public double distance;
        public double bearing;

        public bool left;
        public double patternX;
        public double patternY;
        public double patternDirection;
        public double patternSpeed;
        public double patternAltitude;

        public int probeIndex;

        public double refPosFB;
        public double refPosUD;
        public double refPosLR;

        public double probeDiameter;
        public double flowRate;
        
        public void AddToRow(DataGridViewRow row)
        {
            row.Cells[0].Value = guid;
            row.Cells[1].Value = templateName;
            row.Cells[2].Value = aircraftTitle;
            row.Cells[3].Value = new Speed(patternSpeed);
            row.Cells[4].Value = new Altitude(patternAltitude);
            // Distance is built from feet, so the nautical-mile values are multiplied by NmInFeet
            // first. Example: 20 nm by 10 nm on the left side reads as "Left" followed by both
            // distances and the pattern direction.
            row.Cells[5].Value = (left ? "Left" : "Right") + " " + new Distance(patternX * Definitions.NmInFeet).ToString() + " x " + new Distance(patternY * Definitions.NmInFeet).ToString() + ", " + new Bearing(patternDirection).ToString();
            row.Cells[6].Value = new Distance(distance * Definitions.NmInFeet);
            row.Cells[7].Value = new Bearing(bearing);
            // Four decimals is roughly 11 m of latitude, which is enough for display.
            row.Cells[8].Value = Math.Round(latitude, 4);
            row.Cells[9].Value = Math.Round(longitude, 4);
            // Only probeIndex values 1 and 2 get a name. Any other value shows "None".
            String probeTypeStr = "None";
            if (this.probeIndex == 1) probeTypeStr = "Fyling boom";
            if (this.probeIndex == 2) probeTypeStr = "Drogue";
            row.Cells[10].Value = probeTypeStr;
        }

        public void AddParametersToRow(DataGridViewRow row)
        {
            row.Cells[0].Value = guid;
            row.Cells[1].Value = templateName;
            row.Cells[2].Value = aircraftTitle;
            // The column order is FB, LR, UD, which differs from the field order. Grid columns
            // must follow this order.
            row.Cells[3].Value = Math.Round(refPosFB, 2);
            row.Cells[4].Value = Math.Round(refPosLR, 2);
            row.Cells[5].Value = Math.Round(refPosUD, 2);
            row.Cells[6].Value = Math.Round(probeDiameter, 0);
            String probeTypeStr = "None";
            if (this.probeIndex == 1) probeTypeStr = "Fyling boom";
            if (this.probeIndex == 2) probeTypeStr = "Drogue";
            row.Cells[7].Value = probeTypeStr;
        }
    }
}
