/*
 * Shows a borderless, topmost countdown dialog that puts the PC to sleep (opt 0) or shuts it down
 * (opt 1) once 180 seconds pass, unless the user closes it first with the cancel button, the close
 * button or Escape. The constructor picks the texts for the option and copies skin colors and the
 * dim factor from the main form. The Shown handler measures DPI, scales the layout, records the
 * start time, starts the timer and fades the form in. Each tick recomputes progress from elapsed
 * wall-clock time. WM_DPICHANGED and Move rescale the form for a new monitor DPI, and activation
 * changes recolor the header.
 */
#region USING

using System;
using System.Windows.Forms;
using System.Drawing;

using App.Controls;
using ZenroDor.GarbetiaLang;

#endregion


namespace ZenroDor.GarbetiaFrm
{	
	//경고창 설정
	public class AfterEncodingFrm : Form
	{	
		#region 지역변수, 속성		
		private System.ComponentModel.IContainer components;
		private App.Controls.WindowHeader GarbetiaTheme;
		internal System.Windows.Forms.Label infoLabel;
		private System.Windows.Forms.Panel afterencodingpanel;
		private System.Windows.Forms.ProgressBar afterencodingprogressBar;
		private System.Windows.Forms.Timer afterencodingTimer;
		private System.Windows.Forms.Label slabel;
		private App.Controls.ImageButton cancelbutton;
		private App.Controls.ImageButton closeButton;
		private Font UIFont;
		/// <summary>
		/// Scale factor from the last DPI change, filled by ApplyScaleFactor through ref and used
		/// both for Scale and for the close button's font size.
		/// </summary>
		private float COEF = 1f;
		/// <summary>
		/// DPI the layout is currently scaled for; WndProc compares each new DPI against it to
		/// decide whether a rescale is needed.
		/// </summary>
		private float DPI_6;
		private float currentDpi;
		/// <summary>
		/// Multiplied by COEF on every rescale, so it accumulates: 8 becomes 12 after a change with
		/// COEF 1.5.
		/// </summary>
		private float FontSize = 8f;
		private float current_ZOOM = 1f;
		/// <summary>
		/// True only between ResizeBegin and ResizeEnd, while the user drags or resizes the window.
		/// </summary>
		private bool OnResizeBeginCheck;
		/// <summary>
		/// Marks a rescale that WndProc deferred during a drag; the Move handler applies it and
		/// clears the flag.
		/// </summary>
		private bool onChangeingResize;
		/// <summary>
		/// Size captured when a DPI change arrives mid-drag; SetChangeOnFirst scales it by COEF and
		/// then zeroes both values.
		/// </summary>
		private int savedBeforeResizeWidth;
		private int savedBeforeResizeHeight;
		/// <summary>
		/// Set in the Shown handler; every tick measures elapsed time from here.
		/// </summary>
		private DateTime startTime;
		
		private MainFrm Frm
		{
			get
			{
				return _mFrm;
			}
			set
			{
				_mFrm = value;
			}
		}
		private MainFrm _mFrm = null;
		/// <summary>
		/// Brightness factor copied from the main form, multiplied into colors while the dialog is
		/// inactive.
		/// </summary>
		private double InActiveValue
		{
			get
			{
				return _mInActiveValue;
			}
			set
			{
				_mInActiveValue = value;
			}
		}
		private double _mInActiveValue = 0.0;		
		private Color SkinColorBack
		{
			get
			{
				return _mSkinColorBack;
			}
			set
			{
				_mSkinColorBack = value;
			}
		}
		private Color _mSkinColorBack = Color.FromArgb(59, 61, 76);
		private Color SkinColorFont
		{
			get
			{
				return _mSkinColorFont;
			}
			set
			{
				_mSkinColorFont = value;
			}
		}
		private Color _mSkinColorFont = Color.FromArgb(195, 198, 214);
		private Color SkinColorBorder
		{
			get
			{
				return _mSkinColorBorder;
			}
			set
			{
				_mSkinColorBorder = value;
			}
		}
		private Color _mSkinColorBorder = Color.FromArgb(28, 30, 35);
		private int Opt
		{
			get
			{
				return _Opt;
			}
			set
			{
				_Opt = value;
			}
		}
		/// <summary>
		/// -1 matches neither option, so with it no texts are set and the countdown ends without
		/// any action.
		/// </summary>
		private int _Opt = -1;
		
		#endregion		
		
		// INTRODUCTION : constructor ==================================================================
		public AfterEncodingFrm( ZenroDor.MainFrm frm, int opt )
		{
			// Opt must be set before CurrentLabelInit, and InitializeComponent must run first
			// because it creates the labels and buttons being filled.
			Opt = opt;
			
			InitializeComponent();
			
			CurrentLabelInit();
			
			// Frm must be assigned before DarkModeResourceChange, which reads its dark-mode
			// colors.
			Frm = frm;
			
			this.InActiveValue = frm.InActiveValue;
			
			this.SkinColorBack = frm.SkinColorBack;
			this.SkinColorFont = frm.SkinColorFont;
			this.SkinColorBorder = frm.SkinColorBorder;
			
			DarkModeResourceChange();
		}
		
		// INTRODUCTION : method ==================================================================
		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams param = base.CreateParams;
				// Clears the maximize-box style bit when the window handle is created.
				param.Style &= ~0x00010000; // Turn off WS_MAXIMIZEBOX.
				return param;
			}
		}
		
		#region DarkMode
		private void DarkModeResourceChange(){
			afterencodingpanel.BackColor = Frm.dkPMBackColor;
			afterencodingpanel.ForeColor = Frm.dkMainForeColor;
			
			cancelbutton.DarkTheme = Frm.GetDarkMode;
		}
		#endregion

		private void CurrentLabelInit()
		{
			// For any other Opt the designer's default texts stay.
			if(Opt == 0){
				GarbetiaTheme.Text = Garbetia.afterencodingfrm_0_GarbetiaTheme;
				infoLabel.Text = Garbetia.afterencodingfrm_0_infoLabel;
				cancelbutton.Text = Garbetia.afterencodingfrm_0_cancelbutton;
			}else if(Opt == 1){
				GarbetiaTheme.Text = Garbetia.afterencodingfrm_1_GarbetiaTheme;
				infoLabel.Text = Garbetia.afterencodingfrm_1_infoLabel;
				cancelbutton.Text = Garbetia.afterencodingfrm_1_cancelbutton;
			}
		}
		
		#region afterencodingTimer_Tick
		private void afterencodingTimer_Tick(Object sender, System.EventArgs e)
		{
			// Elapsed time comes from the clock rather than from counting ticks, so the countdown
			// stays correct even if ticks are delayed.
			double difSecond = (DateTime.Now - startTime).TotalSeconds;
			if(!double.IsNaN(difSecond)){			
				// 180 seconds matches the progress bar's Maximum.
				if(difSecond > 180){
					// The timer is stopped first so the power action runs only once.
					this.afterencodingTimer.Enabled = false;
					
					// Opt == 0 : PC Sleep
					// Opt == 1 : PC Shutdown
					if(Opt == 0){
						// The return value is not used; the dialog closes after the suspend call
						// returns.
						var rt = Application.SetSuspendState(PowerState.Suspend, true, true);
						this.Close();
					}else if(Opt == 1){
						// Both flags are set on the main form before the shutdown call.
						Frm.ForceExit = true;
						Frm.shutdownsign = true;
						PowerControl.NativeMethods.ShutdownSystem(12);	// PC shutdown
					}
				}else{
					try{
						// Example: 42.6 s elapsed gives a progress value of 43 and a label showing
						// 137.4 seconds left; exceptions from these updates are ignored.
						this.afterencodingprogressBar.Value = Convert.ToInt32(difSecond);
						this.slabel.Text = Garbetia.afterencoding_remaintime + " " + string.Format("{0:F1}", 180 - difSecond) + Garbetia.afterencoding_sec;
					}catch{}
				}
			}
		}
		
		#endregion

		#region This.Event Methods
		protected override void WndProc(ref Message m)
		{			
			// Base handling runs first; systems older than Windows 8.1 skip the per-monitor DPI
			// handling below.
			base.WndProc(ref m);
			//--------------------------------------------------------------
			if(!WindowDpiHelper.IsWindows8Point1OrGreater())
				return;
			//--------------------------------------------------------------
			
			int WM_DPICHANGED = 736;
			if (m.Msg == WM_DPICHANGED)
			{
				// For WM_DPICHANGED the low word of wParam carries the new DPI.
				int DPI_WPARAM = m.WParam.ToInt32();
				short tmp_dpi = WindowDpiHelper.GetLowWord(DPI_WPARAM);
				currentDpi = tmp_dpi;
				
				// During a user drag the rescale is deferred by saving the size and setting the
				// flag; otherwise it is applied at once.
				if(DPI_6 != tmp_dpi)	// 세팅하려는 DPI가 변경되는 경우
				{
					if(OnResizeBeginCheck)
					{
						savedBeforeResizeWidth = this.Width;
						savedBeforeResizeHeight = this.Height;
						
						onChangeingResize = true;
					}else{
						//--------------------------------------------------------------
						SetChangeOnFirst();
						//--------------------------------------------------------------
					}
				}else{
					// The new DPI equals the layout DPI, for example after moving back to the
					// first monitor, so any pending rescale is dropped.
					if(onChangeingResize){
						onChangeingResize = false;
					}
				}
			}
		}
		#endregion
		
		#region 폼 크기 조절시 실행되는 함수들
		
		/// <summary>
		/// Refreshes the zoom, font, DPI and COEF, sets the header height to 22 times zoom (33 at
		/// zoom 1.5), resets fonts before scaling all controls by COEF, restores any saved size,
		/// then re-places the close button. Errors are ignored.
		/// </summary>
		private void SetChangeOnFirst()
		{
			try{
				//--------------------------------------------------------
				WindowDpiHelper.ApplyScaleFactor(ref current_ZOOM, ref UIFont, ref DPI_6, ref currentDpi, ref COEF);
				//--------------------------------------------------------
				GarbetiaTheme.HeaderHeight = DisplayHelper.RoundToInt(22f * current_ZOOM);
				GarbetiaTheme.TextTop = MainFrm.SkinTitleBarTopPadding;
				//--------------------------------------------------------
				this.ResetControlResource();
				//--------------------------------------------------------
				
				this.Scale(new SizeF(COEF, COEF));
				
				// Example: a saved size of 361x127 with COEF 1.25 becomes about 451x159.
				if(savedBeforeResizeWidth > 0){
					if(savedBeforeResizeHeight > 0)
						this.Size = new Size(DisplayHelper.RoundToInt(savedBeforeResizeWidth * COEF), DisplayHelper.RoundToInt(savedBeforeResizeHeight * COEF));
				}
				// Cleared so a later rescale without a drag does not reuse a stale size.
				savedBeforeResizeWidth = savedBeforeResizeHeight = 0;
				//--------------------------------------------------------
				resizeOption_Right();	// Control 팝업옵션 우측으로 정렬
				//--------------------------------------------------------
			}catch{}
		}
		
		private void AfterEncodingFrm_ResizeBegin(object sender, EventArgs e)
		{
			OnResizeBeginCheck = true;
		}

		private void AfterEncodingFrm_ResizeEnd(object sender, EventArgs e)
		{
			OnResizeBeginCheck = false;
		}
		
		#region Resize_Coordination
		private void resizeOption_Right()
		{
			FontSize *= COEF;
			
			Font oldCloseButtonFont = closeButton.Font;
			closeButton.Font = new Font("Verdana", FontSize);
			// The previous font is disposed only after the button holds the new one.
			oldCloseButtonFont.Dispose();
			closeButton.Invalidate();
			
			try{
				// Right-aligns the close button with a zoom-scaled 3 px margin and puts its bottom
				// on the header's bottom edge; the catch falls back to an unscaled margin.
				closeButton.Location = new Point(this.Width - closeButton.Width - DisplayHelper.RoundToInt(3f * current_ZOOM), GarbetiaTheme.HeaderHeight - closeButton.Height);
			}catch{
				closeButton.Location = new Point(this.Width - closeButton.Width - 3, GarbetiaTheme.HeaderHeight - closeButton.Height);
			}
		}
		#endregion
		
		#endregion
		
		#region Forms Control Method
		
		private void CancelButton_Click(Object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void ExitButton_Click(Object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void AfterEncodingFrm_Load(Object sender, System.EventArgs e)
		{
			// Skin colors are applied only when skinning is enabled; otherwise the designer's
			// light colors stay.
			if(Frm.skinchange){
				
				this.GarbetiaTheme.GradientStart = Frm.SkinColorBack;
				this.GarbetiaTheme.HighlightColor = Frm.SkinColorBack;
				this.GarbetiaTheme.GradientEnd = Frm.SkinColorBack;
				this.GarbetiaTheme.BorderColor = Frm.SkinColorBorder;
				this.GarbetiaTheme.TextColor = Frm.SkinColorFont;
				
				this.closeButton.HoverColor = DisplayHelper.GetHoverColor(Frm.SkinColorBack);
				
				this.closeButton.NormalColor = Frm.SkinColorBack;
				this.closeButton.GradientBottomColor = Frm.SkinColorBack;
				this.closeButton.HighlightColor = Frm.SkinColorBack;
				this.closeButton.TextColor = Frm.SkinColorFont;
				
				this.closeButton.NormalBorderColor = Frm.SkinColorBack;
				this.closeButton.HoverBorderColor = Frm.SkinColorBack;
			}
		}

		/// <summary>
		/// The argument is true when the dialog is deactivated. The skinned branch runs when all
		/// three header colors are equal, as they are after Load applies a skin. Each channel of
		/// the stored skin colors is multiplied by InActiveValue and truncated: 0.8 turns
		/// (59,61,76) into (47,48,60). The base always comes from the stored properties, so dimming
		/// never stacks and reactivation, with factor 1, restores the originals.
		/// </summary>
		private void GarbetiaFrm_Paint(bool onFocusCheck)
		{
			if(this.GarbetiaTheme.GradientStart == this.GarbetiaTheme.HighlightColor){
				if(this.GarbetiaTheme.HighlightColor == this.GarbetiaTheme.GradientEnd)
				{
					try{
						double brightnessValue = 1;
						
						if(onFocusCheck == true){
							brightnessValue = InActiveValue;	// Adjust the brightness
						}
						
						Color _SkinColorBack = Color.FromArgb(SkinColorBack.A, (int)(SkinColorBack.R * brightnessValue), (int)(SkinColorBack.G * brightnessValue), (int)(SkinColorBack.B * brightnessValue));
						Color _SkinColorBorder = Color.FromArgb(SkinColorBorder.A, (int)(SkinColorBorder.R * brightnessValue), (int)(SkinColorBorder.G * brightnessValue), (int)(SkinColorBorder.B * brightnessValue));
						Color _SkinColorFont= Color.FromArgb(SkinColorFont.A, (int)(SkinColorFont.R * brightnessValue), (int)(SkinColorFont.G * brightnessValue), (int)(SkinColorFont.B * brightnessValue));
						
						this.GarbetiaTheme.GradientStart = _SkinColorBack;
						this.GarbetiaTheme.HighlightColor = _SkinColorBack;
						this.GarbetiaTheme.GradientEnd = _SkinColorBack;
						this.GarbetiaTheme.BorderColor = _SkinColorBorder;
						this.GarbetiaTheme.TextColor = _SkinColorFont;
						
						this.closeButton.HoverColor = DisplayHelper.GetHoverColor(_SkinColorBack);
						this.closeButton.NormalColor = _SkinColorBack;
						this.closeButton.GradientBottomColor = _SkinColorBack;
						this.closeButton.HighlightColor = _SkinColorBack;
						this.closeButton.TextColor = _SkinColorFont;
						
						this.closeButton.NormalBorderColor = _SkinColorBack;
						this.closeButton.HoverBorderColor = _SkinColorBack;
						//------------------------------------------------
						this.GarbetiaTheme.Invalidate();
						this.closeButton.Invalidate();
					}catch{}
					
					return;
				}
			}
			
			//------------------------------------------------------------
			// 원래 색상으로 리턴
			//------------------------------------------------------------
			try{
				// Without a skin only the text color changes: DimGray when active, a gray of 255
				// times InActiveValue per channel when inactive.
				Color tmpColor = Color.DimGray;
				if(onFocusCheck == true){
					tmpColor = Color.FromArgb(255, (int)(255 * InActiveValue), (int)(255 * InActiveValue), (int)(255 * InActiveValue));
				}
				
				this.GarbetiaTheme.TextColor = tmpColor;
				this.closeButton.TextColor = tmpColor;
				
				this.GarbetiaTheme.Invalidate();
				this.closeButton.Invalidate();
			}catch{}
			
		}
		
		private void AfterEncodingFrm_onFocused(Object sender, EventArgs e)
		{
			GarbetiaFrm_Paint(false);
		}

		private void AfterEncodingFrm_onDeactivated(Object sender, EventArgs e)
		{
			GarbetiaFrm_Paint(true);
		}
		
		#endregion		
		
		#region This.Move Evenbt
		private void AfterEncodingFrm_Move(object sender, EventArgs e)
		{
			if(onChangeingResize){
				// Applies the deferred rescale once TryResizeKeepingRatio reports success or both
				// dimensions differ from the saved size.
				if((WindowDpiHelper.TryResizeKeepingRatio(this, DPI_6, currentDpi) == true || (this.Width != savedBeforeResizeWidth && this.Height != savedBeforeResizeHeight)))
				{
					onChangeingResize = false;
					SetChangeOnFirst();
				}
			}
		}
		#endregion
		
		#region DISPOSE
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
                }
            }
            base.Dispose( disposing );
		}
		#endregion
		
		#region CONTROL RESOURCE SETTING
		

		private void ResetControlResource()
		{	
			// UIFont comes from MainFrm.setUIFont in the Shown handler and is then updated by
			// ApplyScaleFactor; the panel and cancel button get their own new Font copies.
			this.Font = this.GarbetiaTheme.Font = UIFont;
			this.afterencodingpanel.Font = new Font(GarbetiaTheme.Font.Name, GarbetiaTheme.Font.Size);
			
			this.GarbetiaTheme.Invalidate();
			
			this.cancelbutton.Font = new Font(GarbetiaTheme.Font.Name, GarbetiaTheme.Font.Size, GarbetiaTheme.Font.Style);
			this.cancelbutton.Invalidate();
		}
		#endregion
		
		#region INITIALIZE
		/// <summary>
		/// Lays out the controls for 96 DPI with a 0–180 progress bar. Opacity starts at 0, so the
		/// form stays invisible until FadeIn in the Shown handler, and all form events are wired
		/// here.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.afterencodingpanel = new System.Windows.Forms.Panel();

			
			this.cancelbutton = new App.Controls.ImageButton();
			this.slabel = new System.Windows.Forms.Label();
			
			this.infoLabel = new System.Windows.Forms.Label();
			this.afterencodingprogressBar = new System.Windows.Forms.ProgressBar();
			
			this.afterencodingTimer = new System.Windows.Forms.Timer(this.components);
			
			
		// ***************** closeButton Setting
			this.closeButton = new App.Controls.ImageButton();
		// ***************** GarbetiaTheme Setting
			this.GarbetiaTheme = new App.Controls.WindowHeader();
			
			this.afterencodingpanel.SuspendLayout();
			this.SuspendLayout();
			
		// ***************** afterencodingpanel Setting
			this.afterencodingpanel.Controls.Add(this.cancelbutton);
			this.afterencodingpanel.Controls.Add(this.slabel);
			this.afterencodingpanel.Controls.Add(this.infoLabel);
			this.afterencodingpanel.Controls.Add(this.afterencodingprogressBar);
			
			this.afterencodingpanel.Location = new System.Drawing.Point(4, 22);
			this.afterencodingpanel.Name = "afterencodingpanel";
			this.afterencodingpanel.Size = new System.Drawing.Size(353, 101);
			this.afterencodingpanel.TabIndex = 1;
			
		// ***************** cancelbutton Setting
			this.cancelbutton.HoverColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.cancelbutton.NormalColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.cancelbutton.GradientBottomColor = System.Drawing.Color.White;
			this.cancelbutton.HighlightColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.cancelbutton.TextColor = System.Drawing.Color.DimGray;
			this.cancelbutton.NormalBorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.cancelbutton.HoverBorderColor = System.Drawing.Color.White;
			this.cancelbutton.ButtonImage = null;
			this.cancelbutton.Location = new System.Drawing.Point(243, 66);
			this.cancelbutton.Name = "cancelbutton";
			this.cancelbutton.Size = new System.Drawing.Size(100, 23);
			this.cancelbutton.TabIndex = 5;
			this.cancelbutton.Text = "취소";
			this.cancelbutton.Click += new System.EventHandler(this.CancelButton_Click);
			
		// ***************** slabel Setting
			this.slabel.Location = new System.Drawing.Point(12, 65);
			this.slabel.Name = "slabel";
			this.slabel.Size = new System.Drawing.Size(225, 25);
			this.slabel.TabIndex = 4;
			this.slabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			
		
		// ***************** infoLabel Setting
			this.infoLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.infoLabel.Location = new System.Drawing.Point(12, 9);
			this.infoLabel.Name = "infoLabel";
			this.infoLabel.Size = new System.Drawing.Size(330, 25);
			this.infoLabel.TabIndex = 3;
			this.infoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			
		// ***************** afterencodingprogressBar Setting
			this.afterencodingprogressBar.Location = new System.Drawing.Point(12, 41);
			this.afterencodingprogressBar.Maximum = 180;
			this.afterencodingprogressBar.Name = "afterencodingprogressBar";
			this.afterencodingprogressBar.Size = new System.Drawing.Size(330, 17);
			this.afterencodingprogressBar.TabIndex = 2;

			
		// ***************** afterencodingTimer Setting
			this.afterencodingTimer.Tick += new System.EventHandler(this.afterencodingTimer_Tick);
			
		// ***************** closeButton Setting
			this.closeButton.HoverColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.closeButton.NormalColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.closeButton.GradientBottomColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.closeButton.HighlightColor = System.Drawing.Color.FromArgb(24, 0, 0, 0);
			this.closeButton.TextColor = System.Drawing.Color.DimGray;
			this.closeButton.NormalBorderColor = System.Drawing.Color.White;
			this.closeButton.HoverBorderColor = System.Drawing.Color.FromArgb(10, 0, 0, 0);
			
			this.closeButton.Font = new System.Drawing.Font("Verdana", 8F);
			this.closeButton.ButtonImage = null;
			this.closeButton.Location = new System.Drawing.Point(0, 0);
			this.closeButton.Name = "closeButton";
			this.closeButton.Size = new System.Drawing.Size(25, 20);
			this.closeButton.TabIndex = 32;
			this.closeButton.Text = "X";
			this.closeButton.Click += new System.EventHandler(this.ExitButton_Click);
		
		// ***************** GarbetiaTheme Setting
			this.GarbetiaTheme.IsActive = false;
			this.GarbetiaTheme.GradientStart = System.Drawing.Color.FromArgb(248, 248, 248);
			this.GarbetiaTheme.HighlightColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.GarbetiaTheme.GradientEnd = System.Drawing.Color.FromArgb(235, 235, 235);
			this.GarbetiaTheme.BorderColor = System.Drawing.Color.FromArgb(215, 215, 215);
			this.GarbetiaTheme.TextColor = System.Drawing.Color.DimGray;
			this.GarbetiaTheme.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GarbetiaTheme.Location = new System.Drawing.Point(0, 0);
			this.GarbetiaTheme.Name = "GarbetiaTheme";
			this.GarbetiaTheme.SideMargin = 37;
			this.GarbetiaTheme.Size = new System.Drawing.Size(361, 127);
			this.GarbetiaTheme.TabIndex = 2;
			this.GarbetiaTheme.HeaderHeight = 22;
			this.GarbetiaTheme.TextTop = 3;
			
		// ***************** AfterEncodingFrm Forms
			
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(361, 127);
			this.Controls.Add(this.afterencodingpanel);
			this.Controls.Add(this.closeButton);
			this.Controls.Add(this.GarbetiaTheme);

			this.ForeColor = System.Drawing.Color.DimGray;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AfterEncodingFrm";
			this.Opacity = 0;
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "시스템 자동 종료";
			this.TopMost = true;

			this.Activated += new System.EventHandler(this.AfterEncodingFrm_onFocused);
			this.Deactivate += new System.EventHandler(this.AfterEncodingFrm_onDeactivated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GarbetiaFrm_Closing);
			this.Load += new System.EventHandler(this.AfterEncodingFrm_Load);
			this.Shown += new System.EventHandler(this.AfterEncodingFrm_Shown);
			this.ResizeBegin += new System.EventHandler(this.AfterEncodingFrm_ResizeBegin);
			this.ResizeEnd += new System.EventHandler(this.AfterEncodingFrm_ResizeEnd);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AfterEncodingFrm_KeyDown);
			this.Move += new System.EventHandler(this.AfterEncodingFrm_Move);
			this.afterencodingpanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		
		#endregion		

		#region AEF Custom Methods

		// ***************** GarbetiaFrm_Closing Event
		private void GarbetiaFrm_Closing(object sender, FormClosingEventArgs e)
		{
			// Every close path stops the timer, so no tick can trigger the power action after
			// closing; the form is then disposed from within its closing event.
			afterencodingTimer.Enabled = false;
			this.Dispose();
		}

		// ***************** AEF_Form_Shown Event
		private void AfterEncodingFrm_Shown(object sender, System.EventArgs e)
		{
			// ==================================================================================
			DPI_6 = this.CurrentAutoScaleDimensions.Width;
			// current_ZOOM is this DPI over 96, so 144 DPI gives 1.5.
			currentDpi = WindowDpiHelper.GetFormDpi(this);
			// 실행시 현재 화면의 배율을 받아서 폼을 설정
			current_ZOOM = currentDpi / 96f;
			// ---------------------------------------
			UIFont = MainFrm.setUIFont;
			// ---------------------------------------
			SetChangeOnFirst();
			//--------------------------------------------------------
			startTime = DateTime.Now;
			//--------------------------------------------------------
			afterencodingTimer.Enabled = true;
			//--------------------------------------------------------
			DisplayHelper.FadeIn(this);
		}

		//*****************************  AEF_Form_KeyDown Event
		private void AfterEncodingFrm_KeyDown(object sender, KeyEventArgs e)
		{
			// ESCAPE 키가 눌린경우
			if(e.KeyCode == System.Windows.Forms.Keys.Escape)
			{
				// Escape behaves exactly like the close button.
				ExitButton_Click(null, null);
			}
		}
		#endregion
	}
}
