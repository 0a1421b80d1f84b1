/*
 * A settings dialog that fills an ApplicationSettings object from its file on Load, shows band
 * names, band colours, export formats and Google Earth export options, and writes each change back
 * into that object. Checkbox, colour and name changes call SaveToFile at once. The threshold and
 * bar sliders only change the object and rely on the save in the FormClosing handler. Colour and
 * name changes also call fw.reload() and mw.updateColors() or mw.updateBandNames(). Band name
 * editing is a small state machine driven by the text of editbutton.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Expom_utility_2014
{
    /// <summary>
    /// Description of SettingsWindow.
    /// </summary>
    public class ApplicationSettingsWindow : System.Windows.Forms.Form
    {
        /// <summary>
        /// Dereferenced without checks in the colour and name handlers, so the owner must assign
        /// both fields before those handlers can run.
        /// </summary>
        public FieldstrengthWindow fw;
        public MainWindowForm mw;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox ChannelColorSelector;
        private System.Windows.Forms.PictureBox colorSample;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox BandNameSelector;
        private System.Windows.Forms.Button editbutton;
        private System.Windows.Forms.TextBox EditBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox XLSXcheckBox;
        private System.Windows.Forms.CheckBox CSVcheckBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox IgnoreInaccurateCheckBox;
        private System.Windows.Forms.TrackBar ThresholdSlider;
        private System.Windows.Forms.Label ThresholdLabel;
        private System.Windows.Forms.Label thresholdNumLabel;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TrackBar BarSizeSlider;
        private System.Windows.Forms.TrackBar BarScaleSlider;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label BarSizeLabel;
        private System.Windows.Forms.Label BarScaleLabel;
        private System.Windows.Forms.Label label10;
        
        /// <summary>
        /// Working copy of the settings for this window, filled by init_fromFile in Load and
        /// persisted by SaveToFile after edits and on closing.
        /// </summary>
        private ApplicationSettings currentValues = new ApplicationSettings();
        public bool UpdateColors = false;
        private System.ComponentModel.IContainer components = null;
        
        public ApplicationSettingsWindow()
        {
            InitializeComponent();
        }
        
        void ApplicationSettingsWindow_Load(object sender, EventArgs e)
        {
            // A nonzero result from the first load writes the default file and loads again; the
            // result of the second load is not checked.
            if (currentValues.init_fromFile() != 0){
                    currentValues.SaveDefaultFile();
                    currentValues.init_fromFile();
            }
            colorSample.BackColor = currentValues.getColor(0);
            
            XLSXcheckBox.Checked = currentValues.saveXLSX;
            CSVcheckBox.Checked = currentValues.saveCSV;
            
            update_BandNamesList();
            ChannelColorSelector.SelectedIndex=0;
            BandNameSelector.SelectedIndex=0;
            
            // GPSthreshold 0 means no threshold. Checked=false raises no CheckedChanged when the
            // box is already clear, so the controls are hidden explicitly. In the else branch,
            // setting Checked to true does raise CheckedChanged, and that handler makes the
            // controls visible.
            if (currentValues.GPSthreshold==0){
            	IgnoreInaccurateCheckBox.Checked = false;
            	ThresholdSlider.Visible = false;
            	ThresholdLabel.Visible = false;
            	thresholdNumLabel.Visible = false;
            }else{
            	IgnoreInaccurateCheckBox.Checked = true;
            	ThresholdSlider.Enabled=true;
            	ThresholdLabel.Enabled = true;
            	ThresholdSlider.Value=currentValues.GPSthreshold;
            	thresholdNumLabel.Text= currentValues.GPSthreshold.ToString();
            }
            
            // The slider holds metres divided by five, so its maximum of 100 covers 0 to 500 m.
            // For example, 250 m gives 50, and integer division turns 252 into 50, which a later
            // scroll stores back as 250.
            BarSizeSlider.Value = currentValues.BarSideLength/5;
            BarSizeLabel.Text = currentValues.BarSideLength +" x "+currentValues.BarSideLength+" m";

            //calculate 1-vm =  0.02 x BarScaleSlider ^1.85
            BarScaleSlider.Value=(int)Math.Pow(5*currentValues.BarScale, 1/1.85);
            // The line above inverts the scroll handler, where BarScale is effectively 0.2 x
            // value^1.85: BarScale 280 gives (5 x 280)^(1/1.85) ≈ 50.2, truncated to 50.
            BarScaleLabel.Text = "1 V/m = "+currentValues.BarScale+" m";
        }
        /// <summary>
        /// Binds both combo boxes. ChannelColorSelector gets one entry per channelnames element, so
        /// its index is the channel index used by getColor and by the channels_r/g/b arrays.
        /// </summary>
        void update_BandNamesList(){
        	ArrayList channels = new ArrayList();
            
            // Entries 0–5 are channelnames[0, 1, 8, 11, 14, 15] and entries 6–10 are
            // channeltitles[0–4]; the switch in editbutton_Click depends on this exact order.
            channels.Add( currentValues.channelnames [0]);
            channels.Add( currentValues.channelnames [1]);
            channels.Add( currentValues.channelnames [8]);
            channels.Add( currentValues.channelnames [11]);
            channels.Add( currentValues.channelnames [14]);
            channels.Add( currentValues.channelnames [15]);
            channels.Add( currentValues.channeltitles [0]);
            channels.Add( currentValues.channeltitles [1]);
            channels.Add( currentValues.channeltitles [2]);
            channels.Add( currentValues.channeltitles [3]);
            channels.Add( currentValues.channeltitles [4]);
            
            BandNameSelector.DataSource = channels;
            
            ArrayList colorChannels = new ArrayList(); //Colors
            
            // Channels 2–3, 4–5, 6–7, 9–10 and 12–13 get titles 0–4 as a prefix. For example, i =
            // 9 shows channeltitles[3] + " " + channelnames[9], while 0, 1, 8, 11 and anything
            // past 13 show the bare name.
            for (int i=0;i<currentValues.channelnames.Length;i++){
                string t = "";
                if (i==2 || i==3) t = currentValues.channeltitles [0]+" ";
                if (i==4 || i==5) t = currentValues.channeltitles [1]+" ";
                if (i==6 || i==7) t = currentValues.channeltitles [2]+" ";
                if (i==9 || i==10) t = currentValues.channeltitles [3]+" ";
                if (i==12 || i==13) t = currentValues.channeltitles [4]+" ";
                t += currentValues.channelnames [i];
            	colorChannels.Add(t);
            }
            
            // Binding replaces the items added in InitializeComponent.
            ChannelColorSelector.DataSource = colorChannels;
        }
        
        void colorSample_Click(object sender, EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            cd.FullOpen = true;
            cd.AnyColor = true;
            cd.Color = currentValues.getColor( ChannelColorSelector.SelectedIndex);
            if(cd.ShowDialog() == DialogResult.OK)
            {
                colorSample.BackColor = cd.Color;
                // Only R, G and B are stored, so any alpha in the chosen colour is dropped.
                currentValues.channels_r[ChannelColorSelector.SelectedIndex]=colorSample.BackColor.R;
                currentValues.channels_g[ChannelColorSelector.SelectedIndex]=colorSample.BackColor.G;
                currentValues.channels_b[ChannelColorSelector.SelectedIndex]=colorSample.BackColor.B;
                // Saving and refreshing happen only when the dialog returns OK; Cancel leaves the
                // settings unchanged.
                currentValues.SaveToFile();
                fw.reload();
                mw.updateColors();
            }
        }
        
        void ChannelColorSelector_SelectedIndexChanged(object sender, EventArgs e)
        {
        	colorSample.BackColor = currentValues.getColor( ChannelColorSelector.SelectedIndex);
        }
        
        void label2_Click(object sender, EventArgs e)
        {
            colorSample_Click( sender,  e);
        }
        
        void EditBox_TextChanged(object sender, EventArgs e)
        {
        	// Any edit in the box turns Cancel into Save, which selects the storing branch in
        	// editbutton_Click.
        	editbutton.Text = "Save";
        }
        void button_reset_to_default_names_Click(object sender, EventArgs e)
        {
            // Resets the names, saves them, then rebinds so the selector shows the defaults.
            currentValues.initBandNames_default();
            currentValues.SaveToFile();
            update_BandNamesList();
            fw.reload();
            mw.updateBandNames();
        }
        
        void button_reset_to_default_colors_Click(object sender, EventArgs e)
        {
            currentValues.initColors_default();
            // Repaints the sample for the current channel from the new defaults.
            colorSample.BackColor = currentValues.getColor(ChannelColorSelector.SelectedIndex); //Update color
            currentValues.SaveToFile();
            fw.reload();
            mw.updateColors();
        }
        /// <summary>
        /// Cycles on the button text. "edit" swaps the combo box for EditBox and shows "Cancel",
        /// and typing switches the text to "Save". "Save" writes the text to the mapped name or
        /// title. Any other text restores the combo box without storing anything.
        /// </summary>
        void editbutton_Click(object sender, EventArgs e)
        {
        	if (editbutton.Text=="edit"){
        		BandNameSelector.Visible = false;
        		EditBox.Text = BandNameSelector.Text;
        		EditBox.Visible=true;
        		EditBox.SelectAll();
        		EditBox.Focus();
        		// Must follow the EditBox.Text assignment, because its TextChanged handler may
        		// already have set the button to Save.
        		editbutton.Text = "Cancel";
        		
        	}else if(editbutton.Text=="Save"){
        		
        		// Case order mirrors update_BandNamesList; for example, index 3 writes
        		// channelnames[11]. An index outside 0–10 stores nothing, but the code still saves
        		// and rebinds.
        		switch(BandNameSelector.SelectedIndex){
        			case 0: currentValues.channelnames[0]=EditBox.Text; break;
        			case 1: currentValues.channelnames[1]=EditBox.Text; break;
        			case 2: currentValues.channelnames[8]=EditBox.Text; break;
        			case 3: currentValues.channelnames[11]=EditBox.Text; break;
        			case 4: currentValues.channelnames[14]=EditBox.Text; break;
        			case 5: currentValues.channelnames[15]=EditBox.Text; break;
        			case 6: currentValues.channeltitles[0]=EditBox.Text; break; 
        			case 7: currentValues.channeltitles[1]=EditBox.Text; break;
        			case 8: currentValues.channeltitles[2]=EditBox.Text; break;
        			case 9: currentValues.channeltitles[3]=EditBox.Text; break;
        			case 10: currentValues.channeltitles[4]=EditBox.Text; break;
        		}
        		
        		currentValues.SaveToFile();
        		update_BandNamesList();
        		editbutton.Text="edit";
        		BandNameSelector.Visible = true;
        		EditBox.Visible = false;
        		BandNameSelector.Select(0, 0);
        		mw.updateBandNames();
        		fw.reload();
        	}else{
        		editbutton.Text="edit";
        		BandNameSelector.Visible = true;
        		EditBox.Visible=false;
        	}
        }
        void XLSXcheckBox_CheckedChanged(object sender, EventArgs e)
        {
        	// The format flags are independent, so both, one or neither may be set, and each
        	// change is saved at once.
        	currentValues.saveXLSX=XLSXcheckBox.Checked;
        	currentValues.SaveToFile();
        }
        void CSVcheckBox_CheckedChanged(object sender, EventArgs e)
        {
        	currentValues.saveCSV=CSVcheckBox.Checked;
        	currentValues.SaveToFile();
        }
        void IgnoreInaccurateCheckBox_CheckedChanged(object sender, EventArgs e)
        {
        	if (IgnoreInaccurateCheckBox.Checked){
        		ThresholdLabel.Visible = true;
        		thresholdNumLabel.Visible = true;
        		ThresholdSlider.Visible = true;
        	}else{
        		// Unchecking stores 0. Re-checking only shows the slider, and GPSthreshold stays 0
        		// until the slider is moved.
        		currentValues.GPSthreshold=0;
        		ThresholdLabel.Visible = false;
        		thresholdNumLabel.Visible = false;
        		ThresholdSlider.Visible = false;
        	}
        }
        
        void ThresholdSlider_Scroll(object sender, EventArgs e)
        {
        	// Not saved here; the FormClosing handler persists the value. Label bands are 0 keep
        	// all, 1–19 discard worst, 20–59 good only and 60–100 best only, so 35 shows "35 (good
        	// only)".
        	currentValues.GPSthreshold=ThresholdSlider.Value;
        	string str = "";
        	int val = ThresholdSlider.Value;
        	if (val==0) str = " (keep all)";
        	else if (val>0 && val<20) str = " (discard worst)";
        	else if (val >=20 && val<60) str = " (good only)";
        	else if (val >= 60) str = " (best only)";
        	thresholdNumLabel.Text= currentValues.GPSthreshold.ToString()+ str;
        }
        void ApplicationSettingsWindow_IsClosing(object sender, EventArgs e)
        {
        	// Persists the slider-only changes, because their handlers do not save.
        	currentValues.SaveToFile();
        }
        void BarSizeSlider_Scroll(object sender, EventArgs e)
        {
        	// Five metres per step, so slider 40 gives 200 x 200 m.
        	currentValues.BarSideLength = BarSizeSlider.Value*5;
        	BarSizeLabel.Text = currentValues.BarSideLength + " x "+ currentValues.BarSideLength + " m";
        }
        /// <summary>
        /// Rounds 0.02 x value^1.85 to a whole number, then multiplies by 10, so every scale is a
        /// multiple of ten. Value 50 gives 50^1.85 ≈ 1390, x0.02 = 27.8, which rounds to 28, for a
        /// scale of 280 m. Value 100 gives 1000 m and value 0 gives 0.
        /// </summary>
        void BarScaleSlider_Scroll(object sender, EventArgs e)
        {
            //1 V/m =  0.02 x BarScaleSlider ^1.85
            int m_scale = (int)( Math.Round(0.02 * Math.Pow(BarScaleSlider.Value, 1.85)) * 10 );
        	BarScaleLabel.Text = "1 V/m = "+ m_scale + " m";
            currentValues.BarScale = m_scale;
        }
        
        protected override void Dispose(bool disposing)
        {
        	// Disposes the designer components only when called through Dispose(), not during
        	// finalization.
        	if (disposing && components != null) {
        		components.Dispose();
        	}
        	base.Dispose(disposing);
        }
        
        #region WindowsFormDesigner
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
        	System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ApplicationSettingsWindow));
        	this.label1 = new System.Windows.Forms.Label();
        	this.ChannelColorSelector = new System.Windows.Forms.ComboBox();
        	this.colorSample = new System.Windows.Forms.PictureBox();
        	this.button2 = new System.Windows.Forms.Button();
        	this.label2 = new System.Windows.Forms.Label();
        	this.label4 = new System.Windows.Forms.Label();
        	this.label3 = new System.Windows.Forms.Label();
        	this.button1 = new System.Windows.Forms.Button();
        	this.BandNameSelector = new System.Windows.Forms.ComboBox();
        	this.editbutton = new System.Windows.Forms.Button();
        	this.EditBox = new System.Windows.Forms.TextBox();
        	this.label5 = new System.Windows.Forms.Label();
        	this.XLSXcheckBox = new System.Windows.Forms.CheckBox();
        	this.CSVcheckBox = new System.Windows.Forms.CheckBox();
        	this.label6 = new System.Windows.Forms.Label();
        	this.IgnoreInaccurateCheckBox = new System.Windows.Forms.CheckBox();
        	this.ThresholdSlider = new System.Windows.Forms.TrackBar();
        	this.ThresholdLabel = new System.Windows.Forms.Label();
        	this.thresholdNumLabel = new System.Windows.Forms.Label();
        	this.label7 = new System.Windows.Forms.Label();
        	this.BarSizeSlider = new System.Windows.Forms.TrackBar();
        	this.BarScaleSlider = new System.Windows.Forms.TrackBar();
        	this.label8 = new System.Windows.Forms.Label();
        	this.BarSizeLabel = new System.Windows.Forms.Label();
        	this.BarScaleLabel = new System.Windows.Forms.Label();
        	this.label10 = new System.Windows.Forms.Label();
        	((System.ComponentModel.ISupportInitialize)(this.colorSample)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.ThresholdSlider)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.BarSizeSlider)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.BarScaleSlider)).BeginInit();
        	this.SuspendLayout();
        	// 
        	// label1
        	// 
        	this.label1.Font = new System.Drawing.Font("Calibri", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.label1.Location = new System.Drawing.Point(0, 9);
        	this.label1.Name = "label1";
        	this.label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
        	this.label1.Size = new System.Drawing.Size(422, 33);
        	this.label1.TabIndex = 29;
        	this.label1.Text = "Application Settings";
        	this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        	// 
        	// ChannelColorSelector
        	// 
        	this.ChannelColorSelector.BackColor = System.Drawing.Color.WhiteSmoke;
        	this.ChannelColorSelector.Cursor = System.Windows.Forms.Cursors.Default;
        	this.ChannelColorSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        	this.ChannelColorSelector.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        	this.ChannelColorSelector.FormattingEnabled = true;
        	this.ChannelColorSelector.IntegralHeight = false;
        	this.ChannelColorSelector.Items.AddRange(new object[] {
        	        	        	"3",
        	        	        	"4",
        	        	        	"5",
        	        	        	"10",
        	        	        	"15",
        	        	        	"20",
        	        	        	"30",
        	        	        	"other..."});
        	this.ChannelColorSelector.Location = new System.Drawing.Point(29, 205);
        	this.ChannelColorSelector.Name = "ChannelColorSelector";
        	this.ChannelColorSelector.Size = new System.Drawing.Size(142, 21);
        	this.ChannelColorSelector.TabIndex = 34;
        	this.ChannelColorSelector.SelectedIndexChanged += new System.EventHandler(this.ChannelColorSelector_SelectedIndexChanged);
        	// 
        	// colorSample
        	// 
        	this.colorSample.Location = new System.Drawing.Point(177, 206);
        	this.colorSample.Name = "colorSample";
        	this.colorSample.Size = new System.Drawing.Size(20, 20);
        	this.colorSample.TabIndex = 57;
        	this.colorSample.TabStop = false;
        	this.colorSample.Click += new System.EventHandler(this.colorSample_Click);
        	// 
        	// button2
        	// 
        	this.button2.Location = new System.Drawing.Point(303, 201);
        	this.button2.Name = "button2";
        	this.button2.Size = new System.Drawing.Size(106, 29);
        	this.button2.TabIndex = 58;
        	this.button2.Text = "Default Colors";
        	this.button2.UseVisualStyleBackColor = true;
        	this.button2.Click += new System.EventHandler(this.button_reset_to_default_colors_Click);
        	// 
        	// label2
        	// 
        	this.label2.AutoSize = true;
        	this.label2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.label2.ForeColor = System.Drawing.Color.Black;
        	this.label2.Location = new System.Drawing.Point(199, 208);
        	this.label2.Name = "label2";
        	this.label2.Size = new System.Drawing.Size(88, 15);
        	this.label2.TabIndex = 59;
        	this.label2.Text = "click to modify";
        	this.label2.Click += new System.EventHandler(this.label2_Click);
        	// 
        	// label4
        	// 
        	this.label4.AutoSize = true;
        	this.label4.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.label4.ForeColor = System.Drawing.Color.Black;
        	this.label4.Location = new System.Drawing.Point(25, 168);
        	this.label4.Name = "label4";
        	this.label4.Size = new System.Drawing.Size(102, 23);
        	this.label4.TabIndex = 60;
        	this.label4.Text = "Band Colors";
        	// 
        	// label3
        	// 
        	this.label3.AutoSize = true;
        	this.label3.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.label3.ForeColor = System.Drawing.Color.Black;
        	this.label3.Location = new System.Drawing.Point(25, 68);
        	this.label3.Name = "label3";
        	this.label3.Size = new System.Drawing.Size(106, 23);
        	this.label3.TabIndex = 65;
        	this.label3.Text = "Band Names";
        	// 
        	// button1
        	// 
        	this.button1.Location = new System.Drawing.Point(303, 101);
        	this.button1.Name = "button1";
        	this.button1.Size = new System.Drawing.Size(106, 29);
        	this.button1.TabIndex = 63;
        	this.button1.Text = "Default Names";
        	this.button1.UseVisualStyleBackColor = true;
        	this.button1.Click += new System.EventHandler(this.button_reset_to_default_names_Click);
        	// 
        	// BandNameSelector
        	// 
        	this.BandNameSelector.BackColor = System.Drawing.Color.WhiteSmoke;
        	this.BandNameSelector.Cursor = System.Windows.Forms.Cursors.Default;
        	this.BandNameSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        	this.BandNameSelector.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        	this.BandNameSelector.FormattingEnabled = true;
        	this.BandNameSelector.IntegralHeight = false;
        	this.BandNameSelector.Items.AddRange(new object[] {
        	        	        	"3",
        	        	        	"4",
        	        	        	"5",
        	        	        	"10",
        	        	        	"15",
        	        	        	"20",
        	        	        	"30",
        	        	        	"other..."});
        	this.BandNameSelector.Location = new System.Drawing.Point(29, 105);
        	this.BandNameSelector.Name = "BandNameSelector";
        	this.BandNameSelector.Size = new System.Drawing.Size(142, 21);
        	this.BandNameSelector.TabIndex = 61;
        	// 
        	// editbutton
        	// 
        	this.editbutton.Location = new System.Drawing.Point(177, 103);
        	this.editbutton.Name = "editbutton";
        	this.editbutton.Size = new System.Drawing.Size(55, 25);
        	this.editbutton.TabIndex = 66;
        	this.editbutton.Text = "edit";
        	this.editbutton.UseVisualStyleBackColor = true;
        	this.editbutton.Click += new System.EventHandler(this.editbutton_Click);
        	// 
        	// EditBox
        	// 
        	this.EditBox.Location = new System.Drawing.Point(29, 105);
        	this.EditBox.Name = "EditBox";
        	this.EditBox.Size = new System.Drawing.Size(142, 20);
        	this.EditBox.TabIndex = 67;
        	this.EditBox.Visible = false;
        	this.EditBox.TextChanged += new System.EventHandler(this.EditBox_TextChanged);
        	// 
        	// label5
        	// 
        	this.label5.AutoSize = true;
        	this.label5.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.label5.ForeColor = System.Drawing.Color.Black;
        	this.label5.Location = new System.Drawing.Point(25, 270);
        	this.label5.Name = "label5";
        	this.label5.Size = new System.Drawing.Size(120, 23);
        	this.label5.TabIndex = 68;
        	this.label5.Text = "Export Format";
        	// 
        	// XLSXcheckBox
        	// 
        	this.XLSXcheckBox.AutoSize = true;
        	this.XLSXcheckBox.Location = new System.Drawing.Point(29, 298);
        	this.XLSXcheckBox.Name = "XLSXcheckBox";
        	this.XLSXcheckBox.Size = new System.Drawing.Size(85, 17);
        	this.XLSXcheckBox.TabIndex = 69;
        	this.XLSXcheckBox.Text = "Excel (*.xlsx)";
        	this.XLSXcheckBox.UseVisualStyleBackColor = true;
        	this.XLSXcheckBox.CheckedChanged += new System.EventHandler(this.XLSXcheckBox_CheckedChanged);
        	// 
        	// CSVcheckBox
        	// 
        	this.CSVcheckBox.AutoSize = true;
        	this.CSVcheckBox.Location = new System.Drawing.Point(169, 298);
        	this.CSVcheckBox.Name = "CSVcheckBox";
        	this.CSVcheckBox.Size = new System.Drawing.Size(122, 17);
        	this.CSVcheckBox.TabIndex = 70;
        	this.CSVcheckBox.Text = "Tab-delimited (*.csv)";
        	this.CSVcheckBox.UseVisualStyleBackColor = true;
        	this.CSVcheckBox.CheckedChanged += new System.EventHandler(this.CSVcheckBox_CheckedChanged);
        	// 
        	// label6
        	// 
        	this.label6.AutoSize = true;
        	this.label6.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.label6.ForeColor = System.Drawing.Color.Black;
        	this.label6.Location = new System.Drawing.Point(25, 340);
        	this.label6.Name = "label6";
        	this.label6.Size = new System.Drawing.Size(163, 23);
        	this.label6.TabIndex = 71;
        	this.label6.Text = "Google Earth Export";
        	// 
        	// IgnoreInaccurateCheckBox
        	// 
        	this.IgnoreInaccurateCheckBox.AutoSize = true;
        	this.IgnoreInaccurateCheckBox.Location = new System.Drawing.Point(29, 368);
        	this.IgnoreInaccurateCheckBox.Name = "IgnoreInaccurateCheckBox";
        	this.IgnoreInaccurateCheckBox.Size = new System.Drawing.Size(181, 17);
        	this.IgnoreInaccurateCheckBox.TabIndex = 72;
        	this.IgnoreInaccurateCheckBox.Text = "Discard inaccurate GPS samples";
        	this.IgnoreInaccurateCheckBox.UseVisualStyleBackColor = true;
        	this.IgnoreInaccurateCheckBox.CheckedChanged += new System.EventHandler(this.IgnoreInaccurateCheckBox_CheckedChanged);
        	// 
        	// ThresholdSlider
        	// 
        	this.ThresholdSlider.Location = new System.Drawing.Point(299, 366);
        	this.ThresholdSlider.Maximum = 100;
        	this.ThresholdSlider.Name = "ThresholdSlider";
        	this.ThresholdSlider.Size = new System.Drawing.Size(106, 45);
        	this.ThresholdSlider.TabIndex = 73;
        	this.ThresholdSlider.TickFrequency = 5;
        	this.ThresholdSlider.Scroll += new System.EventHandler(this.ThresholdSlider_Scroll);
        	// 
        	// ThresholdLabel
        	// 
        	this.ThresholdLabel.AutoSize = true;
        	this.ThresholdLabel.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.ThresholdLabel.ForeColor = System.Drawing.Color.Black;
        	this.ThresholdLabel.Location = new System.Drawing.Point(234, 368);
        	this.ThresholdLabel.Name = "ThresholdLabel";
        	this.ThresholdLabel.Size = new System.Drawing.Size(65, 15);
        	this.ThresholdLabel.TabIndex = 74;
        	this.ThresholdLabel.Text = "Threshold:";
        	// 
        	// thresholdNumLabel
        	// 
        	this.thresholdNumLabel.AutoSize = true;
        	this.thresholdNumLabel.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.thresholdNumLabel.ForeColor = System.Drawing.Color.Black;
        	this.thresholdNumLabel.Location = new System.Drawing.Point(307, 396);
        	this.thresholdNumLabel.Name = "thresholdNumLabel";
        	this.thresholdNumLabel.Size = new System.Drawing.Size(13, 14);
        	this.thresholdNumLabel.TabIndex = 75;
        	this.thresholdNumLabel.Text = "0";
        	// 
        	// label7
        	// 
        	this.label7.AutoSize = true;
        	this.label7.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.label7.ForeColor = System.Drawing.Color.Black;
        	this.label7.Location = new System.Drawing.Point(26, 396);
        	this.label7.Name = "label7";
        	this.label7.Size = new System.Drawing.Size(126, 15);
        	this.label7.TabIndex = 76;
        	this.label7.Text = "Google Earth Bar Size:";
        	// 
        	// BarSizeSlider
        	// 
        	this.BarSizeSlider.LargeChange = 1;
        	this.BarSizeSlider.Location = new System.Drawing.Point(25, 434);
        	this.BarSizeSlider.Maximum = 100;
        	this.BarSizeSlider.Name = "BarSizeSlider";
        	this.BarSizeSlider.Size = new System.Drawing.Size(106, 45);
        	this.BarSizeSlider.TabIndex = 77;
        	this.BarSizeSlider.TickFrequency = 10;
        	this.BarSizeSlider.Scroll += new System.EventHandler(this.BarSizeSlider_Scroll);
        	// 
        	// BarScaleSlider
        	// 
        	this.BarScaleSlider.LargeChange = 1;
        	this.BarScaleSlider.Location = new System.Drawing.Point(209, 434);
        	this.BarScaleSlider.Maximum = 100;
        	this.BarScaleSlider.Name = "BarScaleSlider";
        	this.BarScaleSlider.Size = new System.Drawing.Size(106, 45);
        	this.BarScaleSlider.TabIndex = 78;
        	this.BarScaleSlider.TickFrequency = 10;
        	this.BarScaleSlider.Scroll += new System.EventHandler(this.BarScaleSlider_Scroll);
        	// 
        	// label8
        	// 
        	this.label8.AutoSize = true;
        	this.label8.Font = new System.Drawing.Font("Calibri", 9.75F);
        	this.label8.ForeColor = System.Drawing.Color.Black;
        	this.label8.Location = new System.Drawing.Point(26, 416);
        	this.label8.Name = "label8";
        	this.label8.Size = new System.Drawing.Size(89, 15);
        	this.label8.TabIndex = 79;
        	this.label8.Text = "Bar base width";
        	// 
        	// BarSizeLabel
        	// 
        	this.BarSizeLabel.AutoSize = true;
        	this.BarSizeLabel.Font = new System.Drawing.Font("Calibri", 9.75F);
        	this.BarSizeLabel.ForeColor = System.Drawing.Color.Black;
        	this.BarSizeLabel.Location = new System.Drawing.Point(130, 436);
        	this.BarSizeLabel.Name = "BarSizeLabel";
        	this.BarSizeLabel.Size = new System.Drawing.Size(74, 15);
        	this.BarSizeLabel.TabIndex = 80;
        	this.BarSizeLabel.Text = "500 x 500 m";
        	// 
        	// BarScaleLabel
        	// 
        	this.BarScaleLabel.AutoSize = true;
        	this.BarScaleLabel.Font = new System.Drawing.Font("Calibri", 9.75F);
        	this.BarScaleLabel.ForeColor = System.Drawing.Color.Black;
        	this.BarScaleLabel.Location = new System.Drawing.Point(314, 436);
        	this.BarScaleLabel.Name = "BarScaleLabel";
        	this.BarScaleLabel.Size = new System.Drawing.Size(81, 15);
        	this.BarScaleLabel.TabIndex = 81;
        	this.BarScaleLabel.Text = "1 V/m = 100m";
        	// 
        	// label10
        	// 
        	this.label10.AutoSize = true;
        	this.label10.Font = new System.Drawing.Font("Calibri", 9.75F);
        	this.label10.ForeColor = System.Drawing.Color.Black;
        	this.label10.Location = new System.Drawing.Point(213, 416);
        	this.label10.Name = "label10";
        	this.label10.Size = new System.Drawing.Size(109, 15);
        	this.label10.TabIndex = 82;
        	this.label10.Text = "Bar height scaling:";
        	// 
        	// ApplicationSettingsWindow
        	// 
        	this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        	this.BackColor = System.Drawing.Color.White;
        	this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        	this.ClientSize = new System.Drawing.Size(421, 496);
        	this.Controls.Add(this.label10);
        	this.Controls.Add(this.BarScaleLabel);
        	this.Controls.Add(this.BarSizeLabel);
        	this.Controls.Add(this.label8);
        	this.Controls.Add(this.BarScaleSlider);
        	this.Controls.Add(this.BarSizeSlider);
        	this.Controls.Add(this.label7);
        	this.Controls.Add(this.thresholdNumLabel);
        	this.Controls.Add(this.ThresholdLabel);
        	this.Controls.Add(this.ThresholdSlider);
        	this.Controls.Add(this.IgnoreInaccurateCheckBox);
        	this.Controls.Add(this.label6);
        	this.Controls.Add(this.CSVcheckBox);
        	this.Controls.Add(this.XLSXcheckBox);
        	this.Controls.Add(this.label5);
        	this.Controls.Add(this.EditBox);
        	this.Controls.Add(this.editbutton);
        	this.Controls.Add(this.label3);
        	this.Controls.Add(this.button1);
        	this.Controls.Add(this.BandNameSelector);
        	this.Controls.Add(this.label4);
        	this.Controls.Add(this.label2);
        	this.Controls.Add(this.button2);
        	this.Controls.Add(this.colorSample);
        	this.Controls.Add(this.ChannelColorSelector);
        	this.Controls.Add(this.label1);
        	this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
        	this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        	this.MaximizeBox = false;
        	this.MinimizeBox = false;
        	this.Name = "ApplicationSettingsWindow";
        	this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
        	this.Text = "General Settings";
        	this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ApplicationSettingsWindow_IsClosing);
        	this.Load += new System.EventHandler(this.ApplicationSettingsWindow_Load);
        	((System.ComponentModel.ISupportInitialize)(this.colorSample)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.ThresholdSlider)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.BarSizeSlider)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.BarScaleSlider)).EndInit();
        	this.ResumeLayout(false);
        	this.PerformLayout();
        }
        #endregion
    }
}
