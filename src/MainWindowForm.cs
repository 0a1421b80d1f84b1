/*
 * Reads field-strength measurements from a meter on a serial port or from files, plots each
 * channel on a chart, and lets the user zoom, pan, average, save and export them. Connecting goes
 * through a dialog that hands back the open SerialPort and the calibration. A download then runs
 * on a worker thread: it sends single-letter commands, parses fixed-format sample frames,
 * calibrates them into the shared data field and redraws the chart through Invoke. The static
 * ExpoM_busy flag links that thread to the UI: it is set before the thread starts, cleared by the
 * Cancel prompt or at the end, and checked by save, export and close. Zoom and pan from mouse,
 * keys and toolbar move the start/stop date pickers, and picker edits made with the mouse over a
 * picker zoom the chart back.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Cursor = System.Windows.Forms.Cursor;
using System.Drawing.Printing;
using System.Threading;
using System.Linq;

using System.Text;
using System.Drawing;
using System.IO;

namespace Expom_utility_2014
{

    /// <summary>
    /// Holds one measurement set at a time in data; plotting, zoom and export read that field, and
    /// most of them check it for null first.
    /// </summary>
    public class MainWindowForm : Form
    {
        #region declare variables
        /// <summary>
        /// 0 means no meter is connected; after a successful connection dialog it holds the device
        /// ID shown in the status label and stored in downloaded data. It is static, so the
        /// download thread sees the same value.
        /// </summary>
        private static int ExpomConnected = 0;
        /// <summary>
        /// Calibration handed back by the connection dialog; set only while a meter is connected,
        /// and used by the download and by calibrating a RAW file.
        /// </summary>
        private CalibrationData calibrationData;

        /// <summary>
        /// Replaced by the port object the connection dialog returns; the dialog receives this one
        /// first.
        /// </summary>
        private SerialPort _serialPort = new SerialPort(); // declare serialport class

        /// <summary>
        /// The measurement currently shown, downloaded or loaded; null until the first load. The
        /// download thread puts a fresh object here before reading, so chart redraws during a
        /// download see a growing sample list.
        /// </summary>
        private ExpomMeasurementData data;
        /// <summary>
        /// Set while a download runs; the download loop polls it between blocks, so clearing it
        /// stops the download after the current block.
        /// </summary>
        private static bool ExpoM_busy = false;

        /// <summary>
        /// Mouse X from the previous MouseMove event, used to get the drag distance for panning.
        /// </summary>
        private int xold = 0;

        /// <summary>
        /// Drag pixels collect here until they exceed 10 and are then applied as one pan step.
        /// </summary>
        private int dx_px = 0; //  dx in pixels for pan function

        /// <summary>
        /// Replaced with a new window each time FieldMonButton opens it after it was closed, so
        /// code must always reach it through this field.
        /// </summary>
        FieldstrengthWindow FieldstrengthMonitor = new FieldstrengthWindow();

        /// <summary>
        /// Single-argument delegate used to marshal label updates and redraws from the download
        /// thread onto the UI thread.
        /// </summary>
        private delegate void ObjectDelegate(object obj);

        #endregion

        #region main window functions
        /// <summary>
        /// Builds the controls only; settings, colours and band names are applied in the Load
        /// handler.
        /// </summary>
        public MainWindowForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the settings file at startup; a failed load (non-zero return) writes a default
        /// file so later reads find one. The menu texts then mirror the RAW export and temperature
        /// compensation flags.
        /// </summary>
        private void MainWindowForm_Load(object sender, EventArgs e)
        {
            #region Load settings
            ApplicationSettings settings = new ApplicationSettings();
            if (settings.init_fromFile() != 0)
            {
                settings.SaveDefaultFile();
            }

            // Both read the settings file again themselves, after the default file may have been
            // written above.
            updateColors();
            updateBandNames();

            if (settings.saveRAW)
                RAWExportToolStripMenuItem.Text = "RAW Export ON";
            else
                RAWExportToolStripMenuItem.Text = "RAW Export OFF";

            if (settings.TempComp)
                TempCompMenuItem.Text = "Temperature Compensation is ON";
            else
                TempCompMenuItem.Text = "Temperature Compensation is OFF";

            #endregion
        }

        /// <summary>
        /// Takes the checkbox texts and group titles from the settings, falling back to default
        /// names when the file can't be read. Each checkbox keeps its Y and is moved horizontally
        /// relative to the form width.
        /// </summary>
        public void updateBandNames()
        {
            ApplicationSettings settings = new ApplicationSettings();
            if (settings.init_fromFile() != 0) settings.initBandNames_default();

            // Checkboxes sit in two columns measured from the right edge: 177 px for the first, 94
            // px for the second. A form 1280 px wide puts them at X 1103 and 1186, the positions
            // set in InitializeComponent.
            int labelLoc1 = 177;
            int labelLoc2 = 94;

            checkBox_ch0.Text = settings.channelnames[0]; checkBox_ch0.Location = new Point(this.Width - labelLoc1, checkBox_ch0.Location.Y);
            checkBox_ch1.Text = settings.channelnames[1]; checkBox_ch1.Location = new Point(this.Width - labelLoc1, checkBox_ch1.Location.Y);
            // Indices 2, 5, 7, 10 and 13 go to the second column; all others to the first.
            checkBox_ch2.Text = settings.channelnames[2]; checkBox_ch2.Location = new Point(this.Width - labelLoc2, checkBox_ch2.Location.Y);
            checkBox_ch3.Text = settings.channelnames[3]; checkBox_ch3.Location = new Point(this.Width - labelLoc1, checkBox_ch3.Location.Y);
            checkBox_ch4.Text = settings.channelnames[4]; checkBox_ch4.Location = new Point(this.Width - labelLoc1, checkBox_ch4.Location.Y);
            checkBox_ch5.Text = settings.channelnames[5]; checkBox_ch5.Location = new Point(this.Width - labelLoc2, checkBox_ch5.Location.Y);
            checkBox_ch6.Text = settings.channelnames[6]; checkBox_ch6.Location = new Point(this.Width - labelLoc1, checkBox_ch6.Location.Y);
            checkBox_ch7.Text = settings.channelnames[7]; checkBox_ch7.Location = new Point(this.Width - labelLoc2, checkBox_ch7.Location.Y);
            checkBox_ch8.Text = settings.channelnames[8]; checkBox_ch8.Location = new Point(this.Width - labelLoc1, checkBox_ch8.Location.Y);
            checkBox_ch9.Text = settings.channelnames[9]; checkBox_ch9.Location = new Point(this.Width - labelLoc1, checkBox_ch9.Location.Y);
            checkBox_ch10.Text = settings.channelnames[10]; checkBox_ch10.Location = new Point(this.Width - labelLoc2, checkBox_ch10.Location.Y);
            checkBox_ch11.Text = settings.channelnames[11]; checkBox_ch11.Location = new Point(this.Width - labelLoc1, checkBox_ch11.Location.Y);
            checkBox_ch12.Text = settings.channelnames[12]; checkBox_ch12.Location = new Point(this.Width - labelLoc1, checkBox_ch12.Location.Y);
            checkBox_ch13.Text = settings.channelnames[13]; checkBox_ch13.Location = new Point(this.Width - labelLoc2, checkBox_ch13.Location.Y);
            checkBox_ch14.Text = settings.channelnames[14]; checkBox_ch14.Location = new Point(this.Width - labelLoc1, checkBox_ch14.Location.Y);
            checkBox_ch15.Text = settings.channelnames[15]; checkBox_ch15.Location = new Point(this.Width - labelLoc1, checkBox_ch15.Location.Y);
            checkBox_ch16.Text = settings.channelnames[16]; checkBox_ch16.Location = new Point(this.Width - labelLoc1, checkBox_ch16.Location.Y);
            checkBox_ch17.Text = settings.channelnames[17]; checkBox_ch17.Location = new Point(this.Width - labelLoc1, checkBox_ch17.Location.Y);

            // Five group titles shown above the channel pairs.
            label_channeltitle0.Text = settings.channeltitles[0];
            label_channeltitle1.Text = settings.channeltitles[1];
            label_channeltitle2.Text = settings.channeltitles[2];
            label_channeltitle3.Text = settings.channeltitles[3];
            label_channeltitle4.Text = settings.channeltitles[4];

        }

        /// <summary>
        /// Gives each of the 18 colour swatches and each chart series the colour with the same
        /// index from the settings, using default colours when the file can't be read.
        /// </summary>
        public void updateColors()
        {
            ApplicationSettings settings = new ApplicationSettings();
            if (settings.init_fromFile() != 0) settings.initColors_default();

            bgcolor0.BackColor = settings.getColor(0);
            bgcolor1.BackColor = settings.getColor(1);
            bgcolor2.BackColor = settings.getColor(2);
            bgcolor3.BackColor = settings.getColor(3);
            bgcolor4.BackColor = settings.getColor(4);
            bgcolor5.BackColor = settings.getColor(5);
            bgcolor6.BackColor = settings.getColor(6);
            bgcolor7.BackColor = settings.getColor(7);
            bgcolor8.BackColor = settings.getColor(8);
            bgcolor9.BackColor = settings.getColor(9);
            bgcolor10.BackColor = settings.getColor(10);
            bgcolor11.BackColor = settings.getColor(11);
            bgcolor12.BackColor = settings.getColor(12);
            bgcolor13.BackColor = settings.getColor(13);
            bgcolor14.BackColor = settings.getColor(14);
            bgcolor15.BackColor = settings.getColor(15);
            bgcolor16.BackColor = settings.getColor(16);
            bgcolor17.BackColor = settings.getColor(17);

            // Series get colours by position, which lines up with the swatches while the chart
            // holds the channel series in order followed by the marker series, as draw_plot builds
            // them.
            for (int i = 0; i < MyPlot.Series.Count; ++i)
            {
                MyPlot.Series[i].Color = settings.getColor(i);
            }

        }

        /// <summary>
        /// Asks the meter for its block count and shows it as a sample count; each block holds 6
        /// samples, so 259 blocks show as 1554 samples. With no meter connected getAmountOfBlocks
        /// returns 0.
        /// </summary>
        private void DisplayMemoryInfo()
        {
            #region display information
            int noOfBlocks = getAmountOfBlocks();

            // calculate nof samples from blocks
            int noOfSamples = noOfBlocks * 6;

            StatusLabel.Text = noOfSamples.ToString() + " Samples in memory";
            #endregion

            MainInfoLabel.Text = "";
        }

        /// <summary>
        /// Starts DownloadProcess on a worker thread and turns the ExpoM button into a Cancel
        /// button. Progress and the final status reach MainInfoLabel through UpdateTextBox.
        /// </summary>
        private void DownloadFromExpoM()
        {
            // UpdateTextBox checks InvokeRequired, so this delegate can be called from the worker
            // thread.
            ObjectDelegate updateDelegate_string = new ObjectDelegate(UpdateTextBox);
            // A meter that stops sending makes a read time out: the download then ends as failed.
            Thread downloadThreadObject = new Thread(delegate(object obj)
            {
                try { DownloadProcess(obj); }
                catch (TimeoutException)
                {
                    // The button belongs to the UI thread, so its text is reset through Invoke.
                    Invoke(new MethodInvoker(delegate { ExpoMButton.Text = "ExpoM"; }));
                    ExpoM_busy = false;
                    updateDelegate_string("Download failed");
                }
            });
            ExpoMButton.Text = "Cancel";
            // The button now reads Cancel. Pressing it goes through
            // toolStripConnectionButton_Click, which clears this flag to stop the loop. Both are
            // set before the thread starts, which clears the flag again when it is done.
            ExpoM_busy = true;
            // The delegate travels as the thread's start argument and is cast back in
            // DownloadProcess.
            downloadThreadObject.Start(updateDelegate_string);
        }

        /// <summary>
        /// Runs on the worker thread. Sends 'r', asks for the block count, then loops: request one
        /// block with 'b', parse its 6 sample frames into data, and calibrate each sample unless
        /// RawOnly is set. A cleared ExpoM_busy ends the loop before the next block and redraws
        /// what was read; a read that times out throws TimeoutException, which the caller catches.
        /// </summary>
        public void DownloadProcess(object obj)
        {
            // start download
            ObjectDelegate updateDelegate_string = (ObjectDelegate)obj;
            // draw_plot marshals itself onto the UI thread, so this delegate can be called here.
            ObjectDelegate drawPlotDelegate = new ObjectDelegate(draw_plot);

            putSerialByte('r'); // preamble byte

            // getAmountOfBlocks discards input before and after its reply, so stray bytes do not
            // shift the count.
            int noOfBlocks = getAmountOfBlocks();
            // Kept for the percentage while noOfBlocks counts down to 0.
            int noOfBlocksStart = noOfBlocks;
            updateDelegate_string("0% done (" + (noOfBlocks*6).ToString() + " samples left)" );

            int samplesRecorded = 0;
            int temp;
            // Temperature compensation defaults to on and follows the settings only when the file
            // loads.
            bool CompTemp = true;
            ApplicationSettings AppSettings = new ApplicationSettings();

            if (AppSettings.init_fromFile() == 0)
                CompTemp = AppSettings.TempComp;

            // A new object, so after a cancel data holds only the samples read so far.
            data = new ExpomMeasurementData();
            data.isFromFile = false;
            data.deviceID = ExpomConnected;

            // A count of 0 skips the loop and goes straight to 'Download complete' with no
            // samples.
            while (noOfBlocks > 0)
            {
                if (!ExpoM_busy) //stop if cancel button has been pressed...
                {
                    Invoke(new MethodInvoker(delegate { ExpoMButton.Text = "ExpoM"; }));
                    updateDelegate_string("Download stopped");
                    // The redraw starts on another thread and draw_plot then invokes itself onto
                    // the UI thread. ExpoM_busy is already false here, since that is what ended
                    // the loop.
                    Thread downloadThreadObject = new Thread(new ParameterizedThreadStart(draw_plot));
                    downloadThreadObject.Start(drawPlotDelegate);
                    return;
                }

                // Drops leftover bytes so the next read starts with the reply to this request.
                _serialPort.DiscardInBuffer();
                putSerialByte('b');	// request block of 6 samples

                // Each 'b' request is parsed as exactly 6 sample frames.
                int samplesInBlock = 6;
                while (samplesInBlock > 0)
                {
                    #region read 1 sample (1/6 block) at a time

                    // The sample is added and counted before its bytes are read, so a timeout
                    // mid-frame leaves a partly filled last sample in data.
                    data.samples.Add(new measurementSample());
                    ++data.NofSamples;

                    // Starts at -1 because the first 16-bit word after the temperature is the
                    // sequence number and the next 16 are raw channel values 0 to 15. The loop
                    // below this line skips input up to the frame's 0x53 marker byte.
                    int index = -1;

                    while (_serialPort.ReadByte() != 0x53);

                    // read temperature
                    data.samples[samplesRecorded].temperature = _serialPort.ReadByte();
                    // A byte of 100 gives 100 / 2.5 - 30 = 10; the byte range 0..255 maps to
                    // -30..72.
                    data.samples[samplesRecorded].temperature = data.samples[samplesRecorded].temperature / 2.5 - 30;
                  
                    while (index < 16)
                    {
                        // Low byte first: bytes 0x10 then 0x02 give 16 + 2 * 256 = 528.
                        temp = _serialPort.ReadByte() + 256 * _serialPort.ReadByte();

                        if (index == -1)
                            data.samples[samplesRecorded].sequenceNumber = temp;
                        else
                            data.samples[samplesRecorded].sample_RawValues[index] = temp;

                        // The loop ends after index 15, that is after 17 words.
                        ++index;
                    }

                    // One status byte: 0x2D leaves ODwarning blank, any other value sets it to
                    // '!'.
                    temp = _serialPort.ReadByte(); if (temp!=(0x2D)) data.samples[samplesRecorded].ODwarning = '!'; else data.samples[samplesRecorded].ODwarning = ' ';

                    // measurement time
                    int day = _serialPort.ReadByte(); day = (day & 0x0F) + 10 * ((day & 0x30) >> 4); // day
                    // Date and time bytes are binary-coded decimal: the low nibble is units and
                    // the masked upper bits are tens. Day byte 0x27 gives 7 + 10 * 2 = 27; month
                    // byte 0x12 gives 12; year byte 0x15 gives 2015.
                    int month = _serialPort.ReadByte(); month = (month & 0x0F) + 10 * ((month & 0x10) >> 4); // month
                    int year = _serialPort.ReadByte(); year = 2000 + ((year & 0x0F) + 10 * ((year & 0xF0) >> 4)); // year

                    // Hour tens use bits 0x30 (0 to 3), minute and second tens use 0x70 (0 to 7),
                    // so a value such as 79 can be decoded and is then caught by the range check
                    // below.
                    int hours = _serialPort.ReadByte(); hours = (hours & 0x0F) + 10 * ((hours & 0x30) >> 4);
                    int minutes = _serialPort.ReadByte(); minutes = (minutes & 0x0F) + 10 * ((minutes & 0x70) >> 4);
                    int secs = _serialPort.ReadByte(); secs = (secs & 0x0F) + 10 * ((secs & 0x70) >> 4);

                    // If a decoded field is out of the checked ranges (the day beyond its month's
                    // length), or the year is before 2010, the timestamp is set to 1 Jan 2000. This
                    // stops one corrupt sample from aborting the whole download with a DateTime
                    // constructor exception.
                    if ((year < 2010) || (month > 12) || (month <= 0) || (day <= 0 || day > DateTime.DaysInMonth(year, month)) || (hours > 23) || (minutes > 59) || (secs > 59))
                        data.samples[samplesRecorded].dateTime = new DateTime(2000, 1, 1, 0, 0, 0, new System.Globalization.GregorianCalendar());
                    else
                        data.samples[samplesRecorded].dateTime = new DateTime(year, month, day, hours, minutes, secs, new System.Globalization.GregorianCalendar());

                    // read GPS data
                    data.samples[samplesRecorded].GPS_Fixtype = (char)_serialPort.ReadByte();

                    // GPS fields arrive as fixed-width characters: 10 for latitude, 11 for
                    // longitude, 5 each for altitude, HDOP and speed, 2 for satellite count; the
                    // sample's arrays must be at least that long.
                    for (int j = 0; j < 10; ++j) data.samples[samplesRecorded].GPS_Lat[j] = (char)_serialPort.ReadByte();
                    for (int j = 0; j < 11; ++j) data.samples[samplesRecorded].GPS_Lon[j] = (char)_serialPort.ReadByte();
                    for (int j = 0; j < 5; ++j) data.samples[samplesRecorded].GPS_Alt[j] = (char)_serialPort.ReadByte();
                    for (int j = 0; j < 5; ++j) data.samples[samplesRecorded].GPS_HDOP[j] = (char)_serialPort.ReadByte();
                    for (int j = 0; j < 2; ++j) data.samples[samplesRecorded].GPS_Nsat[j] = (char)_serialPort.ReadByte();
                    for (int j = 0; j < 5; ++j) data.samples[samplesRecorded].GPS_Speed[j] = (char)_serialPort.ReadByte();
                    
                    // Markerflag
                    data.samples[samplesRecorded].MarkerFlag = _serialPort.ReadByte();

                    // Battery SOC
                    data.samples[samplesRecorded].Bat_SOC = _serialPort.ReadByte();

                    --samplesInBlock;

                    // Without calibration the sample keeps only raw values.
                    if (!RawOnly.Checked)
                    {
                        if (CompTemp == true)
                        {
                            // Compensation overwrites sample_RawValues, so anything that later
                            // reads them, such as a RAW save, gets the compensated numbers.
                            data.samples[samplesRecorded].sample_RawValues =  calibrationData.CompensateTemp(data.samples[samplesRecorded].sample_RawValues, data.samples[samplesRecorded].temperature);
                            
                        }

                        // Calibration uses this sample's raw values alone, after any compensation.
                        data.samples[samplesRecorded].sample_CalibratedValues
                            = calibrationData.calibrate(data.samples[samplesRecorded].sample_RawValues);
                    }

                    // samplesRecorded indexes data.samples and moves in step with the Add above.
                    ++samplesRecorded;
                    #endregion
                }

                --noOfBlocks;
                // Integer percent of blocks done: with 10 blocks at start and 7 left, 100 - 700 /
                // 10 = 30, shown as '30% done (42 samples left)'. noOfBlocksStart is at least 1
                // here because the loop ran.
                updateDelegate_string( (100 - 100 * noOfBlocks / noOfBlocksStart).ToString() + "% done (" + (noOfBlocks * 6).ToString() + " samples left)" );
                // Clears anything after the sixth frame before the next request.
                _serialPort.DiscardInBuffer();

                // Redraws the partial plot every 333 blocks (1998 samples). Since the check is on
                // blocks remaining, it also fires when the count reaches 0, which redraws the
                // finished download. This thread waits for the redraw, so the plot never reads a
                // sample that is still being filled.
                if ((noOfBlocks%333) == 0)
                {
                    draw_plot(drawPlotDelegate);
                }
            }

            // The data is ready before the label says so.
            Invoke(new MethodInvoker(delegate { ExpoMButton.Text = "ExpoM"; }));
            // Cleared before the final label update; save and export check only this flag.
            ExpoM_busy = false;
            updateDelegate_string("Download complete");
        }

        /// <summary>
        /// Writes every block from the meter unparsed into a file the user picks. It runs on the
        /// thread that calls it, which from the menu is the UI thread, so the window handles no
        /// other events until it ends.
        /// </summary>
        public void DumpRaw()
        {

            #region error checks
            // check connection
            if (ExpomConnected == 0)
            {
                MessageBox.Show("Please connect to ExpoM");
                return;
            }
            #endregion

            SaveFileDialog sfile = new SaveFileDialog();

            sfile.AddExtension = true;
            sfile.DefaultExt = ".txt";
            sfile.FileName = "dump";

            if (sfile.ShowDialog() == DialogResult.Cancel)
                return;

            #region downloading data


            // The writer wraps the stream from the dialog and is closed in the finally block on
            // both success and timeout.
            BinaryWriter writer = new BinaryWriter(sfile.OpenFile());

            // A read that times out ends the dump; the blocks written so far stay in the file.
            try
            {
                // Same start sequence as DownloadProcess: 'r', then the block count.
                putSerialByte('r');

                int noOfBlocks = getAmountOfBlocks();
                int noOfBlocksStart = noOfBlocks;

                byte[] ByteArray = new byte[512];
                int index = 0;

                // Both handshake lines are held low for the dump.
                _serialPort.RtsEnable = false;
                // DiscardNull stays false, its default: Mono's SerialPort throws on any use of it.
                _serialPort.DtrEnable = false;

                while (noOfBlocks > 0)
                {
                    // Each block starts from an empty input buffer.
                    _serialPort.DiscardInBuffer();
                    putSerialByte('b');

                    int progress = noOfBlocksStart - noOfBlocks;

                    // Each block request in the dump yields exactly 512 bytes, which are copied to
                    // the file unparsed. Read takes what has arrived and times out when nothing
                    // comes.
                    index = 0;
                    while (index < 512) index += _serialPort.Read(ByteArray, index, 512 - index);
                    index = 0;
                    while (index < 512)
                    {

                        // Bytes go to the file in arrival order, 512 per block.
                        writer.Write(ByteArray[index]);
                        ++index;
                    }

                    --noOfBlocks;

                    // The label is set from this thread directly.
                    MainInfoLabel.Text = noOfBlocks.ToString() + " data blocks remaining";
                }
            }
            catch (TimeoutException)
            {
                MainInfoLabel.Text = "RAW Dump failed";
                return;
            }
            finally
            {
                writer.Close();
            }

            MainInfoLabel.Text = "RAW Dump complete";
            #endregion
        }

       
        /// <summary>
        /// Sends 'i' and reads the block count as four bytes, lowest first: 3, 1, 0, 0 gives 3 +
        /// 256 = 259. Returns 0 without a request when no meter is connected. The short sleeps give
        /// the meter time to answer; a byte that never comes ends in the port's read timeout.
        /// </summary>
        private int getAmountOfBlocks()
        {
            // check connection
            if (ExpomConnected == 0) {_serialPort.DiscardInBuffer(); return 0;}

            Thread.Sleep(10);
                _serialPort.DiscardInBuffer();

                putSerialByte('i');

                    Thread.Sleep(10);

                    int noOfBlocks = _serialPort.ReadByte(); Thread.Sleep(10);
                    noOfBlocks += _serialPort.ReadByte() * 256; Thread.Sleep(10);
                    noOfBlocks += _serialPort.ReadByte() * 256 * 256; Thread.Sleep(10);
                    noOfBlocks += _serialPort.ReadByte() * 256 * 256 * 256;

                // Discards anything after the four bytes so the caller's next read starts clean.
                _serialPort.DiscardInBuffer();

            return noOfBlocks;
        }

        /// <summary>
        /// Sends one command character as a single byte; when the port is closed the byte is
        /// dropped with no error.
        /// </summary>
        private void putSerialByte(char b)
        {
            if (_serialPort.IsOpen)
            {
                byte[] tempArray = new byte[1];
                // Convert.ToByte throws for characters above 255; the commands used are single
                // ASCII letters.
                tempArray[0] = Convert.ToByte(b);
                _serialPort.Write(tempArray, 0, 1);
            }
        }

        /// <summary>
        /// Returns the UTF-8 bytes of the string.
        /// </summary>
        public static byte[] StrToByteArray(string str)
        {
            System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding();
            return encoding.GetBytes(str);
        }

        //###################
        // FILE menu
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu entry reuses the toolbar button's handler.
            LoadFileButton_Click(sender, e);
        }

        /// <summary>
        /// Loads a RAW file, calibrates it with the connected meter's calibration and shows it. No
        /// temperature compensation is applied on this path.
        /// </summary>
        private void calibrateRAWFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The calibration comes from the connected meter; RawOnly is set when it could not be read.
            if (ExpomConnected == 0 || RawOnly.Checked)
            {
                MessageBox.Show("Please connect to an ExpoM with valid calibration data");
                return;
            }
            ExpomMeasurementData raw = new Load_Save_File().LoadRawFile();
            if (raw.errorcode != 0)
                MessageBox.Show("An error occured reading the file:\nerror code " + raw.errorcode.ToString());
            // Errors and empty files both leave the current data untouched.
            if (raw.errorcode != 0 || raw.isempty)
                return;
            foreach (measurementSample sample in raw.samples)
                sample.sample_CalibratedValues = calibrationData.calibrate(sample.sample_RawValues);
            // Plotting of the new data starts from the unaveraged values.
            checkBox_ave.Checked = false;
            data = raw;
            draw_plot(sender);
        }

        //*****************************************
        // HELP menu
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutForm aboutform = new AboutForm();
            aboutform.ShowDialog();
        }

        //*****************************************
        // EXIT
        private void quitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region internal functions
        /// <summary>
        /// Rebuilds the chart from data: one FastLine series per channel value of the first sample,
        /// then a point series for markers. Callable from any thread; off the UI thread it invokes
        /// itself and waits. Afterwards it checks every channel box, opens the field monitor if
        /// hidden and sets the date pickers to the data's range.
        /// </summary>
        private void draw_plot(object obj)
        {
            #region a lot of GUI stuff
            // thread needs delegating
            if (InvokeRequired)
            {
                ObjectDelegate m_delegate = new ObjectDelegate(draw_plot);
                Invoke(m_delegate, new object[] { obj });
            }
            else
            {
                // Picker limits are widened before the chart changes; initStartStopSettings
                // narrows them to the new data at the end.
                resetStartStopSettings();
                MyPlot.Series.Clear();
                MyPlot.Enabled = true;

                int samplesInSeries;

                // The channel count comes from sample 0, so data must hold at least one sample;
                // raw and calibrated arrays may differ in length.
                if (RawOnly.Checked)
                    samplesInSeries = data.samples[0].sample_RawValues.Length;
                else
                    samplesInSeries = data.samples[0].sample_CalibratedValues.Length;

                // Legend names by channel index; there are 17, which caps the channel count
                // draw_plot can label.
                List<string> channelTitle = new List<string>();
                channelTitle.Add("FM Radio");
                channelTitle.Add("TV");
                channelTitle.Add("LTE800 UL");
                channelTitle.Add("LTE800 DL");
                channelTitle.Add("GSM900 UL");
                channelTitle.Add("GSM900 DL");
                channelTitle.Add("GSM1800 UL");
                channelTitle.Add("GSM1800 DL");
                channelTitle.Add("DECT");
                channelTitle.Add("UMTS UL");
                channelTitle.Add("UMTS DL");
                channelTitle.Add("ISM 2.4");
                channelTitle.Add("LTE2600 UL");
                channelTitle.Add("LTE2600 DL");
                channelTitle.Add("WiMax 3.5");
                channelTitle.Add("ISM 5.8 GHz");
                channelTitle.Add("Total");

                // One extra slot for the marker series at index samplesInSeries.
                Series[] TSseries = new Series[samplesInSeries+1];

                ApplicationSettings AppSettings = new ApplicationSettings();
                if (AppSettings.init_fromFile() != 0)
                    AppSettings.initColors_default();


                // put data into timeseries objects
                for (int i = 0; i < samplesInSeries; ++i)
                {
                    // IsXValueIndexed plots points by their order, 1, 2, 3 and so on, not by time,
                    // so gaps in the recording do not show and the mouse and zoom code can treat X
                    // as a sample position.
                    TSseries[i] = new Series
                   {
                        Name = "Series " + i,
                        Color = AppSettings.getColor(i),
                        IsVisibleInLegend = true,
                        LegendText = channelTitle[i],
                        IsXValueIndexed = true,
                        ChartType = SeriesChartType.FastLine
                   };

                   MyPlot.Series.Add(TSseries[i]);
                }
                #endregion

                #region marker series
                    // The marker series starts disabled; checkBox_ch17 switches it.
                    int m = samplesInSeries;
                    TSseries[m] = new Series
                   {
                        Name = "Marker Series",
                        Color = AppSettings.getColor(m),
                        IsVisibleInLegend = true,
                        LegendText = "Markers",
                        IsXValueIndexed = true,
                        ChartType = SeriesChartType.Point,
                        MarkerSize = 10,
                        Enabled = false
                   };
                    MyPlot.Series.Add(TSseries[m]);
                #endregion

                // Each sample adds one point to every channel series and one to the marker series,
                // keeping point i of each series on sample i.
                for (int i = 0; i < data.NofSamples; ++i)
                {
                    DateTime dt = data.samples[i].dateTime;

                    for (int j = 0; j < samplesInSeries; ++j)
                    {

                        // RawOnly wins over the average checkbox; the average is read from
                        // sample_CalibratedValues_movAve, which computeMovAvg fills.
                        if (RawOnly.Checked)
                            MyPlot.Series[j].Points.AddXY(dt, data.samples[i].sample_RawValues[j]);
                        else if (checkBox_ave.Checked)
                            MyPlot.Series[j].Points.AddXY(dt, data.samples[i].sample_CalibratedValues_movAve[j]);
                        else
                            MyPlot.Series[j].Points.AddXY(dt, data.samples[i].sample_CalibratedValues[j]);
                    }

                    // Markers sit 0.01 above the last calibrated channel; samples without a marker
                    // flag get an empty point, so nothing is drawn there but the point indices
                    // stay aligned.
                    MyPlot.Series[samplesInSeries].Points.AddXY(dt, data.samples[i].sample_CalibratedValues[samplesInSeries - 1] + 0.01);

                    if (data.samples[i].MarkerFlag == 0)
                        MyPlot.Series[samplesInSeries].Points[i].IsEmpty = true;
                }

                #region Axis Formatting
                MyPlot.Focus();
                MyPlot.ChartAreas[0].AxisX.LabelStyle.Format = "dd/MM/yyyy HH:mm:ss";
                MyPlot.ChartAreas[0].AxisX.LabelStyle.Font = new System.Drawing.Font("Arial", 10F);
                MyPlot.ChartAreas[0].AxisX.ScaleView.ZoomReset();

                // Checking the boxes fires their handlers, which enable each series and its field
                // monitor labels.
                checkboxes_enable(1);
                // FieldMonButton_Click toggles, so it is called only while the monitor is hidden.
                if (!FieldstrengthMonitor.Visible) FieldMonButton_Click(new object(), new System.EventArgs());
                #endregion

                initStartStopSettings();
                updateDatePickers();
            }
        }

        /// <summary>
        /// Shows the given string in MainInfoLabel, invoking itself on the UI thread when called
        /// from elsewhere.
        /// </summary>
        private void UpdateTextBox(object obj)
        {
            // thread needs delegating
            if (InvokeRequired)
            {
                ObjectDelegate m_delegate = new ObjectDelegate(UpdateTextBox);
                Invoke(m_delegate, new object[] { obj });
            }
            else
            {
                MainInfoLabel.Text = (string)obj;
            }
        }
        #endregion

        #region GUI functions
        /// <summary>
        /// Turns the mouse X into a chart X value, moves the cursor line there, feeds the field
        /// monitor with the values at the nearest sample, and pans the view while the left button
        /// is held.
        /// </summary>
        private void MyPlot_MouseMove(object sender, MouseEventArgs e)
        {

            double X_minimum = MyPlot.ChartAreas[0].AxisX.ScaleView.ViewMinimum;
            double X_maximum = MyPlot.ChartAreas[0].AxisX.ScaleView.ViewMaximum;
            double X_offset = MyPlot.Width * 0.1;
            // Maps pixels to axis units using the inner plot area set in InitializeComponent,
            // which starts at 10% of the chart width and spans 84%. With a 1000 px chart, view
            // 0..600 and Position.X 0, e.X = 520 gives 600 * (520 - 100) / 840 = 300.
            double X_mouse = X_minimum + ((X_maximum - X_minimum) * (e.X - X_offset - MyPlot.ChartAreas[0].Position.X * 0.84) / (MyPlot.Width * 0.84));

            // update cursor location
            MyPlot.ChartAreas[0].CursorX.SetCursorPosition(X_mouse);

            // update fieldstrength monitor
            if (FieldstrengthMonitor.OK && MyPlot.Series.Count > 1)
            {
                // Points are indexed from 1, so X_mouse from 1 to count + 0.5 rounds to a point,
                // and round(X_mouse) - 1 is the sample index: 300.4 reads sample 299.
                if (X_mouse < (MyPlot.Series[0].Points.Count + 0.5) && X_mouse >= 1)
                {
                    // Copies as many series values as the monitor has slots, starting from series
                    // 0.
                    for (int fs = 0; fs < FieldstrengthMonitor.fieldstrengths.Length; ++fs)
                        FieldstrengthMonitor.fieldstrengths[fs] = MyPlot.Series[fs].Points[((int)Math.Round(X_mouse)) - 1].YValues[0];
                    
                    FieldstrengthMonitor.timestamp = data.samples[((int)Math.Round(X_mouse)) - 1].dateTime;

                    #region GPS values
                    // Fix type characters '1' and '2' give GPS quality 2; anything else gives 0.
                    if (data.samples[((int)Math.Round(X_mouse)) - 1].GPS_Fixtype == '1' || data.samples[((int)Math.Round(X_mouse)) - 1].GPS_Fixtype == '2')
                        FieldstrengthMonitor.GPSquality = 2; else FieldstrengthMonitor.GPSquality = 0;

                    #endregion
                    FieldstrengthMonitor.updateValues();
                    MyPlot.Focus();
                }
            }

            // Pan
            if (e.Button == MouseButtons.Left)
            {
                // Dragging left makes the sum positive, which moves the view towards later
                // samples.
                dx_px += xold - e.X;
                // Same pixel-to-axis scale as above: 84 px on a 1000 px chart with a 600-wide view
                // is 60 units.
                double dx = (X_maximum - X_minimum) * dx_px / (MyPlot.Width * 0.84);

                // Moves are applied only in steps of more than 10 px, so small jitters do not pan.
                if (Math.Abs(dx_px) > 10)
                {
                    // No pan past the start or past the axis maximum; the collected pixels are
                    // dropped either way.
                    if (MyPlot.ChartAreas[0].AxisX.ScaleView.ViewMinimum <= 0 && dx < 0) { }
                    else if (MyPlot.ChartAreas[0].AxisX.ScaleView.ViewMaximum >= MyPlot.ChartAreas[0].AxisX.Maximum && dx > 0) { }
                    else
                    {
                        MyPlot.ChartAreas[0].AxisX.ScaleView.Position += dx;
                        updateDatePickers();
                    }
                    dx_px = 0;
                }
            }

            // Stored on every move, with or without a button, so a new drag starts from the
            // current position.
            xold = e.X;
        }

        /// <summary>
        /// Zooms the X view around the mouse. The step is 0.2% of the visible width per wheel unit,
        /// at least 1, and is split between the two sides in proportion to the mouse position.
        /// </summary>
        private void MyPlot_MouseWheel(object sender, MouseEventArgs e)
        {
            if ((data != null) && (MyPlot.Series != null))
            {
                int view_min = (int)Math.Round(MyPlot.ChartAreas[0].AxisX.ScaleView.ViewMinimum);
                int view_max = (int)Math.Round(MyPlot.ChartAreas[0].AxisX.ScaleView.ViewMaximum);
                double X_minimum = MyPlot.ChartAreas[0].AxisX.Minimum;
                double X_maximum = MyPlot.ChartAreas[0].AxisX.Maximum;

                // With view 0..1000 and one notch (Delta 120): 0.002 * 120 * 1000 = 240; negative
                // when zooming out.
                int scale_factor = (int)(0.002 * e.Delta * (view_max - view_min));

                if (Math.Abs(scale_factor) < 1)
                    scale_factor = Math.Sign(e.Delta);

                double X_offset = MyPlot.Width * 0.1;
                double X_mouse = view_min + ((view_max - view_min) * (e.X - X_offset - MyPlot.ChartAreas[0].Position.X * 0.84) / (MyPlot.Width * 0.84));

                // Zooming in stops once 100 or fewer samples are visible.
                if ((((view_max - view_min) <= 100) && (Math.Sign(scale_factor) > 0))) return;

                // Mouse at 250 in view 0..1000 gives 0.25 and 0.75, so a step of 240 gives a new
                // view of 60..820.
                double leftside_frac = (X_mouse - view_min) / (view_max - view_min);
                double rightside_frac = (view_max - X_mouse) / (view_max - view_min);

                // When one edge would pass the axis limit, the whole change goes to the other
                // side, so the view stays inside the axis.
                if ((view_min + scale_factor * leftside_frac <= X_minimum) && (view_max != X_maximum))
                {
                    leftside_frac = 0;
                    rightside_frac = 1;
                }
                else if ((view_max - scale_factor * rightside_frac >= X_maximum) && (view_min != X_minimum))
                {
                    leftside_frac = 1;
                    rightside_frac = 0;
                }

                MyPlot.ChartAreas[0].AxisX.ScaleView.Zoom(view_min + scale_factor * leftside_frac, view_max - scale_factor * rightside_frac);
                // Hides the scroll bar that Zoom would show.
                MyPlot.ChartAreas[0].AxisX.ScrollBar.Enabled = false;

                updateDatePickers();
            }
        }

        /// <summary>
        /// Zooms Y in by keeping 0 at the bottom and lowering the top to 75%; stops once the top is
        /// 0.01 or less.
        /// </summary>
        private void zoom_in_button_Click(object sender, EventArgs e)
        {
            if ((data != null) && (MyPlot.Series != null))
            {
                double view_max = MyPlot.ChartAreas[0].AxisY.ScaleView.ViewMaximum;

                if (view_max > 0.01)
                {
                    MyPlot.ChartAreas[0].AxisY.ScaleView.Zoom(0, view_max * 0.75);
                    MyPlot.ChartAreas[0].AxisY.ScrollBar.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Raises the Y top by 25%; once that would pass the axis maximum it resets the zoom
        /// instead, and at the maximum it does nothing.
        /// </summary>
        private void zoom_out_button_Click(object sender, EventArgs e)
        {

            if ((data != null) && (MyPlot.Series != null))
            {
                double view_max = MyPlot.ChartAreas[0].AxisY.ScaleView.ViewMaximum;

                if (view_max < MyPlot.ChartAreas[0].AxisY.Maximum)
                {
                    if ((view_max * 1.25) > MyPlot.ChartAreas[0].AxisY.Maximum)
                    {
                        MyPlot.ChartAreas[0].AxisY.ScaleView.ZoomReset();
                        return;
                    }

                    MyPlot.ChartAreas[0].AxisY.ScaleView.Zoom(0, view_max * 1.25);
                    MyPlot.ChartAreas[0].AxisY.ScrollBar.Enabled = false;
                }
            }
        }

        /// <summary>
        /// AutoScale: sets Y to 0 up to the largest calibrated value among enabled channels 0 to 15
        /// in the visible X range, with 0.01 as the floor.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if ((data != null) && (MyPlot.Series != null))
            {
                int view_min = (int)Math.Round(MyPlot.ChartAreas[0].AxisX.ScaleView.ViewMinimum);

                if (view_min < 0)
                    view_min = 0;

                int view_max = (int)Math.Round(MyPlot.ChartAreas[0].AxisX.ScaleView.ViewMaximum);

                double max = 0.01;

                // j runs from the rounded view minimum to view_max - 2 and is used directly as a
                // sample index.
                for (int j = view_min; j < view_max - 1; j++)
                {
                    // Only the first 16 series are scanned, so series 16 and the marker series do
                    // not affect the scale.
                    for (int i = 0; i < 16; ++i)
                    {
                        if ((MyPlot.Series[i].Enabled) && (data.samples[j].sample_CalibratedValues[i] > max))
                        {
                            max = data.samples[j].sample_CalibratedValues[i];
                        }
                    }
                }

                MyPlot.ChartAreas[0].AxisY.ScaleView.Zoom(0, max);
                MyPlot.ChartAreas[0].AxisY.ScrollBar.Enabled = false;

                updateDatePickers();
            }
        }

        /// <summary>
        /// Shows all samples on X and resets Y.
        /// </summary>
        private void ResetViewbutton_Click(object sender, EventArgs e)
        {
            if ((data != null) && (MyPlot.Series != null))
            {
                MyPlot.ChartAreas[0].AxisX.ScaleView.Zoom(0, data.NofSamples);
                MyPlot.ChartAreas[0].AxisY.ScaleView.ZoomReset();

                updateDatePickers();
            }
        }

        /// <summary>
        /// Fills sample_CalibratedValues_movAve for every sample with the RMS over a window
        /// covering 360 seconds. The window length comes from the time between the first two
        /// samples, so the data needs at least two samples and a steady interval.
        /// </summary>
        private void computeMovAvg()
        {
            DateTime dt1 =  data.samples[0].dateTime;
            DateTime dt2 = data.samples[1].dateTime;

            // A 10 s interval gives 360 / 10 = 36 samples.
            int win_Sampl = (int) (360 / (dt2 - dt1).TotalSeconds);

            int nofSamplesBefore, nofSamplesAfter = 0;

            // Odd windows are centred (5 gives 2 before and 2 after); even ones take one more
            // after (36 gives 17 before and 18 after), so both sides plus the sample total
            // win_Sampl.
            if ((win_Sampl % 2) == 1)
            {
                nofSamplesBefore = nofSamplesAfter = (int)Math.Floor(win_Sampl / 2d);
            }

            else
            {
                nofSamplesBefore = win_Sampl /2 - 1;
                nofSamplesAfter = win_Sampl / 2;
            }

            for (int i = 0; i < data.NofSamples; ++i)
            {
                // Near the ends the window is cut at the first or last sample, so edge averages
                // use fewer samples.
                if (i - nofSamplesBefore < 0)
                {
                    data.samples[i].sample_CalibratedValues_movAve = get_Average(0, i + nofSamplesAfter);
                }

                else if ((i + nofSamplesAfter) > (data.NofSamples - 1))
                {
                    data.samples[i].sample_CalibratedValues_movAve = get_Average(i - nofSamplesBefore, data.NofSamples - 1);
                }

                else
                {
                    data.samples[i].sample_CalibratedValues_movAve = get_Average(i - nofSamplesBefore, i + nofSamplesAfter);
                }
            }
        }

        /// <summary>
        /// Returns, per channel, the root mean square of the calibrated values from startSample to
        /// endSample inclusive: 3 and 4 give sqrt((9 + 16) / 2) ≈ 3.54. The channel count is the
        /// length of sample 0's movAve array, which must already exist.
        /// </summary>
        private double[] get_Average(int startSample, int endSample)
        {
            int numSamples = data.samples[0].sample_CalibratedValues_movAve.Length;
            double[] average = new double[numSamples];

            for (int i = startSample; i <= endSample; ++i)
            {
                for (int j = 0; j < numSamples; ++j)
                {
                    average[j] = average[j] + Math.Pow(data.samples[i].sample_CalibratedValues[j], 2);
                }
            }

            for (int j = 0; j < numSamples; ++j)
                average[j] = Math.Sqrt(average[j] / (endSample - startSample + 1));
            
            return average;
        }
        
        #endregion

        #region checkbox events
        /// <summary>
        /// Each channel box switches its chart series and the matching value and unit labels in the
        /// field monitor; boxes 0 to 16 follow this pattern with their own index.
        /// </summary>
        private void checkBox_ch0_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_ch0.Checked)
            {
                MyPlot.Series[0].Enabled = true;
                FieldstrengthMonitor.FS_0.Visible = true;
                FieldstrengthMonitor.VMlabel0.Visible = true;
            }
            else
            {
                MyPlot.Series[0].Enabled = false;
                FieldstrengthMonitor.FS_0.Visible = false;
                FieldstrengthMonitor.VMlabel0.Visible = false;
            }

            // Gives focus back to the chart so arrow keys reach MainWindow_KeyDown, which is
            // hooked to the chart's PreviewKeyDown.
            MyPlot.Focus();
        }

        private void checkBox_ch1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_ch1.Checked)
            {
                MyPlot.Series[1].Enabled = true;
                FieldstrengthMonitor.FS_1.Visible = true;
                FieldstrengthMonitor.VMlabel1.Visible = true;
            }
            else
            {
                MyPlot.Series[1].Enabled = false;
                FieldstrengthMonitor.FS_1.Visible = false;
                FieldstrengthMonitor.VMlabel1.Visible = false;
            }

            MyPlot.Focus();
        }

        private void checkBox_ch2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_ch2.Checked)
            {
                MyPlot.Series[2].Enabled = true;
                FieldstrengthMonitor.FS_2.Visible = true;
                FieldstrengthMonitor.VMlabel2.Visible = true;
            }
            else
            {
                MyPlot.Series[2].Enabled = false;
                FieldstrengthMonitor.FS_2.Visible = false;
                FieldstrengthMonitor.VMlabel2.Visible = false;
            }

            MyPlot.Focus();
        }

        private void checkBox_ch3_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_ch3.Checked)
            {
                MyPlot.Series[3].Enabled = true;
                FieldstrengthMonitor.FS_3.Visible = true;
                FieldstrengthMonitor.VMlabel3.Visible = true;
            }
            else
            {
                MyPlot.Series[3].Enabled = false;
                FieldstrengthMonitor.FS_3.Visible = false;
                FieldstrengthMonitor.VMlabel3.Visible = false;
            }

            MyPlot.Focus();
        }

        private void checkBox_ch4_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_ch4.Checked)
            {
                MyPlot.Series[4].Enabled = true;
                FieldstrengthMonitor.FS_4.Visible = true;
                FieldstrengthMonitor.VMlabel4.Visible = true;
            }
            else
            {
                MyPlot.Series[4].Enabled = false;
                FieldstrengthMonitor.FS_4.Visible = false;
                FieldstrengthMonitor.VMlabel4.Visible = false;
            }

            MyPlot.Focus();
        }

        private void checkBox_ch5_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_ch5.Checked)
            {
                MyPlot.Series[5].Enabled = true;
                FieldstrengthMonitor.FS_5.Visible = true;
                FieldstrengthMonitor.VMlabel5.Visible = true;
            }
            else
            {
                MyPlot.Series[5].Enabled = false;
                FieldstrengthMonitor.FS_5.Visible = false;
                FieldstrengthMonitor.VMlabel5.Visible = false;
            }

            MyPlot.Focus();
        }

        private void checkBox_ch6_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_ch6.Checked)
            {
                MyPlot.Series[6].Enabled = true;
                FieldstrengthMonitor.FS_6.Visible = true;
                FieldstrengthMonitor.VMlabel6.Visible = true;
            }
            else
            {
                MyPlot.Series[6].Enabled = false;
                FieldstrengthMonitor.FS_6.Visible = false;
                FieldstrengthMonitor.VMlabel6.Visible = false;
            }

            MyPlot.Focus();
        }

        private void checkBox_ch7_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_ch7.Checked)
            {
                MyPlot.Series[7].Enabled = true;
                FieldstrengthMonitor.FS_7.Visible = true;
                FieldstrengthMonitor.VMlabel7.Visible = true;
            }
            else
            {
                MyPlot.Series[7].Enabled = false;
                FieldstrengthMonitor.FS_7.Visible = false;
                FieldstrengthMonitor.VMlabel7.Visible = false;
            }

            MyPlot.Focus();
        }

        private void checkBox_ch8_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_ch8.Checked)
            {
                MyPlot.Series[8].Enabled = true;
                FieldstrengthMonitor.FS_8.Visible = true;
                FieldstrengthMonitor.VMlabel8.Visible = true;
            }
            else
            {
                MyPlot.Series[8].Enabled = false;
                FieldstrengthMonitor.FS_8.Visible = false;
                FieldstrengthMonitor.VMlabel8.Visible = false;
            }

            MyPlot.Focus();
        }

        private void checkBox_ch9_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_ch9.Checked)
            {
                MyPlot.Series[9].Enabled = true;
                FieldstrengthMonitor.FS_9.Visible = true;
                FieldstrengthMonitor.VMlabel9.Visible = true;
            }
            else
            {
                MyPlot.Series[9].Enabled = false;
                FieldstrengthMonitor.FS_9.Visible = false;
                FieldstrengthMonitor.VMlabel9.Visible = false;
            }

            MyPlot.Focus();
        }

        private void checkBox_ch10_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_ch10.Checked)
            {
                MyPlot.Series[10].Enabled = true;
                FieldstrengthMonitor.FS_10.Visible = true;
                FieldstrengthMonitor.VMlabel10.Visible = true;
            }
            else
            {
                MyPlot.Series[10].Enabled = false;
                FieldstrengthMonitor.FS_10.Visible = false;
                FieldstrengthMonitor.VMlabel10.Visible = false;
            }

            MyPlot.Focus();
        }

        private void checkBox_ch11_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_ch11.Checked)
            {
                MyPlot.Series[11].Enabled = true;
                FieldstrengthMonitor.FS_11.Visible = true;
                FieldstrengthMonitor.VMlabel11.Visible = true;
            }
            else
            {
                MyPlot.Series[11].Enabled = false;
                FieldstrengthMonitor.FS_11.Visible = false;
                FieldstrengthMonitor.VMlabel11.Visible = false;
            }

            MyPlot.Focus();
        }

        private void checkBox_ch12_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_ch12.Checked)
            {
                MyPlot.Series[12].Enabled = true;
                FieldstrengthMonitor.FS_12.Visible = true;
                FieldstrengthMonitor.VMlabel12.Visible = true;
            }
            else
            {
                MyPlot.Series[12].Enabled = false;
                FieldstrengthMonitor.FS_12.Visible = false;
                FieldstrengthMonitor.VMlabel12.Visible = false;
            }

            MyPlot.Focus();
        }

        private void checkBox_ch13_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_ch13.Checked)
            {
                MyPlot.Series[13].Enabled = true;
                FieldstrengthMonitor.FS_13.Visible = true;
                FieldstrengthMonitor.VMlabel13.Visible = true;
            }
            else
            {
                MyPlot.Series[13].Enabled = false;
                FieldstrengthMonitor.FS_13.Visible = false;
                FieldstrengthMonitor.VMlabel13.Visible = false;
            }

            MyPlot.Focus();
        }

        private void checkBox_ch14_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_ch14.Checked)
            {
                MyPlot.Series[14].Enabled = true;
                FieldstrengthMonitor.FS_14.Visible = true;
                FieldstrengthMonitor.VMlabel14.Visible = true;
            }
            else
            {
                MyPlot.Series[14].Enabled = false;
                FieldstrengthMonitor.FS_14.Visible = false;
                FieldstrengthMonitor.VMlabel14.Visible = false;
            }

            MyPlot.Focus();
        }

        private void checkBox_ch15_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_ch15.Checked)
            {
                MyPlot.Series[15].Enabled = true;
                FieldstrengthMonitor.FS_15.Visible = true;
                FieldstrengthMonitor.VMlabel15.Visible = true;
            }
            else
            {
                MyPlot.Series[15].Enabled = false;
                FieldstrengthMonitor.FS_15.Visible = false;
                FieldstrengthMonitor.VMlabel15.Visible = false;
            }

            MyPlot.Focus();
        }

        /// <summary>
        /// Series 16 is the last channel series, named Total in draw_plot's legend list.
        /// </summary>
        private void checkBox_ch16_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_ch16.Checked)
            {
                MyPlot.Series[16].Enabled = true;
                FieldstrengthMonitor.FS_16.Visible = true;
                FieldstrengthMonitor.VMlabel16.Visible = true;
            }
            else
            {
                MyPlot.Series[16].Enabled = false;
                FieldstrengthMonitor.FS_16.Visible = false;
                FieldstrengthMonitor.VMlabel16.Visible = false;
            }

            MyPlot.Focus();
        }

        /// <summary>
        /// Index 17 is the series after the channel series; it has no field monitor labels. Its box
        /// starts unchecked after each plot, so markers stay hidden until the user turns them on.
        /// </summary>
        private void checkBox_ch17_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_ch17.Checked)
            {
                MyPlot.Series[17].Enabled = true;
            }
            else
            {
                MyPlot.Series[17].Enabled = false;
            }

            MyPlot.Focus();
        }

        /// <summary>
        /// Sets boxes 0 to 16 together, each firing its own handler. Clearing also clears the
        /// marker box; setting leaves it as it is.
        /// </summary>
        private void checkBox_ch_all_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_ch_all.Checked)
            {
                checkBox_ch0.Checked = true;
                checkBox_ch1.Checked = true;
                checkBox_ch2.Checked = true;
                checkBox_ch3.Checked = true;
                checkBox_ch4.Checked = true;
                checkBox_ch5.Checked = true;
                checkBox_ch6.Checked = true;
                checkBox_ch7.Checked = true;
                checkBox_ch8.Checked = true;
                checkBox_ch9.Checked = true;
                checkBox_ch10.Checked = true;
                checkBox_ch11.Checked = true;
                checkBox_ch12.Checked = true;
                checkBox_ch13.Checked = true;
                checkBox_ch14.Checked = true;
                checkBox_ch15.Checked = true;
                checkBox_ch16.Checked = true;
            }
            else
            {
                checkBox_ch0.Checked = false;
                checkBox_ch1.Checked = false;
                checkBox_ch2.Checked = false;
                checkBox_ch3.Checked = false;
                checkBox_ch4.Checked = false;
                checkBox_ch5.Checked = false;
                checkBox_ch6.Checked = false;
                checkBox_ch7.Checked = false;
                checkBox_ch8.Checked = false;
                checkBox_ch9.Checked = false;
                checkBox_ch10.Checked = false;
                checkBox_ch11.Checked = false;
                checkBox_ch12.Checked = false;
                checkBox_ch13.Checked = false;
                checkBox_ch14.Checked = false;
                checkBox_ch15.Checked = false;
                checkBox_ch16.Checked = false;
                checkBox_ch17.Checked = false;
            }

        }

        /// <summary>
        /// Only 1 has an effect: every channel box is checked and enabled, the marker box enabled
        /// but unchecked, and the all-channels and average boxes enabled. All these boxes start
        /// disabled in InitializeComponent.
        /// </summary>
        private void checkboxes_enable(int enable)
        {
            if (enable == 1)
            {
                checkBox_ch0.Checked = true;
                checkBox_ch0.Enabled = true;
                checkBox_ch1.Checked = true;
                checkBox_ch1.Enabled = true;
                checkBox_ch2.Checked = true;
                checkBox_ch2.Enabled = true;
                checkBox_ch3.Checked = true;
                checkBox_ch3.Enabled = true;
                checkBox_ch4.Checked = true;
                checkBox_ch4.Enabled = true;
                checkBox_ch5.Checked = true;
                checkBox_ch5.Enabled = true;
                checkBox_ch6.Checked = true;
                checkBox_ch6.Enabled = true;
                checkBox_ch7.Checked = true;
                checkBox_ch7.Enabled = true;
                checkBox_ch8.Checked = true;
                checkBox_ch8.Enabled = true;
                checkBox_ch9.Checked = true;
                checkBox_ch9.Enabled = true;
                checkBox_ch10.Checked = true;
                checkBox_ch10.Enabled = true;
                checkBox_ch11.Checked = true;
                checkBox_ch11.Enabled = true;
                checkBox_ch12.Checked = true;
                checkBox_ch12.Enabled = true;
                checkBox_ch13.Checked = true;
                checkBox_ch13.Enabled = true;
                checkBox_ch14.Checked = true;
                checkBox_ch14.Enabled = true;
                checkBox_ch15.Checked = true;
                checkBox_ch15.Enabled = true;
                checkBox_ch16.Checked = true;
                checkBox_ch16.Enabled = true;
                checkBox_ch17.Checked = false;
                checkBox_ch17.Enabled = true;


                checkBox_ch_all.Checked = true;
                checkBox_ch_all.Enabled = true;
                checkBox_ave.Enabled = true;
            }

        }
        

        /// <summary>
        /// Shows or hides the 6-minute RMS average by redrawing. The average is computed once per
        /// data set on first use; a zero first value for sample 0 is read as not yet computed.
        /// </summary>
        private void checkBox_ave_CheckedChanged(object sender, EventArgs e)
        {
            // mov avg
            if (data == null)
                checkBox_ave.Checked = false;

            else
            {
            Cursor.Current = Cursors.WaitCursor;
            if (data.samples[0].sample_CalibratedValues_movAve[0] == 0)
                computeMovAvg();

            // draw_plot reads checkBox_ave to pick averaged or plain values.
            draw_plot(sender);
            Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        /// <summary>
        /// The ExpoM button has two roles: during a download it offers to cancel; otherwise it
        /// opens the connection dialog, takes back its port, device ID and calibration, and starts
        /// a download when the dialog asks for one.
        /// </summary>
        private void toolStripConnectionButton_Click(object sender, EventArgs e)
        {
            if (ExpoM_busy)
            {
                DialogResult result = MessageBox.Show("Do you want to stop the download?", "Abort Download?", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    ExpoM_busy = false;
                }
            }
            else
            {

            Connection_Window subform = new Connection_Window();

            if (ExpomConnected != 0)
            {
                // Calibration is passed in only when a meter is already connected.
                subform.calibrationData = calibrationData;
            }
            subform.ExpomConnected = ExpomConnected;
            subform._serialPort = _serialPort;

            subform.ShowDialog();

            // The ID the dialog leaves decides whether the port and calibration are taken back.
            ExpomConnected = subform.ExpomConnected;

            if (ExpomConnected != 0)
            {
                _serialPort = subform._serialPort;
                // Every ReadByte in the download, dump and block count throws TimeoutException
                // once the meter stays silent for 500 ms.
                _serialPort.ReadTimeout = 500;

                calibrationData = subform.calibrationData;

                // Without calibration data downloads keep raw values only, and the info line warns
                // in red.
                if (subform.downloadRawOnly)
                {
                    RawOnly.Checked = true;
                    MainInfoLabel.Text = "Warning: No calibration data";
                    MainInfoLabel.ForeColor = Color.DarkRed;
                }
                else
                {
                    RawOnly.Checked = false;
                    MainInfoLabel.ForeColor = Color.DarkGreen;
                }
                ConnectionStatusLabel.Text = "Connected to ExpoM; ID = " + ExpomConnected.ToString();
            }
            else
            {
                ConnectionStatusLabel.Text = "No device connected";
                ConnectionStatusLabel.ForeColor = Color.Black;

            }

            if (subform.dataToDownload)
            {
                // The chart stays disabled until draw_plot enables it; the average box is cleared
                // before the new data arrives.
                MyPlot.Enabled = false;
                checkBox_ave.Checked = false;
                DownloadFromExpoM();
                // Set right after the thread starts; the thread's progress messages replace it.
                MainInfoLabel.Text = "Downloaded from ExpoM\n (ID = " + ExpomConnected.ToString() + ")";
            }

            subform.Dispose();
            }
        }

        private void PrintButton_Click(object sender, EventArgs e)
        {
            // Print(true) opens the print dialog first.
            MyPlot.Printing.Print(true);
        }

        /// <summary>
        /// Loads a measurement file. Codes above 0 get a message, -1 restores the old label with no
        /// message, an empty result says so, and otherwise the data is swapped in and plotted.
        /// </summary>
        private void LoadFileButton_Click(object sender, EventArgs e)
        {
            Load_Save_File loadFiles = new Load_Save_File();
            
            // Restored on every path that does not show a new file.
            string oldLabelText = MainInfoLabel.Text;
            MainInfoLabel.Text = "Loading file...";
            ExpomMeasurementData temp = loadFiles.LoadMeasurement();
            if (temp.errorcode>0)
            {                
                string errm;
                switch (temp.errorcode)
                {
                case 1:
                    errm = "This does not look like an ExpoM measurement data file";
                    break;
                case 2:
                    errm = "Invalid file format";
                    break;
                case 3:
                    errm = "Wrong number formatting (decimal point should be .)";
                    break;
                default:
                    errm = "error code " + temp.errorcode.ToString();
                    break;
                }
                MessageBox.Show("An error occured reading the file:\n" + errm);
                MainInfoLabel.Text = oldLabelText;
                Cursor.Current = Cursors.Default;
                return;
            }
            
            else if (temp.errorcode == -1)
            {
                MainInfoLabel.Text = oldLabelText;
                Cursor.Current = Cursors.Default;
            }
            else if (temp.isempty && temp.errorcode != -1)
            {               
                MessageBox.Show("No measurements found in this file");
                MainInfoLabel.Text = oldLabelText;
                Cursor.Current = Cursors.Default;
            }
            else if (!temp.isempty)
            {
                // If the box was checked, its handler redraws the old data once before the swap.
                checkBox_ave.Checked = false;
                data = temp;
                draw_plot(sender);
                MainInfoLabel.Text = "File: " + temp.filename;
                initStartStopSettings();
                Cursor.Current = Cursors.Default;
            }
            else
            {
                MessageBox.Show("Error reading file");
                MainInfoLabel.Text = oldLabelText;
                Cursor.Current = Cursors.Default;
            }
        }


        /////////////////////// Start_Stop

        private void resetStartStopSettings()
        {
            // Opens all four pickers to a range far wider than any data, so new MinDate and
            // MaxDate values can be set afterwards without clashing with old limits.
            StartDatePicker.MinDate = new DateTime(1800, 1, 1, 1, 1, 1);
            StartDatePicker.MaxDate = new DateTime(9000, 12, 31, 1, 1, 1);
            StartTimePicker.MinDate = new DateTime(1800, 1, 1, 1, 1, 1);
            StartTimePicker.MaxDate = new DateTime(9000, 12, 31, 1, 1, 1);
            StopDatePicker.MinDate = new DateTime(1800, 1, 1, 1, 1, 1);
            StopDatePicker.MaxDate = new DateTime(9000, 12, 31, 1, 1, 1);
            StopTimePicker.MinDate = new DateTime(1800, 1, 1, 1, 1, 1);
            StopTimePicker.MaxDate = new DateTime(9000, 12, 31, 1, 1, 1);
        }


        /// <summary>
        /// Narrows the pickers to the first and last sample times and puts start on the first and
        /// stop on the last. Each step has its own try, so one failed step, for instance with no
        /// samples, does not stop the rest.
        /// </summary>
        private void initStartStopSettings()
        {
            #region init date/time pickers
            resetStartStopSettings();

            try             
            {
            StartDatePicker.MaxDate = data.samples[data.NofSamples - 1].dateTime;
            StartDatePicker.MinDate = data.samples[0].dateTime;
            }
            catch (Exception) { }

            try
            {
            // Time pickers get a day of slack on each side, wider than the date pickers.
            StartTimePicker.MaxDate = data.samples[data.NofSamples - 1].dateTime + TimeSpan.FromDays(1);
            StartTimePicker.MinDate = data.samples[0].dateTime - TimeSpan.FromDays(1);
            }
            catch (Exception) { }
            
            try
            {
            // Setting Value fires the ValueChanged handlers; they only rezoom the chart when the
            // mouse is over the picker.
            StartTimePicker.Value = StartDatePicker.Value = StartDatePicker.MinDate;
            }
            catch (Exception) { }

            try
            {
            StopDatePicker.MaxDate = data.samples[data.NofSamples - 1].dateTime;
            StopDatePicker.MinDate = data.samples[0].dateTime;
            }
            catch (Exception) { }

            try
            {
            StopTimePicker.MaxDate = data.samples[data.NofSamples - 1].dateTime + TimeSpan.FromDays(1);
            StopTimePicker.MinDate = data.samples[0].dateTime - TimeSpan.FromDays(1);
            }
            catch (Exception) { }
            
            try
            {
            StopTimePicker.Value = StopDatePicker.Value = StopDatePicker.MaxDate;
            }
            catch (Exception) { }
          
            StartDatePicker.Enabled = StartTimePicker.Enabled = true;
            
            StopDatePicker.Enabled = StopTimePicker.Enabled = true;
            StartLabel.Enabled = true;
            StopLabel.Enabled = true;
            #endregion
        }

        /// <summary>
        /// Moves the pickers to the first and last visible samples after a zoom or pan.
        /// </summary>
        private void updateDatePickers()
        {
            if (data != null)
            {
                double X_minimum = MyPlot.ChartAreas[0].AxisX.Minimum;
                double X_maximum = MyPlot.ChartAreas[0].AxisX.Maximum;
                double X_minimum_zoomv = MyPlot.ChartAreas[0].AxisX.ScaleView.ViewMinimum;
                double X_maximum_zoomv = MyPlot.ChartAreas[0].AxisX.ScaleView.ViewMaximum;

                // Converts view limits to sample indices by their share of the axis range: 600
                // samples, a 600-wide axis and view 150..450 give start 150 and stop 449. Both are
                // then clamped into the sample list.
                int X_minimum_zoomv_sample = (int)Math.Round(data.NofSamples * X_minimum_zoomv / (X_maximum - X_minimum));
                int X_maximum_zoomv_sample = (int)Math.Round(data.NofSamples * X_maximum_zoomv / (X_maximum - X_minimum)) - 1;

                if (X_minimum_zoomv_sample < 0) X_minimum_zoomv_sample = 0;
                if (X_maximum_zoomv_sample > (data.NofSamples - 1)) X_maximum_zoomv_sample = (data.NofSamples - 1);

                // Pickers move only when off by a minute or more, so small view changes leave them
                // alone.
                TimeSpan threshold = TimeSpan.FromMinutes(1);

                try
                {
                    if ((StartDatePicker.Value - data.samples[X_minimum_zoomv_sample].dateTime).Duration() >= threshold.Duration())
                    StartTimePicker.Value = StartDatePicker.Value = data.samples[X_minimum_zoomv_sample].dateTime;
                
                    if ((StopDatePicker.Value - data.samples[X_maximum_zoomv_sample].dateTime).Duration() >= threshold.Duration())
                    StopTimePicker.Value = StopDatePicker.Value = data.samples[X_maximum_zoomv_sample].dateTime;
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Saves data in the formats chosen in the settings; blocked during a download while the
        /// data is still growing.
        /// </summary>
        private void SaveDataButton_Click(object sender, EventArgs e)
        {
            if (ExpoM_busy)
            {
                MessageBox.Show("The data is not ready yet.\nPlease wait for the download to complete");
                return;
            }
            Load_Save_File loadFiles = new Load_Save_File();

            int error_code = 0;

            if (data != null)
            {
                // RAW-only data is saved as raw, without CSV.
                if (RawOnly.Checked)
                    error_code = loadFiles.SaveMeasurement(data, true, false);
                else
                {
                    ApplicationSettings AppSettings = new ApplicationSettings();
                    AppSettings.init_fromFile();

                    // RAW values are written only for data from the meter, not for data loaded
                    // from a file.
                    bool _saveRAW = (data.isFromFile == false) && (AppSettings.saveRAW);
                    

                    error_code = loadFiles.SaveMeasurement(data, _saveRAW, AppSettings.saveCSV);

                    // The XLSX result adds to the main error code; any non-zero sum skips the
                    // success message and the saved flag.
                    if (AppSettings.saveXLSX)
                    error_code += loadFiles.SaveMeasurement_XLSX(data);

                }
            }
            else
            {
                MessageBox.Show("There is no data to save");
                return;
            }

            if (error_code == 0)
            {
                MessageBox.Show("File saved.");
                // MainWindowClosing uses this flag to decide whether to ask about saving.
                data.saved = true;
            }
        }

        /// <summary>
        /// Exports the GPS track; -1 means no usable GPS samples, 0 success, and other codes end
        /// without a message.
        /// </summary>
        private void KMLexportButton_Click(object sender, EventArgs e)
        {
            if (ExpoM_busy)
            {
                MessageBox.Show("The data is not ready yet.\nPlease wait for the download to complete");
                return;
            }
            Load_Save_File loadFiles = new Load_Save_File();

            int error_code = 0;

            if (data != null)
            {
                error_code = loadFiles.SaveKML(data);
            }
            else
            {
                MessageBox.Show("There is no data to export");
                return;
            }

            if (error_code == -1)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("There is no valid GPS data to export.\n\n Possible reasons:\n1. This recording contains no GPS samples\n2. The chosen GPS accuracy threshold is too strict");
            }

            else if (error_code == 0)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("GPS track exported.");
                data.saved = true;
            }
        }

        private void SettingsButton_Click(object sender, EventArgs e)
        {
            ApplicationSettingsWindow appSettingsForm = new ApplicationSettingsWindow();
            // The dialog gets this form and the monitor object open now; FieldMonButton may later
            // replace the monitor with a new one.
            appSettingsForm.mw = this;
            appSettingsForm.fw = FieldstrengthMonitor;
            appSettingsForm.ShowDialog();    
        }

        /// <summary>
        /// Toggles the monitor. Each opening creates a new window at this window's right edge and
        /// same top; closing calls Close on the current one.
        /// </summary>
        private void FieldMonButton_Click(object sender, EventArgs e)
        {
            if (!FieldstrengthMonitor.Visible)
            {                
                FieldstrengthMonitor = new FieldstrengthWindow();
                FieldstrengthMonitor.Location = new System.Drawing.Point(Location.X + this.Width, Location.Y);
                FieldstrengthMonitor.Visible = true;
            }
            else
            {
                FieldstrengthMonitor.Close();
            }
        }

        /// <summary>
        /// Minimizes the field monitor with this window and restores it when this window returns to
        /// normal.
        /// </summary>
        private void WindowResized(object sender, EventArgs e)
        {
           if (WindowState == FormWindowState.Minimized && FieldstrengthMonitor.Visible)
            {
                FieldstrengthMonitor.WindowState = FormWindowState.Minimized;
            }
            else if (WindowState == FormWindowState.Normal && FieldstrengthMonitor.WindowState == FormWindowState.Minimized)
            {
                FieldstrengthMonitor.WindowState = FormWindowState.Normal;
            }
        }

        /// <summary>
        /// Arrow keys on the chart: Left and Right pan by a sixth of the visible range,
        /// Shift+Up/Down zoom X by 10% on each side, plain Up/Down zoom Y through the toolbar
        /// handlers. With view 100..400, Left moves 50 back and Shift+Up gives 130..370.
        /// </summary>
        private void MainWindow_KeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            double X_minimum_zoomv = MyPlot.ChartAreas[0].AxisX.ScaleView.ViewMinimum;
            double X_maximum_zoomv = MyPlot.ChartAreas[0].AxisX.ScaleView.ViewMaximum;

            double X_minimum = MyPlot.ChartAreas[0].AxisX.Minimum;
            double X_maximum = MyPlot.ChartAreas[0].AxisX.Maximum;

            double X_range_zoomv = X_maximum_zoomv - X_minimum_zoomv;
            double X_zoomv_new_min, X_zoomv_new_max;

            switch (e.KeyCode)
            {
                case Keys.Left: // move left
                    // Marks the arrow as an input key so the chart handles it instead of focus
                    // moving to the next control.
                    e.IsInputKey = true;

                    if (X_minimum_zoomv > 0)
                        MyPlot.ChartAreas[0].AxisX.ScaleView.Position -=
                            ((X_maximum_zoomv - X_minimum_zoomv) / 6);
                    break;

                case Keys.Right: // move right
                    e.IsInputKey = true;

                    if (X_maximum_zoomv < MyPlot.ChartAreas[0].AxisX.Maximum)
                        MyPlot.ChartAreas[0].AxisX.ScaleView.Position +=
                            ((X_maximum_zoomv - X_minimum_zoomv) / 6);
                    break;

                case Keys.Up: // zoom in
                    e.IsInputKey = true;

                    if (e.Shift)
                    {
                        // Zooming in stops at 20 or fewer visible samples.
                        if (X_range_zoomv <= 20) break;

                        X_zoomv_new_min = X_minimum_zoomv + (X_range_zoomv * 0.1);
                        if (X_zoomv_new_min < 0)
                            X_zoomv_new_min = 0;

                        X_zoomv_new_max = X_maximum_zoomv - (X_range_zoomv * 0.1);
                        if (X_zoomv_new_max > X_maximum)
                            X_zoomv_new_max = X_maximum;

                        MyPlot.ChartAreas[0].AxisX.ScaleView.Zoom(X_zoomv_new_min, X_zoomv_new_max);
                        MyPlot.ChartAreas[0].AxisX.ScrollBar.Enabled = false;
                    }
                    else zoom_in_button_Click(sender, e);
                    break;

                case Keys.Down: // zoom out
                    e.IsInputKey = true;

                    if (e.Shift)
                    {
                        X_zoomv_new_min = X_minimum_zoomv - (X_range_zoomv * 0.1);
                        if (X_zoomv_new_min < 0)
                            X_zoomv_new_min = 0;

                        X_zoomv_new_max = X_maximum_zoomv + (X_range_zoomv * 0.1);
                        if (X_zoomv_new_max > X_maximum)
                            X_zoomv_new_max = X_maximum;

                        MyPlot.ChartAreas[0].AxisX.ScaleView.Zoom(X_zoomv_new_min, X_zoomv_new_max);
                        MyPlot.ChartAreas[0].AxisX.ScrollBar.Enabled = false;
                    }
                    else zoom_out_button_Click(sender, e);
                    break;
            }
        }

        /// <summary>
        /// Refuses to close during a download. Otherwise sends 'u' to a connected meter, shows its
        /// one-line reply, closes the port, offers to save unsaved downloaded data, then ends the
        /// application.
        /// </summary>
        private void MainWindowClosing(object sender, FormClosingEventArgs e)
        {
            // Application.Exit below closes this window again: that second round has nothing to do.
            if (e.CloseReason == CloseReason.ApplicationExitCall) return;

            if (ExpoM_busy) 
            {
                MessageBox.Show("The device is busy.\n Please wait for the download to complete");
                e.Cancel = true;
                return;
            }


            if ((ExpomConnected != 0) && (_serialPort.IsOpen))
            {
                // on disconnection
                _serialPort.DiscardInBuffer();
                putSerialByte('u');
                try
                {
                    // The reply is read with the 500 ms timeout; a silent meter is ignored and
                    // closing goes on.
                    ConnectionStatusLabel.Text = _serialPort.ReadLine();
                    ConnectionStatusLabel.Refresh();
                }
                catch (Exception) { }

                ExpomConnected = 0;

                if (_serialPort.IsOpen)
                    _serialPort.Close();
            }

            // Only downloaded data counts; loaded files and data already saved or exported are not
            // asked about.
            if ((data != null) && (!data.isFromFile) && (!data.saved))
            {
                DialogResult result = MessageBox.Show("The downloaded measurement has not been saved yet.\n Do you want to save the data before exiting?",
                    "Warning", MessageBoxButtons.YesNo);

                if (result == DialogResult.Yes)
                    SaveDataButton_Click(sender, e);
            }


            Application.Exit();
        }

        private void LogoBox_Click(object sender, MouseEventArgs e)
        {
            AboutForm aboutform = new AboutForm();
            aboutform.ShowDialog();
        }

        private void toggleMenuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Menu and toolbar are shown alternately; the menu starts hidden.
            menuStrip1.Visible = !menuStrip1.Visible;
            toolStrip1.Visible = !menuStrip1.Visible;
        }

        /// <summary>
        /// Flips the RAW export setting and the menu text when the settings file loads; the file is
        /// written in either case.
        /// </summary>
        private void RAWExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ApplicationSettings AppSettings = new ApplicationSettings();

            if (AppSettings.init_fromFile() == 0)
            {
                if (AppSettings.saveRAW == false)
                {
                    AppSettings.saveRAW = true;
                    RAWExportToolStripMenuItem.Text = "RAW Export ON";
                }
                else
                {
                    AppSettings.saveRAW = false;
                    RAWExportToolStripMenuItem.Text = "RAW Export OFF";
                }
            }
            AppSettings.SaveToFile();
        }

        private void DumpRAWMenuItem_Click(object sender, EventArgs e)
        {
            DumpRaw();
        }

        /// <summary>
        /// Same for temperature compensation, which DownloadProcess reads at the start of each
        /// download.
        /// </summary>
        private void TempCompMenuItem_Click(object sender, EventArgs e)
        {
            ApplicationSettings AppSettings = new ApplicationSettings();

            if (AppSettings.init_fromFile() == 0)
            {
                if (AppSettings.TempComp == false)
                {
                    AppSettings.TempComp = true;
                    TempCompMenuItem.Text = "Temperature Compensation is ON";
                }
                else
                {
                    AppSettings.TempComp = false;
                    TempCompMenuItem.Text = "Temperature Compensation is OFF";
                }
            }
            AppSettings.SaveToFile();
        }

        /// <summary>
        /// Zooms the chart to the samples between the start and stop picker times, taking the date
        /// from each date picker and the time from its time picker.
        /// </summary>
        private void setInterval()
        {

            DateTime start_date_time = new DateTime(StartDatePicker.Value.Year, StartDatePicker.Value.Month, StartDatePicker.Value.Day, StartTimePicker.Value.Hour, StartTimePicker.Value.Minute, StartTimePicker.Value.Second);
            DateTime stop_date_time = new DateTime(StopDatePicker.Value.Year, StopDatePicker.Value.Month, StopDatePicker.Value.Day, StopTimePicker.Value.Hour, StopTimePicker.Value.Minute, StopTimePicker.Value.Second);

            int i = 0;
            // start time
            for (i = 0; i < data.NofSamples-2; i++)
            {
                // Stops at the first i with sample i at or before the start and sample i + 1 at or
                // after it; with no match i ends at NofSamples - 2. The bound keeps i + 1 inside
                // the list.
                if ((data.samples[i].dateTime <= start_date_time) && (data.samples[i + 1].dateTime >= start_date_time))
                    break;

            }

            // The stop search starts at the start index, so the zoom range is never reversed.
            int k = i;

            for (; k < data.NofSamples-2; k++) // stop time
            {
                if ((data.samples[k].dateTime <= stop_date_time) && (data.samples[k + 1].dateTime >= stop_date_time))
                    break;

            }

            // Sample indices are used as X positions directly.
            MyPlot.ChartAreas[0].AxisX.ScaleView.Zoom(i, k);
            MyPlot.ChartAreas[0].AxisX.ScrollBar.Enabled = false;

        }

        /// <summary>
        /// Pulls the picker back to the first or last sample time when the interval leaves the
        /// data, then rezooms only if the mouse is over this picker, which tells user edits from
        /// changes made by code. The other three picker handlers work the same way.
        /// </summary>
        private void StartDatePicker_ValueChanged(object sender, EventArgs e)
        {
            if (checkDateLimits() == -1)
            {

                try
                { StartDatePicker.Value = data.samples[0].dateTime; }
                catch (Exception) { };
                    
            }
            else if (checkDateLimits() == 1)
            {
                try { StartDatePicker.Value = data.samples[data.NofSamples - 1].dateTime; }
                catch (Exception) { };
            }

            if (StartDatePicker.ClientRectangle.Contains(StartDatePicker.PointToClient(Control.MousePosition))) setInterval();

        }

        private void StopDatePicker_ValueChanged(object sender, EventArgs e)
        {
            if (checkDateLimits() == -1)
            {
                try { StopDatePicker.Value = data.samples[0].dateTime; }
                catch (Exception) { };
                
            }
            else if (checkDateLimits() == 1)
            {
                {
                    try { StopDatePicker.Value = data.samples[data.NofSamples - 1].dateTime; }
                    catch (Exception) { };
                }
            }

            if (StopDatePicker.ClientRectangle.Contains(StopDatePicker.PointToClient(Control.MousePosition))) setInterval();
        }

        private void StartTimePicker_ValueChanged(object sender, EventArgs e)
        {
            if (checkDateLimits() == -1)
            {
                try { StartTimePicker.Value = data.samples[0].dateTime; }
                catch (Exception) { };
            }
            else if (checkDateLimits() == 1)
            {
                try { StartTimePicker.Value = data.samples[data.NofSamples - 1].dateTime; }
                catch (Exception) { };
            }

            if (StartTimePicker.ClientRectangle.Contains(StartTimePicker.PointToClient(Control.MousePosition))) setInterval();
        }

        private void StopTimePicker_ValueChanged(object sender, EventArgs e)
        {
            if (checkDateLimits() == -1)
            {
                try 
                { 
                    StopTimePicker.Value = data.samples[0].dateTime; 
                }
                catch (Exception) { };
                
            }
            else if (checkDateLimits() == 1)
            {
                 try { StopTimePicker.Value = data.samples[data.NofSamples - 1].dateTime; }
                catch (Exception) { };
            }

            if (StopTimePicker.ClientRectangle.Contains(StopTimePicker.PointToClient(Control.MousePosition))) setInterval();
        }

        /// <summary>
        /// Returns -1 when start or stop lies before the first sample, 1 when either lies after the
        /// last, 0 otherwise; the lower bound is checked first. Dates and times are merged as in
        /// setInterval.
        /// </summary>
        private int checkDateLimits()
        {
            DateTime start_date_time = new DateTime(StartDatePicker.Value.Year, StartDatePicker.Value.Month, StartDatePicker.Value.Day, StartTimePicker.Value.Hour, StartTimePicker.Value.Minute, StartTimePicker.Value.Second);
            DateTime stop_date_time = new DateTime(StopDatePicker.Value.Year, StopDatePicker.Value.Month, StopDatePicker.Value.Day, StopTimePicker.Value.Hour, StopTimePicker.Value.Minute, StopTimePicker.Value.Second);

            DateTime dataset_Min = data.samples[0].dateTime;
            DateTime dataset_Max = data.samples[data.NofSamples - 1].dateTime;

            if ((start_date_time < dataset_Min) || (stop_date_time < dataset_Min)) return -1; // if date/time are below d/t limit
            else if ((start_date_time > dataset_Max) || (stop_date_time > dataset_Max)) return 1;   // if date/time are above d/t limits
            else return 0;
        }


        /////////////////////////

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container along with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The chart area's InnerPlotPosition (X 10%, width 84%) is what the mouse
        /// and pan code assume when converting pixels to axis units, so the two must change
        /// together. Channel boxes 0 to 16 start checked but disabled until checkboxes_enable runs
        /// after the first plot.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Expom_utility_2014.MainWindowForm));
            this.StatusLabel = new System.Windows.Forms.Label();
            this.MainInfoLabel = new System.Windows.Forms.Label();
            this.FormatInfoLabel = new System.Windows.Forms.Label();
            this.RawOnly = new System.Windows.Forms.CheckBox();
            this.RawFileStatus = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calibrateRAWFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.expomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RAWExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TempCompMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DumpRAWMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toggleMenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MyPlot = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.checkBox_ch11 = new System.Windows.Forms.CheckBox();
            this.checkBox_ch10 = new System.Windows.Forms.CheckBox();
            this.checkBox_ch9 = new System.Windows.Forms.CheckBox();
            this.checkBox_ch8 = new System.Windows.Forms.CheckBox();
            this.checkBox_ch12 = new System.Windows.Forms.CheckBox();
            this.checkBox_ch13 = new System.Windows.Forms.CheckBox();
            this.checkBox_ch14 = new System.Windows.Forms.CheckBox();
            this.checkBox_ch15 = new System.Windows.Forms.CheckBox();
            this.checkBox_ch7 = new System.Windows.Forms.CheckBox();
            this.checkBox_ch6 = new System.Windows.Forms.CheckBox();
            this.checkBox_ch5 = new System.Windows.Forms.CheckBox();
            this.checkBox_ch4 = new System.Windows.Forms.CheckBox();
            this.checkBox_ch2 = new System.Windows.Forms.CheckBox();
            this.checkBox_ch3 = new System.Windows.Forms.CheckBox();
            this.checkBox_ch1 = new System.Windows.Forms.CheckBox();
            this.checkBox_ch0 = new System.Windows.Forms.CheckBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.LoadFileButton = new System.Windows.Forms.ToolStripButton();
            this.SaveDataButton = new System.Windows.Forms.ToolStripButton();
            this.KMLexportButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ExpoMButton = new System.Windows.Forms.ToolStripButton();
            this.PrintButton = new System.Windows.Forms.ToolStripButton();
            this.SettingsButton = new System.Windows.Forms.ToolStripButton();
            this.FieldMonButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.checkBox_ch16 = new System.Windows.Forms.CheckBox();
            this.label_channeltitle0 = new System.Windows.Forms.Label();
            this.label_channeltitle1 = new System.Windows.Forms.Label();
            this.label_channeltitle2 = new System.Windows.Forms.Label();
            this.label_channeltitle3 = new System.Windows.Forms.Label();
            this.label_channeltitle4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.ConnectionStatusLabel = new System.Windows.Forms.Label();
            this.checkBox_ch17 = new System.Windows.Forms.CheckBox();
            this.checkBox_ch_all = new System.Windows.Forms.CheckBox();
            this.bgcolor17 = new System.Windows.Forms.PictureBox();
            this.bgcolor13 = new System.Windows.Forms.PictureBox();
            this.bgcolor10 = new System.Windows.Forms.PictureBox();
            this.bgcolor7 = new System.Windows.Forms.PictureBox();
            this.bgcolor5 = new System.Windows.Forms.PictureBox();
            this.bgcolor2 = new System.Windows.Forms.PictureBox();
            this.bgcolor16 = new System.Windows.Forms.PictureBox();
            this.bgcolor15 = new System.Windows.Forms.PictureBox();
            this.bgcolor14 = new System.Windows.Forms.PictureBox();
            this.bgcolor12 = new System.Windows.Forms.PictureBox();
            this.bgcolor11 = new System.Windows.Forms.PictureBox();
            this.bgcolor9 = new System.Windows.Forms.PictureBox();
            this.bgcolor8 = new System.Windows.Forms.PictureBox();
            this.bgcolor6 = new System.Windows.Forms.PictureBox();
            this.bgcolor4 = new System.Windows.Forms.PictureBox();
            this.bgcolor3 = new System.Windows.Forms.PictureBox();
            this.bgcolor1 = new System.Windows.Forms.PictureBox();
            this.bgcolor0 = new System.Windows.Forms.PictureBox();
            this.LogoBox = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.zoom_in_button = new System.Windows.Forms.ToolStripButton();
            this.zoom_out_button = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ResetViewbutton = new System.Windows.Forms.ToolStripButton();
            this.checkBox_ave = new System.Windows.Forms.CheckBox();
            this.StartLabel = new System.Windows.Forms.Label();
            this.StopLabel = new System.Windows.Forms.Label();
            this.StartDatePicker = new System.Windows.Forms.DateTimePicker();
            this.StartTimePicker = new System.Windows.Forms.DateTimePicker();
            this.StopTimePicker = new System.Windows.Forms.DateTimePicker();
            this.StopDatePicker = new System.Windows.Forms.DateTimePicker();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MyPlot)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogoBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // StatusLabel
            // 
            this.StatusLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            |System.Windows.Forms.AnchorStyles.Right)));
            this.StatusLabel.AutoSize = true;
            this.StatusLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.StatusLabel.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatusLabel.ForeColor = System.Drawing.Color.Black;
            this.StatusLabel.Location = new System.Drawing.Point(628, 56);
            this.StatusLabel.Margin = new System.Windows.Forms.Padding(0);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(70, 26);
            this.StatusLabel.TabIndex = 8;
            this.StatusLabel.Text = "Graph:";
            this.StatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MainInfoLabel
            // 
            this.MainInfoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            |System.Windows.Forms.AnchorStyles.Right)));
            this.MainInfoLabel.AutoSize = true;
            this.MainInfoLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MainInfoLabel.Font = new System.Drawing.Font("Calibri", 14.25F);
            this.MainInfoLabel.ForeColor = System.Drawing.Color.DarkGreen;
            this.MainInfoLabel.Location = new System.Drawing.Point(700, 57);
            this.MainInfoLabel.Margin = new System.Windows.Forms.Padding(0);
            this.MainInfoLabel.MaximumSize = new System.Drawing.Size(600, 24);
            this.MainInfoLabel.Name = "MainInfoLabel";
            this.MainInfoLabel.Size = new System.Drawing.Size(200, 24);
            this.MainInfoLabel.TabIndex = 9;
            this.MainInfoLabel.Text = "No data";
            this.MainInfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormatInfoLabel
            // 
            this.FormatInfoLabel.AutoSize = true;
            this.FormatInfoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.FormatInfoLabel.ForeColor = System.Drawing.Color.Black;
            this.FormatInfoLabel.Location = new System.Drawing.Point(584, 166);
            this.FormatInfoLabel.Name = "FormatInfoLabel";
            this.FormatInfoLabel.Size = new System.Drawing.Size(0, 15);
            this.FormatInfoLabel.TabIndex = 46;
            // Empty and zero-width; hidden, since under Mono the controls added after a zero-width
            // label are stacked above the others.
            this.FormatInfoLabel.Visible = false;
            // 
            // RawOnly
            // 
            this.RawOnly.AutoSize = true;
            this.RawOnly.Location = new System.Drawing.Point(1103, 227);
            this.RawOnly.Name = "RawOnly";
            this.RawOnly.Size = new System.Drawing.Size(74, 17);
            this.RawOnly.TabIndex = 10;
            this.RawOnly.Text = "RAW only";
            this.RawOnly.UseVisualStyleBackColor = true;
            this.RawOnly.Visible = false;
            // 
            // RawFileStatus
            // 
            this.RawFileStatus.AutoSize = true;
            this.RawFileStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RawFileStatus.ForeColor = System.Drawing.Color.DimGray;
            this.RawFileStatus.Location = new System.Drawing.Point(152, 426);
            this.RawFileStatus.Name = "RawFileStatus";
            this.RawFileStatus.Size = new System.Drawing.Size(0, 15);
            this.RawFileStatus.TabIndex = 19;
            this.RawFileStatus.Visible = false;
            // 
            // menuStrip1
            // 
            // The form's own colour: Mono paints a transparent MenuStrip black.
            this.menuStrip1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.expomToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(10, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuStrip1.Size = new System.Drawing.Size(1254, 24);
            this.menuStrip1.TabIndex = 21;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.calibrateRAWFileToolStripMenuItem,
            this.quitToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(37, 20);
            this.toolStripMenuItem1.Text = "File";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.openToolStripMenuItem.Text = "Open...";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // calibrateRAWFileToolStripMenuItem
            // 
            this.calibrateRAWFileToolStripMenuItem.Name = "calibrateRAWFileToolStripMenuItem";
            this.calibrateRAWFileToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.calibrateRAWFileToolStripMenuItem.Text = "Calibrate RAW file...";
            this.calibrateRAWFileToolStripMenuItem.Click += new System.EventHandler(this.calibrateRAWFileToolStripMenuItem_Click);
            // 
            // quitToolStripMenuItem
            // 
            this.quitToolStripMenuItem.Name = "quitToolStripMenuItem";
            this.quitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt)));
            this.quitToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.quitToolStripMenuItem.Text = "Exit Expom Utility";
            this.quitToolStripMenuItem.Click += new System.EventHandler(this.quitToolStripMenuItem_Click);
            // 
            // expomToolStripMenuItem
            // 
            this.expomToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RAWExportToolStripMenuItem,
            this.TempCompMenuItem,
            this.DumpRAWMenuItem});
            this.expomToolStripMenuItem.Name = "expomToolStripMenuItem";
            this.expomToolStripMenuItem.Size = new System.Drawing.Size(55, 20);
            this.expomToolStripMenuItem.Text = "Expom";
            // 
            // RAWExportToolStripMenuItem
            // 
            this.RAWExportToolStripMenuItem.Name = "RAWExportToolStripMenuItem";
            this.RAWExportToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.RAWExportToolStripMenuItem.Text = "RAW export OFF";
            this.RAWExportToolStripMenuItem.Click += new System.EventHandler(this.RAWExportToolStripMenuItem_Click);
            // 
            // TempCompMenuItem
            // 
            this.TempCompMenuItem.Name = "TempCompMenuItem";
            this.TempCompMenuItem.Size = new System.Drawing.Size(255, 22);
            this.TempCompMenuItem.Text = "Temperature Compensation is ON";
            this.TempCompMenuItem.Click += new System.EventHandler(this.TempCompMenuItem_Click);
            // 
            // DumpRAWMenuItem
            // 
            this.DumpRAWMenuItem.Name = "DumpRAWMenuItem";
            this.DumpRAWMenuItem.Size = new System.Drawing.Size(255, 22);
            this.DumpRAWMenuItem.Text = "Dump RAW data";
            this.DumpRAWMenuItem.Click += new System.EventHandler(this.DumpRAWMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem,
            this.toggleMenuToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.aboutToolStripMenuItem.Text = "About...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // toggleMenuToolStripMenuItem
            // 
            this.toggleMenuToolStripMenuItem.Name = "toggleMenuToolStripMenuItem";
            this.toggleMenuToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.toggleMenuToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.toggleMenuToolStripMenuItem.Text = "Hide Menu";
            this.toggleMenuToolStripMenuItem.Click += new System.EventHandler(this.toggleMenuToolStripMenuItem_Click);
            // 
            // MyPlot
            // 
            this.MyPlot.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            |System.Windows.Forms.AnchorStyles.Left) 
            |System.Windows.Forms.AnchorStyles.Right)));
            this.MyPlot.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MyPlot.BorderSkin.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartArea1.Area3DStyle.LightStyle = System.Windows.Forms.DataVisualization.Charting.LightStyle.Realistic;
            chartArea1.AxisX.IsLabelAutoFit = false;
            chartArea1.AxisX.LabelStyle.Font = new System.Drawing.Font("Calibri", 9.75F);
            chartArea1.AxisX.TitleFont = new System.Drawing.Font("Calibri", 12F);
            chartArea1.AxisY.IsLabelAutoFit = false;
            chartArea1.AxisY.LabelStyle.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            chartArea1.AxisY.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Rotated270;
            chartArea1.AxisY.Title = "Field strength [V/m]";
            chartArea1.AxisY.TitleFont = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)), true);
            chartArea1.BackColor = System.Drawing.Color.White;
            chartArea1.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartArea1.BorderWidth = 2;
            chartArea1.CursorX.IsUserEnabled = true;
            chartArea1.InnerPlotPosition.Auto = false;
            chartArea1.InnerPlotPosition.Height = 94F;
            chartArea1.InnerPlotPosition.Width = 84F;
            chartArea1.InnerPlotPosition.X = 10F;
            chartArea1.InnerPlotPosition.Y = 5F;
            chartArea1.IsSameFontSizeForAllAxes = true;
            chartArea1.Name = "ChartArea1";
            chartArea1.Position.Auto = false;
            chartArea1.Position.Height = 90F;
            chartArea1.Position.Width = 100F;
            this.MyPlot.ChartAreas.Add(chartArea1);
            this.MyPlot.Cursor = System.Windows.Forms.Cursors.Cross;
            this.MyPlot.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MyPlot.IsSoftShadows = false;
            legend1.Enabled = false;
            legend1.Name = "Legend1";
            this.MyPlot.Legends.Add(legend1);
            this.MyPlot.Location = new System.Drawing.Point(25, 209);
            this.MyPlot.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.MyPlot.Name = "MyPlot";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.MyPlot.Series.Add(series1);
            this.MyPlot.Size = new System.Drawing.Size(1089, 667);
            this.MyPlot.TabIndex = 25;
            this.MyPlot.Text = "This is a chart";
            this.MyPlot.TextAntiAliasingQuality = System.Windows.Forms.DataVisualization.Charting.TextAntiAliasingQuality.Normal;
            this.MyPlot.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MyPlot_MouseMove);
            this.MyPlot.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.MyPlot_MouseWheel);
            this.MyPlot.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.MainWindow_KeyDown);
            // 
            // checkBox_ch11
            // 
            this.checkBox_ch11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_ch11.AutoSize = true;
            this.checkBox_ch11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.checkBox_ch11.Checked = true;
            this.checkBox_ch11.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ch11.Enabled = false;
            this.checkBox_ch11.Location = new System.Drawing.Point(1103, 609);
            this.checkBox_ch11.Name = "checkBox_ch11";
            this.checkBox_ch11.Size = new System.Drawing.Size(87, 17);
            this.checkBox_ch11.TabIndex = 45;
            this.checkBox_ch11.Text = "ISM 2.4 GHz";
            this.checkBox_ch11.UseVisualStyleBackColor = false;
            this.checkBox_ch11.CheckedChanged += new System.EventHandler(this.checkBox_ch11_CheckedChanged);
            // 
            // checkBox_ch10
            // 
            this.checkBox_ch10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_ch10.AutoSize = true;
            this.checkBox_ch10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.checkBox_ch10.Checked = true;
            this.checkBox_ch10.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ch10.Enabled = false;
            this.checkBox_ch10.Location = new System.Drawing.Point(1186, 572);
            this.checkBox_ch10.Name = "checkBox_ch10";
            this.checkBox_ch10.Size = new System.Drawing.Size(70, 17);
            this.checkBox_ch10.TabIndex = 44;
            this.checkBox_ch10.Text = "Downlink";
            this.checkBox_ch10.UseVisualStyleBackColor = false;
            this.checkBox_ch10.CheckedChanged += new System.EventHandler(this.checkBox_ch10_CheckedChanged);
            // 
            // checkBox_ch9
            // 
            this.checkBox_ch9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_ch9.AutoSize = true;
            this.checkBox_ch9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.checkBox_ch9.Checked = true;
            this.checkBox_ch9.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ch9.Enabled = false;
            this.checkBox_ch9.Location = new System.Drawing.Point(1103, 572);
            this.checkBox_ch9.Name = "checkBox_ch9";
            this.checkBox_ch9.Size = new System.Drawing.Size(56, 17);
            this.checkBox_ch9.TabIndex = 43;
            this.checkBox_ch9.Text = "Uplink";
            this.checkBox_ch9.UseVisualStyleBackColor = false;
            this.checkBox_ch9.CheckedChanged += new System.EventHandler(this.checkBox_ch9_CheckedChanged);
            // 
            // checkBox_ch8
            // 
            this.checkBox_ch8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_ch8.AutoSize = true;
            this.checkBox_ch8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.checkBox_ch8.Checked = true;
            this.checkBox_ch8.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ch8.Enabled = false;
            this.checkBox_ch8.Location = new System.Drawing.Point(1103, 522);
            this.checkBox_ch8.Name = "checkBox_ch8";
            this.checkBox_ch8.Size = new System.Drawing.Size(55, 17);
            this.checkBox_ch8.TabIndex = 42;
            this.checkBox_ch8.Text = "DECT";
            this.checkBox_ch8.UseVisualStyleBackColor = false;
            this.checkBox_ch8.CheckedChanged += new System.EventHandler(this.checkBox_ch8_CheckedChanged);
            // 
            // checkBox_ch12
            // 
            this.checkBox_ch12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_ch12.AutoSize = true;
            this.checkBox_ch12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.checkBox_ch12.Checked = true;
            this.checkBox_ch12.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ch12.Enabled = false;
            this.checkBox_ch12.Location = new System.Drawing.Point(1103, 655);
            this.checkBox_ch12.Name = "checkBox_ch12";
            this.checkBox_ch12.Size = new System.Drawing.Size(56, 17);
            this.checkBox_ch12.TabIndex = 41;
            this.checkBox_ch12.Text = "Uplink";
            this.checkBox_ch12.UseVisualStyleBackColor = false;
            this.checkBox_ch12.CheckedChanged += new System.EventHandler(this.checkBox_ch12_CheckedChanged);
            // 
            // checkBox_ch13
            // 
            this.checkBox_ch13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_ch13.AutoSize = true;
            this.checkBox_ch13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.checkBox_ch13.Checked = true;
            this.checkBox_ch13.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ch13.Enabled = false;
            this.checkBox_ch13.Location = new System.Drawing.Point(1186, 655);
            this.checkBox_ch13.Name = "checkBox_ch13";
            this.checkBox_ch13.Size = new System.Drawing.Size(70, 17);
            this.checkBox_ch13.TabIndex = 40;
            this.checkBox_ch13.Text = "Downlink";
            this.checkBox_ch13.UseVisualStyleBackColor = false;
            this.checkBox_ch13.CheckedChanged += new System.EventHandler(this.checkBox_ch13_CheckedChanged);
            // 
            // checkBox_ch14
            // 
            this.checkBox_ch14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_ch14.AutoSize = true;
            this.checkBox_ch14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.checkBox_ch14.Checked = true;
            this.checkBox_ch14.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ch14.Enabled = false;
            this.checkBox_ch14.Location = new System.Drawing.Point(1103, 690);
            this.checkBox_ch14.Name = "checkBox_ch14";
            this.checkBox_ch14.Size = new System.Drawing.Size(101, 17);
            this.checkBox_ch14.TabIndex = 39;
            this.checkBox_ch14.Text = "WiMax 3.5 GHz";
            this.checkBox_ch14.UseVisualStyleBackColor = false;
            this.checkBox_ch14.CheckedChanged += new System.EventHandler(this.checkBox_ch14_CheckedChanged);
            // 
            // checkBox_ch15
            // 
            this.checkBox_ch15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_ch15.AutoSize = true;
            this.checkBox_ch15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.checkBox_ch15.Checked = true;
            this.checkBox_ch15.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ch15.Enabled = false;
            this.checkBox_ch15.Location = new System.Drawing.Point(1103, 717);
            this.checkBox_ch15.Name = "checkBox_ch15";
            this.checkBox_ch15.Size = new System.Drawing.Size(80, 17);
            this.checkBox_ch15.TabIndex = 38;
            this.checkBox_ch15.Text = "WiFi 5 GHz";
            this.checkBox_ch15.UseVisualStyleBackColor = false;
            this.checkBox_ch15.CheckedChanged += new System.EventHandler(this.checkBox_ch15_CheckedChanged);
            // 
            // checkBox_ch7
            // 
            this.checkBox_ch7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_ch7.AutoSize = true;
            this.checkBox_ch7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.checkBox_ch7.Checked = true;
            this.checkBox_ch7.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ch7.Enabled = false;
            this.checkBox_ch7.Location = new System.Drawing.Point(1186, 487);
            this.checkBox_ch7.Name = "checkBox_ch7";
            this.checkBox_ch7.Size = new System.Drawing.Size(70, 17);
            this.checkBox_ch7.TabIndex = 37;
            this.checkBox_ch7.Text = "Downlink";
            this.checkBox_ch7.UseVisualStyleBackColor = false;
            this.checkBox_ch7.CheckedChanged += new System.EventHandler(this.checkBox_ch7_CheckedChanged);
            // 
            // checkBox_ch6
            // 
            this.checkBox_ch6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_ch6.AutoSize = true;
            this.checkBox_ch6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.checkBox_ch6.Checked = true;
            this.checkBox_ch6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ch6.Enabled = false;
            this.checkBox_ch6.Location = new System.Drawing.Point(1103, 487);
            this.checkBox_ch6.Name = "checkBox_ch6";
            this.checkBox_ch6.Size = new System.Drawing.Size(56, 17);
            this.checkBox_ch6.TabIndex = 36;
            this.checkBox_ch6.Text = "Uplink";
            this.checkBox_ch6.UseVisualStyleBackColor = false;
            this.checkBox_ch6.CheckedChanged += new System.EventHandler(this.checkBox_ch6_CheckedChanged);
            // 
            // checkBox_ch5
            // 
            this.checkBox_ch5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_ch5.AutoSize = true;
            this.checkBox_ch5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.checkBox_ch5.Checked = true;
            this.checkBox_ch5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ch5.Enabled = false;
            this.checkBox_ch5.Location = new System.Drawing.Point(1186, 437);
            this.checkBox_ch5.Name = "checkBox_ch5";
            this.checkBox_ch5.Size = new System.Drawing.Size(70, 17);
            this.checkBox_ch5.TabIndex = 35;
            this.checkBox_ch5.Text = "Downlink";
            this.checkBox_ch5.UseVisualStyleBackColor = false;
            this.checkBox_ch5.CheckedChanged += new System.EventHandler(this.checkBox_ch5_CheckedChanged);
            // 
            // checkBox_ch4
            // 
            this.checkBox_ch4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_ch4.AutoSize = true;
            this.checkBox_ch4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.checkBox_ch4.Checked = true;
            this.checkBox_ch4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ch4.Enabled = false;
            this.checkBox_ch4.Location = new System.Drawing.Point(1103, 437);
            this.checkBox_ch4.Name = "checkBox_ch4";
            this.checkBox_ch4.Size = new System.Drawing.Size(56, 17);
            this.checkBox_ch4.TabIndex = 34;
            this.checkBox_ch4.Text = "Uplink";
            this.checkBox_ch4.UseVisualStyleBackColor = false;
            this.checkBox_ch4.CheckedChanged += new System.EventHandler(this.checkBox_ch4_CheckedChanged);
            // 
            // checkBox_ch2
            // 
            this.checkBox_ch2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_ch2.AutoSize = true;
            this.checkBox_ch2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.checkBox_ch2.Checked = true;
            this.checkBox_ch2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ch2.Enabled = false;
            this.checkBox_ch2.Location = new System.Drawing.Point(1186, 387);
            this.checkBox_ch2.Name = "checkBox_ch2";
            this.checkBox_ch2.Size = new System.Drawing.Size(70, 17);
            this.checkBox_ch2.TabIndex = 33;
            this.checkBox_ch2.Text = "Downlink";
            this.checkBox_ch2.UseVisualStyleBackColor = false;
            this.checkBox_ch2.CheckedChanged += new System.EventHandler(this.checkBox_ch2_CheckedChanged);
            // 
            // checkBox_ch3
            // 
            this.checkBox_ch3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_ch3.AutoSize = true;
            this.checkBox_ch3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.checkBox_ch3.Checked = true;
            this.checkBox_ch3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ch3.Enabled = false;
            this.checkBox_ch3.Location = new System.Drawing.Point(1103, 387);
            this.checkBox_ch3.Name = "checkBox_ch3";
            this.checkBox_ch3.Size = new System.Drawing.Size(56, 17);
            this.checkBox_ch3.TabIndex = 32;
            this.checkBox_ch3.Text = "Uplink";
            this.checkBox_ch3.UseVisualStyleBackColor = false;
            this.checkBox_ch3.CheckedChanged += new System.EventHandler(this.checkBox_ch3_CheckedChanged);
            // 
            // checkBox_ch1
            // 
            this.checkBox_ch1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_ch1.AutoSize = true;
            this.checkBox_ch1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.checkBox_ch1.Checked = true;
            this.checkBox_ch1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ch1.Enabled = false;
            this.checkBox_ch1.Location = new System.Drawing.Point(1103, 339);
            this.checkBox_ch1.Name = "checkBox_ch1";
            this.checkBox_ch1.Size = new System.Drawing.Size(40, 17);
            this.checkBox_ch1.TabIndex = 31;
            this.checkBox_ch1.Text = "TV";
            this.checkBox_ch1.UseVisualStyleBackColor = false;
            this.checkBox_ch1.CheckedChanged += new System.EventHandler(this.checkBox_ch1_CheckedChanged);
            // 
            // checkBox_ch0
            // 
            this.checkBox_ch0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_ch0.AutoSize = true;
            this.checkBox_ch0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.checkBox_ch0.Checked = true;
            this.checkBox_ch0.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ch0.Enabled = false;
            this.checkBox_ch0.Location = new System.Drawing.Point(1103, 312);
            this.checkBox_ch0.Name = "checkBox_ch0";
            this.checkBox_ch0.Size = new System.Drawing.Size(72, 17);
            this.checkBox_ch0.TabIndex = 30;
            this.checkBox_ch0.Text = "FM Radio";
            this.checkBox_ch0.UseVisualStyleBackColor = false;
            this.checkBox_ch0.CheckedChanged += new System.EventHandler(this.checkBox_ch0_CheckedChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.toolStrip1.AllowMerge = false;
            this.toolStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            |System.Windows.Forms.AnchorStyles.Right)));
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LoadFileButton,
            this.SaveDataButton,
            this.KMLexportButton,
            this.toolStripSeparator1,
            this.ExpoMButton,
            this.PrintButton,
            this.SettingsButton,
            this.FieldMonButton,
            this.toolStripSeparator2});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Margin = new System.Windows.Forms.Padding(0, 0, 100, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0);
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(1296, 103);
            this.toolStrip1.TabIndex = 30;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // LoadFileButton
            // 
            this.LoadFileButton.AutoSize = false;
            this.LoadFileButton.BackColor = System.Drawing.Color.Transparent;
            this.LoadFileButton.Image = ((System.Drawing.Image)(resources.GetObject("LoadFileButton.Image")));
            this.LoadFileButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.LoadFileButton.ImageTransparentColor = System.Drawing.Color.Red;
            this.LoadFileButton.Margin = new System.Windows.Forms.Padding(50, 0, 5, 0);
            this.LoadFileButton.Name = "LoadFileButton";
            this.LoadFileButton.Size = new System.Drawing.Size(80, 70);
            this.LoadFileButton.Text = "Open file...";
            this.LoadFileButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.LoadFileButton.Click += new System.EventHandler(this.LoadFileButton_Click);
            // 
            // SaveDataButton
            // 
            this.SaveDataButton.AutoSize = false;
            this.SaveDataButton.BackColor = System.Drawing.Color.Transparent;
            this.SaveDataButton.Image = ((System.Drawing.Image)(resources.GetObject("SaveDataButton.Image")));
            this.SaveDataButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.SaveDataButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SaveDataButton.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.SaveDataButton.Name = "SaveDataButton";
            this.SaveDataButton.Size = new System.Drawing.Size(80, 70);
            this.SaveDataButton.Text = "Save data";
            this.SaveDataButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.SaveDataButton.Click += new System.EventHandler(this.SaveDataButton_Click);
            // 
            // KMLexportButton
            // 
            this.KMLexportButton.AutoSize = false;
            this.KMLexportButton.BackColor = System.Drawing.Color.Transparent;
            this.KMLexportButton.Image = ((System.Drawing.Image)(resources.GetObject("KMLexportButton.Image")));
            this.KMLexportButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.KMLexportButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.KMLexportButton.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.KMLexportButton.Name = "KMLexportButton";
            this.KMLexportButton.Size = new System.Drawing.Size(80, 70);
            this.KMLexportButton.Text = "GPS export";
            this.KMLexportButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.KMLexportButton.Click += new System.EventHandler(this.KMLexportButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 103);
            // 
            // ExpoMButton
            // 
            this.ExpoMButton.AutoSize = false;
            this.ExpoMButton.BackColor = System.Drawing.Color.Transparent;
            this.ExpoMButton.Image = ((System.Drawing.Image)(resources.GetObject("ExpoMButton.Image")));
            this.ExpoMButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ExpoMButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ExpoMButton.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.ExpoMButton.Name = "ExpoMButton";
            this.ExpoMButton.Size = new System.Drawing.Size(80, 70);
            this.ExpoMButton.Text = "ExpoM";
            this.ExpoMButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ExpoMButton.Click += new System.EventHandler(this.toolStripConnectionButton_Click);
            // 
            // PrintButton
            // 
            this.PrintButton.AutoSize = false;
            this.PrintButton.BackColor = System.Drawing.Color.Transparent;
            this.PrintButton.Image = ((System.Drawing.Image)(resources.GetObject("PrintButton.Image")));
            this.PrintButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.PrintButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.PrintButton.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(80, 70);
            this.PrintButton.Text = "Print chart...";
            this.PrintButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // SettingsButton
            // 
            this.SettingsButton.AutoSize = false;
            this.SettingsButton.BackColor = System.Drawing.Color.Transparent;
            this.SettingsButton.Image = ((System.Drawing.Image)(resources.GetObject("SettingsButton.Image")));
            this.SettingsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SettingsButton.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.SettingsButton.Name = "SettingsButton";
            this.SettingsButton.Size = new System.Drawing.Size(80, 70);
            this.SettingsButton.Text = "Settings";
            this.SettingsButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.SettingsButton.Click += new System.EventHandler(this.SettingsButton_Click);
            // 
            // FieldMonButton
            // 
            this.FieldMonButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.FieldMonButton.AutoSize = false;
            this.FieldMonButton.BackColor = System.Drawing.Color.Transparent;
            this.FieldMonButton.Image = ((System.Drawing.Image)(resources.GetObject("FieldMonButton.Image")));
            this.FieldMonButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.FieldMonButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FieldMonButton.Margin = new System.Windows.Forms.Padding(5, 0, 45, 0);
            this.FieldMonButton.Name = "FieldMonButton";
            this.FieldMonButton.Size = new System.Drawing.Size(80, 70);
            this.FieldMonButton.Text = "Field Monitor";
            this.FieldMonButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FieldMonButton.ToolTipText = "Field Monitor";
            this.FieldMonButton.Click += new System.EventHandler(this.FieldMonButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 103);
            // 
            // checkBox_ch16
            // 
            this.checkBox_ch16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_ch16.AutoSize = true;
            this.checkBox_ch16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.checkBox_ch16.Checked = true;
            this.checkBox_ch16.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ch16.Enabled = false;
            this.checkBox_ch16.Location = new System.Drawing.Point(1103, 744);
            this.checkBox_ch16.Name = "checkBox_ch16";
            this.checkBox_ch16.Size = new System.Drawing.Size(50, 17);
            this.checkBox_ch16.TabIndex = 47;
            this.checkBox_ch16.Text = "Total";
            this.checkBox_ch16.UseVisualStyleBackColor = false;
            this.checkBox_ch16.CheckedChanged += new System.EventHandler(this.checkBox_ch16_CheckedChanged);
            // 
            // label_channeltitle0
            // 
            this.label_channeltitle0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_channeltitle0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.label_channeltitle0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_channeltitle0.Location = new System.Drawing.Point(1081, 367);
            this.label_channeltitle0.Name = "label_channeltitle0";
            this.label_channeltitle0.Size = new System.Drawing.Size(124, 19);
            this.label_channeltitle0.TabIndex = 48;
            this.label_channeltitle0.Text = "Mobile 800 MHz";
            this.label_channeltitle0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_channeltitle1
            // 
            this.label_channeltitle1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_channeltitle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.label_channeltitle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_channeltitle1.Location = new System.Drawing.Point(1081, 417);
            this.label_channeltitle1.Name = "label_channeltitle1";
            this.label_channeltitle1.Size = new System.Drawing.Size(124, 19);
            this.label_channeltitle1.TabIndex = 49;
            this.label_channeltitle1.Text = "Mobile 900 MHz";
            this.label_channeltitle1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_channeltitle2
            // 
            this.label_channeltitle2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_channeltitle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.label_channeltitle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_channeltitle2.Location = new System.Drawing.Point(1081, 467);
            this.label_channeltitle2.Name = "label_channeltitle2";
            this.label_channeltitle2.Size = new System.Drawing.Size(124, 19);
            this.label_channeltitle2.TabIndex = 50;
            this.label_channeltitle2.Text = "Mobile 1.8 GHz";
            this.label_channeltitle2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_channeltitle3
            // 
            this.label_channeltitle3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_channeltitle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.label_channeltitle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_channeltitle3.Location = new System.Drawing.Point(1081, 552);
            this.label_channeltitle3.Name = "label_channeltitle3";
            this.label_channeltitle3.Size = new System.Drawing.Size(124, 19);
            this.label_channeltitle3.TabIndex = 51;
            this.label_channeltitle3.Text = "Mobile 2.1 GHz";
            this.label_channeltitle3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_channeltitle4
            // 
            this.label_channeltitle4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_channeltitle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.label_channeltitle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_channeltitle4.Location = new System.Drawing.Point(1081, 635);
            this.label_channeltitle4.Name = "label_channeltitle4";
            this.label_channeltitle4.Size = new System.Drawing.Size(124, 19);
            this.label_channeltitle4.TabIndex = 52;
            this.label_channeltitle4.Text = "Mobile 2.6 GHz";
            this.label_channeltitle4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label6.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(620, 25);
            this.label6.Margin = new System.Windows.Forms.Padding(0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(78, 26);
            this.label6.TabIndex = 79;
            this.label6.Text = "ExpoM:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ConnectionStatusLabel
            // 
            this.ConnectionStatusLabel.AutoSize = true;
            this.ConnectionStatusLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ConnectionStatusLabel.Font = new System.Drawing.Font("Calibri", 14.25F);
            this.ConnectionStatusLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ConnectionStatusLabel.Location = new System.Drawing.Point(700, 26);
            this.ConnectionStatusLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ConnectionStatusLabel.MaximumSize = new System.Drawing.Size(600, 24);
            this.ConnectionStatusLabel.Name = "ConnectionStatusLabel";
            this.ConnectionStatusLabel.Size = new System.Drawing.Size(200, 24);
            this.ConnectionStatusLabel.TabIndex = 9;
            this.ConnectionStatusLabel.Text = "No device connected";
            this.ConnectionStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBox_ch17
            // 
            this.checkBox_ch17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_ch17.AutoSize = true;
            this.checkBox_ch17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.checkBox_ch17.Enabled = false;
            this.checkBox_ch17.Location = new System.Drawing.Point(1103, 792);
            this.checkBox_ch17.Name = "checkBox_ch17";
            this.checkBox_ch17.Size = new System.Drawing.Size(64, 17);
            this.checkBox_ch17.TabIndex = 81;
            this.checkBox_ch17.Text = "Markers";
            this.checkBox_ch17.UseVisualStyleBackColor = false;
            this.checkBox_ch17.CheckedChanged += new System.EventHandler(this.checkBox_ch17_CheckedChanged);
            // 
            // checkBox_ch_all
            // 
            this.checkBox_ch_all.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_ch_all.AutoSize = true;
            this.checkBox_ch_all.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.checkBox_ch_all.Checked = true;
            this.checkBox_ch_all.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ch_all.Enabled = false;
            this.checkBox_ch_all.Location = new System.Drawing.Point(1103, 250);
            this.checkBox_ch_all.Name = "checkBox_ch_all";
            this.checkBox_ch_all.Size = new System.Drawing.Size(127, 17);
            this.checkBox_ch_all.TabIndex = 83;
            this.checkBox_ch_all.Text = "All channels ON/OFF";
            this.checkBox_ch_all.UseVisualStyleBackColor = false;
            this.checkBox_ch_all.CheckedChanged += new System.EventHandler(this.checkBox_ch_all_CheckedChanged);
            // 
            // bgcolor17
            // 
            this.bgcolor17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bgcolor17.Location = new System.Drawing.Point(1084, 792);
            this.bgcolor17.Name = "bgcolor17";
            this.bgcolor17.Size = new System.Drawing.Size(15, 15);
            this.bgcolor17.TabIndex = 82;
            this.bgcolor17.TabStop = false;
            // 
            // bgcolor13
            // 
            this.bgcolor13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bgcolor13.Location = new System.Drawing.Point(1167, 655);
            this.bgcolor13.Name = "bgcolor13";
            this.bgcolor13.Size = new System.Drawing.Size(15, 15);
            this.bgcolor13.TabIndex = 66;
            this.bgcolor13.TabStop = false;
            // 
            // bgcolor10
            // 
            this.bgcolor10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bgcolor10.Location = new System.Drawing.Point(1167, 572);
            this.bgcolor10.Name = "bgcolor10";
            this.bgcolor10.Size = new System.Drawing.Size(15, 15);
            this.bgcolor10.TabIndex = 63;
            this.bgcolor10.TabStop = false;
            // 
            // bgcolor7
            // 
            this.bgcolor7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bgcolor7.Location = new System.Drawing.Point(1167, 487);
            this.bgcolor7.Name = "bgcolor7";
            this.bgcolor7.Size = new System.Drawing.Size(15, 15);
            this.bgcolor7.TabIndex = 60;
            this.bgcolor7.TabStop = false;
            // 
            // bgcolor5
            // 
            this.bgcolor5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bgcolor5.Location = new System.Drawing.Point(1167, 437);
            this.bgcolor5.Name = "bgcolor5";
            this.bgcolor5.Size = new System.Drawing.Size(15, 15);
            this.bgcolor5.TabIndex = 58;
            this.bgcolor5.TabStop = false;
            // 
            // bgcolor2
            // 
            this.bgcolor2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bgcolor2.Location = new System.Drawing.Point(1167, 387);
            this.bgcolor2.Name = "bgcolor2";
            this.bgcolor2.Size = new System.Drawing.Size(15, 15);
            this.bgcolor2.TabIndex = 55;
            this.bgcolor2.TabStop = false;
            // 
            // bgcolor16
            // 
            this.bgcolor16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bgcolor16.Location = new System.Drawing.Point(1084, 744);
            this.bgcolor16.Name = "bgcolor16";
            this.bgcolor16.Size = new System.Drawing.Size(15, 15);
            this.bgcolor16.TabIndex = 69;
            this.bgcolor16.TabStop = false;
            // 
            // bgcolor15
            // 
            this.bgcolor15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bgcolor15.Location = new System.Drawing.Point(1084, 717);
            this.bgcolor15.Name = "bgcolor15";
            this.bgcolor15.Size = new System.Drawing.Size(15, 15);
            this.bgcolor15.TabIndex = 68;
            this.bgcolor15.TabStop = false;
            // 
            // bgcolor14
            // 
            this.bgcolor14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bgcolor14.Location = new System.Drawing.Point(1084, 690);
            this.bgcolor14.Name = "bgcolor14";
            this.bgcolor14.Size = new System.Drawing.Size(15, 15);
            this.bgcolor14.TabIndex = 67;
            this.bgcolor14.TabStop = false;
            // 
            // bgcolor12
            // 
            this.bgcolor12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bgcolor12.Location = new System.Drawing.Point(1084, 655);
            this.bgcolor12.Name = "bgcolor12";
            this.bgcolor12.Size = new System.Drawing.Size(15, 15);
            this.bgcolor12.TabIndex = 65;
            this.bgcolor12.TabStop = false;
            // 
            // bgcolor11
            // 
            this.bgcolor11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bgcolor11.Location = new System.Drawing.Point(1084, 609);
            this.bgcolor11.Name = "bgcolor11";
            this.bgcolor11.Size = new System.Drawing.Size(15, 15);
            this.bgcolor11.TabIndex = 64;
            this.bgcolor11.TabStop = false;
            // 
            // bgcolor9
            // 
            this.bgcolor9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bgcolor9.Location = new System.Drawing.Point(1084, 572);
            this.bgcolor9.Name = "bgcolor9";
            this.bgcolor9.Size = new System.Drawing.Size(15, 15);
            this.bgcolor9.TabIndex = 62;
            this.bgcolor9.TabStop = false;
            // 
            // bgcolor8
            // 
            this.bgcolor8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bgcolor8.Location = new System.Drawing.Point(1084, 522);
            this.bgcolor8.Name = "bgcolor8";
            this.bgcolor8.Size = new System.Drawing.Size(15, 15);
            this.bgcolor8.TabIndex = 61;
            this.bgcolor8.TabStop = false;
            // 
            // bgcolor6
            // 
            this.bgcolor6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bgcolor6.Location = new System.Drawing.Point(1084, 487);
            this.bgcolor6.Name = "bgcolor6";
            this.bgcolor6.Size = new System.Drawing.Size(15, 15);
            this.bgcolor6.TabIndex = 59;
            this.bgcolor6.TabStop = false;
            // 
            // bgcolor4
            // 
            this.bgcolor4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bgcolor4.Location = new System.Drawing.Point(1084, 437);
            this.bgcolor4.Name = "bgcolor4";
            this.bgcolor4.Size = new System.Drawing.Size(15, 15);
            this.bgcolor4.TabIndex = 57;
            this.bgcolor4.TabStop = false;
            // 
            // bgcolor3
            // 
            this.bgcolor3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bgcolor3.Location = new System.Drawing.Point(1084, 387);
            this.bgcolor3.Name = "bgcolor3";
            this.bgcolor3.Size = new System.Drawing.Size(15, 15);
            this.bgcolor3.TabIndex = 56;
            this.bgcolor3.TabStop = false;
            // 
            // bgcolor1
            // 
            this.bgcolor1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bgcolor1.Location = new System.Drawing.Point(1084, 339);
            this.bgcolor1.Name = "bgcolor1";
            this.bgcolor1.Size = new System.Drawing.Size(15, 15);
            this.bgcolor1.TabIndex = 53;
            this.bgcolor1.TabStop = false;
            // 
            // bgcolor0
            // 
            this.bgcolor0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bgcolor0.Location = new System.Drawing.Point(1084, 312);
            this.bgcolor0.Name = "bgcolor0";
            this.bgcolor0.Size = new System.Drawing.Size(15, 15);
            this.bgcolor0.TabIndex = 54;
            this.bgcolor0.TabStop = false;
            // 
            // LogoBox
            // 
            this.LogoBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LogoBox.BackColor = System.Drawing.Color.Transparent;
            this.LogoBox.BackgroundImage = global::Expom_utility_2014.Properties.Resources.logo_155px_with_alpha;
            this.LogoBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.LogoBox.ErrorImage = null;
            this.LogoBox.Location = new System.Drawing.Point(1084, 119);
            this.LogoBox.Name = "LogoBox";
            this.LogoBox.Size = new System.Drawing.Size(155, 91);
            this.LogoBox.TabIndex = 46;
            this.LogoBox.TabStop = false;
            this.LogoBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LogoBox_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            |System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.pictureBox3.Location = new System.Drawing.Point(1060, 199);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(238, 624);
            this.pictureBox3.TabIndex = 77;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            |System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.pictureBox2.Location = new System.Drawing.Point(-6, -1);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(25, 911);
            this.pictureBox2.TabIndex = 80;
            this.pictureBox2.TabStop = false;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            |System.Windows.Forms.AnchorStyles.Right)));
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zoom_in_button,
            this.zoom_out_button,
            this.toolStripSeparator3,
            this.toolStripButton1,
            this.ResetViewbutton});
            this.toolStrip2.Location = new System.Drawing.Point(0, 102);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip2.Size = new System.Drawing.Size(1271, 78);
            this.toolStrip2.TabIndex = 87;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // zoom_in_button
            // 
            this.zoom_in_button.AutoSize = false;
            this.zoom_in_button.Image = ((System.Drawing.Image)(resources.GetObject("zoom_in_button.Image")));
            this.zoom_in_button.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zoom_in_button.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zoom_in_button.Margin = new System.Windows.Forms.Padding(50, 15, 0, 0);
            this.zoom_in_button.Name = "zoom_in_button";
            this.zoom_in_button.Size = new System.Drawing.Size(80, 75);
            this.zoom_in_button.Text = "Zoom In";
            this.zoom_in_button.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.zoom_in_button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.zoom_in_button.Click += new System.EventHandler(this.zoom_in_button_Click);
            // 
            // zoom_out_button
            // 
            this.zoom_out_button.AutoSize = false;
            this.zoom_out_button.Image = ((System.Drawing.Image)(resources.GetObject("zoom_out_button.Image")));
            this.zoom_out_button.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zoom_out_button.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zoom_out_button.Margin = new System.Windows.Forms.Padding(15, 15, 0, 0);
            this.zoom_out_button.Name = "zoom_out_button";
            this.zoom_out_button.Size = new System.Drawing.Size(80, 75);
            this.zoom_out_button.Text = "Zoom Out";
            this.zoom_out_button.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.zoom_out_button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.zoom_out_button.Click += new System.EventHandler(this.zoom_out_button_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.AutoSize = false;
            this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 50);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.AutoSize = false;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.toolStripButton1.Margin = new System.Windows.Forms.Padding(15, 15, 0, 0);
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(80, 75);
            this.toolStripButton1.Text = "AutoScale";
            this.toolStripButton1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // ResetViewbutton
            // 
            this.ResetViewbutton.AutoSize = false;
            this.ResetViewbutton.Image = ((System.Drawing.Image)(resources.GetObject("ResetViewbutton.Image")));
            this.ResetViewbutton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ResetViewbutton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ResetViewbutton.Margin = new System.Windows.Forms.Padding(15, 15, 0, 0);
            this.ResetViewbutton.Name = "ResetViewbutton";
            this.ResetViewbutton.Size = new System.Drawing.Size(80, 75);
            this.ResetViewbutton.Text = "Reset Zoom";
            this.ResetViewbutton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ResetViewbutton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ResetViewbutton.Click += new System.EventHandler(this.ResetViewbutton_Click);
            // 
            // checkBox_ave
            // 
            this.checkBox_ave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_ave.AutoSize = true;
            this.checkBox_ave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.checkBox_ave.Enabled = false;
            this.checkBox_ave.Location = new System.Drawing.Point(1103, 273);
            this.checkBox_ave.Name = "checkBox_ave";
            this.checkBox_ave.Size = new System.Drawing.Size(123, 17);
            this.checkBox_ave.TabIndex = 88;
            this.checkBox_ave.Text = "Show 6 min average";
            this.checkBox_ave.UseVisualStyleBackColor = false;
            this.checkBox_ave.CheckedChanged += new System.EventHandler(this.checkBox_ave_CheckedChanged);
            // 
            // StartLabel
            // 
            this.StartLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            |System.Windows.Forms.AnchorStyles.Right)));
            this.StartLabel.AutoSize = true;
            this.StartLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.StartLabel.Enabled = false;
            this.StartLabel.Font = new System.Drawing.Font("Calibri", 12F);
            this.StartLabel.ForeColor = System.Drawing.Color.Black;
            this.StartLabel.Location = new System.Drawing.Point(581, 118);
            this.StartLabel.Margin = new System.Windows.Forms.Padding(0);
            this.StartLabel.Name = "StartLabel";
            this.StartLabel.Size = new System.Drawing.Size(43, 19);
            this.StartLabel.TabIndex = 89;
            this.StartLabel.Text = "Start:";
            this.StartLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // StopLabel
            // 
            this.StopLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            |System.Windows.Forms.AnchorStyles.Right)));
            this.StopLabel.AutoSize = true;
            this.StopLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.StopLabel.Enabled = false;
            this.StopLabel.Font = new System.Drawing.Font("Calibri", 12F);
            this.StopLabel.ForeColor = System.Drawing.Color.Black;
            this.StopLabel.Location = new System.Drawing.Point(583, 148);
            this.StopLabel.Margin = new System.Windows.Forms.Padding(0);
            this.StopLabel.Name = "StopLabel";
            this.StopLabel.Size = new System.Drawing.Size(41, 19);
            this.StopLabel.TabIndex = 90;
            this.StopLabel.Text = "Stop:";
            this.StopLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // StartDatePicker
            // 
            this.StartDatePicker.AllowDrop = true;
            this.StartDatePicker.Enabled = false;
            this.StartDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.StartDatePicker.Location = new System.Drawing.Point(630, 119);
            this.StartDatePicker.Name = "StartDatePicker";
            this.StartDatePicker.ShowUpDown = true;
            this.StartDatePicker.Size = new System.Drawing.Size(86, 20);
            this.StartDatePicker.TabIndex = 103;
            this.StartDatePicker.Value = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.StartDatePicker.ValueChanged += new System.EventHandler(this.StartDatePicker_ValueChanged);
            // 
            // StartTimePicker
            // 
            this.StartTimePicker.CustomFormat = "HH:mm";
            this.StartTimePicker.Enabled = false;
            this.StartTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.StartTimePicker.Location = new System.Drawing.Point(729, 119);
            this.StartTimePicker.Name = "StartTimePicker";
            this.StartTimePicker.ShowUpDown = true;
            this.StartTimePicker.Size = new System.Drawing.Size(56, 20);
            this.StartTimePicker.TabIndex = 104;
            this.StartTimePicker.Value = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.StartTimePicker.ValueChanged += new System.EventHandler(this.StartTimePicker_ValueChanged);
            // 
            // StopTimePicker
            // 
            this.StopTimePicker.CustomFormat = "HH:mm";
            this.StopTimePicker.Enabled = false;
            this.StopTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.StopTimePicker.Location = new System.Drawing.Point(729, 148);
            this.StopTimePicker.Name = "StopTimePicker";
            this.StopTimePicker.ShowUpDown = true;
            this.StopTimePicker.Size = new System.Drawing.Size(56, 20);
            this.StopTimePicker.TabIndex = 106;
            this.StopTimePicker.Value = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.StopTimePicker.ValueChanged += new System.EventHandler(this.StopTimePicker_ValueChanged);
            // 
            // StopDatePicker
            // 
            this.StopDatePicker.AllowDrop = true;
            this.StopDatePicker.Enabled = false;
            this.StopDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.StopDatePicker.Location = new System.Drawing.Point(630, 148);
            this.StopDatePicker.Name = "StopDatePicker";
            this.StopDatePicker.ShowUpDown = true;
            this.StopDatePicker.Size = new System.Drawing.Size(86, 20);
            this.StopDatePicker.TabIndex = 105;
            this.StopDatePicker.Value = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.StopDatePicker.ValueChanged += new System.EventHandler(this.StopDatePicker_ValueChanged);
            // 
            // MainWindowForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(1100, 900);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1264, 902);
            this.Controls.Add(this.StopTimePicker);
            this.Controls.Add(this.StopDatePicker);
            this.Controls.Add(this.StartTimePicker);
            this.Controls.Add(this.StartDatePicker);
            this.Controls.Add(this.StopLabel);
            this.Controls.Add(this.StartLabel);
            this.Controls.Add(this.checkBox_ave);
            this.Controls.Add(this.LogoBox);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.checkBox_ch_all);
            this.Controls.Add(this.checkBox_ch17);
            this.Controls.Add(this.bgcolor17);
            this.Controls.Add(this.MainInfoLabel);
            this.Controls.Add(this.StatusLabel);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.bgcolor13);
            this.Controls.Add(this.bgcolor10);
            this.Controls.Add(this.bgcolor7);
            this.Controls.Add(this.bgcolor5);
            this.Controls.Add(this.bgcolor2);
            this.Controls.Add(this.checkBox_ch0);
            this.Controls.Add(this.checkBox_ch1);
            this.Controls.Add(this.checkBox_ch3);
            this.Controls.Add(this.label_channeltitle4);
            this.Controls.Add(this.label_channeltitle3);
            this.Controls.Add(this.label_channeltitle2);
            this.Controls.Add(this.label_channeltitle1);
            this.Controls.Add(this.label_channeltitle0);
            this.Controls.Add(this.checkBox_ch16);
            this.Controls.Add(this.checkBox_ch11);
            this.Controls.Add(this.checkBox_ch9);
            this.Controls.Add(this.checkBox_ch8);
            this.Controls.Add(this.checkBox_ch12);
            this.Controls.Add(this.checkBox_ch14);
            this.Controls.Add(this.checkBox_ch15);
            this.Controls.Add(this.checkBox_ch6);
            this.Controls.Add(this.checkBox_ch4);
            this.Controls.Add(this.bgcolor16);
            this.Controls.Add(this.bgcolor15);
            this.Controls.Add(this.bgcolor14);
            this.Controls.Add(this.bgcolor12);
            this.Controls.Add(this.bgcolor11);
            this.Controls.Add(this.bgcolor9);
            this.Controls.Add(this.bgcolor8);
            this.Controls.Add(this.bgcolor6);
            this.Controls.Add(this.bgcolor4);
            this.Controls.Add(this.bgcolor3);
            this.Controls.Add(this.bgcolor1);
            this.Controls.Add(this.bgcolor0);
            this.Controls.Add(this.RawOnly);
            this.Controls.Add(this.ConnectionStatusLabel);
            this.Controls.Add(this.FormatInfoLabel);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.checkBox_ch10);
            this.Controls.Add(this.RawFileStatus);
            this.Controls.Add(this.checkBox_ch13);
            this.Controls.Add(this.checkBox_ch7);
            this.Controls.Add(this.checkBox_ch5);
            this.Controls.Add(this.checkBox_ch2);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.MyPlot);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximumSize = new System.Drawing.Size(3500, 2000);
            this.MinimumSize = new System.Drawing.Size(600, 500);
            this.Name = "MainWindowForm";
            this.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "ExpoM RF Utility";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainWindowClosing);
            this.Load += new System.EventHandler(this.MainWindowForm_Load);
            this.Resize += new System.EventHandler(this.WindowResized);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MyPlot)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogoBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Container for designer components, disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label StatusLabel;
        private System.Windows.Forms.Label MainInfoLabel;
        /// <summary>
        /// Hidden checkbox used only as a flag: set when the meter gives no calibration, it makes
        /// downloads, plotting and saving use raw values.
        /// </summary>
        private System.Windows.Forms.CheckBox RawOnly;
        private System.Windows.Forms.Label RawFileStatus;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem quitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem expomToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem calibrateRAWFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        /// <summary>
        /// Chart whose series draw_plot replaces with one series per channel plus the marker
        /// series.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Chart MyPlot;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton ExpoMButton;
        private System.Windows.Forms.ToolStripButton SaveDataButton;
        private System.Windows.Forms.CheckBox checkBox_ch11;
        private System.Windows.Forms.CheckBox checkBox_ch10;
        private System.Windows.Forms.CheckBox checkBox_ch9;
        private System.Windows.Forms.CheckBox checkBox_ch8;
        private System.Windows.Forms.CheckBox checkBox_ch12;
        private System.Windows.Forms.CheckBox checkBox_ch13;
        private System.Windows.Forms.CheckBox checkBox_ch14;
        private System.Windows.Forms.CheckBox checkBox_ch15;
        private System.Windows.Forms.CheckBox checkBox_ch7;
        private System.Windows.Forms.CheckBox checkBox_ch6;
        private System.Windows.Forms.CheckBox checkBox_ch5;
        private System.Windows.Forms.CheckBox checkBox_ch4;
        private System.Windows.Forms.CheckBox checkBox_ch2;
        private System.Windows.Forms.CheckBox checkBox_ch3;
        private System.Windows.Forms.CheckBox checkBox_ch1;
        private System.Windows.Forms.CheckBox checkBox_ch0;
        private System.Windows.Forms.Label FormatInfoLabel;
        private System.Windows.Forms.ToolStripButton LoadFileButton;
        private System.Windows.Forms.PictureBox LogoBox;
        private System.Windows.Forms.ToolStripButton PrintButton;
        private System.Windows.Forms.CheckBox checkBox_ch16;
        private System.Windows.Forms.Label label_channeltitle0;
        private System.Windows.Forms.Label label_channeltitle1;
        private System.Windows.Forms.Label label_channeltitle2;
        private System.Windows.Forms.Label label_channeltitle3;
        private System.Windows.Forms.Label label_channeltitle4;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.PictureBox bgcolor1;
        private System.Windows.Forms.PictureBox bgcolor0;
        private System.Windows.Forms.PictureBox bgcolor2;
        private System.Windows.Forms.PictureBox bgcolor3;
        private System.Windows.Forms.PictureBox bgcolor4;
        private System.Windows.Forms.PictureBox bgcolor5;
        private System.Windows.Forms.PictureBox bgcolor6;
        private System.Windows.Forms.PictureBox bgcolor7;
        private System.Windows.Forms.PictureBox bgcolor8;
        private System.Windows.Forms.PictureBox bgcolor9;
        private System.Windows.Forms.PictureBox bgcolor10;
        private System.Windows.Forms.PictureBox bgcolor11;
        private System.Windows.Forms.PictureBox bgcolor12;
        private System.Windows.Forms.PictureBox bgcolor13;
        private System.Windows.Forms.PictureBox bgcolor14;
        private System.Windows.Forms.PictureBox bgcolor15;
        private System.Windows.Forms.PictureBox bgcolor16;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton FieldMonButton;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label ConnectionStatusLabel;
        private System.Windows.Forms.PictureBox pictureBox2;
        /// <summary>
        /// Marker series switch; left unchecked after each plot.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_ch17;
        private System.Windows.Forms.PictureBox bgcolor17;
        private System.Windows.Forms.CheckBox checkBox_ch_all;
        private System.Windows.Forms.ToolStripButton KMLexportButton;
        private System.Windows.Forms.ToolStripButton SettingsButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toggleMenuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RAWExportToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip2;
        /// <summary>
        /// The AutoScale button.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton ResetViewbutton;
        private System.Windows.Forms.ToolStripButton zoom_in_button;
        private System.Windows.Forms.ToolStripButton zoom_out_button;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem DumpRAWMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TempCompMenuItem;
        /// <summary>
        /// Moving-average switch; cleared whenever new data is loaded, downloaded or calibrated.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_ave;
        private System.Windows.Forms.Label StartLabel;
        private System.Windows.Forms.Label StopLabel;
        private System.Windows.Forms.DateTimePicker StartDatePicker;
        private System.Windows.Forms.DateTimePicker StartTimePicker;
        private System.Windows.Forms.DateTimePicker StopTimePicker;
        private System.Windows.Forms.DateTimePicker StopDatePicker;
    }



}
