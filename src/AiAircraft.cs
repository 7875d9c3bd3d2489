using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static PayloadManagerX.MainDialog;

namespace PayloadManagerX
{
    /// <summary>
    /// Keeps track of aircraft that has payload attached
    /// </summary>
    public class AiAircraft
    {
        /// <summary>
        /// Object ID of associated aircraft
        /// </summary>
        public uint objectId;

        /// <summary>
        /// ID of associated aircraft
        /// </summary>
        public String atcID;

        /// <summary>
        /// Title of associated aircraft
        /// </summary>
        public String title;

        /// <summary>
        /// List of PayloadModels, can be null
        /// </summary>
        public List<PayloadModel> attachedObjects;

        /// <summary>
        /// Data request tied to this model
        /// </summary>
        public DATA_REQUESTS dataLoopRequest;

        /// <summary>
        /// Last update time
        /// </summary>
        public DateTime lastUpdate;

        /// <summary>
        /// Initialized
        /// </summary>
        public bool initialized = false;

        /// <summary>
        /// Last registered location
        /// </summary>
        public GeoLocation currentLoc;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="objectId">Object ID of new aircraft</param>
        /// <param name="atcID">ID of new aircraft</param>
        /// <param name="title">Title of new aircraft</param>
        public AiAircraft(uint objectId, String atcID, String title, double latitude, double longitude, double altitude, double airspeed)
        {
            // attachedObjects starts as null rather than empty, so callers must check for null;
            // the grid shows a blank payload count for null and "0" for an empty list.
            this.objectId = objectId;
            this.atcID = atcID;
            this.title = title;
            this.attachedObjects = null;
            this.dataLoopRequest = DATA_REQUESTS.NO_REQUEST;
            this.currentLoc = new GeoLocation(latitude, longitude, altitude);
            this.currentLoc.Speed = airspeed;
        }

        /// <summary>
        /// Insert AI model into AI visualization dialog
        /// </summary>
        /// <param name="dgview">Datagridview to add model to</param>
        public void addToView(MelbetraDataGridView dgview)
        {
            DataGridViewRow dgViewRow = null;

            // Rows are keyed on the object ID in column 0. Equals on a boxed uint matches only
            // when the cell holds a uint of the same value, so column 0 must always be filled with
            // objectId as written below.
            foreach (DataGridViewRow dgvRow in dgview.Rows)
            {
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
                dgViewRow.Cells[1].Value = this.atcID;
                dgViewRow.Cells[2].Value = this.title;
                // A null list leaves the cell blank, while an empty list shows "0". The same rule
                // is repeated in the update branch so both paths render alike.
                dgViewRow.Cells[3].Value = (this.attachedObjects != null) ? "" + this.attachedObjects.Count : "";
                dgview.Rows.Add(dgViewRow);
            }
            else
            {
                // An existing row is overwritten in place, so calling this method again refreshes
                // the row instead of adding a duplicate.
                dgViewRow.Cells[0].Value = this.objectId;
                dgViewRow.Cells[1].Value = this.atcID;
                dgViewRow.Cells[2].Value = this.title;
                dgViewRow.Cells[3].Value = (this.attachedObjects != null) ? "" + this.attachedObjects.Count : "";
            }

            // Register last update now
            this.lastUpdate = DateTime.Now;
        }

        /// <summary>
        /// Remove AI model from AI visualization dialog
        /// </summary>
        /// <param name="dgview">Datagridview to remove model from</param>
        public void removeFromView(MelbetraDataGridView dgview)
        {
            // Only the first row with a matching object ID is removed. If two rows share an ID,
            // one of them stays in the grid.
            foreach (DataGridViewRow dgvRow in dgview.Rows)
            {
                if (dgvRow.Cells[0].Value.Equals(this.objectId))
                {
                    dgview.Rows.Remove(dgvRow);
                    break;
                }
            }
        }

        /// <summary>
        /// Fuel system model on this AI
        /// </summary>
        public PayloadModel FuelSystem
        {
            get
            {
                if (this.attachedObjects != null)
                {
                    // Returns the first attached model flagged as a fuel system. Any further ones
                    // are ignored here and by RemoveFuelSystem.
                    foreach (PayloadModel model in this.attachedObjects)
                    {
                        if (model.isFuelSystem) return model;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Remove fuel system model from this AI
        /// </summary>
        public void RemoveFuelSystem()
        {
            if (this.attachedObjects == null) return;

            foreach (PayloadModel model in this.attachedObjects)
            {
                if (model.isFuelSystem)
                {
                    // The break straight after Remove is required. Continuing the foreach over a
                    // list that has just changed would throw on the next step of the loop.
                    this.attachedObjects.Remove(model);
                    break;
                }
            }
        }
    }
}
