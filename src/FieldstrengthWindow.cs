/*
 * Shows seventeen field strength readings in a fixed-size WinForms window, one row each with a
 * colour swatch, a band name, a value and a "V/m" unit label, plus date, time and GPS status
 * lines. The constructor builds the controls and the 17-slot value array. The Load handler, also
 * run by reload, reads swatch colours and band names from ApplicationSettings. Callers write the
 * public fields fieldstrengths, timestamp and GPSquality and then call updateValues. Changing
 * those fields does not repaint anything until updateValues runs.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Drawing;

namespace Expom_utility_2014
{
    public class FieldstrengthWindow : System.Windows.Forms.Form
    {
        #region member variables

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox bgcolor13;
        private System.Windows.Forms.PictureBox bgcolor10;
        private System.Windows.Forms.PictureBox bgcolor7;
        private System.Windows.Forms.PictureBox bgcolor5;
        private System.Windows.Forms.PictureBox bgcolor2;
        private System.Windows.Forms.PictureBox bgcolor16;
        private System.Windows.Forms.PictureBox bgcolor15;
        private System.Windows.Forms.PictureBox bgcolor14;
        private System.Windows.Forms.PictureBox bgcolor12;
        private System.Windows.Forms.PictureBox bgcolor11;
        private System.Windows.Forms.PictureBox bgcolor9;
        private System.Windows.Forms.PictureBox bgcolor8;
        private System.Windows.Forms.PictureBox bgcolor6;
        private System.Windows.Forms.PictureBox bgcolor4;
        private System.Windows.Forms.PictureBox bgcolor3;
        private System.Windows.Forms.PictureBox bgcolor1;
        private System.Windows.Forms.PictureBox bgcolor0;
        private System.Windows.Forms.Label BandName0;
        private System.Windows.Forms.Label BandName1;
        private System.Windows.Forms.Label BandName2;
        private System.Windows.Forms.Label BandName3;
        private System.Windows.Forms.Label BandName7;
        private System.Windows.Forms.Label BandName6;
        private System.Windows.Forms.Label BandName5;
        private System.Windows.Forms.Label BandName4;
        private System.Windows.Forms.Label BandName11;
        private System.Windows.Forms.Label BandName10;
        private System.Windows.Forms.Label BandName9;
        private System.Windows.Forms.Label BandName8;
        private System.Windows.Forms.Label BandName15;
        private System.Windows.Forms.Label BandName14;
        private System.Windows.Forms.Label BandName13;
        private System.Windows.Forms.Label BandName12;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label TimeLabel;
        private System.Windows.Forms.Label DateLabel;
        /// <summary>
        /// Value labels: FS_i displays fieldstrengths[i]. FS_16 sits on the row captioned "Total".
        /// </summary>
        public System.Windows.Forms.Label FS_0; 
        public System.Windows.Forms.Label FS_1; 
        public System.Windows.Forms.Label FS_2; 
        public System.Windows.Forms.Label FS_3; 
        public System.Windows.Forms.Label FS_7; 
        public System.Windows.Forms.Label FS_6; 
        public System.Windows.Forms.Label FS_5; 
        public System.Windows.Forms.Label FS_4; 
        public System.Windows.Forms.Label FS_11; 
        public System.Windows.Forms.Label FS_10; 
        public System.Windows.Forms.Label FS_9; 
        public System.Windows.Forms.Label FS_8; 
        public System.Windows.Forms.Label FS_15; 
        public System.Windows.Forms.Label FS_14; 
        public System.Windows.Forms.Label FS_13; 
        public System.Windows.Forms.Label FS_12; 
        public System.Windows.Forms.Label FS_16; 
        /// <summary>
        /// Unit labels. Their "V/m" text is set once in InitializeComponent.
        /// </summary>
        public System.Windows.Forms.Label VMlabel16; 
        public System.Windows.Forms.Label VMlabel15; 
        public System.Windows.Forms.Label VMlabel14; 
        public System.Windows.Forms.Label VMlabel13; 
        public System.Windows.Forms.Label VMlabel12; 
        public System.Windows.Forms.Label VMlabel11; 
        public System.Windows.Forms.Label VMlabel10; 
        public System.Windows.Forms.Label VMlabel9; 
        public System.Windows.Forms.Label VMlabel8; 
        public System.Windows.Forms.Label VMlabel7; 
        public System.Windows.Forms.Label VMlabel6; 
        public System.Windows.Forms.Label VMlabel5; 
        public System.Windows.Forms.Label VMlabel4; 
        public System.Windows.Forms.Label VMlabel2; 
        public System.Windows.Forms.Label VMlabel3; 
        public System.Windows.Forms.Label VMlabel1; 
        public System.Windows.Forms.Label VMlabel0; 
        private System.Windows.Forms.Label GPSinfo;
        private System.Windows.Forms.Label label1;



        /// <summary>
        /// Slot i feeds FS_i. updateValues reads indexes 0 to 16, so an array shorter than 17 makes
        /// it throw IndexOutOfRangeException.
        /// </summary>
        public double[] fieldstrengths;
        public DateTime timestamp;
        /// <summary>
        /// Stays 0.0 until a caller sets it, and 0.0 displays as "no data".
        /// </summary>
        public double GPSquality;
        /// <summary>
        /// Starts false and becomes true only after the constructor has built the controls and
        /// allocated the array.
        /// </summary>
        public bool OK = false;
        private System.ComponentModel.IContainer components = null;

        #endregion
        #region constructor / destructor

        public FieldstrengthWindow()
        {
            // Must run first, because every control field is null until it has run.
            InitializeComponent();
            // The 17 slots match FS_0 to FS_16. Every value starts at 0.0 and displays as "0.000".
            fieldstrengths = new double[17];
            // Gives timestamp a fixed initial value until a caller supplies a real one.
            timestamp = new DateTime(2014, 1, 1, 0, 0, 0, new GregorianCalendar());
            
            OK = true;
        }

        #endregion
        #region events

        // window initialization
        private void FieldstrengthWindow_Load(object sender, EventArgs e)
        {              
            // A new settings object is built on every load, so reload picks up changes to the
            // settings file.
            ApplicationSettings settings = new ApplicationSettings();
            // A non-zero result is treated as failure, and the default colours are used instead.
            if (settings.init_fromFile() != 0)
            {
                settings.initColors_default();
            }
            // Swatch i takes colour index i, so a swatch's colour matches the row of FS_i.
            bgcolor0.BackColor = settings.getColor(0);
            bgcolor1.BackColor = settings.getColor(1);
            bgcolor2.BackColor = settings.getColor(2);
            bgcolor3.BackColor = settings.getColor(3);
            bgcolor4.BackColor = settings.getColor(4);
            bgcolor5.BackColor = settings.getColor(5);
            bgcolor6.BackColor = settings.getColor(6);
            bgcolor7.BackColor = settings.getColor(7);
            bgcolor8.BackColor = settings.getColor(8);
            bgcolor9.BackColor = settings.getColor(9);
            bgcolor10.BackColor = settings.getColor(10);
            bgcolor11.BackColor = settings.getColor(11);
            bgcolor12.BackColor = settings.getColor(12);
            bgcolor13.BackColor = settings.getColor(13);
            bgcolor14.BackColor = settings.getColor(14);
            bgcolor15.BackColor = settings.getColor(15);
            bgcolor16.BackColor = settings.getColor(16);

            // The file is read a second time here. A failure at this point falls back to default
            // band names, whatever happened on the first read.
            if (settings.init_fromFile() != 0)
            {
                settings.initBandNames_default();
            }
            // Single bands use channelnames[i] directly. Paired rows use channeltitles[k] with "
            // UL" or " DL" appended. For a title "X", BandName2 shows "X DL" and BandName3 shows
            // "X UL", while title pairs 1 to 4 put UL on the lower index.
            BandName0.Text = settings.channelnames[0];
            BandName1.Text = settings.channelnames[1];
            BandName2.Text = settings.channeltitles[0] + " DL";
            BandName3.Text = settings.channeltitles[0] + " UL";
            BandName4.Text = settings.channeltitles[1] + " UL";
            BandName5.Text = settings.channeltitles[1] + " DL";
            BandName6.Text = settings.channeltitles[2] + " UL";
            BandName7.Text = settings.channeltitles[2] + " DL";
            BandName8.Text = settings.channelnames[8];
            BandName9.Text = settings.channeltitles[3] + " UL";
            BandName10.Text = settings.channeltitles[3] + " DL";
            BandName11.Text = settings.channelnames[11];
            BandName12.Text = settings.channeltitles[4] + " UL";
            BandName13.Text = settings.channeltitles[4] + " DL";
            BandName14.Text = settings.channelnames[14];
            BandName15.Text = settings.channelnames[15];

            // Every load resets the GPS text. A real status appears only after the next
            // updateValues call.
            GPSinfo.Text = "n.a.";
        }

        #endregion
        #region public members

        /// <summary>
        /// Calls the Load handler directly with placeholder arguments, which the handler ignores.
        /// Colours and band names are refreshed, but the displayed values are not.
        /// </summary>
        public void reload()
        {
            FieldstrengthWindow_Load(new object(), new EventArgs());
        }

        // update values
        public void updateValues()
        {
            // "0.000" rounds to three decimals using the current culture's decimal separator. For
            // example, 1.23456 becomes "1.235", or "1,235" under a comma-decimal culture.
            FS_0.Text = fieldstrengths[0].ToString("0.000");
            FS_1.Text = fieldstrengths[1].ToString("0.000");
            FS_2.Text = fieldstrengths[2].ToString("0.000");
            FS_3.Text = fieldstrengths[3].ToString("0.000");
            FS_4.Text = fieldstrengths[4].ToString("0.000");
            FS_5.Text = fieldstrengths[5].ToString("0.000");
            FS_6.Text = fieldstrengths[6].ToString("0.000");
            FS_7.Text = fieldstrengths[7].ToString("0.000");
            FS_8.Text = fieldstrengths[8].ToString("0.000");
            FS_9.Text = fieldstrengths[9].ToString("0.000");
            FS_10.Text = fieldstrengths[10].ToString("0.000");
            FS_11.Text = fieldstrengths[11].ToString("0.000");
            FS_12.Text = fieldstrengths[12].ToString("0.000");
            FS_13.Text = fieldstrengths[13].ToString("0.000");
            FS_14.Text = fieldstrengths[14].ToString("0.000");
            FS_15.Text = fieldstrengths[15].ToString("0.000");
            FS_16.Text = fieldstrengths[16].ToString("0.000");

            // The invariant culture keeps "/" as the date separator, since "/" in a custom format
            // is otherwise replaced by the culture's separator. "HH" gives a 24-hour clock.
            DateLabel.Text = timestamp.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
            TimeLabel.Text = timestamp.ToString("HH:mm:ss", CultureInfo.InvariantCulture);

            // GPSquality is compared exactly as a code: 1.0 is below threshold, 2.0 is available,
            // and anything else counts as no data.
            if (GPSquality == 1.0)
            {
                GPSinfo.Text = "below accuracy threshold";
                GPSinfo.ForeColor = System.Drawing.Color.DarkRed;
            }
            else if (GPSquality == 2.0)
            {
                GPSinfo.Text = "available";
                GPSinfo.ForeColor = System.Drawing.Color.DarkGreen;
            }
            else
            {
                GPSinfo.Text = "no data";
                GPSinfo.ForeColor = System.Drawing.Color.Gray;
            }
        }
        #endregion
        #region protected/private members

        /// <summary>
        /// Releases the designer container, if one was created, before the base form releases the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        
        #endregion
        #region windows form Donotedit region

        /// <summary>
        /// Lays out the rows 21 pixels apart from y=63 down to y=399. Swatches sit at x=40, names
        /// at x=61, values at x=192 and units at x=239. The minimum and maximum size are both
        /// 350x525, so the window cannot be resized. Start position is Manual, so the caller places
        /// the window. The Load handler is attached near the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FieldstrengthWindow));
            this.label2 = new System.Windows.Forms.Label();
            this.BandName0 = new System.Windows.Forms.Label();
            this.BandName1 = new System.Windows.Forms.Label();
            this.BandName2 = new System.Windows.Forms.Label();
            this.BandName3 = new System.Windows.Forms.Label();
            this.BandName7 = new System.Windows.Forms.Label();
            this.BandName6 = new System.Windows.Forms.Label();
            this.BandName5 = new System.Windows.Forms.Label();
            this.BandName4 = new System.Windows.Forms.Label();
            this.BandName11 = new System.Windows.Forms.Label();
            this.BandName10 = new System.Windows.Forms.Label();
            this.BandName9 = new System.Windows.Forms.Label();
            this.BandName8 = new System.Windows.Forms.Label();
            this.BandName15 = new System.Windows.Forms.Label();
            this.BandName14 = new System.Windows.Forms.Label();
            this.BandName13 = new System.Windows.Forms.Label();
            this.BandName12 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.FS_0 = new System.Windows.Forms.Label();
            this.FS_1 = new System.Windows.Forms.Label();
            this.FS_2 = new System.Windows.Forms.Label();
            this.FS_3 = new System.Windows.Forms.Label();
            this.FS_7 = new System.Windows.Forms.Label();
            this.FS_6 = new System.Windows.Forms.Label();
            this.FS_5 = new System.Windows.Forms.Label();
            this.FS_4 = new System.Windows.Forms.Label();
            this.FS_11 = new System.Windows.Forms.Label();
            this.FS_10 = new System.Windows.Forms.Label();
            this.FS_9 = new System.Windows.Forms.Label();
            this.FS_8 = new System.Windows.Forms.Label();
            this.FS_15 = new System.Windows.Forms.Label();
            this.FS_14 = new System.Windows.Forms.Label();
            this.FS_13 = new System.Windows.Forms.Label();
            this.FS_12 = new System.Windows.Forms.Label();
            this.FS_16 = new System.Windows.Forms.Label();
            this.VMlabel16 = new System.Windows.Forms.Label();
            this.VMlabel15 = new System.Windows.Forms.Label();
            this.VMlabel14 = new System.Windows.Forms.Label();
            this.VMlabel13 = new System.Windows.Forms.Label();
            this.VMlabel12 = new System.Windows.Forms.Label();
            this.VMlabel11 = new System.Windows.Forms.Label();
            this.VMlabel10 = new System.Windows.Forms.Label();
            this.VMlabel9 = new System.Windows.Forms.Label();
            this.VMlabel8 = new System.Windows.Forms.Label();
            this.VMlabel7 = new System.Windows.Forms.Label();
            this.VMlabel6 = new System.Windows.Forms.Label();
            this.VMlabel5 = new System.Windows.Forms.Label();
            this.VMlabel4 = new System.Windows.Forms.Label();
            this.VMlabel2 = new System.Windows.Forms.Label();
            this.VMlabel3 = new System.Windows.Forms.Label();
            this.VMlabel1 = new System.Windows.Forms.Label();
            this.VMlabel0 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.TimeLabel = new System.Windows.Forms.Label();
            this.DateLabel = new System.Windows.Forms.Label();
            this.bgcolor13 = new System.Windows.Forms.PictureBox();
            this.bgcolor10 = new System.Windows.Forms.PictureBox();
            this.bgcolor7 = new System.Windows.Forms.PictureBox();
            this.bgcolor5 = new System.Windows.Forms.PictureBox();
            this.bgcolor2 = new System.Windows.Forms.PictureBox();
            this.bgcolor16 = new System.Windows.Forms.PictureBox();
            this.bgcolor15 = new System.Windows.Forms.PictureBox();
            this.bgcolor14 = new System.Windows.Forms.PictureBox();
            this.bgcolor12 = new System.Windows.Forms.PictureBox();
            this.bgcolor11 = new System.Windows.Forms.PictureBox();
            this.bgcolor9 = new System.Windows.Forms.PictureBox();
            this.bgcolor8 = new System.Windows.Forms.PictureBox();
            this.bgcolor6 = new System.Windows.Forms.PictureBox();
            this.bgcolor4 = new System.Windows.Forms.PictureBox();
            this.bgcolor3 = new System.Windows.Forms.PictureBox();
            this.bgcolor1 = new System.Windows.Forms.PictureBox();
            this.bgcolor0 = new System.Windows.Forms.PictureBox();
            this.GPSinfo = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor0)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Calibri", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(0, 9);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label2.Size = new System.Drawing.Size(333, 34);
            this.label2.TabIndex = 54;
            this.label2.Text = "Field strength monitor";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BandName0
            // 
            this.BandName0.BackColor = System.Drawing.Color.Transparent;
            this.BandName0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BandName0.Location = new System.Drawing.Point(61, 63);
            this.BandName0.Name = "BandName0";
            this.BandName0.Size = new System.Drawing.Size(122, 15);
            this.BandName0.TabIndex = 87;
            this.BandName0.Text = "FM Radio";
            this.BandName0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BandName1
            // 
            this.BandName1.BackColor = System.Drawing.Color.Transparent;
            this.BandName1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BandName1.Location = new System.Drawing.Point(61, 84);
            this.BandName1.Name = "BandName1";
            this.BandName1.Size = new System.Drawing.Size(122, 15);
            this.BandName1.TabIndex = 88;
            this.BandName1.Text = "TV";
            this.BandName1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BandName2
            // 
            this.BandName2.BackColor = System.Drawing.Color.Transparent;
            this.BandName2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BandName2.Location = new System.Drawing.Point(61, 126);
            this.BandName2.Name = "BandName2";
            this.BandName2.Size = new System.Drawing.Size(122, 15);
            this.BandName2.TabIndex = 90;
            this.BandName2.Text = "800 MHz DL";
            this.BandName2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BandName3
            // 
            this.BandName3.BackColor = System.Drawing.Color.Transparent;
            this.BandName3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BandName3.Location = new System.Drawing.Point(61, 105);
            this.BandName3.Name = "BandName3";
            this.BandName3.Size = new System.Drawing.Size(122, 15);
            this.BandName3.TabIndex = 89;
            this.BandName3.Text = "800 MHz UL";
            this.BandName3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BandName7
            // 
            this.BandName7.BackColor = System.Drawing.Color.Transparent;
            this.BandName7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BandName7.Location = new System.Drawing.Point(61, 210);
            this.BandName7.Name = "BandName7";
            this.BandName7.Size = new System.Drawing.Size(122, 15);
            this.BandName7.TabIndex = 94;
            this.BandName7.Text = "1.8 GHz DL";
            this.BandName7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BandName6
            // 
            this.BandName6.BackColor = System.Drawing.Color.Transparent;
            this.BandName6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BandName6.Location = new System.Drawing.Point(61, 189);
            this.BandName6.Name = "BandName6";
            this.BandName6.Size = new System.Drawing.Size(122, 15);
            this.BandName6.TabIndex = 93;
            this.BandName6.Text = "1.8 GHz UL";
            this.BandName6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BandName5
            // 
            this.BandName5.BackColor = System.Drawing.Color.Transparent;
            this.BandName5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BandName5.Location = new System.Drawing.Point(61, 168);
            this.BandName5.Name = "BandName5";
            this.BandName5.Size = new System.Drawing.Size(122, 15);
            this.BandName5.TabIndex = 92;
            this.BandName5.Text = "900 MHz DL";
            this.BandName5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BandName4
            // 
            this.BandName4.BackColor = System.Drawing.Color.Transparent;
            this.BandName4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BandName4.Location = new System.Drawing.Point(61, 147);
            this.BandName4.Name = "BandName4";
            this.BandName4.Size = new System.Drawing.Size(122, 15);
            this.BandName4.TabIndex = 91;
            this.BandName4.Text = "900 MHz UL";
            this.BandName4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BandName11
            // 
            this.BandName11.BackColor = System.Drawing.Color.Transparent;
            this.BandName11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BandName11.Location = new System.Drawing.Point(61, 294);
            this.BandName11.Name = "BandName11";
            this.BandName11.Size = new System.Drawing.Size(122, 15);
            this.BandName11.TabIndex = 98;
            this.BandName11.Text = "ISM 2.4 GHz";
            this.BandName11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BandName10
            // 
            this.BandName10.BackColor = System.Drawing.Color.Transparent;
            this.BandName10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BandName10.Location = new System.Drawing.Point(61, 273);
            this.BandName10.Name = "BandName10";
            this.BandName10.Size = new System.Drawing.Size(122, 15);
            this.BandName10.TabIndex = 97;
            this.BandName10.Text = "2.1 GHz DL";
            this.BandName10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BandName9
            // 
            this.BandName9.BackColor = System.Drawing.Color.Transparent;
            this.BandName9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BandName9.Location = new System.Drawing.Point(61, 252);
            this.BandName9.Name = "BandName9";
            this.BandName9.Size = new System.Drawing.Size(122, 15);
            this.BandName9.TabIndex = 96;
            this.BandName9.Text = "2.1 GHz UL";
            this.BandName9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BandName8
            // 
            this.BandName8.BackColor = System.Drawing.Color.Transparent;
            this.BandName8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BandName8.Location = new System.Drawing.Point(61, 231);
            this.BandName8.Name = "BandName8";
            this.BandName8.Size = new System.Drawing.Size(122, 15);
            this.BandName8.TabIndex = 95;
            this.BandName8.Text = "DECT";
            this.BandName8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BandName15
            // 
            this.BandName15.BackColor = System.Drawing.Color.Transparent;
            this.BandName15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BandName15.Location = new System.Drawing.Point(61, 378);
            this.BandName15.Name = "BandName15";
            this.BandName15.Size = new System.Drawing.Size(122, 15);
            this.BandName15.TabIndex = 102;
            this.BandName15.Text = "WiFi 5 GHz";
            this.BandName15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BandName14
            // 
            this.BandName14.BackColor = System.Drawing.Color.Transparent;
            this.BandName14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BandName14.Location = new System.Drawing.Point(61, 357);
            this.BandName14.Name = "BandName14";
            this.BandName14.Size = new System.Drawing.Size(122, 15);
            this.BandName14.TabIndex = 101;
            this.BandName14.Text = "WiMax 3.5 GHz";
            this.BandName14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BandName13
            // 
            this.BandName13.BackColor = System.Drawing.Color.Transparent;
            this.BandName13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BandName13.Location = new System.Drawing.Point(61, 336);
            this.BandName13.Name = "BandName13";
            this.BandName13.Size = new System.Drawing.Size(122, 15);
            this.BandName13.TabIndex = 100;
            this.BandName13.Text = "2.6 GHz DL";
            this.BandName13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BandName12
            // 
            this.BandName12.BackColor = System.Drawing.Color.Transparent;
            this.BandName12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BandName12.Location = new System.Drawing.Point(61, 315);
            this.BandName12.Name = "BandName12";
            this.BandName12.Size = new System.Drawing.Size(122, 15);
            this.BandName12.TabIndex = 99;
            this.BandName12.Text = "2.6 GHz UL";
            this.BandName12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(61, 399);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(122, 15);
            this.label17.TabIndex = 103;
            this.label17.Text = "Total";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FS_0
            // 
            this.FS_0.BackColor = System.Drawing.Color.Transparent;
            this.FS_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FS_0.Location = new System.Drawing.Point(192, 63);
            this.FS_0.Name = "FS_0";
            this.FS_0.Size = new System.Drawing.Size(59, 15);
            this.FS_0.TabIndex = 104;
            this.FS_0.Text = "0.000";
            this.FS_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FS_1
            // 
            this.FS_1.BackColor = System.Drawing.Color.Transparent;
            this.FS_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FS_1.Location = new System.Drawing.Point(192, 84);
            this.FS_1.Name = "FS_1";
            this.FS_1.Size = new System.Drawing.Size(59, 15);
            this.FS_1.TabIndex = 105;
            this.FS_1.Text = "0.000";
            this.FS_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FS_2
            // 
            this.FS_2.BackColor = System.Drawing.Color.Transparent;
            this.FS_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FS_2.Location = new System.Drawing.Point(192, 126);
            this.FS_2.Name = "FS_2";
            this.FS_2.Size = new System.Drawing.Size(59, 15);
            this.FS_2.TabIndex = 107;
            this.FS_2.Text = "0.000";
            this.FS_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FS_3
            // 
            this.FS_3.BackColor = System.Drawing.Color.Transparent;
            this.FS_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FS_3.Location = new System.Drawing.Point(192, 105);
            this.FS_3.Name = "FS_3";
            this.FS_3.Size = new System.Drawing.Size(59, 15);
            this.FS_3.TabIndex = 106;
            this.FS_3.Text = "0.000";
            this.FS_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FS_7
            // 
            this.FS_7.BackColor = System.Drawing.Color.Transparent;
            this.FS_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FS_7.Location = new System.Drawing.Point(192, 210);
            this.FS_7.Name = "FS_7";
            this.FS_7.Size = new System.Drawing.Size(59, 15);
            this.FS_7.TabIndex = 111;
            this.FS_7.Text = "0.000";
            this.FS_7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FS_6
            // 
            this.FS_6.BackColor = System.Drawing.Color.Transparent;
            this.FS_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FS_6.Location = new System.Drawing.Point(192, 189);
            this.FS_6.Name = "FS_6";
            this.FS_6.Size = new System.Drawing.Size(59, 15);
            this.FS_6.TabIndex = 110;
            this.FS_6.Text = "0.000";
            this.FS_6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FS_5
            // 
            this.FS_5.BackColor = System.Drawing.Color.Transparent;
            this.FS_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FS_5.Location = new System.Drawing.Point(192, 168);
            this.FS_5.Name = "FS_5";
            this.FS_5.Size = new System.Drawing.Size(59, 15);
            this.FS_5.TabIndex = 109;
            this.FS_5.Text = "0.000";
            this.FS_5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FS_4
            // 
            this.FS_4.BackColor = System.Drawing.Color.Transparent;
            this.FS_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FS_4.Location = new System.Drawing.Point(192, 147);
            this.FS_4.Name = "FS_4";
            this.FS_4.Size = new System.Drawing.Size(59, 15);
            this.FS_4.TabIndex = 108;
            this.FS_4.Text = "0.000";
            this.FS_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FS_11
            // 
            this.FS_11.BackColor = System.Drawing.Color.Transparent;
            this.FS_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FS_11.Location = new System.Drawing.Point(192, 294);
            this.FS_11.Name = "FS_11";
            this.FS_11.Size = new System.Drawing.Size(59, 15);
            this.FS_11.TabIndex = 115;
            this.FS_11.Text = "0.000";
            this.FS_11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FS_10
            // 
            this.FS_10.BackColor = System.Drawing.Color.Transparent;
            this.FS_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FS_10.Location = new System.Drawing.Point(192, 273);
            this.FS_10.Name = "FS_10";
            this.FS_10.Size = new System.Drawing.Size(59, 15);
            this.FS_10.TabIndex = 114;
            this.FS_10.Text = "0.000";
            this.FS_10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FS_9
            // 
            this.FS_9.BackColor = System.Drawing.Color.Transparent;
            this.FS_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FS_9.Location = new System.Drawing.Point(192, 252);
            this.FS_9.Name = "FS_9";
            this.FS_9.Size = new System.Drawing.Size(59, 15);
            this.FS_9.TabIndex = 113;
            this.FS_9.Text = "0.000";
            this.FS_9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FS_8
            // 
            this.FS_8.BackColor = System.Drawing.Color.Transparent;
            this.FS_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FS_8.Location = new System.Drawing.Point(192, 231);
            this.FS_8.Name = "FS_8";
            this.FS_8.Size = new System.Drawing.Size(59, 15);
            this.FS_8.TabIndex = 112;
            this.FS_8.Text = "0.000";
            this.FS_8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FS_15
            // 
            this.FS_15.BackColor = System.Drawing.Color.Transparent;
            this.FS_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FS_15.Location = new System.Drawing.Point(192, 378);
            this.FS_15.Name = "FS_15";
            this.FS_15.Size = new System.Drawing.Size(59, 15);
            this.FS_15.TabIndex = 119;
            this.FS_15.Text = "0.000";
            this.FS_15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FS_14
            // 
            this.FS_14.BackColor = System.Drawing.Color.Transparent;
            this.FS_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FS_14.Location = new System.Drawing.Point(192, 357);
            this.FS_14.Name = "FS_14";
            this.FS_14.Size = new System.Drawing.Size(59, 15);
            this.FS_14.TabIndex = 118;
            this.FS_14.Text = "0.000";
            this.FS_14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FS_13
            // 
            this.FS_13.BackColor = System.Drawing.Color.Transparent;
            this.FS_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FS_13.Location = new System.Drawing.Point(192, 336);
            this.FS_13.Name = "FS_13";
            this.FS_13.Size = new System.Drawing.Size(59, 15);
            this.FS_13.TabIndex = 117;
            this.FS_13.Text = "0.000";
            this.FS_13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FS_12
            // 
            this.FS_12.BackColor = System.Drawing.Color.Transparent;
            this.FS_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FS_12.Location = new System.Drawing.Point(192, 315);
            this.FS_12.Name = "FS_12";
            this.FS_12.Size = new System.Drawing.Size(59, 15);
            this.FS_12.TabIndex = 116;
            this.FS_12.Text = "0.000";
            this.FS_12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FS_16
            // 
            this.FS_16.BackColor = System.Drawing.Color.Transparent;
            this.FS_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FS_16.Location = new System.Drawing.Point(192, 399);
            this.FS_16.Name = "FS_16";
            this.FS_16.Size = new System.Drawing.Size(59, 15);
            this.FS_16.TabIndex = 120;
            this.FS_16.Text = "0.000";
            this.FS_16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // VMlabel16
            // 
            this.VMlabel16.BackColor = System.Drawing.Color.Transparent;
            this.VMlabel16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VMlabel16.Location = new System.Drawing.Point(239, 399);
            this.VMlabel16.Name = "VMlabel16";
            this.VMlabel16.Size = new System.Drawing.Size(59, 15);
            this.VMlabel16.TabIndex = 137;
            this.VMlabel16.Text = "V/m";
            this.VMlabel16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // VMlabel15
            // 
            this.VMlabel15.BackColor = System.Drawing.Color.Transparent;
            this.VMlabel15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VMlabel15.Location = new System.Drawing.Point(239, 378);
            this.VMlabel15.Name = "VMlabel15";
            this.VMlabel15.Size = new System.Drawing.Size(59, 15);
            this.VMlabel15.TabIndex = 136;
            this.VMlabel15.Text = "V/m";
            this.VMlabel15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // VMlabel14
            // 
            this.VMlabel14.BackColor = System.Drawing.Color.Transparent;
            this.VMlabel14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VMlabel14.Location = new System.Drawing.Point(239, 357);
            this.VMlabel14.Name = "VMlabel14";
            this.VMlabel14.Size = new System.Drawing.Size(59, 15);
            this.VMlabel14.TabIndex = 135;
            this.VMlabel14.Text = "V/m";
            this.VMlabel14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // VMlabel13
            // 
            this.VMlabel13.BackColor = System.Drawing.Color.Transparent;
            this.VMlabel13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VMlabel13.Location = new System.Drawing.Point(239, 336);
            this.VMlabel13.Name = "VMlabel13";
            this.VMlabel13.Size = new System.Drawing.Size(59, 15);
            this.VMlabel13.TabIndex = 134;
            this.VMlabel13.Text = "V/m";
            this.VMlabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // VMlabel12
            // 
            this.VMlabel12.BackColor = System.Drawing.Color.Transparent;
            this.VMlabel12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VMlabel12.Location = new System.Drawing.Point(239, 315);
            this.VMlabel12.Name = "VMlabel12";
            this.VMlabel12.Size = new System.Drawing.Size(59, 15);
            this.VMlabel12.TabIndex = 133;
            this.VMlabel12.Text = "V/m";
            this.VMlabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // VMlabel11
            // 
            this.VMlabel11.BackColor = System.Drawing.Color.Transparent;
            this.VMlabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VMlabel11.Location = new System.Drawing.Point(239, 294);
            this.VMlabel11.Name = "VMlabel11";
            this.VMlabel11.Size = new System.Drawing.Size(59, 15);
            this.VMlabel11.TabIndex = 132;
            this.VMlabel11.Text = "V/m";
            this.VMlabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // VMlabel10
            // 
            this.VMlabel10.BackColor = System.Drawing.Color.Transparent;
            this.VMlabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VMlabel10.Location = new System.Drawing.Point(239, 273);
            this.VMlabel10.Name = "VMlabel10";
            this.VMlabel10.Size = new System.Drawing.Size(59, 15);
            this.VMlabel10.TabIndex = 131;
            this.VMlabel10.Text = "V/m";
            this.VMlabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // VMlabel9
            // 
            this.VMlabel9.BackColor = System.Drawing.Color.Transparent;
            this.VMlabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VMlabel9.Location = new System.Drawing.Point(239, 252);
            this.VMlabel9.Name = "VMlabel9";
            this.VMlabel9.Size = new System.Drawing.Size(59, 15);
            this.VMlabel9.TabIndex = 130;
            this.VMlabel9.Text = "V/m";
            this.VMlabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // VMlabel8
            // 
            this.VMlabel8.BackColor = System.Drawing.Color.Transparent;
            this.VMlabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VMlabel8.Location = new System.Drawing.Point(239, 231);
            this.VMlabel8.Name = "VMlabel8";
            this.VMlabel8.Size = new System.Drawing.Size(59, 15);
            this.VMlabel8.TabIndex = 129;
            this.VMlabel8.Text = "V/m";
            this.VMlabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // VMlabel7
            // 
            this.VMlabel7.BackColor = System.Drawing.Color.Transparent;
            this.VMlabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VMlabel7.Location = new System.Drawing.Point(239, 210);
            this.VMlabel7.Name = "VMlabel7";
            this.VMlabel7.Size = new System.Drawing.Size(59, 15);
            this.VMlabel7.TabIndex = 128;
            this.VMlabel7.Text = "V/m";
            this.VMlabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // VMlabel6
            // 
            this.VMlabel6.BackColor = System.Drawing.Color.Transparent;
            this.VMlabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VMlabel6.Location = new System.Drawing.Point(239, 189);
            this.VMlabel6.Name = "VMlabel6";
            this.VMlabel6.Size = new System.Drawing.Size(59, 15);
            this.VMlabel6.TabIndex = 127;
            this.VMlabel6.Text = "V/m";
            this.VMlabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // VMlabel5
            // 
            this.VMlabel5.BackColor = System.Drawing.Color.Transparent;
            this.VMlabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VMlabel5.Location = new System.Drawing.Point(239, 168);
            this.VMlabel5.Name = "VMlabel5";
            this.VMlabel5.Size = new System.Drawing.Size(59, 15);
            this.VMlabel5.TabIndex = 126;
            this.VMlabel5.Text = "V/m";
            this.VMlabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // VMlabel4
            // 
            this.VMlabel4.BackColor = System.Drawing.Color.Transparent;
            this.VMlabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VMlabel4.Location = new System.Drawing.Point(239, 147);
            this.VMlabel4.Name = "VMlabel4";
            this.VMlabel4.Size = new System.Drawing.Size(59, 15);
            this.VMlabel4.TabIndex = 125;
            this.VMlabel4.Text = "V/m";
            this.VMlabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // VMlabel2
            // 
            this.VMlabel2.BackColor = System.Drawing.Color.Transparent;
            this.VMlabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VMlabel2.Location = new System.Drawing.Point(239, 126);
            this.VMlabel2.Name = "VMlabel2";
            this.VMlabel2.Size = new System.Drawing.Size(59, 15);
            this.VMlabel2.TabIndex = 124;
            this.VMlabel2.Text = "V/m";
            this.VMlabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // VMlabel3
            // 
            this.VMlabel3.BackColor = System.Drawing.Color.Transparent;
            this.VMlabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VMlabel3.Location = new System.Drawing.Point(239, 105);
            this.VMlabel3.Name = "VMlabel3";
            this.VMlabel3.Size = new System.Drawing.Size(59, 15);
            this.VMlabel3.TabIndex = 123;
            this.VMlabel3.Text = "V/m";
            this.VMlabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // VMlabel1
            // 
            this.VMlabel1.BackColor = System.Drawing.Color.Transparent;
            this.VMlabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VMlabel1.Location = new System.Drawing.Point(239, 84);
            this.VMlabel1.Name = "VMlabel1";
            this.VMlabel1.Size = new System.Drawing.Size(59, 15);
            this.VMlabel1.TabIndex = 122;
            this.VMlabel1.Text = "V/m";
            this.VMlabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // VMlabel0
            // 
            this.VMlabel0.BackColor = System.Drawing.Color.Transparent;
            this.VMlabel0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VMlabel0.Location = new System.Drawing.Point(239, 63);
            this.VMlabel0.Name = "VMlabel0";
            this.VMlabel0.Size = new System.Drawing.Size(59, 15);
            this.VMlabel0.TabIndex = 121;
            this.VMlabel0.Text = "V/m";
            this.VMlabel0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label35
            // 
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(51, 427);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(50, 17);
            this.label35.TabIndex = 138;
            this.label35.Text = "Date:";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label36
            // 
            this.label36.BackColor = System.Drawing.Color.Transparent;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new System.Drawing.Point(51, 444);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(50, 17);
            this.label36.TabIndex = 139;
            this.label36.Text = "Time:";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TimeLabel
            // 
            this.TimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.TimeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TimeLabel.Location = new System.Drawing.Point(97, 444);
            this.TimeLabel.Name = "TimeLabel";
            this.TimeLabel.Size = new System.Drawing.Size(150, 17);
            this.TimeLabel.TabIndex = 141;
            this.TimeLabel.Text = "n.a.";
            this.TimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DateLabel
            // 
            this.DateLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateLabel.Location = new System.Drawing.Point(97, 427);
            this.DateLabel.Name = "DateLabel";
            this.DateLabel.Size = new System.Drawing.Size(150, 17);
            this.DateLabel.TabIndex = 140;
            this.DateLabel.Text = "n.a.";
            this.DateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bgcolor13
            // 
            this.bgcolor13.Location = new System.Drawing.Point(40, 336);
            this.bgcolor13.Name = "bgcolor13";
            this.bgcolor13.Size = new System.Drawing.Size(15, 15);
            this.bgcolor13.TabIndex = 83;
            this.bgcolor13.TabStop = false;
            // 
            // bgcolor10
            // 
            this.bgcolor10.Location = new System.Drawing.Point(40, 273);
            this.bgcolor10.Name = "bgcolor10";
            this.bgcolor10.Size = new System.Drawing.Size(15, 15);
            this.bgcolor10.TabIndex = 80;
            this.bgcolor10.TabStop = false;
            // 
            // bgcolor7
            // 
            this.bgcolor7.Location = new System.Drawing.Point(40, 210);
            this.bgcolor7.Name = "bgcolor7";
            this.bgcolor7.Size = new System.Drawing.Size(15, 15);
            this.bgcolor7.TabIndex = 77;
            this.bgcolor7.TabStop = false;
            // 
            // bgcolor5
            // 
            this.bgcolor5.Location = new System.Drawing.Point(40, 168);
            this.bgcolor5.Name = "bgcolor5";
            this.bgcolor5.Size = new System.Drawing.Size(15, 15);
            this.bgcolor5.TabIndex = 75;
            this.bgcolor5.TabStop = false;
            // 
            // bgcolor2
            // 
            this.bgcolor2.Location = new System.Drawing.Point(40, 126);
            this.bgcolor2.Name = "bgcolor2";
            this.bgcolor2.Size = new System.Drawing.Size(15, 15);
            this.bgcolor2.TabIndex = 72;
            this.bgcolor2.TabStop = false;
            // 
            // bgcolor16
            // 
            this.bgcolor16.Location = new System.Drawing.Point(40, 399);
            this.bgcolor16.Name = "bgcolor16";
            this.bgcolor16.Size = new System.Drawing.Size(15, 15);
            this.bgcolor16.TabIndex = 86;
            this.bgcolor16.TabStop = false;
            // 
            // bgcolor15
            // 
            this.bgcolor15.Location = new System.Drawing.Point(40, 378);
            this.bgcolor15.Name = "bgcolor15";
            this.bgcolor15.Size = new System.Drawing.Size(15, 15);
            this.bgcolor15.TabIndex = 85;
            this.bgcolor15.TabStop = false;
            // 
            // bgcolor14
            // 
            this.bgcolor14.Location = new System.Drawing.Point(40, 357);
            this.bgcolor14.Name = "bgcolor14";
            this.bgcolor14.Size = new System.Drawing.Size(15, 15);
            this.bgcolor14.TabIndex = 84;
            this.bgcolor14.TabStop = false;
            // 
            // bgcolor12
            // 
            this.bgcolor12.Location = new System.Drawing.Point(40, 315);
            this.bgcolor12.Name = "bgcolor12";
            this.bgcolor12.Size = new System.Drawing.Size(15, 15);
            this.bgcolor12.TabIndex = 82;
            this.bgcolor12.TabStop = false;
            // 
            // bgcolor11
            // 
            this.bgcolor11.Location = new System.Drawing.Point(40, 294);
            this.bgcolor11.Name = "bgcolor11";
            this.bgcolor11.Size = new System.Drawing.Size(15, 15);
            this.bgcolor11.TabIndex = 81;
            this.bgcolor11.TabStop = false;
            // 
            // bgcolor9
            // 
            this.bgcolor9.Location = new System.Drawing.Point(40, 252);
            this.bgcolor9.Name = "bgcolor9";
            this.bgcolor9.Size = new System.Drawing.Size(15, 15);
            this.bgcolor9.TabIndex = 79;
            this.bgcolor9.TabStop = false;
            // 
            // bgcolor8
            // 
            this.bgcolor8.Location = new System.Drawing.Point(40, 231);
            this.bgcolor8.Name = "bgcolor8";
            this.bgcolor8.Size = new System.Drawing.Size(15, 15);
            this.bgcolor8.TabIndex = 78;
            this.bgcolor8.TabStop = false;
            // 
            // bgcolor6
            // 
            this.bgcolor6.Location = new System.Drawing.Point(40, 189);
            this.bgcolor6.Name = "bgcolor6";
            this.bgcolor6.Size = new System.Drawing.Size(15, 15);
            this.bgcolor6.TabIndex = 76;
            this.bgcolor6.TabStop = false;
            // 
            // bgcolor4
            // 
            this.bgcolor4.Location = new System.Drawing.Point(40, 147);
            this.bgcolor4.Name = "bgcolor4";
            this.bgcolor4.Size = new System.Drawing.Size(15, 15);
            this.bgcolor4.TabIndex = 74;
            this.bgcolor4.TabStop = false;
            // 
            // bgcolor3
            // 
            this.bgcolor3.Location = new System.Drawing.Point(40, 105);
            this.bgcolor3.Name = "bgcolor3";
            this.bgcolor3.Size = new System.Drawing.Size(15, 15);
            this.bgcolor3.TabIndex = 73;
            this.bgcolor3.TabStop = false;
            // 
            // bgcolor1
            // 
            this.bgcolor1.Location = new System.Drawing.Point(40, 84);
            this.bgcolor1.Name = "bgcolor1";
            this.bgcolor1.Size = new System.Drawing.Size(15, 15);
            this.bgcolor1.TabIndex = 70;
            this.bgcolor1.TabStop = false;
            // 
            // bgcolor0
            // 
            this.bgcolor0.Location = new System.Drawing.Point(40, 63);
            this.bgcolor0.Name = "bgcolor0";
            this.bgcolor0.Size = new System.Drawing.Size(15, 15);
            this.bgcolor0.TabIndex = 71;
            this.bgcolor0.TabStop = false;
            // 
            // GPSinfo
            // 
            this.GPSinfo.BackColor = System.Drawing.Color.Transparent;
            this.GPSinfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GPSinfo.Location = new System.Drawing.Point(232, 427);
            this.GPSinfo.Name = "GPSinfo";
            this.GPSinfo.Size = new System.Drawing.Size(83, 17);
            this.GPSinfo.TabIndex = 143;
            this.GPSinfo.Text = "n.a";
            this.GPSinfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(192, 427);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 17);
            this.label1.TabIndex = 144;
            this.label1.Text = "GPS:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FieldstrengthWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CausesValidation = false;
            this.ClientSize = new System.Drawing.Size(334, 487);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.GPSinfo);
            this.Controls.Add(this.TimeLabel);
            this.Controls.Add(this.DateLabel);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.VMlabel16);
            this.Controls.Add(this.VMlabel15);
            this.Controls.Add(this.VMlabel14);
            this.Controls.Add(this.VMlabel13);
            this.Controls.Add(this.VMlabel12);
            this.Controls.Add(this.VMlabel11);
            this.Controls.Add(this.VMlabel10);
            this.Controls.Add(this.VMlabel9);
            this.Controls.Add(this.VMlabel8);
            this.Controls.Add(this.VMlabel7);
            this.Controls.Add(this.VMlabel6);
            this.Controls.Add(this.VMlabel5);
            this.Controls.Add(this.VMlabel4);
            this.Controls.Add(this.VMlabel2);
            this.Controls.Add(this.VMlabel3);
            this.Controls.Add(this.VMlabel1);
            this.Controls.Add(this.VMlabel0);
            this.Controls.Add(this.FS_16);
            this.Controls.Add(this.FS_15);
            this.Controls.Add(this.FS_14);
            this.Controls.Add(this.FS_13);
            this.Controls.Add(this.FS_12);
            this.Controls.Add(this.FS_11);
            this.Controls.Add(this.FS_10);
            this.Controls.Add(this.FS_9);
            this.Controls.Add(this.FS_8);
            this.Controls.Add(this.FS_7);
            this.Controls.Add(this.FS_6);
            this.Controls.Add(this.FS_5);
            this.Controls.Add(this.FS_4);
            this.Controls.Add(this.FS_2);
            this.Controls.Add(this.FS_3);
            this.Controls.Add(this.FS_1);
            this.Controls.Add(this.FS_0);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.BandName15);
            this.Controls.Add(this.BandName14);
            this.Controls.Add(this.BandName13);
            this.Controls.Add(this.BandName12);
            this.Controls.Add(this.BandName11);
            this.Controls.Add(this.BandName10);
            this.Controls.Add(this.BandName9);
            this.Controls.Add(this.BandName8);
            this.Controls.Add(this.BandName7);
            this.Controls.Add(this.BandName6);
            this.Controls.Add(this.BandName5);
            this.Controls.Add(this.BandName4);
            this.Controls.Add(this.BandName2);
            this.Controls.Add(this.BandName3);
            this.Controls.Add(this.BandName1);
            this.Controls.Add(this.BandName0);
            this.Controls.Add(this.bgcolor13);
            this.Controls.Add(this.bgcolor10);
            this.Controls.Add(this.bgcolor7);
            this.Controls.Add(this.bgcolor5);
            this.Controls.Add(this.bgcolor2);
            this.Controls.Add(this.bgcolor16);
            this.Controls.Add(this.bgcolor15);
            this.Controls.Add(this.bgcolor14);
            this.Controls.Add(this.bgcolor12);
            this.Controls.Add(this.bgcolor11);
            this.Controls.Add(this.bgcolor9);
            this.Controls.Add(this.bgcolor8);
            this.Controls.Add(this.bgcolor6);
            this.Controls.Add(this.bgcolor4);
            this.Controls.Add(this.bgcolor3);
            this.Controls.Add(this.bgcolor1);
            this.Controls.Add(this.bgcolor0);
            this.Controls.Add(this.label2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(350, 525);
            this.MinimumSize = new System.Drawing.Size(350, 525);
            this.Name = "FieldstrengthWindow";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Field strenght monitor";
            this.Load += new System.EventHandler(this.FieldstrengthWindow_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcolor0)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
