/*
 * Recolours the edit form's panels, buttons, splitter bars, link labels, combo boxes, numeric
 * inputs, text boxes, group boxes and context menus from the shared palette on Frm, picking
 * between its two background shades by Frm.GetDarkMode. The method reads only Frm and writes
 * control properties, four menu colour fields and three control arrays on the form. Each call
 * overwrites every property it touches, so running it again after the mode flips re-applies the
 * palette; the designer-created controls must already exist.
 */
using System.Drawing;
using System.Windows.Forms;
using App.Controls;
using ZenroDor.GarbetiaComp;

namespace ZenroDor.GarbetiaFrm {
	public partial class EditFrm : Form {
		/// <summary>
		/// Throughout, backgrounds use dkPMBackColor in dark mode and dkBackColor in light mode,
		/// while hover colours take the opposite shade, so a hovered box always differs from its
		/// resting fill; ForeColor, ArrowColor and BorderColor take a single palette value whatever
		/// the mode.
		/// </summary>
		private void ApplyDarkTheme() {
			gpMain.BackColor = Frm.dkPMBackColor;
			gpMain.ForeColor = Frm.dkMainForeColor;
			// A chained assignment evaluates Frm.GetDarkMode once and gives the same value to
			// every target, right to left.
			defButton.DarkTheme =
			cancelButton.DarkTheme =
			okButton.DarkTheme = Frm.GetDarkMode;
			tabButton4.DarkTheme =
			tabButton3.DarkTheme =
			tabButton2.DarkTheme =
			tabButton1.DarkTheme = Frm.GetDarkMode;
			panel01.BackColor = Frm.GetDarkMode ? Frm.dkPMBackColor : Frm.dkBackColor;
			logoButton.DarkTheme =
			openClButton.DarkTheme =
			x264AutoOpenLabel.DarkTheme =
			videoAdvancedButton.DarkTheme = Frm.GetDarkMode;
			splitterBar05.DarkMode =
			splitterBar04.DarkMode =
			splitterBar03.DarkMode =
			splitterBar02.DarkMode =
			splitterBar01.DarkMode = Frm.GetDarkMode;
			// Link colours use fixed system colours rather than the Frm palette: sky blue to stay
			// readable on dark backgrounds, plain blue on light ones.
			linkLabel18.LinkColor =
			linkLabel17.LinkColor =
			linkLabel16.LinkColor =
			linkLabel15.LinkColor =
			svtAv1CloseLabel.LinkColor =
			rav1eCloseLabel.LinkColor =
			vpxAomCloseLabel.LinkColor =
			av1QsvCloseLabel.LinkColor =
			av1AmfCloseLabel.LinkColor =
			av1NvencCloseLabel.LinkColor =
			hevcAmfCloseLabel.LinkColor =
			h264AmfCloseLabel.LinkColor =
			hevcQsvCloseLabel.LinkColor =
			h264QsvCloseLabel.LinkColor =
			hevcNvencCloseLabel.LinkColor =
			h264NvencCloseLabel.LinkColor =
			x265HideLink.LinkColor =
			x264HideLink.LinkColor = Frm.GetDarkMode ? Color.SkyBlue : Color.Blue;
			// The array is stored in a form field and rebuilt on every call, so the loop below and
			// any other code reading flatComboBoxes see this exact set; a combo box left out of
			// the list keeps its designer colours.
			flatComboBoxes = new FlatComboBox[] {
				formatBox, skinItem15, skinItem32, skinItem33, skinItem34, skinItem29, skinItem30, skinItem31,
				skinItem26, skinItem27, skinItem28, skinItem23, skinItem24, skinItem25, skinItem20, skinItem21,
				skinItem22, skinItem36, skinItem17, skinItem18, skinItem19, skinItem35, skinItem12, skinItem13,
				profileBox, skinItem09, presetBox, skinItem08, RateControlMode, bitrateBox, FrameRate, widthBox,
				heightBox, scaleFilterBox, aspectModeBox, audioFormatBox, audioCodecNameBox, Bitrate, resampleRateInput, skinItem38,
				skinItem39, skinItem37, skinItem40, skinItem41, skinItem42, skinItem43, skinItem44, modeParamsText,
				extraOptionBox, skinItem47
			};
			foreach (FlatComboBox cb in flatComboBoxes) {
				cb.BackColor = Frm.GetDarkMode ? Frm.dkPMBackColor : Frm.dkBackColor;
				cb.ForeColor = Frm.dkForeColor;
				cb.ArrowColor = Frm.dkMainForeColor;
				cb.ButtonColor = Frm.GetDarkMode ? Frm.dkPMBackColor : Frm.dkBackColor;
				cb.BorderColor = Frm.dkBorderColor;
				cb.DisabledColor = Frm.GetDarkMode ? Frm.dkPMBackColor : Frm.dkBackColor;
				cb.HoverColor = Frm.GetDarkMode ? Frm.dkBackColor : Frm.dkPMBackColor;
			}
			// Numeric boxes get five of the seven combo-box settings; they have no ButtonColor or
			// DisabledColor set here.
			flatNumericBoxes = new FlatNumericUpDown[] {
				QualityScale, Loop, CompressionLevel, compressionLevelInput, crfInput, qpInput, threadCountInput, gopSizeInput, KeyframeInterval
			};
			foreach (FlatNumericUpDown nu in flatNumericBoxes) {
				nu.BackColor = Frm.GetDarkMode ? Frm.dkPMBackColor : Frm.dkBackColor;
				nu.ForeColor = Frm.dkForeColor;
				nu.ArrowColor = Frm.dkMainForeColor;
				nu.BorderColor = Frm.dkBorderColor;
				nu.HoverColor = Frm.GetDarkMode ? Frm.dkBackColor : Frm.dkPMBackColor;
			}
			panel02.BackColor = Frm.GetDarkMode ? Frm.dkPMBackColor : Frm.dkBackColor;
			advancedSubtitleButton.DarkTheme =
			btnfont.DarkTheme =
			toneMapButton.DarkTheme =
			veqSaturationButton.DarkTheme =
			veqBrightnessButton.DarkTheme =
			veqContrastButton.DarkTheme =
			veqGammaButton.DarkTheme =
			hueSButton.DarkTheme =
			hueHButton.DarkTheme = Frm.GetDarkMode;
			splitterBar07.DarkMode =
			splitterBar06.DarkMode = Frm.GetDarkMode;
			groupBox01.BackColor = Frm.GetDarkMode ? Frm.dkPMBackColor : Frm.dkBackColor;
			groupBox01.ForeColor = Frm.dkMainForeColor;
			groupBox01.BorderColor = Frm.dkBorderColor;
			// Holds the hue, equalizer, gamma, sharpen and subtitle font, outline, shadow and
			// margin inputs, and applies the same five settings as the flatNumericBoxes loop.
			audioNumericBoxes = new FlatNumericUpDown[] {
				hueNumeric, hueSaturationNumeric, contrastNumeric, brightnessNumeric, eqSaturationNumeric, gammaNumeric, sharpenNumeric,
				edfontsize, edoutline, edshadow, edleft, edright, edheight
			};
			foreach (FlatNumericUpDown nu in audioNumericBoxes) {
				nu.BackColor = Frm.GetDarkMode ? Frm.dkPMBackColor : Frm.dkBackColor;
				nu.ForeColor = Frm.dkForeColor;
				nu.ArrowColor = Frm.dkMainForeColor;
				nu.BorderColor = Frm.dkBorderColor;
				nu.HoverColor = Frm.GetDarkMode ? Frm.dkBackColor : Frm.dkPMBackColor;
			}
			panel03.BackColor = panel04.BackColor = Frm.GetDarkMode ? Frm.dkPMBackColor : Frm.dkBackColor;
			eqAllZeroButton.DarkTheme =
			eqPresetButton.DarkTheme = Frm.GetDarkMode;
			splitterBar09.DarkMode =
			splitterBar08.DarkMode = Frm.GetDarkMode;
			// The two volume inputs sit in none of the arrays, so the five numeric settings are
			// repeated by hand; any change to the loops above has to be mirrored here and for
			// GarbetiaSpeed and GarbetiaPitch below.
			volumeDbInput.BackColor = volumeLinearInput.BackColor = Frm.GetDarkMode ? Frm.dkPMBackColor : Frm.dkBackColor;
			volumeDbInput.ForeColor = volumeLinearInput.ForeColor = Frm.dkForeColor;
			volumeDbInput.ArrowColor = volumeLinearInput.ArrowColor = Frm.dkMainForeColor;
			volumeDbInput.BorderColor = volumeLinearInput.BorderColor = Frm.dkBorderColor;
			volumeDbInput.HoverColor = volumeLinearInput.HoverColor = Frm.GetDarkMode ? Frm.dkBackColor : Frm.dkPMBackColor;
			panel05.BackColor = panel04.BackColor = Frm.GetDarkMode ? Frm.dkPMBackColor : Frm.dkBackColor;
			mkvOptions.DarkTheme =
			imageButton24.DarkTheme =
			alternativeFontButton.DarkTheme = Frm.GetDarkMode;
			splitterBar11.DarkMode =
			splitterBar10.DarkMode = Frm.GetDarkMode;
			// Text boxes only take background and text colour; they have no arrow, border or hover
			// settings here.
			TargetText.BackColor =
			prefixBox.BackColor =
			extensionBox.BackColor = Frm.GetDarkMode ? Frm.dkPMBackColor : Frm.dkBackColor;
			TargetText.ForeColor =
			prefixBox.ForeColor =
			extensionBox.ForeColor = Frm.dkForeColor;
			groupBox02.BackColor = optionsGroup.BackColor = Frm.GetDarkMode ? Frm.dkPMBackColor : Frm.dkBackColor;
			groupBox02.ForeColor = optionsGroup.ForeColor = Frm.dkMainForeColor;
			groupBox02.BorderColor = optionsGroup.BorderColor = Frm.dkBorderColor;
			// The tip label uses a lighter pink in dark mode so it keeps contrast against the dark
			// background.
			lbMainZoneTip.ForeColor = Frm.GetDarkMode ? Color.LightPink : Color.DeepPink;
			// GarbetiaSpeed and GarbetiaPitch are likewise outside the numeric arrays and need their
			// own copy of the same colour settings.
			GarbetiaSpeed.BackColor = GarbetiaPitch.BackColor = Frm.GetDarkMode ? Frm.dkPMBackColor : Frm.dkBackColor;
			GarbetiaSpeed.ForeColor = GarbetiaPitch.ForeColor = Frm.dkForeColor;
			GarbetiaSpeed.ArrowColor = GarbetiaPitch.ArrowColor = Frm.dkMainForeColor;
			GarbetiaSpeed.BorderColor = GarbetiaPitch.BorderColor = Frm.dkBorderColor;
			GarbetiaSpeed.HoverColor = GarbetiaPitch.HoverColor = Frm.GetDarkMode ? Frm.dkBackColor : Frm.dkPMBackColor;
			// These four fields are assigned before the renderer is created, so they already hold
			// the current mode's values at that point; dark mode uses near-black fills with a
			// slightly lighter selection, light mode white fills with a sky-blue selection.
			mnBorderColor = Frm.GetDarkMode ? Color.Gray : Color.Silver;
			mnBackColor = Frm.GetDarkMode ? Color.FromArgb(30, 30, 30) : Color.White;
			mnSelColor = Frm.GetDarkMode ? Color.FromArgb(50, 50, 50) : Color.SkyBlue;
			mnPressColor = Frm.GetDarkMode ? Color.FromArgb(30, 30, 30) : Color.White;
			contextMenu01.ForeColor = contextMenu02.ForeColor = Frm.dkForeColor;
			// A new renderer is built on every call and shared by both menus, replacing whatever
			// renderer they had before.
			contextMenu01.Renderer = contextMenu02.Renderer = new ToolStripProfessionalRenderer(new MyColorTable());
		}
	}
}
