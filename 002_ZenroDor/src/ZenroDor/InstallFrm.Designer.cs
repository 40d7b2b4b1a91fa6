namespace ZenroDor
{
	partial class InstallFrm
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Timer logTimer;
		private System.Windows.Forms.Label timerLabel;
		private System.Windows.Forms.Label logLabel;
		private System.Windows.Forms.Button installButton;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Timer timer1;

		/// <summary>
		/// Disposing resources.
		/// </summary>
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

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InstallFrm));
			this.logTimer = new System.Windows.Forms.Timer(this.components);
			this.timerLabel = new System.Windows.Forms.Label();
			this.logLabel = new System.Windows.Forms.Label();
			this.installButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.panel5 = new System.Windows.Forms.Panel();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// logTimer
			// 
			this.logTimer.Interval = 1;
			this.logTimer.Tick += new System.EventHandler(this.LogTimer_Tick);
			// 
			// timerLabel
			// 
			this.timerLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.timerLabel.Location = new System.Drawing.Point(0, 45);
			this.timerLabel.Name = "timerLabel";
			this.timerLabel.Size = new System.Drawing.Size(624, 25);
			this.timerLabel.TabIndex = 7;
			this.timerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// logLabel
			// 
			this.logLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.logLabel.Location = new System.Drawing.Point(0, 20);
			this.logLabel.Name = "logLabel";
			this.logLabel.Size = new System.Drawing.Size(624, 25);
			this.logLabel.TabIndex = 6;
			this.logLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// installButton
			// 
			this.installButton.Dock = System.Windows.Forms.DockStyle.Right;
			this.installButton.Location = new System.Drawing.Point(234, 90);
			this.installButton.Name = "installButton";
			this.installButton.Size = new System.Drawing.Size(180, 41);
			this.installButton.TabIndex = 8;
			this.installButton.Text = "설치";
			this.installButton.UseVisualStyleBackColor = true;
			this.installButton.Click += new System.EventHandler(this.InstallButton_Click);
			// 
			// cancelButton
			// 
			this.cancelButton.Dock = System.Windows.Forms.DockStyle.Right;
			this.cancelButton.Enabled = false;
			this.cancelButton.Location = new System.Drawing.Point(424, 90);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(180, 41);
			this.cancelButton.TabIndex = 9;
			this.cancelButton.Text = "취소";
			this.cancelButton.UseVisualStyleBackColor = true;
			this.cancelButton.Click += new System.EventHandler(this.CancelButton_Click);
			// 
			// panel1
			// 
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 70);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(624, 20);
			this.panel1.TabIndex = 10;
			// 
			// panel2
			// 
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 131);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(624, 20);
			this.panel2.TabIndex = 11;
			// 
			// panel3
			// 
			this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel3.Location = new System.Drawing.Point(604, 90);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(20, 41);
			this.panel3.TabIndex = 12;
			// 
			// panel4
			// 
			this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel4.Location = new System.Drawing.Point(414, 90);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(10, 41);
			this.panel4.TabIndex = 13;
			// 
			// panel5
			// 
			this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel5.Location = new System.Drawing.Point(0, 0);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(624, 20);
			this.panel5.TabIndex = 14;
			// 
			// timer1
			// 
			this.timer1.Interval = 1;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// InstallFrm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(624, 151);
			this.Controls.Add(this.installButton);
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.timerLabel);
			this.Controls.Add(this.logLabel);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel5);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "InstallFrm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "[설치] WebView2 Runtime";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InstallFrm_FormClosing);
			this.Load += new System.EventHandler(this.InstallFrm_Load);
			this.Shown += new System.EventHandler(this.InstallFrm_Shown);
			this.ResizeBegin += new System.EventHandler(this.InstallFrm_ResizeBegin);
			this.ResizeEnd += new System.EventHandler(this.InstallFrm_ResizeEnd);
			this.Move += new System.EventHandler(this.InstallFrm_Move);
			this.ResumeLayout(false);
		}
	}
}
