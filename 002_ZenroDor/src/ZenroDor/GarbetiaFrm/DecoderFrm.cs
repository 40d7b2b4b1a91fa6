/*
 * Dialog where the user picks a software or hardware decoder for the default case and for each of
 * six codecs, reading and writing the seven choices in fields on the owning MainFrm. Load fills
 * the combo boxes from MainFrm. OK writes them back and closes, while Cancel, the close button and
 * Escape close without writing. The constructor copies MainFrm's theme and skin colors, and
 * Activated and Deactivate recolor the title bar from those colors. Shown measures the DPI and
 * scales the form, and WndProc and Move rescale it when the DPI changes later.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using App.Controls;
using ZenroDor.GarbetiaComp;
using ZenroDor.GarbetiaLang;

namespace ZenroDor.GarbetiaFrm {
	public class DecoderFrm : Form {
		private Font uiFont;
		/// <summary>
		/// DPI the form is currently scaled for, compared in WndProc against each DPI the window
		/// reports to decide whether rescaling is needed.
		/// </summary>
		private float scaledDpi;
		private float formDpi;
		/// <summary>
		/// Form DPI divided by 96, so 144 DPI gives 1.5. It multiplies pixel sizes such as the
		/// header height and the close-button margin.
		/// </summary>
		private float dpiScale = 1f;
		/// <summary>
		/// Multiplied by scaleFactor on every LayoutCloseButton call, so it compounds: 8 with
		/// factor 1.5 becomes 12, and a second 1.5 makes 18.
		/// </summary>
		private float closeFontSize = 8f;
		private bool isResizing;
		private float scaleFactor = 1f;
		/// <summary>
		/// Set when a DPI change arrives during a user resize. The rescale then waits until Move,
		/// and pendingWidth and pendingHeight keep the size from that moment.
		/// </summary>
		private bool dpiChangePending;
		private int pendingWidth;
		private int pendingHeight;
		private MainFrm mainFrm;
		/// <summary>
		/// Multiplier applied to the skin colors while the form is inactive; see
		/// UpdateActiveColors.
		/// </summary>
		private double inActiveValue;
		private Color skinColorBack = Color.FromArgb(59, 61, 76);
		private Color skinColorFont = Color.FromArgb(195, 198, 214);
		private Color skinColorBorder = Color.FromArgb(28, 30, 35);
		/// <summary>
		/// Built in ApplyTheme, so it stays null until the constructor has called ApplyTheme.
		/// </summary>
		private FlatComboBox[] decoderComboBoxes;
		private System.ComponentModel.IContainer components;
		private GarbetiaGroupBox decoderGroupBox;
		private Panel decoderPanel;
		private ImageButton cancelButton;
		private ImageButton okButton;
		private ImageButton defButton;
		private ImageButton closeButton;
		private WindowHeader themeHeader;
		private FlatComboBox defComboBox;
		private Label av1Label;
		private FlatComboBox av1ComboBox;
		private Label hevcLabel;
		private FlatComboBox hevcComboBox;
		private Label h264Label;
		private FlatComboBox h264ComboBox;
		private Label vp9Label;
		private FlatComboBox vp9ComboBox;
		private Label vc1Label;
		private FlatComboBox vc1ComboBox;
		private Label mpeg2Label;
		private FlatComboBox mpeg2ComboBox;
		private Label defLabel;

		/// <summary>
		/// InitializeComponent must run first because ApplyLanguage and ApplyTheme set properties
		/// on the controls it creates.
		/// </summary>
		public DecoderFrm(MainFrm frm) {
			InitializeComponent();
			ApplyLanguage();
			Frm = frm;

			InActiveValue = frm.InActiveValue;
			SkinColorBack = frm.SkinColorBack;
			SkinColorFont = frm.SkinColorFont;
			SkinColorBorder = frm.SkinColorBorder;

			ApplyTheme();
		}

		private MainFrm Frm {
			get { return mainFrm; }
			set { mainFrm = value; }
		}

		private double InActiveValue {
			get { return inActiveValue; }
			set { inActiveValue = value; }
		}

		private Color SkinColorBack {
			get { return skinColorBack; }
			set { skinColorBack = value; }
		}

		private Color SkinColorFont {
			get { return skinColorFont; }
			set { skinColorFont = value; }
		}

		private Color SkinColorBorder {
			get { return skinColorBorder; }
			set { skinColorBorder = value; }
		}

		protected override CreateParams CreateParams {
			get {
				CreateParams c = base.CreateParams;
				// -65537 is the complement of 65536, so only that one style bit is cleared and
				// every other base style bit is kept.
				c.Style &= -65537;
				return c;
			}
		}

		private void ApplyTheme() {
			decoderPanel.BackColor = Frm.dkPMBackColor;
			decoderPanel.ForeColor = Frm.dkMainForeColor;

			ImageButton w = defButton;
			bool c;
			okButton.DarkTheme = c = cancelButton.DarkTheme = Frm.GetDarkMode;
			w.DarkTheme = c;

			decoderGroupBox.BackColor = Frm.dkPMBackColor;
			decoderGroupBox.ForeColor = Frm.dkMainForeColor;
			decoderGroupBox.BorderColor = Frm.dkBorderColor;

			// Order follows the rows from top to bottom; the loop below gives each box the same
			// dark or light palette.
			decoderComboBoxes = new FlatComboBox[7] {
				defComboBox, mpeg2ComboBox, vc1ComboBox, vp9ComboBox,
				h264ComboBox, hevcComboBox, av1ComboBox
			};

			foreach (FlatComboBox u in decoderComboBoxes) {
				u.BackColor = (Frm.GetDarkMode ? Frm.dkPMBackColor : Frm.dkBackColor);
				u.ForeColor = Frm.dkForeColor;
				u.ArrowColor = Frm.dkMainForeColor;
				u.ButtonColor = (Frm.GetDarkMode ? Frm.dkPMBackColor : Frm.dkBackColor);
				u.BorderColor = Frm.dkBorderColor;
				u.DisabledColor = (Frm.GetDarkMode ? Frm.dkPMBackColor : Frm.dkBackColor);
				u.HoverColor = (Frm.GetDarkMode ? Frm.dkBackColor : Frm.dkPMBackColor);
			}
		}

		private void ApplyLanguage() {
			themeHeader.Text = Garbetia.decoderfrm_GarbetiaTheme;

			defButton.Text = Garbetia.decoderfrm_defbutton;
			okButton.Text = Garbetia.decoderfrm_okbutton;
			cancelButton.Text = Garbetia.decoderfrm_cancelbutton;
		}

		private void DecoderFrm_Load(object sender, EventArgs e) {
			// Skin colors are copied to the header and close button only when MainFrm's skinchange
			// flag is set; otherwise the designer colors stay.
			if (Frm.skinchange) {
				themeHeader.GradientStart = Frm.SkinColorBack;
				themeHeader.HighlightColor = Frm.SkinColorBack;
				themeHeader.GradientEnd = Frm.SkinColorBack;
				themeHeader.BorderColor = Frm.SkinColorBorder;
				themeHeader.TextColor = Frm.SkinColorFont;

				closeButton.HoverColor = DisplayHelper.GetHoverColor(Frm.SkinColorBack);
				closeButton.NormalColor = Frm.SkinColorBack;
				closeButton.GradientBottomColor = Frm.SkinColorBack;
				closeButton.HighlightColor = Frm.SkinColorBack;
				closeButton.TextColor = Frm.SkinColorFont;
				closeButton.NormalBorderColor = Frm.SkinColorBack;
				closeButton.HoverBorderColor = Frm.SkinColorBack;
			}

			defComboBox.Text = Frm.dec_def;
			mpeg2ComboBox.Text = Frm.dec_mpeg2;
			vc1ComboBox.Text = Frm.dec_vc1;
			vp9ComboBox.Text = Frm.dec_vp9;
			h264ComboBox.Text = Frm.dec_h264;
			hevcComboBox.Text = Frm.dec_hevc;
			av1ComboBox.Text = Frm.dec_av1;
		}

		private void defButton_Click(object sender, EventArgs e) {
			// Preset: the default, MPEG2, VC1, VP9 and H264 rows get "SW(FFmpeg)", while HEVC and
			// AV1 get "HW(AUTO)". Nothing is stored until OK.
			defComboBox.Text = "SW(FFmpeg)";
			mpeg2ComboBox.Text = "SW(FFmpeg)";
			vc1ComboBox.Text = "SW(FFmpeg)";
			vp9ComboBox.Text = "SW(FFmpeg)";
			h264ComboBox.Text = "SW(FFmpeg)";
			hevcComboBox.Text = "HW(AUTO)";
			av1ComboBox.Text = "HW(AUTO)";
		}

		private void okButton_Click(object sender, EventArgs e) {
			Frm.dec_def = defComboBox.Text;
			Frm.dec_mpeg2 = mpeg2ComboBox.Text;
			Frm.dec_vc1 = vc1ComboBox.Text;
			Frm.dec_vp9 = vp9ComboBox.Text;
			Frm.dec_h264 = h264ComboBox.Text;
			Frm.dec_hevc = hevcComboBox.Text;
			Frm.dec_av1 = av1ComboBox.Text;
			Close();
		}

		private void cancelButton_Click(object sender, EventArgs e) {
			Close();
		}

		private void closeButton_Click(object sender, EventArgs e) {
			Close();
		}

		private void ApplyFonts() {
			Font = themeHeader.Font = uiFont;

			decoderPanel.Font = new Font(themeHeader.Font.Name, themeHeader.Font.Size);
			themeHeader.Invalidate();

			defButton.Font = new Font(themeHeader.Font.Name, themeHeader.Font.Size, themeHeader.Font.Style);
			okButton.Font = new Font(themeHeader.Font.Name, themeHeader.Font.Size, themeHeader.Font.Style);
			cancelButton.Font = new Font(themeHeader.Font.Name, themeHeader.Font.Size, themeHeader.Font.Style);

			defButton.Invalidate();
			okButton.Invalidate();
			cancelButton.Invalidate();
		}

		/// <summary>
		/// Two paths. If all three header gradient colors are equal (a flat skin), the skin colors
		/// are scaled by InActiveValue. With 0.5, the back color (59,61,76) becomes (29,30,38)
		/// after truncation.
		/// </summary>
		private void UpdateActiveColors(bool inactive) {
			if ((themeHeader.GradientStart == themeHeader.HighlightColor) &&
				(themeHeader.HighlightColor == themeHeader.GradientEnd)) {
				try {
					double num = 1.0;
					if (inactive) {
						// A value above 1 can push a channel past 255, so Color.FromArgb throws.
						// The empty catch then leaves the colors unchanged.
						num = InActiveValue;
					}
					Color color = Color.FromArgb(SkinColorBack.A, (int)(SkinColorBack.R * num), (int)(SkinColorBack.G * num), (int)(SkinColorBack.B * num));
					Color color2 = Color.FromArgb(SkinColorBorder.A, (int)(SkinColorBorder.R * num), (int)(SkinColorBorder.G * num), (int)(SkinColorBorder.B * num));
					Color color3 = Color.FromArgb(SkinColorFont.A, (int)(SkinColorFont.R * num), (int)(SkinColorFont.G * num), (int)(SkinColorFont.B * num));

					themeHeader.GradientStart = color;
					themeHeader.HighlightColor = color;
					themeHeader.GradientEnd = color;
					themeHeader.BorderColor = color2;
					themeHeader.TextColor = color3;

					closeButton.HoverColor = DisplayHelper.GetHoverColor(color);
					closeButton.NormalColor = color;
					closeButton.GradientBottomColor = color;
					closeButton.HighlightColor = color;
					closeButton.TextColor = color3;
					closeButton.NormalBorderColor = color;
					closeButton.HoverBorderColor = color;

					themeHeader.Invalidate();
					closeButton.Invalidate();
				} catch {
				}
				return;
			}
			// Otherwise only the text changes: DimGray when active, or a gray whose channels are
			// 255 times InActiveValue when inactive.
			try {
				Color color4 = Color.DimGray;
				if (inactive) {
					color4 = Color.FromArgb(255, (int)(255.0 * InActiveValue), (int)(255.0 * InActiveValue), (int)(255.0 * InActiveValue));
				}
				themeHeader.TextColor = color4;
				closeButton.TextColor = color4;
				themeHeader.Invalidate();
				closeButton.Invalidate();
			} catch {
			}
		}

		private void DecoderFrm_Activated(object sender, EventArgs e) {
			UpdateActiveColors(false);
		}

		private void DecoderFrm_Deactivate(object sender, EventArgs e) {
			UpdateActiveColors(true);
		}

		private void DecoderFrm_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Escape) {
				// Escape works even with a child control focused because KeyPreview is set in
				// InitializeComponent.
				closeButton_Click(null, null);
			}
		}

		private void DecoderFrm_Shown(object sender, EventArgs e) {
			// Both DPI values must be known before ApplyDpiScale, which reads them by reference.
			scaledDpi = CurrentAutoScaleDimensions.Width;
			formDpi = WindowDpiHelper.GetFormDpi(this);
			dpiScale = formDpi / 96f;

			uiFont = MainFrm.setUIFont;
			ApplyDpiScale();

			try {
				// Centers over the owner: an owner 800 wide and a form 420 wide give an x offset
				// of 190.
				int num = (Owner.Width - Width) / 2;
				int num2 = (Owner.Height - Height) / 2;
				Location = new Point(Owner.Left + num, Owner.Top + num2);
			} catch {
				Location = new Point(Owner.Left, Owner.Top);
			}

			WindowDpiHelper.KeepFormOnScreen(this);
			DisplayHelper.FadeIn(this);
		}

		protected override void WndProc(ref Message m) {
			// The base handler runs first, and only Windows 8.1 or later takes part in this DPI
			// handling.
			base.WndProc(ref m);
			if (!WindowDpiHelper.IsWindows8Point1OrGreater()) {
				return;
			}
			if (m.Msg == 736) {
				// The code reads the new DPI from the low word of WParam for message 736.
				short num = WindowDpiHelper.GetLowWord(m.WParam.ToInt32());
				formDpi = num;
				if (scaledDpi != num) {
					if (isResizing) {
						pendingWidth = Width;
						pendingHeight = Height;
						dpiChangePending = true;
						return;
					}
					ApplyDpiScale();
					return;
				}
				// Getting back to the scaled DPI before Move applied the deferred change cancels
				// it.
				if (dpiChangePending) {
					dpiChangePending = false;
				}
			}
		}

		private void ApplyDpiScale() {
			try {
				// All five values go by reference and may be updated. The scaleFactor returned
				// drives the Scale call below.
				WindowDpiHelper.ApplyScaleFactor(ref dpiScale, ref uiFont,
					ref scaledDpi, ref formDpi, ref scaleFactor);

				// The 22-pixel header at 96 DPI becomes 33 at 144 DPI.
				themeHeader.HeaderHeight = DisplayHelper.RoundToInt(22f * dpiScale);
				themeHeader.TextTop = MainFrm.SkinTitleBarTopPadding;

				ApplyFonts();
				Scale(new SizeF(scaleFactor, scaleFactor));
				// A size saved during a deferred DPI change is scaled and applied once, then
				// cleared so later rescales keep the current size.
				if ((pendingWidth > 0) && (pendingHeight > 0)) {
					Size = new Size(DisplayHelper.RoundToInt(pendingWidth * scaleFactor),
						DisplayHelper.RoundToInt(pendingHeight * scaleFactor));
					pendingWidth = 0;
					pendingHeight = 0;
				}

				LayoutCloseButton();
			} catch {
			}
		}

		private void DecoderFrm_ResizeBegin(object sender, EventArgs e) {
			isResizing = true;
		}

		private void DecoderFrm_ResizeEnd(object sender, EventArgs e) {
			isResizing = false;
		}

		private void DecoderFrm_Move(object sender, EventArgs e) {
			// The deferred rescale runs when the helper reports a ratio-keeping resize, or when
			// both dimensions differ from the saved size.
			if (dpiChangePending && (WindowDpiHelper.TryResizeKeepingRatio(this, scaledDpi, formDpi) ||
				(Width != pendingWidth) && (Height != pendingHeight))) {
				dpiChangePending = false;
				ApplyDpiScale();
			}
		}

		private void LayoutCloseButton() {
			closeFontSize *= scaleFactor;

			// The previous font is disposed only after the new one is assigned, so the button
			// never holds a disposed font.
			Font oldCloseButtonFont = closeButton.Font;
			closeButton.Font = new Font("Verdana", closeFontSize);
			oldCloseButtonFont.Dispose();
			closeButton.Invalidate();
			try {
				// Right-aligned with a 3-pixel margin scaled by DPI, and bottom-aligned with the
				// header. At scale 1, a 420-wide form and a 25×20 button put it at (392, 2).
				closeButton.Location = new Point(Width - closeButton.Width - DisplayHelper.RoundToInt(3f * dpiScale), themeHeader.HeaderHeight - closeButton.Height);
			} catch {
				closeButton.Location = new Point(Width - closeButton.Width - 3, themeHeader.HeaderHeight - closeButton.Height);
			}

			decoderGroupBox.DEFAULT_UI_DPI = dpiScale;
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The form is borderless and starts at opacity 0, becoming visible through FadeIn in
		/// Shown. All seven combo boxes are drop-down lists with the same nine options, so the
		/// strings in defButton_Click must match those items exactly.
		/// </summary>
		private void InitializeComponent() {
			decoderPanel = new Panel();
			cancelButton = new ImageButton();
			okButton = new ImageButton();
			defButton = new ImageButton();
			decoderGroupBox = new GarbetiaGroupBox();
			av1Label = new Label();
			av1ComboBox = new FlatComboBox();
			hevcLabel = new Label();
			hevcComboBox = new FlatComboBox();
			h264Label = new Label();
			h264ComboBox = new FlatComboBox();
			vp9Label = new Label();
			vp9ComboBox = new FlatComboBox();
			vc1Label = new Label();
			vc1ComboBox = new FlatComboBox();
			mpeg2Label = new Label();
			mpeg2ComboBox = new FlatComboBox();
			defLabel = new Label();
			defComboBox = new FlatComboBox();
			closeButton = new ImageButton();
			themeHeader = new WindowHeader();
			decoderPanel.SuspendLayout();
			decoderGroupBox.SuspendLayout();
			SuspendLayout();
			decoderPanel.Controls.Add(cancelButton);
			decoderPanel.Controls.Add(okButton);
			decoderPanel.Controls.Add(defButton);
			decoderPanel.Controls.Add(decoderGroupBox);
			decoderPanel.Location = new Point(4, 22);
			decoderPanel.Name = "decoderpanel";
			decoderPanel.Size = new Size(412, 293);
			decoderPanel.TabIndex = 2;
			cancelButton.HoverColor = Color.White;
			cancelButton.NormalColor = Color.FromArgb(248, 248, 248);
			cancelButton.GradientBottomColor = Color.White;
			cancelButton.HighlightColor = Color.FromArgb(224, 224, 224);
			cancelButton.TextColor = Color.DimGray;
			cancelButton.NormalBorderColor = Color.FromArgb(224, 224, 224);
			cancelButton.HoverBorderColor = Color.White;
			cancelButton.ButtonImage = null;
			cancelButton.DarkTheme = false;
			cancelButton.Location = new Point(305, 255);
			cancelButton.Name = "cancelbutton";
			cancelButton.Size = new Size(100, 30);
			cancelButton.TabIndex = 3;
			cancelButton.TabStop = false;
			cancelButton.Text = "취소";
			cancelButton.Click += new EventHandler(cancelButton_Click);
			okButton.HoverColor = Color.White;
			okButton.NormalColor = Color.FromArgb(248, 248, 248);
			okButton.GradientBottomColor = Color.White;
			okButton.HighlightColor = Color.FromArgb(224, 224, 224);
			okButton.TextColor = Color.DimGray;
			okButton.NormalBorderColor = Color.FromArgb(224, 224, 224);
			okButton.HoverBorderColor = Color.White;
			okButton.ButtonImage = null;
			okButton.DarkTheme = false;
			okButton.Location = new Point(198, 255);
			okButton.Name = "okbutton";
			okButton.Size = new Size(100, 30);
			okButton.TabIndex = 2;
			okButton.TabStop = false;
			okButton.Text = "확인";
			okButton.Click += new EventHandler(okButton_Click);
			defButton.HoverColor = Color.White;
			defButton.NormalColor = Color.FromArgb(248, 248, 248);
			defButton.GradientBottomColor = Color.White;
			defButton.HighlightColor = Color.FromArgb(224, 224, 224);
			defButton.TextColor = Color.DimGray;
			defButton.NormalBorderColor = Color.FromArgb(224, 224, 224);
			defButton.HoverBorderColor = Color.White;
			defButton.ButtonImage = null;
			defButton.DarkTheme = false;
			defButton.Location = new Point(7, 255);
			defButton.Name = "defbutton";
			defButton.Size = new Size(100, 30);
			defButton.TabIndex = 1;
			defButton.TabStop = false;
			defButton.Text = "기본값";
			defButton.Click += new EventHandler(defButton_Click);
			decoderGroupBox.BorderColor = Color.FromArgb(224, 224, 224);
			decoderGroupBox.Controls.Add(av1Label);
			decoderGroupBox.Controls.Add(av1ComboBox);
			decoderGroupBox.Controls.Add(hevcLabel);
			decoderGroupBox.Controls.Add(hevcComboBox);
			decoderGroupBox.Controls.Add(h264Label);
			decoderGroupBox.Controls.Add(h264ComboBox);
			decoderGroupBox.Controls.Add(vp9Label);
			decoderGroupBox.Controls.Add(vp9ComboBox);
			decoderGroupBox.Controls.Add(vc1Label);
			decoderGroupBox.Controls.Add(vc1ComboBox);
			decoderGroupBox.Controls.Add(mpeg2Label);
			decoderGroupBox.Controls.Add(mpeg2ComboBox);
			decoderGroupBox.Controls.Add(defLabel);
			decoderGroupBox.Controls.Add(defComboBox);
			decoderGroupBox.DEFAULT_UI_DPI = 1f;
			decoderGroupBox.Location = new Point(8, 14);
			decoderGroupBox.Name = "decodergroupBox";
			decoderGroupBox.Size = new Size(396, 230);
			decoderGroupBox.TabIndex = 0;
			decoderGroupBox.TabStop = false;
			av1Label.Location = new Point(13, 187);
			av1Label.Name = "av1label";
			av1Label.Size = new Size(159, 25);
			av1Label.TabIndex = 12;
			av1Label.Text = "AV1:";
			av1Label.TextAlign = ContentAlignment.MiddleRight;
			av1ComboBox.ArrowColor = Color.DimGray;
			av1ComboBox.BackColor = Color.White;
			av1ComboBox.ButtonColor = Color.White;
			av1ComboBox.BorderColor = Color.FromArgb(224, 224, 224);
			av1ComboBox.DisabledColor = Color.White;
			av1ComboBox.HoverColor = Color.FromArgb(248, 248, 248);
			av1ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			av1ComboBox.FormattingEnabled = true;
			av1ComboBox.Items.AddRange(new object[]{ "SW(FFmpeg)", "HW(AUTO)", "HW(DXVA2)", "HW(D3D11VA)", "HW(D3D12VA)", "HW(NVDEC)", "HW(OPENCL)", "HW(QSV)", "HW(VULKAN)" });
			av1ComboBox.Location = new Point(178, 189);
			av1ComboBox.Name = "av1comboBox";
			av1ComboBox.Size = new Size(207, 20);
			av1ComboBox.TabIndex = 13;
			hevcLabel.Location = new Point(13, 158);
			hevcLabel.Name = "hevclabel";
			hevcLabel.Size = new Size(159, 25);
			hevcLabel.TabIndex = 10;
			hevcLabel.Text = "HEVC:";
			hevcLabel.TextAlign = ContentAlignment.MiddleRight;
			hevcComboBox.ArrowColor = Color.DimGray;
			hevcComboBox.BackColor = Color.White;
			hevcComboBox.ButtonColor = Color.White;
			hevcComboBox.BorderColor = Color.FromArgb(224, 224, 224);
			hevcComboBox.DisabledColor = Color.White;
			hevcComboBox.HoverColor = Color.FromArgb(248, 248, 248);
			hevcComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			hevcComboBox.FormattingEnabled = true;
			hevcComboBox.Items.AddRange(new object[]{ "SW(FFmpeg)", "HW(AUTO)", "HW(DXVA2)", "HW(D3D11VA)", "HW(D3D12VA)", "HW(NVDEC)", "HW(OPENCL)", "HW(QSV)", "HW(VULKAN)" });
			hevcComboBox.Location = new Point(178, 160);
			hevcComboBox.Name = "hevccomboBox";
			hevcComboBox.Size = new Size(207, 20);
			hevcComboBox.TabIndex = 11;
			h264Label.Location = new Point(13, 129);
			h264Label.Name = "h264label";
			h264Label.Size = new Size(159, 25);
			h264Label.TabIndex = 8;
			h264Label.Text = "H264:";
			h264Label.TextAlign = ContentAlignment.MiddleRight;
			h264ComboBox.ArrowColor = Color.DimGray;
			h264ComboBox.BackColor = Color.White;
			h264ComboBox.ButtonColor = Color.White;
			h264ComboBox.BorderColor = Color.FromArgb(224, 224, 224);
			h264ComboBox.DisabledColor = Color.White;
			h264ComboBox.HoverColor = Color.FromArgb(248, 248, 248);
			h264ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			h264ComboBox.FormattingEnabled = true;
			h264ComboBox.Items.AddRange(new object[]{ "SW(FFmpeg)", "HW(AUTO)", "HW(DXVA2)", "HW(D3D11VA)", "HW(D3D12VA)", "HW(NVDEC)", "HW(OPENCL)", "HW(QSV)", "HW(VULKAN)" });
			h264ComboBox.Location = new Point(178, 131);
			h264ComboBox.Name = "h264comboBox";
			h264ComboBox.Size = new Size(207, 20);
			h264ComboBox.TabIndex = 9;
			vp9Label.Location = new Point(13, 100);
			vp9Label.Name = "vp9label";
			vp9Label.Size = new Size(159, 25);
			vp9Label.TabIndex = 6;
			vp9Label.Text = "VP9:";
			vp9Label.TextAlign = ContentAlignment.MiddleRight;
			vp9ComboBox.ArrowColor = Color.DimGray;
			vp9ComboBox.BackColor = Color.White;
			vp9ComboBox.ButtonColor = Color.White;
			vp9ComboBox.BorderColor = Color.FromArgb(224, 224, 224);
			vp9ComboBox.DisabledColor = Color.White;
			vp9ComboBox.HoverColor = Color.FromArgb(248, 248, 248);
			vp9ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			vp9ComboBox.FormattingEnabled = true;
			vp9ComboBox.Items.AddRange(new object[]{ "SW(FFmpeg)", "HW(AUTO)", "HW(DXVA2)", "HW(D3D11VA)", "HW(D3D12VA)", "HW(NVDEC)", "HW(OPENCL)", "HW(QSV)", "HW(VULKAN)" });
			vp9ComboBox.Location = new Point(178, 102);
			vp9ComboBox.Name = "vp9comboBox";
			vp9ComboBox.Size = new Size(207, 20);
			vp9ComboBox.TabIndex = 7;
			vc1Label.Location = new Point(13, 71);
			vc1Label.Name = "vc1label";
			vc1Label.Size = new Size(159, 25);
			vc1Label.TabIndex = 4;
			vc1Label.Text = "VC1:";
			vc1Label.TextAlign = ContentAlignment.MiddleRight;
			vc1ComboBox.ArrowColor = Color.DimGray;
			vc1ComboBox.BackColor = Color.White;
			vc1ComboBox.ButtonColor = Color.White;
			vc1ComboBox.BorderColor = Color.FromArgb(224, 224, 224);
			vc1ComboBox.DisabledColor = Color.White;
			vc1ComboBox.HoverColor = Color.FromArgb(248, 248, 248);
			vc1ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			vc1ComboBox.FormattingEnabled = true;
			vc1ComboBox.Items.AddRange(new object[]{ "SW(FFmpeg)", "HW(AUTO)", "HW(DXVA2)", "HW(D3D11VA)", "HW(D3D12VA)", "HW(NVDEC)", "HW(OPENCL)", "HW(QSV)", "HW(VULKAN)" });
			vc1ComboBox.Location = new Point(178, 73);
			vc1ComboBox.Name = "vc1comboBox";
			vc1ComboBox.Size = new Size(207, 20);
			vc1ComboBox.TabIndex = 5;
			mpeg2Label.Location = new Point(13, 42);
			mpeg2Label.Name = "mpeg2label";
			mpeg2Label.Size = new Size(159, 25);
			mpeg2Label.TabIndex = 2;
			mpeg2Label.Text = "MPEG2:";
			mpeg2Label.TextAlign = ContentAlignment.MiddleRight;
			mpeg2ComboBox.ArrowColor = Color.DimGray;
			mpeg2ComboBox.BackColor = Color.White;
			mpeg2ComboBox.ButtonColor = Color.White;
			mpeg2ComboBox.BorderColor = Color.FromArgb(224, 224, 224);
			mpeg2ComboBox.DisabledColor = Color.White;
			mpeg2ComboBox.HoverColor = Color.FromArgb(248, 248, 248);
			mpeg2ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			mpeg2ComboBox.FormattingEnabled = true;
			mpeg2ComboBox.Items.AddRange(new object[]{ "SW(FFmpeg)", "HW(AUTO)", "HW(DXVA2)", "HW(D3D11VA)", "HW(D3D12VA)", "HW(NVDEC)", "HW(OPENCL)", "HW(QSV)", "HW(VULKAN)" });
			mpeg2ComboBox.Location = new Point(178, 44);
			mpeg2ComboBox.Name = "mpeg2comboBox";
			mpeg2ComboBox.Size = new Size(207, 20);
			mpeg2ComboBox.TabIndex = 3;
			defLabel.Location = new Point(13, 13);
			defLabel.Name = "deflabel";
			defLabel.Size = new Size(159, 25);
			defLabel.TabIndex = 0;
			defLabel.Text = "Default Decoder:";
			defLabel.TextAlign = ContentAlignment.MiddleRight;
			defComboBox.ArrowColor = Color.DimGray;
			defComboBox.BackColor = Color.White;
			defComboBox.ButtonColor = Color.White;
			defComboBox.BorderColor = Color.FromArgb(224, 224, 224);
			defComboBox.DisabledColor = Color.White;
			defComboBox.HoverColor = Color.FromArgb(248, 248, 248);
			defComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			defComboBox.FormattingEnabled = true;
			defComboBox.Items.AddRange(new object[]{ "SW(FFmpeg)", "HW(AUTO)", "HW(DXVA2)", "HW(D3D11VA)", "HW(D3D12VA)", "HW(NVDEC)", "HW(OPENCL)", "HW(QSV)", "HW(VULKAN)" });
			defComboBox.Location = new Point(178, 15);
			defComboBox.Name = "defcomboBox";
			defComboBox.Size = new Size(207, 20);
			defComboBox.TabIndex = 1;
			closeButton.HoverColor = Color.White;
			closeButton.NormalColor = Color.FromArgb(248, 248, 248);
			closeButton.GradientBottomColor = Color.White;
			closeButton.HighlightColor = Color.FromArgb(224, 224, 224);
			closeButton.TextColor = Color.DimGray;
			closeButton.NormalBorderColor = Color.FromArgb(224, 224, 224);
			closeButton.HoverBorderColor = Color.White;
			closeButton.Font = new Font("Verdana", 8f);
			closeButton.ButtonImage = null;
			closeButton.DarkTheme = false;
			closeButton.Location = new Point(0, 0);
			closeButton.Name = "closeButton";
			closeButton.Size = new Size(25, 20);
			closeButton.TabIndex = 1;
			closeButton.Text = "X";
			closeButton.Click += new EventHandler(closeButton_Click);
			themeHeader.IsActive = false;
			themeHeader.GradientStart = Color.FromArgb(248, 248, 248);
			themeHeader.HighlightColor = Color.FromArgb(255, 255, 255);
			themeHeader.GradientEnd = Color.FromArgb(235, 235, 235);
			themeHeader.BorderColor = Color.FromArgb(215, 215, 215);
			themeHeader.TextColor = Color.DimGray;
			themeHeader.Dock = DockStyle.Fill;
			themeHeader.HeaderHeight = 22;
			themeHeader.Location = new Point(0, 0);
			themeHeader.Name = "GarbetiaTheme";
			themeHeader.SideMargin = 37;
			themeHeader.Size = new Size(420, 319);
			themeHeader.TabIndex = 0;
			themeHeader.Text = "디코더 설정";
			themeHeader.TextTop = 3;
			AutoScaleDimensions = new SizeF(96f, 96f);
			AutoScaleMode = AutoScaleMode.Dpi;
			BackColor = Color.FromArgb(248, 248, 248);
			ClientSize = new Size(420, 319);
			Controls.Add(decoderPanel);
			Controls.Add(closeButton);
			Controls.Add(themeHeader);
			ForeColor = Color.DimGray;
			FormBorderStyle = FormBorderStyle.None;
			KeyPreview = true;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "DecoderFrm";
			Opacity = 0.0;
			ShowIcon = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "디코더 설정";
			Activated += new EventHandler(DecoderFrm_Activated);
			Deactivate += new EventHandler(DecoderFrm_Deactivate);
			Load += new EventHandler(DecoderFrm_Load);
			Shown += new EventHandler(DecoderFrm_Shown);
			ResizeBegin += new EventHandler(DecoderFrm_ResizeBegin);
			ResizeEnd += new EventHandler(DecoderFrm_ResizeEnd);
			KeyDown += new KeyEventHandler(DecoderFrm_KeyDown);
			Move += new EventHandler(DecoderFrm_Move);
			decoderPanel.ResumeLayout(false);
			decoderGroupBox.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
