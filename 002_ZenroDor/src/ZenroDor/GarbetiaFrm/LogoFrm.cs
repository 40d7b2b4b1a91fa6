/*
 * Edits the logo overlay settings stored on a MainFrm instance. Load copies the owner's string and
 * bool fields into the controls, and only the OK button writes them back, as strings; Cancel, the
 * close button and Escape all close without writing. The constructor must run InitializeComponent,
 * then SetLanguage, then copy the owner's colors, then SetTheme, because each step reads what the
 * one before it set. Shown works out the DPI scale and calls ResizeTheme. WndProc, Move,
 * ResizeBegin and ResizeEnd share flags so that rescaling after a DPI change waits until the user
 * stops dragging, and Activated and Deactivate dim the header colors.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using App.Controls;
using ZenroDor.GarbetiaComp;
using ZenroDor.GarbetiaLang;

namespace ZenroDor.GarbetiaFrm {
	public class LogoFrm : Form {

		#region ! Fields !

		/// <summary>
		/// Font for the form and the header. Shown takes it from MainFrm.setUIFont,
		/// ApplyScaleFactor may replace it by ref, and SetControlFont never disposes it.
		/// </summary>
		private Font cMainFont;
		/// <summary>
		/// Set in Shown from CurrentAutoScaleDimensions.Width, and compared in WndProc with the DPI
		/// that comes with WM_DPICHANGED.
		/// </summary>
		private float FormVirtualWidth;
		/// <summary>
		/// The form's actual DPI: first from GetFormDpi, then from the low word of each
		/// WM_DPICHANGED.
		/// </summary>
		private float FormRealWidth;
		/// <summary>
		/// True between ResizeBegin and ResizeEnd; while it is set, WndProc saves the size and
		/// postpones ResizeTheme.
		/// </summary>
		private bool checkResize;
		/// <summary>
		/// A pending rescale that WndProc sets during a drag and Move consumes.
		/// </summary>
		private bool runResizeTheme;
		/// <summary>
		/// Size saved when a DPI change arrives mid-drag; ResizeTheme restores it times dpiScale,
		/// and zero in either field means nothing is saved.
		/// </summary>
		private int VirtualWidth;
		private int VirtualHeight;
		private MainFrm mainFrm;
		/// <summary>
		/// Channel multiplier copied from the owner, used by SetInActiveColor when the form loses
		/// focus.
		/// </summary>
		private double inActiveValue;
		private GarbetiaGroupBox[] groupBox;
		/// <summary>
		/// DPI divided by 96, e.g. 144 DPI gives 1.5 and a header height of 22 * 1.5 = 33.
		/// </summary>
		private float cFormScale = 1f;
		/// <summary>
		/// Multiplied by dpiScale on every InitInnerFrmTheme call, so successive changes build on
		/// each other: 8 at dpiScale 1.5 becomes 12.
		/// </summary>
		private float closeFontSize = 8f;
		/// <summary>
		/// Written by ApplyScaleFactor and used for Form.Scale, the restored size and the close
		/// button font.
		/// </summary>
		private float dpiScale = 1f;
		/// <summary>
		/// Designer defaults; the constructor replaces all three with the owner's skin colors.
		/// </summary>
		private Color skinColorBack = Color.FromArgb( 59, 61, 76 );
		private Color skinColorFont = Color.FromArgb( 195, 198, 214 );
		private Color skinColorBorder = Color.FromArgb( 28, 30, 35 );

		#endregion

		#region ! Initialize !

		/// <summary>
		/// Frm must be assigned before SetTheme, which reads every color from it.
		/// </summary>
		public LogoFrm( MainFrm frm ) {
			InitializeComponent();
			SetLanguage();

			Frm = frm;
			InActiveValue = frm.InActiveValue;
			SkinColorBack = frm.SkinColorBack;
			SkinColorFont = frm.SkinColorFont;
			SkinColorBorder = frm.SkinColorBorder;

			SetTheme();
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

		/// <summary>
		/// Clears the 0x10000 bit from the style the base class builds and keeps all other bits.
		/// </summary>
		protected override CreateParams CreateParams {
			get {
				CreateParams cp = base.CreateParams;
				cp.Style &= ~0x10000;
				return cp;
			}
		}

		/// <summary>
		/// The text box and the numeric boxes swap between two owner colors by dark mode, and the
		/// numeric hover color takes the opposite one of the pair.
		/// </summary>
		private void SetTheme() {
			logopanel.BackColor = Frm.dkPMBackColor;
			logopanel.ForeColor = Frm.dkMainForeColor;

			logopathbutton.DarkTheme = defbutton.DarkTheme = okbutton.DarkTheme = cancelbutton.DarkTheme = Frm.GetDarkMode;

			logopathtextBox.BackColor = ( !Frm.GetDarkMode ) ? Frm.dkBackColor : Frm.dkPMBackColor;
			logopathtextBox.ForeColor = Frm.dkForeColor;

			FlatNumericUpDown[] numericUpDown = new FlatNumericUpDown[] {
				logoxUpDown, logoyUpDown, logowUpDown, logohUpDown, logosUpDown, logoeUpDown,
				logosdUpDown, logoedUpDown
			};

			foreach( FlatNumericUpDown num in numericUpDown ) {
				num.BackColor = ( Frm.GetDarkMode ) ? Frm.dkPMBackColor : Frm.dkBackColor;
				num.ForeColor = Frm.dkForeColor;
				num.ArrowColor = Frm.dkMainForeColor;
				num.BorderColor = Frm.dkBorderColor;
				num.HoverColor = ( Frm.GetDarkMode ) ? Frm.dkBackColor : Frm.dkPMBackColor;
			}

			groupBox = new GarbetiaGroupBox[] {
				aligngroupBox, xygroupBox, scalegroupBox, fadegroupBox
			};

			foreach( GarbetiaGroupBox sgb in groupBox ) {
				sgb.BackColor = Frm.dkPMBackColor;
				sgb.ForeColor = Frm.dkMainForeColor;
				sgb.BorderColor = Frm.dkBorderColor;
			}
		}

		/// <summary>
		/// Replaces the designer's default texts with strings from the Garbetia resource class; the
		/// controls must already exist.
		/// </summary>
		private void SetLanguage() {
			GarbetiaTheme.Text = Garbetia.logofrm_GarbetiaTheme;

			logocheckBox.Text = Garbetia.logofrm_logocheckBox;
			filepathlabel.Text = Garbetia.logofrm_filepathlabel;
			logopathbutton.Text = Garbetia.logofrm_logopathbutton;

			aligngroupBox.Text = Garbetia.logofrm_aligngroupBox;
			xygroupBox.Text = Garbetia.logofrm_xygroupBox;
			xlabel.Text = Garbetia.logofrm_xlabel;
			ylabel.Text = Garbetia.logofrm_ylabel;
			logoltradioButton.Text = Garbetia.logofrm_logoltradioButton;
			logortradioButton.Text = Garbetia.logofrm_logortradioButton;
			logolbradioButton.Text = Garbetia.logofrm_logolbradioButton;
			logorbradioButton.Text = Garbetia.logofrm_logorbradioButton;

			fadegroupBox.Text = Garbetia.logofrm_fadegroupBox;
			logoscheckBox.Text = Garbetia.logofrm_logoscheckBox;
			logoslabel.Text = Garbetia.logofrm_logoslabel;
			logoecheckBox.Text = Garbetia.logofrm_logoecheckBox;
			logoelabel.Text = Garbetia.logofrm_logoelabel;

			logoilabel.Text = Garbetia.logofrm_logoilabel;

			defbutton.Text = Garbetia.logofrm_defbutton;
			okbutton.Text = Garbetia.logofrm_okbutton;
			cancelbutton.Text = Garbetia.logofrm_cancelbutton;

			scalegroupBox.Text = Garbetia.logofrm_scalegroupBox;
			wlabel.Text = Garbetia.logofrm_wlabel;
			hlabel.Text = Garbetia.logofrm_hlabel;
		}

		/// <summary>
		/// Skin colors reach the header and close button only when Frm.skinchange is set; otherwise
		/// the designer colors stay.
		/// </summary>
		private void LogoFrm_Load( object sender, EventArgs e ) {
			if( Frm.skinchange ) {
				GarbetiaTheme.GradientStart = Frm.SkinColorBack;
				GarbetiaTheme.HighlightColor = Frm.SkinColorBack;
				GarbetiaTheme.GradientEnd = Frm.SkinColorBack;
				GarbetiaTheme.BorderColor = Frm.SkinColorBorder;
				GarbetiaTheme.TextColor = Frm.SkinColorFont;

				closeButton.HoverColor = DisplayHelper.GetHoverColor( Frm.SkinColorBack );
				closeButton.NormalColor = Frm.SkinColorBack;
				closeButton.GradientBottomColor = Frm.SkinColorBack;
				closeButton.HighlightColor = Frm.SkinColorBack;
				closeButton.TextColor = Frm.SkinColorFont;
				closeButton.NormalBorderColor = Frm.SkinColorBack;
				closeButton.HoverBorderColor = Frm.SkinColorBack;
			}

			logocheckBox.Checked = Frm.logochk;
			logopathtextBox.Text = Frm.logopath;

			logoxUpDown.Text = Frm.logox;
			logoyUpDown.Text = Frm.logoy;

			logowUpDown.Text = Frm.logow;
			logohUpDown.Text = Frm.LogoHeight;

			// Alignment codes "7", "9", "1" and "3" select the four corner radio buttons; any
			// other value, including null, falls back to logoltradioButton.
			if( Frm.logoalign == "7" )
				logoltradioButton.Checked = true;
			else if( Frm.logoalign == "9" )
				logortradioButton.Checked = true;
			else if( Frm.logoalign == "1" )
				logolbradioButton.Checked = true;
			else if( Frm.logoalign == "3" )
				logorbradioButton.Checked = true;
			else
				logoltradioButton.Checked = true;

			logosUpDown.Text = Frm.logos;
			logosdUpDown.Text = Frm.logosd;
			logoeUpDown.Text = Frm.logoe;
			logoedUpDown.Text = Frm.logoed;

			logoscheckBox.Checked = Frm.logoschk;
			logoecheckBox.Checked = Frm.logoechk;
		}

		/// <summary>
		/// logoinnerpanel starts disabled in the designer, so the settings stay greyed until the
		/// box is checked, by the user or by Load.
		/// </summary>
		private void logocheckBox_CheckedChanged( object sender, EventArgs e ) {
			if( logocheckBox.Checked )
				logoinnerpanel.Enabled = true;
			else
				logoinnerpanel.Enabled = false;
		}

		/// <summary>
		/// Enables the first fade row, whose controls the designer creates disabled.
		/// </summary>
		private void logoscheckBox_CheckedChanged( object sender, EventArgs e ) {
			if( logoscheckBox.Checked ) {
				logosUpDown.Enabled = true;
				logoslabel.Enabled = true;
				logosdUpDown.Enabled = true;
			}
			else {
				logosUpDown.Enabled = false;
				logoslabel.Enabled = false;
				logosdUpDown.Enabled = false;
			}
		}

		/// <summary>
		/// Same toggle for the second fade row.
		/// </summary>
		private void logoecheckBox_CheckedChanged( object sender, EventArgs e ) {
			if( logoecheckBox.Checked ) {
				logoeUpDown.Enabled = true;
				logoelabel.Enabled = true;
				logoedUpDown.Enabled = true;
			}
			else {
				logoeUpDown.Enabled = false;
				logoelabel.Enabled = false;
				logoedUpDown.Enabled = false;
			}
		}

		private void cancelbutton_Click( object sender, EventArgs e ) {
			Close();
		}

		private void logopathButton_Click( object sender, EventArgs e ) {
			// Cleared first, so a cancelled dialog returns an empty name and the text box keeps
			// its path.
			openFileDialog1.FileName = "";
			openFileDialog1.Filter = Garbetia.logo_imagefile + "|*.png;*.jpg;*.jpeg;*.gif";
			DialogResult result = openFileDialog1.ShowDialog();

			if( openFileDialog1.FileName != "" )
				logopathtextBox.Text = openFileDialog1.FileName;
		}

		/// <summary>
		/// Resets only the controls; nothing reaches Frm until OK is pressed.
		/// </summary>
		private void defbutton_Click( object sender, EventArgs e ) {
			logocheckBox.Checked = false;
			logopathtextBox.Text = "";
			logoltradioButton.Checked = true;
			logoxUpDown.Text = "5";
			logoyUpDown.Text = "5";
			logowUpDown.Text = "0";
			logohUpDown.Text = "0";
			logosUpDown.Text = "1";
			logosdUpDown.Text = "1";
			logoeUpDown.Text = "9";
			logoedUpDown.Text = "1";
			logoscheckBox.Checked = true;
			logoecheckBox.Checked = true;
		}

		private void okbutton_Click( object sender, EventArgs e ) {
			// A path containing '%' shows an error and returns with the form still open, before
			// any field of Frm is written.
			if( logopathtextBox.Text.IndexOf( "%" ) > -1 ) {
				DialogResult result = MessageBox.Show( Garbetia.logo_patherr, Garbetia.logo_err, MessageBoxButtons.OK, MessageBoxIcon.Error );
				return;
			}

			Frm.logochk = logocheckBox.Checked;
			Frm.logopath = logopathtextBox.Text;

			Frm.logox = logoxUpDown.Value.ToString();
			Frm.logoy = logoyUpDown.Value.ToString();

			Frm.logow = logowUpDown.Value.ToString();
			Frm.LogoHeight = logohUpDown.Value.ToString();

			// If no radio button is checked, Frm.logoalign keeps its previous value.
			if( logoltradioButton.Checked )
				Frm.logoalign = "7";
			else if( logortradioButton.Checked )
				Frm.logoalign = "9";
			else if( logolbradioButton.Checked )
				Frm.logoalign = "1";
			else if( logorbradioButton.Checked )
				Frm.logoalign = "3";

			Frm.logos = logosUpDown.Value.ToString();
			Frm.logosd = logosdUpDown.Value.ToString();
			Frm.logoe = logoeUpDown.Value.ToString();
			Frm.logoed = logoedUpDown.Value.ToString();

			Frm.logoschk = logoscheckBox.Checked;
			Frm.logoechk = logoecheckBox.Checked;

			Close();
		}

		private void closeButton_Click( object sender, EventArgs e ) {
			Close();
		}

		/// <summary>
		/// GarbetiaTheme.Font must be set first, because each button's own Font copy is built from
		/// it.
		/// </summary>
		private void ResetFontStyle() {
			// The header font is assigned first because every copy below is built from it.
			this.Font
				= GarbetiaTheme.Font
				= cMainFont;

			// The panel's copy takes name and size only, so it gets the regular style, while the
			// buttons below also copy the style.
			SetControlFont( logopanel,
				new Font( GarbetiaTheme.Font.Name, GarbetiaTheme.Font.Size ) );

			GarbetiaTheme.Invalidate();

			SetControlFont( logopathbutton,
				new Font( GarbetiaTheme.Font.Name, GarbetiaTheme.Font.Size, GarbetiaTheme.Font.Style ) );

			SetControlFont( defbutton, new Font( GarbetiaTheme.Font.Name, GarbetiaTheme.Font.Size, GarbetiaTheme.Font.Style ) );
			SetControlFont( okbutton, new Font( GarbetiaTheme.Font.Name, GarbetiaTheme.Font.Size, GarbetiaTheme.Font.Style ) );
			SetControlFont( cancelbutton, new Font( GarbetiaTheme.Font.Name, GarbetiaTheme.Font.Size, GarbetiaTheme.Font.Style ) );

			logopathbutton.Invalidate();

			defbutton.Invalidate();
			okbutton.Invalidate();
			cancelbutton.Invalidate();
		}

		/// <summary>
		/// The old font is disposed only when nothing else here can still hold it: not the new
		/// font, not the form font, not cMainFont, not either MainFrm shared font, and not the
		/// parent's font.
		/// </summary>
		private void SetControlFont( Control ctl, Font font ) {
			Font old = ctl.Font;
			ctl.Font = font;
			if( old != null && old != font && old != this.Font && old != cMainFont
				&& old != MainFrm.usingUIFont && old != MainFrm.setUIFont
				&& ( ctl.Parent == null || old != ctl.Parent.Font ) )
				old.Dispose();
		}

		/// <summary>
		/// When the header's three gradient colors are equal (one flat color, as Load sets for
		/// skins), every skin channel is scaled by alpha; with InActiveValue 0.8 the back
		/// (59,61,76) becomes (47,48,60) by truncation. Otherwise only the text changes: DimGray
		/// when active, a gray of 255 * InActiveValue when inactive, e.g. 204. A channel outside 0
		/// to 255 makes FromArgb throw, the catch swallows it, and the colors stay as they were.
		/// </summary>
		private void SetInActiveColor( bool allow ) {
			if( GarbetiaTheme.GradientStart == GarbetiaTheme.HighlightColor
				&& GarbetiaTheme.HighlightColor == GarbetiaTheme.GradientEnd ) {
				try {
					double alpha = 1;

					if( allow ) alpha = InActiveValue;

					Color back = Color.FromArgb( SkinColorBack.A,
												(int)( SkinColorBack.R * alpha ),
												(int)( SkinColorBack.G * alpha ),
												(int)( SkinColorBack.B * alpha ) );

					Color border = Color.FromArgb( SkinColorBorder.A,
													(int)( SkinColorBorder.R * alpha ),
													(int)( SkinColorBorder.G * alpha ),
													(int)( SkinColorBorder.B * alpha ) );

					Color fore = Color.FromArgb( SkinColorFont.A,
												(int)( SkinColorFont.R * alpha ),
												(int)( SkinColorFont.G * alpha ),
												(int)( SkinColorFont.B * alpha ) );

					GarbetiaTheme.GradientStart = back;
					GarbetiaTheme.HighlightColor = back;
					GarbetiaTheme.GradientEnd = back;
					GarbetiaTheme.BorderColor = border;
					GarbetiaTheme.TextColor = fore;

					closeButton.HoverColor = DisplayHelper.GetHoverColor( back );
					closeButton.NormalColor = back;
					closeButton.GradientBottomColor = back;
					closeButton.HighlightColor = back;
					closeButton.TextColor = fore;
					closeButton.NormalBorderColor = back;
					closeButton.HoverBorderColor = back;

					GarbetiaTheme.Invalidate();
					closeButton.Invalidate();
				}
				catch { }
			}
			else {
				try {
					Color fore = Color.DimGray;

					if( allow ) fore = Color.FromArgb( 255,
													(int)( 255 * InActiveValue ),
													(int)( 255 * InActiveValue ),
													(int)( 255 * InActiveValue ) );
					GarbetiaTheme.TextColor = fore;
					closeButton.TextColor = fore;

					GarbetiaTheme.Invalidate();
					closeButton.Invalidate();
				}
				catch { }
			}
		}

		private void LogoFrm_Activated( object sender, EventArgs e ) {
			SetInActiveColor( false );
		}

		private void LogoFrm_Deactivate( object sender, EventArgs e ) {
			SetInActiveColor( true );
		}

		/// <summary>
		/// KeyPreview is on, so Escape reaches here even when a child control has focus.
		/// </summary>
		private void LogoFrm_KeyDown( object sender, KeyEventArgs e ) {
			if( e.KeyCode == Keys.Escape )
				cancelbutton_Click( null, null );
		}

		#endregion

		#region ! ResizeTheme !

		/// <summary>
		/// cMainFont and cFormScale must be set before ResizeTheme reads them.
		/// </summary>
		private void LogoFrm_Shown( object sender, EventArgs e ) {
			FormVirtualWidth = this.CurrentAutoScaleDimensions.Width;	// 폼의 폭 96 DPI 가정치
			FormRealWidth = WindowDpiHelper.GetFormDpi( this ); // 폼의 폭 DPI

			cFormScale = FormRealWidth / 96.0f;	// 폼 비율

			cMainFont = MainFrm.setUIFont;

			ResizeTheme();

			try {
				// Centers on the owner, e.g. owner width 1000 and form 580 give sx = 210; the
				// designer's Opacity of 0 keeps the form invisible until FadeIn after placement.
				int sx = ( Owner.Width - this.Width ) / 2;
				int sy = ( Owner.Height - this.Height ) / 2;
				Location = new Point( Owner.Left + sx, Owner.Top + sy );
			}
			catch {
				Location = new Point( Owner.Left, Owner.Top );
			}

			WindowDpiHelper.KeepFormOnScreen( this );
			DisplayHelper.FadeIn( this );
		}

		/// <summary>
		/// Runs only on Windows 8.1 or later. A new DPI that differs from FormVirtualWidth rescales
		/// at once, or during a user drag saves the size and sets runResizeTheme; a DPI that
		/// matches again cancels any pending rescale.
		/// </summary>
		protected override void WndProc( ref Message m ) {
			base.WndProc( ref m );
			if( !WindowDpiHelper.IsWindows8Point1OrGreater() ) return;

			if( m.Msg == 0x0000002E0 ) { // WM_DPICHANGED
				short apiDpi = WindowDpiHelper.GetLowWord( m.WParam.ToInt32() );

				FormRealWidth = apiDpi; // 폼의 폭 DPI

				if( FormVirtualWidth != apiDpi ) {
					if( checkResize ) {
						VirtualWidth = this.Width;
						VirtualHeight = this.Height;
						runResizeTheme = true;
					}
					else
						ResizeTheme();
				}
				else if( runResizeTheme ) {
					runResizeTheme = false;
					VirtualWidth = VirtualHeight = 0;
				}
			}
		}

		/// <summary>
		/// Order matters: the scale values are updated by ref first, header height and fonts
		/// follow, then Scale resizes the form and children, then any saved size is restored. Any
		/// exception stops the remaining steps silently.
		/// </summary>
		private void ResizeTheme() {
			try {
				WindowDpiHelper.ApplyScaleFactor( ref cFormScale, ref cMainFont,
					ref FormVirtualWidth, ref FormRealWidth, ref dpiScale );
				// 폼 크기 재조정으로 리사이징 보조하기
				GarbetiaTheme.HeaderHeight = DisplayHelper.RoundToInt( 22 * cFormScale );
				GarbetiaTheme.TextTop = MainFrm.SkinTitleBarTopPadding;
				ResetFontStyle();

				this.Scale( new SizeF( dpiScale, dpiScale ) );

				if( VirtualWidth > 0 && VirtualHeight > 0 ) {
					this.Size = new Size( DisplayHelper.RoundToInt( VirtualWidth * dpiScale ),
									DisplayHelper.RoundToInt( VirtualHeight * dpiScale ) );
					VirtualWidth = VirtualHeight = 0;
				}

				InitInnerFrmTheme();
			}
			catch { }
		}

		/// <summary>
		/// The old close button font is disposed only after the new one is assigned. The button
		/// sits right-aligned with a margin of 3 * cFormScale, e.g. width 1160, button 50 and scale
		/// 2 give x = 1104, and its bottom lines up with the header's bottom edge.
		/// </summary>
		private void InitInnerFrmTheme() {
			// 닫기 버튼의 폰트 사이즈 재조정하기
			closeFontSize *= dpiScale;
			Font oldCloseButtonFont = closeButton.Font;
			closeButton.Font = new Font( "Verdana", closeFontSize );
			oldCloseButtonFont.Dispose();
			closeButton.Invalidate();

			// 닫기 버튼 우측 상단에 다시 출력하기
			try {
				closeButton.Location = new Point( ( this.Width - closeButton.Width ) // 폼 오른쪽 영역에 맞춤, 우측 여백 3
														- DisplayHelper.RoundToInt( 3 * cFormScale ),
					GarbetiaTheme.HeaderHeight - closeButton.Height ); // 테마 바 크기에 맞춤
			}
			catch {
				closeButton.Location
					= new Point( this.Width - closeButton.Width - 3, GarbetiaTheme.HeaderHeight - closeButton.Height );
			}

			// The group boxes receive the scale factor in DEFAULT_UI_DPI, which the designer sets
			// to 1.
			aligngroupBox.DEFAULT_UI_DPI
				= scalegroupBox.DEFAULT_UI_DPI
				= fadegroupBox.DEFAULT_UI_DPI
				= xygroupBox.DEFAULT_UI_DPI
				= cFormScale;
		}

		/// <summary>
		/// ResizeBegin and ResizeEnd bracket a user drag or resize; WndProc checks the flag.
		/// </summary>
		private void LogoFrm_ResizeBegin( object sender, EventArgs e ) {
			checkResize = true;
		}

		private void LogoFrm_ResizeEnd( object sender, EventArgs e ) {
			checkResize = false;
		}

		/// <summary>
		/// A pending rescale runs when the helper reports a ratio-keeping resize, or when both
		/// width and height differ from the saved size.
		/// </summary>
		private void LogoFrm_Move( object sender, EventArgs e ) {
			if( runResizeTheme ) {
				// DPI 값이 변하면서 폼의 크기가 변한 경우는 크기 변경으로 처리하다.
				if( WindowDpiHelper.TryResizeKeepingRatio( this, FormVirtualWidth, FormRealWidth )
					|| ( Width != VirtualWidth && Height != VirtualHeight ) ) {
					runResizeTheme = false;
					ResizeTheme();
				}
			}
		}

		#endregion

		#region ! FormDispose !

		/// <summary>
		/// Disposes only the components container; the base class disposes the child controls.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if( components != null ) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion

		#region ! Designer !

		/// <summary>
		/// InitializeComponent never assigns this field, so Dispose checks it for null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private TextBox logopathtextBox;
		private CheckBox logocheckBox;
		private Label filepathlabel;
		private Panel logopanel;
		private GarbetiaGroupBox xygroupBox;
		private Label ylabel;
		private Label xlabel;
		private GarbetiaGroupBox aligngroupBox;
		private RadioButton logorbradioButton;
		private RadioButton logolbradioButton;
		private RadioButton logortradioButton;
		private RadioButton logoltradioButton;
		private Panel logoinnerpanel;
		private OpenFileDialog openFileDialog1;
		private GarbetiaGroupBox fadegroupBox;
		private Label logoelabel;
		private Label logoslabel;
		private CheckBox logoscheckBox;
		private CheckBox logoecheckBox;
		private FlatNumericUpDown logoedUpDown;
		private FlatNumericUpDown logosdUpDown;
		private FlatNumericUpDown logoeUpDown;
		private FlatNumericUpDown logosUpDown;
		private FlatNumericUpDown logoyUpDown;
		private FlatNumericUpDown logoxUpDown;
		private Label logoilabel;
		private WindowHeader GarbetiaTheme;
		private ImageButton closeButton;
		private ImageButton logopathbutton;
		private ImageButton defbutton;
		private ImageButton okbutton;
		private ImageButton cancelbutton;
		private GarbetiaGroupBox scalegroupBox;
		private FlatNumericUpDown logohUpDown;
		private FlatNumericUpDown logowUpDown;
		private Label hlabel;
		private Label wlabel;

		/// <summary>
		/// Builds a borderless form with a WindowHeader filling it, which acts as the title bar. In
		/// each decimal int array the fourth element holds the scale (65536 is 1 and 131072 is 2
		/// decimal places), so the fade times step by 0.1, the durations have a minimum and step of
		/// 0.01, and the maximum is 99999.
		/// </summary>
		private void InitializeComponent() {
			this.logopanel = new Panel();
			this.cancelbutton = new ImageButton();
			this.okbutton = new ImageButton();
			this.defbutton = new ImageButton();
			this.logoinnerpanel = new Panel();
			this.fadegroupBox = new GarbetiaGroupBox();
			this.logoscheckBox = new CheckBox();
			this.logoecheckBox = new CheckBox();
			this.logoedUpDown = new FlatNumericUpDown();
			this.logosdUpDown = new FlatNumericUpDown();
			this.logoeUpDown = new FlatNumericUpDown();
			this.logosUpDown = new FlatNumericUpDown();
			this.logoelabel = new Label();
			this.logoslabel = new Label();
			this.scalegroupBox = new GarbetiaGroupBox();
			this.logohUpDown = new FlatNumericUpDown();
			this.logowUpDown = new FlatNumericUpDown();
			this.hlabel = new Label();
			this.wlabel = new Label();
			this.logopathbutton = new ImageButton();
			this.logoilabel = new Label();
			this.xygroupBox = new GarbetiaGroupBox();
			this.logoyUpDown = new FlatNumericUpDown();
			this.logoxUpDown = new FlatNumericUpDown();
			this.ylabel = new Label();
			this.xlabel = new Label();
			this.aligngroupBox = new GarbetiaGroupBox();
			this.logorbradioButton = new RadioButton();
			this.logolbradioButton = new RadioButton();
			this.logortradioButton = new RadioButton();
			this.logoltradioButton = new RadioButton();
			this.logopathtextBox = new TextBox();
			this.filepathlabel = new Label();
			this.logocheckBox = new CheckBox();
			this.openFileDialog1 = new OpenFileDialog();
			this.closeButton = new ImageButton();
			this.GarbetiaTheme = new WindowHeader();
			this.logopanel.SuspendLayout();
			this.logoinnerpanel.SuspendLayout();
			this.fadegroupBox.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.logoedUpDown ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.logosdUpDown ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.logoeUpDown ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.logosUpDown ) ).BeginInit();
			this.scalegroupBox.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.logohUpDown ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.logowUpDown ) ).BeginInit();
			this.xygroupBox.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.logoyUpDown ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.logoxUpDown ) ).BeginInit();
			this.aligngroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// logopanel
			// 
			this.logopanel.Anchor = ( (AnchorStyles)( ( ( ( AnchorStyles.Top | AnchorStyles.Bottom )
				| AnchorStyles.Left )
				| AnchorStyles.Right ) ) );
			this.logopanel.Controls.Add( this.cancelbutton );
			this.logopanel.Controls.Add( this.okbutton );
			this.logopanel.Controls.Add( this.defbutton );
			this.logopanel.Controls.Add( this.logoinnerpanel );
			this.logopanel.Controls.Add( this.logocheckBox );
			this.logopanel.Location = new Point( 4, 22 );
			this.logopanel.Name = "logopanel";
			this.logopanel.Size = new Size( 572, 444 );
			this.logopanel.TabIndex = 0;
			// 
			// cancelbutton
			// 
			this.cancelbutton.HoverColor = Color.White;
			this.cancelbutton.NormalColor = Color.FromArgb( 248, 248, 248 );
			this.cancelbutton.GradientBottomColor = Color.White;
			this.cancelbutton.HighlightColor = Color.FromArgb( 224, 224, 224 );
			this.cancelbutton.TextColor = Color.DimGray;
			this.cancelbutton.NormalBorderColor = Color.FromArgb( 224, 224, 224 );
			this.cancelbutton.HoverBorderColor = Color.White;
			this.cancelbutton.ButtonImage = null;
			this.cancelbutton.DarkTheme = false;
			this.cancelbutton.Location = new Point( 454, 402 );
			this.cancelbutton.Name = "cancelbutton";
			this.cancelbutton.Size = new Size( 110, 32 );
			this.cancelbutton.TabIndex = 2;
			this.cancelbutton.TabStop = false;
			this.cancelbutton.Text = "취소";
			this.cancelbutton.Click += new EventHandler( this.cancelbutton_Click );
			// 
			// okbutton
			// 
			this.okbutton.HoverColor = Color.White;
			this.okbutton.NormalColor = Color.FromArgb( 248, 248, 248 );
			this.okbutton.GradientBottomColor = Color.White;
			this.okbutton.HighlightColor = Color.FromArgb( 224, 224, 224 );
			this.okbutton.TextColor = Color.DimGray;
			this.okbutton.NormalBorderColor = Color.FromArgb( 224, 224, 224 );
			this.okbutton.HoverBorderColor = Color.White;
			this.okbutton.ButtonImage = null;
			this.okbutton.DarkTheme = false;
			this.okbutton.Location = new Point( 338, 402 );
			this.okbutton.Name = "okbutton";
			this.okbutton.Size = new Size( 110, 32 );
			this.okbutton.TabIndex = 2;
			this.okbutton.TabStop = false;
			this.okbutton.Text = "확인";
			this.okbutton.Click += new EventHandler( this.okbutton_Click );
			// 
			// defbutton
			// 
			this.defbutton.HoverColor = Color.White;
			this.defbutton.NormalColor = Color.FromArgb( 248, 248, 248 );
			this.defbutton.GradientBottomColor = Color.White;
			this.defbutton.HighlightColor = Color.FromArgb( 224, 224, 224 );
			this.defbutton.TextColor = Color.DimGray;
			this.defbutton.NormalBorderColor = Color.FromArgb( 224, 224, 224 );
			this.defbutton.HoverBorderColor = Color.White;
			this.defbutton.ButtonImage = null;
			this.defbutton.DarkTheme = false;
			this.defbutton.Location = new Point( 10, 402 );
			this.defbutton.Name = "defbutton";
			this.defbutton.Size = new Size( 110, 32 );
			this.defbutton.TabIndex = 2;
			this.defbutton.TabStop = false;
			this.defbutton.Text = "기본값";
			this.defbutton.Click += new EventHandler( this.defbutton_Click );
			// 
			// logoinnerpanel
			// 
			this.logoinnerpanel.Controls.Add( this.fadegroupBox );
			this.logoinnerpanel.Controls.Add( this.scalegroupBox );
			this.logoinnerpanel.Controls.Add( this.logopathbutton );
			this.logoinnerpanel.Controls.Add( this.logoilabel );
			this.logoinnerpanel.Controls.Add( this.xygroupBox );
			this.logoinnerpanel.Controls.Add( this.aligngroupBox );
			this.logoinnerpanel.Controls.Add( this.logopathtextBox );
			this.logoinnerpanel.Controls.Add( this.filepathlabel );
			this.logoinnerpanel.Enabled = false;
			this.logoinnerpanel.Location = new Point( 0, 30 );
			this.logoinnerpanel.Name = "logoinnerpanel";
			this.logoinnerpanel.Size = new Size( 572, 368 );
			this.logoinnerpanel.TabIndex = 1;
			// 
			// fadegroupBox
			// 
			this.fadegroupBox.BorderColor = Color.FromArgb( 224, 224, 224 );
			this.fadegroupBox.Controls.Add( this.logoscheckBox );
			this.fadegroupBox.Controls.Add( this.logoecheckBox );
			this.fadegroupBox.Controls.Add( this.logoedUpDown );
			this.fadegroupBox.Controls.Add( this.logosdUpDown );
			this.fadegroupBox.Controls.Add( this.logoeUpDown );
			this.fadegroupBox.Controls.Add( this.logosUpDown );
			this.fadegroupBox.Controls.Add( this.logoelabel );
			this.fadegroupBox.Controls.Add( this.logoslabel );
			this.fadegroupBox.DEFAULT_UI_DPI = 1F;
			this.fadegroupBox.Location = new Point( 10, 172 );
			this.fadegroupBox.Name = "fadegroupBox";
			this.fadegroupBox.Size = new Size( 554, 105 );
			this.fadegroupBox.TabIndex = 3;
			this.fadegroupBox.TabStop = false;
			this.fadegroupBox.Text = "페이드인, 아웃 및 로고 출력 시간 설정(초)";
			// 
			// logoscheckBox
			// 
			this.logoscheckBox.Location = new Point( 13, 29 );
			this.logoscheckBox.Name = "logoscheckBox";
			this.logoscheckBox.Size = new Size( 150, 25 );
			this.logoscheckBox.TabIndex = 0;
			this.logoscheckBox.Text = "시작시간";
			this.logoscheckBox.TextAlign = ContentAlignment.MiddleRight;
			this.logoscheckBox.UseVisualStyleBackColor = true;
			this.logoscheckBox.CheckedChanged += new EventHandler( this.logoscheckBox_CheckedChanged );
			// 
			// logoecheckBox
			// 
			this.logoecheckBox.Location = new Point( 13, 63 );
			this.logoecheckBox.Name = "logoecheckBox";
			this.logoecheckBox.Size = new Size( 150, 25 );
			this.logoecheckBox.TabIndex = 3;
			this.logoecheckBox.Text = "종료시간";
			this.logoecheckBox.TextAlign = ContentAlignment.MiddleRight;
			this.logoecheckBox.UseVisualStyleBackColor = true;
			this.logoecheckBox.CheckedChanged += new EventHandler( this.logoecheckBox_CheckedChanged );
			// 
			// logoedUpDown
			// 
			this.logoedUpDown.ArrowColor = Color.DimGray;
			this.logoedUpDown.BorderColor = Color.FromArgb( 224, 224, 224 );
			this.logoedUpDown.BorderStyle = BorderStyle.FixedSingle;
			this.logoedUpDown.HoverColor = Color.FromArgb( 248, 248, 248 );
			this.logoedUpDown.DecimalPlaces = 2;
			this.logoedUpDown.Enabled = false;
			this.logoedUpDown.Increment = new decimal( new int[] { 1, 0, 0, 131072 } );
			this.logoedUpDown.Location = new Point( 437, 64 );
			this.logoedUpDown.Maximum = new decimal( new int[] { 99999, 0, 0, 0 } );
			this.logoedUpDown.Minimum = new decimal( new int[] { 1, 0, 0, 131072 } );
			this.logoedUpDown.Name = "logoedUpDown";
			this.logoedUpDown.Size = new Size( 90, 21 );
			this.logoedUpDown.TabIndex = 5;
			this.logoedUpDown.Value = new decimal( new int[] { 1, 0, 0, 131072 } );
			// 
			// logosdUpDown
			// 
			this.logosdUpDown.ArrowColor = Color.DimGray;
			this.logosdUpDown.BorderColor = Color.FromArgb( 224, 224, 224 );
			this.logosdUpDown.BorderStyle = BorderStyle.FixedSingle;
			this.logosdUpDown.HoverColor = Color.FromArgb( 248, 248, 248 );
			this.logosdUpDown.DecimalPlaces = 2;
			this.logosdUpDown.Enabled = false;
			this.logosdUpDown.Increment = new decimal( new int[] { 1, 0, 0, 131072 } );
			this.logosdUpDown.Location = new Point( 437, 30 );
			this.logosdUpDown.Maximum = new decimal( new int[] { 99999, 0, 0, 0 } );
			this.logosdUpDown.Minimum = new decimal( new int[] { 1, 0, 0, 131072 } );
			this.logosdUpDown.Name = "logosdUpDown";
			this.logosdUpDown.Size = new Size( 90, 21 );
			this.logosdUpDown.TabIndex = 2;
			this.logosdUpDown.Value = new decimal( new int[] { 1, 0, 0, 131072 } );
			// 
			// logoeUpDown
			// 
			this.logoeUpDown.ArrowColor = Color.DimGray;
			this.logoeUpDown.BorderColor = Color.FromArgb( 224, 224, 224 );
			this.logoeUpDown.BorderStyle = BorderStyle.FixedSingle;
			this.logoeUpDown.HoverColor = Color.FromArgb( 248, 248, 248 );
			this.logoeUpDown.DecimalPlaces = 2;
			this.logoeUpDown.Enabled = false;
			this.logoeUpDown.Increment = new decimal( new int[] { 1, 0, 0, 65536 } );
			this.logoeUpDown.Location = new Point( 172, 64 );
			this.logoeUpDown.Maximum = new decimal( new int[] { 99999, 0, 0, 0 } );
			this.logoeUpDown.Name = "logoeUpDown";
			this.logoeUpDown.Size = new Size( 90, 21 );
			this.logoeUpDown.TabIndex = 4;
			// 
			// logosUpDown
			// 
			this.logosUpDown.ArrowColor = Color.DimGray;
			this.logosUpDown.BorderColor = Color.FromArgb( 224, 224, 224 );
			this.logosUpDown.BorderStyle = BorderStyle.FixedSingle;
			this.logosUpDown.HoverColor = Color.FromArgb( 248, 248, 248 );
			this.logosUpDown.DecimalPlaces = 2;
			this.logosUpDown.Enabled = false;
			this.logosUpDown.Increment = new decimal( new int[] { 1, 0, 0, 65536 } );
			this.logosUpDown.Location = new Point( 172, 30 );
			this.logosUpDown.Maximum = new decimal( new int[] { 99999, 0, 0, 0 } );
			this.logosUpDown.Name = "logosUpDown";
			this.logosUpDown.Size = new Size( 90, 21 );
			this.logosUpDown.TabIndex = 1;
			// 
			// logoelabel
			// 
			this.logoelabel.Enabled = false;
			this.logoelabel.Location = new Point( 278, 63 );
			this.logoelabel.Name = "logoelabel";
			this.logoelabel.Size = new Size( 150, 25 );
			this.logoelabel.TabIndex = 5;
			this.logoelabel.Text = "페이드아웃";
			this.logoelabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// logoslabel
			// 
			this.logoslabel.Enabled = false;
			this.logoslabel.Location = new Point( 278, 29 );
			this.logoslabel.Name = "logoslabel";
			this.logoslabel.Size = new Size( 150, 25 );
			this.logoslabel.TabIndex = 2;
			this.logoslabel.Text = "페이드인";
			this.logoslabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// scalegroupBox
			// 
			this.scalegroupBox.BorderColor = Color.FromArgb( 224, 224, 224 );
			this.scalegroupBox.Controls.Add( this.logohUpDown );
			this.scalegroupBox.Controls.Add( this.logowUpDown );
			this.scalegroupBox.Controls.Add( this.hlabel );
			this.scalegroupBox.Controls.Add( this.wlabel );
			this.scalegroupBox.DEFAULT_UI_DPI = 1F;
			this.scalegroupBox.Location = new Point( 439, 64 );
			this.scalegroupBox.Name = "scalegroupBox";
			this.scalegroupBox.Size = new Size( 125, 90 );
			this.scalegroupBox.TabIndex = 5;
			this.scalegroupBox.TabStop = false;
			this.scalegroupBox.Text = "크기";
			// 
			// logohUpDown
			// 
			this.logohUpDown.ArrowColor = Color.DimGray;
			this.logohUpDown.BorderColor = Color.FromArgb( 224, 224, 224 );
			this.logohUpDown.BorderStyle = BorderStyle.FixedSingle;
			this.logohUpDown.HoverColor = Color.FromArgb( 248, 248, 248 );
			this.logohUpDown.Location = new Point( 52, 53 );
			this.logohUpDown.Maximum = new decimal( new int[] { 99999, 0, 0, 0 } );
			this.logohUpDown.Name = "logohUpDown";
			this.logohUpDown.Size = new Size( 65, 21 );
			this.logohUpDown.TabIndex = 1;
			// 
			// logowUpDown
			// 
			this.logowUpDown.ArrowColor = Color.DimGray;
			this.logowUpDown.BorderColor = Color.FromArgb( 224, 224, 224 );
			this.logowUpDown.BorderStyle = BorderStyle.FixedSingle;
			this.logowUpDown.HoverColor = Color.FromArgb( 248, 248, 248 );
			this.logowUpDown.Location = new Point( 52, 23 );
			this.logowUpDown.Maximum = new decimal( new int[] { 99999, 0, 0, 0 } );
			this.logowUpDown.Name = "logowUpDown";
			this.logowUpDown.Size = new Size( 65, 21 );
			this.logowUpDown.TabIndex = 0;
			// 
			// hlabel
			// 
			this.hlabel.Location = new Point( 3, 51 );
			this.hlabel.Name = "hlabel";
			this.hlabel.Size = new Size( 45, 25 );
			this.hlabel.TabIndex = 1;
			this.hlabel.Text = "세로";
			this.hlabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// wlabel
			// 
			this.wlabel.Location = new Point( 3, 21 );
			this.wlabel.Name = "wlabel";
			this.wlabel.Size = new Size( 45, 25 );
			this.wlabel.TabIndex = 0;
			this.wlabel.Text = "가로";
			this.wlabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// logopathbutton
			// 
			this.logopathbutton.HoverColor = Color.White;
			this.logopathbutton.NormalColor = Color.FromArgb( 248, 248, 248 );
			this.logopathbutton.GradientBottomColor = Color.White;
			this.logopathbutton.HighlightColor = Color.FromArgb( 224, 224, 224 );
			this.logopathbutton.TextColor = Color.DimGray;
			this.logopathbutton.NormalBorderColor = Color.FromArgb( 224, 224, 224 );
			this.logopathbutton.HoverBorderColor = Color.White;
			this.logopathbutton.ButtonImage = null;
			this.logopathbutton.DarkTheme = false;
			this.logopathbutton.Location = new Point( 514, 28 );
			this.logopathbutton.Name = "logopathbutton";
			this.logopathbutton.Size = new Size( 50, 23 );
			this.logopathbutton.TabIndex = 0;
			this.logopathbutton.TabStop = false;
			this.logopathbutton.Text = "찾기";
			this.logopathbutton.Click += new EventHandler( this.logopathButton_Click );
			// 
			// logoilabel
			// 
			this.logoilabel.ForeColor = Color.Green;
			this.logoilabel.Location = new Point( 10, 287 );
			this.logoilabel.Name = "logoilabel";
			this.logoilabel.Size = new Size( 554, 76 );
			this.logoilabel.TabIndex = 4;
			this.logoilabel.Text = "비디오 코덱이 스트림 복사(Direct Stream Copy)면 사용할 수 없습니다.\r\n로고는 미리 보기에서 적용이 안 되고 인코딩 시작을 눌러 인코딩하면 적용됩니다.\r\n크기에서 가로와 세로의 값이 0이면 원본 크기의 로고가 삽입됩니다.";
			// 
			// xygroupBox
			// 
			this.xygroupBox.BorderColor = Color.FromArgb( 224, 224, 224 );
			this.xygroupBox.Controls.Add( this.logoyUpDown );
			this.xygroupBox.Controls.Add( this.logoxUpDown );
			this.xygroupBox.Controls.Add( this.ylabel );
			this.xygroupBox.Controls.Add( this.xlabel );
			this.xygroupBox.DEFAULT_UI_DPI = 1F;
			this.xygroupBox.Location = new Point( 308, 64 );
			this.xygroupBox.Name = "xygroupBox";
			this.xygroupBox.Size = new Size( 125, 90 );
			this.xygroupBox.TabIndex = 2;
			this.xygroupBox.TabStop = false;
			this.xygroupBox.Text = "간격";
			// 
			// logoyUpDown
			// 
			this.logoyUpDown.ArrowColor = Color.DimGray;
			this.logoyUpDown.BorderColor = Color.FromArgb( 224, 224, 224 );
			this.logoyUpDown.BorderStyle = BorderStyle.FixedSingle;
			this.logoyUpDown.HoverColor = Color.FromArgb( 248, 248, 248 );
			this.logoyUpDown.Location = new Point( 52, 53 );
			this.logoyUpDown.Maximum = new decimal( new int[] { 99999, 0, 0, 0 } );
			this.logoyUpDown.Name = "logoyUpDown";
			this.logoyUpDown.Size = new Size( 65, 21 );
			this.logoyUpDown.TabIndex = 1;
			// 
			// logoxUpDown
			// 
			this.logoxUpDown.ArrowColor = Color.DimGray;
			this.logoxUpDown.BorderColor = Color.FromArgb( 224, 224, 224 );
			this.logoxUpDown.BorderStyle = BorderStyle.FixedSingle;
			this.logoxUpDown.HoverColor = Color.FromArgb( 248, 248, 248 );
			this.logoxUpDown.Location = new Point( 52, 23 );
			this.logoxUpDown.Maximum = new decimal( new int[] { 99999, 0, 0, 0 } );
			this.logoxUpDown.Name = "logoxUpDown";
			this.logoxUpDown.Size = new Size( 65, 21 );
			this.logoxUpDown.TabIndex = 0;
			// 
			// ylabel
			// 
			this.ylabel.Location = new Point( 3, 51 );
			this.ylabel.Name = "ylabel";
			this.ylabel.Size = new Size( 45, 25 );
			this.ylabel.TabIndex = 1;
			this.ylabel.Text = "Y축";
			this.ylabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// xlabel
			// 
			this.xlabel.Location = new Point( 3, 21 );
			this.xlabel.Name = "xlabel";
			this.xlabel.Size = new Size( 45, 25 );
			this.xlabel.TabIndex = 0;
			this.xlabel.Text = "X축";
			this.xlabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// aligngroupBox
			// 
			this.aligngroupBox.BorderColor = Color.FromArgb( 224, 224, 224 );
			this.aligngroupBox.Controls.Add( this.logorbradioButton );
			this.aligngroupBox.Controls.Add( this.logolbradioButton );
			this.aligngroupBox.Controls.Add( this.logortradioButton );
			this.aligngroupBox.Controls.Add( this.logoltradioButton );
			this.aligngroupBox.DEFAULT_UI_DPI = 1F;
			this.aligngroupBox.Location = new Point( 10, 64 );
			this.aligngroupBox.Name = "aligngroupBox";
			this.aligngroupBox.Size = new Size( 291, 90 );
			this.aligngroupBox.TabIndex = 1;
			this.aligngroupBox.TabStop = false;
			this.aligngroupBox.Text = "위치";
			// 
			// logorbradioButton
			// 
			this.logorbradioButton.AutoSize = true;
			this.logorbradioButton.Location = new Point( 152, 55 );
			this.logorbradioButton.Name = "logorbradioButton";
			this.logorbradioButton.Size = new Size( 71, 16 );
			this.logorbradioButton.TabIndex = 3;
			this.logorbradioButton.TabStop = true;
			this.logorbradioButton.Text = "우측하단";
			this.logorbradioButton.UseVisualStyleBackColor = true;
			// 
			// logolbradioButton
			// 
			this.logolbradioButton.AutoSize = true;
			this.logolbradioButton.Location = new Point( 13, 55 );
			this.logolbradioButton.Name = "logolbradioButton";
			this.logolbradioButton.Size = new Size( 71, 16 );
			this.logolbradioButton.TabIndex = 2;
			this.logolbradioButton.TabStop = true;
			this.logolbradioButton.Text = "좌측하단";
			this.logolbradioButton.UseVisualStyleBackColor = true;
			// 
			// logortradioButton
			// 
			this.logortradioButton.AutoSize = true;
			this.logortradioButton.Location = new Point( 152, 26 );
			this.logortradioButton.Name = "logortradioButton";
			this.logortradioButton.Size = new Size( 71, 16 );
			this.logortradioButton.TabIndex = 1;
			this.logortradioButton.TabStop = true;
			this.logortradioButton.Text = "우측상단";
			this.logortradioButton.UseVisualStyleBackColor = true;
			// 
			// logoltradioButton
			// 
			this.logoltradioButton.AutoSize = true;
			this.logoltradioButton.Location = new Point( 13, 26 );
			this.logoltradioButton.Name = "logoltradioButton";
			this.logoltradioButton.Size = new Size( 71, 16 );
			this.logoltradioButton.TabIndex = 0;
			this.logoltradioButton.TabStop = true;
			this.logoltradioButton.Text = "좌측상단";
			this.logoltradioButton.UseVisualStyleBackColor = true;
			// 
			// logopathtextBox
			// 
			this.logopathtextBox.Location = new Point( 10, 29 );
			this.logopathtextBox.Name = "logopathtextBox";
			this.logopathtextBox.Size = new Size( 500, 21 );
			this.logopathtextBox.TabIndex = 0;
			// 
			// filepathlabel
			// 
			this.filepathlabel.AutoSize = true;
			this.filepathlabel.Location = new Point( 8, 8 );
			this.filepathlabel.Name = "filepathlabel";
			this.filepathlabel.Size = new Size( 85, 12 );
			this.filepathlabel.TabIndex = 0;
			this.filepathlabel.Text = "로고 파일 위치";
			// 
			// logocheckBox
			// 
			this.logocheckBox.AutoSize = true;
			this.logocheckBox.Location = new Point( 12, 9 );
			this.logocheckBox.Name = "logocheckBox";
			this.logocheckBox.Size = new Size( 76, 16 );
			this.logocheckBox.TabIndex = 0;
			this.logocheckBox.Text = "로고 사용";
			this.logocheckBox.UseVisualStyleBackColor = true;
			this.logocheckBox.CheckedChanged += new EventHandler( this.logocheckBox_CheckedChanged );
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// closeButton
			// 
			this.closeButton.HoverColor = Color.White;
			this.closeButton.NormalColor = Color.FromArgb( 248, 248, 248 );
			this.closeButton.GradientBottomColor = Color.White;
			this.closeButton.HighlightColor = Color.FromArgb( 224, 224, 224 );
			this.closeButton.TextColor = Color.DimGray;
			this.closeButton.NormalBorderColor = Color.FromArgb( 224, 224, 224 );
			this.closeButton.HoverBorderColor = Color.White;
			this.closeButton.Font = new Font( "Verdana", 8F );
			this.closeButton.ButtonImage = null;
			this.closeButton.DarkTheme = false;
			this.closeButton.Location = new Point( 0, 0 );
			this.closeButton.Name = "closeButton";
			this.closeButton.Size = new Size( 25, 20 );
			this.closeButton.TabIndex = 28;
			this.closeButton.TabStop = false;
			this.closeButton.Text = "X";
			this.closeButton.Click += new EventHandler( this.closeButton_Click );
			// 
			// GarbetiaTheme
			// 
			this.GarbetiaTheme.IsActive = false;
			this.GarbetiaTheme.GradientStart = Color.FromArgb( 248, 248, 248 );
			this.GarbetiaTheme.HighlightColor = Color.FromArgb( 255, 255, 255 );
			this.GarbetiaTheme.GradientEnd = Color.FromArgb( 235, 235, 235 );
			this.GarbetiaTheme.BorderColor = Color.FromArgb( 215, 215, 215 );
			this.GarbetiaTheme.TextColor = Color.DimGray;
			this.GarbetiaTheme.Dock = DockStyle.Fill;
			this.GarbetiaTheme.HeaderHeight = 22;
			this.GarbetiaTheme.Location = new Point( 0, 0 );
			this.GarbetiaTheme.Name = "GarbetiaTheme";
			this.GarbetiaTheme.SideMargin = 37;
			this.GarbetiaTheme.Size = new Size( 580, 470 );
			this.GarbetiaTheme.TabIndex = 2;
			this.GarbetiaTheme.TabStop = false;
			this.GarbetiaTheme.Text = "동영상에 로고 넣기";
			this.GarbetiaTheme.TextTop = 3;
			// 
			// LogoFrm
			// 
			this.AutoScaleDimensions = new SizeF( 96F, 96F );
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.ClientSize = new Size( 580, 470 );
			this.Controls.Add( this.logopanel );
			this.Controls.Add( this.closeButton );
			this.Controls.Add( this.GarbetiaTheme );
			this.ForeColor = Color.DimGray;
			this.FormBorderStyle = FormBorderStyle.None;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LogoFrm";
			this.Opacity = 0D;
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "동영상에 로고 넣기";
			this.Activated += new EventHandler( this.LogoFrm_Activated );
			this.Deactivate += new EventHandler( this.LogoFrm_Deactivate );
			this.Load += new EventHandler( this.LogoFrm_Load );
			this.Shown += new EventHandler( this.LogoFrm_Shown );
			this.ResizeBegin += new EventHandler( this.LogoFrm_ResizeBegin );
			this.ResizeEnd += new EventHandler( this.LogoFrm_ResizeEnd );
			this.KeyDown += new KeyEventHandler( this.LogoFrm_KeyDown );
			this.Move += new EventHandler( this.LogoFrm_Move );
			this.logopanel.ResumeLayout( false );
			this.logopanel.PerformLayout();
			this.logoinnerpanel.ResumeLayout( false );
			this.logoinnerpanel.PerformLayout();
			this.fadegroupBox.ResumeLayout( false );
			( (System.ComponentModel.ISupportInitialize)( this.logoedUpDown ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.logosdUpDown ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.logoeUpDown ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.logosUpDown ) ).EndInit();
			this.scalegroupBox.ResumeLayout( false );
			( (System.ComponentModel.ISupportInitialize)( this.logohUpDown ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.logowUpDown ) ).EndInit();
			this.xygroupBox.ResumeLayout( false );
			( (System.ComponentModel.ISupportInitialize)( this.logoyUpDown ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.logoxUpDown ) ).EndInit();
			this.aligngroupBox.ResumeLayout( false );
			this.aligngroupBox.PerformLayout();
			this.ResumeLayout( false );
		}

		#endregion

	}
}
