using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.IO.Ports;

namespace Expom_utility_2014
{
    /// <summary>
    /// Serial Connection Form
    /// </summary>
    public class Connection_Window : System.Windows.Forms.Form
    {
        ArrayList comports = new ArrayList();                       // list of available COM ports
        public SerialPort _serialPort;                              // port where device is connected
        public int ExpomConnected = 0;                              // device ID
        public CalibrationData calibrationData;                     // Calibration data structure
        public bool dataToDownload = false;                         // flag to be set when user presses Download button
        public bool downloadRawOnly;                                // flag to be set if device contains bad calibration data


        private System.Windows.Forms.Button SearchButton;
        private System.Windows.Forms.ComboBox DropdownCOM;
        private System.Windows.Forms.Button CONNECTbutton;
        private System.Windows.Forms.Button FirmwareButton;
        private System.Windows.Forms.Label SerialStatusLabel;
        private System.Windows.Forms.PictureBox BatteryPictureBox;
        private System.Windows.Forms.Label BatteryChargeText;
        private System.Windows.Forms.Button SettingsButton;
        private Label label2;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Button DownloadButton;
        private Button DeleteButton;
        private Label label3;
        private Label label1;
        private Label samplecounter;
        private Label FirmwareLabel;
        private Label label4;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Form constructor
        /// </summary>
        public Connection_Window()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Form load
        /// </summary>
        private void Connection_Window_Load(object sender, System.EventArgs e)
        {   // activities at form load
            // A nonzero ID here means the caller already opened _serialPort and connected, so the
            // form opens in the connected layout and asks the device for its ID again with 'p'
            // instead of listing ports.
            if (ExpomConnected == 0)                				    // Indicates that no production device is connected at startup of this form
            {
                // This port object is only configured and opened later, in CONNECTbutton_Click.
                _serialPort = new SerialPort();                         // Create serial port instance
                // Look for available ports and put these in combo-box
                foreach (string str in SerialPort.GetPortNames())
                {													    // Step through all available ports and add them to the list in the combo selection box
                    comports.Add(str);
                }
                comports.Sort();										// Sort list of available ports
                //===============================
                SearchButton.Enabled = true;								    // Make Search button usable
                DropdownCOM.Enabled = true;								    // Make combo-box usable
                // Binding the sorted list means the first port in sort order is preselected.
                DropdownCOM.DataSource = comports;							    // Link comports to dropdown combo-box
                //===============================
                CONNECTbutton.Text = "Connect to ExpoM";                // change text on Connect button
                SerialStatusLabel.ForeColor = System.Drawing.Color.Black;
                FirmwareButton.Enabled = true;
            }
            else
            {
                DropdownCOM.Text = _serialPort.PortName;                // set text of COM port selction box
                // disable COM port selection
                DropdownCOM.Enabled = false;                            // Make COM port selction box unusable
                SearchButton.Enabled = false;                           // Make Search button unusable
                // Now change to connected layout
                CONNECTbutton.Text = "Disconnect";                      // set text on Connect button
                // This runs before any battery or sample query because ReadByte blocks until the
                // one-byte ID arrives or ReadTimeout expires.
                putSerialByte('p');
                ExpomConnected = _serialPort.ReadByte();
                SerialStatusLabel.Text = "Connected to ExpoM (ID = " + ExpomConnected + ")";
                SerialStatusLabel.ForeColor = Color.DarkGreen;
                displayBatteryCharge();
                displaySampleCount();
                SettingsButton.Enabled = true;
                DeleteButton.Enabled = true;
                DownloadButton.Enabled = true;
                FirmwareButton.Enabled = false;
            }
        }

        /// <summary>
        /// Search button
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            // An open port belongs to the live connection, so it is kept; only a closed one is
            // replaced.
            if (!_serialPort.IsOpen)
            {                                                           // Replace the serial port object only if COM port is closed
                _serialPort.Dispose();                                  // dispose of connection to last device
                _serialPort = new SerialPort();							// Create new serial port for the next device
            }
            comports.Clear();
            foreach (string str in SerialPort.GetPortNames())
            {													    // Step through all available ports and add them to the list in the combo selection box
                comports.Add(str);
            }
            comports.Sort();										// Sort list of available ports
            // Refresh ComboBox:
            DropdownCOM.DataSource = null;
            DropdownCOM.Text = "none found";
            DropdownCOM.DataSource = comports;							    // Link comports to dropdown combo-box
            if (comports.Count > 0)
            {
                DropdownCOM.Text = comports[0].ToString();
            }
            DropdownCOM.Invalidate();                            // Clear old stuff, put updated text into combo box.
        }

        /// <summary>
        /// Connect/disconnect to Expom
        /// </summary>
        private void CONNECTbutton_Click(object sender, System.EventArgs e)
        {
            // "none found" is the text placeholder set when no ports exist, so it is compared as a
            // literal string.
            if (DropdownCOM.Text == "none found")
            {
                MessageBox.Show("Unable to connect:\nNo Ports found.");					// Avoid error message upon trying to open port.
                return;
            }

            // ExpomConnected is the connection state: zero means not connected, and any device ID
            // means connected, so this button toggles.
            if (ExpomConnected != 0)                                // Second time we press Connect, we will be disconnected
            {														// When Expom is already connected, this button is used for disconnecting.
                try
                {
                    // Writing 'u' can throw if the cable is already unplugged; the catch only
                    // informs the user, and the port is closed and the UI reset either way.
                    _serialPort.DiscardInBuffer();
                    putSerialByte('u');									// Send "USB has been disconnected" to Expom
                }
                catch (Exception)
                {
                    MessageBox.Show("Device has already been plugged out but was still connected.\nPlease restart it to begin a new measurement.");
                }
                _serialPort.Close();
                DropdownCOM.Enabled = true;							    	// Enable drop-down selection box for serial ports only when no connection has been established/is active
                SearchButton.Enabled = true;								// Make Search button usable
                FirmwareButton.Enabled = true;
                SerialStatusLabel.Text = "no connection";
                SerialStatusLabel.ForeColor = Color.Black;
                CONNECTbutton.Text = "Connect";
                DeleteButton.Text = "Delete data";
                BatteryChargeText.Text = "n/a";
                BatteryPictureBox.Visible = false;
                SettingsButton.Enabled = false;
                DeleteButton.Enabled = false;
                DownloadButton.Enabled = false;
                samplecounter.Text = "";
                FirmwareLabel.Text = "n.a.";
                ExpomConnected = 0;
            }
            else
            {   // Change from here to "Expom connected" if successful:
                Cursor.Current = Cursors.WaitCursor;
                CONNECTbutton.Enabled = false;
                SerialStatusLabel.Text = "Connecting...";
                SerialStatusLabel.Refresh();
                // If nothing is selected, SelectedValue is null, and this throws outside the try
                // below.
                _serialPort.PortName = DropdownCOM.SelectedValue.ToString();
                _serialPort.BaudRate = 512000;
                _serialPort.Parity = Parity.None;
                _serialPort.DataBits = 8;
                _serialPort.StopBits = StopBits.One;
                _serialPort.Handshake = Handshake.None;
                _serialPort.ReadTimeout = 500;
                _serialPort.ReadBufferSize = 4096;
                try
                {
                    _serialPort.Open();
                }
                catch (Exception)
                {
                    MessageBox.Show(this,
                                    "Connention Error! \n\n" +			// Tell the user about its bad operational skills.
                                    "1. Choose the right interface \n" +
                                    "2. Make sure no other program is using it.");
                    SerialStatusLabel.Text = "no connection";
                    SerialStatusLabel.ForeColor = Color.Black;
                    ExpomConnected = 0;
                    if (_serialPort.IsOpen)
                    {
                        _serialPort.DiscardInBuffer();
                        _serialPort.Close();
                    }
                    Cursor.Current = Cursors.Default;               // Put cursor back to default
                    CONNECTbutton.Enabled = true;
                    return;
                }
                // The short timeout drives the probe loop. Each silent ReadLine costs about 50 ms
                // plus the 100 ms sleep, so 25 misses give up after roughly 3.75 s.
                _serialPort.ReadTimeout = 50;
                _serialPort.DiscardInBuffer();                           // the "buffer" is full of shit now. clear it....
                string rxString = "";
                int numTries = 0;                                        // assign value to be used in while loop below to avoid tight loop (indefinite).
                // The handshake expects the line "USB mode enabled." in reply to 'u'.
                putSerialByte('u');                                      // Put device in PC USB mode
                // Check that we are actually connected to an ExpoM device
                while (numTries < 25)
                {                                                        // This loop is to check if the actual device is plugged in at this port or not.
                    try
                    {
                        rxString = _serialPort.ReadLine();
                    }
                    catch (Exception)
                    {
                        // No line came, so the last one is not taken again.
                        rxString = "";
                        Thread.Sleep(100);
                        numTries++;
                    }
                    if (rxString == "USB mode enabled.")
                    {
                        putSerialByte('p');                             // Try it again..... make sure we are connected after all.
                        // The ID is a single byte from 0 to 255. An ID of 0 cannot be told apart
                        // from "not connected".
                        ExpomConnected = _serialPort.ReadByte();
                        break;
                    }
                    else if (rxString == "Expom is disconnected.")
                    {
                        // The device reports that it left USB mode, so 'u' is resent and the retry
                        // budget starts again. A device that keeps answering this way keeps the
                        // loop running; one that falls silent uses up the retries.
                        putSerialByte('u');                             // Send "USB has been disconnected" to Expom from the end device (which just in this moment did so itself).
                        Thread.Sleep(50);
                        numTries = 0;
                    }
                }

                if (ExpomConnected == 0)                                // Here we have failed!
                {
                    SerialStatusLabel.Text = "Expom not found";
                    MessageBox.Show("Could not find the device!\n\nMake sure Expom is turned on and\nselect the right COM Port");
                    _serialPort.Close();
                    Cursor.Current = Cursors.Default;
                    CONNECTbutton.Enabled = true;
                    FirmwareButton.Enabled = true;
                    _serialPort.ReadTimeout = 500;
                }
                else                                                    // Here we have succeeded!
                {
                    FirmwareLabel.Text = getFWversion();                // Get FW from device and write it into Firmware box
                    // These two strings are getFWversion's sentinels for a version that is too old
                    // or could not be read.
                    if (FirmwareLabel.Text == "please update" || FirmwareLabel.Text == "n.a.")
                    {
                        MessageBox.Show("The firmware of your ExpoM RF has to be updated in order be used with this version of ExpoM RF Utility");
                        // Sending 'u' toggles the device out of USB mode again. The port is closed,
                        // so that the firmware update can open it, and Connect works again.
                        putSerialByte('u');
                        ExpomConnected = 0;
                        _serialPort.Close();
                        SerialStatusLabel.Text = "no connection";
                        Cursor.Current = Cursors.Default;
                        CONNECTbutton.Enabled = true;
                    }
                    else
                    {
                        // Here is just normal.... firmware has the right version.
                        // Change display and functionality
                        SerialStatusLabel.Text = "Connected to ExpoM (ID = " + ExpomConnected + ")";
                        SerialStatusLabel.ForeColor = Color.DarkGreen;
                        displayBatteryCharge();
                        displaySampleCount();
                        SettingsButton.Enabled = true;
                        DeleteButton.Enabled = true;
                        DownloadButton.Enabled = true;
                        FirmwareButton.Enabled = false;
                        DropdownCOM.Enabled = false;
                        SearchButton.Enabled = false;
                        SettingsButton.Enabled = true;
                        DownloadButton.Enabled = true;
                        FirmwareButton.Enabled = false;
                        CONNECTbutton.Text = "Disconnect";
                        CONNECTbutton.Enabled = true;
                        // getLNAstatus treats any reply other than 1 as OFF.
                        if (getLNAstatus() == "OFF")	// Warn user if LNA is turned off at end device
                        {
                            DialogResult result = MessageBox.Show("The LNA of this device is disabled. Unless you have disabled it for testing purposes it must be enabled.\n\nEnable it now?", "WARNING", MessageBoxButtons.YesNo);
                            if (result == DialogResult.Yes)
                            {
                                putSerialByte('L');
                                // The device answers 'L' with its LNA state before it takes the new one.
                                _serialPort.ReadByte();
                                // The byte value 1, not the character '1', is sent as the argument
                                // to the 'L' command. It matches the value getLNAstatus reads as
                                // ON.
                                putSerialByte(Convert.ToChar(1));
                            }
                        }
                        // Leftover bytes from the LNA exchange would otherwise be parsed as
                        // calibration data.
                        _serialPort.DiscardInBuffer();
                        calibrationData = new CalibrationData();
                        // Return codes: 0 means valid, 1 means unreadable, and 2 means present but
                        // malformed. With any other value, downloadRawOnly keeps its previous
                        // value.
                        switch (calibrationData.Read_Calibration_Data(_serialPort))
                        {
                            case 1:         // Can't read calibration data at all
                                MessageBox.Show("Error getting calibration data from Device " + ExpomConnected + "\nOnly RAW download will be possible");
                                downloadRawOnly = true;
                                break;
                            case 2:         // Found calibration data, but it has invalid format.
                                MessageBox.Show("Calibration data on Device seems to be corrupted.\nOnly RAW download possible. please update device calibration");
                                downloadRawOnly = true;
                                break;
                            case 0:         // no errors - we are OK
                                downloadRawOnly = false;
                                break;
                        }
                        Cursor.Current = Cursors.Default;               // Put cursor back to default
                    }
                }
            }

        }

        /// <summary>
        /// Firmware update button
        /// </summary>
        private void FirmwareButton_Click(object sender, System.EventArgs e)
        {
            string masterport = " ";
            if (ExpomConnected != 0)
            {
                // Because the device is connected, this call takes the disconnect branch. The
                // device must then be restarted in update mode by hand.
                CONNECTbutton_Click(sender, e);                         // First: disconnect from normal operational mode
                MessageBox.Show("Please put ExpoM into Firmware update mode (press marker button while turning on device)");
            }
            // [0] First, check is a valid port is selected - hence existing. prompt user to select one if that's the case..

            try
            {
                // SelectedText is the highlighted part of the edit text, not the chosen item. A
                // null SelectedValue makes the next line throw, which the catch handles.
                if (DropdownCOM.SelectedText != "none found")
                {
                    masterport = DropdownCOM.SelectedValue.ToString(); // This one can fail...
                }
                else
                {
                    MessageBox.Show("Please select a valid COM port and retry");
                    return;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Please select a valid COM port and retry");
                return;
            }

            FirmwareForm myFirmwareForm = new FirmwareForm();
            // The update window gets only the port name and opens the port itself, so this form's
            // port must be closed by now.
            myFirmwareForm.PortName = masterport;				        // Put COM port in the firmware-update window
            myFirmwareForm.ShowDialog();
        }


        /// <summary>
        /// This expects the device to answer 'W' with a decimal percentage line. A timeout or
        /// non-numeric text throws to the caller.
        /// </summary>
        void displayBatteryCharge()
        {
            _serialPort.DiscardInBuffer();						        // empty serial data buffer first
            putSerialByte('W');									        // send "Get battery charge %" command to Expom
            string BatteryStatus = _serialPort.ReadLine();	        // Get battery charge %.
            int batstatint = Convert.ToInt16(BatteryStatus);
            BatteryChargeText.Text = BatteryStatus + "%";
            BatteryPictureBox.Visible = true;
            // Thresholds: 80 and above is full, 50–79 is 75, 25–49 is 50, and anything lower,
            // including negative values, is low.
            if (batstatint >= 80)
            {                                                           // Tell user about power level
                BatteryPictureBox.BackgroundImage = Properties.Resources.bat_100;
            }
            else if (batstatint < 80 && batstatint >= 50)
            {
                BatteryPictureBox.BackgroundImage = Properties.Resources.bat_75;
            }
            else if (batstatint < 50 && batstatint >= 25)
            {
                BatteryPictureBox.BackgroundImage = Properties.Resources.bat_50;
            }
            else
            {
                BatteryPictureBox.BackgroundImage = Properties.Resources.bat_low;
            }
            BatteryChargeText.Text = BatteryStatus + "%";
        }

        void displaySampleCount()
        {
            // Stale bytes would shift the four-byte count that follows.
            _serialPort.DiscardInBuffer();
            putSerialByte('i');
            // The count arrives as 4 bytes, least significant first. For example, 0x10 0x02 0x00
            // 0x00 gives 16 + 2·256 = 528, which is shown as 3168 samples. A top byte of 128 or
            // more, or the ×6, can wrap the int negative because the arithmetic is unchecked.
            Thread.Sleep(10); int NoOfsamp = _serialPort.ReadByte(); Thread.Sleep(10);
            NoOfsamp += _serialPort.ReadByte() * 256; Thread.Sleep(10);
            NoOfsamp += _serialPort.ReadByte() * 256 * 256; Thread.Sleep(10);
            NoOfsamp += _serialPort.ReadByte() * 256 * 256 * 256;
            _serialPort.DiscardInBuffer();
            // Each counted unit is shown as 6 samples.
            samplecounter.Text = Convert.ToString(6 * NoOfsamp) + " samples";
        }


        /// <summary>
        /// This returns "major.Y.X", "please update", or "n.a." on timeout. The numbers are the
        /// received character codes as integers.
        /// </summary>
        string getFWversion()
        {
            _serialPort.DiscardInBuffer();
            string majorMinor = "";
            putSerialByte('F');
            try
            {
                int major = _serialPort.ReadChar();											// receive firmware major rev
                int Y = _serialPort.ReadChar();												// receive firmware minor Y
                int X = _serialPort.ReadChar();												// receive firmware minor X
                majorMinor = major + "." + Y + "." + X;
                // Y and X are compared up to major version 1. For example, 1.4.1 gives 41 and is
                // rejected, while 1.4.2 (42) and 2.0.0 are accepted.
                if (major <= 1 && ((Y * 10) + X) < 42)
                {
                    return "please update";
                }
            }
            catch (Exception)
            {
                majorMinor = "n.a.";
            }
            return majorMinor;
        }

        string getLNAstatus()
        {
            _serialPort.DiscardInBuffer();
            Thread.Sleep(10);
            putSerialByte('L');
            Thread.Sleep(10);
            // The device answers 'L' with one byte, where 1 means ON.
            int rx = _serialPort.ReadByte();
            // A second 'L' is sent after the status byte has been read, and its reply, if any, is
            // not read here.
            putSerialByte('L');
            if (rx == 1)
            {
                return "ON";
            }
            else
            {
                return "OFF";
            }
        }

        /// <summary>
        /// When the port is closed, the write is skipped silently, so later reads simply time out.
        /// </summary>
        void putSerialByte(char b)
        {
            if (_serialPort.IsOpen)
            {
                byte[] buf = new byte[1];
                // Convert.ToByte throws for characters above 255; the commands used here are all
                // ASCII.
                buf[0] = Convert.ToByte(b);
                _serialPort.Write(buf, 0, 1);
            }
        }

        private void SearchButton_Click(object sender, EventArgs e)
        {// Used for searching for serial devices once more.  
            // The list is refreshed only while disconnected, so the bound port cannot change under
            // a live connection.
            if (!_serialPort.IsOpen)
            {                                                           // Use Search button only of COM port is closed
                _serialPort.Dispose();                                  // dispose of connection to last device
                _serialPort = new SerialPort();							// Create new serial port for the next device
                //------------------------------------------------------------------
                comports.Clear();
                foreach (string str in SerialPort.GetPortNames())
                {													    // Step through all available ports and add them to the list in the combo selection box
                    comports.Add(str);
                }
                comports.Sort();										// Sort list of available ports
                //=======
                DropdownCOM.DataSource = null;
                DropdownCOM.Text = "none found";
                DropdownCOM.DataSource = comports;							    // Link comports to dropdown combo-box
                if (comports.Count > 0)
                {
                    DropdownCOM.Text = comports[0].ToString();
                }
                DropdownCOM.Invalidate();                            // Clear old stuff, put updated text into combo box.
                //------------------------------------------------------------------
            }
            else
            {
                DropdownCOM.Text = _serialPort.PortName;
            }
        }


        private void DownloadButton_Click(object sender, EventArgs e)
        {
            // Go on to data download by closing this window...
            dataToDownload = true;
            // The caller is expected to check dataToDownload after the window closes and to reuse
            // the still-open _serialPort.
            Close();
        }

        private void SettingsButton_Click(object sender, EventArgs e)
        {
            ExpoMSettings_Window SettingsForm = new ExpoMSettings_Window();
            // The settings window shares this open port object rather than opening its own.
            SettingsForm._serialPort = _serialPort;
            SettingsForm.ShowDialog();
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            WarningForm Warning = new WarningForm();
            Warning.ShowDialog();
            DialogResult result = Warning.DialogResult;
            if (result == DialogResult.Yes)
            {							// if yes: init device
                // Deleting is a two-step exchange: 'f', then one reply line, then 'y' to confirm.
                // The 100 ms pauses give the device time to answer.
                putSerialByte('f');
                Thread.Sleep(100);
                _serialPort.ReadLine();
                putSerialByte('y');
                Thread.Sleep(100);
                DeleteButton.Text = "no samples";
                DeleteButton.Enabled = false;							// not necessary to download now....
                // The count is read again so the display shows what the device reports after
                // erasing.
                displaySampleCount();
            }
            // This runs whether or not deletion was confirmed, to drop any unread reply.
            _serialPort.DiscardInBuffer();

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Connection_Window));
            this.SearchButton = new System.Windows.Forms.Button();
            this.DropdownCOM = new System.Windows.Forms.ComboBox();
            this.CONNECTbutton = new System.Windows.Forms.Button();
            this.FirmwareButton = new System.Windows.Forms.Button();
            this.SerialStatusLabel = new System.Windows.Forms.Label();
            this.BatteryPictureBox = new System.Windows.Forms.PictureBox();
            this.BatteryChargeText = new System.Windows.Forms.Label();
            this.SettingsButton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.FirmwareLabel = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.samplecounter = new System.Windows.Forms.Label();
            this.DeleteButton = new System.Windows.Forms.Button();
            this.DownloadButton = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.BatteryPictureBox)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // SearchButton
            // 
            this.SearchButton.Font = new System.Drawing.Font("Calibri", 12F);
            this.SearchButton.Location = new System.Drawing.Point(15, 45);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(64, 27);
            this.SearchButton.TabIndex = 19;
            this.SearchButton.Text = "Search";
            this.SearchButton.UseVisualStyleBackColor = true;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // DropdownCOM
            // 
            this.DropdownCOM.Font = new System.Drawing.Font("Calibri", 12F);
            this.DropdownCOM.FormattingEnabled = true;
            this.DropdownCOM.Location = new System.Drawing.Point(85, 45);
            this.DropdownCOM.Name = "DropdownCOM";
            this.DropdownCOM.Size = new System.Drawing.Size(112, 27);
            this.DropdownCOM.TabIndex = 18;
            this.DropdownCOM.Text = "none found";
            // 
            // CONNECTbutton
            // 
            this.CONNECTbutton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CONNECTbutton.Location = new System.Drawing.Point(331, 34);
            this.CONNECTbutton.Name = "CONNECTbutton";
            this.CONNECTbutton.Size = new System.Drawing.Size(113, 48);
            this.CONNECTbutton.TabIndex = 20;
            this.CONNECTbutton.Text = "Connect to\r\nExpom";
            this.CONNECTbutton.UseVisualStyleBackColor = true;
            this.CONNECTbutton.Click += new System.EventHandler(this.CONNECTbutton_Click);
            // 
            // FirmwareButton
            // 
            this.FirmwareButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FirmwareButton.Location = new System.Drawing.Point(357, 144);
            this.FirmwareButton.Name = "FirmwareButton";
            this.FirmwareButton.Size = new System.Drawing.Size(87, 38);
            this.FirmwareButton.TabIndex = 48;
            this.FirmwareButton.Text = "Firmware update...";
            this.FirmwareButton.UseVisualStyleBackColor = true;
            this.FirmwareButton.Click += new System.EventHandler(this.FirmwareButton_Click);
            // 
            // SerialStatusLabel
            // 
            this.SerialStatusLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SerialStatusLabel.Location = new System.Drawing.Point(15, 62);
            this.SerialStatusLabel.Name = "SerialStatusLabel";
            this.SerialStatusLabel.Size = new System.Drawing.Size(147, 52);
            this.SerialStatusLabel.TabIndex = 49;
            this.SerialStatusLabel.Text = "no connection";
            this.SerialStatusLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // BatteryPictureBox
            // 
            this.BatteryPictureBox.BackgroundImage = global::Expom_utility_2014.Properties.Resources.bat_100;
            this.BatteryPictureBox.Location = new System.Drawing.Point(20, 160);
            this.BatteryPictureBox.Name = "BatteryPictureBox";
            this.BatteryPictureBox.Size = new System.Drawing.Size(19, 30);
            this.BatteryPictureBox.TabIndex = 51;
            this.BatteryPictureBox.TabStop = false;
            this.BatteryPictureBox.Visible = false;
            // 
            // BatteryChargeText
            // 
            this.BatteryChargeText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.BatteryChargeText.Location = new System.Drawing.Point(59, 165);
            this.BatteryChargeText.Name = "BatteryChargeText";
            this.BatteryChargeText.Size = new System.Drawing.Size(85, 20);
            this.BatteryChargeText.TabIndex = 50;
            this.BatteryChargeText.Text = "n/a";
            this.BatteryChargeText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SettingsButton
            // 
            this.SettingsButton.Enabled = false;
            this.SettingsButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SettingsButton.Location = new System.Drawing.Point(357, 40);
            this.SettingsButton.Name = "SettingsButton";
            this.SettingsButton.Size = new System.Drawing.Size(87, 48);
            this.SettingsButton.TabIndex = 52;
            this.SettingsButton.Text = "Device settings...";
            this.SettingsButton.UseVisualStyleBackColor = true;
            this.SettingsButton.Click += new System.EventHandler(this.SettingsButton_Click);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Calibri", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(-1, 9);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label2.Size = new System.Drawing.Size(494, 33);
            this.label2.TabIndex = 53;
            this.label2.Text = "Connect to ExpoM";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.CONNECTbutton);
            this.groupBox1.Controls.Add(this.DropdownCOM);
            this.groupBox1.Controls.Add(this.SearchButton);
            this.groupBox1.Font = new System.Drawing.Font("Calibri", 14.25F);
            this.groupBox1.Location = new System.Drawing.Point(12, 66);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(468, 110);
            this.groupBox1.TabIndex = 55;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "USB Port";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.FirmwareLabel);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.samplecounter);
            this.groupBox2.Controls.Add(this.DeleteButton);
            this.groupBox2.Controls.Add(this.DownloadButton);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.BatteryPictureBox);
            this.groupBox2.Controls.Add(this.SerialStatusLabel);
            this.groupBox2.Controls.Add(this.BatteryChargeText);
            this.groupBox2.Controls.Add(this.FirmwareButton);
            this.groupBox2.Controls.Add(this.SettingsButton);
            this.groupBox2.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(12, 201);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(468, 229);
            this.groupBox2.TabIndex = 56;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "ExpoM";
            // 
            // FirmwareLabel
            // 
            this.FirmwareLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.FirmwareLabel.Location = new System.Drawing.Point(349, 202);
            this.FirmwareLabel.Name = "FirmwareLabel";
            this.FirmwareLabel.Size = new System.Drawing.Size(103, 15);
            this.FirmwareLabel.TabIndex = 59;
            this.FirmwareLabel.Text = "n.a.";
            this.FirmwareLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label4.Location = new System.Drawing.Point(350, 186);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(103, 15);
            this.label4.TabIndex = 58;
            this.label4.Text = "Device firmware:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // samplecounter
            // 
            this.samplecounter.Font = new System.Drawing.Font("Calibri", 10F);
            this.samplecounter.Location = new System.Drawing.Point(218, 91);
            this.samplecounter.Name = "samplecounter";
            this.samplecounter.Size = new System.Drawing.Size(113, 23);
            this.samplecounter.TabIndex = 57;
            this.samplecounter.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // DeleteButton
            // 
            this.DeleteButton.Enabled = false;
            this.DeleteButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DeleteButton.Location = new System.Drawing.Point(218, 144);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(113, 38);
            this.DeleteButton.TabIndex = 56;
            this.DeleteButton.Text = "Delete data";
            this.DeleteButton.UseVisualStyleBackColor = true;
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // DownloadButton
            // 
            this.DownloadButton.Enabled = false;
            this.DownloadButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DownloadButton.Location = new System.Drawing.Point(218, 40);
            this.DownloadButton.Name = "DownloadButton";
            this.DownloadButton.Size = new System.Drawing.Size(113, 48);
            this.DownloadButton.TabIndex = 55;
            this.DownloadButton.Text = "Download data";
            this.DownloadButton.UseVisualStyleBackColor = true;
            this.DownloadButton.Click += new System.EventHandler(this.DownloadButton_Click);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(15, 130);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(150, 24);
            this.label3.TabIndex = 54;
            this.label3.Text = "Battery charge:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(16, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(162, 24);
            this.label1.TabIndex = 53;
            this.label1.Text = "Connection status:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Connection_Window
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(494, 442);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(510, 480);
            this.MinimumSize = new System.Drawing.Size(510, 480);
            this.Name = "Connection_Window";
            this.Text = "Connect to ExpoM";
            this.Load += new System.EventHandler(this.Connection_Window_Load);
            ((System.ComponentModel.ISupportInitialize)(this.BatteryPictureBox)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
