/*
 * Tests of what the main window shows at start-up: with no settings file it writes one and shows
 * the default band names, colours and an empty plot. With an edited settings.dat it takes band 8's
 * name and colour from that file.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Expom_utility_2014;
using Xunit;

namespace Expom.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_WritesDefaultSettingsAndShowsEmptyPlot()
        {
            Ui.Run(() =>
            {
                MainWindowForm main = Ui.Start();
                Assert.True(File.Exists("settings.dat"));
                Assert.Equal("FM Radio", Ui.Field<CheckBox>(main, "checkBox_ch0").Text);
                Assert.Equal(Color.FromArgb(220, 5, 5), Ui.Field<PictureBox>(main, "bgcolor0").BackColor);
                Assert.Equal("Mobile 800 MHz", Ui.Field<Label>(main, "label_channeltitle0").Text);
                Assert.Empty(Ui.Field<Chart>(main, "MyPlot").Series[0].Points);
                Assert.Equal("No data", Ui.Field<Label>(main, "MainInfoLabel").Text);
            });
        }

        [Fact]
        public void Start_TakesBandNamesAndColoursFromSettingsFile()
        {
            Ui.Run(() =>
            {
                ApplicationSettings settings = new ApplicationSettings();
                // Defaults are written and reloaded first, so only the band 8 name and colour
                // differ from a known starting state.
                settings.SaveDefaultFile();
                settings.init_fromFile();
                settings.channelnames[8] = "Cordless";
                settings.channels_g[8] = 200;
                // 9 is the tab that separates the fields: it is stored as 10.
                settings.channels_b[8] = 9;
                Assert.Equal(0, settings.SaveToFile());

                MainWindowForm main = Ui.Start();
                Assert.Equal("Cordless", Ui.Field<CheckBox>(main, "checkBox_ch8").Text);
                // Red keeps band 8's value, green is the 200 just set, and blue reads back as 10,
                // not the 9 that was set.
                Assert.Equal(Color.FromArgb(157, 200, 10), Ui.Field<PictureBox>(main, "bgcolor8").BackColor);
            });
        }
    }
}
