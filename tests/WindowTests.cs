/*
 * Drives the colour picker window, through its entry point or Window.Run, and checks that the
 * sliders set the swatch and hex code, that the colour is loaded from RGBColorPicker.xml and saved
 * back on closing only when that file existed, and that bad values fall back to zero. Each test
 * starts in a fresh folder.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using RGBColorPicker;
using Xunit;

public class WindowTests
{
	[Fact]
	public void StartOpensTheMainWindowWithTheShippedColourAndReturnsWhenItCloses()
	{
		string dir = Native.TempFolder();
		File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RGBColorPicker.xml"), Path.Combine(dir, "RGBColorPicker.xml"));
		string title = null;
		string code = null;
		int result = -1;
		Window.OnStaThread(() =>
		{
			// The tick can only fire once Module.Main is pumping messages, so it finds the open
			// form, reads it and closes it, which lets Main return.
			Timer timer = new Timer { Interval = 200 };
			timer.Tick += (sender, e) =>
			{
				timer.Stop();
				Form1 form = (Form1)Application.OpenForms[0];
				title = form.Text;
				code = form.labelCode.Text;
				form.Close();
			};
			timer.Start();
			result = Module.Main();
		});
		Assert.Equal("RGB Color Picker", title);
		Assert.Equal("#808080", code);
		Assert.Equal(0, result);
	}

	[Fact]
	public void SlidersMixTheColourAndNothingIsSavedWithoutAFile()
	{
		string dir = Native.TempFolder();
		Window.Run(form =>
		{
			Assert.Equal("#000000", form.labelCode.Text);
			// Each value is checked right after it is set, so the updates must run inside the
			// slider change handlers; 255, 128 and 1 give FF, 80 and 01.
			form.trackBarRed.Value = 255;
			form.trackBarGreen.Value = 128;
			form.trackBarBlue.Value = 1;
			Assert.Equal(Color.FromArgb(255, 128, 1).ToArgb(), form.panelSwatch.BackColor.ToArgb());
			Assert.Equal("#FF8001", form.labelCode.Text);
			Assert.Equal("128", form.labelGreenValue.Text);
		});
		Assert.False(File.Exists(Path.Combine(dir, "RGBColorPicker.xml")));
	}

	[Fact]
	public void TheColourIsReadAtStartAndWrittenOnClosing()
	{
		string dir = Native.TempFolder();
		File.WriteAllText("RGBColorPicker.xml", "<?xml version=\"1.0\" ?>\n<RGBColorPicker R=\"10\" G=\"20\" B=\"30\" />");
		Window.Run(form =>
		{
			// 10, 20 and 30 in hex are 0A, 14 and 1E.
			Assert.Equal("#0A141E", form.labelCode.Text);
			Assert.Equal("10", form.labelRedValue.Text);
			form.trackBarRed.Value = 200;
		});
		XElement root = XDocument.Load(Path.Combine(dir, "RGBColorPicker.xml")).Root;
		Assert.Equal("200", (string)root.Attribute("R"));
		Assert.Equal("20", (string)root.Attribute("G"));
		Assert.Equal("30", (string)root.Attribute("B"));
		Window.Run(form => Assert.Equal(200, form.trackBarRed.Value));
	}

	[Fact]
	public void AValueThatIsNotANumberOrOutOfRangeLeavesItsSliderAtZero()
	{
		Native.TempFolder();
		// "red" does not parse and 300 is above 255, so only G is applied.
		File.WriteAllText("RGBColorPicker.xml", "<RGBColorPicker R=\"red\" G=\"20\" B=\"300\" />");
		Window.Run(form =>
		{
			Assert.Equal(0, form.trackBarRed.Value);
			Assert.Equal(20, form.trackBarGreen.Value);
			Assert.Equal(0, form.trackBarBlue.Value);
		});
	}
}
