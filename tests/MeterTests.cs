/*
 * Drives the main window against a test Device, set up by its option string, through the meter
 * functions: deleting stored samples, reading and switching the LNA, sending a firmware image and
 * calibrating a saved raw file. Each test runs inside Ui.Run and queues answers for the dialogs
 * and message boxes it expects before the click that shows them. Results are checked through
 * control text, plot series and Ui.Messages. Connections go through DeviceTests.Connect and end by
 * clicking the connect button again.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Expom_utility_2014;
using Xunit;

namespace Expom.Tests
{
    /// <summary>Delete data, device settings, firmware update and Calibrate RAW file.</summary>
    public class MeterTests
    {
        /// <summary>
        /// Clicking the connect button while connected ends the connection. Each Connect block ends
        /// with it before the next Connect starts.
        /// </summary>
        static void Disconnect(Connection_Window w) { Ui.Field<Button>(w, "CONNECTbutton").PerformClick(); }

        [Fact]
        public void DeleteData_YesErasesTheMemoryAndNoKeepsIt()
        {
            Ui.Run(() =>
            {
                using (new Device())
                {
                    MainWindowForm main = Ui.Start();
                    DeviceTests.Connect(main, w =>
                    {
                        // The warning is answered No first, so the count must stay at the 12
                        // samples the Device starts with. Then Yes must empty it.
                        Ui.AnswerWith<WarningForm>(f => Ui.All(f).OfType<Button>().Single(b => b.Text == "No").PerformClick());
                        Ui.Field<Button>(w, "DeleteButton").PerformClick();
                        Assert.Equal("12 samples", DeviceTests.Text(w, "samplecounter"));

                        Ui.AnswerWith<WarningForm>(f => Ui.All(f).OfType<Button>().Single(b => b.Text == "Yes").PerformClick());
                        Ui.Field<Button>(w, "DeleteButton").PerformClick();
                        Assert.Equal("0 samples", DeviceTests.Text(w, "samplecounter"));
                        Disconnect(w);
                    });
                    // A fresh connection reads the count from the meter again, which shows that
                    // the erase reached the device and not only the window.
                    DeviceTests.Connect(main, w =>
                    {
                        Assert.Equal("0 samples", DeviceTests.Text(w, "samplecounter"));
                        Disconnect(w);
                    });
                }
            });
        }

        [Fact]
        public void DeviceSettings_ShowAndSwitchTheLna()
        {
            Ui.Run(() =>
            {
                using (new Device("--lna off"))
                {
                    MainWindowForm main = Ui.Start();
                    // Answers the notice raised on connecting to a meter whose LNA is off. The
                    // check after the block expects exactly this one message.
                    Ui.AnswerButton("No");
                    DeviceTests.Connect(main, w =>
                    {
                        // The settings window has a single checkbox, cleared for an LNA that is
                        // off. Ticking it before closing must reach the meter, as the second
                        // connection shows.
                        Ui.AnswerWith<ExpoMSettings_Window>(s =>
                        {
                            CheckBox lna = Ui.All(s).OfType<CheckBox>().Single();
                            Assert.False(lna.Checked);
                            lna.Checked = true;
                            s.Close();
                        });
                        Ui.Field<Button>(w, "SettingsButton").PerformClick();
                        Disconnect(w);
                    });
                    Assert.StartsWith("The LNA of this device is disabled.", Ui.Messages.Single());
                    DeviceTests.Connect(main, w =>
                    {
                        Ui.AnswerWith<ExpoMSettings_Window>(s =>
                        {
                            Assert.True(Ui.All(s).OfType<CheckBox>().Single().Checked);
                            s.Close();
                        });
                        Ui.Field<Button>(w, "SettingsButton").PerformClick();
                        Disconnect(w);
                    });
                    // There is no new message on the second connect: with the LNA now on, the
                    // notice does not come back.
                    Assert.Single(Ui.Messages);
                }
            });
        }

        /// <summary>
        /// Runs one firmware update and returns the texts of the update window's labels joined with
        /// |. Neither expected result contains |, so the window must show exactly one label. The
        /// handlers nest: the connection window handler registers the firmware window handler, and
        /// the toolbar click at the end opens the whole chain.
        /// </summary>
        static string UpdateFirmware(string options, bool silent)
        {
            // Writes 1000 bytes counting 0 to 255 and wrapping; the success text reports this
            // length.
            File.WriteAllBytes("firmware.bin", Enumerable.Range(0, 1000).Select(i => (byte)i).ToArray());
            string status = null;
            using (new Device(options, silent))
            {
                MainWindowForm main = Ui.Start();
                Ui.AnswerWith<Connection_Window>(w =>
                {
                    Ui.Field<Button>(w, "SearchButton").PerformClick();
                    // The search runs before a port can be picked from the dropdown, and the
                    // firmware window must then carry that same port.
                    Ui.Field<ComboBox>(w, "DropdownCOM").SelectedItem = Device.Port;
                    Ui.AnswerWith<FirmwareForm>(f =>
                    {
                        Assert.Equal(Device.Port, f.PortName);
                        Ui.AnswerFile("Please choose a firmware file.", Path.GetFullPath("firmware.bin"));
                        Ui.All(f).OfType<Button>().Single().PerformClick();
                        status = string.Join("|", Ui.All(f).OfType<Label>().Select(l => l.Text));
                        f.Close();
                    });
                    Ui.Field<Button>(w, "FirmwareButton").PerformClick();
                    w.Close();
                });
                Ui.Click(main, "toolStrip1", "ExpoMButton");
            }
            return status;
        }

        [Fact]
        public void FirmwareUpdate_SendsTheImageAndShowsTheAnswer()
        {
            Ui.Run(() => Assert.Equal("Firmware updated: 1000 bytes", UpdateFirmware("--update", false)));
        }

        [Fact]
        public void FirmwareUpdate_WithNoAnswer_SaysSo()
        {
            // With no options and silent set, the same flow must end in the no-answer text instead
            // of a byte count.
            Ui.Run(() => Assert.Equal("No answer from the device", UpdateFirmware("", true)));
        }

        [Fact]
        public void CalibrateRawFile_CalibratesASavedRawFileWithTheMetersCalibration()
        {
            Ui.Run(() =>
            {
                // Raw saving is on and workbook saving off, so saving the download leaves
                // download.csv.raw beside the CSV for the calibration step.
                SaveExportTests.Settings(s => { s.saveRAW = true; s.saveXLSX = false; });
                using (new Device())
                {
                    MainWindowForm main = Ui.Start();
                    DeviceTests.Download(main);
                    Ui.AnswerFile("Where should the CSV file be saved?", Path.GetFullPath("download.csv"));
                    Ui.AnswerButton("OK");
                    Ui.Click(main, "toolStrip1", "SaveDataButton");

                    // Calibration reads the raw file saved above and uses the calibration of the
                    // meter that is still connected.
                    Ui.AnswerFile("Please choose a raw measurement file.", Path.GetFullPath("download.csv.raw"));
                    Ui.Field<ToolStripMenuItem>(main, "calibrateRAWFileToolStripMenuItem").PerformClick();
                    ExpomMeasurementData data = Ui.Field<ExpomMeasurementData>(main, "data");
                    // The result replaces the window's data as if loaded from a file, with all 12
                    // samples plotted.
                    Assert.True(data.isFromFile);
                    Assert.Equal(12, data.NofSamples);
                    Chart plot = Ui.Field<Chart>(main, "MyPlot");
                    Assert.Equal(12, plot.Series[0].Points.Count);
                    Assert.Equal(1, plot.Series[0].Points[0].YValues[0], 9);
                    Assert.Equal(0.1, plot.Series[15].Points[1].YValues[0], 9);
                    Assert.Equal(40, plot.Series[16].Points[2].YValues[0], 9);
                    // The timestamp of the last sample must survive the raw save and the
                    // calibration.
                    Assert.Equal(new DateTime(2026, 12, 14, 9, 1, 50), data.samples[11].dateTime);
                }
            });
        }

        [Fact]
        public void CalibrateRawFile_WithoutMeterOrCalibration_SaysSoAndStops()
        {
            Ui.Run(() =>
            {
                // The first attempt has no meter connected. Each answer is queued before its click
                // because the message box opens during that click.
                MainWindowForm main = Ui.Start();
                ToolStripMenuItem calibrate = Ui.Field<ToolStripMenuItem>(main, "calibrateRAWFileToolStripMenuItem");
                Ui.AnswerButton("OK");
                calibrate.PerformClick();
                // The meter has no calibration data. Connecting raises its own message, and the
                // second calibrate attempt must repeat the first refusal.
                using (new Device("--calibration none"))
                {
                    Ui.AnswerButton("OK");
                    DeviceTests.Connect(main);
                    Ui.AnswerButton("OK");
                    calibrate.PerformClick();
                }
                Assert.Equal(3, Ui.Messages.Count);
                Assert.Equal("Please connect to an ExpoM with valid calibration data", Ui.Messages[0]);
                Assert.Equal(Ui.Messages[0], Ui.Messages[2]);
                // Neither refusal may load any data.
                Assert.Null(Ui.Field<ExpomMeasurementData>(main, "data"));
            });
        }
    }
}
