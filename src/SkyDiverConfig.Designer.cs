namespace PayloadManagerX
{
    partial class SkyDiverConfig
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SkyDiverConfig));
            this.buttonCancel = new System.Windows.Forms.Button();
            this.tbJumpAvatar = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rbMale = new System.Windows.Forms.RadioButton();
            this.rbFemale = new System.Windows.Forms.RadioButton();
            this.cbAutoCam = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.rbHelmet = new System.Windows.Forms.RadioButton();
            this.rbNoHelmet = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.rbaby = new System.Windows.Forms.RadioButton();
            this.rbab = new System.Windows.Forms.RadioButton();
            this.rbar = new System.Windows.Forms.RadioButton();
            this.rbag = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rby = new System.Windows.Forms.RadioButton();
            this.rbb = new System.Windows.Forms.RadioButton();
            this.rbr = new System.Windows.Forms.RadioButton();
            this.rbg = new System.Windows.Forms.RadioButton();
            this.bResetAvatar = new System.Windows.Forms.Button();
            this.cbReplaceJumpers = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // tbJumpAvatar
            // 
            resources.ApplyResources(this.tbJumpAvatar, "tbJumpAvatar");
            this.tbJumpAvatar.Name = "tbJumpAvatar";
            this.tbJumpAvatar.ReadOnly = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbReplaceJumpers);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.cbAutoCam);
            this.groupBox1.Controls.Add(this.groupBox5);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.bResetAvatar);
            this.groupBox1.Controls.Add(this.tbJumpAvatar);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rbMale);
            this.groupBox3.Controls.Add(this.rbFemale);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // rbMale
            // 
            resources.ApplyResources(this.rbMale, "rbMale");
            this.rbMale.Name = "rbMale";
            this.rbMale.TabStop = true;
            this.rbMale.UseVisualStyleBackColor = true;
            this.rbMale.Click += new System.EventHandler(this.rbMale_Click);
            // 
            // rbFemale
            // 
            resources.ApplyResources(this.rbFemale, "rbFemale");
            this.rbFemale.Name = "rbFemale";
            this.rbFemale.TabStop = true;
            this.rbFemale.UseVisualStyleBackColor = true;
            this.rbFemale.Click += new System.EventHandler(this.rbFemale_Click);
            // 
            // cbAutoCam
            // 
            resources.ApplyResources(this.cbAutoCam, "cbAutoCam");
            this.cbAutoCam.Name = "cbAutoCam";
            this.cbAutoCam.UseVisualStyleBackColor = true;
            this.cbAutoCam.Click += new System.EventHandler(this.cbAutoCam_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.rbHelmet);
            this.groupBox5.Controls.Add(this.rbNoHelmet);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // rbHelmet
            // 
            resources.ApplyResources(this.rbHelmet, "rbHelmet");
            this.rbHelmet.Name = "rbHelmet";
            this.rbHelmet.TabStop = true;
            this.rbHelmet.UseVisualStyleBackColor = true;
            this.rbHelmet.Click += new System.EventHandler(this.rbHelmet_Click);
            // 
            // rbNoHelmet
            // 
            resources.ApplyResources(this.rbNoHelmet, "rbNoHelmet");
            this.rbNoHelmet.Name = "rbNoHelmet";
            this.rbNoHelmet.TabStop = true;
            this.rbNoHelmet.UseVisualStyleBackColor = true;
            this.rbNoHelmet.Click += new System.EventHandler(this.rbNoHelmet_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.rbaby);
            this.groupBox4.Controls.Add(this.rbab);
            this.groupBox4.Controls.Add(this.rbar);
            this.groupBox4.Controls.Add(this.rbag);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // rbaby
            // 
            resources.ApplyResources(this.rbaby, "rbaby");
            this.rbaby.Name = "rbaby";
            this.rbaby.TabStop = true;
            this.rbaby.UseVisualStyleBackColor = true;
            this.rbaby.Click += new System.EventHandler(this.rbaby_Click);
            // 
            // rbab
            // 
            resources.ApplyResources(this.rbab, "rbab");
            this.rbab.Name = "rbab";
            this.rbab.TabStop = true;
            this.rbab.UseVisualStyleBackColor = true;
            this.rbab.Click += new System.EventHandler(this.rbab_Click);
            // 
            // rbar
            // 
            resources.ApplyResources(this.rbar, "rbar");
            this.rbar.Name = "rbar";
            this.rbar.TabStop = true;
            this.rbar.UseVisualStyleBackColor = true;
            this.rbar.Click += new System.EventHandler(this.rbar_Click);
            // 
            // rbag
            // 
            resources.ApplyResources(this.rbag, "rbag");
            this.rbag.Name = "rbag";
            this.rbag.TabStop = true;
            this.rbag.UseVisualStyleBackColor = true;
            this.rbag.Click += new System.EventHandler(this.rbag_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rby);
            this.groupBox2.Controls.Add(this.rbb);
            this.groupBox2.Controls.Add(this.rbr);
            this.groupBox2.Controls.Add(this.rbg);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // rby
            // 
            resources.ApplyResources(this.rby, "rby");
            this.rby.Name = "rby";
            this.rby.TabStop = true;
            this.rby.UseVisualStyleBackColor = true;
            this.rby.Click += new System.EventHandler(this.rby_Click);
            // 
            // rbb
            // 
            resources.ApplyResources(this.rbb, "rbb");
            this.rbb.Name = "rbb";
            this.rbb.TabStop = true;
            this.rbb.UseVisualStyleBackColor = true;
            this.rbb.Click += new System.EventHandler(this.rbb_Click);
            // 
            // rbr
            // 
            resources.ApplyResources(this.rbr, "rbr");
            this.rbr.Name = "rbr";
            this.rbr.TabStop = true;
            this.rbr.UseVisualStyleBackColor = true;
            this.rbr.Click += new System.EventHandler(this.rbr_Click);
            // 
            // rbg
            // 
            resources.ApplyResources(this.rbg, "rbg");
            this.rbg.Name = "rbg";
            this.rbg.TabStop = true;
            this.rbg.UseVisualStyleBackColor = true;
            this.rbg.Click += new System.EventHandler(this.rbg_Click);
            // 
            // bResetAvatar
            // 
            resources.ApplyResources(this.bResetAvatar, "bResetAvatar");
            this.bResetAvatar.Name = "bResetAvatar";
            this.bResetAvatar.UseVisualStyleBackColor = true;
            this.bResetAvatar.Click += new System.EventHandler(this.bResetAvatar_Click);
            // 
            // cbReplaceJumpers
            // 
            resources.ApplyResources(this.cbReplaceJumpers, "cbReplaceJumpers");
            this.cbReplaceJumpers.Name = "cbReplaceJumpers";
            this.cbReplaceJumpers.UseVisualStyleBackColor = true;
            this.cbReplaceJumpers.Click += new System.EventHandler(this.cbReplaceJumpers_Click);
            // 
            // SkyDiverConfig
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonCancel);
            this.Name = "SkyDiverConfig";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.TextBox tbJumpAvatar;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button bResetAvatar;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rby;
        private System.Windows.Forms.RadioButton rbb;
        private System.Windows.Forms.RadioButton rbr;
        private System.Windows.Forms.RadioButton rbg;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton rbaby;
        private System.Windows.Forms.RadioButton rbab;
        private System.Windows.Forms.RadioButton rbar;
        private System.Windows.Forms.RadioButton rbag;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton rbHelmet;
        private System.Windows.Forms.RadioButton rbNoHelmet;
        private System.Windows.Forms.CheckBox cbAutoCam;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rbMale;
        private System.Windows.Forms.RadioButton rbFemale;
        private System.Windows.Forms.CheckBox cbReplaceJumpers;
    }
}
