/*
 * Collects the samples of one measurement set in arrival order, with a running count and status
 * flags kept beside the list.
 */
using System.Collections.Generic;


namespace Expom_utility_2014
{
    class ExpomMeasurementData
    {
        public List < measurementSample > samples;
        public string filename = "";
        public bool isempty;
        public bool isFromFile;
        public int NofSamples;
        public bool saved;
        public int deviceID;
        public int errorcode = 0;

        public ExpomMeasurementData()
        {
            samples = new List<measurementSample>();
            NofSamples = 0;
            deviceID = 0;
            isempty = true;
            saved = false;
        }
        /// <summary>
        /// Appending through this method keeps NofSamples equal to samples.Count and clears
        /// isempty; adding to samples directly leaves both unchanged.
        /// </summary>
        public void addSample(measurementSample m)
        {
            samples.Add(m);
            isempty = false;
            NofSamples += 1;
        }

        public measurementSample getSample(int n)
        {
            return samples[n];
        }
    }
}
