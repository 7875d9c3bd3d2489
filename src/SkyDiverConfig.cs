/*
 * Shows and edits sky diver settings held in the shared Definitions.Instance profile. The
 * constructor copies the profile's values into the controls once. Each click handler writes its
 * control's new value straight back to the profile, so a change takes effect as soon as it is made
 * rather than on a confirm step. The cancel button only closes the form, and values already
 * written stay in the profile. Integer IDs pair with specific radio buttons, and the constructor's
 * switches and the handlers must use the same pairs.
 */
using System;
using System.Windows.Forms;
using static PayloadManagerX.Definitions;
using PayloadManagerX.Properties;


namespace PayloadManagerX
{
    public partial class SkyDiverConfig : Form
    {
        /// <summary>
        /// Held for the form's lifetime. Because it is the shared instance, every write below is
        /// seen by any other code that reads Definitions.Instance.
        /// </summary>
        Definitions profile = Definitions.Instance;

        public SkyDiverConfig()
        {
            // Must run first so the controls exist before they are filled from the profile.
            InitializeComponent();

            cbAutoCam.Checked = profile.JumperAvatarAutoCam;
            tbJumpAvatar.Text = profile.JumperAvatar;
            cbReplaceJumpers.Checked = profile.ReplaceLandedJumpers;

            // The switches have no default, so an ID outside 0 to 1 here, or outside 0 to 3 below,
            // leaves every button of that group unchecked.
            switch (profile.JumperAvatarTypeID)
            {
                case 0:
                    rbMale.Checked = true;
                    break;
                case 1:
                    rbFemale.Checked = true;
                    break;
            }

            // Chute color ID pairs are 0 rbb, 1 rbg, 2 rbr and 3 rby, and the click handlers below
            // write the same numbers.
            switch (profile.ChuteColorID)
            {
                case 0:
                    rbb.Checked = true;
                    break;
                case 1:
                    rbg.Checked = true;
                    break;
                case 2:
                    rbr.Checked = true;
                    break;
                case 3:
                    rby.Checked = true;
                    break;
            }

            // Avatar color ID pairs are 0 rbab, 1 rbag, 2 rbar and 3 rbaby.
            switch (profile.JumperAvatarColorID)
            {
                case 0:
                    rbab.Checked = true;
                    break;
                case 1:
                    rbag.Checked = true;
                    break;
                case 2:
                    rbar.Checked = true;
                    break;
                case 3:
                    rbaby.Checked = true;
                    break;
            }

            if (profile.JumperAvatarNoHelmet == true)
                rbNoHelmet.Checked = true;
            else
                rbHelmet.Checked = true;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void rbb_Click(object sender, EventArgs e)
        {
            // Writes only when this button ends up checked, so a click never stores this ID while
            // the button is not selected.
            if (rbb.Checked)
                profile.ChuteColorID = 0;
        }

        private void rbr_Click(object sender, EventArgs e)
        {
            if (rbr.Checked)
                profile.ChuteColorID = 2;
        }

        private void rbg_Click(object sender, EventArgs e)
        {
            if (rbg.Checked)
                profile.ChuteColorID = 1;
        }

        private void rby_Click(object sender, EventArgs e)
        {
            if (rby.Checked)
                profile.ChuteColorID = 3;
        }


        /// <summary>
        /// Restores the fixed default avatar name and refreshes the read-only text box, which the
        /// user cannot edit directly.
        /// </summary>
        private void bResetAvatar_Click(object sender, EventArgs e)
        {
            profile.JumperAvatar = "PMX Avatar Sky Diver";
            tbJumpAvatar.Text = profile.JumperAvatar;
        }

        private void rbab_Click(object sender, EventArgs e)
        {
            if (rbab.Checked)
                profile.JumperAvatarColorID = 0;
        }

        private void rbar_Click(object sender, EventArgs e)
        {
            if (rbar.Checked)
                profile.JumperAvatarColorID = 2;
        }

        private void rbag_Click(object sender, EventArgs e)
        {
            if (rbag.Checked)
                profile.JumperAvatarColorID = 1;
        }

        private void rbaby_Click(object sender, EventArgs e)
        {
            if (rbaby.Checked)
                profile.JumperAvatarColorID = 3;
        }

        private void rbHelmet_Click(object sender, EventArgs e)
        {
            if (rbHelmet.Checked)
                profile.JumperAvatarNoHelmet = false;
        }

        private void rbNoHelmet_Click(object sender, EventArgs e)
        {
            if (rbNoHelmet.Checked)
                profile.JumperAvatarNoHelmet = true;
        }

        private void cbAutoCam_Click(object sender, EventArgs e)
        {
            // Copies the check state as it stands after the click has toggled it.
            profile.JumperAvatarAutoCam = cbAutoCam.Checked;
        }

        private void rbMale_Click(object sender, EventArgs e)
        {
            if (rbMale.Checked)
                profile.JumperAvatarTypeID = 0;
        }

        private void rbFemale_Click(object sender, EventArgs e)
        {
            if (rbFemale.Checked)
                profile.JumperAvatarTypeID = 1;
        }

        private void cbReplaceJumpers_Click(object sender, System.EventArgs e)
        {
            profile.ReplaceLandedJumpers = cbReplaceJumpers.Checked;
        }
    }
}
