/*
 * Tests that measurement data survives a round trip through the main window's save and reload,
 * checks the KML written by the GPS export, and checks that printing goes through the print
 * dialog. Each test runs inside Ui.Run and drives the real forms: it queues answers for the next
 * file dialog or message box with Ui.AnswerFile and Ui.AnswerButton, then clicks a toolbar button
 * with Ui.Click. It then reads private fields through Ui.Field, the recorded Ui.Messages, or the
 * files on disk. Settings edits go through settings.dat before the window opens, so that they take
 * effect.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Expom_utility_2014;
using Xunit;

namespace Expom.Tests
{
    public class SaveExportTests
    {
        /// <summary>
        /// Loads settings.dat, lets the caller change it, and writes it back, asserting that the
        /// write returns 0. It must run before the window that should see the change is opened.
        /// </summary>
        internal static void Settings(Action<ApplicationSettings> change)
        {
            ApplicationSettings settings = new ApplicationSettings();
            // A failed load (non-zero result) or a missing file is replaced by the default file,
            // which is then reloaded so the change is applied to a complete set of settings.
            if (settings.init_fromFile() != 0 || !File.Exists("settings.dat"))
            {
                settings.SaveDefaultFile();
                settings.init_fromFile();
            }
            change(settings);
            Assert.Equal(0, settings.SaveToFile());
        }

        static void AssertSameSamples(ExpomMeasurementData expected, ExpomMeasurementData actual)
        {
            Assert.Equal(expected.NofSamples, actual.NofSamples);
            Assert.Equal(expected.deviceID, actual.deviceID);
            for (int s = 0; s < expected.NofSamples; s++)
            {
                measurementSample a = expected.samples[s], b = actual.samples[s];
                Assert.Equal(a.dateTime, b.dateTime);
                Assert.Equal(a.sequenceNumber, b.sequenceNumber);
                // All 17 calibrated band values are compared to 4 decimal places, so rounding in
                // the saved text format does not fail the test.
                for (int c = 0; c < 17; c++) Assert.Equal(a.sample_CalibratedValues[c], b.sample_CalibratedValues[c], 4);
                Assert.Equal(a.GPS_Fixtype, b.GPS_Fixtype);
                Assert.Equal(new string(a.GPS_Lat), new string(b.GPS_Lat));
                Assert.Equal(new string(a.GPS_HDOP), new string(b.GPS_HDOP));
                Assert.Equal(a.MarkerFlag, b.MarkerFlag);
                Assert.Equal(a.Bat_SOC, b.Bat_SOC);
            }
        }

        static void SaveAndReopen(string title, string file)
        {
            Expom_utility_2014.MainWindowForm main = PlotTests.OpenCsv(12);
            // The loaded data object is taken before saving so it can later be compared with the
            // one built from the saved file.
            ExpomMeasurementData opened = Ui.Field<ExpomMeasurementData>(main, "data");
            Ui.AnswerFile(title, Path.GetFullPath(file));
            Ui.AnswerButton("OK");
            Ui.Click(main, "toolStrip1", "SaveDataButton");
            Assert.Equal("File saved.", Ui.Messages.Last());

            Ui.AnswerFile(PlotTests.OpenTitle, Path.GetFullPath(file));
            Ui.Click(main, "toolStrip1", "LoadFileButton");
            ExpomMeasurementData reopened = Ui.Field<ExpomMeasurementData>(main, "data");
            // A different object proves that the load really replaced the window's data and did
            // not keep the old instance.
            Assert.NotSame(opened, reopened);
            AssertSameSamples(opened, reopened);
        }

        [Fact]
        public void SaveXlsx_WritesFileThatOpensToTheSameValues()
        {
            Ui.Run(() => SaveAndReopen("Where should the XLSX file be saved?", "saved.xlsx"));
        }

        [Fact]
        public void SaveCsv_WritesFileThatOpensToTheSameValues()
        {
            Ui.Run(() =>
            {
                Settings(s => { s.saveXLSX = false; s.saveCSV = true; });
                SaveAndReopen("Where should the CSV file be saved?", "saved.csv");
            });
        }

        [Fact]
        public void SaveAndGpsExport_WithoutData_SayThereIsNoData()
        {
            Ui.Run(() =>
            {
                // With no file opened, both buttons stop at a message box. The two queued "OK"
                // answers close them, and Ui.Messages records both texts in order.
                Expom_utility_2014.MainWindowForm main = Ui.Start();
                Ui.AnswerButton("OK");
                Ui.Click(main, "toolStrip1", "SaveDataButton");
                Ui.AnswerButton("OK");
                Ui.Click(main, "toolStrip1", "KMLexportButton");
                Assert.Equal(new[] { "There is no data to save", "There is no data to export" }, Ui.Messages);
            });
        }

        [Fact]
        public void GpsExport_WritesAPrismPerFixedSampleInAFolderPerBand()
        {
            Ui.Run(() =>
            {
                Expom_utility_2014.MainWindowForm main = PlotTests.OpenCsv(12);
                Ui.AnswerFile("Where should the file be saved?", Path.GetFullPath("track.kml"));
                Ui.AnswerButton("OK");
                Ui.Click(main, "toolStrip1", "KMLexportButton");
                Assert.Equal("GPS track exported.", Ui.Messages.Last());

                XElement document = XDocument.Load("track.kml").Root.Element("Document");
                // The export writes one style and one folder per band: 17 of each.
                Assert.Equal(17, document.Elements("Style").Count());
                // KML gives colours in alpha-blue-green-red order, so this first style carries the
                // 220, 5, 5 colour that StartTests expects for band 0.
                Assert.Equal("af0505dc", document.Elements("Style").First().Element("PolyStyle").Element("color").Value);
                XElement[] folders = document.Elements("Folder").ToArray();
                Assert.Equal(17, folders.Length);
                Assert.Equal("FM Radio", folders[0].Element("name").Value);
                // Every fourth sample has no fix: 9 of the 12 make prisms.
                XElement[] prisms = folders[3].Elements("Placemark").ToArray();
                Assert.Equal(9, prisms.Length);
                // The styles are numbered by band, so every prism in the fourth folder points to
                // #styleCH3.
                Assert.Equal("#styleCH3", prisms[0].Element("styleUrl").Value);
                // A closed ring of five lon,lat,height tuples separated by blanks.
                string[] tuples = prisms[0].Descendants("coordinates").Single().Value.Split(' ');
                Assert.Equal(5, tuples.Length);
                Assert.Equal(tuples[0], tuples[4]);
                string[] coordinates = tuples[0].Split(',');
                Assert.Equal(3, coordinates.Length);
                // Sample 1, band 3: 0.08 V/m times the default bar scale of 200.
                Assert.Equal("16.0000", coordinates[2]);
                // The first corner's latitude is the sample's 47 degrees 23.4567 minutes plus half
                // of a 50 m side, at 111319.9 m per degree. It is compared to 6 decimal places and
                // parsed with the invariant culture, because the file uses a dot as its decimal
                // separator.
                Assert.Equal(47 + 23.4567 / 60 + 50 / 111319.9 / 2, double.Parse(coordinates[1], System.Globalization.CultureInfo.InvariantCulture), 6);

                // Sample 0 has no fix: the last sample is the one to export.
                Ui.AnswerFile(PlotTests.OpenTitle, Measurements.WriteCsv("m.csv", 2));
                Ui.Click(main, "toolStrip1", "LoadFileButton");
                Ui.AnswerFile("Where should the file be saved?", Path.GetFullPath("last.kml"));
                Ui.AnswerButton("OK");
                Ui.Click(main, "toolStrip1", "KMLexportButton");
                // The single fixed sample gives one prism in each of the 17 band folders.
                Assert.Equal(17, XDocument.Load("last.kml").Descendants("Placemark").Count());
            });
        }

        [Fact]
        public void GpsExport_WithHdopAboveTheThreshold_SaysThereIsNoValidGpsData()
        {
            Ui.Run(() =>
            {
                // Threshold 90 allows an HDOP below 100 / 90.1 = 1.11; the file's samples have 1.20.
                Settings(s => s.GPSthreshold = 90);
                Expom_utility_2014.MainWindowForm main = PlotTests.OpenCsv(12);
                Ui.AnswerButton("OK");
                Ui.Click(main, "toolStrip1", "KMLexportButton");
                Assert.StartsWith("There is no valid GPS data to export.", Ui.Messages.Last());
                // Only a message is shown: no file dialog is answered and no KML file is written.
                Assert.False(File.Exists("track.kml"));
            });
        }

        [Fact]
        public void PrintChart_PrintsThePlotThroughThePrintDialog()
        {
            Ui.Run(() =>
            {
                // The check expects printed output to appear as a PDF in the PDF folder under
                // HOME.
                string folder = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
                // The cutoff is one second before the print starts, so a file stamped within the
                // same second still counts as new.
                DateTime before = DateTime.Now.AddSeconds(-1);
                Expom_utility_2014.MainWindowForm main = PlotTests.OpenCsv(12);
                Ui.Answer(f =>
                {
                    // Only a DialogForm whose owner field holds a PrintDialog is answered.
                    // Returning false leaves every other form to other handlers.
                    System.Windows.Forms.PrintDialog dialog = f.GetType().Name == "DialogForm" ? Ui.Field<System.Windows.Forms.CommonDialog>(f, "owner") as System.Windows.Forms.PrintDialog : null;
                    if (dialog == null) return false;
                    // The accept click is posted with BeginInvoke, so it runs after the dialog has
                    // started its message loop.
                    f.BeginInvoke((Action)(() => Ui.Field<System.Windows.Forms.Button>(dialog, "accept_button").PerformClick()));
                    return true;
                });
                Ui.Click(main, "toolStrip1", "PrintButton");
                // The test waits up to 60 for a new PDF larger than 1000 bytes, which shows that
                // real content was printed.
                Ui.WaitFor(() => Directory.Exists(folder) && new DirectoryInfo(folder).GetFiles("*.pdf").Any(f => f.LastWriteTime > before && f.Length > 1000), 60);
            });
        }
    }
}
