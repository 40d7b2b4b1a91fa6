using System;

namespace ZenroDor.GarbetiaFrm
{
    partial class URLFrm
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        void InitializeComponent()
        {
	 this.urllabel = new System.Windows.Forms.Label();
	 this.urltextBox = new System.Windows.Forms.TextBox();
	 this.xmlsavepanel = new System.Windows.Forms.Panel();
	 this.cancelbutton = new App.Controls.ImageButton();
	 this.namelabel = new System.Windows.Forms.Label();
	 this.nametextBox = new System.Windows.Forms.TextBox();
	 this.addbutton = new App.Controls.ImageButton();
	 this.closeButton = new App.Controls.ImageButton();
	 this.GarbetiaTheme = new App.Controls.WindowHeader();
	 this.xmlsavepanel.SuspendLayout();
	 this.SuspendLayout();
	 // 
	 // urllabel
	 // 
	 this.urllabel.Location = new System.Drawing.Point(7, 11);
	 this.urllabel.Name = "urllabel";
	 this.urllabel.Size = new System.Drawing.Size(126, 25);
	 this.urllabel.TabIndex = 2;
	 this.urllabel.Text = "인터넷 주소:";
	 this.urllabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	 // 
	 // urltextBox
	 // 
	 this.urltextBox.Location = new System.Drawing.Point(136, 13);
	 this.urltextBox.Name = "urltextBox";
	 this.urltextBox.Size = new System.Drawing.Size(238, 21);
	 this.urltextBox.TabIndex = 0;
	 this.urltextBox.TabStop = false;
	 // 
	 // xmlsavepanel
	 // 
	 this.xmlsavepanel.Controls.Add(this.cancelbutton);
	 this.xmlsavepanel.Controls.Add(this.namelabel);
	 this.xmlsavepanel.Controls.Add(this.nametextBox);
	 this.xmlsavepanel.Controls.Add(this.addbutton);
	 this.xmlsavepanel.Controls.Add(this.urltextBox);
	 this.xmlsavepanel.Controls.Add(this.urllabel);
	 this.xmlsavepanel.Location = new System.Drawing.Point(4, 22);
	 this.xmlsavepanel.Name = "xmlsavepanel";
	 this.xmlsavepanel.Size = new System.Drawing.Size(383, 102);
	 this.xmlsavepanel.TabIndex = 30;
	 // 
	 // cancelbutton
	 // 
	 this.cancelbutton.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
	 this.cancelbutton.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
	 this.cancelbutton.GradientBottomColor = System.Drawing.Color.White;
	 this.cancelbutton.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
	 this.cancelbutton.TextColor = System.Drawing.Color.DimGray;
	 this.cancelbutton.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
	 this.cancelbutton.HoverBorderColor = System.Drawing.Color.White;
	 this.cancelbutton.ButtonImage = null;
	 this.cancelbutton.Location = new System.Drawing.Point(294, 71);
	 this.cancelbutton.Name = "cancelbutton";
	 this.cancelbutton.Size = new System.Drawing.Size(81, 23);
	 this.cancelbutton.TabIndex = 6;
	 this.cancelbutton.Text = "취소";
	 this.cancelbutton.Click += new System.EventHandler(this.BCancelClick);
	 // 
	 // namelabel
	 // 
	 this.namelabel.Location = new System.Drawing.Point(7, 39);
	 this.namelabel.Name = "namelabel";
	 this.namelabel.Size = new System.Drawing.Size(126, 25);
	 this.namelabel.TabIndex = 5;
	 this.namelabel.Text = "파일 이름:";
	 this.namelabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	 // 
	 // nametextBox
	 // 
	 this.nametextBox.Location = new System.Drawing.Point(136, 41);
	 this.nametextBox.Name = "nametextBox";
	 this.nametextBox.Size = new System.Drawing.Size(238, 21);
	 this.nametextBox.TabIndex = 4;
	 this.nametextBox.TabStop = false;
	 this.nametextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NametextBoxKeyPress);
	 // 
	 // addbutton
	 // 
	 this.addbutton.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
	 this.addbutton.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
	 this.addbutton.GradientBottomColor = System.Drawing.Color.White;
	 this.addbutton.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
	 this.addbutton.TextColor = System.Drawing.Color.DimGray;
	 this.addbutton.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
	 this.addbutton.HoverBorderColor = System.Drawing.Color.White;
	 this.addbutton.ButtonImage = null;
	 this.addbutton.Location = new System.Drawing.Point(207, 71);
	 this.addbutton.Name = "addbutton";
	 this.addbutton.Size = new System.Drawing.Size(81, 23);
	 this.addbutton.TabIndex = 3;
	 this.addbutton.Text = "추가";
	 this.addbutton.Click += new System.EventHandler(this.BAddClick);
	 // 
	 // closeButton
	 // 
	 this.closeButton.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
	 this.closeButton.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
	 this.closeButton.GradientBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
	 this.closeButton.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
	 this.closeButton.TextColor = System.Drawing.Color.DimGray;
	 this.closeButton.NormalBorderColor = System.Drawing.Color.White;
	 this.closeButton.HoverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
	 this.closeButton.ButtonImage = null;
	 this.closeButton.Font = new System.Drawing.Font("Verdana", 8F);
	 this.closeButton.Location = new System.Drawing.Point(0, 0);
	 this.closeButton.Name = "closeButton";
	 this.closeButton.Size = new System.Drawing.Size(25, 20);
	 this.closeButton.TabIndex = 32;
	 this.closeButton.Text = "X";
	 this.closeButton.Click += new System.EventHandler(this.CloseButtonClick);
	 // 
	 // GarbetiaTheme
	 // 
	 this.GarbetiaTheme.GradientStart = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
	 this.GarbetiaTheme.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
	 this.GarbetiaTheme.GradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
	 this.GarbetiaTheme.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
	 this.GarbetiaTheme.HeaderHeight = 22;
	 this.GarbetiaTheme.Dock = System.Windows.Forms.DockStyle.Fill;
	 this.GarbetiaTheme.TextColor = System.Drawing.Color.DimGray;
	 this.GarbetiaTheme.IsActive = false;
	 this.GarbetiaTheme.Location = new System.Drawing.Point(0, 0);
	 this.GarbetiaTheme.Name = "GarbetiaTheme";
	 this.GarbetiaTheme.SideMargin = 37;
	 this.GarbetiaTheme.Size = new System.Drawing.Size(391, 128);
	 this.GarbetiaTheme.TabIndex = 31;
	 this.GarbetiaTheme.Text = "주소 추가";
	 this.GarbetiaTheme.TextTop = 3;
	 // 
	 // urlfrm
	 // 
	 this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
	 this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
	 this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
	 this.ClientSize = new System.Drawing.Size(391, 128);
	 this.Controls.Add(this.xmlsavepanel);
	 this.Controls.Add(this.closeButton);
	 this.Controls.Add(this.GarbetiaTheme);
	 this.ForeColor = System.Drawing.Color.DimGray;
	 this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
	 this.KeyPreview = true;
	 this.MaximizeBox = false;
	 this.MinimizeBox = false;
	 this.Name = "URLFrm";
	 this.Opacity = 0D;
	 this.ShowIcon = false;
	 this.ShowInTaskbar = false;
	 this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
	 this.Text = "주소 추가";
	 this.Activated += new System.EventHandler(this.UrlfrmActivated);
	 this.Deactivate += new System.EventHandler(this.UrlfrmDeactivate);
	 this.Load += new System.EventHandler(this.URLFrmLoad);
	 this.Shown += new System.EventHandler(this.URLFrmShown);
	 this.ResizeBegin += new System.EventHandler(this.URLFrmResizeBegin);
	 this.ResizeEnd += new System.EventHandler(this.URLFrmResizeEnd);
	 this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UrlfrmKeyDown);
	 this.Move += new System.EventHandler(this.URLFrmMove);
	 this.xmlsavepanel.ResumeLayout(false);
	 this.xmlsavepanel.PerformLayout();
	 this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label urllabel;
        private System.Windows.Forms.TextBox urltextBox;
        private System.Windows.Forms.Panel xmlsavepanel;
        private App.Controls.ImageButton addbutton;
        private App.Controls.ImageButton closeButton;
        private App.Controls.WindowHeader GarbetiaTheme;
        private System.Windows.Forms.TextBox nametextBox;
        private System.Windows.Forms.Label namelabel;
        private App.Controls.ImageButton cancelbutton;

        private System.Drawing.Font SFont;
		private float ScaleRatio;
		private float frmScale;
		private float ScaleFactor = 1f;
		private float CloseFontSize = 8.00f;
		private float newScale = 1f;

		private System.Drawing.Color SkinColorBack = System.Drawing.Color.FromArgb(59, 61, 76);
		private System.Drawing.Color SkinColorFont = System.Drawing.Color.FromArgb(195, 198, 214);
		private System.Drawing.Color SkinColorBorder = System.Drawing.Color.FromArgb(28, 30, 35);


        #region CreateParams
        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                var Result = base.CreateParams;
                Result.Style &= ~0x00010000; // WS_MAXIMIZEBOX
                return Result;
            }
        }
        #endregion

		void URLFrmLoad(object sender, EventArgs e)
		{   
			if(Frm.skinchange){
				GarbetiaTheme.HighlightColor = Frm.SkinColorBack;
				GarbetiaTheme.GradientStart = Frm.SkinColorBack;
				GarbetiaTheme.GradientEnd = Frm.SkinColorBack;;
				GarbetiaTheme.BorderColor = Frm.SkinColorBorder;
				GarbetiaTheme.TextColor = Frm.SkinColorFont;
				
				closeButton.HoverColor = App.Controls.DisplayHelper.GetHoverColor(Frm.SkinColorBack);
				closeButton.NormalColor = Frm.SkinColorBack;
				closeButton.GradientBottomColor = Frm.SkinColorBack;
				closeButton.HighlightColor = Frm.SkinColorBack;
				closeButton.TextColor = Frm.SkinColorFont;
				closeButton.NormalBorderColor = Frm.SkinColorBack;
				closeButton.HoverBorderColor = Frm.SkinColorBack;
            }
			
			urltextBox.Text = Frm.URLADDR;
			nametextBox.Text = Frm.URLNAME;
		}
		void URLFrmFontModify(){
			Font = GarbetiaTheme.Font = SFont;
			xmlsavepanel.Font = new System.Drawing.Font(GarbetiaTheme.Font.Name,GarbetiaTheme.Font.Size);
			GarbetiaTheme.Invalidate();
			
			addbutton.Font = new System.Drawing.Font(GarbetiaTheme.Font.Name,GarbetiaTheme.Font.Size,GarbetiaTheme.Font.Style);
			cancelbutton.Font = new System.Drawing.Font(GarbetiaTheme.Font.Name,GarbetiaTheme.Font.Size,GarbetiaTheme.Font.Style);
			addbutton.Invalidate();
			cancelbutton.Invalidate();
		}
		void ChangeButtonColor(bool colorchange){
            if((GarbetiaTheme.HighlightColor == GarbetiaTheme.GradientStart)&&(GarbetiaTheme.GradientStart==GarbetiaTheme.GradientEnd))
			{
				try{
					double ColorAlpha = 1d;
					if (colorchange) {
                        ColorAlpha = InActiveValue;
					}
					System.Drawing.Color BC =  System.Drawing.Color.FromArgb((int)SkinColorBack.A, (int)(SkinColorBack.R * ColorAlpha), (int)(SkinColorBack.G * ColorAlpha), (int)(SkinColorBack.B * ColorAlpha));
					System.Drawing.Color BoC =  System.Drawing.Color.FromArgb((int)SkinColorBorder.A, (int)(SkinColorBorder.R * ColorAlpha), (int)(SkinColorBorder.G * ColorAlpha), (int)(SkinColorBorder.B * ColorAlpha));
					System.Drawing.Color SC =  System.Drawing.Color.FromArgb((int)SkinColorFont.A, (int)(SkinColorFont.R * ColorAlpha), (int)(SkinColorFont.G * ColorAlpha), (int)(SkinColorFont.B * ColorAlpha));
					
					GarbetiaTheme.HighlightColor = BC;
					GarbetiaTheme.GradientStart = BC;
					GarbetiaTheme.GradientEnd = BC;
					GarbetiaTheme.BorderColor = BoC;
					GarbetiaTheme.TextColor = SC;
					
					closeButton.HoverColor = App.Controls.DisplayHelper.GetHoverColor(BC);
					closeButton.NormalColor = BC;
					closeButton.GradientBottomColor = BC;
					closeButton.HighlightColor = BC;
					closeButton.TextColor = SC;
					closeButton.NormalBorderColor = BC;
					closeButton.HoverBorderColor = BC;
					
					GarbetiaTheme.Invalidate();
					closeButton.Invalidate();
				}catch{}
				return;
			}
			try{
				System.Drawing.Color FC = System.Drawing.Color.DimGray;
				if (colorchange) {
					FC = System.Drawing.Color.FromArgb((255), (int)(255 * InActiveValue), (int)(255 * InActiveValue), (int)(255 * InActiveValue));
				}
				GarbetiaTheme.TextColor = FC;
				closeButton.TextColor = FC;
				GarbetiaTheme.Invalidate();
				closeButton.Invalidate();
			}catch{}
		}
		
		
		void UrlfrmDeactivate(object sender, EventArgs e)
		{
			ChangeButtonColor(true);
		}

		void UrlfrmActivated(object sender, EventArgs e)
		{
			ChangeButtonColor(false);
		}

		void BCancelClick(object sender, EventArgs e)
		{
			this.Close();
		}
		
		void NametextBoxKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == '\\' || e.KeyChar == '/' || e.KeyChar == ':' || e.KeyChar == '*' || e.KeyChar == '?' || e.KeyChar == '"' || e.KeyChar == '<' || e.KeyChar == '>' || e.KeyChar == '|' || e.KeyChar == '&') {
				e.Handled = true;
			}
		}
		
		void UrlfrmKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
			{
				if (e.KeyCode == System.Windows.Forms.Keys.Escape) {
					CloseButtonClick(null, null);
				}
			}
		private void CloseButtonClick(object sender, EventArgs e)
		{
			Close();
		}

		void BAddClick(object sender, EventArgs e)
		{
			if (urltextBox.Text.Trim() != "" && nametextBox.Text.Trim() != "") {
				urltextBox.Text = urltextBox.Text.Trim();
				nametextBox.Text = nametextBox.Text.Trim();
				
				Frm.URLADDR = urltextBox.Text;
				Frm.URLNAME = nametextBox.Text;
				Frm.ISURLADDR = true;
				
				Close();
			}
		}
		
		void URLFrmShown(object sender, EventArgs e)
		{
			ScaleRatio = this.CurrentAutoScaleDimensions.Width;
			frmScale = App.Controls.WindowDpiHelper.GetFormDpi(this);
			ScaleFactor = frmScale / (96 * 1f);

			SFont = MainFrm.setUIFont;
			
			URLFrmModify();
            
			try{
				int x = (Owner.Width - this.Width)/2;
				int y = (Owner.Height - this.Height)/2;

				this.Location = new System.Drawing.Point(Owner.Left + x, Owner.Top + y);
			}catch{
				this.Location = new System.Drawing.Point(Owner.Left, Owner.Top);
			}
			
			App.Controls.WindowDpiHelper.KeepFormOnScreen(this);
			App.Controls.DisplayHelper.FadeIn(this);
		}
		
		protected override void WndProc(ref System.Windows.Forms.Message m)
		{
			base.WndProc(ref m);
			if(!App.Controls.WindowDpiHelper.IsWindows8Point1OrGreater())
				return;
			
			if (m.Msg == 0x02E0) //WM_DPICHANGED
			{
				short newDPI = App.Controls.WindowDpiHelper.GetLowWord(m.WParam.ToInt32());
				frmScale = newDPI;
				
				if (ScaleRatio != newDPI) {
					if(DPIreadly){
						DPIwidth = this.Width;
						DPIheight = this.Height;
						DPIDelay = true;
					}else{
						URLFrmModify();					
					}

				}else{
					if(DPIDelay){
						DPIDelay = false;						
					}
				}
			}
		}
		void URLFrmModify(){
			try{
				App.Controls.WindowDpiHelper.ApplyScaleFactor(ref ScaleFactor, ref SFont, ref ScaleRatio, ref frmScale, ref newScale);
				
				GarbetiaTheme.HeaderHeight = App.Controls.DisplayHelper.RoundToInt(22 * ScaleFactor);
				GarbetiaTheme.TextTop = MainFrm.SkinTitleBarTopPadding;
				
				URLFrmFontModify();
				
				this.Scale(new System.Drawing.SizeF(newScale,newScale));
				if (DPIwidth > 0 && DPIheight > 0) {
					this.Size = new System.Drawing.Size(App.Controls.DisplayHelper.RoundToInt(DPIwidth * newScale),App.Controls.DisplayHelper.RoundToInt(DPIheight * newScale));
					DPIwidth = DPIheight = 0;
				}
				
				ModifyButtonPos();
			}catch{}
		}
		
		void URLFrmResizeBegin(object sender, EventArgs e)
		{
			DPIreadly = true;
		}
		void URLFrmResizeEnd(object sender, EventArgs e)
		{
			DPIreadly = false;
		}
		void URLFrmMove(object sender, System.EventArgs e)
		{
			if (DPIDelay) {
				if (App.Controls.WindowDpiHelper.TryResizeKeepingRatio(this, ScaleRatio, frmScale) || this.Width != DPIwidth && this.Height != DPIheight)
				{
					DPIDelay = false;
					URLFrmModify();
				}
			}
		}
        #region
        int DPIwidth;
        int DPIheight;
        bool DPIreadly;
        bool DPIDelay;
        void ModifyButtonPos()
        {
            CloseFontSize *= newScale;
            closeButton.Font = new System.Drawing.Font("Verdana", CloseFontSize);
            closeButton.Invalidate();
            try
            {
                closeButton.Location = new System.Drawing.Point(this.Width - closeButton.Width - App.Controls.DisplayHelper.RoundToInt(3 * ScaleFactor), GarbetiaTheme.HeaderHeight - closeButton.Height );
            }
            catch
            {
                closeButton.Location = new System.Drawing.Point(this.Width - closeButton.Width - 3, GarbetiaTheme.HeaderHeight - closeButton.Height);
            }
        }
        #endregion
    }
}
