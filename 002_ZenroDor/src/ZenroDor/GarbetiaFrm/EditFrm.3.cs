using System.Drawing;
using System.Windows.Forms;
using App.Controls;
using ZenroDor.GarbetiaComp;

namespace ZenroDor.GarbetiaFrm {
	public partial class EditFrm : Form {
		/// <summary>
		/// Recolours every themed control on this form from MainForm's current mode; each branch is
		/// decided by MainForm.GetDarkMode, so calling it again after the mode changes brings the
		/// form back in line.
		/// </summary>
		private void ApplyDarkTheme() {
			gpMain.BackColor = MainForm.dkPMBackColor;
			gpMain.ForeColor = MainForm.dkMainForeColor;
			imageButton03.DarkTheme =
			imageButton02.DarkTheme =
			imageButton01.DarkTheme = MainForm.GetDarkMode;
			imageButton07.DarkTheme =
			imageButton06.DarkTheme =
			imageButton05.DarkTheme =
			imageButton04.DarkTheme = MainForm.GetDarkMode;
			// Panels take the darker background in dark mode and the lighter one otherwise; the
			// same pair recurs for every panel, box and field below.
			panel01.BackColor = MainForm.GetDarkMode ? MainForm.dkPMBackColor : MainForm.dkBackColor;
			imageButton11.DarkTheme =
			imageButton10.DarkTheme =
			imageButton09.DarkTheme =
			imageButton08.DarkTheme = MainForm.GetDarkMode;
			splitterBar05.DarkMode =
			splitterBar04.DarkMode =
			splitterBar03.DarkMode =
			splitterBar02.DarkMode =
			splitterBar01.DarkMode = MainForm.GetDarkMode;
			// The link colour is picked explicitly because the default blue is hard to read on the
			// dark background.
			linkLabel18.LinkColor =
			linkLabel17.LinkColor =
			linkLabel16.LinkColor =
			linkLabel15.LinkColor =
			linkLabel14.LinkColor =
			linkLabel13.LinkColor =
			linkLabel12.LinkColor =
			linkLabel11.LinkColor =
			linkLabel10.LinkColor =
			linkLabel09.LinkColor =
			linkLabel08.LinkColor =
			linkLabel07.LinkColor =
			linkLabel06.LinkColor =
			linkLabel05.LinkColor =
			linkLabel04.LinkColor =
			linkLabel03.LinkColor =
			linkLabel02.LinkColor =
			linkLabel01.LinkColor = MainForm.GetDarkMode ? Color.SkyBlue : Color.Blue;
			// The array is rebuilt on every call, so a drop-down missing from this list keeps its
			// old colours after a theme switch.
			flatComboBoxes = new FlatComboBox[] {
				formatBox, skinItem15, skinItem32, skinItem33, skinItem34, skinItem29, skinItem30, skinItem31,
				skinItem26, skinItem27, skinItem28, skinItem23, skinItem24, skinItem25, skinItem20, skinItem21,
				skinItem22, skinItem36, skinItem17, skinItem18, skinItem19, skinItem35, skinItem12, skinItem13,
				profileBox, skinItem09, presetBox, skinItem08, RateControlMode, bitrateBox, FrameRate, widthBox,
				heightBox, scaleFilterBox, aspectModeBox, audioFormatBox, audioCodecNameBox, Bitrate, resampleRateInput, skinItem38,
				skinItem39, skinItem37, skinItem40, skinItem41, skinItem42, skinItem43, skinItem44, skinItem45,
				skinItem46, skinItem47
			};
			foreach (FlatComboBox cb in flatComboBoxes) {
				cb.BackColor = MainForm.GetDarkMode ? MainForm.dkPMBackColor : MainForm.dkBackColor;
				// ForeColor, ArrowColor and BorderColor have no mode branch here; the dk* values
				// themselves must suit both modes.
				cb.ForeColor = MainForm.dkForeColor;
				cb.ArrowColor = MainForm.dkMainForeColor;
				cb.ButtonColor = MainForm.GetDarkMode ? MainForm.dkPMBackColor : MainForm.dkBackColor;
				cb.BorderColor = MainForm.dkBorderColor;
				cb.DisabledColor = MainForm.GetDarkMode ? MainForm.dkPMBackColor : MainForm.dkBackColor;
				// Hover swaps the two background colours relative to BackColor, so a hovered box
				// stays visibly distinct in either mode.
				cb.HoverColor = MainForm.GetDarkMode ? MainForm.dkBackColor : MainForm.dkPMBackColor;
			}
			flatNumericBoxes = new FlatNumericUpDown[] {
				QualityScale, Loop, CompressionLevel, compressionLevelInput, crfInput, qpInput, threadCountInput, gopSizeInput, KeyframeInterval
			};
			foreach (FlatNumericUpDown nu in flatNumericBoxes) {
				nu.BackColor = MainForm.GetDarkMode ? MainForm.dkPMBackColor : MainForm.dkBackColor;
				nu.ForeColor = MainForm.dkForeColor;
				nu.ArrowColor = MainForm.dkMainForeColor;
				nu.BorderColor = MainForm.dkBorderColor;
				nu.HoverColor = MainForm.GetDarkMode ? MainForm.dkBackColor : MainForm.dkPMBackColor;
			}
			panel02.BackColor = MainForm.GetDarkMode ? MainForm.dkPMBackColor : MainForm.dkBackColor;
			imageButton20.DarkTheme =
			imageButton19.DarkTheme =
			imageButton18.DarkTheme =
			imageButton17.DarkTheme =
			imageButton16.DarkTheme =
			imageButton15.DarkTheme =
			imageButton14.DarkTheme =
			imageButton13.DarkTheme =
			imageButton12.DarkTheme = MainForm.GetDarkMode;
			splitterBar07.DarkMode =
			splitterBar06.DarkMode = MainForm.GetDarkMode;
			groupBox01.BackColor = MainForm.GetDarkMode ? MainForm.dkPMBackColor : MainForm.dkBackColor;
			groupBox01.ForeColor = MainForm.dkMainForeColor;
			groupBox01.BorderColor = MainForm.dkBorderColor;
			// The audio number fields use exactly the same colour rules as flatNumericBoxes and
			// are kept in a separate array.
			audioNumericBoxes = new FlatNumericUpDown[] {
				numericBox01, numericBox02, numericBox03, numericBox04, numericBox05, numericBox06, numericBox07,
				numericBox08, numericBox09, numericBox10, numericBox11, numericBox12, numericBox13
			};
			foreach (FlatNumericUpDown nu in audioNumericBoxes) {
				nu.BackColor = MainForm.GetDarkMode ? MainForm.dkPMBackColor : MainForm.dkBackColor;
				nu.ForeColor = MainForm.dkForeColor;
				nu.ArrowColor = MainForm.dkMainForeColor;
				nu.BorderColor = MainForm.dkBorderColor;
				nu.HoverColor = MainForm.GetDarkMode ? MainForm.dkBackColor : MainForm.dkPMBackColor;
			}
			// panel04 is also set again with panel05 below, to the same colour, so either
			// assignment alone gives the same result.
			panel03.BackColor = panel04.BackColor = MainForm.GetDarkMode ? MainForm.dkPMBackColor : MainForm.dkBackColor;
			imageButton22.DarkTheme =
			imageButton21.DarkTheme = MainForm.GetDarkMode;
			splitterBar09.DarkMode =
			splitterBar08.DarkMode = MainForm.GetDarkMode;
			// The two volume fields are not in audioNumericBoxes, so they repeat that loop's five
			// colour settings here by hand.
			volumeDbInput.BackColor = volumeLinearInput.BackColor = MainForm.GetDarkMode ? MainForm.dkPMBackColor : MainForm.dkBackColor;
			volumeDbInput.ForeColor = volumeLinearInput.ForeColor = MainForm.dkForeColor;
			volumeDbInput.ArrowColor = volumeLinearInput.ArrowColor = MainForm.dkMainForeColor;
			volumeDbInput.BorderColor = volumeLinearInput.BorderColor = MainForm.dkBorderColor;
			volumeDbInput.HoverColor = volumeLinearInput.HoverColor = MainForm.GetDarkMode ? MainForm.dkBackColor : MainForm.dkPMBackColor;
			panel05.BackColor = panel04.BackColor = MainForm.GetDarkMode ? MainForm.dkPMBackColor : MainForm.dkBackColor;
			mkvOptions.DarkTheme =
			imageButton24.DarkTheme =
			imageButton23.DarkTheme = MainForm.GetDarkMode;
			splitterBar11.DarkMode =
			splitterBar10.DarkMode = MainForm.GetDarkMode;
			TargetText.BackColor =
			textBox01.BackColor =
			textBox02.BackColor = MainForm.GetDarkMode ? MainForm.dkPMBackColor : MainForm.dkBackColor;
			TargetText.ForeColor =
			textBox01.ForeColor =
			textBox02.ForeColor = MainForm.dkForeColor;
			groupBox02.BackColor = optionsGroup.BackColor = MainForm.GetDarkMode ? MainForm.dkPMBackColor : MainForm.dkBackColor;
			groupBox02.ForeColor = optionsGroup.ForeColor = MainForm.dkMainForeColor;
			groupBox02.BorderColor = optionsGroup.BorderColor = MainForm.dkBorderColor;
			// The tip label keeps a pink tone in both modes, lighter on dark so it stays readable.
			lbMainZoneTip.ForeColor = MainForm.GetDarkMode ? Color.LightPink : Color.DeepPink;
			// GarbetiaSpeed and GarbetiaPitch are likewise outside the numeric arrays and need their
			// own copy of the same colour settings.
			GarbetiaSpeed.BackColor = GarbetiaPitch.BackColor = MainForm.GetDarkMode ? MainForm.dkPMBackColor : MainForm.dkBackColor;
			GarbetiaSpeed.ForeColor = GarbetiaPitch.ForeColor = MainForm.dkForeColor;
			GarbetiaSpeed.ArrowColor = GarbetiaPitch.ArrowColor = MainForm.dkMainForeColor;
			GarbetiaSpeed.BorderColor = GarbetiaPitch.BorderColor = MainForm.dkBorderColor;
			GarbetiaSpeed.HoverColor = GarbetiaPitch.HoverColor = MainForm.GetDarkMode ? MainForm.dkBackColor : MainForm.dkPMBackColor;
			// These four menu colours are fields rather than locals because the colour table used
			// by the context menu renderer reads them.
			mnBorderColor = MainForm.GetDarkMode ? Color.Gray : Color.Silver;
			mnBackColor = MainForm.GetDarkMode ? Color.FromArgb(30, 30, 30) : Color.White;
			mnSelColor = MainForm.GetDarkMode ? Color.FromArgb(50, 50, 50) : Color.SkyBlue;
			mnPressColor = MainForm.GetDarkMode ? Color.FromArgb(30, 30, 30) : Color.White;
			contextMenu01.ForeColor = contextMenu02.ForeColor = MainForm.dkForeColor;
			// The renderer reads its colours through MyColorTable, so the mn* fields above must be
			// set before this line or the menus keep the previous mode's colours.
			contextMenu01.Renderer = contextMenu02.Renderer = new ToolStripProfessionalRenderer(new MyColorTable());
		}
	}
}
