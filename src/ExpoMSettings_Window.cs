/*
 * Shows the device's LNA state in a check box when the window loads, and writes a new state each
 * time the user ticks or clears the box. _serialPort must be set and open before the window is
 * shown, because Load uses it at once. Both paths empty the input buffer first, so bytes left over
 * from earlier are not taken for the answer.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace Expom_utility_2014
{
    /// <summary>
    /// Device settings: the LNA, read with 'L' (then 'L' to leave it) and switched with 'L'
    /// followed by the byte 1 or 0. The caller hands in its open port.
    /// </summary>
    public class ExpoMSettings_Window : System.Windows.Forms.Form
    {
        public SerialPort _serialPort;
        private System.Windows.Forms.CheckBox LNAcheckBox;

        public ExpoMSettings_Window()
        {
            InitializeComponent();
        }

        private void ExpoMSettings_Window_Load(object sender, EventArgs e)
        {
            _serialPort.DiscardInBuffer();
            putSerialByte('L');
            // ReadByte blocks until a byte arrives or the port's ReadTimeout passes, and only a
            // byte of exactly 1 counts as enabled.
            LNAcheckBox.Checked = (_serialPort.ReadByte() == 1);
            putSerialByte('L');
            // Attached only now, so that showing the state read above sends nothing.
            LNAcheckBox.CheckedChanged += new System.EventHandler(this.LNAcheckBox_CheckedChanged);
        }

        private void LNAcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            _serialPort.DiscardInBuffer();
            putSerialByte('L');
            _serialPort.ReadByte();
            putSerialByte(Convert.ToChar(LNAcheckBox.Checked ? 1 : 0));
        }

        void putSerialByte(char b)
        {
            byte[] buf = new byte[1];
            // Convert.ToByte throws OverflowException for a char above 255; the callers only pass
            // 'L', 0 and 1.
            buf[0] = Convert.ToByte(b);
            _serialPort.Write(buf, 0, 1);
        }

        private void InitializeComponent()
        {
            this.LNAcheckBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // LNAcheckBox
            // 
            this.LNAcheckBox.AutoSize = true;
            this.LNAcheckBox.Font = new System.Drawing.Font("Calibri", 12F);
            this.LNAcheckBox.Location = new System.Drawing.Point(20, 20);
            this.LNAcheckBox.Name = "LNAcheckBox";
            this.LNAcheckBox.Text = "LNA enabled";
            // 
            // ExpoMSettings_Window
            // 
            this.ClientSize = new System.Drawing.Size(240, 70);
            this.Controls.Add(this.LNAcheckBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExpoMSettings_Window";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Device settings";
            this.Load += new System.EventHandler(this.ExpoMSettings_Window_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
