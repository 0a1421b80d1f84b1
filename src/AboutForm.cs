/*
 * Builds a fixed-size dialog centred on its owner, fills in the version at construction, and
 * closes with DialogResult.OK when OK or Enter is pressed.
 */
using System;
using System.Windows.Forms;

namespace Expom_utility_2014
{
    /// <summary>
    /// About box: the program's name, its version and the logo.
    /// </summary>
    public class AboutForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.PictureBox LogoBox;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.Label VersionLabel;
        private System.Windows.Forms.Button OKbutton;

        public AboutForm()
        {
            InitializeComponent();
            VersionLabel.Text = "Version " + typeof(AboutForm).Assembly.GetName().Version.ToString(3);
        }

        private void InitializeComponent()
        {
            this.LogoBox = new System.Windows.Forms.PictureBox();
            this.NameLabel = new System.Windows.Forms.Label();
            this.VersionLabel = new System.Windows.Forms.Label();
            this.OKbutton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LogoBox
            // 
            this.LogoBox.BackgroundImage = global::Expom_utility_2014.Properties.Resources.logo_155px_with_alpha;
            this.LogoBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.LogoBox.Location = new System.Drawing.Point(12, 12);
            this.LogoBox.Name = "LogoBox";
            this.LogoBox.Size = new System.Drawing.Size(155, 91);
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold);
            this.NameLabel.Location = new System.Drawing.Point(180, 25);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Text = "ExpoM RF Utility";
            // 
            // VersionLabel
            // 
            this.VersionLabel.AutoSize = true;
            this.VersionLabel.Location = new System.Drawing.Point(182, 60);
            this.VersionLabel.Name = "VersionLabel";
            // 
            // OKbutton
            // 
            this.OKbutton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKbutton.Location = new System.Drawing.Point(280, 110);
            this.OKbutton.Name = "OKbutton";
            this.OKbutton.Size = new System.Drawing.Size(75, 25);
            this.OKbutton.Text = "OK";
            // 
            // AboutForm
            // 
            this.AcceptButton = this.OKbutton;
            this.ClientSize = new System.Drawing.Size(370, 147);
            this.Controls.Add(this.LogoBox);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.VersionLabel);
            this.Controls.Add(this.OKbutton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About ExpoM RF Utility";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
