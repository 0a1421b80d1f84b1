/*
 * Moves EXPOM measurement recordings between ExpomMeasurementData objects and files. It reads
 * tab-separated CSV text, .xlsx workbooks and .raw text files, and it writes CSV (calibrated
 * and/or raw), .xlsx and KML. Each public method opens its own file dialog, so callers only hand
 * over or receive the data object. The savers and loaders share one layout: the first line or row
 * holds DeviceID and the device id, the second the headers, and samples start on the third. The
 * battery field packs the charge percentage in the low seven bits and 128 for a connected USB
 * cable. The savers also change the object they are given: they set dat.filename and may set
 * ODwarning.
 */
namespace Expom_utility_2014
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml;
    using OfficeOpenXml;
    using OfficeOpenXml.Style;
    using System.Drawing;
    using System.Collections.Generic;
    using System.Linq;
    using OfficeOpenXml.Drawing.Chart;
    using OfficeOpenXml.Drawing;
    using System.Globalization;

    /// <summary>
    /// Holds no fields; every method builds its own dialogs, readers and ApplicationSettings, so
    /// calls need no setup and share nothing but the ExpomMeasurementData passed in or returned.
    /// </summary>
    class Load_Save_File
    {

        /// <summary>
        /// Asks for a .csv or .xlsx file and returns the parsed recording, with errorcode telling
        /// what happened: -1 when the dialog is cancelled, 1 when the first word isn't DeviceID, 2
        /// when the first line has no words, 3 when no tried culture reads the first data line or a
        /// channel value fails to parse. The .xlsx case is handed to LoadMeasurementXLSX; the rest
        /// is a tab-separated parse of what the CALIB branch of SaveMeasurement writes.
        /// </summary>
        public ExpomMeasurementData LoadMeasurement()
        {
            ExpomMeasurementData dat = new ExpomMeasurementData();
            // Load cvs file as defined by the user
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "EXPOM data file|*.csv; *.xlsx";
            dialog.Title = "Please choose a measurement file.";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // XLSX
                if (dialog.SafeFileName.EndsWith(".xlsx"))
                {
                    dat = LoadMeasurementXLSX(dialog.FileName);
                    // LoadMeasurementXLSX leaves filename unset, so the short name is filled in
                    // here; the savers later use it to propose the output name.
                    dat.filename = dialog.SafeFileName;
                    return dat;
                }
                    // CSV

                else
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // The whole file is read into memory first and the reader is closed right
                    // away, so the file isn't held open during parsing.
                    StreamReader reader = new StreamReader(dialog.FileName);
                    dat.filename = dialog.SafeFileName;
                    string input = reader.ReadToEnd();
                    reader.Close();

                    char[] delimiterChars = { '\r', '\n' };

                    // Splitting on both CR and LF with RemoveEmptyEntries drops blank lines and
                    // copes with either line ending, so file[0] is the DeviceID line, file[1] the
                    // header row and file[2] the first sample.
                    String[] file = input.Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);
                    delimiterChars = new Char[] { ' ' };
                    // The first line is split on blanks, so "DeviceID 1234" puts the keyword in
                    // firstLine[0] and the id in firstLine[1].
                    String[] firstLine = file[0].Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);
                    try
                    {
                        // A first line made only of blanks gives no word, and the index error
                        // lands in the catch below as errorcode 2.
                        if (firstLine[0] != "DeviceID")
                        {
                            dat.errorcode = 1;
                            return dat;
                        }
                    }
                    catch (Exception)
                    {
                        dat.errorcode = 2;
                        return dat;
                    }
                    dat.deviceID = Convert.ToInt32(firstLine[1]);

                    // Reuses the one-element array, so from here on lines split on tabs only;
                    // blanks inside a field, such as the padding of the sequence number or the
                    // single space written for an empty marker, stay in that field.
                    delimiterChars[0] = '\t';
                    int i = 2; //each sample has it's own line
                    int z = 0;
                    // Starts at -1 because it is incremented right after each addSample, so the
                    // first sample gets index 0.
                    int sampleNr = -1;

                    // breaking the trap: find out how the datetime string looks like
                    CultureInfo provider = CultureInfo.InvariantCulture;
                    // Probes only the first data line: field 0 is the timestamp and field 4 a
                    // channel value. The invariant culture, en-US, es-ES and de-CH are tried in
                    // turn, and the first that parses both fields is used for all dates, markers
                    // and battery values.
                    String[] data = file[i].Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);
                    try
                    {
                        Convert.ToDateTime(data[0], provider);
                        Convert.ToDouble(data[4], provider);
                    }
                    catch (Exception)
                    {
                        provider = new CultureInfo("en-US");
                        try
                        {
                            Convert.ToDateTime(data[0], provider);
                            Convert.ToDouble(data[4], provider);
                        }
                        catch (Exception)
                        {
                            provider = new CultureInfo("es-ES");
                            try
                            {
                                Convert.ToDateTime(data[0], provider);
                                Convert.ToDouble(data[4], provider);

                            }
                            catch (Exception)
                            {
                                provider = new CultureInfo("de-CH");
                                try
                                {
                                    Convert.ToDateTime(data[0], provider);
                                    Convert.ToDouble(data[4], provider);
                                }
                                catch (Exception)
                                {
                                    // None of the four cultures read the first line, so the
                                    // recording comes back empty with errorcode 3.
                                    dat.errorcode = 3;
                                    return dat;
                                }

                            }
                        }
                    }
                    // Dot or comma as a number seperator?
                    NumberFormatInfo numberInfo = new NumberFormatInfo();
                    // The decimal separator for channel values is taken from that same field,
                    // separately from the culture picked above: "0,0123" selects a comma and
                    // parses to 0.0123, "0.0123" selects a dot. SaveMeasurement formats values
                    // with the current culture, so either form can appear.
                    if (data[4].Contains(",")) { numberInfo.NumberDecimalSeparator = ","; }
                    else { numberInfo.NumberDecimalSeparator = "."; }

                    // start parsing data:
                    String[] sample = file[i].Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);
                    // One sample per remaining line, appended in file order, so samples[sampleNr]
                    // is always the one just added.
                    while (i < file.Length)
                    {
                        dat.addSample(new measurementSample());

                        sampleNr++;

                        sample = file[i].Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);
                        z = 0;
                        // 18 samples
                        while (z < 19)
                        {

                            // Field 0 is the timestamp, field 1 the sequence number, and fields 2
                            // to 18 fill calibrated values 0 to 16. The sequence number is written
                            // padded to four characters, which integer parsing accepts since it
                            // allows leading white space.
                            if (z == 0)
                                dat.samples[sampleNr].dateTime = Convert.ToDateTime(sample[z], provider);
                            else
                                if (z == 1)
                                    dat.samples[sampleNr].sequenceNumber = Convert.ToInt32(sample[z]);
                                else
                                {
                                    try
                                    {
                                        dat.samples[sampleNr].sample_CalibratedValues[z - 2] = Convert.ToDouble(sample[z], numberInfo);
                                    }
                                    catch (Exception)
                                    {
                                        // A bad channel value ends the load with errorcode 3;
                                        // samples read before it stay in dat.
                                        dat.errorcode = 3;
                                        return dat;
                                    }
                                }

                            z++;
                        }
                        // gps
                        while (z < sample.Length)
                        {
                            // The optional tail starts at field 19 and stops at the line's own
                            // field count, so a shorter line leaves its later GPS, marker and
                            // battery fields at their defaults.
                            switch (z)
                            {
                                case 19: //overload
                                    // Convert.ToChar needs a one-character string; the saver
                                    // writes ODwarning as a single char.
                                    dat.samples[sampleNr].ODwarning = Convert.ToChar(sample[z]);
                                    break;
                                case 20:
                                    dat.samples[sampleNr].GPS_Fixtype = Convert.ToChar(sample[z]);
                                    break;
                                case 21:
                                    // GPS fields are kept as their text characters; LatToDecDeg
                                    // and LonToDecDeg later read them by fixed position.
                                    dat.samples[sampleNr].GPS_Lat = sample[z].ToCharArray();
                                    break;
                                case 22:
                                    dat.samples[sampleNr].GPS_Lon = sample[z].ToCharArray();
                                    break;
                                case 23:
                                    dat.samples[sampleNr].GPS_Alt = sample[z].ToCharArray();
                                    break;
                                case 24:
                                    dat.samples[sampleNr].GPS_HDOP = sample[z].ToCharArray();
                                    break;
                                case 25:
                                    dat.samples[sampleNr].GPS_Nsat = sample[z].ToCharArray();
                                    break;
                                case 26:
                                    dat.samples[sampleNr].GPS_Speed = sample[z].ToCharArray();
                                    break;
                                case 27:
                                    // SaveMeasurement writes a single space for marker 0; tab
                                    // splitting keeps that space as a field, so it is skipped here
                                    // and MarkerFlag keeps its default.
                                    if (sample[z] != null)
                                        if (sample[z] != " ")
                                            dat.samples[sampleNr].MarkerFlag = Convert.ToInt32(sample[z], provider);
                                    break;
                                case 28:
                                    // The saver writes the charge as, e.g., "85%"; trimming '%'
                                    // and blanks from the end leaves "85".
                                    dat.samples[sampleNr].Bat_SOC = Convert.ToInt32(sample[z].TrimEnd(new Char[] { '%', ' ' }), provider);
                                    break;
                                case 29:
                                    // Adds bit 128 on top of the percentage read from field 28,
                                    // which the rising z order has already set: 85% with cable
                                    // gives 213, the packed value the saver split apart.
                                    if(sample[z] == "yes")
                                        dat.samples[sampleNr].Bat_SOC += 128;
                                    break;
                                default:
                                    break;
                            }
                            z++;
                        }




                        i++;
                    }
                }
            }
            else
                dat.errorcode = -1;

            // Reached by the cancel path and by a full CSV parse, but not by the early error
            // returns above.
            dat.isFromFile = true;
            return dat;
        }
        /// <summary>
        /// Reads the first worksheet in the layout SaveMeasurement_XLSX writes: B1 holds the device
        /// id, row 2 the headers, and each row from 3 to the last used row one sample. It sets no
        /// errorcode and leaves filename to the caller; a workbook without worksheets gives an
        /// empty recording.
        /// </summary>
        public ExpomMeasurementData LoadMeasurementXLSX(String FileName)
        {
            FileInfo inputFile = new FileInfo(FileName);
            ExpomMeasurementData dat = new ExpomMeasurementData();

            Cursor.Current = Cursors.WaitCursor;

            using (ExcelPackage xlPackage = new ExcelPackage(inputFile))
            // get the first worksheet in the workbook
            {
                //Load the data

                ExcelWorkbook myWorkbook = xlPackage.Workbook;
                if (myWorkbook != null)
                {
                    if (myWorkbook.Worksheets.Count > 0)
                    {
                        ExcelWorksheet myWorksheet = myWorkbook.Worksheets.First();

                        // Dimension spans the used range, so totalRows counts the DeviceID and
                        // header rows too; rows 3 to totalRows are samples.
                        int totalRows = myWorksheet.Dimension.Rows;

                        dat.deviceID = Convert.ToInt32(myWorksheet.Cells[1, 2].Value);
                        int currentRow = 3;
                        int sampleNr = 0;
                        //First line: "Device ID", 4; second line: header
                        while (currentRow <= totalRows)
                        {

                            #region Parsing excel file

                            // Row 3 is sample 0, so sampleNr follows currentRow and matches the
                            // entry addSample creates. The date cell is read as a number and
                            // turned into a DateTime with DateTime.FromOADate.
                            sampleNr = currentRow - 3;
                            dat.addSample(new measurementSample());
                            //Datetime
                            dat.samples[sampleNr].dateTime = DateTime.FromOADate(Convert.ToDouble(myWorksheet.Cells[currentRow, 1].Value));

                            //Sequence number
                            dat.samples[sampleNr].sequenceNumber = Convert.ToInt32(myWorksheet.Cells[currentRow, 2].Value);

                            // Columns 3 to 19 fill calibrated values 0 to 16, the same columns the
                            // saver fills.
                            for (int i = 0; i < 17; i++)
                            {
                                dat.samples[sampleNr].sample_CalibratedValues[i] = Convert.ToDouble(myWorksheet.Cells[currentRow, 3 + i].Value);
                            }

                            //Others
                            for (int col = 20; col <= myWorksheet.Dimension.Columns; col++)
                            {
                                // The remaining columns are read by position from 20 up to the
                                // last used column; a column past 30 falls to default and is
                                // ignored, and a narrower sheet leaves the missing fields at their
                                // defaults.
                                switch (col)
                                {
                                    case 20://overload
                                        // Text is the displayed cell text; Convert.ToChar accepts
                                        // only a one-character string.
                                        dat.samples[sampleNr].ODwarning = Convert.ToChar(myWorksheet.Cells[currentRow, col].Text);
                                        break;
                                    case 21://GPS fix
                                        dat.samples[sampleNr].GPS_Fixtype = Convert.ToChar(myWorksheet.Cells[currentRow, col].Text);
                                        break;
                                    case 22://GPS Lat
                                        dat.samples[sampleNr].GPS_Lat = myWorksheet.Cells[currentRow, col].Text.ToCharArray();
                                        break;
                                    case 23://GPS Lon
                                        dat.samples[sampleNr].GPS_Lon = myWorksheet.Cells[currentRow, col].Text.ToCharArray();
                                        break;
                                    case 24://GPS alt
                                        dat.samples[sampleNr].GPS_Alt = myWorksheet.Cells[currentRow, col].Text.ToCharArray();
                                        break;
                                    case 25://GPS HDOP
                                        dat.samples[sampleNr].GPS_HDOP = myWorksheet.Cells[currentRow, col].Text.ToCharArray();
                                        break;
                                    case 26://Nsat
                                        dat.samples[sampleNr].GPS_Nsat = myWorksheet.Cells[currentRow, col].Text.ToCharArray();
                                        break;
                                    case 27://GPS speed
                                        dat.samples[sampleNr].GPS_Speed = myWorksheet.Cells[currentRow, col].Text.ToCharArray();
                                        break;
                                    case 28://Marker

                                        // A missing or blank marker cell, which the saver writes
                                        // for marker 0, leaves MarkerFlag at its default;
                                        // otherwise the cell value is converted to an integer.
                                        if (myWorksheet.Cells[currentRow, col].Value != null)
                                            if (myWorksheet.Cells[currentRow, col].Text == " " || myWorksheet.Cells[currentRow, col].Text == "")
                                            { }
                                            else
                                                dat.samples[sampleNr].MarkerFlag = Convert.ToInt32(myWorksheet.Cells[currentRow, col].Value);

                                            break;
                                    case 29://Battery SOC
                                        // The sheet stores the charge as a fraction shown with a
                                        // "0 %" format: 0.85 times 100.0 gives 85. Column 30 then
                                        // adds 128 when it says yes, so 0.85 with "yes" becomes
                                        // 213.
                                        dat.samples[sampleNr].Bat_SOC = Convert.ToInt32(100.0 * Convert.ToDouble(myWorksheet.Cells[currentRow, col].Value));
                                        break;
                                    case 30://USB connector flag (+128)
                                        if (myWorksheet.Cells[currentRow, col].Text.Contains("yes"))
                                            dat.samples[sampleNr].Bat_SOC += 128;

                                        break;
                                    default:
                                        break;
                                }
                            }

                            #endregion

                            currentRow++;
                        }
                    }
                }
            }
            // Restores the cursor set to waiting at the start.
            Cursor.Current = Cursors.Default;
            dat.isFromFile = true;
            return dat;
        }
        /// <summary>
        /// The raw header must begin with the word "DeviceID", as the raw file that SaveMeasurement
        /// writes does; errorcode 1 otherwise.
        /// </summary>
        public ExpomMeasurementData LoadRawFile()
        {
            // Reads a .raw file from the RAW branch of SaveMeasurement. Cancelling the dialog
            // returns an empty recording with no errorcode set but isFromFile true.
            ExpomMeasurementData dat = new ExpomMeasurementData();
            // Load cvs file as defined by the user
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "EXPOM raw file|*.raw";
            dialog.Title = "Please choose a raw measurement file.";

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                StreamReader reader = new StreamReader(dialog.FileName);
                string input = reader.ReadToEnd();
                reader.Close();

                char[] delimiterChars = { '\r', '\n' };
                // Same line splitting as the CSV loader: file[0] holds the DeviceID line, file[1]
                // the header, and samples start at file[2].
                String[] file = input.Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);
                delimiterChars = new Char[] { ' ' };
                String[] firstLine = file[0].Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);
                try
                {
                    if (firstLine[0] != "DeviceID")
                    {
                        dat.errorcode = 1;
                        return dat;
                    }
                }
                catch (Exception)
                {
                    dat.errorcode = 2;
                    return dat;
                }
                dat.deviceID = Convert.ToInt32(firstLine[1]);

                delimiterChars[0] = '\t';
                int i = 2; //each sample has it's own line
                int z = 0;
                int sampleNr = -1;
                // Each line is split on tabs: fields 0 and 1 are timestamp and sequence number,
                // fields 2 to 17 fill raw values 0 to 15. The GPS, marker, battery and temperature
                // fields after them are not read back.
                while (i < file.Length)
                {
                    dat.addSample(new measurementSample());
                    sampleNr++;

                    String[] sample = file[i].Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);
                    z = 0;
                    // 18 samples
                    while (z < 18)
                    {
                        // The timestamp is parsed with the invariant culture, the same one
                        // SaveMeasurement formats it with, so no culture probing is done here.
                        if (z == 0)
                            dat.samples[sampleNr].dateTime = Convert.ToDateTime(sample[z], CultureInfo.InvariantCulture);
                        else
                            if (z == 1)
                                dat.samples[sampleNr].sequenceNumber = Convert.ToInt32(sample[z]);
                            else
                            {
                                // Raw values are integers; a non-numeric field throws out of this
                                // method, since no catch surrounds this loop.
                                dat.samples[sampleNr].sample_RawValues[z - 2] = Convert.ToInt32(sample[z]);
                            }

                        z++;
                    }
                    i++;
                }

            }
            dat.isFromFile = true;
            return dat;
        }


        /// <summary>
        /// Writes dat to an .xlsx file chosen in a save dialog; returns 1 on cancel and 0 once
        /// written. The proposed name comes from dat.filename, or from generateFileName_Date when
        /// that is empty. Columns: 1 date, 2 sequence number, 3 onward calibrated values, 20
        /// overload, 21 to 27 GPS, 28 marker, 29 charge fraction, 30 USB cable, the positions
        /// LoadMeasurementXLSX reads.
        /// </summary>
        public int SaveMeasurement_XLSX(ExpomMeasurementData dat)
        {


            SaveFileDialog save = new SaveFileDialog();
            save.AddExtension = true;
            save.DefaultExt = ".xlsx";
            if (dat.filename != "")
                save.FileName = Path.GetFileNameWithoutExtension(dat.filename) + ".xlsx";
            else
                save.FileName = generateFileName_Date() + ".xlsx";
            save.Filter = "ExpoM files (*.xlsx)|*.xlsx| All files (*.*)|*.*";
            save.Title = "Where should the XLSX file be saved?";

            if (save.ShowDialog() == DialogResult.Cancel)
            {
                return 1;
            }
            else
            {
                // dat.filename is overwritten with the chosen name minus its extension, so later
                // saves propose it.
                dat.filename = Path.GetFileNameWithoutExtension(save.FileName);
                ApplicationSettings settings = new ApplicationSettings();
                // Channel names, titles and colors come from the settings file; they shape only
                // the header row and the column fills.
                settings.init_fromFile();
                Cursor.Current = Cursors.WaitCursor;

                // Create a new "Smart" file (compatible with Microsoft Excel 2007 and above)
                using (ExcelPackage excelPackage = new ExcelPackage())
                {
                    // Add the Spreadsheets
                    ExcelWorkbook theWorkbook = excelPackage.Workbook;
                    ExcelWorksheet MeasurementSheet = theWorkbook.Worksheets.Add("ExpoM RF Measurement");

                    #region Putting Data into Excel

                    //Output the header
                    MeasurementSheet.Cells["A1"].Value = "DeviceID";
                    MeasurementSheet.Cells["B1"].Value = dat.deviceID;
                    MeasurementSheet.Cells[2, 1].Value = "Date and Time";
                    MeasurementSheet.Cells[2, 2].Value = "Sequence number";
                    MeasurementSheet.Cells["A1:B1"].Style.Fill.PatternType = ExcelFillStyle.Solid;
                    MeasurementSheet.Cells["A1:B1"].Style.Fill.BackgroundColor.SetColor(Color.FromArgb(250, 250, 250));

                    // Row 2 across columns A to AD, the 30 columns filled below, gets a gray fill
                    // and thin borders.
                    var cells = MeasurementSheet.Cells["A2:AD2"];
                    cells.Style.Fill.PatternType = ExcelFillStyle.Solid;
                    cells.Style.Fill.BackgroundColor.SetColor(Color.LightGray);
                    cells.Style.Border.Left.Style = ExcelBorderStyle.Thin;
                    cells.Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    cells.Style.Border.Top.Style = ExcelBorderStyle.Thin;
                    cells.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;

                    //Channel Headers
                    for (int ind = 0; ind < settings.channelnames.Length - 2; ind++)
                    {
                        // Five channel pairs (indices 2-3, 4-5, 6-7, 9-10, 12-13) get a group
                        // title from channeltitles 0 to 4 as a prefix; other indices get just the
                        // name. Each header goes to column ind+3, above the data of that channel.
                        if (ind == 2 || ind == 3)
                            MeasurementSheet.Cells[2, ind + 3].Value = settings.channeltitles[0] + " ";
                        if (ind == 4 || ind == 5)
                            MeasurementSheet.Cells[2, ind + 3].Value = settings.channeltitles[1] + " ";
                        if (ind == 6 || ind == 7)
                            MeasurementSheet.Cells[2, ind + 3].Value = settings.channeltitles[2] + " ";
                        if (ind == 9 || ind == 10)
                            MeasurementSheet.Cells[2, ind + 3].Value = settings.channeltitles[3] + " ";
                        if (ind == 12 || ind == 13)
                            MeasurementSheet.Cells[2, ind + 3].Value = settings.channeltitles[4] + " ";
                        // Value is an object, so += concatenates: an unset cell ends up with just
                        // the name, a prefixed one with "title name".
                        MeasurementSheet.Cells[2, ind + 3].Value += settings.channelnames[ind];
                    }

                    // With N channel names the loop above fills columns 3 to N, so the fixed
                    // headers follow from column N+1 with Total.
                    int count = settings.channelnames.Length + 1;
                    MeasurementSheet.Cells[2, count++].Value = "Total";
                    MeasurementSheet.Cells[2, count++].Value = "Overload";
                    MeasurementSheet.Cells[2, count++].Value = "GPS Fix";
                    MeasurementSheet.Cells[2, count++].Value = "GPS Lat";
                    MeasurementSheet.Cells[2, count++].Value = "GPS Lon";
                    MeasurementSheet.Cells[2, count++].Value = "GPS Altitude";
                    MeasurementSheet.Cells[2, count++].Value = "GPS HDOP";
                    MeasurementSheet.Cells[2, count++].Value = "GPS# Satellites";
                    MeasurementSheet.Cells[2, count++].Value = "GPS Speed";
                    MeasurementSheet.Cells[2, count++].Value = "Marker";
                    MeasurementSheet.Cells[2, count++].Value = "Battery charge %";
                    MeasurementSheet.Cells[2, count++].Value = "USB cable";

                    for (int sampleNr = 0; sampleNr < dat.NofSamples; sampleNr++)
                    {
                        var sample = dat.getSample(sampleNr);

                        // Rows start at 3, below the DeviceID and header rows, so sample k lands
                        // on row k+3.
                        MeasurementSheet.Cells[sampleNr + 3, 1].Value = sample.dateTime;
                        MeasurementSheet.Cells[sampleNr + 3, 2].Value = dat.samples[sampleNr].sequenceNumber;
                        for (int i = 0; i < dat.samples[sampleNr].sample_CalibratedValues.Length; i++)
                            MeasurementSheet.Cells[sampleNr + 3, 3 + i].Value = dat.samples[sampleNr].sample_CalibratedValues[i];

                        //Overloading flag
                        if (dat.samples[sampleNr].sample_CalibratedValues[16] > 5)
                            dat.samples[sampleNr].ODwarning = '!';
                        // A value above 5 at index 16 (column 19) sets ODwarning to '!' on the
                        // sample itself, so the flag stays in dat after saving; otherwise whatever
                        // ODwarning held is written.
                        MeasurementSheet.Cells[sampleNr + 3, 20].Value = dat.samples[sampleNr].ODwarning;
                        //GPS data
                        MeasurementSheet.Cells[sampleNr + 3, 21].Value = dat.samples[sampleNr].GPS_Fixtype.ToString();
                        // The char-array GPS fields are written as strings, which
                        // LoadMeasurementXLSX turns back into char arrays.
                        MeasurementSheet.Cells[sampleNr + 3, 22].Value = new String(dat.samples[sampleNr].GPS_Lat);
                        MeasurementSheet.Cells[sampleNr + 3, 23].Value = new String(dat.samples[sampleNr].GPS_Lon);
                        MeasurementSheet.Cells[sampleNr + 3, 24].Value = new String(dat.samples[sampleNr].GPS_Alt);
                        MeasurementSheet.Cells[sampleNr + 3, 25].Value = new String(dat.samples[sampleNr].GPS_HDOP);
                        MeasurementSheet.Cells[sampleNr + 3, 26].Value = new String(dat.samples[sampleNr].GPS_Nsat);
                        MeasurementSheet.Cells[sampleNr + 3, 27].Value = new String(dat.samples[sampleNr].GPS_Speed);

                        // Marker 0 becomes an empty cell, which the loader treats as no marker.
                        if (dat.samples[sampleNr].MarkerFlag == 0)
                            MeasurementSheet.Cells[sampleNr + 3, 28].Value = "";
                        else MeasurementSheet.Cells[sampleNr + 3, 28].Value = dat.samples[sampleNr].MarkerFlag;

                        //bat SoC + USB connected flag
                        MeasurementSheet.Cells[sampleNr + 3, 29].Value = ((dat.samples[sampleNr].Bat_SOC & 127) * 0.01);
                        // Bat_SOC packs two values: bits 0 to 6 the percentage, bit 7 (128) the
                        // USB flag. For 213, the line above writes 213 & 127 = 85 as 0.85, shown
                        // as 85 % by the format set below, and 213 & 128 = 128 writes "yes" here.
                        if ((dat.samples[sampleNr].Bat_SOC & 128) != 0)
                        {
                            MeasurementSheet.Cells[sampleNr + 3, 30].Value = "yes";
                        }
                        else
                        {
                            MeasurementSheet.Cells[sampleNr + 3, 30].Value = "no";
                        }
                    }
                    #endregion

                    #region Channel Colors 
                    // Fills each channel column from the header row down to the last sample row
                    // with settings.getColor; colors with brightness under 0.4 get white text. The
                    // column count comes from samples[0], so dat needs at least one sample here.
                    for (int ind = 0; ind < dat.samples[0].sample_CalibratedValues.Length; ind++)
                    {
                        MeasurementSheet.Cells[2, ind + 3, dat.NofSamples + 2, ind + 3].Style.Fill.PatternType = ExcelFillStyle.Solid;
                        MeasurementSheet.Cells[2, ind + 3, dat.NofSamples + 2, ind + 3].Style.Fill.BackgroundColor.SetColor(settings.getColor(ind));
                        if (settings.getColor(ind).GetBrightness() < 0.4)
                        {
                            MeasurementSheet.Cells[2, ind + 3, dat.NofSamples + 2, ind + 3].Style.Font.Color.SetColor(Color.White);
                        }
                    }
                    #endregion

                    #region Formatting
                    // Autofit columns for all cells

                    for (int i = 1; i <= 30; i++)
                        MeasurementSheet.Column(i).AutoFit();

                    //Datetime
                    MeasurementSheet.Cells[2, 1, dat.NofSamples + 2, 1].Style.Numberformat.Format = "dd/MM/yyyy HH:mm:ss";
                    //SoC
                    MeasurementSheet.Cells[2, 29, dat.NofSamples + 2, 29].Style.Numberformat.Format = "0 %";

                    #endregion
                    // The package is rendered to bytes and written in one call, replacing any file
                    // already at the chosen path.
                    Byte[] buffer = excelPackage.GetAsByteArray();
                    File.WriteAllBytes(save.FileName, buffer);
                }
                Cursor.Current = Cursors.Default;
                return 0;
            }
        }
        // Save Data as .csv
        public int SaveMeasurement(ExpomMeasurementData dat, Boolean RAW, Boolean CALIB)
        {
            // CALIB writes the tab-separated file at the chosen path; RAW writes a second file
            // named by appending ".raw" to the full chosen path, so "run.csv" gives "run.csv.raw".
            // With neither set, nothing is asked and 0 comes back; cancel returns 1.
            if (!RAW && !CALIB)
                return 0;
            // Save measurement file
            SaveFileDialog save = new SaveFileDialog();
            save.AddExtension = true;
            save.DefaultExt = ".csv";
            if (dat.filename != "")
                save.FileName = Path.GetFileNameWithoutExtension(dat.filename) + ".csv";
            else
                save.FileName = generateFileName_Date() + ".csv";
            save.Filter = "Expom files (*.csv)|*.csv| All files (*.*)|*.*";
            save.Title = "Where should the CSV file be saved?";
            if (save.ShowDialog() == DialogResult.Cancel)
            {
                return 1;
            }
            else
            {
                // Overwrites dat.filename, as the XLSX saver does.
                dat.filename = Path.GetFileNameWithoutExtension(save.FileName);
                StreamWriter writer;
                //Calibrated values
                if (CALIB)
                {
                    // open the file
                    writer = new StreamWriter(save.OpenFile());

                    ApplicationSettings settings = new ApplicationSettings();
                    settings.init_fromFile();
                    //put 1st line
                    string line1 = "DeviceID " + dat.deviceID.ToString() + "\n" + "Date and Time" + "\tSequence number" + "\t";
                    // The header is two lines in one string: "DeviceID <id>", then a tab-separated
                    // column row whose channel names use the same title prefixes as the XLSX
                    // header. LoadMeasurement checks the first word and skips the second line.
                    for (int ind = 0; ind < settings.channelnames.Length - 2; ind++)
                    {
                        if (ind == 2 || ind == 3)
                            line1 += settings.channeltitles[0] + " ";
                        if (ind == 4 || ind == 5)
                            line1 += settings.channeltitles[1] + " ";
                        if (ind == 6 || ind == 7)
                            line1 += settings.channeltitles[2] + " ";
                        if (ind == 9 || ind == 10)
                            line1 += settings.channeltitles[3] + " ";
                        if (ind == 12 || ind == 13)
                            line1 += settings.channeltitles[4] + " ";
                        line1 += settings.channelnames[ind] + "\t";
                    }
                    // Lines end in '\n' only; the loaders split on both CR and LF, so this reads
                    // back the same.
                    line1 += "Total\tOverload\tGPS Fix\tGPS Lat\tGPS Lon\tGPS Altitude\tGPS HDOP\tGPS# Satellites\tGPS Speed\tMarker\tBattery charge\tUSB cable" + "\n";
                    writer.Write(line1);


                    // write the data
                    for (int s = 0; s < dat.NofSamples; s++)
                    {
                        var sample = dat.getSample(s);
                        // The timestamp uses the invariant culture, while the channel values below
                        // use String.Format without a provider, i.e. the current culture; that is
                        // why LoadMeasurement probes the date culture and the decimal separator
                        // separately.
                        writer.Write(sample.dateTime.ToString(CultureInfo.InvariantCulture));
                        writer.Write('\t');
                        // Sequence numbers are right-aligned in a field of four characters: 7
                        // becomes "   7".
                        writer.Write(String.Format("{0,4}", dat.samples[s].sequenceNumber));
                        writer.Write('\t');
                        foreach (var channelValue in dat.samples[s].sample_CalibratedValues)
                        {
                            // Four decimals per channel: 0.01234 becomes "0.0123", or "0,0123"
                            // under a culture with a decimal comma.
                            writer.Write(String.Format("{0:0.0000}", channelValue));
                            writer.Write('\t');
                        }
                        // Same overload rule as the XLSX saver, and it likewise changes dat.
                        if (dat.samples[s].sample_CalibratedValues[16] > 5)
                            dat.samples[s].ODwarning = '!';

                        writer.Write(dat.samples[s].ODwarning);
                        writer.Write('\t');
                        writer.Write(dat.samples[s].GPS_Fixtype.ToString());
                        writer.Write('\t');
                        writer.Write(new String(dat.samples[s].GPS_Lat));
                        writer.Write('\t');
                        writer.Write(new String(dat.samples[s].GPS_Lon));
                        writer.Write('\t');
                        writer.Write(new String(dat.samples[s].GPS_Alt));
                        writer.Write('\t');
                        writer.Write(new String(dat.samples[s].GPS_HDOP));
                        writer.Write('\t');
                        writer.Write(new String(dat.samples[s].GPS_Nsat));
                        writer.Write('\t');
                        writer.Write(new String(dat.samples[s].GPS_Speed));

                        writer.Write('\t');

                        // A single space stands for marker 0 so the field is never empty;
                        // LoadMeasurement recognises it and skips it.
                        if (dat.samples[s].MarkerFlag == 0)
                            writer.Write(" ");
                        else writer.Write(dat.samples[s].MarkerFlag.ToString());

                        writer.Write('\t');

                        // The low seven bits as a percentage, e.g. 213 gives "85%"; bit 128
                        // becomes the yes/no field that follows.
                        writer.Write((dat.samples[s].Bat_SOC & 127).ToString() + "%");

                        writer.Write('\t');

                        if ((dat.samples[s].Bat_SOC & 128) != 0)
                        {
                            writer.Write("yes");
                        }
                        else
                        {
                            writer.Write("no");
                        }

                        writer.Write('\n');
                    }
                    // Closing flushes the buffered text to the file before the RAW branch opens
                    // its own writer.
                    writer.Close(); // close after writing
                }

                //RAW Values
                if (RAW)
                {
                    String rawFile = save.FileName + ".raw";
                    //open raw file
                    writer = new StreamWriter(rawFile);

                    //put 1st line
                    string line1 = "DeviceID " + dat.deviceID.ToString() + "\n" + "Date and Time" + "\tSequence number" + "\tFM Radio" + "\tDVB-T" + "\tLTE800 DL" + "\tLTE800 UL" + "\tGSM900 UL" + "\tGSM900 DL"
                        + "\tGSM1800 UL" + "\tGSM1800 DL" + "\tDECT" + "\tUMTS UL" + "\tUMTS DL" + "\tISM 2.4" + "\tLTE2600 UL" + "\tLTE2600 DL" + "\tWiMax 3.5" + "\tISM 5.8 GHz"
                        + "\tGPS Fix\tGPS Lat\tGPS Lon\tGPS Altitude\tGPS HDOP\tGPS# Satellites\tGPS Speed" + "\tMarker" + "\tBattery charge" + "\tUSB cable" + "\tTemperature" + "\n";
                    // The raw header names 16 bands and adds a Temperature column that the
                    // calibrated file lacks; it has no Total or Overload column.
                    writer.Write(line1);
                    // write the data
                    for (int s = 0; s < dat.NofSamples; s++)
                    {
                        var sample = dat.getSample(s);
                        writer.Write(sample.dateTime.ToString(CultureInfo.InvariantCulture));
                        writer.Write('\t');
                        writer.Write(String.Format("{0,4}", dat.samples[s].sequenceNumber));
                        writer.Write('\t');

                        // Every raw value is written, followed by the same GPS, marker and battery
                        // fields as the calibrated file, without the overload field.
                        foreach (var channelValue in dat.samples[s].sample_RawValues)
                        {
                            writer.Write(String.Format("{0000}", channelValue));
                            writer.Write('\t');
                        }
                        writer.Write(dat.samples[s].GPS_Fixtype.ToString());
                        writer.Write('\t');
                        writer.Write(new String(dat.samples[s].GPS_Lat));
                        writer.Write('\t');
                        writer.Write(new String(dat.samples[s].GPS_Lon));
                        writer.Write('\t');
                        writer.Write(new String(dat.samples[s].GPS_Alt));
                        writer.Write('\t');
                        writer.Write(new String(dat.samples[s].GPS_HDOP));
                        writer.Write('\t');
                        writer.Write(new String(dat.samples[s].GPS_Nsat));
                        writer.Write('\t');
                        writer.Write(new String(dat.samples[s].GPS_Speed));

                        writer.Write('\t');

                        if (dat.samples[s].MarkerFlag == 0)
                            writer.Write(" ");
                        else writer.Write(dat.samples[s].MarkerFlag.ToString());

                        writer.Write('\t');

                        writer.Write((dat.samples[s].Bat_SOC & 127).ToString() + "%");

                        writer.Write('\t');

                        if ((dat.samples[s].Bat_SOC & 128) != 0)
                        {
                            writer.Write("yes");
                        }
                        else
                        {
                            // Unlike the calibrated file, no USB cable is written as a single
                            // space instead of "no".
                            writer.Write(" ");
                        }

                        writer.Write('\t');
                        // Temperature with one decimal and a °C suffix ends each raw line;
                        // LoadRawFile doesn't read it back.
                        writer.Write(dat.samples[s].temperature.ToString("0.0") + "°C");
                        writer.Write('\n');
                    }
                    writer.Close();

                }
                return 0;
            }
        }

        //Save Data as .kml
        public int SaveKML(ExpomMeasurementData dat)
        {
            // Exports samples with a usable GPS fix as KML: one folder per channel, each with one
            // extruded square per sample whose height is the channel value times BarScale. Returns
            // -1 when no sample passes the fix test, 1 when the dialog is cancelled and 0 after
            // writing.
            int sampleNr = 0;
            ApplicationSettings settings = new ApplicationSettings();
            settings.init_fromFile();
            // A sample counts as located when its fix type isn't '0' and its HDOP is below 100 /
            // (GPSthreshold + 0.1): a threshold of 4.9 gives 20, a threshold of 0 gives 1000, so a
            // higher setting allows only smaller HDOP values.
            double HDOPmax = 100 / (settings.GPSthreshold + 0.1);
            // Start value only; it is set again for each sample below.
            double hdop = 1000;
            String hdopTxt = "";
            // Half of swathWidth is added to or subtracted from each position's decimal degrees to
            // place the corners of the square.
            double swathWidth = settings.BarSideLength / 111319.9;
            int barScale = settings.BarScale;
            while (sampleNr < dat.NofSamples)
            {
                // HDOP text that contains three blanks, or that doesn't parse as an en-US number,
                // gets 1,000,000 so it fails the HDOP test.
                hdopTxt = String.Join("", dat.samples[sampleNr].GPS_HDOP);
                if (hdopTxt.Contains("   "))                
                    hdop = 1000000;
                else
                {
                    try
                    {
                        hdop = Convert.ToDouble(hdopTxt, new CultureInfo("en-US"));
                    }
                    catch (Exception)
                    {
                        hdop = 1000000;
                    }
                }

                // Stops at the first located sample; this loop only decides whether a KML is worth
                // writing, and the writing loop below tests every sample again.
                if ((dat.samples[sampleNr].GPS_Fixtype != '0') && (hdop < HDOPmax))
                {
                    break;
                }
                else
                {
                    sampleNr++;
                    // Every sample, the last one included, has been tested without a match.
                    if (sampleNr == dat.NofSamples)
                        return -1;
                }

            }
            // A recording without samples has nothing to test.
            if (dat.NofSamples == 0)
                return -1;



            // Save measurement file
            SaveFileDialog save = new SaveFileDialog();
            save.AddExtension = true;
            save.DefaultExt = ".kml";
            if (dat.filename != "")
                save.FileName = Path.GetFileNameWithoutExtension(dat.filename) + ".kml";
            else
                save.FileName = generateFileName_Date() + ".kml";
            save.Title = "Where should the file be saved?";
            if (save.ShowDialog() == DialogResult.Cancel)
            {
                return 1;
            }
            else
            {
                dat.filename = Path.GetFileNameWithoutExtension(save.FileName);
                Cursor.Current = Cursors.WaitCursor;

                List<String> ChannelNames = new List<String>();

                ApplicationSettings setting = new ApplicationSettings();
                setting.init_fromFile();
                String channelName = "";
                // Builds display names for channels 0 to Length-2 with the same title prefixes as
                // the spreadsheet header; the folder loop indexes this list by channel, so it
                // needs an entry for every calibrated value.
                for (int i = 0; i < (setting.channelnames.Length - 1); i++)
                {
                    channelName = "";
                    if (i == 2 || i == 3)
                        channelName = setting.channeltitles[0] + " ";
                    if (i == 4 || i == 5)
                        channelName = setting.channeltitles[1] + " ";
                    if (i == 6 || i == 7)
                        channelName = setting.channeltitles[2] + " ";
                    if (i == 9 || i == 10)
                        channelName = setting.channeltitles[3] + " ";
                    if (i == 12 || i == 13)
                        channelName = setting.channeltitles[4] + " ";
                    channelName += setting.channelnames[i];
                    ChannelNames.Add(channelName);
                }

                // The using block disposes the XmlWriter, which flushes and closes the file after
                // the last element.
                using (XmlWriter writer = XmlWriter.Create(save.InitialDirectory + save.FileName))
                {
                    writer.WriteStartDocument();
                    writer.WriteStartElement("kml");
                    writer.WriteStartElement("Document");

                    for (int i = 0; i < (setting.channelnames.Length - 1); i++)
                    {
                        // KML colors are aabbggrr hex, so the bytes go blue, green, red: R=255,
                        // G=128, B=0 gives stroke "ff0080ff" and fill "af0080ff", the fill partly
                        // transparent through alpha 0xaf.
                        String strokeColor = "ff" + setting.getColor(i).B.ToString("x2") + setting.getColor(i).G.ToString("x2") + setting.getColor(i).R.ToString("x2");
                        String PolyColor = "af" + setting.getColor(i).B.ToString("x2") + setting.getColor(i).G.ToString("x2") + setting.getColor(i).R.ToString("x2");
                        writer.WriteStartElement("Style");
                        // Style ids styleCH0, styleCH1 and so on are referenced as #styleCH<n> by
                        // the placemarks of channel n.
                        writer.WriteAttributeString("id", "styleCH" + i.ToString());
                        writer.WriteStartElement("PolyStyle");
                        writer.WriteElementString("color", PolyColor);
                        writer.WriteElementString("outline", "1");
                        writer.WriteEndElement();
                        writer.WriteStartElement("LineStyle");
                        writer.WriteElementString("color", strokeColor);
                        writer.WriteEndElement();

                        writer.WriteEndElement();
                    }

                    // Writing prisms for each channel
                    for (int chanNr = 0; chanNr < dat.samples[0].sample_CalibratedValues.Count(); chanNr++)
                    {
                        writer.WriteStartElement("Folder");
                        writer.WriteElementString("open", "0");
                        writer.WriteElementString("name", ChannelNames[chanNr]);


                        sampleNr = 0;

                        for (sampleNr = 0; sampleNr < dat.NofSamples; sampleNr++)
                        {
                            hdopTxt = String.Join("", dat.samples[sampleNr].GPS_HDOP);
                            if (hdopTxt.Contains("   "))
                                hdop = 1000000;
                            else
                            {
                                try
                                {
                                    hdop = Convert.ToDouble(hdopTxt, CultureInfo.GetCultureInfo("en-US"));
                                }
                                catch (Exception)
                                {
                                    hdop = 1000000;
                                }
                            }

                            // Same fix and HDOP test as above; a sample that fails it gets no
                            // placemark in this folder.
                            if ((dat.samples[sampleNr].GPS_Fixtype != '0') && (hdop < HDOPmax))
                            {

                                var cns = new[]
                                       {
                                           "",
                                           "",
                                           "",
                                           "",
                                           "",
                                           "",
                                           "",
                                           ""
                                       };

                                // Corners are the position plus or minus half the swath in both
                                // directions, in the order (+lon,+lat), (+lon,-lat), (-lon,-lat),
                                // (-lon,+lat); the ring is closed below by repeating the first
                                // pair.
                                cns[0] = LonToDecDeg(dat.samples[sampleNr].GPS_Lon, dat.samples[sampleNr].GPS_Lat, +swathWidth * 0.5);
                                cns[1] = LatToDecDeg(dat.samples[sampleNr].GPS_Lat, +swathWidth * 0.5);
                                cns[2] = LonToDecDeg(dat.samples[sampleNr].GPS_Lon, dat.samples[sampleNr].GPS_Lat, +swathWidth * 0.5);
                                cns[3] = LatToDecDeg(dat.samples[sampleNr].GPS_Lat, -swathWidth * 0.5);
                                cns[4] = LonToDecDeg(dat.samples[sampleNr].GPS_Lon, dat.samples[sampleNr].GPS_Lat, -swathWidth * 0.5);
                                cns[5] = LatToDecDeg(dat.samples[sampleNr].GPS_Lat, -swathWidth * 0.5);
                                cns[6] = LonToDecDeg(dat.samples[sampleNr].GPS_Lon, dat.samples[sampleNr].GPS_Lat, -swathWidth * 0.5);
                                cns[7] = LatToDecDeg(dat.samples[sampleNr].GPS_Lat, +swathWidth * 0.5);
                                // Channel value times BarScale, used as the height of all corners;
                                // with extrude on and relativeToGround the square is drawn at that
                                // height above ground and extended down to it, forming a bar.
                                double height = dat.samples[sampleNr].sample_CalibratedValues[chanNr] * barScale;


                                writer.WriteStartElement("Placemark");
                                writer.WriteElementString("styleUrl", "#styleCH" + chanNr.ToString());

                                writer.WriteStartElement("Polygon");
                                writer.WriteElementString("extrude", "1");
                                writer.WriteElementString("altitudeMode", "relativeToGround");
                                writer.WriteStartElement("outerBoundaryIs");
                                writer.WriteStartElement("LinearRing");
                                // The en-US culture forces a dot as the decimal separator; a comma
                                // would clash with the commas that separate KML coordinate values.
                                // Each lon,lat,height tuple is separated from the next by a blank.
                                writer.WriteElementString("coordinates", cns[0] + "," + cns[1] + "," + height.ToString("0.0000", new CultureInfo("en-US")) +
                                                                        " " + cns[2] + "," + cns[3] + "," + height.ToString("0.0000", new CultureInfo("en-US")) +
                                                                        " " + cns[4] + "," + cns[5] + "," + height.ToString("0.0000", new CultureInfo("en-US")) +
                                                                        " " + cns[6] + "," + cns[7] + "," + height.ToString("0.0000", new CultureInfo("en-US")) +
                                                                        " " + cns[0] + "," + cns[1] + "," + height.ToString("0.0000", new CultureInfo("en-US")));
                                writer.WriteEndElement();
                                writer.WriteEndElement();
                                writer.WriteEndElement();
                                writer.WriteEndElement();
                            }
                        }
                        writer.WriteEndElement(); // Folder

                    }
                    // These close Document and kml, in reverse order of opening.
                    writer.WriteEndElement();
                    writer.WriteEndElement();

                    writer.WriteEndDocument();
                }

                return 0;
            }
        }

        /// <summary>
        /// Converts latitude text to decimal degrees: indices 0-1 are degrees, 2-3 and 5-8 minutes
        /// with four decimals (index 4 is skipped), and 'S' at index 9 negates. Subtracting 48, the
        /// code of '0', turns each digit character into its value. "4723.4567N" gives 47 +
        /// 23.4567/60 = 47.390945.
        /// </summary>
        private String LatToDecDeg(char[] lat, double offsetLat)
        {
            double dec;
            dec = ((10 * (lat[0] - 48)) + (lat[1] - 48));
            double temp;
            temp = ((10 * (lat[2] - 48)) + (lat[3] - 48) + 0.1 * (lat[5] - 48) + 0.01 * (lat[6] - 48) + 0.001 * (lat[7] - 48) + 0.0001 * (lat[8] - 48));
            // The offset is added before the hemisphere sign is applied, so for 'S' it is negated
            // together with the rest.
            dec += (temp / 60) + offsetLat;
            if (lat[9] == 'S')
                dec = -dec;
            // Returned as text with six decimals, ready to be joined into the KML coordinate
            // string.
            return dec.ToString("0.000000", new CultureInfo("en-US"));
        }

        /// <summary>
        /// Same scheme for longitude with three degree digits: indices 0-2 degrees, 3-4 and 6-9
        /// minutes, 'W' at index 10 negates; "00832.1234E" gives 8 + 32.1234/60 = 8.535390. The
        /// offset is divided by the cosine of the latitude's whole degrees from lat[0..1]: at 47
        /// degrees the cosine is about 0.682, so an offset of 0.0001 becomes about 0.000147.
        /// </summary>
        private String LonToDecDeg(char[] lon, char[] lat, double offsetLon)
        {
            double decLat;
            decLat = ((10 * (lat[0] - 48)) + (lat[1] - 48));
            double dec;
            dec = ((100 * (lon[0] - 48)) + (10 * (lon[1] - 48)) + (lon[2] - 48));
            double temp;
            temp = ((10 * (lon[3] - 48)) + (lon[4] - 48) + 0.1 * (lon[6] - 48) + 0.01 * (lon[7] - 48) + 0.001 * (lon[8] - 48) + 0.0001 * (lon[9] - 48));
            dec += (temp / 60) + offsetLon / Math.Cos((decLat * (Math.PI) / 180)); // corrections the curvature of the earth
            if (lon[10] == 'W')
                dec = -dec;
            return dec.ToString("0.000000", new CultureInfo("en-US"));
        }

        /// <summary>
        /// Builds a fallback name of "Export_" plus year-month-day, an underscore and hour and
        /// minute from the local clock, each part zero-padded (Export_YYYY-MM-DD_HHmm); the callers
        /// append the extension.
        /// </summary>
        private String generateFileName_Date()
        {
            return ("Export_" + DateTime.Now.Year.ToString("0000") + "-" + DateTime.Now.Month.ToString("00") + "-" + DateTime.Now.Day.ToString("00") + "_" +
                        DateTime.Now.Hour.ToString("00") + DateTime.Now.Minute.ToString("00"));
        }

    }
}
