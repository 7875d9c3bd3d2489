/*
 * Lists the stored tanker templates whose aircraft title matches the model given to the
 * constructor, and passes the chosen one to subscribers of OnTemplateSelected. Rows are built from
 * the template list reached through Definitions.Instance. The Apply button and a double-click both
 * map the row back to a template through the hidden GUID in cell 0, fire the event and then close
 * the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PayloadManagerX
{
    public partial class CrdAiTankerParameters : Form

    {
        private Definitions profile = Definitions.Instance;
        public event UpdateTemplateDelegate OnTemplateSelected;
        public delegate void UpdateTemplateDelegate(AiTankerTemplate templ);
        string tankerModel;

        

        public CrdAiTankerParameters(string tankerModel)

        {
            InitializeComponent();
            // Stored before PopulateDGV, which filters on it; calling PopulateDGV first would
            // compare every template against null and match none.
            this.tankerModel = tankerModel;
            PopulateDGV();
            dgvSavedTankers.ReadOnly = true;
            bLoad.Visible = true;

        }

        private void bCancel_Click(object sender, EventArgs e)

        {
                this.Close();
        }

        private void bLoad_Click(object sender, EventArgs e)
        {
            // Only the first selected row that matches a template is used: the event fires, the
            // form closes and the method returns, so any further selected rows are ignored.
            if (dgvSavedTankers.SelectedRows != null)

            {
                foreach (DataGridViewRow selRow in dgvSavedTankers.SelectedRows)
                {
                    String selGUID = selRow.Cells[0].Value.ToString();
                    foreach (AiTankerTemplate template in profile.tankerDatabase.tankerTemplates)
                    {
                        if (template.guid.Equals(selGUID))
                        {
                            if (OnTemplateSelected != null)  OnTemplateSelected(template);
                            this.Close();
                            return;
                        }
                    }


                }
            }

        }

        private void PopulateDGV()
        {
            dgvSavedTankers.Rows.Clear();
            foreach (AiTankerTemplate template in profile.tankerDatabase.tankerTemplates)
            {
                // Only templates for this aircraft model get a row; with three templates of which
                // two have aircraftTitle equal to tankerModel, the grid shows two rows.
                if (template.aircraftTitle.Equals(tankerModel)) {
                    DataGridViewRow row = new DataGridViewRow();
                    row.CreateCells(dgvSavedTankers);
                    template.AddParametersToRow(row);
                    dgvSavedTankers.Rows.Add(row);
                }
            }
        }

        /// <summary>
        /// Same GUID lookup as bLoad_Click, applied to the double-clicked row. A header
        /// double-click (row -1) does nothing.
        /// </summary>
        private void dgvSavedTankers_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            DataGridViewRow selRow = dgvSavedTankers.Rows[e.RowIndex];
            String selGUID = selRow.Cells[0].Value.ToString();
            foreach (AiTankerTemplate template in profile.tankerDatabase.tankerTemplates)
            {
                if (template.guid.Equals(selGUID))
                {
                    if (OnTemplateSelected != null) OnTemplateSelected(template);
                    this.Close();
                    return;
                }
            }
        }
    }

}
