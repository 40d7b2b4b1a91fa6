using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace BrabeVex
{
    partial class MainFrm
    {
        private IContainer components = null;
        private float formW_dpiMulti = 1.0F;
        private float currentScaleF = 1.0F;
        private string LM_CancelUIText = "자세한 정보";
        private string LM_LoadedText = "여는중:";
        private string LM_FilesOpenedText = "개의 파일을 열었습니다";
        private string LM_FilesOpenedText_Sub = "";
        private string StoreTitle = "";

        private TabControl tabControl1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem openToolStripMenuItem;
        private OpenFileDialog openFileDialog1;
        private ToolStripMenuItem sehomeToolStripMenuItem;
        private ToolStripMenuItem mihomeToolStripMenuItem;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFrm));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sehomeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mihomeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 24);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(584, 317);
            this.tabControl1.TabIndex = 4;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem, this.sehomeToolStripMenuItem, this.mihomeToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(584, 24);
            this.menuStrip1.TabIndex = 5;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            this.openToolStripMenuItem.Text = "열기";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.OpenToolStripMenuItem_Click);
            // 
            // sehomeToolStripMenuItem
            // 
            this.sehomeToolStripMenuItem.Name = "sehomeToolStripMenuItem";
            this.sehomeToolStripMenuItem.Size = new System.Drawing.Size(131, 20);
            this.sehomeToolStripMenuItem.Text = "샤나인코더 홈페이지";
            this.sehomeToolStripMenuItem.Click += new System.EventHandler(this.SehomeToolStripMenuItem_Click);
            // 
            // mihomeToolStripMenuItem
            // 
            this.mihomeToolStripMenuItem.Name = "mihomeToolStripMenuItem";
            this.mihomeToolStripMenuItem.Size = new System.Drawing.Size(131, 20);
            this.mihomeToolStripMenuItem.Text = "미디어인포 홈페이지";
            this.mihomeToolStripMenuItem.Click += new System.EventHandler(this.MihomeToolStripMenuItem_Click);
            // 
            // MainFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(584, 341);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainFrm";
            this.Opacity = 0D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "샤나미디어인포";
            this.Load += new System.EventHandler(this.MainFrm_Load);
            this.Shown += new System.EventHandler(this.MainFrm_Shown);
            this.ResizeBegin += new System.EventHandler(this.MainFrm_ResizeBegin);
            this.ResizeEnd += new System.EventHandler(this.MainFrm_ResizeEnd);
            this.Move += new System.EventHandler(this.MainFrm_Move);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
