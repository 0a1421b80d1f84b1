/*
 * Holds one measurement record: raw and calibrated channel values, status values, and GPS fields
 * kept as fixed-width character arrays.
 */
using System;


namespace Expom_utility_2014
{
    public class measurementSample
    {
        public int sequenceNumber;
        public DateTime dateTime = new DateTime();
        public int[] sample_RawValues = new int[16];
        /// <summary>
        /// The calibrated arrays have 17 slots against 16 raw values, so index 16 has no raw
        /// counterpart here.
        /// </summary>
        public double[] sample_CalibratedValues = new double[17];
        public double[] sample_CalibratedValues_movAve = new double[17];
        public char ODwarning = '0';
        public int MarkerFlag = 0;
        public int Bat_SOC = 0;                             // State of charge % (0-100)
        /// <summary>
        /// The value -100.0 stays unless a temperature is assigned.
        /// </summary>
        public double temperature = -100.0;
        public char GPS_Fixtype = '\0';
        public char[] GPS_Lat = new char[10];
        public char[] GPS_Lon = new char[11];
        public char[] GPS_Alt = new char[5];
        public char[] GPS_HDOP = new char[5];
        public char[] GPS_Nsat = new char[2];
        public char[] GPS_Speed = new char[5];

        public measurementSample()
        { }
    }
}
