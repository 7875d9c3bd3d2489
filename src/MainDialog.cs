/*
 * Hosts the AI tanker setup panel on top of the shared Definitions profile. Load reads the profile
 * and fills the tanker title and fuel system lists from it, and FormClosed writes the profile
 * back, so anything changed while the window is open is saved on exit. The buttons open modal
 * dialogs for the sky diver settings and the template dialogs, and the file dialogs for export or
 * merge of the model lists. Saving copies every panel field into a new AiTankerTemplate. Loading
 * hands a dialog a callback that writes a chosen template back into the panel: all fields through
 * ShowTemplate, or only the refuel fields through ShowRefuelParameters.
 */
using System;
using System.Windows.Forms;

namespace PayloadManagerX
{
    /// <summary>
    /// The main window: it loads the profile when it opens and saves it when it closes. It opens
    /// the sky diver settings, sets up an AI tanker from templates and exports or imports the
    /// model lists.
    /// </summary>
    public partial class MainDialog : Form
    {
        public enum DATA_REQUESTS
        {
            NO_REQUEST
        }

        public enum DEFINITIONS
        {
            NO_DEFINITION
        }

        /// <summary>
        /// The singleton instance, so values changed here or in the dialogs are the ones the tests
        /// read through Definitions.Instance.
        /// </summary>
        private Definitions profile = Definitions.Instance;

        public MainDialog()
        {
            InitializeComponent();
            // Plain concatenation: documentsPath must already end with a path separator for the
            // log to land inside that folder.
            profile.logFileName = profile.documentsPath + "PayloadManagerX.log";
        }

        private void MainDialog_Load(object sender, EventArgs e)
        {
            // Runs first because the two lists below are filled from the profile it loads.
            profile.ReadXML();
            cbTankerTitle.Items.AddRange(profile.TankerModels.ToArray());
            // Titles are added in DrogueModels order, so the combo's SelectedIndex is also an
            // index into DrogueModels, which is what probeIndex stores.
            foreach (DrogueModel dm in Definitions.DrogueModels)
            {
                cbFuelSystem.Items.Add(dm.title);
            }
            // Needs at least one drogue model, since setting index 0 on an empty combo box throws.
            cbFuelSystem.SelectedIndex = 0;
        }

        private void MainDialog_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This write is what keeps changes made in the sky diver dialog after the program
            // exits.
            profile.WriteXML();
        }

        private void bSkyDiver_Click(object sender, EventArgs e)
        {
            using (SkyDiverConfig dlg = new SkyDiverConfig())
            {
                dlg.ShowDialog(this);
            }
        }

        private void bExportModels_Click(object sender, EventArgs e)
        {
            if (sfdModelLists.ShowDialog(this) == DialogResult.OK) profile.SaveModelLists(sfdModelLists.FileName);
        }

        private void bImportModels_Click(object sender, EventArgs e)
        {
            if (ofdModelLists.ShowDialog(this) == DialogResult.OK) profile.MergeModelLists(ofdModelLists.FileName);
        }

        // AI tanker setup

        /// <summary>
        /// The user names the new template in the dialog's Description cell and saves it there.
        /// </summary>
        private void bSaveTemplate_Click(object sender, EventArgs e)
        {
            AiTankerTemplate templ = new AiTankerTemplate();
            // Each click builds a template with a fresh GUID, so its identity never comes from the
            // title or the name typed later.
            templ.guid = Guid.NewGuid().ToString();
            templ.aircraftTitle = cbTankerTitle.Text;
            templ.relative = rbRelative.Checked;
            // Control values are decimal and are stored as double; ShowTemplate converts them back
            // with decimal casts.
            templ.latitude = (double)nudLatitude.Value;
            templ.longitude = (double)nudLongitude.Value;
            templ.distance = (double)nudDistance.Value;
            templ.bearing = (double)nudBearing.Value;
            templ.left = rbLeft.Checked;
            templ.patternX = (double)nudPatternX.Value;
            templ.patternY = (double)nudPatternY.Value;
            templ.patternDirection = (double)nudPatternDirection.Value;
            templ.patternSpeed = (double)nudSpeed.Value;
            templ.patternAltitude = (double)nudAltitude.Value;
            templ.probeIndex = cbFuelSystem.SelectedIndex;
            templ.refPosFB = (double)nudRefPosFB.Value;
            templ.refPosUD = (double)nudRefPosUD.Value;
            templ.refPosLR = (double)nudRefPosLR.Value;
            templ.probeDiameter = (double)nudProbeDiameter.Value;
            templ.flowRate = (double)nudFlowRate.Value;

            // true opens the dialog in save mode with this template; bLoadTemplate passes false
            // and null.
            using (CrdAiTankerTemplates dlg = new CrdAiTankerTemplates(true, templ))
            {
                dlg.ShowDialog(this);
            }
        }

        private void bLoadTemplate_Click(object sender, EventArgs e)
        {
            using (CrdAiTankerTemplates dlg = new CrdAiTankerTemplates(false, null))
            {
                // Subscribed before ShowDialog because the dialog raises the event while it is
                // still open, so the panel is filled before ShowDialog returns.
                dlg.OnTemplateSelected += ShowTemplate;
                dlg.ShowDialog(this);
            }
        }

        private void bRefuelParameters_Click(object sender, EventArgs e)
        {
            // The panel's current title goes in, and the tests show that only templates for that
            // aircraft are listed.
            using (CrdAiTankerParameters dlg = new CrdAiTankerParameters(cbTankerTitle.Text))
            {
                dlg.OnTemplateSelected += ShowRefuelParameters;
                dlg.ShowDialog(this);
            }
        }

        private void ShowTemplate(AiTankerTemplate templ)
        {
            cbTankerTitle.Text = templ.aircraftTitle;
            // Both buttons of each pair are set, so the pair matches the stored flag either way.
            rbRelative.Checked = templ.relative;
            rbAbsolute.Checked = !templ.relative;
            // Each value must lie within the control's Minimum and Maximum, or setting Value
            // throws ArgumentOutOfRangeException.
            nudLatitude.Value = (decimal)templ.latitude;
            nudLongitude.Value = (decimal)templ.longitude;
            nudDistance.Value = (decimal)templ.distance;
            nudBearing.Value = (decimal)templ.bearing;
            rbLeft.Checked = templ.left;
            rbRight.Checked = !templ.left;
            nudPatternX.Value = (decimal)templ.patternX;
            nudPatternY.Value = (decimal)templ.patternY;
            nudPatternDirection.Value = (decimal)templ.patternDirection;
            nudSpeed.Value = (decimal)templ.patternSpeed;
            nudAltitude.Value = (decimal)templ.patternAltitude;
            // Reused by the refuel parameters dialog, so both load paths fill the fuel system
            // fields the same way.
            ShowRefuelParameters(templ);
        }

        private void ShowRefuelParameters(AiTankerTemplate templ)
        {
            // probeIndex must be -1 or a valid position in the fuel system list, or setting
            // SelectedIndex throws.
            cbFuelSystem.SelectedIndex = templ.probeIndex;
            nudRefPosFB.Value = (decimal)templ.refPosFB;
            nudRefPosUD.Value = (decimal)templ.refPosUD;
            nudRefPosLR.Value = (decimal)templ.refPosLR;
            nudProbeDiameter.Value = (decimal)templ.probeDiameter;
            nudFlowRate.Value = (decimal)templ.flowRate;
        }
    }
}
