/*
 * Sends a firmware image that the user picks to a device in update mode, and shows the device's
 * reply in the status label. PortName must be set before the button is clicked. The click opens
 * its own port at 512000 baud, 8N1, writes the length prefix and then the image, and waits up to 5
 * s for one line back. The port is opened and closed within that single click, and every failure
 * ends as text in the label instead of an exception.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

namespace Expom_utility_2014
{
    /// <summary>
    /// Firmware update: the device must be in update mode. The chosen image is sent on the port
    /// named PortName as its length (4 bytes, little-endian) followed by its bytes; the device's
    /// one-line answer is shown.
    /// </summary>
    public class FirmwareForm : System.Windows.Forms.Form
    {
        public string PortName;
        private System.Windows.Forms.Button UpdateButton;
        private System.Windows.Forms.Label StatusLabel;

        public FirmwareForm()
        {
            InitializeComponent();
        }

        private void UpdateButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Firmware image|*.bin|All files|*.*";
            dialog.Title = "Please choose a firmware file.";
            if (dialog.ShowDialog() != DialogResult.OK)
                return;

            byte[] image = File.ReadAllBytes(dialog.FileName);
            StatusLabel.Text = "Updating...";
            // Refresh paints "Updating..." at once, because the handler holds the UI thread until
            // the transfer and the reply are done.
            StatusLabel.Refresh();
            SerialPort port = new SerialPort(PortName, 512000, Parity.None, 8, StopBits.One);
            port.Handshake = Handshake.None;
            port.ReadTimeout = 5000;
            try
            {
                port.Open();
                // For a 65536-byte image the four prefix bytes are 00 00 01 00.
                port.Write(BitConverter.GetBytes(image.Length), 0, 4);
                port.Write(image, 0, image.Length);
                StatusLabel.Text = port.ReadLine();
            }
            catch (TimeoutException)
            {
                StatusLabel.Text = "No answer from the device";
            }
            catch (Exception ex)
            {
                StatusLabel.Text = "Update failed: " + ex.Message;
            }
            finally
            {
                if (port.IsOpen)
                    port.Close();
            }
        }

        private void InitializeComponent()
        {
            this.UpdateButton = new System.Windows.Forms.Button();
            this.StatusLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // UpdateButton
            // 
            this.UpdateButton.Font = new System.Drawing.Font("Calibri", 12F);
            this.UpdateButton.Location = new System.Drawing.Point(15, 15);
            this.UpdateButton.Name = "UpdateButton";
            this.UpdateButton.Size = new System.Drawing.Size(250, 35);
            this.UpdateButton.Text = "Choose firmware file...";
            this.UpdateButton.Click += new System.EventHandler(this.UpdateButton_Click);
            // 
            // StatusLabel
            // 
            this.StatusLabel.Location = new System.Drawing.Point(15, 60);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(250, 40);
            this.StatusLabel.Text = "Put the ExpoM into firmware update mode, then choose the file.";
            // 
            // FirmwareForm
            // 
            this.ClientSize = new System.Drawing.Size(280, 110);
            this.Controls.Add(this.UpdateButton);
            this.Controls.Add(this.StatusLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FirmwareForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Firmware update";
            this.ResumeLayout(false);
        }
    }
}
