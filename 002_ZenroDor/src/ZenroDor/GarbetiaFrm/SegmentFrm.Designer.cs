using System;
using System.Windows.Forms;
using ZenroDor.GarbetiaComp;

namespace ZenroDor.GarbetiaFrm
{
    public partial class SegmentFrm : Form
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SegmentFrm));
            segmentpanel = new System.Windows.Forms.Panel();
            panel2 = new System.Windows.Forms.Panel();
            playergroupBox = new ZenroDor.GarbetiaComp.GarbetiaGroupBox();
            playerpanel = new System.Windows.Forms.Panel();
            infolabel = new System.Windows.Forms.Label();
            contentPanel = new System.Windows.Forms.Panel();
            videoPanel = new System.Windows.Forms.Panel();
            BottomPanel = new System.Windows.Forms.Panel();
            RightPanel = new System.Windows.Forms.Panel();
            LeftPanel = new System.Windows.Forms.Panel();
            TopPanel = new System.Windows.Forms.Panel();
            timelinePanel = new System.Windows.Forms.Panel();
            panel3 = new System.Windows.Forms.Panel();
            frametextBox = new System.Windows.Forms.TextBox();
            enablepanel = new System.Windows.Forms.Panel();
            cbutton = new global::App.Controls.ImageButton();
            nextkeyButton = new global::App.Controls.ImageButton();
            prevkeyButton = new global::App.Controls.ImageButton();
            panel5 = new System.Windows.Forms.Panel();
            transposeButton = new global::App.Controls.ImageButton();
            volupbutton = new global::App.Controls.ImageButton();
            voldnbutton = new global::App.Controls.ImageButton();
            supbutton = new global::App.Controls.ImageButton();
            sdnbutton = new global::App.Controls.ImageButton();
            fsbutton = new global::App.Controls.ImageButton();
            nmbutton = new global::App.Controls.ImageButton();
            pmbutton = new global::App.Controls.ImageButton();
            outputPathBox = new System.Windows.Forms.TextBox();
            getinfotextBox = new System.Windows.Forms.TextBox();
            ppbutton = new global::App.Controls.ImageButton();
            refreshButton = new global::App.Controls.ImageButton();
            windowHandleBox = new System.Windows.Forms.TextBox();
            videoHost = new global::App.Controls.GradientProgressBar();
            panel7 = new System.Windows.Forms.Panel();
            Segpanel = new ZenroDor.GarbetiaComp.GarbetiaPanel();
            SegRpanel = new ZenroDor.GarbetiaComp.GarbetiaPanel();
            segmentList = new global::App.Controls.EncodeListView();
            charenc = new System.Windows.Forms.ColumnHeader();
            stimecheckBox = new System.Windows.Forms.CheckBox();
            endtimecheckBox = new System.Windows.Forms.CheckBox();
            engbutton = new global::App.Controls.ImageButton();
            spanel = new System.Windows.Forms.Panel();
            startSeconds = new global::App.Controls.FlatNumericUpDown();
            label4 = new System.Windows.Forms.Label();
            startMinutes = new global::App.Controls.FlatNumericUpDown();
            label3 = new System.Windows.Forms.Label();
            startHours = new global::App.Controls.FlatNumericUpDown();
            stgbutton = new global::App.Controls.ImageButton();
            epanel = new System.Windows.Forms.Panel();
            endSeconds = new global::App.Controls.FlatNumericUpDown();
            label6 = new System.Windows.Forms.Label();
            endMinutes = new global::App.Controls.FlatNumericUpDown();
            label7 = new System.Windows.Forms.Label();
            endHours = new global::App.Controls.FlatNumericUpDown();
            Croppanel = new ZenroDor.GarbetiaComp.GarbetiaPanel();
            CropRpanel = new ZenroDor.GarbetiaComp.GarbetiaPanel();
            rangePanel = new System.Windows.Forms.Panel();
            LeftNumericUpDown = new global::App.Controls.FlatNumericUpDown();
            LeftLabel = new System.Windows.Forms.Label();
            BottomNumericUpDown = new global::App.Controls.FlatNumericUpDown();
            BottomLabel = new System.Windows.Forms.Label();
            TopNumericUpDown = new global::App.Controls.FlatNumericUpDown();
            TopLabel = new System.Windows.Forms.Label();
            SizeTextBox = new System.Windows.Forms.TextBox();
            RightLabel = new System.Windows.Forms.Label();
            RightNumericUpDown = new global::App.Controls.FlatNumericUpDown();
            SizeLabel = new System.Windows.Forms.Label();
            rangeCheckBox = new System.Windows.Forms.CheckBox();
            QCButton = new global::App.Controls.ImageButton();
            croptabButton = new global::App.Controls.ImageButton();
            segmenttabButton = new global::App.Controls.ImageButton();
            panel1 = new System.Windows.Forms.Panel();
            ShortcutsButton = new global::App.Controls.ImageButton();
            panel8 = new System.Windows.Forms.Panel();
            cancelbutton = new global::App.Controls.ImageButton();
            okbutton = new global::App.Controls.ImageButton();
            Seperator2 = new global::App.Controls.SplitterBar();
            loopcancelbutton = new global::App.Controls.ImageButton();
            Outpanel2 = new System.Windows.Forms.Panel();
            OutInfolabel2 = new System.Windows.Forms.Label();
            seekBackTimer = new System.Windows.Forms.Timer(components);
            seekForwardTimer = new System.Windows.Forms.Timer(components);
            refreshTimer = new System.Windows.Forms.Timer(components);
            ffplayWorker = new System.ComponentModel.BackgroundWorker();
            hoverTimer = new System.Windows.Forms.Timer(components);
            repeatTimer = new System.Windows.Forms.Timer(components);
            segmentMenu = new System.Windows.Forms.ContextMenuStrip(components);
            seekingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            setStartTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            setEndTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            cropPaintTimer = new System.Windows.Forms.Timer(components);
            infoToolTip = new System.Windows.Forms.ToolTip(components);
            secondaryPanel = new global::App.Controls.ImageButton();
            previewPanel = new global::App.Controls.ResizableHeaderPanel();
            copyRepeatTimer = new System.Windows.Forms.Timer(components);
            pasteRepeatTimer = new System.Windows.Forms.Timer(components);
            segmentpanel.SuspendLayout();
            panel2.SuspendLayout();
            playergroupBox.SuspendLayout();
            playerpanel.SuspendLayout();
            contentPanel.SuspendLayout();
            videoPanel.SuspendLayout();
            panel3.SuspendLayout();
            enablepanel.SuspendLayout();
            panel5.SuspendLayout();
            panel7.SuspendLayout();
            Segpanel.SuspendLayout();
            SegRpanel.SuspendLayout();
            spanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(startSeconds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(startMinutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(startHours)).BeginInit();
            epanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(endSeconds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(endMinutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(endHours)).BeginInit();
            Croppanel.SuspendLayout();
            rangePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(LeftNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(BottomNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TopNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(RightNumericUpDown)).BeginInit();
            panel1.SuspendLayout();
            panel8.SuspendLayout();
            Outpanel2.SuspendLayout();
            segmentMenu.SuspendLayout();
            this.SuspendLayout();
            #region segmentpanel
            // 
            // segmentpanel
            // 
            segmentpanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            segmentpanel.Controls.Add(panel2);
            segmentpanel.Controls.Add(panel7);
            segmentpanel.Controls.Add(panel1);
            segmentpanel.Location = new System.Drawing.Point(4, 22);
            segmentpanel.Name = "segmentpanel";
            segmentpanel.Size = new System.Drawing.Size(592, 334);
            segmentpanel.TabIndex = 25;
            #endregion
            #region panel2
            // 
            // panel2
            // 
            panel2.Controls.Add(playergroupBox);
            panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(592, 135);
            panel2.TabIndex = 40;
            #endregion
            #region playergroupBox
            // 
            // playergroupBox
            // 
            playergroupBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            playergroupBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            playergroupBox.Controls.Add(playerpanel);
            playergroupBox.Controls.Add(panel3);
            playergroupBox.DEFAULT_UI_DPI = 1F;
            playergroupBox.Location = new System.Drawing.Point(11, 12);
            playergroupBox.Name = "playergroupBox";
            playergroupBox.Size = new System.Drawing.Size(570, 121);
            playergroupBox.TabIndex = 4;
            playergroupBox.TabStop = false;
            #endregion
            #region playerpanel
            // 
            // playerpanel
            // 
            playerpanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            playerpanel.BackColor = System.Drawing.Color.Gray;
            playerpanel.Controls.Add(infolabel);
            playerpanel.Controls.Add(contentPanel);
            playerpanel.Location = new System.Drawing.Point(15, 13);
            playerpanel.Name = "playerpanel";
            playerpanel.Size = new System.Drawing.Size(540, 26);
            playerpanel.TabIndex = 3;
            playerpanel.MouseClick += new System.Windows.Forms.MouseEventHandler(FocusPreviewOnMouseDown);
            playerpanel.MouseDown += new System.Windows.Forms.MouseEventHandler(BeginCropSelection);
            playerpanel.MouseMove += new System.Windows.Forms.MouseEventHandler(UpdateCropEnd);
            playerpanel.MouseUp += new System.Windows.Forms.MouseEventHandler(FinishCropSelection);
            #endregion
            #region infolabel
            // 
            // infolabel
            // 
            infolabel.BackColor = System.Drawing.Color.Gray;
            infolabel.Dock = System.Windows.Forms.DockStyle.Fill;
            infolabel.ForeColor = System.Drawing.Color.White;
            infolabel.Location = new System.Drawing.Point(0, 0);
            infolabel.Name = "infolabel";
            infolabel.Size = new System.Drawing.Size(540, 26);
            infolabel.TabIndex = 0;
            infolabel.Text = "파일을 재생하려면 재생/정지 버튼을 누르세요.";
            infolabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            #endregion
            #region contentPanel
            // 
            // contentPanel
            // 
            contentPanel.Controls.Add(videoPanel);
            contentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            contentPanel.Enabled = false;
            contentPanel.Location = new System.Drawing.Point(0, 0);
            contentPanel.Name = "PrePanel";
            contentPanel.Size = new System.Drawing.Size(540, 26);
            contentPanel.TabIndex = 0;
            #endregion
            #region videoPanel
            // 
            // videoPanel
            // 
            videoPanel.Controls.Add(BottomPanel);
            videoPanel.Controls.Add(RightPanel);
            videoPanel.Controls.Add(LeftPanel);
            videoPanel.Controls.Add(TopPanel);
            videoPanel.Controls.Add(timelinePanel);
            videoPanel.Location = new System.Drawing.Point(0, 0);
            videoPanel.Name = "_videoPanel";
            videoPanel.Size = new System.Drawing.Size(128, 128);
            videoPanel.TabIndex = 35;
            #endregion
            #region BottomPanel
            // 
            // BottomPanel
            // 
            BottomPanel.BackColor = System.Drawing.Color.White;
            BottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            BottomPanel.Location = new System.Drawing.Point(3, 125);
            BottomPanel.Name = "BottomPanel";
            BottomPanel.Size = new System.Drawing.Size(122, 3);
            BottomPanel.TabIndex = 37;
            BottomPanel.Visible = false;
            #endregion
            #region RightPanel
            // 
            // RightPanel
            // 
            RightPanel.BackColor = System.Drawing.Color.White;
            RightPanel.Dock = System.Windows.Forms.DockStyle.Right;
            RightPanel.Location = new System.Drawing.Point(125, 3);
            RightPanel.Name = "RightPanel";
            RightPanel.Size = new System.Drawing.Size(3, 125);
            RightPanel.TabIndex = 39;
            RightPanel.Visible = false;
            #endregion
            #region LeftPanel
            // 
            // LeftPanel
            // 
            LeftPanel.BackColor = System.Drawing.Color.White;
            LeftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            LeftPanel.Location = new System.Drawing.Point(0, 3);
            LeftPanel.Name = "LeftPanel";
            LeftPanel.Size = new System.Drawing.Size(3, 125);
            LeftPanel.TabIndex = 38;
            LeftPanel.Visible = false;
            #endregion
            #region TopPanel
            // 
            // TopPanel
            // 
            TopPanel.BackColor = System.Drawing.Color.White;
            TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            TopPanel.Location = new System.Drawing.Point(0, 0);
            TopPanel.Name = "TopPanel";
            TopPanel.Size = new System.Drawing.Size(128, 3);
            TopPanel.TabIndex = 36;
            TopPanel.Visible = false;
            #endregion
            #region timelinePanel
            // 
            // timelinePanel
            // 
            timelinePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            timelinePanel.Location = new System.Drawing.Point(0, 0);
            timelinePanel.Name = "videoPanel";
            timelinePanel.Size = new System.Drawing.Size(128, 128);
            timelinePanel.TabIndex = 34;
            #endregion
            #region panel3
            // 
            // panel3
            // 
            panel3.Controls.Add(frametextBox);
            panel3.Controls.Add(enablepanel);
            panel3.Controls.Add(outputPathBox);
            panel3.Controls.Add(getinfotextBox);
            panel3.Controls.Add(ppbutton);
            panel3.Controls.Add(refreshButton);
            panel3.Controls.Add(windowHandleBox);
            panel3.Controls.Add(videoHost);
            panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel3.Location = new System.Drawing.Point(3, 43);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(564, 75);
            panel3.TabIndex = 2;
            #endregion
            #region frametextBox
            // 
            // frametextBox
            // 
            frametextBox.Location = new System.Drawing.Point(121, 8);
            frametextBox.Name = "frametextBox";
            frametextBox.ReadOnly = true;
            frametextBox.Size = new System.Drawing.Size(21, 21);
            frametextBox.TabIndex = 38;
            frametextBox.Visible = false;
            frametextBox.TextChanged += new System.EventHandler(this.OnFrameInfoTimerTick);
            #endregion
            #region enablepanel
            // 
            // enablepanel
            // 
            enablepanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            enablepanel.Controls.Add(cbutton);
            enablepanel.Controls.Add(nextkeyButton);
            enablepanel.Controls.Add(prevkeyButton);
            enablepanel.Controls.Add(panel5);
            enablepanel.Controls.Add(fsbutton);
            enablepanel.Controls.Add(nmbutton);
            enablepanel.Controls.Add(pmbutton);
            enablepanel.Enabled = false;
            enablepanel.Location = new System.Drawing.Point(95, 39);
            enablepanel.Name = "enablepanel";
            enablepanel.Size = new System.Drawing.Size(457, 27);
            enablepanel.TabIndex = 46;
            #endregion
            #region cbutton
            // 
            // cbutton
            // 
            cbutton.HoverColor = System.Drawing.Color.White;
            cbutton.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            cbutton.GradientBottomColor = System.Drawing.Color.White;
            cbutton.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            cbutton.TextColor = System.Drawing.Color.DimGray;
            cbutton.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            cbutton.HoverBorderColor = System.Drawing.Color.White;
            cbutton.ButtonImage = null;
            cbutton.DarkTheme = false;
            cbutton.Location = new System.Drawing.Point(0, 0);
            cbutton.Name = "cbutton";
            cbutton.Size = new System.Drawing.Size(30, 25);
            cbutton.TabIndex = 54;
            cbutton.TabStop = false;
            cbutton.Text = ",";
            cbutton.Click += new System.EventHandler(this.OnCopyClick);
            cbutton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnCopyRepeatStart);
            cbutton.MouseLeave += new System.EventHandler(this.OnCopyRepeatLeave);
            cbutton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnCopyRepeatStop);
            #endregion
            #region nextkeyButton
            // 
            // nextkeyButton
            // 
            nextkeyButton.HoverColor = System.Drawing.Color.White;
            nextkeyButton.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            nextkeyButton.GradientBottomColor = System.Drawing.Color.White;
            nextkeyButton.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            nextkeyButton.TextColor = System.Drawing.Color.DimGray;
            nextkeyButton.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            nextkeyButton.HoverBorderColor = System.Drawing.Color.White;
            nextkeyButton.ButtonImage = null;
            nextkeyButton.DarkTheme = false;
            nextkeyButton.Location = new System.Drawing.Point(142, 0);
            nextkeyButton.Name = "nextkeyButton";
            nextkeyButton.Size = new System.Drawing.Size(30, 25);
            nextkeyButton.TabIndex = 53;
            nextkeyButton.TabStop = false;
            nextkeyButton.Text = ">";
            nextkeyButton.Click += new System.EventHandler(this.OnFHotkeyRequested);
            nextkeyButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.EnableRepeatTimer);
            nextkeyButton.MouseLeave += new System.EventHandler(this.DisableRepeatTimer);
            nextkeyButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DisableRepeatTimerOnLeave);
            #endregion
            #region prevkeyButton
            // 
            // prevkeyButton
            // 
            prevkeyButton.HoverColor = System.Drawing.Color.White;
            prevkeyButton.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            prevkeyButton.GradientBottomColor = System.Drawing.Color.White;
            prevkeyButton.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            prevkeyButton.TextColor = System.Drawing.Color.DimGray;
            prevkeyButton.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            prevkeyButton.HoverBorderColor = System.Drawing.Color.White;
            prevkeyButton.ButtonImage = null;
            prevkeyButton.DarkTheme = false;
            prevkeyButton.Location = new System.Drawing.Point(108, 0);
            prevkeyButton.Name = "prevkeyButton";
            prevkeyButton.Size = new System.Drawing.Size(30, 25);
            prevkeyButton.TabIndex = 52;
            prevkeyButton.TabStop = false;
            prevkeyButton.Text = "<";
            prevkeyButton.Click += new System.EventHandler(this.OnDHotkeyRequested);
            prevkeyButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.EnableHoverTimer);
            prevkeyButton.MouseLeave += new System.EventHandler(this.DisableHoverTimer);
            prevkeyButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DisableHoverTimerOnLeave);
            #endregion
            #region panel5
            // 
            // panel5
            // 
            panel5.Controls.Add(transposeButton);
            panel5.Controls.Add(volupbutton);
            panel5.Controls.Add(voldnbutton);
            panel5.Controls.Add(supbutton);
            panel5.Controls.Add(sdnbutton);
            panel5.Dock = System.Windows.Forms.DockStyle.Right;
            panel5.Location = new System.Drawing.Point(212, 0);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(245, 27);
            panel5.TabIndex = 51;
            #endregion
            #region transposeButton
            // 
            // transposeButton
            // 
            transposeButton.HoverColor = System.Drawing.Color.White;
            transposeButton.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            transposeButton.GradientBottomColor = System.Drawing.Color.White;
            transposeButton.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            transposeButton.TextColor = System.Drawing.Color.DimGray;
            transposeButton.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            transposeButton.HoverBorderColor = System.Drawing.Color.White;
            transposeButton.ButtonImage = null;
            transposeButton.DarkTheme = false;
            transposeButton.Location = new System.Drawing.Point(4, 0);
            transposeButton.Name = "transposeButton";
            transposeButton.Size = new System.Drawing.Size(30, 25);
            transposeButton.TabIndex = 54;
            transposeButton.TabStop = false;
            transposeButton.Text = "R";
            transposeButton.Click += new System.EventHandler(this.RotateSlideshow);
            #endregion
            #region volupbutton
            // 
            // volupbutton
            // 
            volupbutton.HoverColor = System.Drawing.Color.White;
            volupbutton.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            volupbutton.GradientBottomColor = System.Drawing.Color.White;
            volupbutton.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            volupbutton.TextColor = System.Drawing.Color.DimGray;
            volupbutton.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            volupbutton.HoverBorderColor = System.Drawing.Color.White;
            volupbutton.ButtonImage = null;
            volupbutton.DarkTheme = false;
            volupbutton.Location = new System.Drawing.Point(216, 0);
            volupbutton.Name = "volupbutton";
            volupbutton.Size = new System.Drawing.Size(30, 25);
            volupbutton.TabIndex = 50;
            volupbutton.TabStop = false;
            volupbutton.Text = "+";
            volupbutton.Click += new System.EventHandler(this.OnUpKeyClick);
            #endregion
            #region voldnbutton
            // 
            // voldnbutton
            // 
            voldnbutton.HoverColor = System.Drawing.Color.White;
            voldnbutton.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            voldnbutton.GradientBottomColor = System.Drawing.Color.White;
            voldnbutton.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            voldnbutton.TextColor = System.Drawing.Color.DimGray;
            voldnbutton.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            voldnbutton.HoverBorderColor = System.Drawing.Color.White;
            voldnbutton.ButtonImage = null;
            voldnbutton.DarkTheme = false;
            voldnbutton.Location = new System.Drawing.Point(182, 0);
            voldnbutton.Name = "voldnbutton";
            voldnbutton.Size = new System.Drawing.Size(30, 25);
            voldnbutton.TabIndex = 49;
            voldnbutton.TabStop = false;
            voldnbutton.Text = "-";
            voldnbutton.Click += new System.EventHandler(this.OnDownKeyClick);
            #endregion
            #region supbutton
            // 
            // supbutton
            // 
            supbutton.HoverColor = System.Drawing.Color.White;
            supbutton.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            supbutton.GradientBottomColor = System.Drawing.Color.White;
            supbutton.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            supbutton.TextColor = System.Drawing.Color.DimGray;
            supbutton.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            supbutton.HoverBorderColor = System.Drawing.Color.White;
            supbutton.ButtonImage = null;
            supbutton.DarkTheme = false;
            supbutton.Location = new System.Drawing.Point(110, 0);
            supbutton.Name = "supbutton";
            supbutton.Size = new System.Drawing.Size(68, 25);
            supbutton.TabIndex = 48;
            supbutton.TabStop = false;
            supbutton.Text = "빠르게";
            supbutton.Click += new System.EventHandler(this.OnCloseBracketClick);
            #endregion
            #region sdnbutton
            // 
            // sdnbutton
            // 
            sdnbutton.HoverColor = System.Drawing.Color.White;
            sdnbutton.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            sdnbutton.GradientBottomColor = System.Drawing.Color.White;
            sdnbutton.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            sdnbutton.TextColor = System.Drawing.Color.DimGray;
            sdnbutton.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            sdnbutton.HoverBorderColor = System.Drawing.Color.White;
            sdnbutton.ButtonImage = null;
            sdnbutton.DarkTheme = false;
            sdnbutton.Location = new System.Drawing.Point(38, 0);
            sdnbutton.Name = "sdnbutton";
            sdnbutton.Size = new System.Drawing.Size(68, 25);
            sdnbutton.TabIndex = 47;
            sdnbutton.TabStop = false;
            sdnbutton.Text = "느리게";
            sdnbutton.Click += new System.EventHandler(this.OnOpenBracketClick);
            #endregion
            #region fsbutton
            // 
            // fsbutton
            // 
            fsbutton.HoverColor = System.Drawing.Color.White;
            fsbutton.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            fsbutton.GradientBottomColor = System.Drawing.Color.White;
            fsbutton.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            fsbutton.TextColor = System.Drawing.Color.DimGray;
            fsbutton.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            fsbutton.HoverBorderColor = System.Drawing.Color.White;
            fsbutton.ButtonImage = null;
            fsbutton.DarkTheme = false;
            fsbutton.Location = new System.Drawing.Point(34, 0);
            fsbutton.Name = "fsbutton";
            fsbutton.Size = new System.Drawing.Size(30, 25);
            fsbutton.TabIndex = 45;
            fsbutton.TabStop = false;
            fsbutton.Text = ".";
            fsbutton.Click += new System.EventHandler(this.OnPasteClick);
            fsbutton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnPasteRepeatStart);
            fsbutton.MouseLeave += new System.EventHandler(this.OnPasteRepeatLeave);
            fsbutton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnPasteRepeatStop);
            #endregion
            #region nmbutton
            // 
            // nmbutton
            // 
            nmbutton.HoverColor = System.Drawing.Color.White;
            nmbutton.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            nmbutton.GradientBottomColor = System.Drawing.Color.White;
            nmbutton.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            nmbutton.TextColor = System.Drawing.Color.DimGray;
            nmbutton.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            nmbutton.HoverBorderColor = System.Drawing.Color.White;
            nmbutton.ButtonImage = null;
            nmbutton.DarkTheme = false;
            nmbutton.Location = new System.Drawing.Point(176, 0);
            nmbutton.Name = "nmbutton";
            nmbutton.Size = new System.Drawing.Size(30, 25);
            nmbutton.TabIndex = 46;
            nmbutton.TabStop = false;
            nmbutton.Text = ">>";
            nmbutton.Click += new System.EventHandler(this.OnSeekForwardClick);
            nmbutton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnSeekForwardRepeatStart);
            nmbutton.MouseLeave += new System.EventHandler(this.OnSeekForwardRepeatLeave);
            nmbutton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnSeekForwardRepeatStop);
            #endregion
            #region pmbutton
            // 
            // pmbutton
            // 
            pmbutton.HoverColor = System.Drawing.Color.White;
            pmbutton.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            pmbutton.GradientBottomColor = System.Drawing.Color.White;
            pmbutton.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            pmbutton.TextColor = System.Drawing.Color.DimGray;
            pmbutton.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            pmbutton.HoverBorderColor = System.Drawing.Color.White;
            pmbutton.ButtonImage = null;
            pmbutton.DarkTheme = false;
            pmbutton.Location = new System.Drawing.Point(74, 0);
            pmbutton.Name = "pmbutton";
            pmbutton.Size = new System.Drawing.Size(30, 25);
            pmbutton.TabIndex = 45;
            pmbutton.TabStop = false;
            pmbutton.Text = "<<";
            pmbutton.Click += new System.EventHandler(this.OnSeekBackClick);
            pmbutton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnSeekBackRepeatStart);
            pmbutton.MouseLeave += new System.EventHandler(this.OnSeekBackRepeatLeave);
            pmbutton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnSeekBackRepeatStop);
            #endregion
            #region outputPathBox
            // 
            // outputPathBox
            // 
            outputPathBox.Location = new System.Drawing.Point(40, 8);
            outputPathBox.Name = "durationhwndtextBox";
            outputPathBox.ReadOnly = true;
            outputPathBox.Size = new System.Drawing.Size(21, 21);
            outputPathBox.TabIndex = 39;
            outputPathBox.Visible = false;
            #endregion
            #region getinfotextBox
            // 
            // getinfotextBox
            // 
            getinfotextBox.Location = new System.Drawing.Point(94, 8);
            getinfotextBox.Name = "getinfotextBox";
            getinfotextBox.ReadOnly = true;
            getinfotextBox.Size = new System.Drawing.Size(21, 21);
            getinfotextBox.TabIndex = 37;
            getinfotextBox.Visible = false;
            getinfotextBox.TextChanged += new System.EventHandler(this.OnPositionChanged);
            #endregion
            #region ppbutton
            // 
            // ppbutton
            // 
            ppbutton.HoverColor = System.Drawing.Color.White;
            ppbutton.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            ppbutton.GradientBottomColor = System.Drawing.Color.White;
            ppbutton.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            ppbutton.TextColor = System.Drawing.Color.DimGray;
            ppbutton.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            ppbutton.HoverBorderColor = System.Drawing.Color.White;
            ppbutton.ButtonImage = null;
            ppbutton.DarkTheme = false;
            ppbutton.Location = new System.Drawing.Point(11, 39);
            ppbutton.Name = "ppbutton";
            ppbutton.Size = new System.Drawing.Size(80, 25);
            ppbutton.TabIndex = 44;
            ppbutton.TabStop = false;
            ppbutton.Text = "재생/정지";
            ppbutton.Click += new System.EventHandler(this.OnPlayPauseClick);
            #endregion
            #region refreshButton
            // 
            // refreshButton
            // 
            refreshButton.HoverColor = System.Drawing.Color.White;
            refreshButton.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            refreshButton.GradientBottomColor = System.Drawing.Color.White;
            refreshButton.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            refreshButton.TextColor = System.Drawing.Color.DimGray;
            refreshButton.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            refreshButton.HoverBorderColor = System.Drawing.Color.White;
            refreshButton.ButtonImage = null;
            refreshButton.DarkTheme = false;
            refreshButton.Location = new System.Drawing.Point(12, 8);
            refreshButton.Name = "refreshButton";
            refreshButton.Size = new System.Drawing.Size(22, 25);
            refreshButton.TabIndex = 49;
            refreshButton.TabStop = false;
            refreshButton.Visible = false;
            refreshButton.Click += new System.EventHandler(this.StopPlayback);
            #endregion
            #region windowHandleBox
            // 
            // windowHandleBox
            // 
            windowHandleBox.Location = new System.Drawing.Point(67, 8);
            windowHandleBox.Name = "controlhwndtextBox";
            windowHandleBox.ReadOnly = true;
            windowHandleBox.Size = new System.Drawing.Size(21, 21);
            windowHandleBox.TabIndex = 36;
            windowHandleBox.Visible = false;
            #endregion
            #region videoHost
            // 
            // videoHost
            // 
            videoHost.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            videoHost.FillColor = System.Drawing.Color.LightPink;
            videoHost.HighlightColor = System.Drawing.Color.LightPink;
            videoHost.FrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            videoHost.Value = 0D;
            videoHost.Cursor = System.Windows.Forms.Cursors.Hand;
            videoHost.Location = new System.Drawing.Point(11, 7);
            videoHost.Maximum = 100D;
            videoHost.Name = "progressBar";
            videoHost.Percentage = 0D;
            videoHost.Size = new System.Drawing.Size(542, 25);
            videoHost.TabIndex = 50;
            videoHost.TabStop = false;
            videoHost.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnSeekBarMouseDown);
            videoHost.MouseLeave += new System.EventHandler(this.HideInfoToolTip);
            videoHost.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnSeekBarMouseUp);
            videoHost.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SeekOnTimelineClick);
            #endregion
            #region panel7
            // 
            // panel7
            // 
            panel7.Controls.Add(Segpanel);
            panel7.Controls.Add(Croppanel);
            panel7.Controls.Add(QCButton);
            panel7.Controls.Add(croptabButton);
            panel7.Controls.Add(segmenttabButton);
            panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel7.Location = new System.Drawing.Point(0, 135);
            panel7.Name = "panel7";
            panel7.Size = new System.Drawing.Size(592, 143);
            panel7.TabIndex = 56;
            #endregion
            #region Segpanel
            // 
            // Segpanel
            // 
            Segpanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            Segpanel.BackColor = System.Drawing.Color.White;
            Segpanel.Controls.Add(SegRpanel);
            Segpanel.Controls.Add(stimecheckBox);
            Segpanel.Controls.Add(endtimecheckBox);
            Segpanel.Controls.Add(engbutton);
            Segpanel.Controls.Add(spanel);
            Segpanel.Controls.Add(stgbutton);
            Segpanel.Controls.Add(epanel);
            Segpanel.Location = new System.Drawing.Point(11, 33);
            Segpanel.Name = "Segpanel";
            Segpanel.Size = new System.Drawing.Size(570, 102);
            Segpanel.TabIndex = 0;
            Segpanel.Paint += new System.Windows.Forms.PaintEventHandler(this.OnSegpanelPaint);
            #endregion
            #region SegRpanel
            // 
            // SegRpanel
            // 
            SegRpanel.Controls.Add(segmentList);
            SegRpanel.Dock = System.Windows.Forms.DockStyle.Right;
            SegRpanel.Location = new System.Drawing.Point(421, 0);
            SegRpanel.Name = "SegRpanel";
            SegRpanel.Size = new System.Drawing.Size(149, 102);
            SegRpanel.TabIndex = 19;
            SegRpanel.Paint += new System.Windows.Forms.PaintEventHandler(this.OnSegRpanelPaint);
            #endregion
            #region segmentList
            // 
            // segmentList
            // 
            segmentList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            segmentList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            charenc});
            segmentList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            segmentList.HideSelection = false;
            segmentList.AllowItemDrag = false;
            segmentList.InsertionIndex = -1;
            segmentList.InsertionMode = ZenroDor.GarbetiaComp.InsertionMode.Before;
            segmentList.DarkMode = false;
            segmentList.HighlightOnHover = false;
            segmentList.Location = new System.Drawing.Point(1, 1);
            segmentList.MultiSelect = false;
            segmentList.Name = "FrameListView";
            segmentList.DragImage = null;
            segmentList.Size = new System.Drawing.Size(147, 100);
            segmentList.TabIndex = 0;
            segmentList.UseCompatibleStateImageBehavior = false;
            segmentList.View = System.Windows.Forms.View.Details;
            segmentList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ShowSegmentMenu);
            #endregion
            #region charenc
            // 
            // charenc
            // 
            charenc.Width = 437;
            #endregion
            #region stimecheckBox
            // 
            // stimecheckBox
            // 
            stimecheckBox.Location = new System.Drawing.Point(17, 11);
            stimecheckBox.Name = "stimecheckBox";
            stimecheckBox.Size = new System.Drawing.Size(188, 20);
            stimecheckBox.TabIndex = 0;
            stimecheckBox.Text = "시작시간";
            stimecheckBox.UseVisualStyleBackColor = true;
            stimecheckBox.Click += new System.EventHandler(this.OnStartCheckChanged);
            #endregion
            #region endtimecheckBox
            // 
            // endtimecheckBox
            // 
            endtimecheckBox.Location = new System.Drawing.Point(224, 11);
            endtimecheckBox.Name = "endtimecheckBox";
            endtimecheckBox.Size = new System.Drawing.Size(188, 20);
            endtimecheckBox.TabIndex = 2;
            endtimecheckBox.Text = "종료시간";
            endtimecheckBox.UseVisualStyleBackColor = true;
            endtimecheckBox.Click += new System.EventHandler(this.OnEndCheckChanged);
            #endregion
            #region engbutton
            // 
            // engbutton
            // 
            engbutton.HoverColor = System.Drawing.Color.White;
            engbutton.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            engbutton.GradientBottomColor = System.Drawing.Color.White;
            engbutton.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            engbutton.TextColor = System.Drawing.Color.DimGray;
            engbutton.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            engbutton.HoverBorderColor = System.Drawing.Color.White;
            engbutton.Enabled = false;
            engbutton.ButtonImage = null;
            engbutton.DarkTheme = false;
            engbutton.Location = new System.Drawing.Point(285, 70);
            engbutton.Name = "engbutton";
            engbutton.Size = new System.Drawing.Size(124, 24);
            engbutton.TabIndex = 17;
            engbutton.TabStop = false;
            engbutton.Text = "시간 설정";
            engbutton.Click += new System.EventHandler(this.OnApplyOutputClick);
            #endregion
            #region spanel
            // 
            // spanel
            // 
            spanel.Controls.Add(startSeconds);
            spanel.Controls.Add(label4);
            spanel.Controls.Add(startMinutes);
            spanel.Controls.Add(label3);
            spanel.Controls.Add(startHours);
            spanel.Location = new System.Drawing.Point(13, 34);
            spanel.Name = "spanel";
            spanel.Size = new System.Drawing.Size(192, 31);
            spanel.TabIndex = 1;
            #endregion
            #region startSeconds
            // 
            // startSeconds
            // 
            startSeconds.ArrowColor = System.Drawing.Color.DimGray;
            startSeconds.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            startSeconds.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            startSeconds.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            startSeconds.DecimalPlaces = 2;
            startSeconds.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            startSeconds.Location = new System.Drawing.Point(124, 4);
            startSeconds.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            startSeconds.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147352576});
            startSeconds.Name = "ssnumericUpDown";
            startSeconds.Size = new System.Drawing.Size(64, 21);
            startSeconds.TabIndex = 2;
            startSeconds.ValueChanged += new System.EventHandler(this.OnFirstGroupUpClick);
            startSeconds.Enter += new System.EventHandler(this.SelectStartSecondsText);
            startSeconds.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnSpinnerKeyDown3);
            #endregion
            #region label4
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(109, 8);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(9, 12);
            label4.TabIndex = 7;
            label4.Text = ":";
            #endregion
            #region startMinutes
            // 
            // startMinutes
            // 
            startMinutes.ArrowColor = System.Drawing.Color.DimGray;
            startMinutes.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            startMinutes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            startMinutes.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            startMinutes.Location = new System.Drawing.Point(64, 4);
            startMinutes.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            startMinutes.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            startMinutes.Name = "smnumericUpDown";
            startMinutes.Size = new System.Drawing.Size(39, 21);
            startMinutes.TabIndex = 1;
            startMinutes.ValueChanged += new System.EventHandler(this.OnFirstGroupDownClick);
            startMinutes.Enter += new System.EventHandler(this.SelectStartMinutesText);
            startMinutes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnSpinnerKeyDown2);
            #endregion
            #region label3
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(49, 8);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(9, 12);
            label3.TabIndex = 5;
            label3.Text = ":";
            #endregion
            #region startHours
            // 
            // startHours
            // 
            startHours.ArrowColor = System.Drawing.Color.DimGray;
            startHours.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            startHours.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            startHours.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            startHours.Location = new System.Drawing.Point(4, 4);
            startHours.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            startHours.Name = "shnumericUpDown";
            startHours.Size = new System.Drawing.Size(39, 21);
            startHours.TabIndex = 0;
            startHours.ValueChanged += new System.EventHandler(this.OnFirstGroupValueChanged);
            startHours.Enter += new System.EventHandler(this.SelectStartHoursText);
            startHours.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnSpinnerKeyDown1);
            #endregion
            #region stgbutton
            // 
            // stgbutton
            // 
            stgbutton.HoverColor = System.Drawing.Color.White;
            stgbutton.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            stgbutton.GradientBottomColor = System.Drawing.Color.White;
            stgbutton.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            stgbutton.TextColor = System.Drawing.Color.DimGray;
            stgbutton.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            stgbutton.HoverBorderColor = System.Drawing.Color.White;
            stgbutton.Enabled = false;
            stgbutton.ButtonImage = null;
            stgbutton.DarkTheme = false;
            stgbutton.Location = new System.Drawing.Point(78, 68);
            stgbutton.Name = "stgbutton";
            stgbutton.Size = new System.Drawing.Size(124, 24);
            stgbutton.TabIndex = 18;
            stgbutton.TabStop = false;
            stgbutton.Text = "시간 설정";
            stgbutton.Click += new System.EventHandler(this.OnApplyCropClick);
            #endregion
            #region epanel
            // 
            // epanel
            // 
            epanel.Controls.Add(endSeconds);
            epanel.Controls.Add(label6);
            epanel.Controls.Add(endMinutes);
            epanel.Controls.Add(label7);
            epanel.Controls.Add(endHours);
            epanel.Location = new System.Drawing.Point(220, 34);
            epanel.Name = "epanel";
            epanel.Size = new System.Drawing.Size(192, 31);
            epanel.TabIndex = 3;
            #endregion
            #region endSeconds
            // 
            // endSeconds
            // 
            endSeconds.ArrowColor = System.Drawing.Color.DimGray;
            endSeconds.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            endSeconds.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            endSeconds.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            endSeconds.DecimalPlaces = 2;
            endSeconds.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            endSeconds.Location = new System.Drawing.Point(124, 4);
            endSeconds.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            endSeconds.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147352576});
            endSeconds.Name = "esnumericUpDown";
            endSeconds.Size = new System.Drawing.Size(64, 21);
            endSeconds.TabIndex = 2;
            endSeconds.ValueChanged += new System.EventHandler(this.OnSecondGroupUpClick);
            endSeconds.Enter += new System.EventHandler(this.SelectEndSecondsText);
            endSeconds.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnSpinnerKeyDown6);
            #endregion
            #region label6
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(109, 9);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(9, 12);
            label6.TabIndex = 15;
            label6.Text = ":";
            #endregion
            #region endMinutes
            // 
            // endMinutes
            // 
            endMinutes.ArrowColor = System.Drawing.Color.DimGray;
            endMinutes.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            endMinutes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            endMinutes.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            endMinutes.Location = new System.Drawing.Point(64, 4);
            endMinutes.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            endMinutes.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            endMinutes.Name = "emnumericUpDown";
            endMinutes.Size = new System.Drawing.Size(39, 21);
            endMinutes.TabIndex = 1;
            endMinutes.ValueChanged += new System.EventHandler(this.OnSecondGroupDownClick);
            endMinutes.Enter += new System.EventHandler(this.SelectEndMinutesText);
            endMinutes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnSpinnerKeyDown5);
            #endregion
            #region label7
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(49, 9);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(9, 12);
            label7.TabIndex = 13;
            label7.Text = ":";
            #endregion
            #region endHours
            // 
            // endHours
            // 
            endHours.ArrowColor = System.Drawing.Color.DimGray;
            endHours.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            endHours.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            endHours.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            endHours.Location = new System.Drawing.Point(4, 4);
            endHours.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            endHours.Name = "ehnumericUpDown";
            endHours.Size = new System.Drawing.Size(39, 21);
            endHours.TabIndex = 0;
            endHours.ValueChanged += new System.EventHandler(this.OnSecondGroupValueChanged);
            endHours.Enter += new System.EventHandler(this.SelectEndHoursText);
            endHours.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnSpinnerKeyDown4);
            #endregion
            #region Croppanel
            // 
            // Croppanel
            // 
            Croppanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            Croppanel.BackColor = System.Drawing.Color.White;
            Croppanel.Controls.Add(CropRpanel);
            Croppanel.Controls.Add(rangePanel);
            Croppanel.Controls.Add(rangeCheckBox);
            Croppanel.Location = new System.Drawing.Point(11, 33);
            Croppanel.Name = "Croppanel";
            Croppanel.Size = new System.Drawing.Size(570, 102);
            Croppanel.TabIndex = 0;
            Croppanel.Visible = false;
            Croppanel.Paint += new System.Windows.Forms.PaintEventHandler(this.OnCroppanelPaint);
            #endregion
            #region CropRpanel
            // 
            // CropRpanel
            // 
            CropRpanel.Dock = System.Windows.Forms.DockStyle.Right;
            CropRpanel.Location = new System.Drawing.Point(560, 0);
            CropRpanel.Name = "CropRpanel";
            CropRpanel.Size = new System.Drawing.Size(10, 102);
            CropRpanel.TabIndex = 24;
            CropRpanel.Paint += new System.Windows.Forms.PaintEventHandler(this.OnCropRpanelPaint);
            #endregion
            #region rangePanel
            // 
            // rangePanel
            // 
            rangePanel.Controls.Add(LeftNumericUpDown);
            rangePanel.Controls.Add(LeftLabel);
            rangePanel.Controls.Add(BottomNumericUpDown);
            rangePanel.Controls.Add(BottomLabel);
            rangePanel.Controls.Add(TopNumericUpDown);
            rangePanel.Controls.Add(TopLabel);
            rangePanel.Controls.Add(SizeTextBox);
            rangePanel.Controls.Add(RightLabel);
            rangePanel.Controls.Add(RightNumericUpDown);
            rangePanel.Controls.Add(SizeLabel);
            rangePanel.Location = new System.Drawing.Point(37, 3);
            rangePanel.Name = "_cropcontrol";
            rangePanel.Size = new System.Drawing.Size(485, 63);
            rangePanel.TabIndex = 23;
            #endregion
            #region LeftNumericUpDown
            // 
            // LeftNumericUpDown
            // 
            LeftNumericUpDown.ArrowColor = System.Drawing.Color.DimGray;
            LeftNumericUpDown.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            LeftNumericUpDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            LeftNumericUpDown.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            LeftNumericUpDown.Location = new System.Drawing.Point(17, 31);
            LeftNumericUpDown.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            LeftNumericUpDown.Name = "LeftNumericUpDown";
            LeftNumericUpDown.Size = new System.Drawing.Size(63, 21);
            LeftNumericUpDown.TabIndex = 0;
            LeftNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            LeftNumericUpDown.ValueChanged += new System.EventHandler(this.OnStartLeave);
            LeftNumericUpDown.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnSpinnerKeyDown7);
            LeftNumericUpDown.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnStartKeyDown);
            #endregion
            #region LeftLabel
            // 
            // LeftLabel
            // 
            LeftLabel.AutoSize = true;
            LeftLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            LeftLabel.Location = new System.Drawing.Point(15, 10);
            LeftLabel.Name = "LeftLabel";
            LeftLabel.Size = new System.Drawing.Size(21, 12);
            LeftLabel.TabIndex = 17;
            LeftLabel.Text = "좌:";
            #endregion
            #region BottomNumericUpDown
            // 
            // BottomNumericUpDown
            // 
            BottomNumericUpDown.ArrowColor = System.Drawing.Color.DimGray;
            BottomNumericUpDown.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            BottomNumericUpDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            BottomNumericUpDown.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            BottomNumericUpDown.Location = new System.Drawing.Point(161, 31);
            BottomNumericUpDown.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            BottomNumericUpDown.Name = "BottomNumericUpDown";
            BottomNumericUpDown.Size = new System.Drawing.Size(63, 21);
            BottomNumericUpDown.TabIndex = 2;
            BottomNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            BottomNumericUpDown.ValueChanged += new System.EventHandler(this.OnCropLeave);
            BottomNumericUpDown.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnSpinnerKeyDown9);
            BottomNumericUpDown.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnCropKeyDown);
            #endregion
            #region BottomLabel
            // 
            // BottomLabel
            // 
            BottomLabel.AutoSize = true;
            BottomLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            BottomLabel.Location = new System.Drawing.Point(159, 10);
            BottomLabel.Name = "BottomLabel";
            BottomLabel.Size = new System.Drawing.Size(21, 12);
            BottomLabel.TabIndex = 19;
            BottomLabel.Text = "하:";
            #endregion
            #region TopNumericUpDown
            // 
            // TopNumericUpDown
            // 
            TopNumericUpDown.ArrowColor = System.Drawing.Color.DimGray;
            TopNumericUpDown.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            TopNumericUpDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            TopNumericUpDown.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            TopNumericUpDown.Location = new System.Drawing.Point(89, 31);
            TopNumericUpDown.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            TopNumericUpDown.Name = "TopNumericUpDown";
            TopNumericUpDown.Size = new System.Drawing.Size(63, 21);
            TopNumericUpDown.TabIndex = 1;
            TopNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            TopNumericUpDown.ValueChanged += new System.EventHandler(this.OnEndLeave);
            TopNumericUpDown.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnSpinnerKeyDown8);
            TopNumericUpDown.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnEndKeyDown);
            #endregion
            #region TopLabel
            // 
            // TopLabel
            // 
            TopLabel.AutoSize = true;
            TopLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            TopLabel.Location = new System.Drawing.Point(87, 10);
            TopLabel.Name = "TopLabel";
            TopLabel.Size = new System.Drawing.Size(21, 12);
            TopLabel.TabIndex = 18;
            TopLabel.Text = "상:";
            #endregion
            #region SizeTextBox
            // 
            // SizeTextBox
            // 
            SizeTextBox.Location = new System.Drawing.Point(306, 31);
            SizeTextBox.Name = "SizeTextBox";
            SizeTextBox.ReadOnly = true;
            SizeTextBox.Size = new System.Drawing.Size(115, 21);
            SizeTextBox.TabIndex = 22;
            SizeTextBox.Text = "0x0";
            SizeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            #endregion
            #region RightLabel
            // 
            // RightLabel
            // 
            RightLabel.AutoSize = true;
            RightLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            RightLabel.Location = new System.Drawing.Point(231, 10);
            RightLabel.Name = "RightLabel";
            RightLabel.Size = new System.Drawing.Size(21, 12);
            RightLabel.TabIndex = 20;
            RightLabel.Text = "우:";
            #endregion
            #region RightNumericUpDown
            // 
            // RightNumericUpDown
            // 
            RightNumericUpDown.ArrowColor = System.Drawing.Color.DimGray;
            RightNumericUpDown.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            RightNumericUpDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            RightNumericUpDown.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            RightNumericUpDown.Location = new System.Drawing.Point(233, 31);
            RightNumericUpDown.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            RightNumericUpDown.Name = "RightNumericUpDown";
            RightNumericUpDown.Size = new System.Drawing.Size(63, 21);
            RightNumericUpDown.TabIndex = 3;
            RightNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            RightNumericUpDown.ValueChanged += new System.EventHandler(this.OnSizeLeave);
            RightNumericUpDown.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnSpinnerKeyDown10);
            RightNumericUpDown.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnSizeKeyDown);
            #endregion
            #region SizeLabel
            // 
            // SizeLabel
            // 
            SizeLabel.AutoSize = true;
            SizeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            SizeLabel.Location = new System.Drawing.Point(304, 10);
            SizeLabel.Name = "SizeLabel";
            SizeLabel.Size = new System.Drawing.Size(45, 12);
            SizeLabel.TabIndex = 21;
            SizeLabel.Text = "사이즈:";
            #endregion
            #region rangeCheckBox
            // 
            // rangeCheckBox
            // 
            rangeCheckBox.AutoSize = true;
            rangeCheckBox.Location = new System.Drawing.Point(14, 72);
            rangeCheckBox.Name = "autocropdetectcheckBox";
            rangeCheckBox.Size = new System.Drawing.Size(418, 16);
            rangeCheckBox.TabIndex = 4;
            rangeCheckBox.Text = "자동으로 잘라내기 값 알아내는 필터 사용 (재생 시 버벅거리면 체크해제)";
            rangeCheckBox.UseVisualStyleBackColor = true;
            rangeCheckBox.CheckedChanged += new System.EventHandler(this.ToggleRangePanel);
            rangeCheckBox.Click += new System.EventHandler(this.OnStopAndFocus);
            #endregion
            #region QCButton
            // 
            // QCButton
            // 
            QCButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            QCButton.HoverColor = System.Drawing.Color.White;
            QCButton.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            QCButton.GradientBottomColor = System.Drawing.Color.White;
            QCButton.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            QCButton.TextColor = System.Drawing.Color.DimGray;
            QCButton.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            QCButton.HoverBorderColor = System.Drawing.Color.White;
            QCButton.ButtonImage = ((System.Drawing.Image)(resources.GetObject("QCButton.Image")));
            QCButton.DarkTheme = false;
            QCButton.Location = new System.Drawing.Point(205, 10);
            QCButton.Name = "QCButton";
            QCButton.Size = new System.Drawing.Size(25, 25);
            QCButton.TabIndex = 66;
            QCButton.Click += new System.EventHandler(this.ToggleCropMode);
            #endregion
            #region croptabButton
            // 
            // croptabButton
            // 
            croptabButton.HoverColor = System.Drawing.Color.White;
            croptabButton.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            croptabButton.GradientBottomColor = System.Drawing.Color.White;
            croptabButton.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            croptabButton.TextColor = System.Drawing.Color.DimGray;
            croptabButton.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            croptabButton.HoverBorderColor = System.Drawing.Color.White;
            croptabButton.ButtonImage = null;
            croptabButton.DarkTheme = false;
            croptabButton.Location = new System.Drawing.Point(107, 10);
            croptabButton.Name = "croptabButton";
            croptabButton.Size = new System.Drawing.Size(100, 25);
            croptabButton.TabIndex = 64;
            croptabButton.Text = "잘라내기";
            croptabButton.Click += new System.EventHandler(this.OnCropTabClick);
            #endregion
            #region segmenttabButton
            // 
            // segmenttabButton
            // 
            segmenttabButton.HoverColor = System.Drawing.Color.White;
            segmenttabButton.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            segmenttabButton.GradientBottomColor = System.Drawing.Color.White;
            segmenttabButton.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            segmenttabButton.TextColor = System.Drawing.Color.DimGray;
            segmenttabButton.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            segmenttabButton.HoverBorderColor = System.Drawing.Color.White;
            segmenttabButton.ButtonImage = null;
            segmenttabButton.DarkTheme = false;
            segmenttabButton.Location = new System.Drawing.Point(10, 10);
            segmenttabButton.Name = "segmenttabButton";
            segmenttabButton.Size = new System.Drawing.Size(100, 25);
            segmenttabButton.TabIndex = 63;
            segmenttabButton.Text = "구간 설정";
            segmenttabButton.Click += new System.EventHandler(this.OnSegmentTabClick);
            #endregion
            #region panel1
            // 
            // panel1
            // 
            panel1.Controls.Add(ShortcutsButton);
            panel1.Controls.Add(panel8);
            panel1.Controls.Add(Seperator2);
            panel1.Controls.Add(loopcancelbutton);
            panel1.Controls.Add(Outpanel2);
            panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel1.Location = new System.Drawing.Point(0, 278);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(592, 56);
            panel1.TabIndex = 38;
            #endregion
            #region ShortcutsButton
            // 
            // ShortcutsButton
            // 
            ShortcutsButton.HoverColor = System.Drawing.Color.White;
            ShortcutsButton.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            ShortcutsButton.GradientBottomColor = System.Drawing.Color.White;
            ShortcutsButton.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            ShortcutsButton.TextColor = System.Drawing.Color.DimGray;
            ShortcutsButton.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            ShortcutsButton.HoverBorderColor = System.Drawing.Color.White;
            ShortcutsButton.ButtonImage = null;
            ShortcutsButton.DarkTheme = false;
            ShortcutsButton.Location = new System.Drawing.Point(323, 2);
            ShortcutsButton.Name = "ShortcutsButton";
            ShortcutsButton.Size = new System.Drawing.Size(85, 25);
            ShortcutsButton.TabIndex = 50;
            ShortcutsButton.TabStop = false;
            ShortcutsButton.Text = "단축키";
            ShortcutsButton.Click += new System.EventHandler(this.ShowNoticeForm);
            #endregion
            #region panel8
            // 
            // panel8
            // 
            panel8.Controls.Add(cancelbutton);
            panel8.Controls.Add(okbutton);
            panel8.Dock = System.Windows.Forms.DockStyle.Right;
            panel8.Location = new System.Drawing.Point(412, 0);
            panel8.Name = "panel8";
            panel8.Size = new System.Drawing.Size(180, 34);
            panel8.TabIndex = 46;
            #endregion
            #region cancelbutton
            // 
            // cancelbutton
            // 
            cancelbutton.HoverColor = System.Drawing.Color.White;
            cancelbutton.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            cancelbutton.GradientBottomColor = System.Drawing.Color.White;
            cancelbutton.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            cancelbutton.TextColor = System.Drawing.Color.DimGray;
            cancelbutton.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            cancelbutton.HoverBorderColor = System.Drawing.Color.White;
            cancelbutton.ButtonImage = null;
            cancelbutton.DarkTheme = false;
            cancelbutton.Location = new System.Drawing.Point(89, 2);
            cancelbutton.Name = "cancelbutton";
            cancelbutton.Size = new System.Drawing.Size(80, 25);
            cancelbutton.TabIndex = 33;
            cancelbutton.TabStop = false;
            cancelbutton.Text = "취소";
            cancelbutton.Click += new System.EventHandler(this.OnCancelClick);
            #endregion
            #region okbutton
            // 
            // okbutton
            // 
            okbutton.HoverColor = System.Drawing.Color.White;
            okbutton.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            okbutton.GradientBottomColor = System.Drawing.Color.White;
            okbutton.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            okbutton.TextColor = System.Drawing.Color.DimGray;
            okbutton.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            okbutton.HoverBorderColor = System.Drawing.Color.White;
            okbutton.ButtonImage = null;
            okbutton.DarkTheme = false;
            okbutton.Location = new System.Drawing.Point(3, 2);
            okbutton.Name = "okbutton";
            okbutton.Size = new System.Drawing.Size(80, 25);
            okbutton.TabIndex = 32;
            okbutton.TabStop = false;
            okbutton.Text = "설정";
            okbutton.Click += new System.EventHandler(this.OnConfirmClick);
            #endregion
            #region Seperator2
            // 
            // Seperator2
            // 
            Seperator2.Dock = System.Windows.Forms.DockStyle.Bottom;
            Seperator2.DarkMode = false;
            Seperator2.Location = new System.Drawing.Point(0, 34);
            Seperator2.Name = "Seperator2";
            Seperator2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            Seperator2.Size = new System.Drawing.Size(592, 2);
            Seperator2.TabIndex = 45;
            #endregion
            #region loopcancelbutton
            // 
            // loopcancelbutton
            // 
            loopcancelbutton.HoverColor = System.Drawing.Color.White;
            loopcancelbutton.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            loopcancelbutton.GradientBottomColor = System.Drawing.Color.White;
            loopcancelbutton.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            loopcancelbutton.TextColor = System.Drawing.Color.DimGray;
            loopcancelbutton.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            loopcancelbutton.HoverBorderColor = System.Drawing.Color.White;
            loopcancelbutton.ButtonImage = null;
            loopcancelbutton.DarkTheme = false;
            loopcancelbutton.Location = new System.Drawing.Point(10, 2);
            loopcancelbutton.Name = "loopcancelbutton";
            loopcancelbutton.Size = new System.Drawing.Size(305, 25);
            loopcancelbutton.TabIndex = 34;
            loopcancelbutton.TabStop = false;
            loopcancelbutton.Text = "이 설정과 나머지 설정을 적용하지 않고 닫기";
            loopcancelbutton.Click += new System.EventHandler(this.OnExitClick);
            #endregion
            #region Outpanel2
            // 
            // Outpanel2
            // 
            Outpanel2.Controls.Add(OutInfolabel2);
            Outpanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            Outpanel2.Location = new System.Drawing.Point(0, 36);
            Outpanel2.Name = "Outpanel2";
            Outpanel2.Size = new System.Drawing.Size(592, 20);
            Outpanel2.TabIndex = 51;
            #endregion
            #region OutInfolabel2
            // 
            // OutInfolabel2
            // 
            OutInfolabel2.AutoSize = true;
            OutInfolabel2.Location = new System.Drawing.Point(0, 1);
            OutInfolabel2.Name = "OutInfolabel2";
            OutInfolabel2.Size = new System.Drawing.Size(0, 12);
            OutInfolabel2.TabIndex = 44;
            #endregion
            #region seekBackTimer
            // 
            // seekBackTimer
            // 
            seekBackTimer.Tick += new System.EventHandler(this.OnSeekBackRepeatTick);
            #endregion
            #region seekForwardTimer
            // 
            // seekForwardTimer
            // 
            seekForwardTimer.Tick += new System.EventHandler(this.OnSeekForwardRepeatTick);
            #endregion
            #region refreshTimer
            // 
            // refreshTimer
            // 
            refreshTimer.Interval = 1;
            refreshTimer.Tick += new System.EventHandler(this.OnRefreshTimerTick);
            #endregion
            #region ffplayWorker
            // 
            // ffplayWorker
            // 
            ffplayWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.ReadFfplayOutput);
            #endregion
            #region hoverTimer
            // 
            // hoverTimer
            // 
            hoverTimer.Tick += new System.EventHandler(this.OnDHotkeyClicked);
            #endregion
            #region repeatTimer
            // 
            // repeatTimer
            // 
            repeatTimer.Tick += new System.EventHandler(this.OnFHotkeyClicked);
            #endregion
            #region segmentMenu
            // 
            // segmentMenu
            // 
            segmentMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            seekingToolStripMenuItem,
            copyToolStripMenuItem,
            toolStripMenuItem1,
            setStartTimeToolStripMenuItem,
            setEndTimeToolStripMenuItem});
            segmentMenu.Name = "segcontextMenuStrip";
            segmentMenu.Size = new System.Drawing.Size(163, 98);
            // 
            // seekingToolStripMenuItem
            // 
            seekingToolStripMenuItem.Name = "seekingToolStripMenuItem";
            seekingToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            seekingToolStripMenuItem.Text = "이동";
            seekingToolStripMenuItem.Click += new System.EventHandler(this.SeekToSelectedTimestamp);
            // 
            // copyToolStripMenuItem
            // 
            copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            copyToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            copyToolStripMenuItem.Text = "클립보드에 복사";
            copyToolStripMenuItem.Click += new System.EventHandler(this.CopySelectedTimestamp);
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(159, 6);
            // 
            // setStartTimeToolStripMenuItem
            // 
            setStartTimeToolStripMenuItem.Name = "setStartTimeToolStripMenuItem";
            setStartTimeToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            setStartTimeToolStripMenuItem.Text = "시작시간 설정";
            setStartTimeToolStripMenuItem.Click += new System.EventHandler(this.PlayClickedSegment);
            // 
            // setEndTimeToolStripMenuItem
            // 
            setEndTimeToolStripMenuItem.Name = "setEndTimeToolStripMenuItem";
            setEndTimeToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            setEndTimeToolStripMenuItem.Text = "종료시간 설정";
            setEndTimeToolStripMenuItem.Click += new System.EventHandler(this.ExportClickedSegment);
            #endregion
            #region cropPaintTimer
            // 
            // cropPaintTimer
            // 
            cropPaintTimer.Interval = 1;
            cropPaintTimer.Tick += new System.EventHandler(this.OnCropPaint);
            #endregion
            #region infoToolTip
            // 
            // infoToolTip
            // 
            infoToolTip.AutomaticDelay = 0;
            infoToolTip.ShowAlways = true;
            infoToolTip.StripAmpersands = true;
            #endregion
            #region secondaryPanel
            // 
            // secondaryPanel
            // 
            secondaryPanel.HoverColor = System.Drawing.Color.White;
            secondaryPanel.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            secondaryPanel.GradientBottomColor = System.Drawing.Color.White;
            secondaryPanel.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            secondaryPanel.TextColor = System.Drawing.Color.DimGray;
            secondaryPanel.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            secondaryPanel.HoverBorderColor = System.Drawing.Color.White;
            secondaryPanel.Font = new System.Drawing.Font("Verdana", 8F);
            secondaryPanel.ButtonImage = null;
            secondaryPanel.DarkTheme = false;
            secondaryPanel.Location = new System.Drawing.Point(0, 0);
            secondaryPanel.Name = "closeButton";
            secondaryPanel.Size = new System.Drawing.Size(25, 20);
            secondaryPanel.TabIndex = 38;
            secondaryPanel.Text = "X";
            secondaryPanel.Click += new System.EventHandler(this.OnCloseClick);
            #endregion
            #region previewPanel
            // 
            // previewPanel
            // 
            previewPanel.ResizeEnabled = false;
            previewPanel.HeaderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            previewPanel.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            previewPanel.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            previewPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            previewPanel.TextColor = System.Drawing.Color.DimGray;
            previewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            previewPanel.HeaderHeight = 22;
            previewPanel.Location = new System.Drawing.Point(0, 0);
            previewPanel.Name = "GarbetiaTheme";
            previewPanel.TextInset = 37;
            previewPanel.Size = new System.Drawing.Size(600, 360);
            previewPanel.TabIndex = 27;
            previewPanel.Text = "구간 설정/잘라내기";
            previewPanel.TextTop = 3;
            previewPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FocusPreviewOnMouseUp);
            #endregion
            #region copyRepeatTimer
            // 
            // copyRepeatTimer
            // 
            copyRepeatTimer.Tick += new System.EventHandler(this.OnCopyRepeatTick);
            #endregion
            #region pasteRepeatTimer
            // 
            // pasteRepeatTimer
            // 
            pasteRepeatTimer.Tick += new System.EventHandler(this.OnPasteRepeatTick);
            #endregion
            #region SegmentFrm
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(600, 360);
            this.Controls.Add(segmentpanel);
            this.Controls.Add(secondaryPanel);
            this.Controls.Add(previewPanel);
            ForeColor = System.Drawing.Color.DimGray;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.ImeMode = System.Windows.Forms.ImeMode.Disable;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(600, 360);
            Name = "SegmentFrm";
            Opacity = 0D;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "구간 설정/잘라내기";
            Activated += new System.EventHandler(this.ApplyActiveScheme);
            Deactivate += new System.EventHandler(this.ApplyInactiveScheme);
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OnFormClosedSaveSize);
            Load += new System.EventHandler(this.OnFormLoad);
            Shown += new System.EventHandler(this.OnFormLoad2);
            ResizeBegin += new System.EventHandler(this.OnResizeBegin);
            ResizeEnd += new System.EventHandler(this.OnResizeEnd);
            KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleShortcutKey);
            MouseWheel += new System.Windows.Forms.MouseEventHandler(this.OnSeekWheel);
            Move += new System.EventHandler(this.OnResizeSettled);
            Resize += new System.EventHandler(this.OnFormResize);
            segmentpanel.ResumeLayout(false);
            panel2.ResumeLayout(false);
            playergroupBox.ResumeLayout(false);
            playerpanel.ResumeLayout(false);
            contentPanel.ResumeLayout(false);
            videoPanel.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            enablepanel.ResumeLayout(false);
            panel5.ResumeLayout(false);
            panel7.ResumeLayout(false);
            Segpanel.ResumeLayout(false);
            SegRpanel.ResumeLayout(false);
            spanel.ResumeLayout(false);
            spanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(startSeconds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(startMinutes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(startHours)).EndInit();
            epanel.ResumeLayout(false);
            epanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(endSeconds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(endMinutes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(endHours)).EndInit();
            Croppanel.ResumeLayout(false);
            Croppanel.PerformLayout();
            rangePanel.ResumeLayout(false);
            rangePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(LeftNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(BottomNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TopNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(RightNumericUpDown)).EndInit();
            panel1.ResumeLayout(false);
            panel8.ResumeLayout(false);
            Outpanel2.ResumeLayout(false);
            Outpanel2.PerformLayout();
            segmentMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            #endregion
        }

    }
}
