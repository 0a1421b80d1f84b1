/*
 * Tests of the settings window and the hidden menu, checking that each change shows at once in the
 * open windows and is written to settings.dat. The settings window is modal, so each test queues a
 * handler with Ui.AnswerWith that edits the window's controls and closes it, and only then clicks
 * the toolbar button that opens it. Saved reads the file back after each step. Calling Ui.Start
 * again opens a fresh main window, which shows that a value holds after a restart.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Expom_utility_2014;
using Xunit;

namespace Expom.Tests
{
    public class SettingsMenuTests
    {
        /// <summary>
        /// Reads a fresh ApplicationSettings from settings.dat, failing unless the load returns 0.
        /// It shows what has actually been written, not what a window holds in memory.
        /// </summary>
        static ApplicationSettings Saved()
        {
            ApplicationSettings settings = new ApplicationSettings();
            Assert.Equal(0, settings.init_fromFile());
            return settings;
        }

        static void Press(Form form, string button)
        {
            Ui.Field<Button>(form, button).PerformClick();
        }

        /// <summary>
        /// Setting Value alone does not raise the Scroll event, so OnScroll is raised by hand to
        /// run the window's slider handler.
        /// </summary>
        static void Scroll(Form form, string slider, int value)
        {
            TrackBar bar = Ui.Field<TrackBar>(form, slider);
            bar.Value = value;
            Ui.Raise(bar, "OnScroll", EventArgs.Empty);
        }

        [Fact]
        public void Settings_ColourAndBandName_ShowAtOnceAndDefaultsRestoreThem()
        {
            Ui.Run(() =>
            {
                MainWindowForm main = Ui.Start();
                FieldstrengthWindow monitor = Ui.Field<FieldstrengthWindow>(main, "FieldstrengthMonitor");
                Ui.AnswerWith<ApplicationSettingsWindow>(w =>
                {
                    // Choosing entry 3 and clicking the sample opens a colour dialog, which is
                    // answered with 10, 20, 30. The new colour must appear on the main window and
                    // the monitor and in the file at once, before the window closes.
                    Ui.Field<ComboBox>(w, "ChannelColorSelector").SelectedIndex = 3;
                    Ui.AnswerColor(Color.FromArgb(10, 20, 30));
                    Ui.Raise(Ui.Field<PictureBox>(w, "colorSample"), "OnClick", EventArgs.Empty);
                    Assert.Equal(Color.FromArgb(10, 20, 30), Ui.Field<PictureBox>(main, "bgcolor3").BackColor);
                    Assert.Equal(Color.FromArgb(10, 20, 30), Ui.Field<PictureBox>(monitor, "bgcolor3").BackColor);
                    Assert.Equal(Color.FromArgb(10, 20, 30), Saved().getColor(3));

                    // Entry 2 of the band name list edits channel 8, as the checks below show. The
                    // first press opens the edit box and the second commits its text.
                    Ui.Field<ComboBox>(w, "BandNameSelector").SelectedIndex = 2;
                    Press(w, "editbutton");
                    Ui.Field<TextBox>(w, "EditBox").Text = "Cordless";
                    Press(w, "editbutton");
                    Assert.Equal("Cordless", Ui.Field<CheckBox>(main, "checkBox_ch8").Text);
                    Assert.Equal("Cordless", Ui.Field<Label>(monitor, "BandName8").Text);
                    Assert.Equal("Cordless", Saved().channelnames[8]);
                    w.Close();
                });
                Ui.Click(main, "toolStrip1", "SettingsButton");
                // A newly started main window reads the colour from the file, so the change
                // survives a restart.
                Assert.Equal(Color.FromArgb(10, 20, 30), Ui.Start().Controls.Find("bgcolor3", false).Single().BackColor);

                Ui.AnswerWith<ApplicationSettingsWindow>(w =>
                {
                    // Pressing button1 and then button2 restores the defaults: channel 8 returns
                    // to "DECT" and colour 3 to 243, 244, 0, both on screen and in the file.
                    Press(w, "button1");
                    Press(w, "button2");
                    w.Close();
                });
                Ui.Click(main, "toolStrip1", "SettingsButton");
                Assert.Equal("DECT", Ui.Field<CheckBox>(main, "checkBox_ch8").Text);
                Assert.Equal(Color.FromArgb(243, 244, 0), Ui.Field<PictureBox>(main, "bgcolor3").BackColor);
                Assert.Equal("DECT", Saved().channelnames[8]);
            });
        }

        [Fact]
        public void Settings_ExportFormatsThresholdAndBars_AreWrittenAndHoldAfterRestart()
        {
            Ui.Run(() =>
            {
                MainWindowForm main = Ui.Start();
                Ui.AnswerWith<ApplicationSettingsWindow>(w =>
                {
                    Ui.Field<CheckBox>(w, "XLSXcheckBox").Checked = false;
                    Ui.Field<CheckBox>(w, "CSVcheckBox").Checked = true;
                    Ui.Field<CheckBox>(w, "IgnoreInaccurateCheckBox").Checked = true;
                    // A threshold of 40 is labelled "good only".
                    Scroll(w, "ThresholdSlider", 40);
                    // Slider value 20 is saved as a bar side of 100.
                    Scroll(w, "BarSizeSlider", 20);
                    Scroll(w, "BarScaleSlider", 40);
                    Assert.Equal("40 (good only)", Ui.Field<Label>(w, "thresholdNumLabel").Text);
                    w.Close();
                });
                Ui.Click(main, "toolStrip1", "SettingsButton");
                ApplicationSettings saved = Saved();
                Assert.False(saved.saveXLSX);
                Assert.True(saved.saveCSV);
                Assert.Equal(40, saved.GPSthreshold);
                Assert.Equal(100, saved.BarSideLength);
                // 0.02 * 40^1.85 = 18.4, rounded to 18, times 10.
                Assert.Equal(180, saved.BarScale);

                // The restarted window must fill its controls from the saved values: the
                // checkboxes, the slider position, and labels built from the bar size and scale.
                main = Ui.Start();
                Ui.AnswerWith<ApplicationSettingsWindow>(w =>
                {
                    Assert.False(Ui.Field<CheckBox>(w, "XLSXcheckBox").Checked);
                    Assert.True(Ui.Field<CheckBox>(w, "CSVcheckBox").Checked);
                    Assert.Equal(40, Ui.Field<TrackBar>(w, "ThresholdSlider").Value);
                    Assert.Equal("100 x 100 m", Ui.Field<Label>(w, "BarSizeLabel").Text);
                    Assert.Equal("1 V/m = 180 m", Ui.Field<Label>(w, "BarScaleLabel").Text);
                    w.Close();
                });
                Ui.Click(main, "toolStrip1", "SettingsButton");
            });
        }

        [Fact]
        public void Menu_ShowsWithCtrlEAndTogglesRawExportAndTemperatureCompensation()
        {
            Ui.Run(() =>
            {
                MainWindowForm main = Ui.Start();
                MenuStrip menu = Ui.Field<MenuStrip>(main, "menuStrip1");
                Assert.False(menu.Visible);
                // Ctrl+E reveals the hidden menu strip and hides the toolbar in its place.
                Ui.Key(main, "ctrl+e");
                Ui.WaitFor(() => menu.Visible);
                Assert.False(Ui.Field<ToolStrip>(main, "toolStrip1").Visible);

                // Each menu click flips its setting and writes it at once, so Saved shows raw
                // export on and temperature compensation off without closing anything.
                Ui.Field<ToolStripMenuItem>(main, "RAWExportToolStripMenuItem").PerformClick();
                Ui.Field<ToolStripMenuItem>(main, "TempCompMenuItem").PerformClick();
                Assert.True(Saved().saveRAW);
                Assert.False(Saved().TempComp);

                main = Ui.Start();
                // The menu texts on a restarted window reflect the saved state, and a further
                // click turns raw export back off in the file.
                Assert.Equal("RAW Export ON", Ui.Field<ToolStripMenuItem>(main, "RAWExportToolStripMenuItem").Text);
                Assert.Equal("Temperature Compensation is OFF", Ui.Field<ToolStripMenuItem>(main, "TempCompMenuItem").Text);
                Ui.Field<ToolStripMenuItem>(main, "RAWExportToolStripMenuItem").PerformClick();
                Assert.Equal("RAW Export OFF", Ui.Field<ToolStripMenuItem>(main, "RAWExportToolStripMenuItem").Text);
                Assert.False(Saved().saveRAW);
            });
        }

        [Fact]
        public void About_OpensFromHelpMenuAndLogo()
        {
            Ui.Run(() =>
            {
                MainWindowForm main = Ui.Start();
                string shown = null;
                Ui.AnswerWith<AboutForm>(f => { shown = string.Join("|", Ui.All(f).Select(c => c.Text)); f.Close(); });
                Ui.Field<ToolStripMenuItem>(main, "aboutToolStripMenuItem").PerformClick();
                Assert.Contains("ExpoM RF Utility", shown);
                Assert.Contains("Version 1.0.0", shown);

                bool again = false;
                Ui.AnswerWith<AboutForm>(f => { again = true; Ui.All(f).OfType<Button>().Single(b => b.Text == "OK").PerformClick(); });
                // A left click on the logo opens the same About box. Its OK button closes it, and
                // the flag shows that the handler ran.
                Ui.Raise(Ui.Field<PictureBox>(main, "LogoBox"), "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Assert.True(again);
            });
        }

        [Fact]
        public void Exit_ClosesTheMainWindowWithoutAskingForOpenedFiles()
        {
            Ui.Run(() =>
            {
                MainWindowForm main = PlotTests.OpenCsv(12);
                Ui.Field<ToolStripMenuItem>(main, "quitToolStripMenuItem").PerformClick();
                // Quitting with a file open closes the main window without a message box, and it
                // leaves no settings window open.
                Ui.WaitFor(() => main.IsDisposed || !main.Visible);
                Assert.Empty(Ui.Messages);
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is ApplicationSettingsWindow);
            });
        }
    }
}
