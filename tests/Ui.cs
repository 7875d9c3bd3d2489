using System;
using System.Reflection;
using System.Windows.Forms;

namespace PayloadManagerX.Tests
{
    /// <summary>
    /// Drives the program's windows as a user would: finds their controls by name and acts on a
    /// modal dialog from inside its message loop.
    /// </summary>
    internal static class Ui
    {
        static Ui()
        {
            // An exception in a handler fails the test instead of opening an error dialog.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
        }

        public static MainDialog ShowMain()
        {
            MainDialog main = new MainDialog();
            main.Show();
            return main;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        public static void Click(Control parent, string name)
        {
            Find<Button>(parent, name).PerformClick();
        }

        /// <summary>
        /// Hands the dialog's CellDoubleClick handler a column header (row -1), as Windows does
        /// when one is double-clicked; Mono's grid raises no such event.
        /// </summary>
        public static void DoubleClickHeader(Form dialog)
        {
            dialog.GetType().GetMethod("dgvSavedTankers_CellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(dialog, new object[] { Find<DataGridView>(dialog, "dgvSavedTankers"), new DataGridViewCellEventArgs(1, -1) });
        }

        /// <summary>
        /// Runs act on the next window that opens, such as a modal dialog or a message box.
        /// </summary>
        public static void OnNextDialog(Action<Form> act)
        {
            int open = Application.OpenForms.Count;
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                if (Application.OpenForms.Count <= open) return;
                timer.Dispose();
                act(Application.OpenForms[Application.OpenForms.Count - 1]);
            };
            timer.Start();
        }

        /// <summary>
        /// Types a full path into a file dialog's file name box and confirms it.
        /// </summary>
        public static void ChooseFile(Form fileDialog, string path)
        {
            foreach (Control c in fileDialog.Controls)
            {
                ComboBox box = c as ComboBox;
                if (box != null && box.DropDownStyle == ComboBoxStyle.DropDown) box.Text = path;
            }
            ((Button)fileDialog.AcceptButton).PerformClick();
        }
    }
}
