/*
 * Shows every stored tanker template in a grid and works in one of two modes chosen at
 * construction. In save mode the passed template is appended as an extra grid row, names can be
 * edited in place, and Save adds the template to the list reached through Definitions.Instance. In
 * load mode the grid is read-only, and Load or a double-click raises OnTemplateSelected. Every
 * action maps a row back to a template through the hidden GUID in cell 0, and the grid is rebuilt
 * from the list after each change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace PayloadManagerX
{
    public partial class CrdAiTankerTemplates : Form

    {
        private Definitions profile = Definitions.Instance;
        public event UpdateTemplateDelegate OnTemplateSelected;
        public delegate void UpdateTemplateDelegate(AiTankerTemplate templ);
        /// <summary>
        /// Set only in save mode; it is held outside the stored list until Save adds it.
        /// </summary>
        AiTankerTemplate newTempl;
        bool saveMode;

        

        public CrdAiTankerTemplates(bool saveMode, AiTankerTemplate templ)

        {
            InitializeComponent();
            // PopulateDGV runs before AddToDGV, so in save mode the unsaved template ends up as
            // the last row.
            PopulateDGV();
            if (saveMode)
            {
                this.saveMode = true;
                this.newTempl = templ;
                AddToDGV();
                bSave.Visible = true;
                bLoad.Visible = false;
            }
            else
            {
                dgvSavedTankers.ReadOnly = true;
                bSave.Visible = false;
                bLoad.Visible = true;
            }

        }

        private void bCancel_Click(object sender, EventArgs e)

        {
                this.Close();
        }

        private void bLoad_Click(object sender, EventArgs e)
        {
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
                            // Unlike the double-click path, this returns without closing, so the
                            // form stays open after the event fires.
                            return;
                        }
                    }


                }
            }

        }

        private void bDelete_Click(object sender, EventArgs e)

        {
            if (dgvSavedTankers.SelectedRows != null)

            {
                foreach (DataGridViewRow selRow in dgvSavedTankers.SelectedRows)
                {
                    String selGUID = selRow.Cells[0].Value.ToString();
                    foreach (AiTankerTemplate template in profile.tankerDatabase.tankerTemplates)
                    {
                        if (template.guid.Equals(selGUID))
                        {
                            // The break leaves the inner foreach right after Remove, so the list
                            // is not enumerated further once it has changed; each selected row
                            // removes at most one template.
                            profile.tankerDatabase.tankerTemplates.Remove(template);
                            break;
                        }
                    }


                }
                // The rebuild also drops an unsaved save-mode row, since PopulateDGV lists only
                // the templates held in the stored list.
                PopulateDGV();
            }

        }

        private void PopulateDGV()
        {
            dgvSavedTankers.Rows.Clear();
            foreach (AiTankerTemplate template in profile.tankerDatabase.tankerTemplates)
            {
                DataGridViewRow row = new DataGridViewRow();
                row.CreateCells(dgvSavedTankers);
                template.AddToRow(row);
                dgvSavedTankers.Rows.Add(row);
            }
        }

        private void AddToDGV()
        {
            DataGridViewRow row = new DataGridViewRow();
            row.CreateCells(dgvSavedTankers);
            newTempl.AddToRow(row);
            dgvSavedTankers.Rows.Add(row);
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            // Added once; a further Save keeps the stored entry, which already holds later renames.
            if (!profile.tankerDatabase.tankerTemplates.Contains(newTempl)) profile.tankerDatabase.tankerTemplates.Add(newTempl);
            // Once newTempl is in the list, the rebuilt grid shows it as an ordinary stored row,
            // so it is not listed twice.
            PopulateDGV();

            if (MessageBox.Show("Saved") == DialogResult.OK)
            {

            }

        }

        private void dgvSavedTankers_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The row is found from the current cell; cell 1 is the Description column, and its
            // text becomes the template name.
            DataGridViewRow selRow = dgvSavedTankers.Rows[((DataGridView)sender).CurrentCell.RowIndex];
            String selGUID = selRow.Cells[0].Value.ToString();
            foreach (AiTankerTemplate template in profile.tankerDatabase.tankerTemplates)
            {
                if (template.guid.Equals(selGUID))
                {
                    template.templateName = selRow.Cells[1].Value.ToString();
                    return;
                }
            }
            // Reached when no stored template carries the row's GUID, which is the case for the
            // unsaved save-mode row; the rename goes to newTempl and is kept when Save adds it.
            newTempl.templateName = selRow.Cells[1].Value.ToString();

        }

        private void dgvSavedTankers_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Ignored in save mode, where the grid is used for editing names, and on a header
            // (row -1).
            if (!saveMode && e.RowIndex >= 0) { 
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


}
