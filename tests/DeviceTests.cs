/*
 * Drives the program's windows against a device reachable on Device.Port, whose option string
 * picks its firmware, LNA state, calibration, memory contents or block count. The tests check
 * labels, messages, downloaded samples, the plot and the files written. Connect, Download and
 * Disconnect are the shared steps, and they press the same controls a user would. Each test starts
 * its own MainWindowForm inside the using block of its Device, and most end by disconnecting
 * before that Device is disposed. The checked numbers follow from the default data: 12 samples,
 * with sample 0 reading 2010 + 100 × channel counts at 30 C.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Expom_utility_2014;
using Xunit;

namespace Expom.Tests
{
    public class DeviceTests
    {
        /// <summary>V/m of channel c in the stand-in's memory.txt, worked out by hand from its comment
        /// and calibration.txt: samples 0, 1 and 2 read 1, 0.1 and 10 V/m.</summary>
        static readonly double[] FirstSamples = { 1, 0.1, 10 };

        /// <summary>Opens the connection window, connects to the stand-in, then runs then.</summary>
        internal static void Connect(MainWindowForm main, Action<Connection_Window> then = null)
        {
            Ui.AnswerWith<Connection_Window>(w =>
            {
                // Search comes first so that DropdownCOM already lists Device.Port when it is
                // selected.
                Ui.Field<Button>(w, "SearchButton").PerformClick();
                Ui.Field<ComboBox>(w, "DropdownCOM").SelectedItem = Device.Port;
                Ui.Field<Button>(w, "CONNECTbutton").PerformClick();
                // then runs while the window is still open and connected, so it can read labels or
                // start a download; if it leaves the window disposed, Close is skipped.
                if (then != null) then(w);
                if (!w.IsDisposed) w.Close();
            });
            // The toolbar ExpoM button is what opens the connection window that the steps above
            // act on.
            Ui.Click(main, "toolStrip1", "ExpoMButton");
        }

        /// <summary>
        /// Returns the Text of the control kept in the named field of form, such as the text a
        /// label shows.
        /// </summary>
        internal static string Text(Control form, string label) { return Ui.Field<Control>(form, label).Text; }

        internal static void Download(MainWindowForm main)
        {
            Connect(main, w => Ui.Field<Button>(w, "DownloadButton").PerformClick());
            // Both conditions must hold: the label says Download complete, and the first series of
            // MyPlot has one point for each sample in data, so the plot is filled before a test
            // reads it.
            Ui.WaitFor(() => Text(main, "MainInfoLabel") == "Download complete"
                && Ui.Field<Chart>(main, "MyPlot").Series[0].Points.Count == Ui.Field<ExpomMeasurementData>(main, "data").NofSamples);
        }

        static void Disconnect(MainWindowForm main)
        {
            // While a device is connected, CONNECTbutton reads Disconnect and ends the connection;
            // closing the window then returns to the main window.
            Ui.AnswerWith<Connection_Window>(w => { Ui.Field<Button>(w, "CONNECTbutton").PerformClick(); w.Close(); });
            Ui.Click(main, "toolStrip1", "ExpoMButton");
        }

        [Fact]
        public void Connect_ShowsTheDeviceAndReopensConnected_DisconnectEndsIt()
        {
            Ui.Run(() =>
            {
                using (new Device())
                {
                    MainWindowForm main = Ui.Start();
                    DateTime start = DateTime.Now;
                    Connect(main, w =>
                    {
                        // The handshake ends with the ID: no more retries of 150 ms each follow.
                        Assert.InRange((DateTime.Now - start).TotalSeconds, 0, 2.5);
                        Assert.Contains(Device.Port, Ui.Field<ComboBox>(w, "DropdownCOM").Items.Cast<string>());
                        Assert.Equal("Connected to ExpoM (ID = 7)", Text(w, "SerialStatusLabel"));
                        Assert.Equal("1.4.2", Text(w, "FirmwareLabel"));
                        Assert.Equal("85%", Text(w, "BatteryChargeText"));
                        Assert.Same(Expom_utility_2014.Properties.Resources.bat_100.GetType(), Ui.Field<PictureBox>(w, "BatteryPictureBox").BackgroundImage.GetType());
                        Assert.True(Ui.Field<PictureBox>(w, "BatteryPictureBox").Visible);
                        Assert.Equal("12 samples", Text(w, "samplecounter"));
                    });
                    Assert.Empty(Ui.Messages);
                    // The main window words the status its own way, with a semicolon, unlike the
                    // connection window's label.
                    Assert.Equal("Connected to ExpoM; ID = 7", Text(main, "ConnectionStatusLabel"));

                    // When the window is reopened while connected, it shows the live connection
                    // and offers Disconnect; one click ends the connection, and the main status
                    // falls back to No device connected.
                    Ui.AnswerWith<Connection_Window>(w =>
                    {
                        Assert.Equal("Connected to ExpoM (ID = 7)", Text(w, "SerialStatusLabel"));
                        Assert.Equal("Disconnect", Text(w, "CONNECTbutton"));
                        Assert.Equal("12 samples", Text(w, "samplecounter"));
                        Ui.Field<Button>(w, "CONNECTbutton").PerformClick();
                        Assert.Equal("no connection", Text(w, "SerialStatusLabel"));
                        w.Close();
                    });
                    Ui.Click(main, "toolStrip1", "ExpoMButton");
                    Assert.Equal("No device connected", Text(main, "ConnectionStatusLabel"));
                }
            });
        }

        [Fact]
        public void Connect_WithLnaOff_AsksAndSwitchesItOn()
        {
            Ui.Run(() =>
            {
                using (new Device("--lna off"))
                {
                    MainWindowForm main = Ui.Start();
                    // The LNA question raised on the first connect is answered Yes. After that the
                    // device reports the LNA as on, so the second connect raises nothing and
                    // Messages keeps its single entry.
                    Ui.AnswerButton("Yes");
                    Connect(main);
                    Assert.StartsWith("The LNA of this device is disabled.", Ui.Messages.Single());
                    Disconnect(main);
                    Connect(main);
                    Assert.Single(Ui.Messages);
                    Disconnect(main);
                }
            });
        }

        [Fact]
        public void Connect_WithOldFirmware_SaysItMustBeUpdated()
        {
            Ui.Run(() =>
            {
                // Firmware 1.4.1 is refused while 1.4.2 is accepted: the window shows please
                // update, leaves the port closed and keeps CONNECTbutton enabled, and one message
                // asks for the update.
                using (new Device("--firmware 1.4.1"))
                {
                    MainWindowForm main = Ui.Start();
                    Ui.AnswerButton("OK");
                    Connect(main, w =>
                    {
                        Assert.Equal("please update", Text(w, "FirmwareLabel"));
                        Assert.Equal("no connection", Text(w, "SerialStatusLabel"));
                        Assert.True(Ui.Field<Button>(w, "CONNECTbutton").Enabled);
                        Assert.False(Ui.Field<SerialPort>(w, "_serialPort").IsOpen);
                    });
                    Assert.StartsWith("The firmware of your ExpoM RF has to be updated", Ui.Messages.Single());
                    Assert.Equal("No device connected", Text(main, "ConnectionStatusLabel"));
                }
            });
        }

        [Fact]
        public void Connect_WithNothingBehindThePort_OrAMeterThatFallsSilent_CannotFindTheDevice()
        {
            Ui.Run(() =>
            {
                // The second one takes the 'u', answers that it left USB mode, then says nothing more.
                foreach (string script in new[] { "sleep 600", "head -c 1 >/dev/null; echo Expom is disconnected.; sleep 600" })
                {
                    using (new Device(silent: true, script: script))
                    {
                        MainWindowForm main = Ui.Start();
                        // Messages is cleared for each script, so that Single, which fails unless
                        // there is exactly one entry, checks only this round's message.
                        Ui.Messages.Clear();
                        Ui.AnswerButton("OK");
                        // Both scripts must end the same way: Expom not found in the window and a
                        // single message.
                        Connect(main, w => Assert.Equal("Expom not found", Text(w, "SerialStatusLabel")));
                        Assert.StartsWith("Could not find the device!", Ui.Messages.Single());
                    }
                }
            });
        }

        [Fact]
        public void Connect_WithoutOrWithMalformedCalibration_WarnsAndDownloadsRawValues()
        {
            Ui.Run(() =>
            {
                // A line of only three values, far fewer than a full calibration line such as the
                // 48 written to zero.txt further down.
                File.WriteAllText("bad-calibration.txt", "20\t3000\t2\n");
                foreach (string calibration in new[] { "none", Path.GetFullPath("bad-calibration.txt") })
                {
                    using (new Device("--calibration " + calibration))
                    {
                        MainWindowForm main = Ui.Start();
                        Ui.Messages.Clear();
                        Ui.AnswerButton("OK");
                        Download(main);
                        // The message depends on whether the device has no calibration at all or a
                        // malformed one; in both cases the download still goes on.
                        Assert.Contains(calibration == "none" ? "Error getting calibration data from Device 7" : "Calibration data on Device seems to be corrupted", Ui.Messages.Single());
                        ExpomMeasurementData data = Ui.Field<ExpomMeasurementData>(main, "data");
                        Assert.Equal(12, data.NofSamples);
                        // Without calibration the plot shows raw counts: sample 0 reads 2010 on
                        // channel 0 and 2010 + 100 × 15 = 3510 on channel 15, with no temperature
                        // compensation, which would take 10 off at 30 C.
                        Assert.Equal(2010, data.samples[0].sample_RawValues[0]);
                        // Sixteen channel series plus one more.
                        Assert.Equal(16, Ui.Field<Chart>(main, "MyPlot").Series.Count - 1);
                        Assert.Equal(3510, Ui.Field<Chart>(main, "MyPlot").Series[15].Points[0].YValues[0]);
                        Disconnect(main);
                    }
                }
            });
        }

        [Fact]
        public void Download_CompensatesCalibratesAndPlotsEverySample()
        {
            Ui.Run(() =>
            {
                using (new Device())
                {
                    MainWindowForm main = Ui.Start();
                    Download(main);
                    Assert.Empty(Ui.Messages);
                    ExpomMeasurementData data = Ui.Field<ExpomMeasurementData>(main, "data");
                    Chart plot = Ui.Field<Chart>(main, "MyPlot");
                    Assert.Equal(12, data.NofSamples);
                    Assert.False(data.isFromFile);
                    // FirstSamples gives one value shared by all 16 channels of each of the first
                    // three samples; the seventeenth series must hold four times that value,
                    // compared to 9 decimal places.
                    for (int s = 0; s < 3; s++)
                    {
                        for (int c = 0; c < 16; c++)
                            Assert.Equal(FirstSamples[s], plot.Series[c].Points[s].YValues[0], 9);
                        Assert.Equal(FirstSamples[s] * 4, plot.Series[16].Points[s].YValues[0], 9);
                    }
                    measurementSample third = data.samples[3];
                    Assert.Equal(new DateTime(2026, 12, 14, 9, 0, 30), third.dateTime);
                    Assert.Equal(34, third.temperature, 9);
                    Assert.Equal(2, third.MarkerFlag);
                    // The GPS fields are char arrays, so new string turns them into text for the
                    // comparison, and the leading space of the HDOP value is kept.
                    Assert.Equal("4723.4570N", new string(third.GPS_Lat));
                    Assert.Equal(" 1.20", new string(third.GPS_HDOP));
                    Assert.Equal('1', third.GPS_Fixtype);
                    Assert.Equal(82, third.Bat_SOC);
                    Assert.Equal(new DateTime(2000, 1, 1), data.samples[4].dateTime);
                    Assert.Equal(new DateTime(2000, 1, 1), data.samples[5].dateTime);
                    // Bat_SOC keeps the whole byte: 74 plus the top bit 128 gives 202.
                    Assert.Equal(74 + 128, data.samples[11].Bat_SOC);
                    Disconnect(main);
                }
            });
        }

        [Fact]
        public void Download_WithoutTemperatureCompensation_CalibratesTheRawValues()
        {
            Ui.Run(() =>
            {
                SaveExportTests.Settings(s => s.TempComp = false);
                using (new Device())
                {
                    MainWindowForm main = Ui.Start();
                    Download(main);
                    // Sample 0 at 30 C: raw 2010 against offset 2000, 10 counts not taken off.
                    Assert.Equal(Math.Pow(10, 10 / 20.0 / 20), Ui.Field<Chart>(main, "MyPlot").Series[0].Points[0].YValues[0], 9);
                    Disconnect(main);
                }
            });
        }

        [Fact]
        public void Download_CancelledFromTheToolbar_StopsAfterTheBlockAndPlotsWhatCame()
        {
            Ui.Run(() =>
            {
                // The memory file without its # comment lines is one set of 12 samples; 3000
                // copies make 36000 samples, a download long enough to be cancelled partway
                // through.
                string[] sample = File.ReadAllLines(Path.Combine(Device.Folder, "memory.txt")).Where(l => !l.StartsWith("#")).ToArray();
                File.WriteAllLines("big.txt", Enumerable.Repeat(sample, 3000).SelectMany(block => block));
                using (new Device("--memory " + Path.GetFullPath("big.txt")))
                {
                    MainWindowForm main = Ui.Start();
                    Connect(main, w => Ui.Field<Button>(w, "DownloadButton").PerformClick());
                    Assert.Equal("Cancel", Ui.Field<ToolStrip>(main, "toolStrip1").Items["ExpoMButton"].Text);
                    // More than 6 samples means that at least one 6-sample block has been parsed
                    // before the stop is asked for.
                    Ui.WaitFor(() => Ui.Field<ExpomMeasurementData>(main, "data") != null && Ui.Field<ExpomMeasurementData>(main, "data").NofSamples > 6);
                    // The stop question is answered Yes, so the running download ends after its
                    // current block.
                    Ui.AnswerButton("Yes");
                    Ui.Click(main, "toolStrip1", "ExpoMButton");
                    Assert.Equal("Do you want to stop the download?", Ui.Messages.Single());
                    Ui.WaitFor(() => Text(main, "MainInfoLabel") == "Download stopped" && Ui.Field<Chart>(main, "MyPlot").Series.Count == 18);
                    ExpomMeasurementData data = Ui.Field<ExpomMeasurementData>(main, "data");
                    // Only whole blocks of 6 arrive: at least the first block, and at most 36000 −
                    // 6 = 35994, which is one block short of all of big.txt.
                    Assert.InRange(data.NofSamples, 6, 35994);
                    Assert.Equal(0, data.NofSamples % 6);
                    Assert.Equal(data.NofSamples, Ui.Field<Chart>(main, "MyPlot").Series[0].Points.Count);
                    Disconnect(main);
                }
            });
        }

        [Fact]
        public void MeterThatStopsSending_EndsTheDownloadAndTheDumpAsFailed()
        {
            Ui.Run(() =>
            {
                // The meter reports three blocks but holds two.
                using (new Device("--blocks 3"))
                {
                    MainWindowForm main = Ui.Start();
                    Connect(main, w => Ui.Field<Button>(w, "DownloadButton").PerformClick());
                    // The third block never comes, so the download ends as failed and the toolbar
                    // button changes back from Cancel to ExpoM.
                    Ui.WaitFor(() => Text(main, "MainInfoLabel") == "Download failed");
                    Assert.Equal("ExpoM", Ui.Field<ToolStrip>(main, "toolStrip1").Items["ExpoMButton"].Text);

                    Ui.AnswerFile(null, Path.GetFullPath("dump.txt"));
                    Ui.Field<ToolStripMenuItem>(main, "DumpRAWMenuItem").PerformClick();
                    Assert.Equal("RAW Dump failed", Text(main, "MainInfoLabel"));
                    // The dump still writes the two blocks the meter does hold: 2 × 512 = 1024
                    // bytes.
                    Assert.Equal(1024, File.ReadAllBytes("dump.txt").Length);

                    // No download is running any more: the button opens the connection window.
                    Disconnect(main);
                    // A failed download or dump adds nothing to Messages.
                    Assert.Empty(Ui.Messages);
                    Assert.Equal("No device connected", Text(main, "ConnectionStatusLabel"));
                }
            });
        }

        [Fact]
        public void GpsExport_AfterAnEmptyDownload_SaysThereIsNoValidGpsData()
        {
            Ui.Run(() =>
            {
                // An empty memory file gives a download with no samples, and that download still
                // counts as complete.
                File.WriteAllText("empty.txt", "");
                using (new Device("--memory " + Path.GetFullPath("empty.txt")))
                {
                    MainWindowForm main = Ui.Start();
                    Connect(main, w => Ui.Field<Button>(w, "DownloadButton").PerformClick());
                    Ui.WaitFor(() => Text(main, "MainInfoLabel") == "Download complete");
                    Ui.AnswerFile(null, Path.GetFullPath("empty.kml"));
                    Ui.AnswerButton("OK");
                    Ui.Click(main, "toolStrip1", "KMLexportButton");
                    Assert.StartsWith("There is no valid GPS data to export.", Ui.Messages.Single());
                    // Nothing is written when there is no GPS data to export.
                    Assert.False(File.Exists("empty.kml"));
                    Disconnect(main);
                }
            });
        }

        [Fact]
        public void DumpRaw_WritesTheBlocksUnparsed_AndAsksToConnectFirst()
        {
            Ui.Run(() =>
            {
                using (new Device())
                {
                    MainWindowForm main = Ui.Start();
                    ToolStripMenuItem dump = Ui.Field<ToolStripMenuItem>(main, "DumpRAWMenuItem");
                    Ui.AnswerButton("OK");
                    // Before any connection, the dump only gives the Please connect message.
                    dump.PerformClick();
                    Assert.Equal("Please connect to ExpoM", Ui.Messages.Single());

                    Connect(main);
                    Ui.AnswerFile(null, Path.GetFullPath("dump.txt"));
                    dump.PerformClick();
                    byte[] bytes = File.ReadAllBytes("dump.txt");
                    // Two blocks of 512 bytes hold the 12 samples, with six 84-byte frames in each
                    // block.
                    Assert.Equal(1024, bytes.Length);
                    // Frames of 84 bytes start with 'S'; sample 1: 30 C is the byte 150, sequence 1.
                    Assert.Equal(new byte[] { (byte)'S', 150, 1, 0 }, bytes.Take(4));
                    // bytes[84] begins the second frame.
                    Assert.Equal((byte)'S', bytes[84]);
                    // 512 + 5 × 84 = 932 is where the sixth frame of the second block starts.
                    Assert.Equal((byte)'S', bytes[512 + 5 * 84]);
                    // 6 × 84 = 504, so bytes 504 to 511 fill the rest of the first block with
                    // zeros.
                    Assert.All(bytes.Skip(504).Take(8), b => Assert.Equal(0, b));
                    Assert.Equal("RAW Dump complete", Text(main, "MainInfoLabel"));
                    Disconnect(main);
                }
            });
        }

        [Fact]
        public void SaveWithRawExport_WritesTheRawFileBesideTheMeasurement()
        {
            Ui.Run(() =>
            {
                SaveExportTests.Settings(s => s.saveRAW = true);
                using (new Device())
                {
                    MainWindowForm main = Ui.Start();
                    Download(main);
                    // Both save paths are chosen, and the result message is closed with OK; with
                    // saveRAW set, the .raw file takes its name from the CSV path.
                    Ui.AnswerFile("Where should the CSV file be saved?", Path.GetFullPath("download.csv"));
                    Ui.AnswerFile("Where should the XLSX file be saved?", Path.GetFullPath("download.xlsx"));
                    Ui.AnswerButton("OK");
                    Ui.Click(main, "toolStrip1", "SaveDataButton");
                    Assert.Equal("File saved.", Ui.Messages.Last());
                    string[] raw = File.ReadAllLines("download.csv.raw");
                    Assert.Equal("DeviceID 7", raw[0]);
                    // Two lines come before the samples, then one line for each of the 12 samples,
                    // giving 14 lines.
                    Assert.Equal(14, raw.Length);
                    // Sample 1 after temperature compensation: 2000 + 100 * channel.
                    Assert.Equal(new[] { "2000", "2100", "2200" }, raw[2].Split('\t').Skip(2).Take(3));
                    Assert.True(File.Exists("download.xlsx"));
                    // Only the XLSX and the .raw file appear; no file is written at the CSV path
                    // itself.
                    Assert.False(File.Exists("download.csv"));
                    Disconnect(main);
                }
            });
        }

        [Fact]
        public void Closing_WhileConnectedWithUnsavedDownload_AsksAndLeavesUsbMode()
        {
            Ui.Run(() =>
            {
                using (new Device())
                {
                    MainWindowForm main = Ui.Start();
                    Download(main);
                    SerialPort port = Ui.Field<SerialPort>(main, "_serialPort");
                    // Answering No to the unsaved-download question lets the close go on: the port
                    // ends up closed and the status label holds the device's answer on leaving USB
                    // mode.
                    Ui.AnswerButton("No");
                    main.Close();
                    Assert.StartsWith("The downloaded measurement has not been saved yet.", Ui.Messages.Single());
                    Assert.Equal("Expom is disconnected.", Text(main, "ConnectionStatusLabel"));
                    Assert.False(port.IsOpen);
                }
            });
        }

        [Fact]
        public void CalibrationData_ReadsTheLineAndCalibrates_OrReportsWhatIsWrong()
        {
            Ui.Run(() =>
            {
                // 47 tab-separated values, one fewer than the 48 of zero.txt.
                File.WriteAllText("short.txt", string.Join("\t", Enumerable.Repeat("20", 47)) + "\n");
                // 48 values, three for each channel, with 0 as the first channel's first value.
                File.WriteAllText("zero.txt", "0\t2000\t2" + string.Concat(Enumerable.Repeat("\t20\t2000\t2", 15)) + "\n");
                // A word stands where a number is expected.
                File.WriteAllText("text.txt", "slope" + string.Concat(Enumerable.Repeat("\t20", 47)) + "\n");
                // The expected Read_Calibration_Data results are 0 for the default file, 1 when
                // the device has no calibration, and 2 for each malformed line.
                foreach (var expected in new[] { Tuple.Create("", 0), Tuple.Create("none", 1), Tuple.Create("short.txt", 2), Tuple.Create("zero.txt", 2), Tuple.Create("text.txt", 2) })
                {
                    // The calibration is read straight from the test's own port, opened at 512000
                    // baud with a 500 ms read timeout, with no window involved.
                    using (new Device(expected.Item1 == "" ? "" : "--calibration " + (expected.Item1 == "none" ? "none" : Path.GetFullPath(expected.Item1))))
                    using (SerialPort port = new SerialPort(Device.Port, 512000) { ReadTimeout = 500 })
                    {
                        port.Open();
                        CalibrationData calibration = new CalibrationData();
                        Assert.Equal(expected.Item2, calibration.Read_Calibration_Data(port));
                        // Only the default calibration, once read successfully, is used for the
                        // checks that follow.
                        if (expected.Item2 != 0) continue;

                        // Raw counts of 2000 + 100 × channel are exactly each channel's 1 V/m
                        // level here, so all 16 channels calibrate to 1 and the seventeenth value
                        // is 4.
                        int[] raw = Enumerable.Range(0, 16).Select(c => 2000 + 100 * c).ToArray();
                        double[] values = calibration.calibrate(raw);
                        Assert.Equal(17, values.Length);
                        Assert.All(values.Take(16), v => Assert.Equal(1, v, 12));
                        Assert.Equal(4, values[16], 12);
                        // 400 counts make a factor of ten: 400 below gives 0.1 V/m on channel 5,
                        // and 400 above gives 10 V/m on channel 15.
                        Assert.Equal(0.1, calibration.calibrate(raw.Select(r => r - 400).ToArray())[5], 12);
                        Assert.Equal(10, calibration.calibrate(raw.Select(r => r + 400).ToArray())[15], 12);

                        // Compensation moves the counts 2 per degree: 30 C takes 10 off, 20 C adds
                        // 10, and 25.2 C changes nothing.
                        Assert.Equal(raw.Select(r => r - 10), calibration.CompensateTemp(raw, 30));
                        Assert.Equal(raw.Select(r => r + 10), calibration.CompensateTemp(raw, 20));
                        Assert.Equal(raw, calibration.CompensateTemp(raw, 25.2));
                    }
                }
            });
        }
    }
}
