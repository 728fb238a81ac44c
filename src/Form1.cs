using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace RGBColorPicker
{
	/// <summary>
	/// The main window: three sliders mix a colour, shown in a swatch and as #RRGGBB. The colour is
	/// read from RGBColorPicker.xml in the working folder at start and written back on closing,
	/// through Module's document code.
	/// </summary>
	public class Form1 : Form
	{
		private const string SettingsFile = "RGBColorPicker.xml";

		internal TrackBar trackBarRed;
		internal TrackBar trackBarGreen;
		internal TrackBar trackBarBlue;
		internal Label labelRedValue;
		internal Label labelGreenValue;
		internal Label labelBlueValue;
		internal Label labelCode;
		internal Panel panelSwatch;
		private Label labelRed;
		private Label labelGreen;
		private Label labelBlue;

		private unsafe TiXmlDocument* document;
		private unsafe CStdString* fileName;
		private bool loaded;

		public Form1()
		{
			InitializeComponent();
			LoadColour();
			UpdateColour();
		}

		private void InitializeComponent()
		{
			this.labelRed = new Label();
			this.labelGreen = new Label();
			this.labelBlue = new Label();
			this.trackBarRed = new TrackBar();
			this.trackBarGreen = new TrackBar();
			this.trackBarBlue = new TrackBar();
			this.labelRedValue = new Label();
			this.labelGreenValue = new Label();
			this.labelBlueValue = new Label();
			this.panelSwatch = new Panel();
			this.labelCode = new Label();
			this.SuspendLayout();
			InitializeChannel(this.labelRed, "labelRed", "Red", this.trackBarRed, "trackBarRed", this.labelRedValue, "labelRedValue", 12);
			InitializeChannel(this.labelGreen, "labelGreen", "Green", this.trackBarGreen, "trackBarGreen", this.labelGreenValue, "labelGreenValue", 60);
			InitializeChannel(this.labelBlue, "labelBlue", "Blue", this.trackBarBlue, "trackBarBlue", this.labelBlueValue, "labelBlueValue", 108);
			// 
			// panelSwatch
			// 
			this.panelSwatch.BorderStyle = BorderStyle.FixedSingle;
			this.panelSwatch.Location = new Point(340, 12);
			this.panelSwatch.Name = "panelSwatch";
			this.panelSwatch.Size = new Size(120, 120);
			// 
			// labelCode
			// 
			this.labelCode.Location = new Point(340, 140);
			this.labelCode.Name = "labelCode";
			this.labelCode.Size = new Size(120, 20);
			this.labelCode.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// Form1
			// 
			this.ClientSize = new Size(472, 172);
			this.Controls.Add(this.panelSwatch);
			this.Controls.Add(this.labelCode);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "Form1";
			this.Text = "RGB Color Picker";
			this.FormClosed += new FormClosedEventHandler(this.Form1_FormClosed);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// One row: the channel's name, its slider from 0 to 255 and the label with its number.
		/// </summary>
		private void InitializeChannel(Label label, string labelName, string text, TrackBar trackBar, string trackBarName, Label valueLabel, string valueLabelName, int top)
		{
			label.Location = new Point(12, top + 4);
			label.Name = labelName;
			label.Size = new Size(48, 20);
			label.Text = text;
			trackBar.Location = new Point(60, top);
			trackBar.Maximum = 255;
			trackBar.Name = trackBarName;
			trackBar.Size = new Size(220, 45);
			trackBar.TickFrequency = 16;
			trackBar.ValueChanged += new EventHandler(this.trackBar_ValueChanged);
			valueLabel.Location = new Point(284, top + 4);
			valueLabel.Name = valueLabelName;
			valueLabel.Size = new Size(40, 20);
			this.Controls.Add(label);
			this.Controls.Add(trackBar);
			this.Controls.Add(valueLabel);
		}

		private void trackBar_ValueChanged(object sender, EventArgs e)
		{
			UpdateColour();
		}

		/// <summary>
		/// The swatch, the three numbers and the #RRGGBB code follow the sliders.
		/// </summary>
		private void UpdateColour()
		{
			int red = this.trackBarRed.Value;
			int green = this.trackBarGreen.Value;
			int blue = this.trackBarBlue.Value;
			this.panelSwatch.BackColor = Color.FromArgb(red, green, blue);
			this.labelRedValue.Text = red.ToString(CultureInfo.InvariantCulture);
			this.labelGreenValue.Text = green.ToString(CultureInfo.InvariantCulture);
			this.labelBlueValue.Text = blue.ToString(CultureInfo.InvariantCulture);
			this.labelCode.Text = string.Format(CultureInfo.InvariantCulture, "#{0:X2}{1:X2}{2:X2}", red, green, blue);
		}

		/// <summary>
		/// Reads R, G and B from the root element of the settings file. A missing file, or an
		/// attribute that is missing, not a number or out of range, leaves that slider where it is.
		/// </summary>
		private unsafe void LoadColour()
		{
			this.document = Module.ConstructDocument((TiXmlDocument*)Module.@new((uint)sizeof(TiXmlDocument)));
			this.fileName = NewString(SettingsFile);
			this.loaded = Module.LoadFile(this.document, (std.b*)this.fileName, 0);
			if (this.loaded)
			{
				TiXmlElement* root = Module.RootElement(this.document);
				ReadChannel(root, "R", this.trackBarRed);
				ReadChannel(root, "G", this.trackBarGreen);
				ReadChannel(root, "B", this.trackBarBlue);
			}
		}

		private static unsafe void ReadChannel(TiXmlElement* root, string name, TrackBar trackBar)
		{
			int value = 0;
			CStdString* text = NewString(name);
			if (Module.QueryIntAttribute(root, (std.b*)text, &value) == 0 && value >= trackBar.Minimum && value <= trackBar.Maximum)
			{
				trackBar.Value = value;
			}
			Module.DeleteStdString(text, 1u);
		}

		/// <summary>
		/// Writes the three numbers into the attributes that were read and saves the file. When
		/// nothing was loaded there is nothing to write into, and nothing is saved.
		/// </summary>
		private unsafe void Form1_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (this.loaded)
			{
				TiXmlElement* root = Module.RootElement(this.document);
				WriteChannel(root, "R", this.trackBarRed.Value);
				WriteChannel(root, "G", this.trackBarGreen.Value);
				WriteChannel(root, "B", this.trackBarBlue.Value);
				Module.SaveFile(this.document, (std.b*)this.fileName);
			}
		}

		private static unsafe void WriteChannel(TiXmlElement* root, string name, int value)
		{
			CStdString* text = NewString(name);
			TiXmlAttribute* attribute = Module.FindAttribute((TiXmlAttributeSet*)((nint)root + 68), (std.b*)text);
			if (attribute != null)
			{
				Module.SetText((std.b*)text, value.ToString(CultureInfo.InvariantCulture));
				Module.SetAttributeValue(attribute, (std.b*)text);
			}
			Module.DeleteStdString(text, 1u);
		}

		/// <summary>
		/// A CStdString from @new holding text.
		/// </summary>
		private static unsafe CStdString* NewString(string text)
		{
			CStdString* result = Module.ConstructStdString((CStdString*)Module.@new((uint)sizeof(CStdString)));
			Module.SetText((std.b*)result, text);
			return result;
		}
	}
}
