/*
 * Generates the synthetic measurement CSV that the plot tests load, along with the formulas behind
 * every cell. An assertion can then recompute any band, the root-sum-square total or a timestamp
 * instead of hard-coding it. WriteCsv takes every value from Value, Total and Time, so the file
 * and the checks cannot drift apart.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Expom.Tests
{
    /// <summary>Measurement files in the layout that Load_Save_File.SaveMeasurement writes.</summary>
    static class Measurements
    {
        public static readonly DateTime Start = new DateTime(2026, 12, 14, 10, 0, 0);

        /// <summary>
        /// Values repeat every 7 samples and scale with the channel. Channel 3 at sample 4 gives
        /// 0.01 × 4 × 5 = 0.2, and each channel peaks where sample % 7 is 6.
        /// </summary>
        public static double Value(int channel, int sample) { return 0.01 * (channel + 1) * (1 + sample % 7); }

        public static double Total(int sample)
        {
            return Math.Sqrt(Enumerable.Range(0, 16).Sum(c => Value(c, sample) * Value(c, sample)));
        }

        public static DateTime Time(int sample) { return Start.AddSeconds(10 * sample); }

        /// <summary>n samples 10 s apart; every fourth has no GPS fix, sample 5 a marker.</summary>
        public static string WriteCsv(string path, int n)
        {
            using (StreamWriter w = new StreamWriter(path))
            {
                w.Write("DeviceID 42\nDate and Time\tSequence number" + string.Concat(Enumerable.Range(0, 17).Select(c => "\tBand" + c)) + "\tOverload\tGPS Fix\tGPS Lat\tGPS Lon\tGPS Altitude\tGPS HDOP\tGPS# Satellites\tGPS Speed\tMarker\tBattery charge\tUSB cable\n");
                for (int s = 0; s < n; s++)
                {
                    w.Write(Time(s).ToString(CultureInfo.InvariantCulture) + "\t" + string.Format("{0,4}", s + 1));
                    foreach (double v in Enumerable.Range(0, 16).Select(c => Value(c, s)).Concat(new[] { Total(s) }))
                        w.Write("\t" + v.ToString("0.0000", CultureInfo.InvariantCulture));
                    // Overload stays blank. The GPS fix is 0 for samples 0, 4, 8 and so on, the
                    // GPS fields are the same on every row, and only sample 5 carries marker 2.
                    w.Write("\t \t" + (s % 4 == 0 ? "0" : "1") + "\t4723.4567N\t00832.1234E\t  450\t 1.20\t 8\t  3.5\t" + (s == 5 ? "2" : " ") + "\t85%\tno\n");
                }
            }
            return Path.GetFullPath(path);
        }
    }
}
