namespace ZenroDor.GarbetiaFrm
{
    public partial class GarbetiaFFplayFrm : System.Windows.Forms.Form
    {
        
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager c =
                new System.ComponentModel.ComponentResourceManager(typeof(GarbetiaFFplayFrm));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.fullScreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.videoRendererToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SDLRendererToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.VulkanRendererToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HDRSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UseHDRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HDRModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HDRSplitToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.ActiveColorModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AdvancedColorSupportedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AdvancedColorEnabledToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.WideColorEnforcedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pixelFormatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.macroblockTypesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.motionVectorsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.histogramToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.VectorscopeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.WaveformMonitorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.WaveformToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.WaveformWithEnvelopeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.HistogramAndWaveformToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.VectorscopeAndWaveformToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.HelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timer7 = new System.Windows.Forms.Timer(this.components);
            this.ffplaypanel = new System.Windows.Forms.Panel();
            this.PrePanel = new System.Windows.Forms.Panel();
            this.videoPanel = new System.Windows.Forms.Panel();
            this.loadinglabel = new System.Windows.Forms.Label();
            this.loadingprogress = new System.Windows.Forms.ProgressBar();
            this.controlhwndtextBox = new System.Windows.Forms.TextBox();
            this.guimessagehwndtextBox = new System.Windows.Forms.TextBox();
            this.getinfotextBox = new System.Windows.Forms.TextBox();
            this.frametextBox = new System.Windows.Forms.TextBox();
            this.durationhwndtextBox = new System.Windows.Forms.TextBox();
            this.ControlPanel = new ZenroDor.GarbetiaComp.GarbetiaPanel();
            this.garbetiaPanel3 = new ZenroDor.GarbetiaComp.GarbetiaPanel();
            this.ppbutton = new App.Controls.ImageButton();
            this.cbutton = new App.Controls.ImageButton();
            this.nextkeyButton = new App.Controls.ImageButton();
            this.prevkeyButton = new App.Controls.ImageButton();
            this.fsbutton = new App.Controls.ImageButton();
            this.nmbutton = new App.Controls.ImageButton();
            this.pmbutton = new App.Controls.ImageButton();
            this.garbetiaPanel1 = new ZenroDor.GarbetiaComp.GarbetiaPanel();
            this.menubutton = new App.Controls.ImageButton();
            this.volupbutton = new App.Controls.ImageButton();
            this.voldnbutton = new App.Controls.ImageButton();
            this.supbutton = new App.Controls.ImageButton();
            this.sdnbutton = new App.Controls.ImageButton();
            this.garbetiaPanel2 = new ZenroDor.GarbetiaComp.GarbetiaPanel();
            this.progressBar = new App.Controls.GradientProgressBar();
            this.garbetiaSeperator = new App.Controls.SplitterBar();
            this.Outpanel = new System.Windows.Forms.Panel();
            this.OutInfolabel = new System.Windows.Forms.Label();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.timer4 = new System.Windows.Forms.Timer(this.components);
            this.timer5 = new System.Windows.Forms.Timer(this.components);
            this.timer6 = new System.Windows.Forms.Timer(this.components);
            this.maxButton = new App.Controls.ImageButton();
            this.minButton = new App.Controls.ImageButton();
            this.closeButton = new App.Controls.ImageButton();
            this.GarbetiaTheme = new App.Controls.ResizableHeaderPanel();
            this.timer8 = new System.Windows.Forms.Timer(this.components);
            this.timer9 = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip1.SuspendLayout();
            this.ffplaypanel.SuspendLayout();
            this.PrePanel.SuspendLayout();
            this.videoPanel.SuspendLayout();
            this.ControlPanel.SuspendLayout();
            this.garbetiaPanel3.SuspendLayout();
            this.garbetiaPanel1.SuspendLayout();
            this.garbetiaPanel2.SuspendLayout();
            this.Outpanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 1;
            this.timer1.Tick += new System.EventHandler(this.OnPlayerTick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fullScreenToolStripMenuItem,
            this.videoRendererToolStripMenuItem,
            this.HDRSettingsToolStripMenuItem,
            this.pixelFormatToolStripMenuItem,
            this.toolStripMenuItem1,
            this.macroblockTypesToolStripMenuItem,
            this.motionVectorsToolStripMenuItem,
            this.toolStripMenuItem2,
            this.histogramToolStripMenuItem,
            this.VectorscopeToolStripMenuItem,
            this.WaveformMonitorToolStripMenuItem,
            this.WaveformToolStripMenuItem,
            this.WaveformWithEnvelopeToolStripMenuItem,
            this.toolStripSeparator1,
            this.HistogramAndWaveformToolStripMenuItem,
            this.VectorscopeAndWaveformToolStripMenuItem,
            this.toolStripMenuItem3,
            this.HelpToolStripMenuItem,
            this.closeToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(203, 358);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.OnContextMenuOpening);
            // 
            // fullScreenToolStripMenuItem
            // 
            this.fullScreenToolStripMenuItem.Name = "fullScreenToolStripMenuItem";
            this.fullScreenToolStripMenuItem.ShortcutKeyDisplayString = "Enter";
            this.fullScreenToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.fullScreenToolStripMenuItem.Text = "전체 화면";
            this.fullScreenToolStripMenuItem.Click += new System.EventHandler(this.OnFullScreenClicked);
            // 
            // videoRendererToolStripMenuItem
            // 
            this.videoRendererToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SDLRendererToolStripMenuItem,
            this.VulkanRendererToolStripMenuItem});
            this.videoRendererToolStripMenuItem.Name = "videoRendererToolStripMenuItem";
            this.videoRendererToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.videoRendererToolStripMenuItem.Text = "영상 출력 장치";
            // 
            // SDLRendererToolStripMenuItem
            // 
            this.SDLRendererToolStripMenuItem.Name = "SDLRendererToolStripMenuItem";
            this.SDLRendererToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.SDLRendererToolStripMenuItem.Text = "SDL Renderer";
            this.SDLRendererToolStripMenuItem.Click += new System.EventHandler(this.OnSdlRendererClicked);
            // 
            // VulkanRendererToolStripMenuItem
            // 
            this.VulkanRendererToolStripMenuItem.Name = "VulkanRendererToolStripMenuItem";
            this.VulkanRendererToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.VulkanRendererToolStripMenuItem.Text = "Vulkan Renderer";
            this.VulkanRendererToolStripMenuItem.Click += new System.EventHandler(this.OnVulkanRendererClicked);
            // 
            // HDRSettingsToolStripMenuItem
            // 
            this.HDRSettingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.UseHDRToolStripMenuItem,
            this.HDRModeToolStripMenuItem,
            this.HDRSplitToolStripMenuItem,
            this.ActiveColorModeToolStripMenuItem,
            this.AdvancedColorSupportedToolStripMenuItem,
            this.AdvancedColorEnabledToolStripMenuItem,
            this.WideColorEnforcedToolStripMenuItem});
            this.HDRSettingsToolStripMenuItem.Name = "HDRSettingsToolStripMenuItem";
            this.HDRSettingsToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.HDRSettingsToolStripMenuItem.Text = "HDR 설정";
            // 
            // UseHDRToolStripMenuItem
            // 
            this.UseHDRToolStripMenuItem.CheckOnClick = true;
            this.UseHDRToolStripMenuItem.Name = "UseHDRToolStripMenuItem";
            this.UseHDRToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.UseHDRToolStripMenuItem.Text = "HDR 사용";
            this.UseHDRToolStripMenuItem.Click += new System.EventHandler(this.OnUseHdrClicked);
            // 
            // HDRModeToolStripMenuItem
            // 
            this.HDRModeToolStripMenuItem.Name = "HDRModeToolStripMenuItem";
            this.HDRModeToolStripMenuItem.ShortcutKeyDisplayString = "Win+Alt+B";
            this.HDRModeToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.HDRModeToolStripMenuItem.Text = "HDR Mode";
            this.HDRModeToolStripMenuItem.Click += new System.EventHandler(this.OnHdrModeClicked);
            // 
            // HDRSplitToolStripMenuItem
            // 
            this.HDRSplitToolStripMenuItem.Name = "HDRSplitToolStripMenuItem";
            this.HDRSplitToolStripMenuItem.Size = new System.Drawing.Size(217, 6);
            // 
            // ActiveColorModeToolStripMenuItem
            // 
            this.ActiveColorModeToolStripMenuItem.Enabled = false;
            this.ActiveColorModeToolStripMenuItem.Name = "ActiveColorModeToolStripMenuItem";
            this.ActiveColorModeToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.ActiveColorModeToolStripMenuItem.Text = "Active Color Mode";
            // 
            // AdvancedColorSupportedToolStripMenuItem
            // 
            this.AdvancedColorSupportedToolStripMenuItem.Enabled = false;
            this.AdvancedColorSupportedToolStripMenuItem.Name = "AdvancedColorSupportedToolStripMenuItem";
            this.AdvancedColorSupportedToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.AdvancedColorSupportedToolStripMenuItem.Text = "Advanced Color Supported";
            // 
            // AdvancedColorEnabledToolStripMenuItem
            // 
            this.AdvancedColorEnabledToolStripMenuItem.Enabled = false;
            this.AdvancedColorEnabledToolStripMenuItem.Name = "AdvancedColorEnabledToolStripMenuItem";
            this.AdvancedColorEnabledToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.AdvancedColorEnabledToolStripMenuItem.Text = "Advanced Color Enabled";
            // 
            // WideColorEnforcedToolStripMenuItem
            // 
            this.WideColorEnforcedToolStripMenuItem.Enabled = false;
            this.WideColorEnforcedToolStripMenuItem.Name = "WideColorEnforcedToolStripMenuItem";
            this.WideColorEnforcedToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.WideColorEnforcedToolStripMenuItem.Text = "Wide Color Enforced";
            // 
            // pixelFormatToolStripMenuItem
            // 
            this.pixelFormatToolStripMenuItem.Name = "pixelFormatToolStripMenuItem";
            this.pixelFormatToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.pixelFormatToolStripMenuItem.Text = "픽셀 포맷 설정";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(199, 6);
            // 
            // macroblockTypesToolStripMenuItem
            // 
            this.macroblockTypesToolStripMenuItem.CheckOnClick = true;
            this.macroblockTypesToolStripMenuItem.Name = "macroblockTypesToolStripMenuItem";
            this.macroblockTypesToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.macroblockTypesToolStripMenuItem.Text = "매크로 블록 타입";
            this.macroblockTypesToolStripMenuItem.Click += new System.EventHandler(this.OnMacroblockTypesClicked);
            // 
            // motionVectorsToolStripMenuItem
            // 
            this.motionVectorsToolStripMenuItem.CheckOnClick = true;
            this.motionVectorsToolStripMenuItem.Name = "motionVectorsToolStripMenuItem";
            this.motionVectorsToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.motionVectorsToolStripMenuItem.Text = "모션 벡터";
            this.motionVectorsToolStripMenuItem.Click += new System.EventHandler(this.OnMotionVectorsClicked);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(199, 6);
            // 
            // histogramToolStripMenuItem
            // 
            this.histogramToolStripMenuItem.CheckOnClick = true;
            this.histogramToolStripMenuItem.Name = "histogramToolStripMenuItem";
            this.histogramToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.histogramToolStripMenuItem.Text = "히스토그램";
            this.histogramToolStripMenuItem.Click += new System.EventHandler(this.OnHistogramClicked);
            // 
            // VectorscopeToolStripMenuItem
            // 
            this.VectorscopeToolStripMenuItem.CheckOnClick = true;
            this.VectorscopeToolStripMenuItem.Name = "VectorscopeToolStripMenuItem";
            this.VectorscopeToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.VectorscopeToolStripMenuItem.Text = "벡터스코프";
            this.VectorscopeToolStripMenuItem.Click += new System.EventHandler(this.OnVectorscopeClicked);
            // 
            // WaveformMonitorToolStripMenuItem
            // 
            this.WaveformMonitorToolStripMenuItem.CheckOnClick = true;
            this.WaveformMonitorToolStripMenuItem.Name = "WaveformMonitorToolStripMenuItem";
            this.WaveformMonitorToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.WaveformMonitorToolStripMenuItem.Text = "웨이브폼 모니터";
            this.WaveformMonitorToolStripMenuItem.Click += new System.EventHandler(this.OnWaveformMonitorClicked);
            // 
            // WaveformToolStripMenuItem
            // 
            this.WaveformToolStripMenuItem.CheckOnClick = true;
            this.WaveformToolStripMenuItem.Name = "WaveformToolStripMenuItem";
            this.WaveformToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.WaveformToolStripMenuItem.Text = "웨이브폼";
            this.WaveformToolStripMenuItem.Click += new System.EventHandler(this.OnWaveformClicked);
            // 
            // WaveformWithEnvelopeToolStripMenuItem
            // 
            this.WaveformWithEnvelopeToolStripMenuItem.CheckOnClick = true;
            this.WaveformWithEnvelopeToolStripMenuItem.Name = "WaveformWithEnvelopeToolStripMenuItem";
            this.WaveformWithEnvelopeToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.WaveformWithEnvelopeToolStripMenuItem.Text = "엔빌로프 웨이브폼";
            this.WaveformWithEnvelopeToolStripMenuItem.Click += new System.EventHandler(this.OnWaveformWithEnvelopeClicked);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(199, 6);
            // 
            // HistogramAndWaveformToolStripMenuItem
            // 
            this.HistogramAndWaveformToolStripMenuItem.CheckOnClick = true;
            this.HistogramAndWaveformToolStripMenuItem.Name = "HistogramAndWaveformToolStripMenuItem";
            this.HistogramAndWaveformToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.HistogramAndWaveformToolStripMenuItem.Text = "히스토그램 및 웨이브폼";
            this.HistogramAndWaveformToolStripMenuItem.Click += new System.EventHandler(this.OnHistogramAndWaveformClicked);
            // 
            // VectorscopeAndWaveformToolStripMenuItem
            // 
            this.VectorscopeAndWaveformToolStripMenuItem.CheckOnClick = true;
            this.VectorscopeAndWaveformToolStripMenuItem.Name = "VectorscopeAndWaveformToolStripMenuItem";
            this.VectorscopeAndWaveformToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.VectorscopeAndWaveformToolStripMenuItem.Text = "벡터스코프 및 웨이브폼";
            this.VectorscopeAndWaveformToolStripMenuItem.Click += new System.EventHandler(this.OnVectorscopeAndWaveformClicked);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(199, 6);
            // 
            // HelpToolStripMenuItem
            // 
            this.HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
            this.HelpToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.HelpToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.HelpToolStripMenuItem.Text = "도움말";
            this.HelpToolStripMenuItem.Click += new System.EventHandler(this.OnHelpClicked);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.ShortcutKeyDisplayString = "Esc";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.closeToolStripMenuItem.Text = "닫기";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.OnCloseMenuClicked);
            // 
            // timer7
            // 
            this.timer7.Tick += new System.EventHandler(this.OnTimer7Tick);
            // 
            // ffplaypanel
            // 
            this.ffplaypanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom |
                                                            System.Windows.Forms.AnchorStyles.Left |
                                                            System.Windows.Forms.AnchorStyles.Right;
            this.ffplaypanel.Controls.Add(this.PrePanel);
            this.ffplaypanel.Controls.Add(this.ControlPanel);
            this.ffplaypanel.Controls.Add(this.Outpanel);
            this.ffplaypanel.Location = new System.Drawing.Point(4, 22);
            this.ffplaypanel.Name = "ffplaypanel";
            this.ffplaypanel.Size = new System.Drawing.Size(576, 335);
            this.ffplaypanel.TabIndex = 1;
            this.ffplaypanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnPlayerPanelMouseDown);
            this.ffplaypanel.MouseLeave += new System.EventHandler(this.OnPlayerPanelMouseLeave);
            this.ffplaypanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnPlayerPanelMouseMove);
            // 
            // PrePanel
            // 
            this.PrePanel.BackColor = System.Drawing.Color.Black;
            this.PrePanel.Controls.Add(this.videoPanel);
            this.PrePanel.Controls.Add(this.controlhwndtextBox);
            this.PrePanel.Controls.Add(this.guimessagehwndtextBox);
            this.PrePanel.Controls.Add(this.getinfotextBox);
            this.PrePanel.Controls.Add(this.frametextBox);
            this.PrePanel.Controls.Add(this.durationhwndtextBox);
            this.PrePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PrePanel.Enabled = false;
            this.PrePanel.Location = new System.Drawing.Point(0, 0);
            this.PrePanel.Name = "PrePanel";
            this.PrePanel.Size = new System.Drawing.Size(576, 251);
            this.PrePanel.TabIndex = 1;
            // 
            // videoPanel
            // 
            this.videoPanel.BackColor = System.Drawing.Color.Black;
            this.videoPanel.Controls.Add(this.loadinglabel);
            this.videoPanel.Controls.Add(this.loadingprogress);
            this.videoPanel.Location = new System.Drawing.Point(0, 0);
            this.videoPanel.Name = "videoPanel";
            this.videoPanel.Size = new System.Drawing.Size(149, 123);
            this.videoPanel.TabIndex = 47;
            // 
            // loadinglabel
            // 
            this.loadinglabel.BackColor = System.Drawing.Color.Transparent;
            this.loadinglabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.loadinglabel.Location = new System.Drawing.Point(0, 0);
            this.loadinglabel.Name = "loadinglabel";
            this.loadinglabel.Size = new System.Drawing.Size(149, 111);
            this.loadinglabel.TabIndex = 48;
            this.loadinglabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.loadinglabel.Visible = false;
            // 
            // loadingprogress
            // 
            this.loadingprogress.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.loadingprogress.Enabled = false;
            this.loadingprogress.Location = new System.Drawing.Point(0, 111);
            this.loadingprogress.MarqueeAnimationSpeed = 50;
            this.loadingprogress.Name = "loadingprogress";
            this.loadingprogress.Size = new System.Drawing.Size(149, 12);
            this.loadingprogress.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.loadingprogress.TabIndex = 48;
            this.loadingprogress.Visible = false;
            // 
            // controlhwndtextBox
            // 
            this.controlhwndtextBox.Location = new System.Drawing.Point(35, 34);
            this.controlhwndtextBox.Name = "controlhwndtextBox";
            this.controlhwndtextBox.ReadOnly = true;
            this.controlhwndtextBox.Size = new System.Drawing.Size(21, 21);
            this.controlhwndtextBox.TabIndex = 37;
            this.controlhwndtextBox.Visible = false;
            // 
            // guimessagehwndtextBox
            // 
            this.guimessagehwndtextBox.Location = new System.Drawing.Point(116, 34);
            this.guimessagehwndtextBox.Name = "guimessagehwndtextBox";
            this.guimessagehwndtextBox.ReadOnly = true;
            this.guimessagehwndtextBox.Size = new System.Drawing.Size(21, 21);
            this.guimessagehwndtextBox.TabIndex = 42;
            this.guimessagehwndtextBox.Visible = false;
            // 
            // getinfotextBox
            // 
            this.getinfotextBox.Location = new System.Drawing.Point(8, 34);
            this.getinfotextBox.Name = "getinfotextBox";
            this.getinfotextBox.ReadOnly = true;
            this.getinfotextBox.Size = new System.Drawing.Size(21, 21);
            this.getinfotextBox.TabIndex = 38;
            this.getinfotextBox.Visible = false;
            this.getinfotextBox.TextChanged += new System.EventHandler(this.OnInputTextChanged);
            // 
            // frametextBox
            // 
            this.frametextBox.Location = new System.Drawing.Point(62, 34);
            this.frametextBox.Name = "frametextBox";
            this.frametextBox.ReadOnly = true;
            this.frametextBox.Size = new System.Drawing.Size(21, 21);
            this.frametextBox.TabIndex = 41;
            this.frametextBox.Visible = false;
            this.frametextBox.TextChanged += new System.EventHandler(this.OnSourceInfoChanged);
            // 
            // durationhwndtextBox
            // 
            this.durationhwndtextBox.Location = new System.Drawing.Point(89, 34);
            this.durationhwndtextBox.Name = "durationhwndtextBox";
            this.durationhwndtextBox.ReadOnly = true;
            this.durationhwndtextBox.Size = new System.Drawing.Size(21, 21);
            this.durationhwndtextBox.TabIndex = 40;
            this.durationhwndtextBox.Visible = false;
            // 
            // ControlPanel
            // 
            this.ControlPanel.Controls.Add(this.garbetiaPanel3);
            this.ControlPanel.Controls.Add(this.garbetiaPanel1);
            this.ControlPanel.Controls.Add(this.garbetiaPanel2);
            this.ControlPanel.Controls.Add(this.garbetiaSeperator);
            this.ControlPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ControlPanel.Location = new System.Drawing.Point(0, 251);
            this.ControlPanel.Name = "ControlPanel";
            this.ControlPanel.Size = new System.Drawing.Size(576, 63);
            this.ControlPanel.TabIndex = 48;
            // 
            // garbetiaPanel3
            // 
            this.garbetiaPanel3.Controls.Add(this.ppbutton);
            this.garbetiaPanel3.Controls.Add(this.cbutton);
            this.garbetiaPanel3.Controls.Add(this.nextkeyButton);
            this.garbetiaPanel3.Controls.Add(this.prevkeyButton);
            this.garbetiaPanel3.Controls.Add(this.fsbutton);
            this.garbetiaPanel3.Controls.Add(this.nmbutton);
            this.garbetiaPanel3.Controls.Add(this.pmbutton);
            this.garbetiaPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.garbetiaPanel3.Location = new System.Drawing.Point(0, 25);
            this.garbetiaPanel3.Name = "garbetiaPanel3";
            this.garbetiaPanel3.Size = new System.Drawing.Size(320, 36);
            this.garbetiaPanel3.TabIndex = 70;
            // 
            // ppbutton
            // 
            this.ppbutton.HoverColor = System.Drawing.Color.White;
            this.ppbutton.NormalColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (248)))), ((int) (((byte) (248)))), ((int) (((byte) (248)))));
            this.ppbutton.GradientBottomColor = System.Drawing.Color.White;
            this.ppbutton.HighlightColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.ppbutton.TextColor = System.Drawing.Color.DimGray;
            this.ppbutton.NormalBorderColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.ppbutton.HoverBorderColor = System.Drawing.Color.White;
            this.ppbutton.ButtonImage = null;
            this.ppbutton.DarkTheme = false;
            this.ppbutton.Location = new System.Drawing.Point(4, 5);
            this.ppbutton.Name = "ppbutton";
            this.ppbutton.Size = new System.Drawing.Size(80, 25);
            this.ppbutton.TabIndex = 55;
            this.ppbutton.TabStop = false;
            this.ppbutton.Text = "재생/정지";
            this.ppbutton.Click += new System.EventHandler(this.OnPlayPauseClick);
            // 
            // cbutton
            // 
            this.cbutton.HoverColor = System.Drawing.Color.White;
            this.cbutton.NormalColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (248)))), ((int) (((byte) (248)))), ((int) (((byte) (248)))));
            this.cbutton.GradientBottomColor = System.Drawing.Color.White;
            this.cbutton.HighlightColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.cbutton.TextColor = System.Drawing.Color.DimGray;
            this.cbutton.NormalBorderColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.cbutton.HoverBorderColor = System.Drawing.Color.White;
            this.cbutton.ButtonImage = null;
            this.cbutton.DarkTheme = false;
            this.cbutton.Location = new System.Drawing.Point(90, 5);
            this.cbutton.Name = "cbutton";
            this.cbutton.Size = new System.Drawing.Size(30, 25);
            this.cbutton.TabIndex = 61;
            this.cbutton.TabStop = false;
            this.cbutton.Text = ",";
            this.cbutton.Click += new System.EventHandler(this.OnCButtonClick);
            this.cbutton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnCButtonMouseDown);
            this.cbutton.MouseLeave += new System.EventHandler(this.OnCButtonMouseLeave);
            this.cbutton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnCButtonMouseUp);
            // 
            // nextkeyButton
            // 
            this.nextkeyButton.HoverColor = System.Drawing.Color.White;
            this.nextkeyButton.NormalColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (248)))), ((int) (((byte) (248)))), ((int) (((byte) (248)))));
            this.nextkeyButton.GradientBottomColor = System.Drawing.Color.White;
            this.nextkeyButton.HighlightColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.nextkeyButton.TextColor = System.Drawing.Color.DimGray;
            this.nextkeyButton.NormalBorderColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.nextkeyButton.HoverBorderColor = System.Drawing.Color.White;
            this.nextkeyButton.ButtonImage = null;
            this.nextkeyButton.DarkTheme = false;
            this.nextkeyButton.Location = new System.Drawing.Point(232, 5);
            this.nextkeyButton.Name = "nextkeyButton";
            this.nextkeyButton.Size = new System.Drawing.Size(30, 25);
            this.nextkeyButton.TabIndex = 60;
            this.nextkeyButton.TabStop = false;
            this.nextkeyButton.Text = ">";
            this.nextkeyButton.Click += new System.EventHandler(this.OnNextKeyClick);
            this.nextkeyButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnNextKeyMouseDown);
            this.nextkeyButton.MouseLeave += new System.EventHandler(this.OnNextKeyMouseLeave);
            this.nextkeyButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnNextKeyMouseUp);
            // 
            // prevkeyButton
            // 
            this.prevkeyButton.HoverColor = System.Drawing.Color.White;
            this.prevkeyButton.NormalColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (248)))), ((int) (((byte) (248)))), ((int) (((byte) (248)))));
            this.prevkeyButton.GradientBottomColor = System.Drawing.Color.White;
            this.prevkeyButton.HighlightColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.prevkeyButton.TextColor = System.Drawing.Color.DimGray;
            this.prevkeyButton.NormalBorderColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.prevkeyButton.HoverBorderColor = System.Drawing.Color.White;
            this.prevkeyButton.ButtonImage = null;
            this.prevkeyButton.DarkTheme = false;
            this.prevkeyButton.Location = new System.Drawing.Point(198, 5);
            this.prevkeyButton.Name = "prevkeyButton";
            this.prevkeyButton.Size = new System.Drawing.Size(30, 25);
            this.prevkeyButton.TabIndex = 59;
            this.prevkeyButton.TabStop = false;
            this.prevkeyButton.Text = "<";
            this.prevkeyButton.Click += new System.EventHandler(this.OnPrevKeyClick);
            this.prevkeyButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnPrevKeyMouseDown);
            this.prevkeyButton.MouseLeave += new System.EventHandler(this.OnPrevKeyMouseLeave);
            this.prevkeyButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnPrevKeyMouseUp);
            // 
            // fsbutton
            // 
            this.fsbutton.HoverColor = System.Drawing.Color.White;
            this.fsbutton.NormalColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (248)))), ((int) (((byte) (248)))), ((int) (((byte) (248)))));
            this.fsbutton.GradientBottomColor = System.Drawing.Color.White;
            this.fsbutton.HighlightColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.fsbutton.TextColor = System.Drawing.Color.DimGray;
            this.fsbutton.NormalBorderColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.fsbutton.HoverBorderColor = System.Drawing.Color.White;
            this.fsbutton.ButtonImage = null;
            this.fsbutton.DarkTheme = false;
            this.fsbutton.Location = new System.Drawing.Point(124, 5);
            this.fsbutton.Name = "fsbutton";
            this.fsbutton.Size = new System.Drawing.Size(30, 25);
            this.fsbutton.TabIndex = 56;
            this.fsbutton.TabStop = false;
            this.fsbutton.Text = ".";
            this.fsbutton.Click += new System.EventHandler(this.OnFsButtonClick);
            this.fsbutton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnFsButtonMouseDown);
            this.fsbutton.MouseLeave += new System.EventHandler(this.OnFsButtonMouseLeave);
            this.fsbutton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnFsButtonMouseUp);
            // 
            // nmbutton
            // 
            this.nmbutton.HoverColor = System.Drawing.Color.White;
            this.nmbutton.NormalColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (248)))), ((int) (((byte) (248)))), ((int) (((byte) (248)))));
            this.nmbutton.GradientBottomColor = System.Drawing.Color.White;
            this.nmbutton.HighlightColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.nmbutton.TextColor = System.Drawing.Color.DimGray;
            this.nmbutton.NormalBorderColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.nmbutton.HoverBorderColor = System.Drawing.Color.White;
            this.nmbutton.ButtonImage = null;
            this.nmbutton.DarkTheme = false;
            this.nmbutton.Location = new System.Drawing.Point(266, 5);
            this.nmbutton.Name = "nmbutton";
            this.nmbutton.Size = new System.Drawing.Size(30, 25);
            this.nmbutton.TabIndex = 58;
            this.nmbutton.TabStop = false;
            this.nmbutton.Text = ">>";
            this.nmbutton.Click += new System.EventHandler(this.OnNmButtonClick);
            this.nmbutton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnNmButtonMouseDown);
            this.nmbutton.MouseLeave += new System.EventHandler(this.OnNmButtonMouseLeave);
            this.nmbutton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnNmButtonMouseUp);
            // 
            // pmbutton
            // 
            this.pmbutton.HoverColor = System.Drawing.Color.White;
            this.pmbutton.NormalColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (248)))), ((int) (((byte) (248)))), ((int) (((byte) (248)))));
            this.pmbutton.GradientBottomColor = System.Drawing.Color.White;
            this.pmbutton.HighlightColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.pmbutton.TextColor = System.Drawing.Color.DimGray;
            this.pmbutton.NormalBorderColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.pmbutton.HoverBorderColor = System.Drawing.Color.White;
            this.pmbutton.ButtonImage = null;
            this.pmbutton.DarkTheme = false;
            this.pmbutton.Location = new System.Drawing.Point(164, 5);
            this.pmbutton.Name = "pmbutton";
            this.pmbutton.Size = new System.Drawing.Size(30, 25);
            this.pmbutton.TabIndex = 57;
            this.pmbutton.TabStop = false;
            this.pmbutton.Text = "<<";
            this.pmbutton.Click += new System.EventHandler(this.OnPmButtonClick);
            this.pmbutton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnPmButtonMouseDown);
            this.pmbutton.MouseLeave += new System.EventHandler(this.OnPmButtonMouseLeave);
            this.pmbutton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnPmButtonMouseUp);
            // 
            // garbetiaPanel1
            // 
            this.garbetiaPanel1.Controls.Add(this.menubutton);
            this.garbetiaPanel1.Controls.Add(this.volupbutton);
            this.garbetiaPanel1.Controls.Add(this.voldnbutton);
            this.garbetiaPanel1.Controls.Add(this.supbutton);
            this.garbetiaPanel1.Controls.Add(this.sdnbutton);
            this.garbetiaPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.garbetiaPanel1.Location = new System.Drawing.Point(320, 25);
            this.garbetiaPanel1.Name = "garbetiaPanel1";
            this.garbetiaPanel1.Size = new System.Drawing.Size(256, 36);
            this.garbetiaPanel1.TabIndex = 68;
            // 
            // menubutton
            // 
            this.menubutton.HoverColor = System.Drawing.Color.White;
            this.menubutton.NormalColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (248)))), ((int) (((byte) (248)))), ((int) (((byte) (248)))));
            this.menubutton.GradientBottomColor = System.Drawing.Color.White;
            this.menubutton.HighlightColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.menubutton.TextColor = System.Drawing.Color.DimGray;
            this.menubutton.NormalBorderColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.menubutton.HoverBorderColor = System.Drawing.Color.White;
            this.menubutton.ButtonImage = null;
            this.menubutton.DarkTheme = false;
            this.menubutton.Location = new System.Drawing.Point(223, 5);
            this.menubutton.Name = "menubutton";
            this.menubutton.Size = new System.Drawing.Size(30, 25);
            this.menubutton.TabIndex = 68;
            this.menubutton.TabStop = false;
            this.menubutton.Text = "=";
            this.menubutton.Click += new System.EventHandler(this.OnMenuButtonClick);
            // 
            // volupbutton
            // 
            this.volupbutton.HoverColor = System.Drawing.Color.White;
            this.volupbutton.NormalColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (248)))), ((int) (((byte) (248)))), ((int) (((byte) (248)))));
            this.volupbutton.GradientBottomColor = System.Drawing.Color.White;
            this.volupbutton.HighlightColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.volupbutton.TextColor = System.Drawing.Color.DimGray;
            this.volupbutton.NormalBorderColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.volupbutton.HoverBorderColor = System.Drawing.Color.White;
            this.volupbutton.ButtonImage = null;
            this.volupbutton.DarkTheme = false;
            this.volupbutton.Location = new System.Drawing.Point(189, 5);
            this.volupbutton.Name = "volupbutton";
            this.volupbutton.Size = new System.Drawing.Size(30, 25);
            this.volupbutton.TabIndex = 67;
            this.volupbutton.TabStop = false;
            this.volupbutton.Text = "+";
            this.volupbutton.Click += new System.EventHandler(this.OnVolumeUpClick);
            // 
            // voldnbutton
            // 
            this.voldnbutton.HoverColor = System.Drawing.Color.White;
            this.voldnbutton.NormalColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (248)))), ((int) (((byte) (248)))), ((int) (((byte) (248)))));
            this.voldnbutton.GradientBottomColor = System.Drawing.Color.White;
            this.voldnbutton.HighlightColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.voldnbutton.TextColor = System.Drawing.Color.DimGray;
            this.voldnbutton.NormalBorderColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.voldnbutton.HoverBorderColor = System.Drawing.Color.White;
            this.voldnbutton.ButtonImage = null;
            this.voldnbutton.DarkTheme = false;
            this.voldnbutton.Location = new System.Drawing.Point(155, 5);
            this.voldnbutton.Name = "voldnbutton";
            this.voldnbutton.Size = new System.Drawing.Size(30, 25);
            this.voldnbutton.TabIndex = 66;
            this.voldnbutton.TabStop = false;
            this.voldnbutton.Text = "-";
            this.voldnbutton.Click += new System.EventHandler(this.OnVolumeDownClick);
            // 
            // supbutton
            // 
            this.supbutton.HoverColor = System.Drawing.Color.White;
            this.supbutton.NormalColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (248)))), ((int) (((byte) (248)))), ((int) (((byte) (248)))));
            this.supbutton.GradientBottomColor = System.Drawing.Color.White;
            this.supbutton.HighlightColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.supbutton.TextColor = System.Drawing.Color.DimGray;
            this.supbutton.NormalBorderColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.supbutton.HoverBorderColor = System.Drawing.Color.White;
            this.supbutton.ButtonImage = null;
            this.supbutton.DarkTheme = false;
            this.supbutton.Location = new System.Drawing.Point(83, 5);
            this.supbutton.Name = "supbutton";
            this.supbutton.Size = new System.Drawing.Size(68, 25);
            this.supbutton.TabIndex = 65;
            this.supbutton.TabStop = false;
            this.supbutton.Text = "빠르게";
            this.supbutton.Click += new System.EventHandler(this.OnSpeedUpClick);
            // 
            // sdnbutton
            // 
            this.sdnbutton.HoverColor = System.Drawing.Color.White;
            this.sdnbutton.NormalColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (248)))), ((int) (((byte) (248)))), ((int) (((byte) (248)))));
            this.sdnbutton.GradientBottomColor = System.Drawing.Color.White;
            this.sdnbutton.HighlightColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.sdnbutton.TextColor = System.Drawing.Color.DimGray;
            this.sdnbutton.NormalBorderColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.sdnbutton.HoverBorderColor = System.Drawing.Color.White;
            this.sdnbutton.ButtonImage = null;
            this.sdnbutton.DarkTheme = false;
            this.sdnbutton.Location = new System.Drawing.Point(11, 5);
            this.sdnbutton.Name = "sdnbutton";
            this.sdnbutton.Size = new System.Drawing.Size(68, 25);
            this.sdnbutton.TabIndex = 64;
            this.sdnbutton.TabStop = false;
            this.sdnbutton.Text = "느리게";
            this.sdnbutton.Click += new System.EventHandler(this.OnSpeedDownClick);
            // 
            // garbetiaPanel2
            // 
            this.garbetiaPanel2.Controls.Add(this.progressBar);
            this.garbetiaPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.garbetiaPanel2.Location = new System.Drawing.Point(0, 0);
            this.garbetiaPanel2.Name = "garbetiaPanel2";
            this.garbetiaPanel2.Size = new System.Drawing.Size(576, 25);
            this.garbetiaPanel2.TabIndex = 69;
            // 
            // progressBar
            // 
            this.progressBar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left |
                                                            System.Windows.Forms.AnchorStyles.Right;
            this.progressBar.FillColor = System.Drawing.Color.LightPink;
            this.progressBar.HighlightColor = System.Drawing.Color.LightPink;
            this.progressBar.FrameColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (235)))), ((int) (((byte) (235)))), ((int) (((byte) (235)))));
            this.progressBar.Value = 0;
            this.progressBar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.progressBar.Location = new System.Drawing.Point(3, 5);
            this.progressBar.Maximum = 100D;
            this.progressBar.Name = "progressBar";
            this.progressBar.Percentage = 0;
            this.progressBar.Size = new System.Drawing.Size(570, 20);
            this.progressBar.TabIndex = 62;
            this.progressBar.TabStop = false;
            this.progressBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnProgressBarMouseDown);
            this.progressBar.MouseLeave += new System.EventHandler(this.OnProgressBarMouseLeave);
            this.progressBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnProgressBarMouseMove);
            this.progressBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnProgressBarMouseUp);
            // 
            // garbetiaSeperator
            // 
            this.garbetiaSeperator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.garbetiaSeperator.DarkMode = false;
            this.garbetiaSeperator.Location = new System.Drawing.Point(0, 61);
            this.garbetiaSeperator.Name = "garbetiaSeperator";
            this.garbetiaSeperator.Orientation =
                System.Windows.Forms.Orientation.Horizontal;
            this.garbetiaSeperator.Size = new System.Drawing.Size(576, 2);
            this.garbetiaSeperator.TabIndex = 63;
            this.garbetiaSeperator.Text = "garbetiaSeperator1";
            // 
            // Outpanel
            // 
            this.Outpanel.Controls.Add(this.OutInfolabel);
            this.Outpanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Outpanel.Location = new System.Drawing.Point(0, 314);
            this.Outpanel.Name = "Outpanel";
            this.Outpanel.Size = new System.Drawing.Size(576, 21);
            this.Outpanel.TabIndex = 48;
            // 
            // OutInfolabel
            // 
            this.OutInfolabel.AutoSize = true;
            this.OutInfolabel.Location = new System.Drawing.Point(0, 2);
            this.OutInfolabel.Name = "OutInfolabel";
            this.OutInfolabel.Size = new System.Drawing.Size(0, 12);
            this.OutInfolabel.TabIndex = 45;
            // 
            // timer2
            // 
            this.timer2.Interval = 1;
            this.timer2.Tick += new System.EventHandler(this.OnTimer2Tick);
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 0;
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.ShowAlways = true;
            this.toolTip1.StripAmpersands = true;
            // 
            // timer3
            // 
            this.timer3.Tick += new System.EventHandler(this.OnTimer3Tick);
            // 
            // timer4
            // 
            this.timer4.Tick += new System.EventHandler(this.OnTimer4Tick);
            // 
            // timer5
            // 
            this.timer5.Tick += new System.EventHandler(this.OnTimer5Tick);
            // 
            // timer6
            // 
            this.timer6.Tick += new System.EventHandler(this.OnTimer6Tick);
            // 
            // maxButton
            // 
            this.maxButton.HoverColor = System.Drawing.Color.White;
            this.maxButton.NormalColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (248)))), ((int) (((byte) (248)))), ((int) (((byte) (248)))));
            this.maxButton.GradientBottomColor = System.Drawing.Color.White;
            this.maxButton.HighlightColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.maxButton.TextColor = System.Drawing.Color.DimGray;
            this.maxButton.NormalBorderColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.maxButton.HoverBorderColor = System.Drawing.Color.White;
            this.maxButton.Font = new System.Drawing.Font("Verdana", 8F);
            this.maxButton.ButtonImage = null;
            this.maxButton.DarkTheme = false;
            this.maxButton.Location = new System.Drawing.Point(24, 0);
            this.maxButton.Name = "maxButton";
            this.maxButton.Size = new System.Drawing.Size(25, 20);
            this.maxButton.TabIndex = 55;
            this.maxButton.Text = "[]";
            this.maxButton.Click += new System.EventHandler(this.OnMaxButtonClick);
            // 
            // minButton
            // 
            this.minButton.HoverColor = System.Drawing.Color.White;
            this.minButton.NormalColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (248)))), ((int) (((byte) (248)))), ((int) (((byte) (248)))));
            this.minButton.GradientBottomColor = System.Drawing.Color.White;
            this.minButton.HighlightColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.minButton.TextColor = System.Drawing.Color.DimGray;
            this.minButton.NormalBorderColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.minButton.HoverBorderColor = System.Drawing.Color.White;
            this.minButton.Font = new System.Drawing.Font("Verdana", 8F);
            this.minButton.ButtonImage = null;
            this.minButton.DarkTheme = false;
            this.minButton.Location = new System.Drawing.Point(0, 0);
            this.minButton.Name = "minButton";
            this.minButton.Size = new System.Drawing.Size(25, 20);
            this.minButton.TabIndex = 54;
            this.minButton.Text = "_";
            this.minButton.Click += new System.EventHandler(this.OnMinButtonClick);
            // 
            // closeButton
            // 
            this.closeButton.HoverColor = System.Drawing.Color.White;
            this.closeButton.NormalColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (248)))), ((int) (((byte) (248)))), ((int) (((byte) (248)))));
            this.closeButton.GradientBottomColor = System.Drawing.Color.White;
            this.closeButton.HighlightColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.closeButton.TextColor = System.Drawing.Color.DimGray;
            this.closeButton.NormalBorderColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.closeButton.HoverBorderColor = System.Drawing.Color.White;
            this.closeButton.Font = new System.Drawing.Font("Verdana", 8F);
            this.closeButton.ButtonImage = null;
            this.closeButton.DarkTheme = false;
            this.closeButton.Location = new System.Drawing.Point(48, 0);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(25, 20);
            this.closeButton.TabIndex = 53;
            this.closeButton.Text = "X";
            this.closeButton.Click += new System.EventHandler(this.OnCloseClicked);
            // 
            // GarbetiaTheme
            // 
            this.GarbetiaTheme.ResizeEnabled = false;
            this.GarbetiaTheme.HeaderBackColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (248)))), ((int) (((byte) (248)))), ((int) (((byte) (248)))));
            this.GarbetiaTheme.HighlightColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (255)))));
            this.GarbetiaTheme.GradientEndColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (235)))), ((int) (((byte) (235)))), ((int) (((byte) (235)))));
            this.GarbetiaTheme.BorderColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (215)))), ((int) (((byte) (215)))), ((int) (((byte) (215)))));
            this.GarbetiaTheme.TextColor = System.Drawing.Color.DimGray;
            this.GarbetiaTheme.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GarbetiaTheme.HeaderHeight = 22;
            this.GarbetiaTheme.Location = new System.Drawing.Point(0, 0);
            this.GarbetiaTheme.Name = "GarbetiaTheme";
            this.GarbetiaTheme.TextInset = 85;
            this.GarbetiaTheme.Size = new System.Drawing.Size(584, 361);
            this.GarbetiaTheme.TabIndex = 0;
            this.GarbetiaTheme.Text = "GarbetiaFFplay";
            this.GarbetiaTheme.TextTop = 3;
            // 
            // timer8
            // 
            this.timer8.Tick += new System.EventHandler(this.OnTimer8Tick);
            // 
            // timer9
            // 
            this.timer9.Tick += new System.EventHandler(this.OnTimer9Tick);
            // 
            // GarbetiaFFplayFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.ffplaypanel);
            this.Controls.Add(this.maxButton);
            this.Controls.Add(this.minButton);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.GarbetiaTheme);
            this.ForeColor = System.Drawing.Color.DimGray;
            this.Icon = ((System.Drawing.Icon) (c.GetObject("$this.Icon")));
            this.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(600, 200);
            this.Name = "GarbetiaFFplayFrm";
            this.Opacity = 0D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GarbetiaFFplay";
            this.Activated += new System.EventHandler(this.OnFormActivated);
            this.Deactivate += new System.EventHandler(this.OnFormDeactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.Shown += new System.EventHandler(this.OnFormShown);
            this.ResizeBegin += new System.EventHandler(this.OnFormResizeBegin);
            this.ResizeEnd += new System.EventHandler(this.OnFormResizeEnd);
            this.SizeChanged += new System.EventHandler(this.OnFormSizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleKeyDown);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.OnFormMouseWheel);
            this.Move += new System.EventHandler(this.OnFormMove);
            this.Resize += new System.EventHandler(this.HandleResize);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ffplaypanel.ResumeLayout(false);
            this.PrePanel.ResumeLayout(false);
            this.PrePanel.PerformLayout();
            this.videoPanel.ResumeLayout(false);
            this.ControlPanel.ResumeLayout(false);
            this.garbetiaPanel3.ResumeLayout(false);
            this.garbetiaPanel1.ResumeLayout(false);
            this.garbetiaPanel2.ResumeLayout(false);
            this.Outpanel.ResumeLayout(false);
            this.Outpanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
