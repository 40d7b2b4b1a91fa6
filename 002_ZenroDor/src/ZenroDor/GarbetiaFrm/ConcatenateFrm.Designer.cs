using App.Controls;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenroDor.GarbetiaFrm
{
    public partial class ConcatenateFrm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Sizes are laid out for 96 DPI. The code-behind rescales by screen DPI over 96, so 144
        /// DPI gives 1.5.
        /// </summary>
        private void InitializeComponent()
        {
            this.namelabel = new System.Windows.Forms.Label();
            this.filenametextBox = new System.Windows.Forms.TextBox();
            this.concatenatepanel = new System.Windows.Forms.Panel();
            this.cancelbutton = new ImageButton();
            this.noticelabel = new System.Windows.Forms.Label();
            this.encbutton = new ImageButton();
            this.closebutton = new ImageButton();
            this.GarbetiaTheme = new WindowHeader();
            this.concatenatepanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // namelabel
            // 
            this.namelabel.Location = new System.Drawing.Point(7, 184);
            this.namelabel.Name = "namelabel";
            this.namelabel.Size = new System.Drawing.Size(424, 25);
            this.namelabel.TabIndex = 2;
            this.namelabel.Text = "파일 이름:";
            this.namelabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // filenametextBox
            // 
            this.filenametextBox.Location = new System.Drawing.Point(8, 215);
            this.filenametextBox.Name = "filenametextBox";
            this.filenametextBox.Size = new System.Drawing.Size(424, 21);
            this.filenametextBox.TabIndex = 0;
            this.filenametextBox.KeyPress += new KeyPressEventHandler(this.filenametextBox_KeyPress);
            // 
            // concatenatepanel
            // 
            this.concatenatepanel.Controls.Add(this.namelabel);
            this.concatenatepanel.Controls.Add(this.filenametextBox);
            this.concatenatepanel.Controls.Add(this.cancelbutton);
            this.concatenatepanel.Controls.Add(this.noticelabel);
            this.concatenatepanel.Controls.Add(this.encbutton);
            this.concatenatepanel.Location = new System.Drawing.Point(4, 22);
            this.concatenatepanel.Name = "concatenatepanel";
            this.concatenatepanel.Size = new System.Drawing.Size(440, 284);
            this.concatenatepanel.TabIndex = 30;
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
            this.cancelbutton.DarkTheme = false;
            this.cancelbutton.Location = new System.Drawing.Point(343, 246);
            this.cancelbutton.Name = "cancelbutton";
            this.cancelbutton.Size = new System.Drawing.Size(90, 30);
            this.cancelbutton.TabIndex = 5;
            this.cancelbutton.Text = "취소";
            this.cancelbutton.Click += new System.EventHandler(this.cancelbutton_Click);
            // 
            // noticelabel
            // 
            this.noticelabel.Location = new System.Drawing.Point(8, 8);
            this.noticelabel.Name = "noticelabel";
            this.noticelabel.Size = new System.Drawing.Size(424, 170);
            this.noticelabel.TabIndex = 4;
            this.noticelabel.Text = "파일 합치기\r\n정상적인 파일 합치기를 위해 다음을 꼭 설정하세요.\r\n인코딩 설정에서 비디오 프레임 레이트 변경, 비디오 영상 사이즈 변경, 오디오" +
    " 샘플 레이트 변경을 선택하지 않으면 싱크 문제가 발생할 수 있습니다.\r\n\r\n- 1. 비디오 프레임 레이트 변경 선택\r\n- 2. 비디오 영상 사이즈 변경" +
    " 선택\r\n- 3. 오디오 샘플 레이트 변경 선택";
            // 
            // encbutton
            // 
            this.encbutton.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.encbutton.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.encbutton.GradientBottomColor = System.Drawing.Color.White;
            this.encbutton.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.encbutton.TextColor = System.Drawing.Color.DimGray;
            this.encbutton.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.encbutton.HoverBorderColor = System.Drawing.Color.White;
            this.encbutton.ButtonImage = null;
            this.encbutton.DarkTheme = false;
            this.encbutton.Location = new System.Drawing.Point(217, 246);
            this.encbutton.Name = "encbutton";
            this.encbutton.Size = new System.Drawing.Size(120, 30);
            this.encbutton.TabIndex = 3;
            this.encbutton.Text = "인코딩 시작";
            this.encbutton.Click += new System.EventHandler(this.encbutton_Click);
            // 
            // closebutton
            // 
            this.closebutton.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.closebutton.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.closebutton.GradientBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.closebutton.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.closebutton.TextColor = System.Drawing.Color.DimGray;
            this.closebutton.NormalBorderColor = System.Drawing.Color.White;
            this.closebutton.HoverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.closebutton.Font = new System.Drawing.Font("Verdana", 8F);
            this.closebutton.ButtonImage = null;
            this.closebutton.DarkTheme = false;
            this.closebutton.Location = new System.Drawing.Point(0, 0);
            this.closebutton.Name = "closeButton";
            this.closebutton.Size = new System.Drawing.Size(25, 20);
            this.closebutton.TabIndex = 32;
            this.closebutton.Text = "X";
            this.closebutton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // GarbetiaTheme
            // 
            this.GarbetiaTheme.IsActive = false;
            this.GarbetiaTheme.GradientStart = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.GarbetiaTheme.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.GarbetiaTheme.GradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.GarbetiaTheme.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.GarbetiaTheme.TextColor = System.Drawing.Color.DimGray;
            this.GarbetiaTheme.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GarbetiaTheme.HeaderHeight = 22;
            this.GarbetiaTheme.Location = new System.Drawing.Point(0, 0);
            this.GarbetiaTheme.Name = "GarbetiaTheme";
            this.GarbetiaTheme.SideMargin = 37;
            this.GarbetiaTheme.Size = new System.Drawing.Size(448, 310);
            this.GarbetiaTheme.TabIndex = 31;
            this.GarbetiaTheme.Text = "합치기";
            this.GarbetiaTheme.TextTop = 3;
            // 
            // ConcatenateFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(448, 310);
            this.Controls.Add(this.concatenatepanel);
            this.Controls.Add(this.closebutton);
            this.Controls.Add(this.GarbetiaTheme);
            this.ForeColor = System.Drawing.Color.DimGray;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConcatenateFrm";
            this.Opacity = 0D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "합치기";
            this.Activated += new System.EventHandler(this.ConcatenateFrm_Activated);
            this.Deactivate += new System.EventHandler(this.ConcatenateFrm_Deactivate);
            this.Load += new System.EventHandler(this.ConcatenateFrm_Load);
            this.Shown += new System.EventHandler(this.ConcatenateFrm_Shown);
            this.ResizeBegin += new System.EventHandler(this.ConcatenateFrm_ResizeBegin);
            this.ResizeEnd += new System.EventHandler(this.ConcatenateFrm_ResizeEnd);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ConcatenateFrm_KeyDown);
            this.Move += new System.EventHandler(this.ConcatenateFrm_Move);
            this.concatenatepanel.ResumeLayout(false);
            this.concatenatepanel.PerformLayout();
            this.ResumeLayout(false);

        }
        #region 폼 컨트롤
        
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label namelabel;
        private System.Windows.Forms.TextBox filenametextBox;
        private System.Windows.Forms.Panel concatenatepanel;
        private ImageButton cancelbutton;
        private System.Windows.Forms.Label noticelabel;
        private ImageButton encbutton;
        private ImageButton closebutton;
        private WindowHeader GarbetiaTheme;
        #endregion
        
    }
}
