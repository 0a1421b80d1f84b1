/*
 * Shows the deletion warning with Yes and No. No is also the form's CancelButton, so pressing
 * Escape answers No.
 */
using System;
using System.Windows.Forms;

namespace Expom_utility_2014
{
    /// <summary>
    /// Asks before all measurements on the device are deleted. Yes and No set DialogResult.
    /// </summary>
    public class WarningForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label WarningLabel;
        private System.Windows.Forms.Button YesButton;
        private System.Windows.Forms.Button NoButton;

        public WarningForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.WarningLabel = new System.Windows.Forms.Label();
            this.YesButton = new System.Windows.Forms.Button();
            this.NoButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // WarningLabel
            // 
            this.WarningLabel.Font = new System.Drawing.Font("Calibri", 12F);
            this.WarningLabel.Location = new System.Drawing.Point(12, 12);
            this.WarningLabel.Name = "WarningLabel";
            this.WarningLabel.Size = new System.Drawing.Size(316, 60);
            this.WarningLabel.Text = "All measurements on the ExpoM will be deleted.\nDo you want to continue?";
            // 
            // YesButton
            // 
            this.YesButton.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.YesButton.Location = new System.Drawing.Point(172, 80);
            this.YesButton.Name = "YesButton";
            this.YesButton.Size = new System.Drawing.Size(75, 25);
            this.YesButton.Text = "Yes";
            // 
            // NoButton
            // 
            this.NoButton.DialogResult = System.Windows.Forms.DialogResult.No;
            this.NoButton.Location = new System.Drawing.Point(253, 80);
            this.NoButton.Name = "NoButton";
            this.NoButton.Size = new System.Drawing.Size(75, 25);
            this.NoButton.Text = "No";
            // 
            // WarningForm
            // 
            this.CancelButton = this.NoButton;
            this.ClientSize = new System.Drawing.Size(340, 117);
            this.Controls.Add(this.WarningLabel);
            this.Controls.Add(this.YesButton);
            this.Controls.Add(this.NoButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WarningForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Delete data";
            this.ResumeLayout(false);
        }
    }
}
