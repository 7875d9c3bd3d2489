/*
 * Drives MainDialog through its buttons and the dialogs they open, and checks the results in the
 * shared profile and in the panel. The tests cover the sky diver choice surviving a save and
 * reload, and a template saved from the panel loading back into it. They also check that refuel
 * parameters fill only their own fields, and that exported model lists merge back without
 * duplicates. Each test opens its own main window and closes it at the end, which also writes the
 * profile.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PayloadManagerX.Tests
{
    public class MainDialogTests
    {
        private Definitions profile = Definitions.Instance;

        // Each number input of the tanker setup panel, with the template value it stands for.
        private static readonly Dictionary<string, Func<AiTankerTemplate, double>> PanelNumbers =
            new Dictionary<string, Func<AiTankerTemplate, double>>
            {
                { "nudDistance", t => t.distance }, { "nudBearing", t => t.bearing },
                { "nudLatitude", t => t.latitude }, { "nudLongitude", t => t.longitude },
                { "nudPatternX", t => t.patternX }, { "nudPatternY", t => t.patternY },
                { "nudPatternDirection", t => t.patternDirection }, { "nudSpeed", t => t.patternSpeed },
                { "nudAltitude", t => t.patternAltitude }, { "nudRefPosFB", t => t.refPosFB },
                { "nudRefPosUD", t => t.refPosUD }, { "nudRefPosLR", t => t.refPosLR },
                { "nudProbeDiameter", t => t.probeDiameter }, { "nudFlowRate", t => t.flowRate },
            };

        [Fact]
        public void SkyDiverChoiceReachesTheProfileAndTheSavedProfile()
        {
            MainDialog main = Ui.ShowMain();
            // Reset first so that the 2 seen later can only come from the dialog.
            profile.ChuteColorID = 0;
            Ui.OnNextDialog(dlg =>
            {
                Ui.Find<RadioButton>(dlg, "rbr").PerformClick();
                // The choice of rbr is kept even though the dialog is left with Cancel.
                Ui.Click(dlg, "buttonCancel");
            });
            Ui.Click(main, "bSkyDiver");
            Assert.Equal(2, profile.ChuteColorID);

            main.Close();
            profile.ChuteColorID = 0;
            profile.ReadXML();
            // Closing the main window wrote the profile, so the reload brings back 2 after the
            // reset to 0.
            Assert.Equal(2, profile.ChuteColorID);
        }

        [Fact]
        public void TemplateSavedFromThePanelIsStoredAndLoadsBackIntoThePanel()
        {
            MainDialog main = Ui.ShowMain();
            Ui.Find<ComboBox>(main, "cbTankerTitle").Text = "Template Tanker";
            Ui.Find<RadioButton>(main, "rbAbsolute").PerformClick();
            Ui.Find<RadioButton>(main, "rbRight").PerformClick();
            Ui.Find<ComboBox>(main, "cbFuelSystem").SelectedIndex = 2;
            int value = 10;
            // Every numeric input gets its own value, 10, 11, 12 and so on, in key order. Since
            // Values enumerates in the same order as Keys, a field saved into the wrong place
            // would show in the comparison.
            foreach (string name in PanelNumbers.Keys) Ui.Find<NumericUpDown>(main, name).Value = value++;

            Ui.OnNextDialog(dlg =>
            {
                DataGridView grid = Ui.Find<DataGridView>(dlg, "dgvSavedTankers");
                // The cell in column 1 of the last row is given the template's name.
                grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells[1];
                grid.BeginEdit(false);
                grid.EditingControl.Text = "North track";
                grid.EndEdit();
                for (int click = 0; click < 2; click++)
                {
                    Ui.OnNextDialog(message => message.Close());
                    // Save is clicked twice, and the message box that follows each click is
                    // closed.
                    Ui.Click(dlg, "bSave");
                }
                Ui.Click(dlg, "bCancel");
            });
            Ui.Click(main, "bSaveTemplate");

            // Single shows that saving twice left one template with this name.
            AiTankerTemplate saved = profile.tankerDatabase.tankerTemplates.Single(t => t.templateName == "North track");
            Assert.Equal("Template Tanker", saved.aircraftTitle);
            Assert.False(saved.relative);
            Assert.False(saved.left);
            Assert.Equal(2, saved.probeIndex);
            Assert.Equal(Enumerable.Range(10, PanelNumbers.Count).Select(v => (double)v), PanelNumbers.Values.Select(get => get(saved)));

            Ui.Find<ComboBox>(main, "cbTankerTitle").Text = "";
            Ui.Find<RadioButton>(main, "rbRelative").PerformClick();
            Ui.Find<RadioButton>(main, "rbLeft").PerformClick();
            Ui.Find<ComboBox>(main, "cbFuelSystem").SelectedIndex = 0;
            // Every field is moved away from the saved values, so only a real load can restore
            // them.
            foreach (string name in PanelNumbers.Keys) Ui.Find<NumericUpDown>(main, name).Value = 0;
            bool openAfterHeader = false;
            Ui.OnNextDialog(dlg =>
            {
                DataGridView grid = Ui.Find<DataGridView>(dlg, "dgvSavedTankers");
                Ui.DoubleClickHeader(dlg);
                // Double-clicking the header leaves the dialog open.
                openAfterHeader = dlg.Visible;
                grid.ClearSelection();
                grid.Rows.Cast<DataGridViewRow>().Single(r => "North track".Equals(r.Cells[1].Value)).Selected = true;
                Ui.Click(dlg, "bLoad");
                Ui.Click(dlg, "bCancel");
            });
            Ui.Click(main, "bLoadTemplate");

            Assert.True(openAfterHeader);
            Assert.Equal("Template Tanker", Ui.Find<ComboBox>(main, "cbTankerTitle").Text);
            Assert.True(Ui.Find<RadioButton>(main, "rbAbsolute").Checked);
            Assert.True(Ui.Find<RadioButton>(main, "rbRight").Checked);
            Assert.Equal(2, Ui.Find<ComboBox>(main, "cbFuelSystem").SelectedIndex);
            // The numbers come back as the same decimals 10, 11, 12 and so on that were entered.
            Assert.Equal(Enumerable.Range(10, PanelNumbers.Count).Select(v => (decimal)v), PanelNumbers.Keys.Select(name => Ui.Find<NumericUpDown>(main, name).Value));
            main.Close();
        }

        [Fact]
        public void RefuelParametersListOnlyThePanelsAircraftAndFillOnlyTheRefuelValues()
        {
            MainDialog main = Ui.ShowMain();
            profile.tankerDatabase.tankerTemplates.Add(new AiTankerTemplate
            {
                guid = Guid.NewGuid().ToString(), templateName = "Boom", aircraftTitle = "Refuel Tanker", patternSpeed = 320,
                probeIndex = 1, refPosFB = 50, refPosUD = -20, refPosLR = 5, probeDiameter = 30, flowRate = 400,
            });
            // A template for a different aircraft, which the filtered list must leave out.
            profile.tankerDatabase.tankerTemplates.Add(new AiTankerTemplate
            {
                guid = Guid.NewGuid().ToString(), templateName = "Other", aircraftTitle = "Other Tanker", probeIndex = 2,
            });
            Ui.Find<ComboBox>(main, "cbTankerTitle").Text = "Refuel Tanker";
            // 250 differs from the template's 320, so an unchanged speed shows that non-refuel
            // fields are not loaded.
            Ui.Find<NumericUpDown>(main, "nudSpeed").Value = 250;

            int listed = -1;
            bool openAfterHeader = false;
            Ui.OnNextDialog(dlg =>
            {
                DataGridView grid = Ui.Find<DataGridView>(dlg, "dgvSavedTankers");
                listed = grid.Rows.Count;
                Ui.DoubleClickHeader(dlg);
                openAfterHeader = dlg.Visible;
                grid.Rows[0].Selected = true;
                Ui.Click(dlg, "bLoad");
            });
            Ui.Click(main, "bRefuelParameters");

            // Only the template whose title matches the panel's is listed.
            Assert.Equal(1, listed);
            Assert.True(openAfterHeader);
            // probeIndex 1 becomes the fuel system selection.
            Assert.Equal(1, Ui.Find<ComboBox>(main, "cbFuelSystem").SelectedIndex);
            Assert.Equal(new decimal[] { 50, -20, 5, 30, 400 },
                new[] { "nudRefPosFB", "nudRefPosUD", "nudRefPosLR", "nudProbeDiameter", "nudFlowRate" }.Select(name => Ui.Find<NumericUpDown>(main, name).Value));
            Assert.Equal(250, Ui.Find<NumericUpDown>(main, "nudSpeed").Value);
            Assert.Equal("Refuel Tanker", Ui.Find<ComboBox>(main, "cbTankerTitle").Text);
            main.Close();
        }

        [Fact]
        public void ExportedModelListsImportIntoAProfileWithoutThemAndOnlyOnce()
        {
            MainDialog main = Ui.ShowMain();
            // Each run writes to its own new folder.
            string file = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName, "models.xml");
            profile.PayloadModels.Add(new PayloadModel("Exported_crate", 250.0));
            Ui.OnNextDialog(dlg => Ui.ChooseFile(dlg, file));
            Ui.Click(main, "bExportModels");

            profile.PayloadModels.RemoveAll(m => m.title == "Exported_crate");
            int passengers = profile.PassengerModels.Count;
            Ui.OnNextDialog(dlg => Ui.ChooseFile(dlg, file));
            Ui.Click(main, "bImportModels");
            // Importing brings the removed crate back with its weight.
            Assert.Equal(250.0, profile.PayloadModels.Single(m => m.title == "Exported_crate").weight);

            int cargo = profile.PayloadModels.Count;
            Ui.OnNextDialog(dlg => Ui.ChooseFile(dlg, file));
            Ui.Click(main, "bImportModels");
            Assert.Equal(cargo, profile.PayloadModels.Count);
            // A second import of the same file adds no cargo models, and the passenger list keeps
            // the count it had before either import.
            Assert.Equal(passengers, profile.PassengerModels.Count);
            main.Close();
        }
    }
}
