/*
 * Checks how the main window plots a measurement file and how the plot reacts to mouse, wheel,
 * keys, zoom buttons, time pickers, channel boxes and the moving average. Most tests load a file
 * from Measurements.WriteCsv through OpenCsv. They compare plot points and monitor labels with
 * values recomputed from Measurements. Input is delivered by calling the chart's OnMouseMove and
 * similar methods by name through Ui.Raise. Mouse positions must therefore follow the program's
 * own mapping from axis value to pixel, which MouseX reproduces.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Expom_utility_2014;
using Xunit;

namespace Expom.Tests
{
    public class PlotTests
    {
        /// <summary>
        /// The answer for the open dialog is matched by this title.
        /// </summary>
        internal const string OpenTitle = "Please choose a measurement file.";

        /// <summary>
        /// Writes n samples to m.csv in the working directory and queues it as the answer to the
        /// open dialog. It then loads the file with the toolbar button and returns the window with
        /// the file plotted.
        /// </summary>
        internal static MainWindowForm OpenCsv(int n)
        {
            MainWindowForm main = Ui.Start();
            Ui.AnswerFile(OpenTitle, Measurements.WriteCsv("m.csv", n));
            Ui.Click(main, "toolStrip1", "LoadFileButton");
            return main;
        }

        static Chart Plot(MainWindowForm main) { return Ui.Field<Chart>(main, "MyPlot"); }
        static Axis X(MainWindowForm main) { return Plot(main).ChartAreas[0].AxisX; }
        static Axis Y(MainWindowForm main) { return Plot(main).ChartAreas[0].AxisY; }

        /// <summary>The mouse X in the plot for axis value x, as the program maps it.</summary>
        static int MouseX(MainWindowForm main, double x)
        {
            Chart plot = Plot(main);
            double min = X(main).ScaleView.ViewMinimum, max = X(main).ScaleView.ViewMaximum;
            // The plot area is taken as running from 10 % to 94 % of the chart width. With width
            // 1000 and a view of 0 to 301, x = 100 maps to 100 + 840 × 100 / 301 ≈ 379.
            return (int)Math.Round(plot.Width * 0.1 + plot.Width * 0.84 * (x - min) / (max - min));
        }

        static void Move(MainWindowForm main, int x, MouseButtons button = MouseButtons.None)
        {
            // Every move uses y = 100 and delta 0; a held button turns the move into a drag.
            Ui.Raise(Plot(main), "OnMouseMove", new MouseEventArgs(button, 0, x, 100, 0));
        }

        [Fact]
        public void OpenCsv_PlotsAllBandsAndSpansPickers()
        {
            Ui.Run(() =>
            {
                MainWindowForm main = OpenCsv(12);
                Chart plot = Plot(main);
                // There are 16 bands, the total in series 16, and a marker series 17 with a point
                // only where the file has a marker, at sample 5.
                Assert.Equal(18, plot.Series.Count);
                Assert.All(plot.Series, s => Assert.Equal(12, s.Points.Count));
                Assert.Equal(Measurements.Value(3, 4), plot.Series[3].Points[4].YValues[0], 4);
                Assert.Equal(Measurements.Total(7), plot.Series[16].Points[7].YValues[0], 4);
                Assert.True(plot.Series[17].Points[4].IsEmpty);
                Assert.False(plot.Series[17].Points[5].IsEmpty);
                // The pickers span the first and last sample, 110 s apart for 12 samples.
                Assert.Equal(Measurements.Time(0), Ui.Field<DateTimePicker>(main, "StartDatePicker").Value);
                Assert.Equal(Measurements.Time(11), Ui.Field<DateTimePicker>(main, "StopDatePicker").Value);
                Assert.True(Ui.Field<FieldstrengthWindow>(main, "FieldstrengthMonitor").Visible);
                Assert.Equal("File: m.csv", Ui.Field<Label>(main, "MainInfoLabel").Text);
            });
        }

        [Fact]
        public void OpenFromMenu_RefusesFileWithoutDeviceIdAndCancelChangesNothing()
        {
            Ui.Run(() =>
            {
                // The first line lacks the device id header, so the file is refused with one
                // message.
                File.WriteAllText("bad.csv", "Something else\nDate\n1\t2\n");
                MainWindowForm main = Ui.Start();
                ToolStripMenuItem open = Ui.Field<ToolStripMenuItem>(main, "openToolStripMenuItem");
                Ui.AnswerFile(OpenTitle, Path.GetFullPath("bad.csv"));
                Ui.AnswerButton("OK");
                open.PerformClick();
                Assert.Contains("This does not look like an ExpoM measurement data file", Ui.Messages.Single());

                // Cancelling the open dialog must leave the window empty and raise no second
                // message.
                Ui.AnswerButton("Cancel");
                open.PerformClick();
                Assert.Equal("No data", Ui.Field<Label>(main, "MainInfoLabel").Text);
                Assert.Null(Ui.Field<object>(main, "data"));
                Assert.Single(Ui.Messages);
            });
        }

        [Fact]
        public void MouseOverPlot_MovesCursorAndFillsFieldMonitor()
        {
            Ui.Run(() =>
            {
                MainWindowForm main = OpenCsv(12);
                // X positions count samples from 1, so x = 10 shows sample 9. Its time is the
                // start plus 90 s, and 9 % 4 = 1 means it has a GPS fix.
                Move(main, MouseX(main, 10));
                Assert.Equal(10, Plot(main).ChartAreas[0].CursorX.Position, 1);
                FieldstrengthWindow monitor = Ui.Field<FieldstrengthWindow>(main, "FieldstrengthMonitor");
                Assert.Equal(Measurements.Value(0, 9).ToString("0.000"), monitor.FS_0.Text);
                Assert.Equal(Measurements.Total(9).ToString("0.000"), monitor.FS_16.Text);
                Assert.Equal("2026/12/14", Ui.Field<Label>(monitor, "DateLabel").Text);
                Assert.Equal("10:01:30", Ui.Field<Label>(monitor, "TimeLabel").Text);
                Assert.Equal("available", Ui.Field<Label>(monitor, "GPSinfo").Text);

                // x = 9 is sample 8, one of the every-fourth samples without a fix. x = 12 is the
                // last sample, at the start plus 110 s.
                Move(main, MouseX(main, 9));
                Assert.Equal("no data", Ui.Field<Label>(monitor, "GPSinfo").Text);
                Move(main, MouseX(main, 12));
                Assert.Equal("10:01:50", Ui.Field<Label>(monitor, "TimeLabel").Text);
            });
        }

        [Fact]
        public void WheelZoomsAroundMouseAndDragPans()
        {
            Ui.Run(() =>
            {
                MainWindowForm main = OpenCsv(300);
                // 300 samples open with a view of 0 to 301, one unit beyond the 1-based positions
                // on each side.
                Assert.Equal(0, X(main).ScaleView.ViewMinimum);
                Assert.Equal(301, X(main).ScaleView.ViewMaximum);
                int x = MouseX(main, 100);
                // One wheel notch narrows the view to between 200 and 250 units while keeping the
                // pointer's value, 100, inside it. The start picker follows the new minimum,
                // scaled from 301 units onto 300 sample steps.
                Ui.Raise(Plot(main), "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, x, 100, 120));
                double min = X(main).ScaleView.ViewMinimum, max = X(main).ScaleView.ViewMaximum;
                Assert.InRange(max - min, 200, 250);
                Assert.InRange(100, min, max);
                Assert.Equal(Measurements.Time((int)Math.Round(300 * min / 301)), Ui.Field<DateTimePicker>(main, "StartDatePicker").Value);

                // Dragging 50 pixels to the left moves the view to later samples without changing
                // its width.
                Move(main, 500);
                Move(main, 450, MouseButtons.Left);
                Assert.True(X(main).ScaleView.ViewMinimum > min);
                Assert.Equal(max - min, X(main).ScaleView.ViewMaximum - X(main).ScaleView.ViewMinimum, 6);
            });
        }

        [Fact]
        public void ZoomButtonsScaleFieldAxisAndResetShowsAll()
        {
            Ui.Run(() =>
            {
                MainWindowForm main = OpenCsv(300);
                // The field axis top lies above the largest total, which falls on samples where s
                // % 7 is 6.
                double full = Y(main).Maximum;
                Assert.True(full > Measurements.Total(6));
                Ui.Click(main, "toolStrip2", "zoom_in_button");
                // Zoom in multiplies the top by 0.75 and zoom out by 1.25, giving full × 0.9375
                // after one of each. The second zoom out stops at full instead of reaching full ×
                // 1.171875.
                Assert.Equal(full * 0.75, Y(main).ScaleView.ViewMaximum, 6);
                Ui.Click(main, "toolStrip2", "zoom_out_button");
                Assert.Equal(full * 0.75 * 1.25, Y(main).ScaleView.ViewMaximum, 6);
                Ui.Click(main, "toolStrip2", "zoom_out_button");
                Assert.Equal(full, Y(main).ScaleView.ViewMaximum, 6);

                // With box 15 cleared, the fit button sets the top to Value(14, 6) = 0.01 × 15 × 7
                // = 1.05.
                Ui.Field<CheckBox>(main, "checkBox_ch15").Checked = false;
                Ui.Click(main, "toolStrip2", "toolStripButton1");
                Assert.Equal(Measurements.Value(14, 6), Y(main).ScaleView.ViewMaximum, 6);

                // Reset must undo any zoom: the time axis returns to 0 to 300, not the 301 used on
                // load, and the field axis returns to full.
                X(main).ScaleView.Zoom(10, 20);
                Ui.Click(main, "toolStrip2", "ResetViewbutton");
                Assert.Equal(0, X(main).ScaleView.ViewMinimum);
                Assert.Equal(300, X(main).ScaleView.ViewMaximum);
                Assert.Equal(full, Y(main).ScaleView.ViewMaximum, 6);
            });
        }

        [Fact]
        public void ArrowKeysPanAndShiftArrowsZoomInTime()
        {
            Ui.Run(() =>
            {
                MainWindowForm main = OpenCsv(300);
                Chart plot = Plot(main);
                Ui.Raise(plot, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(Keys.Up | Keys.Shift));
                Ui.Raise(plot, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(Keys.Up | Keys.Shift));
                // Each Shift+Up takes 10 % off each side: 0..301, 30.1..270.9, 54.18..246.82.
                Assert.Equal(54.18, X(main).ScaleView.ViewMinimum, 6);
                Assert.Equal(246.82, X(main).ScaleView.ViewMaximum, 6);
                // Left pans by a sixth of the view width, 192.64 / 6 ≈ 32.107, so the minimum
                // drops to about 22.073. Right pans it back by the same amount.
                Ui.Raise(plot, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(Keys.Left));
                Assert.Equal(54.18 - 192.64 / 6, X(main).ScaleView.ViewMinimum, 6);
                Ui.Raise(plot, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(Keys.Right));
                Assert.Equal(54.18, X(main).ScaleView.ViewMinimum, 6);
                // Shift+Down widens the view by 10 % of its width on each side, which is 19.264
                // for a width of 192.64.
                Ui.Raise(plot, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(Keys.Down | Keys.Shift));
                Assert.Equal(54.18 - 19.264, X(main).ScaleView.ViewMinimum, 6);
                double yFull = Y(main).ScaleView.ViewMaximum;
                // Up without Shift zooms the field axis by the same 0.75 as the zoom-in button.
                Ui.Raise(plot, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(Keys.Up));
                Assert.Equal(yFull * 0.75, Y(main).ScaleView.ViewMaximum, 6);
            });
        }

        [Fact]
        public void StartStopPickersShowThatInterval()
        {
            Ui.Run(() =>
            {
                MainWindowForm main = OpenCsv(300);
                foreach (string name in new[] { "StartTimePicker", "StopTimePicker" })
                {
                    DateTimePicker picker = Ui.Field<DateTimePicker>(main, name);
                    // The pointer is placed inside each picker, and the test waits until the
                    // system reports it there. Only then does the value change, so the change
                    // arrives while the picker is under the mouse.
                    System.Windows.Forms.Cursor.Position = picker.PointToScreen(new System.Drawing.Point(5, 5));
                    Ui.WaitFor(() => picker.ClientRectangle.Contains(picker.PointToClient(Control.MousePosition)));
                    picker.Value = Measurements.Time(name == "StartTimePicker" ? 50 : 100);
                }
                // The view runs from the sample before the start time to the one before the stop.
                Assert.Equal(49, X(main).ScaleView.ViewMinimum);
                Assert.Equal(99, X(main).ScaleView.ViewMaximum);
            });
        }

        [Fact]
        public void ChannelBoxesHideAndShowBands()
        {
            Ui.Run(() =>
            {
                MainWindowForm main = OpenCsv(12);
                Chart plot = Plot(main);
                FieldstrengthWindow monitor = Ui.Field<FieldstrengthWindow>(main, "FieldstrengthMonitor");
                // The marker series starts hidden, and box 17 shows it.
                Assert.False(plot.Series[17].Enabled);
                // Clearing one band box hides that series and its monitor field and leaves the
                // neighbouring band visible.
                Ui.Field<CheckBox>(main, "checkBox_ch3").Checked = false;
                Assert.False(plot.Series[3].Enabled);
                Assert.False(monitor.FS_3.Visible);
                Assert.True(plot.Series[2].Enabled);

                Ui.Field<CheckBox>(main, "checkBox_ch17").Checked = true;
                Assert.True(plot.Series[17].Enabled);

                CheckBox all = Ui.Field<CheckBox>(main, "checkBox_ch_all");
                // The all box hides every series, including the total and its monitor field.
                // Setting it again shows the 16 bands and the total; the marker series is not
                // checked.
                all.Checked = false;
                Assert.All(plot.Series, s => Assert.False(s.Enabled));
                Assert.False(monitor.FS_16.Visible);
                all.Checked = true;
                Assert.All(plot.Series.Take(17), s => Assert.True(s.Enabled));
                Assert.True(monitor.FS_3.Visible);
            });
        }

        [Fact]
        public void MovingAverageReplotsAsRmsOverSixMinutes()
        {
            Ui.Run(() =>
            {
                MainWindowForm main = OpenCsv(100);
                Ui.Field<CheckBox>(main, "checkBox_ave").Checked = true;
                // 360 s at 10 s a sample: 36 samples, 17 before and 18 after.
                Func<int, int, int, double> rms = (c, from, to) =>
                    Math.Sqrt(Enumerable.Range(from, to - from + 1).Average(s => Measurements.Value(c, s) * Measurements.Value(c, s)));
                Chart plot = Plot(main);
                // Sample 50 averages samples 33 to 68. At the ends the window is clipped to the
                // samples that exist: 0 to 18 for sample 0 and 82 to 99 for sample 99.
                Assert.Equal(rms(2, 33, 68), plot.Series[2].Points[50].YValues[0], 4);
                Assert.Equal(rms(2, 0, 18), plot.Series[2].Points[0].YValues[0], 4);
                Assert.Equal(rms(2, 82, 99), plot.Series[2].Points[99].YValues[0], 4);

                // Clearing the box brings back the raw values.
                Ui.Field<CheckBox>(main, "checkBox_ave").Checked = false;
                Assert.Equal(Measurements.Value(2, 50), plot.Series[2].Points[50].YValues[0], 4);
            });
        }

        [Fact]
        public void FieldMonitorButtonOpensAndClosesTheWindow()
        {
            Ui.Run(() =>
            {
                MainWindowForm main = Ui.Start();
                // The toolbar button toggles the monitor, which opens even with no file loaded.
                Ui.Click(main, "toolStrip1", "FieldMonButton");
                Assert.True(Ui.Field<FieldstrengthWindow>(main, "FieldstrengthMonitor").Visible);
                Ui.Click(main, "toolStrip1", "FieldMonButton");
                Assert.False(Ui.Field<FieldstrengthWindow>(main, "FieldstrengthMonitor").Visible);
            });
        }
    }
}
