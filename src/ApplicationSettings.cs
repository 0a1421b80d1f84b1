/*
 * Keeps the program's colour, naming and export settings in public fields and moves them to and
 * from a tab-separated settings.dat in the working directory. The file starts with 54 characters,
 * one for each colour component of 18 channels. Tab-separated fields follow: six channel names,
 * five titles, four flags written as "1" or "X", then three integers. init_fromFile parses this
 * layout, SaveToFile writes the current fields in it, and SaveDefaultFile writes it from a fresh
 * instance given default colours and names. All three must keep the same field order, because the
 * reader finds each field only by its position after splitting on tabs.
 */
using System;
using System.IO;
using System.Drawing;

namespace Expom_utility_2014
{
    /*
     * Class for holding and writing settings from and to settings.dat
     */
    class ApplicationSettings
    {
        /// <summary>
        /// These are parallel arrays: entry i of the three arrays holds the red, green and blue
        /// component of channel i. Each must hold 18 entries, because the file's leading block is 3
        /// * 18 characters.
        /// </summary>
        public int[] channels_r = new int[18];
        public int[] channels_g = new int[18];
        public int[] channels_b = new int[18];
        /// <summary>
        /// Only indices 0, 1, 8, 11, 14 and 15 are stored in settings.dat; the others come from
        /// initBandNames_default on each load.
        /// </summary>
        public string[] channelnames = new string[18];
        /// <summary>
        /// The code here stores and gives defaults only for titles 0 to 4.
        /// </summary>
        public string[] channeltitles = new string[10];
        public bool saveXLSX = true;
        public bool saveCSV = false;
        public bool saveRAW = false;
        public bool TempComp = true;
        public int GPSthreshold = 0;
        public int BarSideLength = 50; // meter
        public int BarScale = 200;

        /// <summary>
        /// Builds an opaque colour from the three components of channel n. n must be 0 to 17, and
        /// Color.FromArgb throws ArgumentException if a component is outside 0 to 255.
        /// </summary>
        public Color getColor(int n)
        {
            return Color.FromArgb(
                channels_r[n],
                channels_g[n],
                channels_b[n]);
        }

        /// <summary>
        /// Returns 0 after writing every field in file order, or 1 if any step throws.
        /// </summary>
        public int SaveToFile()
        {
            try
            {
                // The file is read and discarded first, so when settings.dat cannot be opened for
                // reading the method returns 1 and writes nothing. SaveDefaultFile has no such
                // check and creates the file.
                System.IO.StreamReader inFile = new System.IO.StreamReader("settings.dat");
                inFile.ReadToEnd();
                inFile.Close();
                System.IO.StreamWriter outFile = new System.IO.StreamWriter("settings.dat");
                for (int i = 0; i < channels_r.Length; i++)
                {
                    // A component of 9 (the tab that init_fromFile splits on) is stored as 10,
                    // and this also changes the in-memory arrays, so 9 never survives a save.
                    if (channels_r[i] == 9)
                    {
                        channels_r[i] = 10;
                    }
                    if (channels_g[i] == 9)
                    {
                        channels_g[i] = 10;
                    }
                    if (channels_b[i] == 9)
                    {
                        channels_b[i] = 10;
                    }
                    // Each component becomes one character. The StreamWriter's UTF-8 may use two
                    // bytes for values above 127, but the StreamReader in init_fromFile decodes
                    // them back to one character each, so a component from 0 to 255 keeps its
                    // position, e.g. channel 2 at characters 6, 7 and 8.
                    outFile.Write((char)channels_r[i]);
                    outFile.Write((char)channels_g[i]);
                    outFile.Write((char)channels_b[i]);
                }
                // Names and titles must contain no tab and must not be empty. The reader splits
                // with RemoveEmptyEntries, so a missing value would shift every later field by
                // one.
                outFile.Write("\t");
                outFile.Write(channelnames[0]);
                outFile.Write("\t");
                outFile.Write(channelnames[1]);
                outFile.Write("\t");
                outFile.Write(channelnames[8]);
                outFile.Write("\t");
                outFile.Write(channelnames[11]);
                outFile.Write("\t");
                outFile.Write(channelnames[14]);
                outFile.Write("\t");
                outFile.Write(channelnames[15]);
                outFile.Write("\t");
                outFile.Write(channeltitles[0]);
                outFile.Write("\t");
                outFile.Write(channeltitles[1]);
                outFile.Write("\t");
                outFile.Write(channeltitles[2]);
                outFile.Write("\t");
                outFile.Write(channeltitles[3]);
                outFile.Write("\t");
                outFile.Write(channeltitles[4]);
                outFile.Write("\t");
                // This second tab produces an empty field, which the reader's RemoveEmptyEntries
                // drops. The flags therefore still land at positions 12 to 15, as in the
                // single-tab layout of SaveDefaultFile.
                outFile.Write("\t");
                if (saveXLSX)
                    outFile.Write("1");
                else
                    outFile.Write("X");
                outFile.Write("\t");
                if (saveCSV)
                    outFile.Write("1");
                else
                    outFile.Write("X");
                outFile.Write("\t");
                if (saveRAW)
                    outFile.Write("1");
                else
                    outFile.Write("X");
                outFile.Write("\t");
                if (TempComp)
                    outFile.Write("1");
                else
                    outFile.Write("X");
                outFile.Write("\t");
                // The braces hold format-item index 0, so each integer is written as its plain
                // decimal text. init_fromFile parses it with Convert.ToInt32, which accepts it
                // with or without leading zeros.
                outFile.Write(String.Format("{000}", GPSthreshold));
                outFile.Write("\t");
                outFile.Write(String.Format("{000000}", BarSideLength));
                outFile.Write("\t");
                outFile.Write(String.Format("{000000}", BarScale));
                outFile.Close();
                return 0;
            }
            catch (Exception)
            {
                return 1;
            }
        }

        /// <summary>
        /// Writes the default layout from a separate instance, so this instance's fields are left
        /// as they are. There is no try block, so an I/O failure reaches the caller instead of
        /// becoming a return code.
        /// </summary>
        public void SaveDefaultFile()
        {
                ApplicationSettings defaults = new ApplicationSettings();
                defaults.initColors_default();
                defaults.initBandNames_default();
                                
                System.IO.StreamWriter outFile = new System.IO.StreamWriter("settings.dat");

                // A default component of 9 would be written unchanged as a tab and split the
                // colour block; the current defaults contain none.
                for (int i = 0; i < channels_r.Length; i++)
                {
                    outFile.Write((char)defaults.channels_r[i]);
                    outFile.Write((char)defaults.channels_g[i]);
                    outFile.Write((char)defaults.channels_b[i]);
                }
                outFile.Write("\t");
                outFile.Write(defaults.channelnames[0]);
                outFile.Write("\t");
                outFile.Write(defaults.channelnames[1]);
                outFile.Write("\t");
                outFile.Write(defaults.channelnames[8]);
                outFile.Write("\t");
                outFile.Write(defaults.channelnames[11]);
                outFile.Write("\t");
                outFile.Write(defaults.channelnames[14]);
                outFile.Write("\t");
                outFile.Write(defaults.channelnames[15]);
                outFile.Write("\t");
                outFile.Write(defaults.channeltitles[0]);
                outFile.Write("\t");
                outFile.Write(defaults.channeltitles[1]);
                outFile.Write("\t");
                outFile.Write(defaults.channeltitles[2]);
                outFile.Write("\t");
                outFile.Write(defaults.channeltitles[3]);
                outFile.Write("\t");
                outFile.Write(defaults.channeltitles[4]);
                outFile.Write("\t");
                // These literals match the field initialisers above (true, false, false, true, 0,
                // 50, 200), so loading this file gives the same values as a new instance.
                outFile.Write("1"); // Save to XLSX
                outFile.Write("\t");
                outFile.Write("X"); // Save to CSV
                outFile.Write("\t");
                outFile.Write("X"); // Save to RAW
                outFile.Write("\t");
                outFile.Write("1"); // Temperature compensation
                outFile.Write("\t");
                outFile.Write("000"); // GPS threshold
                outFile.Write("\t");
                outFile.Write("000050"); // Barscale length
                outFile.Write("\t");
                outFile.Write("000200"); // Barscale
                outFile.Close();

        }

        /// <summary>
        /// Returns 0 when the file was read, even if it was too short to parse. Returns 1 on any
        /// exception, such as a missing file or fewer than 19 fields.
        /// </summary>
        public int init_fromFile()
        {
            // Band names are reset first, so names the file does not store, and all names when
            // parsing fails, still hold defaults. Colours are not reset here.
            initBandNames_default();
            try
            {
                // Open the text file using a stream reader.
                using (StreamReader sr = new StreamReader("settings.dat"))
                {
                    string content = sr.ReadToEnd();
                    sr.Close();
                    // A file of 50 characters or fewer is ignored, which leaves colours, flags and
                    // numbers unchanged.
                    if (content.Length > 50)
                    {
                        for (int i = 0; i < channels_r.Length; i++)
                        {
                            // Channel i takes characters 3i, 3i+1 and 3i+2; for example, channel 5
                            // reads characters 15, 16 and 17.
                            channels_r[i] = content[3 * i + 0];
                            channels_g[i] = content[3 * i + 1];
                            channels_b[i] = content[3 * i + 2];
                        }
                        char[] delimiterChars = { '\t' };
                        // Element 0 is the block of colour characters, which is why the names
                        // start at 1. It stays in one piece only while no component is 9.
                        string[] settingsArray = content.Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);

                        // Fields are assigned in order, so if the array is too short the exception
                        // leaves earlier fields updated and later ones unchanged before the method
                        // returns 1.
                        channelnames[0] = settingsArray[1];
                        channelnames[1] = settingsArray[2];
                        channelnames[8] = settingsArray[3];
                        channelnames[11] = settingsArray[4];
                        channelnames[14] = settingsArray[5];
                        channelnames[15] = settingsArray[6];
                        channeltitles[0] = settingsArray[7];
                        channeltitles[1] = settingsArray[8];
                        channeltitles[2] = settingsArray[9];
                        channeltitles[3] = settingsArray[10];
                        channeltitles[4] = settingsArray[11];

                        // Only the exact text "1" sets a flag; "X" or any other text clears it.
                        if (settingsArray[12] == "1")
                        {
                            saveXLSX = true;
                        }
                        else
                        {
                            saveXLSX = false;
                        }

                        if (settingsArray[13] == "1")
                        {
                            saveCSV = true;
                        }
                        else
                        {
                            saveCSV = false;
                        }

                        if (settingsArray[14] == "1")
                        {
                            saveRAW = true;
                        }
                        else
                        {
                            saveRAW = false;
                        }

                        if (settingsArray[15] == "1")
                        {
                            TempComp = true;
                        }
                        else
                        {
                            TempComp = false;
                        }
                        // A non-numeric or out-of-range value throws here and makes the method
                        // return 1, with all earlier fields already set.
                        GPSthreshold = Convert.ToInt32(settingsArray[16]);
                        BarSideLength = System.Convert.ToInt32(settingsArray[17]);
                        BarScale = System.Convert.ToInt32(settingsArray[18]);
                    }
                }
                return 0;
            }
            catch (Exception)
            {
                return 1;
            }

        }

        //Default band names and titles
        public void initBandNames_default()
        {
            // Sets all 18 channel names. Several channels share "Uplink" or "Downlink" and differ
            // only by index.
            channelnames[0]=("FM Radio");
            channelnames[1]=("TV");
            channelnames[2]=("Downlink"); //  800 MHz
            channelnames[3]=("Uplink"); //  800 MHz
            channelnames[4]=("Uplink"); //  900 MHz
            channelnames[5]=("Downlink"); //  900 MHz
            channelnames[6]=("Uplink"); // 1800 MHz
            channelnames[7]=("Downlink"); // 1800 MHz
            channelnames[8]=("DECT");
            channelnames[9]=("Uplink"); // 2100 MHz
            channelnames[10]=("Downlink"); // 2100 MHz
            channelnames[11]=("ISM 2.4 GHz");
            channelnames[12]=("Uplink"); // 2600 MHz
            channelnames[13]=("Downlink"); // 2600 MHz
            channelnames[14]=("Mobile 3.5 GHz");
            channelnames[15]=("WiFi 5 GHz");
            channelnames[16]=("Total");
            channelnames[17]=("Markers");

            // Titles 5 to 9 are not set here.
            channeltitles[0]=("Mobile 800 MHz"); //  800 MHz
            channeltitles[1]=("Mobile 900 MHz"); //  900 MHz
            channeltitles[2]=("Mobile 1.8 GHz"); // 1800 MHz
            channeltitles[3]=("Mobile 2.1 GHz"); // 2100 MHz
            channeltitles[4]=("Mobile 2.6 GHz"); // 2600 MHz
        }

        /// <summary>
        /// Sets fixed RGB defaults for all 18 channels; each value must stay within 0 to 255 for
        /// getColor.
        /// </summary>
        public void initColors_default()
        {
            channels_r[0] = 220;
            channels_g[0] = 5;
            channels_b[0] = 5;
            channels_r[1] = 220;
            channels_g[1] = 133;
            channels_b[1] = 44;
            channels_r[2] = 193;
            channels_g[2] = 194;
            channels_b[2] = 45;
            channels_r[3] = 243;
            channels_g[3] = 244;
            channels_b[3] = 0;
            channels_r[4] = 18;
            channels_g[4] = 220;
            channels_b[4] = 39;
            channels_r[5] = 31;
            channels_g[5] = 117;
            channels_b[5] = 22;
            channels_r[6] = 36;
            channels_g[6] = 184;
            channels_b[6] = 253;
            channels_r[7] = 47;
            channels_g[7] = 108;
            channels_b[7] = 173;
            channels_r[8] = 157;
            channels_g[8] = 155;
            channels_b[8] = 204;
            channels_r[9] = 229;
            channels_g[9] = 58;
            channels_b[9] = 232;
            channels_r[10] = 147;
            channels_g[10] = 36;
            channels_b[10] = 111;
            channels_r[11] = 41;
            channels_g[11] = 0;
            channels_b[11] = 223;
            channels_r[12] = 0;
            channels_g[12] = 225;
            channels_b[12] = 179;
            channels_r[13] = 43;
            channels_g[13] = 135;
            channels_b[13] = 116;
            channels_r[14] = 131;
            channels_g[14] = 119;
            channels_b[14] = 119;
            channels_r[15] = 105;
            channels_g[15] = 19;
            channels_b[15] = 19;
            channels_r[16] = 0;
            channels_g[16] = 0;
            channels_b[16] = 0;
            channels_r[17] = 0;
            channels_g[17] = 0;
            channels_b[17] = 250;
        }
    }
}
