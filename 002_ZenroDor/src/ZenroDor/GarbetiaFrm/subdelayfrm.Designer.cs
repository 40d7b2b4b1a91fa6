namespace ZenroDor.GarbetiaFrm
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using App.Controls;

    public class SubDelayFrm : Form
	{
		#region Private Fields

		private float previousDpi;
		private float currentDpi;
		private bool isResizing;
		private bool dpiResizePending;
		private int savedWidth;
		private int savedHeight;

		private float scaleRatio = 1f;
		private float itemfontsize = 8f;
		private float dpiScale = 1f;

		private Font origFont;
		private MainFrm frm;
		private Double inActiveValue;
		private System.ComponentModel.IContainer components;

		private Color skinColorBack   = Color.FromArgb( 59,  61,  76);
		private Color skinColorFont   = Color.FromArgb(195, 198, 214);
		private Color skinColorBorder = Color.FromArgb( 28,  30,  35);
		#endregion Private Fields

		#region Public Constructors

		public SubDelayFrm(MainFrm frm)
		{
			InitializeComponent();
			uiLanguageInit();
			Frm              = frm;
			InActiveValue    = frm.InActiveValue;
			SkinColorBack    = frm.SkinColorBack;
			SkinColorFont    = frm.SkinColorFont;
			SkinColorBorder  = frm.SkinColorBorder;
			SkinChanger();
		}
		#endregion Public Constructors

		#region Private Properties
		private MainFrm Frm
		{
			get { return frm; }
			set { frm = value; }
		}
		
		private Double InActiveValue 
		{
			get { return inActiveValue; }
			set { inActiveValue = value; }
		}
		private Color SkinColorBack
		{
			get { return skinColorBack; }
			set { skinColorBack = value; }
		}
		private Color SkinColorFont
		{
			get { return skinColorFont; }
			set { skinColorFont = value; }
		}
		private Color SkinColorBorder
		{
			get { return skinColorBorder; }
			set { skinColorBorder = value; }
		}
		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams cp = base.CreateParams;
				cp.Style &= ~0x00010000;
				return cp;
			}
		}
		#endregion Private Properties

		#region ResolutionDependent
		private void SkinChanger()
		{
			panel1.BackColor          = Frm.dkPMBackColor;
			panel1.ForeColor          = Frm.dkMainForeColor;
			delaydefButton.DarkTheme  = pcdefButton.DarkTheme = okbutton.DarkTheme = cancelbutton.DarkTheme = loopcancelbutton.DarkTheme = Frm.GetDarkMode;
			garbetiaSeperator1.DarkMode  = Frm.GetDarkMode;
			subdelaynumericUpDown.BackColor   = Frm.GetDarkMode == false ? Frm.dkBackColor : Frm.dkPMBackColor;
			subdelaynumericUpDown.ForeColor   = Frm.dkForeColor;
			subdelaynumericUpDown.ArrowColor  = Frm.dkMainForeColor;
			subdelaynumericUpDown.BorderColor = Frm.dkBorderColor;
			subdelaynumericUpDown.HoverColor  = Frm.GetDarkMode ? Frm.dkBackColor : Frm.dkPMBackColor;
			PCLASScomboBox.BackColor    = Frm.GetDarkMode ? Frm.dkPMBackColor : Frm.dkBackColor;
			PCLASScomboBox.ForeColor    = Frm.dkForeColor;
			PCLASScomboBox.ArrowColor   = Frm.dkMainForeColor;
			PCLASScomboBox.ButtonColor  = Frm.GetDarkMode ? Frm.dkPMBackColor : Frm.dkBackColor;
			PCLASScomboBox.BorderColor  = Frm.dkBorderColor;
			PCLASScomboBox.DisabledColor= Frm.GetDarkMode ? Frm.dkPMBackColor : Frm.dkBackColor;
			PCLASScomboBox.HoverColor   = Frm.GetDarkMode ? Frm.dkBackColor : Frm.dkPMBackColor;
		}
		#endregion

		#region Private Methods
		private void uiLanguageInit()
		{
			GarbetiaTheme.Text    = GarbetiaLang.Garbetia.subdelayfrm_GarbetiaTheme;
			okbutton.Text      = GarbetiaLang.Garbetia.subdelayfrm_okbutton;
			cancelbutton.Text  = GarbetiaLang.Garbetia.subdelayfrm_cancelbutton;
			loopcancelbutton.Text = GarbetiaLang.Garbetia.subdelayfrm_loopcancelbutton;
			delaylabel.Text    = GarbetiaLang.Garbetia.subdelayfrm_delaylabel;
			pclasslabel.Text   = GarbetiaLang.Garbetia.subdelayfrm_pclasslabel;
		}

		private void Form5_Load(object sender, EventArgs e)
		{
			if (Frm.skinchange == true)
			{
				GarbetiaTheme.GradientStart         = Frm.SkinColorBack;
				GarbetiaTheme.HighlightColor        = Frm.SkinColorBack;
				GarbetiaTheme.GradientEnd           = Frm.SkinColorBack;
				GarbetiaTheme.BorderColor           = Frm.SkinColorBorder;
				GarbetiaTheme.TextColor             = Frm.SkinColorFont;
				
				closeButton.HoverColor           = DisplayHelper.GetHoverColor(Frm.SkinColorBack);
				closeButton.NormalColor          = Frm.SkinColorBack;
				closeButton.GradientBottomColor  = Frm.SkinColorBack;
				closeButton.HighlightColor       = Frm.SkinColorBack;
				closeButton.TextColor            = Frm.SkinColorFont;
				closeButton.NormalBorderColor    = Frm.SkinColorBack;
				closeButton.HoverBorderColor     = Frm.SkinColorBack;
			}
			
			filelabel.Text                   = Frm.subNAME;
			subdelaynumericUpDown.Value      = System.Convert.ToDecimal(Frm.subdelayv) * decimal.MinusOne;
			
			pclassPathCheck();
			int n = -1;
			if (Frm.subpclass != "")
			{
				n = PCLASScomboBox.FindString(Frm.subpclass);
			}
			PCLASScomboBox.SelectedIndex = n;
		}
		private void pclassPathCheck()
		{
			try
			{
				if (Frm.subpathvforset != "")
				{
					if (System.IO.File.Exists(Frm.subpathvforset) == true)
					{
						using (System.IO.StreamReader sr = new System.IO.StreamReader(Frm.subpathvforset, System.Text.Encoding.Default, true))
						{
							string inputLine = "";
							while ((inputLine = sr.ReadLine()) != null)
							{
								string PSTR = "<p class";
								int PIN1 = inputLine.IndexOf(PSTR, StringComparison.CurrentCultureIgnoreCase);
								if (PIN1 != -1)
								{
									string TO1 = inputLine, T1 = "", T2 = TO1.Substring(PIN1 + PSTR.Length);
									int PIN2 = T2.IndexOf(">", StringComparison.CurrentCultureIgnoreCase);
									if (PIN2 != -1)
									{
										T1 = T2.Substring(0, PIN2);
										T1 = T1.Replace("=", "").Trim();
									}
									if (T1 != "")
									{
										bool CHK = false;
					                    foreach (string n in PCLASScomboBox.Items)
					                    {
					                        if (T1 == n)
					                        {
					                            CHK = true;
					                            break;
					                        }
					                    }
					                    if (CHK == false)
					                    {
					                        PCLASScomboBox.Items.Add(T1);
					                    }
									}
								}
							}
						}
					}
				}
			}
			catch
			{
			}
		}
		private void ExitButton_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void OKButton_Click(object sender, EventArgs e)
		{
			Frm.subdelayv    = System.Convert.ToString(subdelaynumericUpDown.Value * decimal.MinusOne);
			Frm.subpclass    = PCLASScomboBox.Text;
			Close();
		}

		private void CancelButton_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void loopcancelButton_Click(object sender, EventArgs e)
		{
			Frm.subdelayclose = true;
			Close();
		}
		
		private void Uiset()
		{
			this.Font                       = GarbetiaTheme.Font = origFont;
			this.panel1.Font                = new Font(GarbetiaTheme.Font.Name, GarbetiaTheme.Font.Size);
			GarbetiaTheme.Invalidate();
			
			ReplaceFont(okbutton,         new Font(GarbetiaTheme.Font.Name, GarbetiaTheme.Font.Size, GarbetiaTheme.Font.Style));
			ReplaceFont(cancelbutton,     new Font(GarbetiaTheme.Font.Name, GarbetiaTheme.Font.Size, GarbetiaTheme.Font.Style));
			ReplaceFont(loopcancelbutton, new Font(GarbetiaTheme.Font.Name, GarbetiaTheme.Font.Size, GarbetiaTheme.Font.Style));
			ReplaceFont(delaydefButton,   new Font(GarbetiaTheme.Font.Name, GarbetiaTheme.Font.Size, GarbetiaTheme.Font.Style));
			ReplaceFont(pcdefButton,      new Font(GarbetiaTheme.Font.Name, GarbetiaTheme.Font.Size, GarbetiaTheme.Font.Style));

			okbutton.Invalidate();
			cancelbutton.Invalidate();
			loopcancelbutton.Invalidate();
			delaydefButton.Invalidate();
			pcdefButton.Invalidate();
		}
		private void ReplaceFont(Control c, Font f)
		{
			Font old = c.Font;
			c.Font = f;
			if (old != null && !object.ReferenceEquals(old, f) && !object.ReferenceEquals(old, panel1.Font) && !object.ReferenceEquals(old, this.Font) && !object.ReferenceEquals(old, origFont) && !object.ReferenceEquals(old, MainFrm.usingUIFont) && !object.ReferenceEquals(old, MainFrm.setUIFont))
				old.Dispose();
		}
		private void PCLASScomboBox_ButtonClick(object sender, EventArgs e)
		{
			PCLASScomboBox.SelectedIndex = -1;
			PCLASScomboBox.Text = "";
		}
		private void delaydefButton_Click(object sender, EventArgs e)
		{
			subdelaynumericUpDown.Value = decimal.Zero;
			subdelaynumericUpDown.Text  = "0";
		}
		void garbetiaThemeTL(bool inactive)
		{
            if (GarbetiaTheme.GradientStart == GarbetiaTheme.HighlightColor && GarbetiaTheme.HighlightColor == GarbetiaTheme.GradientEnd)
            {
                try
                {
                    Color ccc;
                    double val = 1d;
                    if (inactive) val = InActiveValue;
                    ccc = Color.FromArgb(SkinColorBack.A, (int)((double)SkinColorBack.R * (val)), (int)((double)SkinColorBack.G * (val)), (int)((double)SkinColorBack.B * (val)));
                    Color fff = Color.FromArgb(SkinColorBorder.A, (int)((double)SkinColorBorder.R * (val)), (int)((double)SkinColorBorder.G * (val)), (int)((double)SkinColorBorder.B * (val)));
                    Color mmm = Color.FromArgb(SkinColorFont.A, (int)((double)SkinColorFont.R * (val)), (int)((double)SkinColorFont.G * (val)), (int)((double)SkinColorFont.B * (val)));

                    GarbetiaTheme.GradientStart = ccc;
                    GarbetiaTheme.HighlightColor = ccc;
                    GarbetiaTheme.GradientEnd = ccc;
                    GarbetiaTheme.BorderColor = fff;
                    GarbetiaTheme.TextColor = mmm;

                    closeButton.HoverColor = DisplayHelper.GetHoverColor(ccc);
                    closeButton.NormalColor = ccc;
                    closeButton.GradientBottomColor = ccc;
                    closeButton.HighlightColor = ccc;
                    closeButton.TextColor = mmm;
                    closeButton.NormalBorderColor = ccc;
                    closeButton.HoverBorderColor = ccc;

                    GarbetiaTheme.Invalidate();
                    closeButton.Invalidate();
                }
                catch
                {
                }
            }
            else
            {
                try
                {
                    Color mmm = Color.DimGray;
                    if (inactive)
                        mmm = Color.FromArgb(255, (int)(255d * InActiveValue), (int)(255d * InActiveValue), (int)(255d * InActiveValue));
                    
                    GarbetiaTheme.TextColor = mmm;
                    closeButton.TextColor = mmm;
                    GarbetiaTheme.Invalidate();
                    closeButton.Invalidate();
                }
                catch
                {
                }
            }
		}
		private void Form5_Activated(object sender, EventArgs e)
		{
			garbetiaThemeTL(false);
		}
		private void Form5_Deactivate(object sender, EventArgs e)
		{
			garbetiaThemeTL(true);
		}
		private void Form5_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Escape)
			{
				ExitButton_Click(null, null);
			}
		}
		#endregion Private Methods

		#region ResolutionDependent
		                           
		private void Form5_Shown(object sender, EventArgs e)
		{
			previousDpi = this.CurrentAutoScaleDimensions.Width;
			currentDpi = WindowDpiHelper.GetFormDpi(this);
			scaleRatio = currentDpi / 96f;
			origFont = MainFrm.setUIFont;
			ApplyDpiChange();
			try
			{
				int XX = (Owner.Width - this.Width) / 2;
				int YY = (Owner.Height - this.Height) / 2;
				this.Location = new Point(Owner.Left + XX, Owner.Top + YY);
			}
			catch
			{
				this.Location = new Point(Owner.Left, Owner.Top);
			}
			WindowDpiHelper.KeepFormOnScreen(this);
			DisplayHelper.FadeIn(this);
		}

		private void Form5_ResizeBegin(object sender, EventArgs e)
		{
			isResizing = true;
		}

		private void Form5_ResizeEnd(object sender, EventArgs e)
		{
			isResizing = false;
		}

		protected override void WndProc(ref System.Windows.Forms.Message m)
		{
			base.WndProc(ref m);
			
			if (!WindowDpiHelper.IsWindows8Point1OrGreater())
				return;
			if (m.Msg == 0x02E0)
			{
				short a = WindowDpiHelper.GetLowWord(m.WParam.ToInt32());
				currentDpi = a;
				if (previousDpi != a)
				{
					if (isResizing)
					{
						savedWidth  = this.Width;
						savedHeight = this.Height;
						dpiResizePending = true;
						return;
					}
					ApplyDpiChange();
					return;
				}
				if (dpiResizePending == true)
				{
					dpiResizePending = false;
				}
			}
		}
		private void ApplyDpiChange()
		{
			try
			{
				WindowDpiHelper.ApplyScaleFactor(ref scaleRatio, ref origFont, ref previousDpi, ref currentDpi, ref dpiScale);
				GarbetiaTheme.HeaderHeight = DisplayHelper.RoundToInt(22f * scaleRatio);
				GarbetiaTheme.TextTop = MainFrm.SkinTitleBarTopPadding;
				Uiset();
				this.Scale(new System.Drawing.SizeF(dpiScale, dpiScale));
				if (savedWidth > 0)
				{
					if (savedHeight > 0)
						this.Size = new System.Drawing.Size(DisplayHelper.RoundToInt(savedWidth * dpiScale), DisplayHelper.RoundToInt(savedHeight * dpiScale));
				}
				savedWidth = savedHeight = 0;
				ScalingItem();
			}
			catch
			{
			}
		}

		private void Form5_Move(object sender, EventArgs e) 
		{
			if (dpiResizePending == true)
			{
				if (WindowDpiHelper.TryResizeKeepingRatio(this, previousDpi, currentDpi) || this.Width != savedWidth && this.Height != savedHeight)
				{
					dpiResizePending = false;
					ApplyDpiChange();
				}
			}
		}
		
		private void ScalingItem()
		{
			itemfontsize *= dpiScale;
			Font oldCloseButtonFont = closeButton.Font;
			closeButton.Font = new Font("Verdana", itemfontsize);
			oldCloseButtonFont.Dispose();
			closeButton.Invalidate();
			try
			{
				closeButton.Location = new Point(this.Width - closeButton.Width - DisplayHelper.RoundToInt(3f * scaleRatio), GarbetiaTheme.HeaderHeight - closeButton.Height);
			}
			catch
			{
				closeButton.Location = new Point(this.Width - closeButton.Width - 3, GarbetiaTheme.HeaderHeight - closeButton.Height);
			}
		}
		#endregion
		#region IDispose
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion
		void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.garbetiaSeperator1 = new SplitterBar();
			this.pcdefButton = new ImageButton();
			this.delaydefButton = new ImageButton();
			this.pclasslabel = new System.Windows.Forms.Label();
			this.delaylabel = new System.Windows.Forms.Label();
			this.PCLASScomboBox = new FlatComboBox();
			this.loopcancelbutton = new ImageButton();
			this.cancelbutton = new ImageButton();
			this.okbutton = new ImageButton();
			this.subdelaynumericUpDown = new FlatNumericUpDown();
			this.filelabel = new System.Windows.Forms.Label();
			this.closeButton = new ImageButton();
			this.GarbetiaTheme = new WindowHeader();
			
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.subdelaynumericUpDown)).BeginInit();
			this.SuspendLayout();
			this.panel1.Controls.Add(this.garbetiaSeperator1);
			this.panel1.Controls.Add(this.pcdefButton);
			this.panel1.Controls.Add(this.delaydefButton);
			this.panel1.Controls.Add(this.pclasslabel);
			this.panel1.Controls.Add(this.delaylabel);
			this.panel1.Controls.Add(this.PCLASScomboBox);
			this.panel1.Controls.Add(this.loopcancelbutton);
			this.panel1.Controls.Add(this.cancelbutton);
			this.panel1.Controls.Add(this.okbutton);
			this.panel1.Controls.Add(this.subdelaynumericUpDown);
			this.panel1.Controls.Add(this.filelabel);
			this.panel1.Location = new System.Drawing.Point(4, 22);
			this.panel1.Name = "subdelaypanel";
			this.panel1.Size = new System.Drawing.Size(345, 225);
			this.panel1.TabIndex = 0;
			this.garbetiaSeperator1.DarkMode = false;
			this.garbetiaSeperator1.Location = new System.Drawing.Point(16, 69);
			this.garbetiaSeperator1.Name = "garbetiaSeperator1";
			this.garbetiaSeperator1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.garbetiaSeperator1.Size = new System.Drawing.Size(313, 10);
			this.garbetiaSeperator1.TabIndex = 35;
			this.garbetiaSeperator1.Text = "garbetiaSeperator1";
			this.pcdefButton.HoverColor = System.Drawing.Color.White;
			this.pcdefButton.NormalColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.pcdefButton.GradientBottomColor = System.Drawing.Color.White;
			this.pcdefButton.HighlightColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.pcdefButton.TextColor = System.Drawing.Color.DimGray;
			this.pcdefButton.NormalBorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.pcdefButton.HoverBorderColor = System.Drawing.Color.White;
			this.pcdefButton.ButtonImage = null;
			this.pcdefButton.DarkTheme = false;
			this.pcdefButton.Location = new System.Drawing.Point(300, 115);
			this.pcdefButton.Name = "pcdefButton";
			this.pcdefButton.Size = new System.Drawing.Size(29, 23);
			this.pcdefButton.TabIndex = 34;
			this.pcdefButton.TabStop = false;
			this.pcdefButton.Text = "X";
			this.pcdefButton.Click += new System.EventHandler(this.PCLASScomboBox_ButtonClick);
			this.delaydefButton.HoverColor = System.Drawing.Color.White;
			this.delaydefButton.NormalColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.delaydefButton.GradientBottomColor = System.Drawing.Color.White;
			this.delaydefButton.HighlightColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.delaydefButton.TextColor = System.Drawing.Color.DimGray;
			this.delaydefButton.NormalBorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.delaydefButton.HoverBorderColor = System.Drawing.Color.White;
			this.delaydefButton.ButtonImage = null;
			this.delaydefButton.DarkTheme = false;
			this.delaydefButton.Location = new System.Drawing.Point(117, 115);
			this.delaydefButton.Name = "delaydefButton";
			this.delaydefButton.Size = new System.Drawing.Size(29, 23);
			this.delaydefButton.TabIndex = 33;
			this.delaydefButton.TabStop = false;
			this.delaydefButton.Text = "X";
			this.delaydefButton.Click += new System.EventHandler(this.delaydefButton_Click);
			this.pclasslabel.AutoSize = true;
			this.pclasslabel.Location = new System.Drawing.Point(175, 90);
			this.pclasslabel.Name = "pclasslabel";
			this.pclasslabel.Size = new System.Drawing.Size(57, 12);
			this.pclasslabel.TabIndex = 32;
			this.pclasslabel.Text = "선호 언어";
			this.delaylabel.AutoSize = true;
			this.delaylabel.Location = new System.Drawing.Point(13, 90);
			this.delaylabel.Name = "delaylabel";
			this.delaylabel.Size = new System.Drawing.Size(57, 12);
			this.delaylabel.TabIndex = 31;
			this.delaylabel.Text = "자막 지연";
			this.PCLASScomboBox.ArrowColor = System.Drawing.Color.DimGray;
			this.PCLASScomboBox.BackColor = System.Drawing.Color.White;
			this.PCLASScomboBox.ButtonColor = System.Drawing.Color.White;
			this.PCLASScomboBox.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.PCLASScomboBox.DisabledColor = System.Drawing.Color.White;
			this.PCLASScomboBox.HoverColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.PCLASScomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PCLASScomboBox.FormattingEnabled = true;
			this.PCLASScomboBox.Location = new System.Drawing.Point(178, 116);
			this.PCLASScomboBox.Name = "PCLASScomboBox";
			this.PCLASScomboBox.Size = new System.Drawing.Size(115, 20);
			this.PCLASScomboBox.TabIndex = 30;
			this.loopcancelbutton.HoverColor = System.Drawing.Color.White;
			this.loopcancelbutton.NormalColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.loopcancelbutton.GradientBottomColor = System.Drawing.Color.White;
			this.loopcancelbutton.HighlightColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.loopcancelbutton.TextColor = System.Drawing.Color.DimGray;
			this.loopcancelbutton.NormalBorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.loopcancelbutton.HoverBorderColor = System.Drawing.Color.White;
			this.loopcancelbutton.ButtonImage = null;
			this.loopcancelbutton.DarkTheme = false;
			this.loopcancelbutton.Location = new System.Drawing.Point(15, 185);
			this.loopcancelbutton.Name = "loopcancelbutton";
			this.loopcancelbutton.Size = new System.Drawing.Size(315, 25);
			this.loopcancelbutton.TabIndex = 29;
			this.loopcancelbutton.TabStop = false;
			this.loopcancelbutton.Text = "이 설정과 나머지 설정을 적용하지 않고 닫기";
			this.loopcancelbutton.Click += new System.EventHandler(this.loopcancelButton_Click);
			this.cancelbutton.HoverColor = System.Drawing.Color.White;
			this.cancelbutton.NormalColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.cancelbutton.GradientBottomColor = System.Drawing.Color.White;
			this.cancelbutton.HighlightColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.cancelbutton.TextColor = System.Drawing.Color.DimGray;
			this.cancelbutton.NormalBorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.cancelbutton.HoverBorderColor = System.Drawing.Color.White;
			this.cancelbutton.ButtonImage = null;
			this.cancelbutton.DarkTheme = false;
			this.cancelbutton.Location = new System.Drawing.Point(232, 154);
			this.cancelbutton.Name = "cancelbutton";
			this.cancelbutton.Size = new System.Drawing.Size(98, 25);
			this.cancelbutton.TabIndex = 28;
			this.cancelbutton.TabStop = false;
			this.cancelbutton.Text = "취소";
			this.cancelbutton.Click += new System.EventHandler(this.CancelButton_Click);
			this.okbutton.HoverColor = System.Drawing.Color.White;
			this.okbutton.NormalColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.okbutton.GradientBottomColor = System.Drawing.Color.White;
			this.okbutton.HighlightColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.okbutton.TextColor = System.Drawing.Color.DimGray;
			this.okbutton.NormalBorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.okbutton.HoverBorderColor = System.Drawing.Color.White;
			this.okbutton.ButtonImage = null;
			this.okbutton.DarkTheme = false;
			this.okbutton.Location = new System.Drawing.Point(15, 154);
			this.okbutton.Name = "okbutton";
			this.okbutton.Size = new System.Drawing.Size(207, 25);
			this.okbutton.TabIndex = 27;
			this.okbutton.TabStop = false;
			this.okbutton.Text = "설정";
			this.okbutton.Click += new System.EventHandler(this.OKButton_Click);
			this.subdelaynumericUpDown.ArrowColor = System.Drawing.Color.DimGray;
			this.subdelaynumericUpDown.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.subdelaynumericUpDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.subdelaynumericUpDown.HoverColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.subdelaynumericUpDown.DecimalPlaces = 2;
			this.subdelaynumericUpDown.Increment = new decimal(new int[]
			                                                    {
			                                                    	2,
			                                                    	0,
			                                                    	0,
			                                                    	131072
			                                                    });
			this.subdelaynumericUpDown.Location = new System.Drawing.Point(16, 115);
			this.subdelaynumericUpDown.Maximum = new decimal(new int[]
			                                                 {
			                                                 	1000,
			                                                 	0,
			                                                 	0,
			                                                 	0
			                                                 });
			this.subdelaynumericUpDown.Minimum = new decimal(new int[]
			                                                 {
			                                                 	1000,
			                                                 	0,
			                                                 	0,
			                                                 	-2147483648
			                                                 });
			this.subdelaynumericUpDown.Name = "subdelaynumericUpDown";
			this.subdelaynumericUpDown.Size = new System.Drawing.Size(95, 21);
			this.subdelaynumericUpDown.TabIndex = 1;
			this.filelabel.Location = new System.Drawing.Point(13, 12);
			this.filelabel.Name = "filelabel";
			this.filelabel.Size = new System.Drawing.Size(323, 48);
			this.filelabel.TabIndex = 0;
			this.filelabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.filelabel.UseMnemonic = false;
			this.closeButton.HoverColor = System.Drawing.Color.White;
			this.closeButton.NormalColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.closeButton.GradientBottomColor = System.Drawing.Color.White;
			this.closeButton.HighlightColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.closeButton.TextColor = System.Drawing.Color.DimGray;
			this.closeButton.NormalBorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.closeButton.HoverBorderColor = System.Drawing.Color.White;
			this.closeButton.Font = new System.Drawing.Font("Verdana", 8f);
			this.closeButton.ButtonImage = null;
			this.closeButton.DarkTheme = false;
			this.closeButton.Location = new System.Drawing.Point(0, 0);
			this.closeButton.Name = "closeButton";
			this.closeButton.Size = new System.Drawing.Size(25, 20);
			this.closeButton.TabIndex = 30;
			this.closeButton.TabStop = false;
			this.closeButton.Text = "X";
			this.closeButton.Click += new System.EventHandler(this.ExitButton_Click);
			this.GarbetiaTheme.IsActive = false;
			this.GarbetiaTheme.GradientStart = System.Drawing.Color.FromArgb(248, 248, 248);
			this.GarbetiaTheme.HighlightColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.GarbetiaTheme.GradientEnd = System.Drawing.Color.FromArgb(235, 235, 235);
			this.GarbetiaTheme.BorderColor = System.Drawing.Color.FromArgb(215, 215, 215);
			this.GarbetiaTheme.TextColor = System.Drawing.Color.DimGray;
			this.GarbetiaTheme.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GarbetiaTheme.HeaderHeight = 22;
			this.GarbetiaTheme.Location = new System.Drawing.Point(0, 0);
			this.GarbetiaTheme.Name = "GarbetiaTheme";
			this.GarbetiaTheme.SideMargin = 37;
			this.GarbetiaTheme.Size = new System.Drawing.Size(353, 251);
			this.GarbetiaTheme.TabIndex = 1;
			this.GarbetiaTheme.TabStop = false;
			this.GarbetiaTheme.Text = "자막 지연/선호 언어";
			this.GarbetiaTheme.TextTop = 3;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(353, 251);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.closeButton);
			this.Controls.Add(this.GarbetiaTheme);
			this.ForeColor = System.Drawing.Color.DimGray;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SubDelayFrm";
			this.Opacity = 0D;
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "자막 지연/선호 언어";
			this.Activated += new System.EventHandler(this.Form5_Activated);
			this.Deactivate += new System.EventHandler(this.Form5_Deactivate);
			this.Load += new System.EventHandler(this.Form5_Load);
			this.Shown += new System.EventHandler(this.Form5_Shown);
			this.ResizeBegin += new System.EventHandler(this.Form5_ResizeBegin);
			this.ResizeEnd += new System.EventHandler(this.Form5_ResizeEnd);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form5_KeyDown);
			this.Move += new System.EventHandler(this.Form5_Move);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.subdelaynumericUpDown)).EndInit();
			this.ResumeLayout(false);
		}
		private Panel panel1;
		private SplitterBar garbetiaSeperator1;
		private ImageButton closeButton;
		private Label pclasslabel;
		private Label delaylabel;
		private FlatComboBox PCLASScomboBox;
		private ImageButton loopcancelbutton;
		private ImageButton cancelbutton;
		private ImageButton okbutton;
		private FlatNumericUpDown subdelaynumericUpDown;
		private Label filelabel;
		private ImageButton delaydefButton;
		private ImageButton pcdefButton;
		private WindowHeader GarbetiaTheme;
	}
}
