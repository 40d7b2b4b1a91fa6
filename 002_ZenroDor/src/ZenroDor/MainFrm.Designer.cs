namespace ZenroDor
{
	public partial class MainFrm
	{
       private void InitializeComponent()
       {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFrm));
			this.listviewcontextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.setchangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SeptrM0 = new System.Windows.Forms.ToolStripSeparator();
			this.selsettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.selfilterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.selparamToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.selnewsaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.setchangeSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.previewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pftoolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
			this.playToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.FileInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.outplayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.outFileInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fileFolderOpenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SeptrM1 = new System.Windows.Forms.ToolStripSeparator();
			this.addFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.addFile2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.addFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.addURLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.allremoveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.logToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SeptrM2 = new System.Windows.Forms.ToolStripSeparator();
			this.SubtitleSelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.segmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.subdelayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.StreamSelectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AudioDelayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripSeparator();
			this.mainExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ConfigToolStripMenuItem = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.ProcPriorityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PriorityHighItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PriorityAboveNormalItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PriorityNormalItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PriorityBelowNormalItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PriorityIdleItem = new System.Windows.Forms.ToolStripMenuItem();
			this.EncMethodToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.OverwriteOption = new System.Windows.Forms.ToolStripMenuItem();
			this.NumberedNamingOption = new System.Windows.Forms.ToolStripMenuItem();
			this.NoNamingOption = new System.Windows.Forms.ToolStripMenuItem();
			this.AfterEncodingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SaveLogOption = new System.Windows.Forms.ToolStripMenuItem();
			this.OpenLogOption = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
			this.SleepOption = new System.Windows.Forms.ToolStripMenuItem();
			this.ShutdownOption = new System.Windows.Forms.ToolStripMenuItem();
			this.AutoExitItem = new System.Windows.Forms.ToolStripMenuItem();
			this.BellItem = new System.Windows.Forms.ToolStripMenuItem();
			this.DisplayAndSleepToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PreventSleepOption = new System.Windows.Forms.ToolStripMenuItem();
			this.PreventSleepAndTurnOffDisplayItem = new System.Windows.Forms.ToolStripMenuItem();
			this.DisablePreventionItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
			this.ListIconItem = new System.Windows.Forms.ToolStripMenuItem();
			this.TrayIconOption = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
			this.decoderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.MTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.RenderSubtitleFontsItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripSeparator();
			this.videoRendererToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.DefaultRendererToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SdlRendererItem = new System.Windows.Forms.ToolStripMenuItem();
			this.VulkanRendererItem = new System.Windows.Forms.ToolStripMenuItem();
			this.HDRVideoYCgCoColorspaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.HdrSdlRendererItem = new System.Windows.Forms.ToolStripMenuItem();
			this.HdrVulkanRendererItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripSeparator();
			this.PreviewSdlOnlyItem = new System.Windows.Forms.ToolStripMenuItem();
			this.KeyFrameNavigationItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripSeparator();
			this.x86x64ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.x8632bitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.x6464bitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.DefaultFontsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.ColorChangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.BackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.FontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.BorderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.UIFontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.InactiveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.InactivetoolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
			this.DFOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.DFOtoolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
			this.ButtonHoverBrightnessToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.alphaComboBox = new System.Windows.Forms.ToolStripComboBox();
			this.TitleBarTextTopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.TitleBarTextTopToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
			this.SkinStartButtonItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
			this.classicToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.defaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.BlueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PinkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.HotPinkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.GrayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.DarkGrayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.koreanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.simplifiedChineseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.traditionalChineseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.japaneseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.brazilianPortugueseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.germanMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.russianMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.spanishMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.configureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.folderBrowserDialog2 = new System.Windows.Forms.FolderBrowserDialog();
			this.mainContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.lvcontextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.lvupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.lvdnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.chkallToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.unchkallToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
			this.selallToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.unselallToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.qsetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.filterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.paramToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.trayIcon = new System.Windows.Forms.NotifyIcon(this.components);
			this.traycontextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.OpenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
			this.ExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.colorDialog1 = new System.Windows.Forms.ColorDialog();
			this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.fontDialog = new System.Windows.Forms.FontDialog();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.rootPanel = new ZenroDor.GarbetiaComp.GarbetiaPanel();
			this.mainSplitter = new App.Controls.FlatSplitContainer();
			this.temppanel = new ZenroDor.GarbetiaComp.GarbetiaPanel();
			this.AlwaysSaveOption = new System.Windows.Forms.CheckBox();
			this.tempdeletelistBox2 = new System.Windows.Forms.ListBox();
			this.uniqueItemsListBox = new System.Windows.Forms.ListBox();
			this.x264optsBox = new System.Windows.Forms.TextBox();
			this.extensiontextBox = new System.Windows.Forms.TextBox();
			this.manualFilterBox = new System.Windows.Forms.TextBox();
			this.manualDecodeBox = new System.Windows.Forms.TextBox();
			this.prefixtextBox = new System.Windows.Forms.TextBox();
			this.manualAudioRateBox = new System.Windows.Forms.TextBox();
			this.manualEncodeBox = new System.Windows.Forms.TextBox();
			this.toppanel = new ZenroDor.GarbetiaComp.GarbetiaPanel();
			this.rightPanel = new ZenroDor.GarbetiaComp.GarbetiaPanel();
			this.rightEdgeControl = new App.Controls.ImageButton();
			this.settingsButton = new App.Controls.ImageButton();
			this.addButton = new App.Controls.ImageButton();
			this.itemRadioButton = new App.Controls.ImageButton();
			this.aRightRadioButton = new App.Controls.ImageButton();
			this.rightRadioButton = new App.Controls.ImageButton();
			this.contentPanel = new ZenroDor.GarbetiaComp.GarbetiaPanel();
			this.leftPanel = new ZenroDor.GarbetiaComp.GarbetiaPanel();
			this.ofolderlabel = new System.Windows.Forms.Label();
			this.browsepanelR = new ZenroDor.GarbetiaComp.GarbetiaPanel();
			this.openFolderButton = new App.Controls.ImageButton();
			this.startButton = new App.Controls.ImageButton();
			this.folderBrowserButton = new App.Controls.ImageButton();
			this.OpenFolderOption = new App.Controls.FlatCheckBox();
			this.EncodeFolderBox = new App.Controls.ThemedTextBox();
			this.FileAddFolderBox = new App.Controls.ThemedTextBox();
			this.encIOutPanel = new ZenroDor.GarbetiaComp.GarbetiaPanelDoubleBuffered();
			this.panel1 = new ZenroDor.GarbetiaComp.GarbetiaPanel();
			this.namelabel = new System.Windows.Forms.Label();
			this.GarbetiaSeperator1 = new App.Controls.SplitterBar();
			this.splitContainer1 = new App.Controls.FlatSplitContainer();
			this.InInfolabel3 = new System.Windows.Forms.Label();
			this.InInfolabel2 = new System.Windows.Forms.Label();
			this.InInfolabel = new System.Windows.Forms.Label();
			this.audioInfoLabel = new System.Windows.Forms.Label();
			this.videoInfoLabel = new System.Windows.Forms.Label();
			this.outputInfoLabel = new System.Windows.Forms.Label();
			this.infoOutPanel = new ZenroDor.GarbetiaComp.GarbetiaPanelDoubleBuffered();
			this.noticegroupBox = new ZenroDor.GarbetiaComp.GarbetiaGroupBox();
			this.cscpictureBox = new System.Windows.Forms.PictureBox();
			this.noticecloseButton = new App.Controls.ImageButton();
			this.noticecheckBox = new System.Windows.Forms.CheckBox();
			this.fileListView = new App.Controls.EncodeListView();
			this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader38 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader43 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader44 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader45 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader46 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader47 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader72 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader48 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader49 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader50 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader51 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader52 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader53 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader54 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader55 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader56 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader57 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader58 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader59 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader60 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader61 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader62 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader63 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader64 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader65 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader66 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader67 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader68 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader69 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader70 = new System.Windows.Forms.ColumnHeader();
			this.ConcatenateOption = new App.Controls.FlatCheckBox();
			this.IndividualOption = new App.Controls.FlatCheckBox();
			this.encmodelabel = new System.Windows.Forms.Label();
			this.SingleOption = new App.Controls.FlatCheckBox();
			this.previewPanel = new ZenroDor.GarbetiaComp.GarbetiaPanelDoubleBuffered();
			this.treeView1 = new App.Controls.GarbetiaTreeView();
			this.outputPanel = new ZenroDor.GarbetiaComp.GarbetiaPanel();
			this.mainPanel = new ZenroDor.GarbetiaComp.GarbetiaPanel();
			this.centerControl = new App.Controls.ImageButton();
			this.PresetLinkLabel = new System.Windows.Forms.LinkLabel();
			this.menupanel = new ZenroDor.GarbetiaComp.GarbetiaPanel();
			this.GarbetiaSeperator2 = new App.Controls.SplitterBar();
			this.menuStrip = new System.Windows.Forms.MenuStrip();
			this.PresetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.updateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.topMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ScreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.NormalModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.DarkModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.viewHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
			this.donateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.searchTextBox = new System.Windows.Forms.ToolStripTextBox();
			this.rightpanel = new ZenroDor.GarbetiaComp.GarbetiaPanel();
			this.rtpanel = new ZenroDor.GarbetiaComp.GarbetiaPanel();
			this.GarbetiaSeperator3 = new App.Controls.SplitterBar();
			this.panel2 = new ZenroDor.GarbetiaComp.GarbetiaPanel();
			this.panel3 = new ZenroDor.GarbetiaComp.GarbetiaPanel();
			this.GarbetiaProgressBar = new App.Controls.GradientProgressBar();
			this.Progressbarlabel = new System.Windows.Forms.Label();
			this.Seperator2 = new App.Controls.SplitterBar();
			this.closeButton = new App.Controls.ImageButton();
			this.minButton = new App.Controls.ImageButton();
			this.uiSettings = new App.Controls.ResizableHeaderPanel();
			this.rssLabel = new System.Windows.Forms.LinkLabel();
			this.listviewcontextMenuStrip.SuspendLayout();
			this.ConfigToolStripMenuItem.SuspendLayout();
			this.lvcontextMenuStrip.SuspendLayout();
			this.contextMenuStrip.SuspendLayout();
			this.traycontextMenuStrip.SuspendLayout();
			this.rootPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mainSplitter)).BeginInit();
			this.mainSplitter.Panel1.SuspendLayout();
			this.mainSplitter.Panel2.SuspendLayout();
			this.mainSplitter.SuspendLayout();
			this.temppanel.SuspendLayout();
			this.toppanel.SuspendLayout();
			this.rightPanel.SuspendLayout();
			this.contentPanel.SuspendLayout();
			this.leftPanel.SuspendLayout();
			this.browsepanelR.SuspendLayout();
			this.encIOutPanel.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.infoOutPanel.SuspendLayout();
			this.noticegroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cscpictureBox)).BeginInit();
			this.previewPanel.SuspendLayout();
			this.outputPanel.SuspendLayout();
			this.mainPanel.SuspendLayout();
			this.menupanel.SuspendLayout();
			this.menuStrip.SuspendLayout();
			this.rightpanel.SuspendLayout();
			this.rtpanel.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// listviewcontextMenuStrip
			// 
			this.listviewcontextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setchangeToolStripMenuItem,
            this.SeptrM0,
            this.selsettingsToolStripMenuItem,
            this.selfilterToolStripMenuItem,
            this.selparamToolStripMenuItem,
            this.selnewsaveToolStripMenuItem,
            this.setchangeSeparator,
            this.previewToolStripMenuItem,
            this.pftoolStripMenuItem,
            this.playToolStripMenuItem,
            this.FileInfoToolStripMenuItem,
            this.outplayToolStripMenuItem,
            this.outFileInfoToolStripMenuItem,
            this.fileFolderOpenToolStripMenuItem,
            this.SeptrM1,
            this.addFileToolStripMenuItem,
            this.addToolStripMenuItem,
            this.removeToolStripMenuItem,
            this.allremoveToolStripMenuItem,
            this.logToolStripMenuItem,
            this.SeptrM2,
            this.SubtitleSelToolStripMenuItem,
            this.segmentToolStripMenuItem,
            this.subdelayToolStripMenuItem,
            this.StreamSelectionToolStripMenuItem,
            this.AudioDelayToolStripMenuItem,
            this.toolStripMenuItem13,
            this.mainExitToolStripMenuItem});
			this.listviewcontextMenuStrip.Name = "listviewcontextMenuStrip";
			this.listviewcontextMenuStrip.OwnerItem = this.fileToolStripMenuItem;
			this.listviewcontextMenuStrip.Size = new System.Drawing.Size(234, 524);
			this.listviewcontextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.listviewcontextMenuStrip_Opening);
			// 
			// setchangeToolStripMenuItem
			// 
			this.setchangeToolStripMenuItem.Name = "setchangeToolStripMenuItem";
			this.setchangeToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
			this.setchangeToolStripMenuItem.Text = "설정으로 변경";
			this.setchangeToolStripMenuItem.Visible = false;
			this.setchangeToolStripMenuItem.Click += new System.EventHandler(this.setchangeToolStripMenuItem_Click);
			// 
			// SeptrM0
			// 
			this.SeptrM0.Name = "SeptrM0";
			this.SeptrM0.Size = new System.Drawing.Size(230, 6);
			// 
			// selsettingsToolStripMenuItem
			// 
			this.selsettingsToolStripMenuItem.Name = "selsettingsToolStripMenuItem";
			this.selsettingsToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
			this.selsettingsToolStripMenuItem.Text = "빠른 설정";
			this.selsettingsToolStripMenuItem.Click += new System.EventHandler(this.selsettingsToolStripMenuItem_Click);
			// 
			// selfilterToolStripMenuItem
			// 
			this.selfilterToolStripMenuItem.Name = "selfilterToolStripMenuItem";
			this.selfilterToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
			this.selfilterToolStripMenuItem.Text = "필터 설정";
			this.selfilterToolStripMenuItem.Click += new System.EventHandler(this.selfilterToolStripMenuItem_Click);
			// 
			// selparamToolStripMenuItem
			// 
			this.selparamToolStripMenuItem.Name = "selparamToolStripMenuItem";
			this.selparamToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
			this.selparamToolStripMenuItem.Text = "매개변수";
			this.selparamToolStripMenuItem.Click += new System.EventHandler(this.selparamToolStripMenuItem_Click);
			// 
			// selnewsaveToolStripMenuItem
			// 
			this.selnewsaveToolStripMenuItem.Name = "selnewsaveToolStripMenuItem";
			this.selnewsaveToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
			this.selnewsaveToolStripMenuItem.Text = "새 이름으로 프리셋 저장";
			this.selnewsaveToolStripMenuItem.Click += new System.EventHandler(this.selnewsaveToolStripMenuItem_Click);
			// 
			// setchangeSeparator
			// 
			this.setchangeSeparator.Name = "setchangeSeparator";
			this.setchangeSeparator.Size = new System.Drawing.Size(230, 6);
			this.setchangeSeparator.Visible = false;
			// 
			// previewToolStripMenuItem
			// 
			this.previewToolStripMenuItem.Name = "previewToolStripMenuItem";
			this.previewToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
			this.previewToolStripMenuItem.Text = "미리 보기";
			this.previewToolStripMenuItem.Click += new System.EventHandler(this.previewToolStripMenuItem_Click);
			// 
			// pftoolStripMenuItem
			// 
			this.pftoolStripMenuItem.Name = "pftoolStripMenuItem";
			this.pftoolStripMenuItem.Size = new System.Drawing.Size(230, 6);
			// 
			// playToolStripMenuItem
			// 
			this.playToolStripMenuItem.Name = "playToolStripMenuItem";
			this.playToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
			this.playToolStripMenuItem.Text = "파일 재생";
			this.playToolStripMenuItem.Click += new System.EventHandler(this.playToolStripMenuItem_Click);
			// 
			// FileInfoToolStripMenuItem
			// 
			this.FileInfoToolStripMenuItem.Name = "FileInfoToolStripMenuItem";
			this.FileInfoToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
			this.FileInfoToolStripMenuItem.Text = "파일 정보";
			this.FileInfoToolStripMenuItem.Click += new System.EventHandler(this.FileInfoToolStripMenuItem_Click);
			// 
			// outplayToolStripMenuItem
			// 
			this.outplayToolStripMenuItem.Name = "outplayToolStripMenuItem";
			this.outplayToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
			this.outplayToolStripMenuItem.Text = "출력 파일 재생";
			this.outplayToolStripMenuItem.Click += new System.EventHandler(this.outplayToolStripMenuItem_Click);
			// 
			// outFileInfoToolStripMenuItem
			// 
			this.outFileInfoToolStripMenuItem.Name = "outFileInfoToolStripMenuItem";
			this.outFileInfoToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
			this.outFileInfoToolStripMenuItem.Text = "출력 파일 정보";
			this.outFileInfoToolStripMenuItem.Click += new System.EventHandler(this.outFileInfoToolStripMenuItem_Click);
			// 
			// fileFolderOpenToolStripMenuItem
			// 
			this.fileFolderOpenToolStripMenuItem.Name = "fileFolderOpenToolStripMenuItem";
			this.fileFolderOpenToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
			this.fileFolderOpenToolStripMenuItem.Text = "입력 파일 위치 열기";
			this.fileFolderOpenToolStripMenuItem.Click += new System.EventHandler(this.fileFolderOpenToolStripMenuItem_Click);
			// 
			// SeptrM1
			// 
			this.SeptrM1.Name = "SeptrM1";
			this.SeptrM1.Size = new System.Drawing.Size(230, 6);
			// 
			// addFileToolStripMenuItem
			// 
			this.addFileToolStripMenuItem.Name = "addFileToolStripMenuItem";
			this.addFileToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
			this.addFileToolStripMenuItem.Text = "파일 추가";
			this.addFileToolStripMenuItem.Click += new System.EventHandler(this.addFileToolStripMenuItem_Click);
			// 
			// addToolStripMenuItem
			// 
			this.addToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addFile2ToolStripMenuItem,
            this.addFolderToolStripMenuItem,
            this.addURLToolStripMenuItem});
			this.addToolStripMenuItem.Name = "addToolStripMenuItem";
			this.addToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
			this.addToolStripMenuItem.Text = "추가";
			// 
			// addFile2ToolStripMenuItem
			// 
			this.addFile2ToolStripMenuItem.Name = "addFile2ToolStripMenuItem";
			this.addFile2ToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
			this.addFile2ToolStripMenuItem.Text = "파일 추가";
			this.addFile2ToolStripMenuItem.Click += new System.EventHandler(this.RunDefaultAction);
			// 
			// addFolderToolStripMenuItem
			// 
			this.addFolderToolStripMenuItem.Name = "addFolderToolStripMenuItem";
			this.addFolderToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
			this.addFolderToolStripMenuItem.Text = "폴더 추가";
			this.addFolderToolStripMenuItem.Click += new System.EventHandler(this.BrowseFolderAndAdd);
			// 
			// addURLToolStripMenuItem
			// 
			this.addURLToolStripMenuItem.Name = "addURLToolStripMenuItem";
			this.addURLToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
			this.addURLToolStripMenuItem.Text = "주소 추가";
			this.addURLToolStripMenuItem.Click += new System.EventHandler(this.ShowUrlDialog);
			// 
			// removeToolStripMenuItem
			// 
			this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
			this.removeToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
			this.removeToolStripMenuItem.Text = "제거";
			this.removeToolStripMenuItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
			// 
			// allremoveToolStripMenuItem
			// 
			this.allremoveToolStripMenuItem.Name = "allremoveToolStripMenuItem";
			this.allremoveToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
			this.allremoveToolStripMenuItem.Text = "전체 제거";
			this.allremoveToolStripMenuItem.Click += new System.EventHandler(this.allremoveToolStripMenuItem_Click);
			// 
			// logToolStripMenuItem
			// 
			this.logToolStripMenuItem.Name = "logToolStripMenuItem";
			this.logToolStripMenuItem.ShortcutKeyDisplayString = "F5";
			this.logToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
			this.logToolStripMenuItem.Text = "기록 보기";
			this.logToolStripMenuItem.Click += new System.EventHandler(this.OpenLogWindow);
			// 
			// SeptrM2
			// 
			this.SeptrM2.Name = "SeptrM2";
			this.SeptrM2.Size = new System.Drawing.Size(230, 6);
			// 
			// SubtitleSelToolStripMenuItem
			// 
			this.SubtitleSelToolStripMenuItem.Name = "SubtitleSelToolStripMenuItem";
			this.SubtitleSelToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
			this.SubtitleSelToolStripMenuItem.Text = "자막 선택";
			// 
			// segmentToolStripMenuItem
			// 
			this.segmentToolStripMenuItem.Name = "segmentToolStripMenuItem";
			this.segmentToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
			this.segmentToolStripMenuItem.Text = "구간 설정/잘라내기(&Q)";
			this.segmentToolStripMenuItem.Click += new System.EventHandler(this.segmentToolStripMenuItem_Click);
			// 
			// subdelayToolStripMenuItem
			// 
			this.subdelayToolStripMenuItem.Name = "subdelayToolStripMenuItem";
			this.subdelayToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
			this.subdelayToolStripMenuItem.Text = "자막 지연/선호 언어(&W)";
			this.subdelayToolStripMenuItem.Click += new System.EventHandler(this.subdelayToolStripMenuItem_Click);
			// 
			// StreamSelectionToolStripMenuItem
			// 
			this.StreamSelectionToolStripMenuItem.Name = "StreamSelectionToolStripMenuItem";
			this.StreamSelectionToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
			this.StreamSelectionToolStripMenuItem.Text = "비디오/오디오 스트림 선택(&E)";
			this.StreamSelectionToolStripMenuItem.Click += new System.EventHandler(this.StreamSelectionToolStripMenuItem_Click);
			// 
			// AudioDelayToolStripMenuItem
			// 
			this.AudioDelayToolStripMenuItem.Name = "AudioDelayToolStripMenuItem";
			this.AudioDelayToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
			this.AudioDelayToolStripMenuItem.Text = "오디오 지연 설정(&R)";
			this.AudioDelayToolStripMenuItem.Click += new System.EventHandler(this.AudioDelayToolStripMenuItem_Click);
			// 
			// toolStripMenuItem13
			// 
			this.toolStripMenuItem13.Name = "toolStripMenuItem13";
			this.toolStripMenuItem13.Size = new System.Drawing.Size(230, 6);
			// 
			// mainExitToolStripMenuItem
			// 
			this.mainExitToolStripMenuItem.Name = "mainExitToolStripMenuItem";
			this.mainExitToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
			this.mainExitToolStripMenuItem.Text = "끝내기(&X)";
			this.mainExitToolStripMenuItem.Click += new System.EventHandler(this.ExitApplication);
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDown = this.listviewcontextMenuStrip;
			this.fileToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(57, 21);
			this.fileToolStripMenuItem.Text = "파일(&F)";
			// 
			// ConfigToolStripMenuItem
			// 
			this.ConfigToolStripMenuItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ProcPriorityToolStripMenuItem,
            this.EncMethodToolStripMenuItem,
            this.AfterEncodingToolStripMenuItem,
            this.DisplayAndSleepToolStripMenuItem,
            this.toolStripMenuItem3,
            this.ListIconItem,
            this.TrayIconOption,
            this.toolStripMenuItem9,
            this.decoderToolStripMenuItem,
            this.MTToolStripMenuItem,
            this.RenderSubtitleFontsItem,
            this.toolStripMenuItem14,
            this.videoRendererToolStripMenuItem,
            this.KeyFrameNavigationItem,
            this.toolStripMenuItem16,
            this.x86x64ToolStripMenuItem,
            this.DefaultFontsToolStripMenuItem,
            this.ColorChangeToolStripMenuItem,
            this.languageToolStripMenuItem});
			this.ConfigToolStripMenuItem.Name = "ConfigToolStripMenuItem";
			this.ConfigToolStripMenuItem.OwnerItem = this.configureToolStripMenuItem;
			this.ConfigToolStripMenuItem.Size = new System.Drawing.Size(299, 380);
			this.ConfigToolStripMenuItem.Opening += new System.ComponentModel.CancelEventHandler(this.ConfigToolStripMenuItem_Opening);
			// 
			// ProcPriorityToolStripMenuItem
			// 
			this.ProcPriorityToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PriorityHighItem,
            this.PriorityAboveNormalItem,
            this.PriorityNormalItem,
            this.PriorityBelowNormalItem,
            this.PriorityIdleItem});
			this.ProcPriorityToolStripMenuItem.Name = "ProcPriorityToolStripMenuItem";
			this.ProcPriorityToolStripMenuItem.Size = new System.Drawing.Size(298, 22);
			this.ProcPriorityToolStripMenuItem.Text = "프로세스 우선순위";
			// 
			// PriorityHighItem
			// 
			this.PriorityHighItem.Name = "PHighToolStripMenuItem";
			this.PriorityHighItem.Size = new System.Drawing.Size(150, 22);
			this.PriorityHighItem.Text = "높음";
			this.PriorityHighItem.Click += new System.EventHandler(this.PHighToolStripMenuItem_Click);
			// 
			// PriorityAboveNormalItem
			// 
			this.PriorityAboveNormalItem.Name = "PAboveNormalToolStripMenuItem";
			this.PriorityAboveNormalItem.Size = new System.Drawing.Size(150, 22);
			this.PriorityAboveNormalItem.Text = "높은 우선순위";
			this.PriorityAboveNormalItem.Click += new System.EventHandler(this.PAboveNormalToolStripMenuItem_Click);
			// 
			// PriorityNormalItem
			// 
			this.PriorityNormalItem.Checked = true;
			this.PriorityNormalItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.PriorityNormalItem.Name = "PNormalToolStripMenuItem";
			this.PriorityNormalItem.Size = new System.Drawing.Size(150, 22);
			this.PriorityNormalItem.Text = "보통";
			this.PriorityNormalItem.Click += new System.EventHandler(this.PNormalToolStripMenuItem_Click);
			// 
			// PriorityBelowNormalItem
			// 
			this.PriorityBelowNormalItem.Name = "PBelowNormalToolStripMenuItem";
			this.PriorityBelowNormalItem.Size = new System.Drawing.Size(150, 22);
			this.PriorityBelowNormalItem.Text = "낮은 우선순위";
			this.PriorityBelowNormalItem.Click += new System.EventHandler(this.PBelowNormalToolStripMenuItem_Click);
			// 
			// PriorityIdleItem
			// 
			this.PriorityIdleItem.Name = "PIdleToolStripMenuItem";
			this.PriorityIdleItem.Size = new System.Drawing.Size(150, 22);
			this.PriorityIdleItem.Text = "낮음";
			this.PriorityIdleItem.Click += new System.EventHandler(this.PIdleToolStripMenuItem_Click);
			// 
			// EncMethodToolStripMenuItem
			// 
			this.EncMethodToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OverwriteOption,
            this.NumberedNamingOption,
            this.NoNamingOption});
			this.EncMethodToolStripMenuItem.Name = "EncMethodToolStripMenuItem";
			this.EncMethodToolStripMenuItem.Size = new System.Drawing.Size(298, 22);
			this.EncMethodToolStripMenuItem.Text = "같은 이름의 파일이 이미 존재하는 경우";
			// 
			// OverwriteOption
			// 
			this.OverwriteOption.Name = "encoverwToolStripMenuItem";
			this.OverwriteOption.Size = new System.Drawing.Size(154, 22);
			this.OverwriteOption.Text = "덮어쓰기";
			this.OverwriteOption.Click += new System.EventHandler(this.OnOverwriteClicked);
			// 
			// NumberedNamingOption
			// 
			this.NumberedNamingOption.Checked = true;
			this.NumberedNamingOption.CheckState = System.Windows.Forms.CheckState.Checked;
			this.NumberedNamingOption.Name = "encnumbToolStripMenuItem";
			this.NumberedNamingOption.Size = new System.Drawing.Size(154, 22);
			this.NumberedNamingOption.Text = "번호 붙이기";
			this.NumberedNamingOption.Click += new System.EventHandler(this.OnNumberedClicked);
			// 
			// NoNamingOption
			// 
			this.NoNamingOption.Name = "encnoneToolStripMenuItem";
			this.NoNamingOption.Size = new System.Drawing.Size(154, 22);
			this.NoNamingOption.Text = "인코딩 안 하기";
			this.NoNamingOption.Click += new System.EventHandler(this.OnNoneClicked);
			// 
			// AfterEncodingToolStripMenuItem
			// 
			this.AfterEncodingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SaveLogOption,
            this.OpenLogOption,
            this.toolStripMenuItem4,
            this.SleepOption,
            this.ShutdownOption,
            this.AutoExitItem,
            this.BellItem});
			this.AfterEncodingToolStripMenuItem.Name = "AfterEncodingToolStripMenuItem";
			this.AfterEncodingToolStripMenuItem.Size = new System.Drawing.Size(298, 22);
			this.AfterEncodingToolStripMenuItem.Text = "인코딩 완료 후";
			// 
			// SaveLogOption
			// 
			this.SaveLogOption.CheckOnClick = true;
			this.SaveLogOption.Name = "logsaveToolStripMenuItem";
			this.SaveLogOption.Size = new System.Drawing.Size(166, 22);
			this.SaveLogOption.Text = "인코딩 기록 저장";
			this.SaveLogOption.Click += new System.EventHandler(this.LogSaveToggled);
			// 
			// OpenLogOption
			// 
			this.OpenLogOption.CheckOnClick = true;
			this.OpenLogOption.Name = "enclogopenToolStripMenuItem";
			this.OpenLogOption.Size = new System.Drawing.Size(166, 22);
			this.OpenLogOption.Text = "기록 보기";
			this.OpenLogOption.Click += new System.EventHandler(this.enclogopenToolStripMenuItem_Click);
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Size = new System.Drawing.Size(163, 6);
			// 
			// SleepOption
			// 
			this.SleepOption.Name = "sleepcheckBox";
			this.SleepOption.Size = new System.Drawing.Size(166, 22);
			this.SleepOption.Text = "절전";
			this.SleepOption.Click += new System.EventHandler(this.sleepcheckBox_Click);
			// 
			// ShutdownOption
			// 
			this.ShutdownOption.Name = "shutdowncheckBox";
			this.ShutdownOption.Size = new System.Drawing.Size(166, 22);
			this.ShutdownOption.Text = "시스템 종료";
			this.ShutdownOption.Click += new System.EventHandler(this.shutdowncheckBox_Click);
			// 
			// AutoExitItem
			// 
			this.AutoExitItem.Name = "aexitToolStripMenuItem";
			this.AutoExitItem.Size = new System.Drawing.Size(166, 22);
			this.AutoExitItem.Text = "프로그램 종료";
			this.AutoExitItem.Click += new System.EventHandler(this.aexitToolStripMenuItem_Click);
			// 
			// BellItem
			// 
			this.BellItem.Name = "abellToolStripMenuItem";
			this.BellItem.Size = new System.Drawing.Size(166, 22);
			this.BellItem.Text = "벨 소리 알림";
			this.BellItem.Click += new System.EventHandler(this.abellToolStripMenuItem_Click);
			// 
			// DisplayAndSleepToolStripMenuItem
			// 
			this.DisplayAndSleepToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PreventSleepOption,
            this.PreventSleepAndTurnOffDisplayItem,
            this.DisablePreventionItem});
			this.DisplayAndSleepToolStripMenuItem.Name = "DisplayAndSleepToolStripMenuItem";
			this.DisplayAndSleepToolStripMenuItem.Size = new System.Drawing.Size(298, 22);
			this.DisplayAndSleepToolStripMenuItem.Text = "화면 및 절전";
			// 
			// PreventSleepOption
			// 
			this.PreventSleepOption.Checked = true;
			this.PreventSleepOption.CheckState = System.Windows.Forms.CheckState.Checked;
			this.PreventSleepOption.Name = "PreventSleepToolStripMenuItem";
			this.PreventSleepOption.Size = new System.Drawing.Size(198, 22);
			this.PreventSleepOption.Text = "절전 방지";
			this.PreventSleepOption.Click += new System.EventHandler(this.PreventSleepToolStripMenuItem_Click);
			// 
			// PreventSleepAndTurnOffDisplayItem
			// 
			this.PreventSleepAndTurnOffDisplayItem.Name = "PreventSleepAndTurnOffDisplayToolStripMenuItem";
			this.PreventSleepAndTurnOffDisplayItem.Size = new System.Drawing.Size(198, 22);
			this.PreventSleepAndTurnOffDisplayItem.Text = "절전 및 화면 끄기 방지";
			this.PreventSleepAndTurnOffDisplayItem.Click += new System.EventHandler(this.PreventSleepAndTurnOffDisplayToolStripMenuItem_Click);
			// 
			// DisablePreventionItem
			// 
			this.DisablePreventionItem.Name = "DisablePreventionToolStripMenuItem";
			this.DisablePreventionItem.Size = new System.Drawing.Size(198, 22);
			this.DisablePreventionItem.Text = "방지 기능 사용 안 함";
			this.DisablePreventionItem.Click += new System.EventHandler(this.DisablePreventionToolStripMenuItem_Click);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(295, 6);
			// 
			// ListIconItem
			// 
			this.ListIconItem.CheckOnClick = true;
			this.ListIconItem.Checked = true;
			this.ListIconItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ListIconItem.Name = "listIconToolStripMenuItem";
			this.ListIconItem.Size = new System.Drawing.Size(298, 22);
			this.ListIconItem.Text = "파일 목록 아이콘 표시";
			this.ListIconItem.Click += new System.EventHandler(this.listIconToolStripMenuItem_Click);
			// 
			// TrayIconOption
			// 
			this.TrayIconOption.CheckOnClick = true;
			this.TrayIconOption.Name = "trayToolStripMenuItem";
			this.TrayIconOption.Size = new System.Drawing.Size(298, 22);
			this.TrayIconOption.Text = "메인 창을 닫으면 트레이로 이동";
			this.TrayIconOption.Click += new System.EventHandler(this.OnTrayCheckedChanged);
			// 
			// toolStripMenuItem9
			// 
			this.toolStripMenuItem9.Name = "toolStripMenuItem9";
			this.toolStripMenuItem9.Size = new System.Drawing.Size(295, 6);
			// 
			// decoderToolStripMenuItem
			// 
			this.decoderToolStripMenuItem.Name = "decoderToolStripMenuItem";
			this.decoderToolStripMenuItem.ShortcutKeyDisplayString = "F2";
			this.decoderToolStripMenuItem.Size = new System.Drawing.Size(298, 22);
			this.decoderToolStripMenuItem.Text = "디코더 설정";
			this.decoderToolStripMenuItem.Click += new System.EventHandler(this.decoderToolStripMenuItem_Click);
			// 
			// MTToolStripMenuItem
			// 
			this.MTToolStripMenuItem.Name = "MTToolStripMenuItem";
			this.MTToolStripMenuItem.ShortcutKeyDisplayString = "F3";
			this.MTToolStripMenuItem.Size = new System.Drawing.Size(298, 22);
			this.MTToolStripMenuItem.Text = "멀티 스레드 및 멀티 프로세스 설정";
			this.MTToolStripMenuItem.Click += new System.EventHandler(this.MTToolStripMenuItem_Click);
			// 
			// RenderSubtitleFontsItem
			// 
			this.RenderSubtitleFontsItem.Checked = true;
			this.RenderSubtitleFontsItem.CheckOnClick = true;
			this.RenderSubtitleFontsItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.RenderSubtitleFontsItem.Name = "RenderSubtitleAttachedFontsToolStripMenuItem";
			this.RenderSubtitleFontsItem.Size = new System.Drawing.Size(298, 22);
			this.RenderSubtitleFontsItem.Text = "내장 자막을 파일에 포함된 글꼴로 렌더링";
			this.RenderSubtitleFontsItem.Click += new System.EventHandler(this.RenderSubtitleAttachedFontsToolStripMenuItem_Click);
			// 
			// toolStripMenuItem14
			// 
			this.toolStripMenuItem14.Name = "toolStripMenuItem14";
			this.toolStripMenuItem14.Size = new System.Drawing.Size(295, 6);
			// 
			// videoRendererToolStripMenuItem
			// 
			this.videoRendererToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DefaultRendererToolStripMenuItem,
            this.HDRVideoYCgCoColorspaceToolStripMenuItem,
            this.toolStripMenuItem15,
            this.PreviewSdlOnlyItem});
			this.videoRendererToolStripMenuItem.Name = "videoRendererToolStripMenuItem";
			this.videoRendererToolStripMenuItem.Size = new System.Drawing.Size(298, 22);
			this.videoRendererToolStripMenuItem.Text = "영상 출력 장치";
			// 
			// DefaultRendererToolStripMenuItem
			// 
			this.DefaultRendererToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SdlRendererItem,
            this.VulkanRendererItem});
			this.DefaultRendererToolStripMenuItem.Name = "DefaultRendererToolStripMenuItem";
			this.DefaultRendererToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
			this.DefaultRendererToolStripMenuItem.Text = "Default Renderer";
			// 
			// SdlRendererItem
			// 
			this.SdlRendererItem.Checked = true;
			this.SdlRendererItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.SdlRendererItem.Name = "DR_SDLRendererToolStripMenuItem";
			this.SdlRendererItem.Size = new System.Drawing.Size(162, 22);
			this.SdlRendererItem.Text = "SDL Renderer";
			this.SdlRendererItem.Click += new System.EventHandler(this.OnSdlRendererClick);
			// 
			// VulkanRendererItem
			// 
			this.VulkanRendererItem.Name = "DR_VulkanRendererToolStripMenuItem";
			this.VulkanRendererItem.Size = new System.Drawing.Size(162, 22);
			this.VulkanRendererItem.Text = "Vulkan Renderer";
			this.VulkanRendererItem.Click += new System.EventHandler(this.OnVulkanRendererClick);
			// 
			// HDRVideoYCgCoColorspaceToolStripMenuItem
			// 
			this.HDRVideoYCgCoColorspaceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HdrSdlRendererItem,
            this.HdrVulkanRendererItem});
			this.HDRVideoYCgCoColorspaceToolStripMenuItem.Name = "HDRVideoYCgCoColorspaceToolStripMenuItem";
			this.HDRVideoYCgCoColorspaceToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
			this.HDRVideoYCgCoColorspaceToolStripMenuItem.Text = "HDR Video/YCgCo Colorspace";
			// 
			// HdrSdlRendererItem
			// 
			this.HdrSdlRendererItem.Checked = true;
			this.HdrSdlRendererItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.HdrSdlRendererItem.Name = "HDRYCgCo_SDLRendererToolStripMenuItem";
			this.HdrSdlRendererItem.Size = new System.Drawing.Size(162, 22);
			this.HdrSdlRendererItem.Text = "SDL Renderer";
			this.HdrSdlRendererItem.Click += new System.EventHandler(this.OnHdrSdlRendererClick);
			// 
			// HdrVulkanRendererItem
			// 
			this.HdrVulkanRendererItem.Name = "HDRYCgCo_VulkanRendererToolStripMenuItem";
			this.HdrVulkanRendererItem.Size = new System.Drawing.Size(162, 22);
			this.HdrVulkanRendererItem.Text = "Vulkan Renderer";
			this.HdrVulkanRendererItem.Click += new System.EventHandler(this.OnHdrVulkanRendererClick);
			// 
			// toolStripMenuItem15
			// 
			this.toolStripMenuItem15.Name = "toolStripMenuItem15";
			this.toolStripMenuItem15.Size = new System.Drawing.Size(256, 6);
			// 
			// PreviewSdlOnlyItem
			// 
			this.PreviewSdlOnlyItem.CheckOnClick = true;
			this.PreviewSdlOnlyItem.Name = "PreviewSDLRendererOnlyToolStripMenuItem";
			this.PreviewSdlOnlyItem.Size = new System.Drawing.Size(259, 22);
			this.PreviewSdlOnlyItem.Text = "미리 보기 시 SDL Renderer만 사용";
			this.PreviewSdlOnlyItem.Click += new System.EventHandler(this.OnPreviewSdlRendererMenuClick);
			// 
			// KeyFrameNavigationItem
			// 
			this.KeyFrameNavigationItem.CheckOnClick = true;
			this.KeyFrameNavigationItem.Name = "UseKeyFrameNavigationToolStripMenuItem";
			this.KeyFrameNavigationItem.Size = new System.Drawing.Size(298, 22);
			this.KeyFrameNavigationItem.Text = "키 프레임 탐색 사용";
			this.KeyFrameNavigationItem.Click += new System.EventHandler(this.UseKeyFrameNavigationToolStripMenuItem_Click);
			// 
			// toolStripMenuItem16
			// 
			this.toolStripMenuItem16.Name = "toolStripMenuItem16";
			this.toolStripMenuItem16.Size = new System.Drawing.Size(295, 6);
			// 
			// x86x64ToolStripMenuItem
			// 
			this.x86x64ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.x8632bitToolStripMenuItem,
            this.x6464bitToolStripMenuItem});
			this.x86x64ToolStripMenuItem.Name = "x86x64ToolStripMenuItem";
			this.x86x64ToolStripMenuItem.Size = new System.Drawing.Size(298, 22);
			this.x86x64ToolStripMenuItem.Text = "32비트/64비트 선택";
			// 
			// x8632bitToolStripMenuItem
			// 
			this.x8632bitToolStripMenuItem.Name = "x8632bitToolStripMenuItem";
			this.x8632bitToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
			this.x8632bitToolStripMenuItem.Text = "x86(32비트)";
			this.x8632bitToolStripMenuItem.Click += new System.EventHandler(this.SetArchX86);
			// 
			// x6464bitToolStripMenuItem
			// 
			this.x6464bitToolStripMenuItem.Name = "x6464bitToolStripMenuItem";
			this.x6464bitToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
			this.x6464bitToolStripMenuItem.Text = "x64(64비트)";
			this.x6464bitToolStripMenuItem.Click += new System.EventHandler(this.SetArchX64);
			// 
			// DefaultFontsToolStripMenuItem
			// 
			this.DefaultFontsToolStripMenuItem.DropDown = this.contextMenuStrip1;
			this.DefaultFontsToolStripMenuItem.Name = "DefaultFontsToolStripMenuItem";
			this.DefaultFontsToolStripMenuItem.Size = new System.Drawing.Size(298, 22);
			this.DefaultFontsToolStripMenuItem.Text = "최적화된 글꼴로 선택";
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.OwnerItem = this.DefaultFontsToolStripMenuItem;
			this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
			// 
			// ColorChangeToolStripMenuItem
			// 
			this.ColorChangeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BackToolStripMenuItem,
            this.FontToolStripMenuItem,
            this.BorderToolStripMenuItem,
            this.UIFontToolStripMenuItem,
            this.toolStripMenuItem2,
            this.InactiveToolStripMenuItem,
            this.DFOToolStripMenuItem,
            this.ButtonHoverBrightnessToolStripMenuItem,
            this.TitleBarTextTopToolStripMenuItem,
            this.SkinStartButtonItem,
            this.toolStripMenuItem6,
            this.classicToolStripMenuItem,
            this.defaultToolStripMenuItem,
            this.BlueToolStripMenuItem,
            this.PinkToolStripMenuItem,
            this.HotPinkToolStripMenuItem,
            this.GrayToolStripMenuItem,
            this.DarkGrayToolStripMenuItem});
			this.ColorChangeToolStripMenuItem.Name = "ColorChangeToolStripMenuItem";
			this.ColorChangeToolStripMenuItem.Size = new System.Drawing.Size(298, 22);
			this.ColorChangeToolStripMenuItem.Text = "스킨 변경";
			this.ColorChangeToolStripMenuItem.DropDownOpening += new System.EventHandler(this.ColorChangeToolStripMenuItem_DropDownOpening);
			// 
			// BackToolStripMenuItem
			// 
			this.BackToolStripMenuItem.Name = "BackToolStripMenuItem";
			this.BackToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
			this.BackToolStripMenuItem.Text = "제목 표시줄 색";
			this.BackToolStripMenuItem.Click += new System.EventHandler(this.ChooseBackColor);
			// 
			// FontToolStripMenuItem
			// 
			this.FontToolStripMenuItem.Name = "FontToolStripMenuItem";
			this.FontToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
			this.FontToolStripMenuItem.Text = "글자 색";
			this.FontToolStripMenuItem.Click += new System.EventHandler(this.ChooseFontColor);
			// 
			// BorderToolStripMenuItem
			// 
			this.BorderToolStripMenuItem.Name = "BorderToolStripMenuItem";
			this.BorderToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
			this.BorderToolStripMenuItem.Text = "테두리 색";
			this.BorderToolStripMenuItem.Click += new System.EventHandler(this.ChooseBorderColor);
			// 
			// UIFontToolStripMenuItem
			// 
			this.UIFontToolStripMenuItem.Name = "UIFontToolStripMenuItem";
			this.UIFontToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
			this.UIFontToolStripMenuItem.Text = "글꼴";
			this.UIFontToolStripMenuItem.Click += new System.EventHandler(this.ChooseUIFont);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(231, 6);
			// 
			// InactiveToolStripMenuItem
			// 
			this.InactiveToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.InactivetoolStripComboBox});
			this.InactiveToolStripMenuItem.Name = "InactiveToolStripMenuItem";
			this.InactiveToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
			this.InactiveToolStripMenuItem.Text = "비활성 폼 명도";
			this.InactiveToolStripMenuItem.DropDownOpening += new System.EventHandler(this.InactiveToolStripMenuItem_DropDownOpening);
			// 
			// InactivetoolStripComboBox
			// 
			this.InactivetoolStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.InactivetoolStripComboBox.Items.AddRange(new object[] {
            "0",
            "0.1",
            "0.2",
            "0.3",
            "0.4",
            "0.5",
            "0.6",
            "0.7",
            "0.75",
            "0.8",
            "0.85",
            "0.9",
            "0.95",
            "1"});
			this.InactivetoolStripComboBox.Name = "InactivetoolStripComboBox";
			this.InactivetoolStripComboBox.Size = new System.Drawing.Size(121, 23);
			this.InactivetoolStripComboBox.SelectedIndexChanged += new System.EventHandler(this.InactivetoolStripComboBox_SelectedIndexChanged);
			// 
			// DFOToolStripMenuItem
			// 
			this.DFOToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DFOtoolStripComboBox});
			this.DFOToolStripMenuItem.Name = "DFOToolStripMenuItem";
			this.DFOToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
			this.DFOToolStripMenuItem.Text = "비활성 폼 불투명도";
			this.DFOToolStripMenuItem.DropDownOpening += new System.EventHandler(this.DFOToolStripMenuItem_DropDownOpening);
			// 
			// DFOtoolStripComboBox
			// 
			this.DFOtoolStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DFOtoolStripComboBox.Items.AddRange(new object[] {
            "0",
            "0.01",
            "0.05",
            "0.1",
            "0.2",
            "0.3",
            "0.4",
            "0.5",
            "0.6",
            "0.7",
            "0.8",
            "0.9",
            "1"});
			this.DFOtoolStripComboBox.Name = "DFOtoolStripComboBox";
			this.DFOtoolStripComboBox.Size = new System.Drawing.Size(121, 23);
			this.DFOtoolStripComboBox.SelectedIndexChanged += new System.EventHandler(this.DFOtoolStripComboBox_SelectedIndexChanged);
			// 
			// ButtonHoverBrightnessToolStripMenuItem
			// 
			this.ButtonHoverBrightnessToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.alphaComboBox});
			this.ButtonHoverBrightnessToolStripMenuItem.Name = "ButtonHoverBrightnessToolStripMenuItem";
			this.ButtonHoverBrightnessToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
			this.ButtonHoverBrightnessToolStripMenuItem.Text = "버튼 호버 명도";
			this.ButtonHoverBrightnessToolStripMenuItem.DropDownOpening += new System.EventHandler(this.ShowSkinAlpha);
			// 
			// alphaComboBox
			// 
			this.alphaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.alphaComboBox.Items.AddRange(new object[] {
            "0",
            "5",
            "10",
            "15",
            "20",
            "25",
            "30",
            "35",
            "40",
            "45",
            "50"});
			this.alphaComboBox.Name = "SkinColorAlphaComboBox";
			this.alphaComboBox.Size = new System.Drawing.Size(121, 23);
			this.alphaComboBox.SelectedIndexChanged += new System.EventHandler(this.OnSkinAlphaChanged);
			// 
			// TitleBarTextTopToolStripMenuItem
			// 
			this.TitleBarTextTopToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TitleBarTextTopToolStripComboBox});
			this.TitleBarTextTopToolStripMenuItem.Name = "TitleBarTextTopToolStripMenuItem";
			this.TitleBarTextTopToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
			this.TitleBarTextTopToolStripMenuItem.Text = "제목 표시줄 글자 상단 여백";
			this.TitleBarTextTopToolStripMenuItem.DropDownOpening += new System.EventHandler(this.TitleBarTextTopToolStripMenuItem_DropDownOpening);
			// 
			// TitleBarTextTopToolStripComboBox
			// 
			this.TitleBarTextTopToolStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.TitleBarTextTopToolStripComboBox.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
			this.TitleBarTextTopToolStripComboBox.Name = "TitleBarTextTopToolStripComboBox";
			this.TitleBarTextTopToolStripComboBox.Size = new System.Drawing.Size(121, 23);
			this.TitleBarTextTopToolStripComboBox.SelectedIndexChanged += new System.EventHandler(this.TitleBarTextTopToolStripComboBox_SelectedIndexChanged);
			// 
			// SkinStartButtonItem
			// 
			this.SkinStartButtonItem.Checked = true;
			this.SkinStartButtonItem.CheckOnClick = true;
			this.SkinStartButtonItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.SkinStartButtonItem.Name = "SkinStartButtonToolStripMenuItem";
			this.SkinStartButtonItem.Size = new System.Drawing.Size(234, 22);
			this.SkinStartButtonItem.Text = "인코딩 시작 버튼에 스킨 적용";
			this.SkinStartButtonItem.Click += new System.EventHandler(this.SaveSkinStartButtonState);
			// 
			// toolStripMenuItem6
			// 
			this.toolStripMenuItem6.Name = "toolStripMenuItem6";
			this.toolStripMenuItem6.Size = new System.Drawing.Size(231, 6);
			// 
			// classicToolStripMenuItem
			// 
			this.classicToolStripMenuItem.Name = "classicToolStripMenuItem";
			this.classicToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
			this.classicToolStripMenuItem.Text = "Classic";
			this.classicToolStripMenuItem.Click += new System.EventHandler(this.ResetSkinToDefault);
			// 
			// defaultToolStripMenuItem
			// 
			this.defaultToolStripMenuItem.Name = "defaultToolStripMenuItem";
			this.defaultToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
			this.defaultToolStripMenuItem.Text = "Charcoal";
			this.defaultToolStripMenuItem.Click += new System.EventHandler(this.defaultToolStripMenuItem_Click);
			// 
			// BlueToolStripMenuItem
			// 
			this.BlueToolStripMenuItem.Name = "BlueToolStripMenuItem";
			this.BlueToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
			this.BlueToolStripMenuItem.Text = "Blue";
			this.BlueToolStripMenuItem.Click += new System.EventHandler(this.ApplyBlueSkinPreset);
			// 
			// PinkToolStripMenuItem
			// 
			this.PinkToolStripMenuItem.Name = "PinkToolStripMenuItem";
			this.PinkToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
			this.PinkToolStripMenuItem.Text = "Pink";
			this.PinkToolStripMenuItem.Click += new System.EventHandler(this.ApplyPinkSkinPreset);
			// 
			// HotPinkToolStripMenuItem
			// 
			this.HotPinkToolStripMenuItem.Name = "HotPinkToolStripMenuItem";
			this.HotPinkToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
			this.HotPinkToolStripMenuItem.Text = "Hot Pink";
			this.HotPinkToolStripMenuItem.Click += new System.EventHandler(this.ApplyPinkSkin);
			// 
			// GrayToolStripMenuItem
			// 
			this.GrayToolStripMenuItem.Name = "GrayToolStripMenuItem";
			this.GrayToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
			this.GrayToolStripMenuItem.Text = "Gray";
			this.GrayToolStripMenuItem.Click += new System.EventHandler(this.ApplyGraySkinPreset);
			// 
			// DarkGrayToolStripMenuItem
			// 
			this.DarkGrayToolStripMenuItem.Name = "DarkGrayToolStripMenuItem";
			this.DarkGrayToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
			this.DarkGrayToolStripMenuItem.Text = "Dark Gray";
			this.DarkGrayToolStripMenuItem.Click += new System.EventHandler(this.ResetSkinColors);
			// 
			// languageToolStripMenuItem
			// 
			this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.koreanToolStripMenuItem,
            this.englishToolStripMenuItem,
            this.simplifiedChineseToolStripMenuItem,
            this.traditionalChineseToolStripMenuItem,
            this.japaneseToolStripMenuItem,
            this.brazilianPortugueseToolStripMenuItem,
            this.germanMenuItem,
            this.russianMenuItem,
            this.spanishMenuItem});
			this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
			this.languageToolStripMenuItem.Size = new System.Drawing.Size(298, 22);
			this.languageToolStripMenuItem.Text = "언어(Language)";
			// 
			// koreanToolStripMenuItem
			// 
			this.koreanToolStripMenuItem.Name = "koreanToolStripMenuItem";
			this.koreanToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
			this.koreanToolStripMenuItem.Text = "Korean";
			this.koreanToolStripMenuItem.Click += new System.EventHandler(this.SetKoreanCulture);
			// 
			// englishToolStripMenuItem
			// 
			this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
			this.englishToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
			this.englishToolStripMenuItem.Text = "English";
			this.englishToolStripMenuItem.Click += new System.EventHandler(this.SetEnglishCulture);
			// 
			// simplifiedChineseToolStripMenuItem
			// 
			this.simplifiedChineseToolStripMenuItem.Name = "simplifiedChineseToolStripMenuItem";
			this.simplifiedChineseToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
			this.simplifiedChineseToolStripMenuItem.Text = "Simplified Chinese";
			this.simplifiedChineseToolStripMenuItem.Click += new System.EventHandler(this.SetChineseSimplifiedCulture);
			// 
			// traditionalChineseToolStripMenuItem
			// 
			this.traditionalChineseToolStripMenuItem.Name = "traditionalChineseToolStripMenuItem";
			this.traditionalChineseToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
			this.traditionalChineseToolStripMenuItem.Text = "Traditional Chinese";
			this.traditionalChineseToolStripMenuItem.Click += new System.EventHandler(this.SetChineseTraditionalCulture);
			// 
			// japaneseToolStripMenuItem
			// 
			this.japaneseToolStripMenuItem.Name = "japaneseToolStripMenuItem";
			this.japaneseToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
			this.japaneseToolStripMenuItem.Text = "Japanese";
			this.japaneseToolStripMenuItem.Click += new System.EventHandler(this.SetJapaneseCulture);
			// 
			// brazilianPortugueseToolStripMenuItem
			// 
			this.brazilianPortugueseToolStripMenuItem.Name = "brazilianPortugueseToolStripMenuItem";
			this.brazilianPortugueseToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
			this.brazilianPortugueseToolStripMenuItem.Text = "Brazilian Portuguese";
			this.brazilianPortugueseToolStripMenuItem.Click += new System.EventHandler(this.SetPortugueseBrazilCulture);
			// 
			// germanMenuItem
			// 
			this.germanMenuItem.Name = "germanToolStripMenuItem";
			this.germanMenuItem.Size = new System.Drawing.Size(183, 22);
			this.germanMenuItem.Text = "German";
			this.germanMenuItem.Click += new System.EventHandler(this.SetGermanLanguage);
			// 
			// russianMenuItem
			// 
			this.russianMenuItem.Name = "russianToolStripMenuItem";
			this.russianMenuItem.Size = new System.Drawing.Size(183, 22);
			this.russianMenuItem.Text = "Russian";
			this.russianMenuItem.Click += new System.EventHandler(this.SetRussianLanguage);
			// 
			// spanishMenuItem
			// 
			this.spanishMenuItem.Name = "spanishToolStripMenuItem";
			this.spanishMenuItem.Size = new System.Drawing.Size(183, 22);
			this.spanishMenuItem.Text = "Spanish";
			this.spanishMenuItem.Click += new System.EventHandler(this.SetSpanishLanguage);
			// 
			// configureToolStripMenuItem
			// 
			this.configureToolStripMenuItem.DropDown = this.ConfigToolStripMenuItem;
			this.configureToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
			this.configureToolStripMenuItem.Name = "configureToolStripMenuItem";
			this.configureToolStripMenuItem.Size = new System.Drawing.Size(86, 21);
			this.configureToolStripMenuItem.Text = "환경 설정(&P)";
			this.configureToolStripMenuItem.DropDownOpening += new System.EventHandler(this.configureToolStripMenuItem_DropDownOpening);
			// 
			// mainContextMenu
			// 
			this.mainContextMenu.Name = "contextMenuStrip1";
			this.mainContextMenu.Size = new System.Drawing.Size(61, 4);
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageList1.ImageSize = new System.Drawing.Size(32, 32);
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// lvcontextMenuStrip
			// 
			this.lvcontextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lvupToolStripMenuItem,
            this.lvdnToolStripMenuItem,
            this.toolStripMenuItem1,
            this.chkallToolStripMenuItem,
            this.unchkallToolStripMenuItem,
            this.toolStripMenuItem7,
            this.selallToolStripMenuItem,
            this.unselallToolStripMenuItem});
			this.lvcontextMenuStrip.Name = "lvcontextMenuStrip";
			this.lvcontextMenuStrip.Size = new System.Drawing.Size(155, 148);
			this.lvcontextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.ResetCursorAfterDropDownClose);
			// 
			// lvupToolStripMenuItem
			// 
			this.lvupToolStripMenuItem.Name = "lvupToolStripMenuItem";
			this.lvupToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
			this.lvupToolStripMenuItem.Text = "위로(&U)";
			this.lvupToolStripMenuItem.Click += new System.EventHandler(this.MoveSelectedItemsUp);
			// 
			// lvdnToolStripMenuItem
			// 
			this.lvdnToolStripMenuItem.Name = "lvdnToolStripMenuItem";
			this.lvdnToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
			this.lvdnToolStripMenuItem.Text = "아래로(&D)";
			this.lvdnToolStripMenuItem.Click += new System.EventHandler(this.MoveSelectedItemsDown);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(151, 6);
			// 
			// chkallToolStripMenuItem
			// 
			this.chkallToolStripMenuItem.Name = "chkallToolStripMenuItem";
			this.chkallToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
			this.chkallToolStripMenuItem.Text = "모두 체크";
			this.chkallToolStripMenuItem.Click += new System.EventHandler(this.CheckAllItems);
			// 
			// unchkallToolStripMenuItem
			// 
			this.unchkallToolStripMenuItem.Name = "unchkallToolStripMenuItem";
			this.unchkallToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
			this.unchkallToolStripMenuItem.Text = "모두 체크 해제";
			this.unchkallToolStripMenuItem.Click += new System.EventHandler(this.UncheckAllItems);
			// 
			// toolStripMenuItem7
			// 
			this.toolStripMenuItem7.Name = "toolStripMenuItem7";
			this.toolStripMenuItem7.Size = new System.Drawing.Size(151, 6);
			// 
			// selallToolStripMenuItem
			// 
			this.selallToolStripMenuItem.Name = "selallToolStripMenuItem";
			this.selallToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
			this.selallToolStripMenuItem.Text = "모두 선택";
			this.selallToolStripMenuItem.Click += new System.EventHandler(this.SelectAllItems);
			// 
			// unselallToolStripMenuItem
			// 
			this.unselallToolStripMenuItem.Name = "unselallToolStripMenuItem";
			this.unselallToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
			this.unselallToolStripMenuItem.Text = "모두 선택 해제";
			this.unselallToolStripMenuItem.Click += new System.EventHandler(this.DeselectAllItems);
			// 
			// contextMenuStrip
			// 
			this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.qsetToolStripMenuItem,
            this.filterToolStripMenuItem,
            this.paramToolStripMenuItem});
			this.contextMenuStrip.Name = "contextMenuStrip";
			this.contextMenuStrip.Size = new System.Drawing.Size(127, 70);
			// 
			// qsetToolStripMenuItem
			// 
			this.qsetToolStripMenuItem.Name = "qsetToolStripMenuItem";
			this.qsetToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
			this.qsetToolStripMenuItem.Text = "빠른 설정";
			this.qsetToolStripMenuItem.Click += new System.EventHandler(this.qsetToolStripMenuItem_Click);
			// 
			// filterToolStripMenuItem
			// 
			this.filterToolStripMenuItem.Name = "filterToolStripMenuItem";
			this.filterToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
			this.filterToolStripMenuItem.Text = "필터 설정";
			this.filterToolStripMenuItem.Click += new System.EventHandler(this.filterToolStripMenuItem_Click);
			// 
			// paramToolStripMenuItem
			// 
			this.paramToolStripMenuItem.Name = "paramToolStripMenuItem";
			this.paramToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
			this.paramToolStripMenuItem.Text = "매개변수";
			this.paramToolStripMenuItem.Click += new System.EventHandler(this.paramToolStripMenuItem_Click);
			// 
			// trayIcon
			// 
			this.trayIcon.ContextMenuStrip = this.traycontextMenuStrip;
			this.trayIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
			this.trayIcon.Text = "ZenroDor";
			this.trayIcon.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnTrayIconMouseClick);
			// 
			// traycontextMenuStrip
			// 
			this.traycontextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OpenToolStripMenuItem,
            this.toolStripMenuItem5,
            this.ExitToolStripMenuItem});
			this.traycontextMenuStrip.Name = "traycontextMenuStrip";
			this.traycontextMenuStrip.Size = new System.Drawing.Size(180, 54);
			this.traycontextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.ResetCursorAfterMenuClose);
			// 
			// OpenToolStripMenuItem
			// 
			this.OpenToolStripMenuItem.Name = "OpenToolStripMenuItem";
			this.OpenToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
			this.OpenToolStripMenuItem.Text = "샤나인코더 열기(&O)";
			this.OpenToolStripMenuItem.Click += new System.EventHandler(this.RestoreWindow);
			// 
			// toolStripMenuItem5
			// 
			this.toolStripMenuItem5.Name = "toolStripMenuItem5";
			this.toolStripMenuItem5.Size = new System.Drawing.Size(176, 6);
			// 
			// ExitToolStripMenuItem
			// 
			this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
			this.ExitToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
			this.ExitToolStripMenuItem.Text = "끝내기(&X)";
			this.ExitToolStripMenuItem.Click += new System.EventHandler(this.OnExitClicked);
			// 
			// backgroundWorker1
			// 
			this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.OnLoadGpuAndVersionWork);
			this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.OnVersionCheckCompleted);
			// 
			// backgroundWorker2
			// 
			this.backgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker2_DoWork);
			this.backgroundWorker2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker2_RunWorkerCompleted);
			// 
			// timer1
			// 
			this.timer1.Interval = 60000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// toolStripMenuItem8
			// 
			this.toolStripMenuItem8.Name = "toolStripMenuItem8";
			this.toolStripMenuItem8.Size = new System.Drawing.Size(209, 22);
			// 
			// toolStripMenuItem10
			// 
			this.toolStripMenuItem10.Name = "toolStripMenuItem10";
			this.toolStripMenuItem10.Size = new System.Drawing.Size(209, 22);
			// 
			// toolStripMenuItem11
			// 
			this.toolStripMenuItem11.Name = "toolStripMenuItem11";
			this.toolStripMenuItem11.Size = new System.Drawing.Size(278, 22);
			// 
			// fontDialog
			// 
			this.fontDialog.AllowVerticalFonts = false;
			// 
			// toolTip1
			// 
			this.toolTip1.AutomaticDelay = 0;
			this.toolTip1.AutoPopDelay = 5000;
			this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			// 
			// rootPanel
			// 
			this.rootPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.rootPanel.Controls.Add(this.mainSplitter);
			this.rootPanel.Controls.Add(this.menupanel);
			this.rootPanel.Controls.Add(this.rightpanel);
			this.rootPanel.Controls.Add(this.panel2);
			this.rootPanel.Location = new System.Drawing.Point(4, 22);
			this.rootPanel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.rootPanel.Name = "mainpanel";
			this.rootPanel.Size = new System.Drawing.Size(812, 494);
			this.rootPanel.TabIndex = 24;
			// 
			// mainSplitter
			// 
			this.mainSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mainSplitter.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
			this.mainSplitter.Location = new System.Drawing.Point(0, 27);
			this.mainSplitter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.mainSplitter.Name = "splitContainer2";
			// 
			// mainSplitter.Panel1
			// 
			this.mainSplitter.Panel1.Controls.Add(this.temppanel);
			this.mainSplitter.Panel1.Controls.Add(this.toppanel);
			this.mainSplitter.Panel1.Controls.Add(this.contentPanel);
			this.mainSplitter.Panel1.Controls.Add(this.infoOutPanel);
			this.mainSplitter.Panel1.Controls.Add(this.ConcatenateOption);
			this.mainSplitter.Panel1.Controls.Add(this.IndividualOption);
			this.mainSplitter.Panel1.Controls.Add(this.encmodelabel);
			this.mainSplitter.Panel1.Controls.Add(this.SingleOption);
			// 
			// mainSplitter.Panel2
			// 
			this.mainSplitter.Panel2.Controls.Add(this.previewPanel);
			this.mainSplitter.Panel2.Controls.Add(this.outputPanel);
			this.mainSplitter.Panel2.Controls.Add(this.PresetLinkLabel);
			this.mainSplitter.Panel2.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
			this.mainSplitter.Size = new System.Drawing.Size(803, 444);
			this.mainSplitter.SplitterDistance = 585;
			this.mainSplitter.TabIndex = 0;
			this.mainSplitter.TabStop = false;
			this.mainSplitter.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer2_SplitterMoved);
			this.mainSplitter.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OnSplitterMouseMove);
			// 
			// temppanel
			// 
			this.temppanel.BackColor = System.Drawing.Color.Gainsboro;
			this.temppanel.Controls.Add(this.AlwaysSaveOption);
			this.temppanel.Controls.Add(this.tempdeletelistBox2);
			this.temppanel.Controls.Add(this.uniqueItemsListBox);
			this.temppanel.Controls.Add(this.x264optsBox);
			this.temppanel.Controls.Add(this.extensiontextBox);
			this.temppanel.Controls.Add(this.manualFilterBox);
			this.temppanel.Controls.Add(this.manualDecodeBox);
			this.temppanel.Controls.Add(this.prefixtextBox);
			this.temppanel.Controls.Add(this.manualAudioRateBox);
			this.temppanel.Controls.Add(this.manualEncodeBox);
			this.temppanel.Enabled = false;
			this.temppanel.Location = new System.Drawing.Point(594, 5);
			this.temppanel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.temppanel.Name = "temppanel";
			this.temppanel.Size = new System.Drawing.Size(29, 24);
			this.temppanel.TabIndex = 62;
			this.temppanel.Visible = false;
			// 
			// AlwaysSaveOption
			// 
			this.AlwaysSaveOption.AutoSize = true;
			this.AlwaysSaveOption.Checked = true;
			this.AlwaysSaveOption.CheckState = System.Windows.Forms.CheckState.Checked;
			this.AlwaysSaveOption.Enabled = false;
			this.AlwaysSaveOption.Location = new System.Drawing.Point(12, 128);
			this.AlwaysSaveOption.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.AlwaysSaveOption.Name = "alwayssaveToolStripMenuItem";
			this.AlwaysSaveOption.Size = new System.Drawing.Size(172, 16);
			this.AlwaysSaveOption.TabIndex = 67;
			this.AlwaysSaveOption.Text = "항상 현재 인코딩 설정 사용";
			this.AlwaysSaveOption.UseVisualStyleBackColor = true;
			this.AlwaysSaveOption.Visible = false;
			// 
			// tempdeletelistBox2
			// 
			this.tempdeletelistBox2.Enabled = false;
			this.tempdeletelistBox2.FormattingEnabled = true;
			this.tempdeletelistBox2.ItemHeight = 12;
			this.tempdeletelistBox2.Location = new System.Drawing.Point(12, 94);
			this.tempdeletelistBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.tempdeletelistBox2.Name = "tempdeletelistBox2";
			this.tempdeletelistBox2.Size = new System.Drawing.Size(147, 4);
			this.tempdeletelistBox2.TabIndex = 66;
			this.tempdeletelistBox2.Visible = false;
			// 
			// uniqueItemsListBox
			// 
			this.uniqueItemsListBox.Enabled = false;
			this.uniqueItemsListBox.FormattingEnabled = true;
			this.uniqueItemsListBox.ItemHeight = 12;
			this.uniqueItemsListBox.Location = new System.Drawing.Point(12, 61);
			this.uniqueItemsListBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.uniqueItemsListBox.Name = "tempdeletelistBox";
			this.uniqueItemsListBox.Size = new System.Drawing.Size(147, 4);
			this.uniqueItemsListBox.TabIndex = 65;
			this.uniqueItemsListBox.Visible = false;
			// 
			// x264optsBox
			// 
			this.x264optsBox.BackColor = System.Drawing.SystemColors.Window;
			this.x264optsBox.Enabled = false;
			this.x264optsBox.Location = new System.Drawing.Point(12, 35);
			this.x264optsBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.x264optsBox.MaxLength = int.MaxValue;
			this.x264optsBox.Name = "x264optsBox";
			this.x264optsBox.ReadOnly = true;
			this.x264optsBox.Size = new System.Drawing.Size(25, 21);
			this.x264optsBox.TabIndex = 25;
			this.x264optsBox.Visible = false;
			// 
			// extensiontextBox
			// 
			this.extensiontextBox.Enabled = false;
			this.extensiontextBox.Location = new System.Drawing.Point(46, 10);
			this.extensiontextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.extensiontextBox.MaxLength = int.MaxValue;
			this.extensiontextBox.Name = "extensiontextBox";
			this.extensiontextBox.Size = new System.Drawing.Size(25, 21);
			this.extensiontextBox.TabIndex = 23;
			this.extensiontextBox.Visible = false;
			// 
			// manualFilterBox
			// 
			this.manualFilterBox.Enabled = false;
			this.manualFilterBox.Location = new System.Drawing.Point(77, 35);
			this.manualFilterBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.manualFilterBox.MaxLength = int.MaxValue;
			this.manualFilterBox.Name = "filterparamtextBoxV";
			this.manualFilterBox.Size = new System.Drawing.Size(25, 21);
			this.manualFilterBox.TabIndex = 16;
			this.manualFilterBox.Visible = false;
			// 
			// manualDecodeBox
			// 
			this.manualDecodeBox.Enabled = false;
			this.manualDecodeBox.Location = new System.Drawing.Point(12, 10);
			this.manualDecodeBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.manualDecodeBox.MaxLength = int.MaxValue;
			this.manualDecodeBox.Name = "inputparamtextBox";
			this.manualDecodeBox.Size = new System.Drawing.Size(25, 21);
			this.manualDecodeBox.TabIndex = 0;
			this.manualDecodeBox.Visible = false;
			// 
			// prefixtextBox
			// 
			this.prefixtextBox.Enabled = false;
			this.prefixtextBox.Location = new System.Drawing.Point(46, 35);
			this.prefixtextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.prefixtextBox.MaxLength = int.MaxValue;
			this.prefixtextBox.Name = "prefixtextBox";
			this.prefixtextBox.Size = new System.Drawing.Size(25, 21);
			this.prefixtextBox.TabIndex = 21;
			this.prefixtextBox.Visible = false;
			// 
			// manualAudioRateBox
			// 
			this.manualAudioRateBox.Enabled = false;
			this.manualAudioRateBox.Location = new System.Drawing.Point(77, 10);
			this.manualAudioRateBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.manualAudioRateBox.MaxLength = int.MaxValue;
			this.manualAudioRateBox.Name = "filterparamtextBoxA";
			this.manualAudioRateBox.Size = new System.Drawing.Size(25, 21);
			this.manualAudioRateBox.TabIndex = 17;
			this.manualAudioRateBox.Visible = false;
			// 
			// manualEncodeBox
			// 
			this.manualEncodeBox.Enabled = false;
			this.manualEncodeBox.Location = new System.Drawing.Point(109, 10);
			this.manualEncodeBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.manualEncodeBox.MaxLength = int.MaxValue;
			this.manualEncodeBox.Multiline = true;
			this.manualEncodeBox.Name = "encparamtextBox";
			this.manualEncodeBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.manualEncodeBox.Size = new System.Drawing.Size(50, 45);
			this.manualEncodeBox.TabIndex = 14;
			this.manualEncodeBox.Visible = false;
			// 
			// toppanel
			// 
			this.toppanel.Controls.Add(this.rightPanel);
			this.toppanel.Controls.Add(this.itemRadioButton);
			this.toppanel.Controls.Add(this.aRightRadioButton);
			this.toppanel.Controls.Add(this.rightRadioButton);
			this.toppanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.toppanel.Location = new System.Drawing.Point(0, 247);
			this.toppanel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.toppanel.Name = "toppanel";
			this.toppanel.Size = new System.Drawing.Size(585, 34);
			this.toppanel.TabIndex = 67;
			// 
			// rightPanel
			// 
			this.rightPanel.Controls.Add(this.rightEdgeControl);
			this.rightPanel.Controls.Add(this.settingsButton);
			this.rightPanel.Controls.Add(this.addButton);
			this.rightPanel.Dock = System.Windows.Forms.DockStyle.Right;
			this.rightPanel.Location = new System.Drawing.Point(348, 0);
			this.rightPanel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.rightPanel.Name = "rightmpanel";
			this.rightPanel.Size = new System.Drawing.Size(237, 34);
			this.rightPanel.TabIndex = 40;
			// 
			// rightEdgeControl
			// 
			this.rightEdgeControl.HoverColor = System.Drawing.Color.White;
			this.rightEdgeControl.NormalColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.rightEdgeControl.GradientBottomColor = System.Drawing.Color.White;
			this.rightEdgeControl.HighlightColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.rightEdgeControl.TextColor = System.Drawing.Color.DimGray;
			this.rightEdgeControl.NormalBorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.rightEdgeControl.HoverBorderColor = System.Drawing.Color.White;
			this.rightEdgeControl.ButtonImage = null;
			this.rightEdgeControl.DarkTheme = false;
			this.rightEdgeControl.Location = new System.Drawing.Point(205, 4);
			this.rightEdgeControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.rightEdgeControl.Name = "toggleButton";
			this.rightEdgeControl.Size = new System.Drawing.Size(31, 29);
			this.rightEdgeControl.TabIndex = 41;
			this.rightEdgeControl.Text = ">";
			this.rightEdgeControl.Click += new System.EventHandler(this.toggleButton_Click);
			// 
			// settingsButton
			// 
			this.settingsButton.HoverColor = System.Drawing.Color.White;
			this.settingsButton.NormalColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.settingsButton.GradientBottomColor = System.Drawing.Color.White;
			this.settingsButton.HighlightColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.settingsButton.TextColor = System.Drawing.Color.DimGray;
			this.settingsButton.NormalBorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.settingsButton.HoverBorderColor = System.Drawing.Color.White;
			this.settingsButton.ButtonImage = null;
			this.settingsButton.DarkTheme = false;
			this.settingsButton.Location = new System.Drawing.Point(3, 4);
			this.settingsButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.settingsButton.Name = "settingsButton";
			this.settingsButton.Size = new System.Drawing.Size(95, 29);
			this.settingsButton.TabIndex = 40;
			this.settingsButton.Text = "빠른 설정";
			this.settingsButton.Click += new System.EventHandler(this.settingsButton_Click);
			// 
			// addButton
			// 
			this.addButton.HoverColor = System.Drawing.Color.White;
			this.addButton.NormalColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.addButton.GradientBottomColor = System.Drawing.Color.White;
			this.addButton.HighlightColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.addButton.TextColor = System.Drawing.Color.DimGray;
			this.addButton.NormalBorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.addButton.HoverBorderColor = System.Drawing.Color.White;
			this.addButton.ButtonImage = null;
			this.addButton.DarkTheme = false;
			this.addButton.Location = new System.Drawing.Point(104, 4);
			this.addButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.addButton.Name = "addButton";
			this.addButton.Size = new System.Drawing.Size(95, 29);
			this.addButton.TabIndex = 39;
			this.addButton.Text = "파일 추가";
			this.addButton.Click += new System.EventHandler(this.addButton_Click);
			// 
			// itemRadioButton
			// 
			this.itemRadioButton.HoverColor = System.Drawing.Color.White;
			this.itemRadioButton.NormalColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.itemRadioButton.GradientBottomColor = System.Drawing.Color.White;
			this.itemRadioButton.HighlightColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.itemRadioButton.TextColor = System.Drawing.Color.DimGray;
			this.itemRadioButton.NormalBorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.itemRadioButton.HoverBorderColor = System.Drawing.Color.White;
			this.itemRadioButton.ButtonImage = null;
			this.itemRadioButton.DarkTheme = false;
			this.itemRadioButton.Location = new System.Drawing.Point(210, 4);
			this.itemRadioButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.itemRadioButton.Name = "itemButton";
			this.itemRadioButton.Size = new System.Drawing.Size(95, 29);
			this.itemRadioButton.TabIndex = 38;
			this.itemRadioButton.Text = "항목";
			this.itemRadioButton.Click += new System.EventHandler(this.itemButton_Click);
			// 
			// aRightRadioButton
			// 
			this.aRightRadioButton.HoverColor = System.Drawing.Color.White;
			this.aRightRadioButton.NormalColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.aRightRadioButton.GradientBottomColor = System.Drawing.Color.White;
			this.aRightRadioButton.HighlightColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.aRightRadioButton.TextColor = System.Drawing.Color.DimGray;
			this.aRightRadioButton.NormalBorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.aRightRadioButton.HoverBorderColor = System.Drawing.Color.White;
			this.aRightRadioButton.ButtonImage = null;
			this.aRightRadioButton.DarkTheme = false;
			this.aRightRadioButton.Location = new System.Drawing.Point(109, 4);
			this.aRightRadioButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.aRightRadioButton.Name = "arButton";
			this.aRightRadioButton.Size = new System.Drawing.Size(95, 29);
			this.aRightRadioButton.TabIndex = 37;
			this.aRightRadioButton.Text = "전체 제거";
			this.aRightRadioButton.Click += new System.EventHandler(this.arButton_Click);
			// 
			// rightRadioButton
			// 
			this.rightRadioButton.HoverColor = System.Drawing.Color.White;
			this.rightRadioButton.NormalColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.rightRadioButton.GradientBottomColor = System.Drawing.Color.White;
			this.rightRadioButton.HighlightColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.rightRadioButton.TextColor = System.Drawing.Color.DimGray;
			this.rightRadioButton.NormalBorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.rightRadioButton.HoverBorderColor = System.Drawing.Color.White;
			this.rightRadioButton.ButtonImage = null;
			this.rightRadioButton.DarkTheme = false;
			this.rightRadioButton.Location = new System.Drawing.Point(8, 4);
			this.rightRadioButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.rightRadioButton.Name = "rButton";
			this.rightRadioButton.Size = new System.Drawing.Size(95, 29);
			this.rightRadioButton.TabIndex = 36;
			this.rightRadioButton.Text = "제거";
			this.rightRadioButton.Click += new System.EventHandler(this.rButton_Click);
			// 
			// contentPanel
			// 
			this.contentPanel.Controls.Add(this.leftPanel);
			this.contentPanel.Controls.Add(this.encIOutPanel);
			this.contentPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.contentPanel.Location = new System.Drawing.Point(0, 281);
			this.contentPanel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.contentPanel.Name = "bottompanel";
			this.contentPanel.Size = new System.Drawing.Size(585, 163);
			this.contentPanel.TabIndex = 64;
			// 
			// leftPanel
			// 
			this.leftPanel.Controls.Add(this.ofolderlabel);
			this.leftPanel.Controls.Add(this.browsepanelR);
			this.leftPanel.Controls.Add(this.OpenFolderOption);
			this.leftPanel.Controls.Add(this.EncodeFolderBox);
			this.leftPanel.Controls.Add(this.FileAddFolderBox);
			this.leftPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.leftPanel.Location = new System.Drawing.Point(0, 123);
			this.leftPanel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.leftPanel.Name = "browsepanel";
			this.leftPanel.Size = new System.Drawing.Size(585, 40);
			this.leftPanel.TabIndex = 76;
			// 
			// ofolderlabel
			// 
			this.ofolderlabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ofolderlabel.AutoEllipsis = true;
			this.ofolderlabel.Location = new System.Drawing.Point(111, 5);
			this.ofolderlabel.Name = "ofolderlabel";
			this.ofolderlabel.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
			this.ofolderlabel.Size = new System.Drawing.Size(314, 28);
			this.ofolderlabel.TabIndex = 75;
			this.ofolderlabel.Text = "원본 폴더에 저장됩니다.";
			this.ofolderlabel.Visible = false;
			// 
			// browsepanelR
			// 
			this.browsepanelR.Controls.Add(this.openFolderButton);
			this.browsepanelR.Controls.Add(this.startButton);
			this.browsepanelR.Controls.Add(this.folderBrowserButton);
			this.browsepanelR.Dock = System.Windows.Forms.DockStyle.Right;
			this.browsepanelR.Location = new System.Drawing.Point(272, 0);
			this.browsepanelR.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.browsepanelR.Name = "browsepanelR";
			this.browsepanelR.Size = new System.Drawing.Size(313, 40);
			this.browsepanelR.TabIndex = 53;
			// 
			// openFolderButton
			// 
			this.openFolderButton.HoverColor = System.Drawing.Color.White;
			this.openFolderButton.NormalColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.openFolderButton.GradientBottomColor = System.Drawing.Color.White;
			this.openFolderButton.HighlightColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.openFolderButton.TextColor = System.Drawing.Color.DimGray;
			this.openFolderButton.NormalBorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.openFolderButton.HoverBorderColor = System.Drawing.Color.White;
			this.openFolderButton.ButtonImage = null;
			this.openFolderButton.DarkTheme = false;
			this.openFolderButton.Location = new System.Drawing.Point(81, 4);
			this.openFolderButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.openFolderButton.Name = "openFolderButton";
			this.openFolderButton.Size = new System.Drawing.Size(72, 29);
			this.openFolderButton.TabIndex = 52;
			this.openFolderButton.Text = "폴더열기";
			this.openFolderButton.Click += new System.EventHandler(this.openFolderButton_Click);
			// 
			// startButton
			// 
			this.startButton.HoverColor = System.Drawing.Color.White;
			this.startButton.NormalColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.startButton.GradientBottomColor = System.Drawing.Color.White;
			this.startButton.HighlightColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.startButton.TextColor = System.Drawing.Color.DimGray;
			this.startButton.NormalBorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.startButton.HoverBorderColor = System.Drawing.Color.White;
			this.startButton.ButtonImage = null;
			this.startButton.DarkTheme = false;
			this.startButton.Location = new System.Drawing.Point(159, 4);
			this.startButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.startButton.Name = "startButton";
			this.startButton.Size = new System.Drawing.Size(153, 29);
			this.startButton.TabIndex = 35;
			this.startButton.Text = "인코딩 시작";
			this.startButton.Click += new System.EventHandler(this.startButton_Click);
			// 
			// folderBrowserButton
			// 
			this.folderBrowserButton.HoverColor = System.Drawing.Color.White;
			this.folderBrowserButton.NormalColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.folderBrowserButton.GradientBottomColor = System.Drawing.Color.White;
			this.folderBrowserButton.HighlightColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.folderBrowserButton.TextColor = System.Drawing.Color.DimGray;
			this.folderBrowserButton.NormalBorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.folderBrowserButton.HoverBorderColor = System.Drawing.Color.White;
			this.folderBrowserButton.ButtonImage = null;
			this.folderBrowserButton.DarkTheme = false;
			this.folderBrowserButton.Location = new System.Drawing.Point(3, 4);
			this.folderBrowserButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.folderBrowserButton.Name = "folderBrowserButton";
			this.folderBrowserButton.Size = new System.Drawing.Size(72, 29);
			this.folderBrowserButton.TabIndex = 34;
			this.folderBrowserButton.Text = "폴더변경";
			this.folderBrowserButton.Click += new System.EventHandler(this.folderBrowserButton_Click);
			// 
			// OpenFolderOption
			// 
			this.OpenFolderOption.Appearance = System.Windows.Forms.Appearance.Button;
			this.OpenFolderOption.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.OpenFolderOption.UiScale = 1F;
			this.OpenFolderOption.Highlighted = true;
			this.OpenFolderOption.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.OpenFolderOption.FlatAppearance.BorderSize = 0;
			this.OpenFolderOption.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.OpenFolderOption.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.OpenFolderOption.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
			this.OpenFolderOption.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.OpenFolderOption.FontSize = 12F;
			this.OpenFolderOption.ForeColor = System.Drawing.Color.DimGray;
			this.OpenFolderOption.DarkMode = false;
			this.OpenFolderOption.Location = new System.Drawing.Point(5, 5);
			this.OpenFolderOption.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.OpenFolderOption.Name = "ofoldercheckBox";
			this.OpenFolderOption.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.OpenFolderOption.Size = new System.Drawing.Size(103, 28);
			this.OpenFolderOption.TabIndex = 52;
			this.OpenFolderOption.TabStop = false;
			this.OpenFolderOption.Text = "원본 폴더";
			this.OpenFolderOption.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.OpenFolderOption.UseVisualStyleBackColor = true;
			this.OpenFolderOption.CheckedChanged += new System.EventHandler(this.ofoldercheckBox_CheckedChanged);
			this.OpenFolderOption.Click += new System.EventHandler(this.ofoldercheckBox_Click);
			// 
			// EncodeFolderBox
			// 
			this.EncodeFolderBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.EncodeFolderBox.BackColor = System.Drawing.Color.White;
			this.EncodeFolderBox.ForeColor = System.Drawing.Color.DimGray;
			this.EncodeFolderBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.EncodeFolderBox.DarkMode = false;
			this.EncodeFolderBox.Location = new System.Drawing.Point(112, 8);
			this.EncodeFolderBox.Name = "outputlabel";
			this.EncodeFolderBox.Size = new System.Drawing.Size(155, 21);
			this.EncodeFolderBox.TabIndex = 46;
			this.EncodeFolderBox.TabStop = false;
			// 
			// FileAddFolderBox
			// 
			this.FileAddFolderBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.FileAddFolderBox.BackColor = System.Drawing.Color.White;
			this.FileAddFolderBox.ForeColor = System.Drawing.Color.DimGray;
			this.FileAddFolderBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.FileAddFolderBox.DarkMode = false;
			this.FileAddFolderBox.Location = new System.Drawing.Point(7, 8);
			this.FileAddFolderBox.Name = "outputlabel2";
			this.FileAddFolderBox.Size = new System.Drawing.Size(260, 21);
			this.FileAddFolderBox.TabIndex = 76;
			this.FileAddFolderBox.TabStop = false;
			this.FileAddFolderBox.Visible = false;
			// 
			// encIOutPanel
			// 
			this.encIOutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.encIOutPanel.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.encIOutPanel.Controls.Add(this.panel1);
			this.encIOutPanel.Location = new System.Drawing.Point(9, 8);
			this.encIOutPanel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.encIOutPanel.Name = "InfoOutpanel";
			this.encIOutPanel.Size = new System.Drawing.Size(574, 110);
			this.encIOutPanel.TabIndex = 69;
			this.encIOutPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.PaintEncPanelBorder);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.panel1.Controls.Add(this.namelabel);
			this.panel1.Controls.Add(this.GarbetiaSeperator1);
			this.panel1.Controls.Add(this.splitContainer1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.panel1.Name = "InfoInpanel";
			this.panel1.Size = new System.Drawing.Size(574, 110);
			this.panel1.TabIndex = 0;
			// 
			// namelabel
			// 
			this.namelabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.namelabel.AutoEllipsis = true;
			this.namelabel.Location = new System.Drawing.Point(7, 7);
			this.namelabel.Name = "namelabel";
			this.namelabel.Size = new System.Drawing.Size(560, 20);
			this.namelabel.TabIndex = 75;
			this.namelabel.Text = " ";
			this.namelabel.UseMnemonic = false;
			// 
			// GarbetiaSeperator1
			// 
			this.GarbetiaSeperator1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.GarbetiaSeperator1.DarkMode = false;
			this.GarbetiaSeperator1.Location = new System.Drawing.Point(0, 32);
			this.GarbetiaSeperator1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.GarbetiaSeperator1.Name = "garbetiaSeperator1";
			this.GarbetiaSeperator1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.GarbetiaSeperator1.Size = new System.Drawing.Size(574, 2);
			this.GarbetiaSeperator1.TabIndex = 74;
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splitContainer1.Location = new System.Drawing.Point(0, 34);
			this.splitContainer1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.InInfolabel3);
			this.splitContainer1.Panel1.Controls.Add(this.InInfolabel2);
			this.splitContainer1.Panel1.Controls.Add(this.InInfolabel);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.audioInfoLabel);
			this.splitContainer1.Panel2.Controls.Add(this.videoInfoLabel);
			this.splitContainer1.Panel2.Controls.Add(this.outputInfoLabel);
			this.splitContainer1.Size = new System.Drawing.Size(574, 76);
			this.splitContainer1.SplitterDistance = 283;
			this.splitContainer1.TabIndex = 0;
			this.splitContainer1.TabStop = false;
			// 
			// InInfolabel3
			// 
			this.InInfolabel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.InInfolabel3.AutoEllipsis = true;
			this.InInfolabel3.Location = new System.Drawing.Point(7, 51);
			this.InInfolabel3.Name = "InInfolabel3";
			this.InInfolabel3.Size = new System.Drawing.Size(269, 20);
			this.InInfolabel3.TabIndex = 55;
			this.InInfolabel3.UseMnemonic = false;
			// 
			// InInfolabel2
			// 
			this.InInfolabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.InInfolabel2.AutoEllipsis = true;
			this.InInfolabel2.Location = new System.Drawing.Point(7, 30);
			this.InInfolabel2.Name = "InInfolabel2";
			this.InInfolabel2.Size = new System.Drawing.Size(269, 20);
			this.InInfolabel2.TabIndex = 53;
			this.InInfolabel2.UseMnemonic = false;
			// 
			// InInfolabel
			// 
			this.InInfolabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.InInfolabel.AutoEllipsis = true;
			this.InInfolabel.Location = new System.Drawing.Point(7, 9);
			this.InInfolabel.Name = "InInfolabel";
			this.InInfolabel.Size = new System.Drawing.Size(269, 20);
			this.InInfolabel.TabIndex = 52;
			this.InInfolabel.UseMnemonic = false;
			// 
			// audioInfoLabel
			// 
			this.audioInfoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.audioInfoLabel.AutoEllipsis = true;
			this.audioInfoLabel.Location = new System.Drawing.Point(7, 51);
			this.audioInfoLabel.Name = "OutInfolabel3";
			this.audioInfoLabel.Size = new System.Drawing.Size(273, 20);
			this.audioInfoLabel.TabIndex = 45;
			this.audioInfoLabel.UseMnemonic = false;
			// 
			// videoInfoLabel
			// 
			this.videoInfoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.videoInfoLabel.AutoEllipsis = true;
			this.videoInfoLabel.Location = new System.Drawing.Point(7, 30);
			this.videoInfoLabel.Name = "OutInfolabel2";
			this.videoInfoLabel.Size = new System.Drawing.Size(273, 20);
			this.videoInfoLabel.TabIndex = 44;
			this.videoInfoLabel.UseMnemonic = false;
			// 
			// outputInfoLabel
			// 
			this.outputInfoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.outputInfoLabel.AutoEllipsis = true;
			this.outputInfoLabel.Location = new System.Drawing.Point(7, 9);
			this.outputInfoLabel.Name = "OutInfolabel";
			this.outputInfoLabel.Size = new System.Drawing.Size(273, 20);
			this.outputInfoLabel.TabIndex = 43;
			this.outputInfoLabel.UseMnemonic = false;
			// 
			// infoOutPanel
			// 
			this.infoOutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.infoOutPanel.BackColor = System.Drawing.Color.White;
			this.infoOutPanel.Controls.Add(this.noticegroupBox);
			this.infoOutPanel.Controls.Add(this.fileListView);
			this.infoOutPanel.Location = new System.Drawing.Point(9, 38);
			this.infoOutPanel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.infoOutPanel.Name = "lvpanel";
			this.infoOutPanel.Size = new System.Drawing.Size(574, 206);
			this.infoOutPanel.TabIndex = 63;
			this.infoOutPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.PaintInfoOutPanelBorder);
			// 
			// noticegroupBox
			// 
			this.noticegroupBox.BackColor = System.Drawing.Color.White;
			this.noticegroupBox.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.noticegroupBox.Controls.Add(this.cscpictureBox);
			this.noticegroupBox.Controls.Add(this.noticecloseButton);
			this.noticegroupBox.Controls.Add(this.noticecheckBox);
			this.noticegroupBox.DEFAULT_UI_DPI = 1F;
			this.noticegroupBox.Location = new System.Drawing.Point(0, 0);
			this.noticegroupBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.noticegroupBox.Name = "noticegroupBox";
			this.noticegroupBox.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.noticegroupBox.Size = new System.Drawing.Size(391, 200);
			this.noticegroupBox.TabIndex = 49;
			this.noticegroupBox.TabStop = false;
			this.noticegroupBox.Text = "반드시 확인하세요";
			this.noticegroupBox.Visible = false;
			// 
			// cscpictureBox
			// 
			this.cscpictureBox.Location = new System.Drawing.Point(55, 27);
			this.cscpictureBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.cscpictureBox.Name = "cscpictureBox";
			this.cscpictureBox.Size = new System.Drawing.Size(280, 134);
			this.cscpictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.cscpictureBox.TabIndex = 29;
			this.cscpictureBox.TabStop = false;
			// 
			// noticecloseButton
			// 
			this.noticecloseButton.HoverColor = System.Drawing.Color.White;
			this.noticecloseButton.NormalColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.noticecloseButton.GradientBottomColor = System.Drawing.Color.White;
			this.noticecloseButton.HighlightColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.noticecloseButton.TextColor = System.Drawing.Color.DimGray;
			this.noticecloseButton.NormalBorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.noticecloseButton.HoverBorderColor = System.Drawing.Color.White;
			this.noticecloseButton.ButtonImage = null;
			this.noticecloseButton.DarkTheme = false;
			this.noticecloseButton.Location = new System.Drawing.Point(319, 169);
			this.noticecloseButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.noticecloseButton.Name = "noticecloseButton";
			this.noticecloseButton.Size = new System.Drawing.Size(63, 21);
			this.noticecloseButton.TabIndex = 28;
			this.noticecloseButton.Text = "닫기";
			this.noticecloseButton.Click += new System.EventHandler(this.noticecloseButton_Click);
			// 
			// noticecheckBox
			// 
			this.noticecheckBox.AutoSize = true;
			this.noticecheckBox.Location = new System.Drawing.Point(10, 171);
			this.noticecheckBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.noticecheckBox.Name = "noticecheckBox";
			this.noticecheckBox.Size = new System.Drawing.Size(268, 16);
			this.noticecheckBox.TabIndex = 2;
			this.noticecheckBox.Text = "이 점을 알았으며 이 메시지를 다시 보지 않기";
			this.noticecheckBox.UseVisualStyleBackColor = true;
			this.noticecheckBox.Click += new System.EventHandler(this.noticecheckBox_Click);
			// 
			// fileListView
			// 
			this.fileListView.AllowDrop = true;
			this.fileListView.BackColor = System.Drawing.Color.White;
			this.fileListView.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.fileListView.CheckBoxes = true;
			this.fileListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader17,
            this.columnHeader18,
            this.columnHeader19,
            this.columnHeader20,
            this.columnHeader21,
            this.columnHeader38,
            this.columnHeader43,
            this.columnHeader44,
            this.columnHeader45,
            this.columnHeader46,
            this.columnHeader47,
            this.columnHeader72,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader14,
            this.columnHeader15,
            this.columnHeader16,
            this.columnHeader48,
            this.columnHeader49,
            this.columnHeader50,
            this.columnHeader51,
            this.columnHeader52,
            this.columnHeader53,
            this.columnHeader54,
            this.columnHeader55,
            this.columnHeader56,
            this.columnHeader57,
            this.columnHeader58,
            this.columnHeader59,
            this.columnHeader60,
            this.columnHeader61,
            this.columnHeader62,
            this.columnHeader63,
            this.columnHeader64,
            this.columnHeader65,
            this.columnHeader66,
            this.columnHeader67,
            this.columnHeader68,
            this.columnHeader69,
            this.columnHeader70});
			this.fileListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.fileListView.ForeColor = System.Drawing.Color.Black;
			this.fileListView.FullRowSelect = true;
			this.fileListView.HideSelection = false;
			this.fileListView.ItemHeightChanged = false;
			this.fileListView.InsertionIndex = -1;
			this.fileListView.ItemTextForeColor = System.Drawing.Color.DimGray;
			this.fileListView.InsertionMode = ZenroDor.GarbetiaComp.InsertionMode.Before;
			this.fileListView.DarkMode = false;
			this.fileListView.OwnerDrawText = true;
			this.fileListView.Location = new System.Drawing.Point(0, 0);
			this.fileListView.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.fileListView.Name = "listView1";
			this.fileListView.SelectedTextForeColor = null;
			this.fileListView.Size = new System.Drawing.Size(574, 206);
			this.fileListView.TabIndex = 2;
			this.fileListView.TabStop = false;
			this.fileListView.UseCompatibleStateImageBehavior = false;
			this.fileListView.View = System.Windows.Forms.View.Details;
			this.fileListView.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.OnColumnWidthChanged);
			this.fileListView.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.ListColumnWidthChanging);
			this.fileListView.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.DrawColumnHeader);
			this.fileListView.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.DrawListItem);
			this.fileListView.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listView1_ItemCheck_1);
			this.fileListView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.listView1_ItemDrag);
			this.fileListView.SelectedIndexChanged += new System.EventHandler(this.RefreshLayoutAndTitle);
			this.fileListView.DragDrop += new System.Windows.Forms.DragEventHandler(this.listView1_DragDrop);
			this.fileListView.DragEnter += new System.Windows.Forms.DragEventHandler(this.listView1_DragEnter);
			this.fileListView.DragOver += new System.Windows.Forms.DragEventHandler(this.listView1_DragOver);
			this.fileListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listView1_KeyDown);
			this.fileListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseDoubleClick);
			this.fileListView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseDown);
			this.fileListView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseUp);
			// 
			// columnHeader17
			// 
			this.columnHeader17.Text = " 이름";
			// 
			// columnHeader18
			// 
			this.columnHeader18.Text = "상태";
			this.columnHeader18.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// columnHeader19
			// 
			this.columnHeader19.Text = "경로";
			this.columnHeader19.Width = 0;
			// 
			// columnHeader20
			// 
			this.columnHeader20.Text = "시작시간";
			this.columnHeader20.Width = 0;
			// 
			// columnHeader21
			// 
			this.columnHeader21.Text = "종료시간";
			this.columnHeader21.Width = 0;
			// 
			// columnHeader38
			// 
			this.columnHeader38.Text = "출력된파일";
			this.columnHeader38.Width = 0;
			// 
			// columnHeader43
			// 
			this.columnHeader43.Text = "프로세스ID";
			this.columnHeader43.Width = 0;
			// 
			// columnHeader44
			// 
			this.columnHeader44.Text = "비디오 필터";
			this.columnHeader44.Width = 0;
			// 
			// columnHeader45
			// 
			this.columnHeader45.Text = "오디오 필터";
			this.columnHeader45.Width = 0;
			// 
			// columnHeader46
			// 
			this.columnHeader46.Text = "자막 스타일";
			this.columnHeader46.Width = 0;
			// 
			// columnHeader47
			// 
			this.columnHeader47.Text = "입력 매개변수";
			this.columnHeader47.Width = 0;
			// 
			// columnHeader72
			// 
			this.columnHeader72.Text = "인코딩 매개변수";
			this.columnHeader72.Width = 0;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "프리셋";
			this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "재생시간";
			this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// columnHeader9
			// 
			this.columnHeader9.Text = "비디오 스트림";
			this.columnHeader9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader9.Width = 0;
			// 
			// columnHeader10
			// 
			this.columnHeader10.Text = "오디오 스트림";
			this.columnHeader10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader10.Width = 0;
			// 
			// columnHeader14
			// 
			this.columnHeader14.Text = "자막 스트림";
			this.columnHeader14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader14.Width = 0;
			// 
			// columnHeader15
			// 
			this.columnHeader15.Text = "자막";
			this.columnHeader15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// columnHeader16
			// 
			this.columnHeader16.Text = "자막지연";
			this.columnHeader16.Width = 0;
			// 
			// columnHeader48
			// 
			this.columnHeader48.Text = "프레임레이트";
			this.columnHeader48.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader48.Width = 0;
			// 
			// columnHeader49
			// 
			this.columnHeader49.Text = "원본 크기";
			this.columnHeader49.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader49.Width = 0;
			// 
			// columnHeader50
			// 
			this.columnHeader50.Text = "출력 비율";
			this.columnHeader50.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader50.Width = 0;
			// 
			// columnHeader51
			// 
			this.columnHeader51.Text = "형식";
			this.columnHeader51.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// columnHeader52
			// 
			this.columnHeader52.Text = "오디오샘플레이트";
			this.columnHeader52.Width = 0;
			// 
			// columnHeader53
			// 
			this.columnHeader53.Text = "비디오코덱";
			this.columnHeader53.Width = 0;
			// 
			// columnHeader54
			// 
			this.columnHeader54.Text = "오디오코덱";
			this.columnHeader54.Width = 0;
			// 
			// columnHeader55
			// 
			this.columnHeader55.Text = "잘라내기";
			this.columnHeader55.Width = 0;
			// 
			// columnHeader56
			// 
			this.columnHeader56.Text = "x264opts";
			this.columnHeader56.Width = 0;
			// 
			// columnHeader57
			// 
			this.columnHeader57.Text = " ";
			this.columnHeader57.Width = 30;
			// 
			// columnHeader58
			// 
			this.columnHeader58.Text = "파일이름 및 확장자";
			this.columnHeader58.Width = 0;
			// 
			// columnHeader59
			// 
			this.columnHeader59.Text = "인덱스";
			this.columnHeader59.Width = 0;
			// 
			// columnHeader60
			// 
			this.columnHeader60.Text = "오디오 채널";
			this.columnHeader60.Width = 0;
			// 
			// columnHeader61
			// 
			this.columnHeader61.Text = "오디오 비트레이트";
			this.columnHeader61.Width = 0;
			// 
			// columnHeader62
			// 
			this.columnHeader62.Text = "비디오 비트레이트";
			this.columnHeader62.Width = 0;
			// 
			// columnHeader63
			// 
			this.columnHeader63.Text = "선호언어";
			this.columnHeader63.Width = 0;
			// 
			// columnHeader64
			// 
			this.columnHeader64.Text = "먹서시작시간";
			this.columnHeader64.Width = 0;
			// 
			// columnHeader65
			// 
			this.columnHeader65.Text = "logo";
			this.columnHeader65.Width = 0;
			// 
			// columnHeader66
			// 
			this.columnHeader66.Text = "ALTERFONT";
			this.columnHeader66.Width = 0;
			// 
			// columnHeader67
			// 
			this.columnHeader67.Text = "AudioDelay";
			this.columnHeader67.Width = 0;
			// 
			// columnHeader68
			// 
			this.columnHeader68.Text = "INCPROB";
			this.columnHeader68.Width = 0;
			// 
			// columnHeader69
			// 
			this.columnHeader69.Text = "ROTATE";
			this.columnHeader69.Width = 0;
			// 
			// columnHeader70
			// 
			this.columnHeader70.Text = "tonemapParam";
			this.columnHeader70.Width = 0;
			// 
			// ConcatenateOption
			// 
			this.ConcatenateOption.Appearance = System.Windows.Forms.Appearance.Button;
			this.ConcatenateOption.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.ConcatenateOption.UiScale = 1F;
			this.ConcatenateOption.Highlighted = true;
			this.ConcatenateOption.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.ConcatenateOption.FlatAppearance.BorderSize = 0;
			this.ConcatenateOption.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.ConcatenateOption.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.ConcatenateOption.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
			this.ConcatenateOption.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ConcatenateOption.FontSize = 12F;
			this.ConcatenateOption.ForeColor = System.Drawing.Color.DimGray;
			this.ConcatenateOption.DarkMode = false;
			this.ConcatenateOption.Location = new System.Drawing.Point(422, 5);
			this.ConcatenateOption.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.ConcatenateOption.Name = "encconcatenateCheckBox";
			this.ConcatenateOption.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.ConcatenateOption.Size = new System.Drawing.Size(135, 25);
			this.ConcatenateOption.TabIndex = 71;
			this.ConcatenateOption.TabStop = false;
			this.ConcatenateOption.Text = "합치기 모드";
			this.ConcatenateOption.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.ConcatenateOption.UseVisualStyleBackColor = true;
			this.ConcatenateOption.Click += new System.EventHandler(this.encconcatenatecheckBox_Click);
			// 
			// IndividualOption
			// 
			this.IndividualOption.Appearance = System.Windows.Forms.Appearance.Button;
			this.IndividualOption.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.IndividualOption.UiScale = 1F;
			this.IndividualOption.Highlighted = true;
			this.IndividualOption.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.IndividualOption.FlatAppearance.BorderSize = 0;
			this.IndividualOption.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.IndividualOption.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.IndividualOption.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
			this.IndividualOption.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.IndividualOption.FontSize = 12F;
			this.IndividualOption.ForeColor = System.Drawing.Color.DimGray;
			this.IndividualOption.DarkMode = false;
			this.IndividualOption.Location = new System.Drawing.Point(284, 5);
			this.IndividualOption.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.IndividualOption.Name = "encindividualCheckBox";
			this.IndividualOption.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.IndividualOption.Size = new System.Drawing.Size(135, 25);
			this.IndividualOption.TabIndex = 70;
			this.IndividualOption.TabStop = false;
			this.IndividualOption.Text = "개별 모드";
			this.IndividualOption.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.IndividualOption.UseVisualStyleBackColor = true;
			this.IndividualOption.Click += new System.EventHandler(this.encindividualcheckBox_Click);
			// 
			// encmodelabel
			// 
			this.encmodelabel.Location = new System.Drawing.Point(8, 5);
			this.encmodelabel.Name = "encmodelabel";
			this.encmodelabel.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
			this.encmodelabel.Size = new System.Drawing.Size(135, 25);
			this.encmodelabel.TabIndex = 0;
			this.encmodelabel.Text = "인코딩 모드:";
			this.encmodelabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// SingleOption
			// 
			this.SingleOption.Appearance = System.Windows.Forms.Appearance.Button;
			this.SingleOption.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.SingleOption.Checked = true;
			this.SingleOption.CheckState = System.Windows.Forms.CheckState.Checked;
			this.SingleOption.UiScale = 1F;
			this.SingleOption.Highlighted = true;
			this.SingleOption.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.SingleOption.FlatAppearance.BorderSize = 0;
			this.SingleOption.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.SingleOption.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.SingleOption.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
			this.SingleOption.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.SingleOption.FontSize = 12F;
			this.SingleOption.ForeColor = System.Drawing.Color.DimGray;
			this.SingleOption.DarkMode = false;
			this.SingleOption.Location = new System.Drawing.Point(146, 5);
			this.SingleOption.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.SingleOption.Name = "encbasicCheckBox";
			this.SingleOption.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.SingleOption.Size = new System.Drawing.Size(135, 25);
			this.SingleOption.TabIndex = 68;
			this.SingleOption.TabStop = false;
			this.SingleOption.Text = "기본 모드";
			this.SingleOption.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.SingleOption.UseVisualStyleBackColor = true;
			this.SingleOption.Click += new System.EventHandler(this.encbasiccheckBox_Click);
			// 
			// previewPanel
			// 
			this.previewPanel.BackColor = System.Drawing.Color.White;
			this.previewPanel.Controls.Add(this.treeView1);
			this.previewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.previewPanel.Location = new System.Drawing.Point(2, 38);
			this.previewPanel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.previewPanel.Name = "treepanel";
			this.previewPanel.Size = new System.Drawing.Size(212, 361);
			this.previewPanel.TabIndex = 64;
			this.previewPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.PaintPreviewBorder);
			// 
			// treeView1
			// 
			this.treeView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.treeView1.ContextMenuStrip = this.mainContextMenu;
			this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeView1.HotTracking = true;
			this.treeView1.DarkMode = false;
			this.treeView1.Location = new System.Drawing.Point(0, 0);
			this.treeView1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.treeView1.Name = "treeView1";
			this.treeView1.ShowNodeToolTips = true;
			this.treeView1.Size = new System.Drawing.Size(212, 361);
			this.treeView1.TabIndex = 2;
			this.treeView1.TabStop = false;
			this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
			this.treeView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeView1_MouseDown);
			this.treeView1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.treeView1_MouseUp);
			// 
			// outputPanel
			// 
			this.outputPanel.Controls.Add(this.mainPanel);
			this.outputPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.outputPanel.Location = new System.Drawing.Point(2, 399);
			this.outputPanel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.outputPanel.Name = "PresetHPanel";
			this.outputPanel.Size = new System.Drawing.Size(212, 45);
			this.outputPanel.TabIndex = 2;
			// 
			// mainPanel
			// 
			this.mainPanel.Controls.Add(this.centerControl);
			this.mainPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.mainPanel.Location = new System.Drawing.Point(0, 5);
			this.mainPanel.Name = "presetPanel";
			this.mainPanel.Size = new System.Drawing.Size(212, 40);
			this.mainPanel.TabIndex = 55;
			// 
			// centerControl
			// 
			this.centerControl.HoverColor = System.Drawing.Color.White;
			this.centerControl.NormalColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.centerControl.GradientBottomColor = System.Drawing.Color.White;
			this.centerControl.HighlightColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.centerControl.TextColor = System.Drawing.Color.DimGray;
			this.centerControl.NormalBorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.centerControl.HoverBorderColor = System.Drawing.Color.White;
			this.centerControl.ButtonImage = null;
			this.centerControl.DarkTheme = false;
			this.centerControl.Location = new System.Drawing.Point(0, 4);
			this.centerControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.centerControl.Name = "presetMenuButton";
			this.centerControl.Size = new System.Drawing.Size(150, 29);
			this.centerControl.TabIndex = 55;
			this.centerControl.Text = "설정 및 프리셋 메뉴 열기";
			this.centerControl.Click += new System.EventHandler(this.ShowSkinContextMenu);
			// 
			// PresetLinkLabel
			// 
			this.PresetLinkLabel.AutoEllipsis = true;
			this.PresetLinkLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.PresetLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.PresetLinkLabel.Location = new System.Drawing.Point(2, 0);
			this.PresetLinkLabel.Name = "PresetLabel";
			this.PresetLinkLabel.Size = new System.Drawing.Size(212, 38);
			this.PresetLinkLabel.TabIndex = 4;
			this.PresetLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.PresetLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PresetLabel_LinkClicked);
			this.PresetLinkLabel.TextChanged += new System.EventHandler(this.PresetLabel_TextChanged);
			// 
			// menupanel
			// 
			this.menupanel.Controls.Add(this.GarbetiaSeperator2);
			this.menupanel.Controls.Add(this.menuStrip);
			this.menupanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.menupanel.Location = new System.Drawing.Point(0, 0);
			this.menupanel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.menupanel.Name = "menupanel";
			this.menupanel.Size = new System.Drawing.Size(803, 27);
			this.menupanel.TabIndex = 66;
			// 
			// GarbetiaSeperator2
			// 
			this.GarbetiaSeperator2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.GarbetiaSeperator2.DarkMode = false;
			this.GarbetiaSeperator2.Location = new System.Drawing.Point(0, 25);
			this.GarbetiaSeperator2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.GarbetiaSeperator2.Name = "garbetiaSeperator2";
			this.GarbetiaSeperator2.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.GarbetiaSeperator2.Size = new System.Drawing.Size(803, 2);
			this.GarbetiaSeperator2.TabIndex = 73;
			this.GarbetiaSeperator2.Text = "garbetiaSeperator2";
			// 
			// menuStrip
			// 
			this.menuStrip.AutoSize = false;
			this.menuStrip.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.menuStrip.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.configureToolStripMenuItem,
            this.ScreenToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.PresetMenuItem,
            this.updateMenuItem,
            this.topMenuItem,
            this.searchTextBox});
			this.menuStrip.Location = new System.Drawing.Point(0, 0);
			this.menuStrip.Name = "menuStrip";
			this.menuStrip.Size = new System.Drawing.Size(803, 25);
			this.menuStrip.TabIndex = 72;
			// 
			// ScreenToolStripMenuItem
			// 
			this.ScreenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NormalModeToolStripMenuItem,
            this.DarkModeToolStripMenuItem});
			this.ScreenToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
			this.ScreenToolStripMenuItem.Name = "ScreenToolStripMenuItem";
			this.ScreenToolStripMenuItem.Size = new System.Drawing.Size(58, 21);
			this.ScreenToolStripMenuItem.Text = "화면(&S)";
			this.ScreenToolStripMenuItem.DropDownOpening += new System.EventHandler(this.UpdateThemeMenuChecks);
			// 
			// NormalModeToolStripMenuItem
			// 
			this.NormalModeToolStripMenuItem.Name = "NormalModeToolStripMenuItem";
			this.NormalModeToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
			this.NormalModeToolStripMenuItem.Text = "일반 모드";
			this.NormalModeToolStripMenuItem.Click += new System.EventHandler(this.ReloadDisplayState);
			// 
			// DarkModeToolStripMenuItem
			// 
			this.DarkModeToolStripMenuItem.Name = "DarkModeToolStripMenuItem";
			this.DarkModeToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
			this.DarkModeToolStripMenuItem.Text = "다크 모드";
			this.DarkModeToolStripMenuItem.Click += new System.EventHandler(this.ApplyDarkModeAndRefresh);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewHelpToolStripMenuItem,
            this.donateToolStripMenuItem,
            this.toolStripMenuItem12,
            this.aboutToolStripMenuItem});
			this.helpToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(72, 21);
			this.helpToolStripMenuItem.Text = "도움말(&H)";
			// 
			// viewHelpToolStripMenuItem
			// 
			this.viewHelpToolStripMenuItem.Name = "viewHelpToolStripMenuItem";
			this.viewHelpToolStripMenuItem.ShortcutKeyDisplayString = "F1";
			this.viewHelpToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
			this.viewHelpToolStripMenuItem.Text = "도움말 보기";
			this.viewHelpToolStripMenuItem.Click += new System.EventHandler(this.viewHelpToolStripMenuItem_Click);
			// 
			// donateToolStripMenuItem
			// 
			this.donateToolStripMenuItem.Name = "donateToolStripMenuItem";
			this.donateToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
			this.donateToolStripMenuItem.Text = "후원";
			this.donateToolStripMenuItem.Click += new System.EventHandler(this.donateToolStripMenuItem_Click);
			// 
			// toolStripMenuItem12
			// 
			this.toolStripMenuItem12.Name = "toolStripMenuItem12";
			this.toolStripMenuItem12.Size = new System.Drawing.Size(155, 6);
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
			this.aboutToolStripMenuItem.Text = "프로그램 정보";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// PresetMenuItem
			// 
			this.PresetMenuItem.ForeColor = System.Drawing.Color.Blue;
			this.PresetMenuItem.Name = "PresetLabel2";
			this.PresetMenuItem.Size = new System.Drawing.Size(12, 21);
			this.PresetMenuItem.Visible = false;
			this.PresetMenuItem.DropDownOpening += new System.EventHandler(this.PresetLabel2_DropDownOpening);
			// 
			// updateMenuItem
			// 
			this.updateMenuItem.ForeColor = System.Drawing.Color.Green;
			this.updateMenuItem.Name = "NewVerToolStripMenuItem";
			this.updateMenuItem.Size = new System.Drawing.Size(143, 21);
			this.updateMenuItem.Text = "[새 버전이 나왔습니다]";
			this.updateMenuItem.Visible = false;
			this.updateMenuItem.Click += new System.EventHandler(this.NewVerToolStripMenuItem_Click);
			// 
			// topMenuItem
			// 
			this.topMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.topMenuItem.ForeColor = System.Drawing.Color.Black;
			this.topMenuItem.Image = App.Controls.GarbetiaImages.search;
			this.topMenuItem.Name = "searchToolStripMenuItem";
			this.topMenuItem.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.topMenuItem.Size = new System.Drawing.Size(53, 21);
			this.topMenuItem.Text = "검색";
			this.topMenuItem.Click += new System.EventHandler(this.searchToolStripMenuItem_Click);
			// 
			// searchTextBox
			// 
			this.searchTextBox.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.searchTextBox.AutoSize = false;
			this.searchTextBox.BackColor = System.Drawing.Color.White;
			this.searchTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.searchTextBox.Name = "searchTextBox";
			this.searchTextBox.Padding = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.searchTextBox.Size = new System.Drawing.Size(170, 21);
			this.searchTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.searchTextBox_KeyPress);
			this.searchTextBox.Paint += new System.Windows.Forms.PaintEventHandler(this.searchTextBox_Paint);
			// 
			// rightpanel
			// 
			this.rightpanel.Controls.Add(this.rtpanel);
			this.rightpanel.Dock = System.Windows.Forms.DockStyle.Right;
			this.rightpanel.Location = new System.Drawing.Point(803, 0);
			this.rightpanel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.rightpanel.Name = "rightpanel";
			this.rightpanel.Size = new System.Drawing.Size(9, 471);
			this.rightpanel.TabIndex = 69;
			// 
			// rtpanel
			// 
			this.rtpanel.Controls.Add(this.GarbetiaSeperator3);
			this.rtpanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.rtpanel.Location = new System.Drawing.Point(0, 0);
			this.rtpanel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.rtpanel.Name = "rtpanel";
			this.rtpanel.Size = new System.Drawing.Size(9, 27);
			this.rtpanel.TabIndex = 0;
			// 
			// GarbetiaSeperator3
			// 
			this.GarbetiaSeperator3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.GarbetiaSeperator3.DarkMode = false;
			this.GarbetiaSeperator3.Location = new System.Drawing.Point(0, 25);
			this.GarbetiaSeperator3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.GarbetiaSeperator3.Name = "garbetiaSeperator3";
			this.GarbetiaSeperator3.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.GarbetiaSeperator3.Size = new System.Drawing.Size(9, 2);
			this.GarbetiaSeperator3.TabIndex = 74;
			this.GarbetiaSeperator3.Text = "garbetiaSeperator3";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.rssLabel);
			this.panel2.Controls.Add(this.panel3);
			this.panel2.Controls.Add(this.Seperator2);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 471);
			this.panel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(812, 23);
			this.panel2.TabIndex = 43;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.GarbetiaProgressBar);
			this.panel3.Controls.Add(this.Progressbarlabel);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel3.Location = new System.Drawing.Point(600, 2);
			this.panel3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(212, 21);
			this.panel3.TabIndex = 55;
			// 
			// GarbetiaProgressBar
			// 
			this.GarbetiaProgressBar.FillColor = System.Drawing.Color.LightPink;
			this.GarbetiaProgressBar.HighlightColor = System.Drawing.Color.LightPink;
			this.GarbetiaProgressBar.FrameColor = System.Drawing.Color.FromArgb(235, 235, 235);
			this.GarbetiaProgressBar.Value = 0D;
			this.GarbetiaProgressBar.Location = new System.Drawing.Point(10, 1);
			this.GarbetiaProgressBar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.GarbetiaProgressBar.Maximum = 100D;
			this.GarbetiaProgressBar.Name = "GarbetiaProgressBar";
			this.GarbetiaProgressBar.Percentage = 0D;
			this.GarbetiaProgressBar.Size = new System.Drawing.Size(120, 18);
			this.GarbetiaProgressBar.TabIndex = 40;
			this.GarbetiaProgressBar.Visible = false;
			// 
			// Progressbarlabel
			// 
			this.Progressbarlabel.AutoEllipsis = true;
			this.Progressbarlabel.Dock = System.Windows.Forms.DockStyle.Right;
			this.Progressbarlabel.ForeColor = System.Drawing.Color.DeepPink;
			this.Progressbarlabel.Location = new System.Drawing.Point(136, 0);
			this.Progressbarlabel.Name = "Progressbarlabel";
			this.Progressbarlabel.Size = new System.Drawing.Size(76, 21);
			this.Progressbarlabel.TabIndex = 41;
			this.Progressbarlabel.Text = "  ";
			this.Progressbarlabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Seperator2
			// 
			this.Seperator2.Dock = System.Windows.Forms.DockStyle.Top;
			this.Seperator2.DarkMode = false;
			this.Seperator2.Location = new System.Drawing.Point(0, 0);
			this.Seperator2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.Seperator2.Name = "Seperator2";
			this.Seperator2.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.Seperator2.Size = new System.Drawing.Size(812, 2);
			this.Seperator2.TabIndex = 74;
			// 
			// closeButton
			// 
			this.closeButton.HoverColor = System.Drawing.Color.White;
			this.closeButton.NormalColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.closeButton.GradientBottomColor = System.Drawing.Color.White;
			this.closeButton.HighlightColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.closeButton.TextColor = System.Drawing.Color.DimGray;
			this.closeButton.NormalBorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.closeButton.HoverBorderColor = System.Drawing.Color.White;
			this.closeButton.Font = new System.Drawing.Font("Verdana", 8F);
			this.closeButton.ButtonImage = null;
			this.closeButton.DarkTheme = false;
			this.closeButton.Location = new System.Drawing.Point(24, 0);
			this.closeButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.closeButton.Name = "closeButton";
			this.closeButton.Size = new System.Drawing.Size(25, 20);
			this.closeButton.TabIndex = 26;
			this.closeButton.Text = "X";
			this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
			// 
			// minButton
			// 
			this.minButton.HoverColor = System.Drawing.Color.White;
			this.minButton.NormalColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.minButton.GradientBottomColor = System.Drawing.Color.White;
			this.minButton.HighlightColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.minButton.TextColor = System.Drawing.Color.DimGray;
			this.minButton.NormalBorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.minButton.HoverBorderColor = System.Drawing.Color.White;
			this.minButton.Font = new System.Drawing.Font("Verdana", 8F);
			this.minButton.ButtonImage = null;
			this.minButton.DarkTheme = false;
			this.minButton.Location = new System.Drawing.Point(0, 0);
			this.minButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.minButton.Name = "minButton";
			this.minButton.Size = new System.Drawing.Size(25, 20);
			this.minButton.TabIndex = 27;
			this.minButton.Text = "_";
			this.minButton.Click += new System.EventHandler(this.minButton_Click);
			// 
			// uiSettings
			// 
			this.uiSettings.ResizeEnabled = true;
			this.uiSettings.HeaderBackColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.uiSettings.HighlightColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.uiSettings.GradientEndColor = System.Drawing.Color.FromArgb(235, 235, 235);
			this.uiSettings.BorderColor = System.Drawing.Color.FromArgb(215, 215, 215);
			this.uiSettings.TextColor = System.Drawing.Color.DimGray;
			this.uiSettings.Cursor = System.Windows.Forms.Cursors.Default;
			this.uiSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.uiSettings.HeaderHeight = 22;
			this.uiSettings.Location = new System.Drawing.Point(0, 0);
			this.uiSettings.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.uiSettings.Name = "GarbetiaTheme";
			this.uiSettings.TextInset = 61;
			this.uiSettings.Size = new System.Drawing.Size(this.defaultClientWidth, this.defaultClientHeight);
			this.uiSettings.TabIndex = 28;
			this.uiSettings.Text = "샤나인코더";
			this.uiSettings.TextTop = 3;
			// 
			// rssLabel
			// 
			this.rssLabel.AutoEllipsis = true;
			this.rssLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rssLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.rssLabel.LinkColor = System.Drawing.Color.DeepPink;
			this.rssLabel.Location = new System.Drawing.Point(0, 2);
			this.rssLabel.Name = "rssLabel";
			this.rssLabel.Padding = new System.Windows.Forms.Padding(8, 1, 0, 0);
			this.rssLabel.Size = new System.Drawing.Size(600, 21);
			this.rssLabel.TabIndex = 6;
			this.rssLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.rssLabel_LinkClicked);
			// 
			// MainFrm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(this.defaultClientWidth, this.defaultClientHeight);
			this.ContextMenuStrip = this.listviewcontextMenuStrip;
			this.Controls.Add(this.rootPanel);
			this.Controls.Add(this.closeButton);
			this.Controls.Add(this.minButton);
			this.Controls.Add(this.uiSettings);
			this.ForeColor = System.Drawing.Color.DimGray;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.MainMenuStrip = this.menuStrip;
			this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.MaximizeBox = false;
			this.Name = "MainFrm";
			this.Opacity = 0D;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "ZenroDor";
			this.Activated += new System.EventHandler(this.MainFrm_Activated);
			this.Deactivate += new System.EventHandler(this.MainFrm_Deactivate);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HandleFormClosing);
			this.Load += new System.EventHandler(this.OnFormLoad);
			this.Shown += new System.EventHandler(this.MainFrm_Shown);
			this.ResizeBegin += new System.EventHandler(this.OnResizeBegin);
			this.ResizeEnd += new System.EventHandler(this.OnResizeEnd);
			this.LocationChanged += new System.EventHandler(this.Form1_LocationChanged);
			this.Move += new System.EventHandler(this.OnMainFormResize);
			this.Resize += new System.EventHandler(this.OnResizeHandler);
			this.listviewcontextMenuStrip.ResumeLayout(false);
			this.ConfigToolStripMenuItem.ResumeLayout(false);
			this.lvcontextMenuStrip.ResumeLayout(false);
			this.contextMenuStrip.ResumeLayout(false);
			this.traycontextMenuStrip.ResumeLayout(false);
			this.rootPanel.ResumeLayout(false);
			this.mainSplitter.Panel1.ResumeLayout(false);
			this.mainSplitter.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mainSplitter)).EndInit();
			this.mainSplitter.ResumeLayout(false);
			this.temppanel.ResumeLayout(false);
			this.temppanel.PerformLayout();
			this.toppanel.ResumeLayout(false);
			this.rightPanel.ResumeLayout(false);
			this.contentPanel.ResumeLayout(false);
			this.leftPanel.ResumeLayout(false);
			this.browsepanelR.ResumeLayout(false);
			this.encIOutPanel.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			this.infoOutPanel.ResumeLayout(false);
			this.noticegroupBox.ResumeLayout(false);
			this.noticegroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cscpictureBox)).EndInit();
			this.previewPanel.ResumeLayout(false);
			this.outputPanel.ResumeLayout(false);
			this.mainPanel.ResumeLayout(false);
			this.menupanel.ResumeLayout(false);
			this.menuStrip.ResumeLayout(false);
			this.menuStrip.PerformLayout();
			this.rightpanel.ResumeLayout(false);
			this.rtpanel.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.ResumeLayout(false);

		}
    }
}
