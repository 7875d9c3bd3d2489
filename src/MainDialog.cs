using System;
using System.Windows.Forms;

namespace PayloadManagerX
{
    /// <summary>
    /// The main window: it loads the profile when it opens and saves it when it closes.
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

        private Definitions profile = Definitions.Instance;

        public MainDialog()
        {
            InitializeComponent();
            profile.logFileName = profile.documentsPath + "PayloadManagerX.log";
        }

        private void MainDialog_Load(object sender, EventArgs e)
        {
            profile.ReadXML();
        }

        private void MainDialog_FormClosed(object sender, FormClosedEventArgs e)
        {
            profile.WriteXML();
        }
    }
}
