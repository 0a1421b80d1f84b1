using System;
using System.Globalization;
using System.IO.Ports;

namespace Expom_utility_2014
{
    /// <summary>
    /// The calibration of the 16 channels, read from the device. Per channel: slope (raw counts
    /// per dB), offset (raw counts at 1 V/m) and tempco (raw counts per degree C above 25 C).
    /// </summary>
    public class CalibrationData
    {
        private double[] slope = new double[16];
        private double[] offset = new double[16];
        private double[] tempco = new double[16];

        /// <summary>
        /// Sends 'c' and reads the one-line reply: 48 tab-separated numbers in invariant culture,
        /// slope, offset and tempco for channel 0..15 in turn. Returns 0 when read, 1 when no
        /// line arrives, 2 when the line is not 48 numbers or a slope is 0.
        /// </summary>
        public int Read_Calibration_Data(SerialPort port)
        {
            string line;
            try
            {
                port.Write(new byte[] { Convert.ToByte('c') }, 0, 1);
                line = port.ReadLine();
            }
            catch (Exception)
            {
                return 1;
            }

            string[] fields = line.Split(new char[] { '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if (fields.Length != 48)
                return 2;

            double[] values = new double[48];
            for (int i = 0; i < 48; ++i)
            {
                if (!double.TryParse(fields[i], NumberStyles.Float, CultureInfo.InvariantCulture, out values[i]))
                    return 2;
                if (i % 3 == 0 && values[i] == 0)
                    return 2;
            }

            for (int ch = 0; ch < 16; ++ch)
            {
                slope[ch] = values[3 * ch];
                offset[ch] = values[3 * ch + 1];
                tempco[ch] = values[3 * ch + 2];
            }
            return 0;
        }

        /// <summary>
        /// Removes the temperature drift: raw[i] - round(tempco[i] * (temperature - 25)).
        /// </summary>
        public int[] CompensateTemp(int[] raw, double temperature)
        {
            int[] compensated = new int[16];
            for (int i = 0; i < 16; ++i)
                compensated[i] = raw[i] - (int)Math.Round(tempco[i] * (temperature - 25));
            return compensated;
        }

        /// <summary>
        /// Returns 17 values in V/m: 10 ^ ((raw - offset) / slope / 20) for each channel, then the
        /// total, the square root of the sum of their squares.
        /// </summary>
        public double[] calibrate(int[] raw)
        {
            double[] values = new double[17];
            double sumOfSquares = 0;
            for (int i = 0; i < 16; ++i)
            {
                values[i] = Math.Pow(10, (raw[i] - offset[i]) / slope[i] / 20);
                sumOfSquares += values[i] * values[i];
            }
            values[16] = Math.Sqrt(sumOfSquares);
            return values;
        }
    }
}
