namespace ZenroDor.GarbetiaFrm
{
    partial class FilterFrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.vinpanel = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.vfchangebutton = new App.Controls.ImageButton();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.vfbottombutton = new App.Controls.ImageButton();
            this.vftopbutton = new App.Controls.ImageButton();
            this.vfppbutton = new App.Controls.ImageButton();
            this.vfremovebutton = new App.Controls.ImageButton();
            this.vfaddbutton = new App.Controls.ImageButton();
            this.videolistView = new App.Controls.EncodeListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.garbetiaSeperator1 = new App.Controls.SplitterBar();
            this.vfhelplabel = new System.Windows.Forms.Label();
            this.ainpanel = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.afchangebutton = new App.Controls.ImageButton();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.afppbutton = new App.Controls.ImageButton();
            this.afremovebutton = new App.Controls.ImageButton();
            this.aftopbutton = new App.Controls.ImageButton();
            this.afbottombutton = new App.Controls.ImageButton();
            this.afaddbutton = new App.Controls.ImageButton();
            this.audiolistView = new App.Controls.EncodeListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.garbetiaSeperator2 = new App.Controls.SplitterBar();
            this.afhelplabel = new System.Windows.Forms.Label();
            this.filterpanel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cancelbutton = new App.Controls.ImageButton();
            this.okbutton = new App.Controls.ImageButton();
            this.vfdefbutton = new App.Controls.ImageButton();
            this.afdefbutton = new App.Controls.ImageButton();
            this.videopanel = new ZenroDor.GarbetiaComp.GarbetiaPanelDoubleBuffered();
            this.audiopanel = new ZenroDor.GarbetiaComp.GarbetiaPanelDoubleBuffered();
            this.afButton = new App.Controls.ImageButton();
            this.vfButton = new App.Controls.ImageButton();
            this.exitbutton = new App.Controls.ImageButton();
            this.GarbetiaTheme = new App.Controls.ResizableHeaderPanel();
            this.vinpanel.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel5.SuspendLayout();
            this.ainpanel.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel6.SuspendLayout();
            this.filterpanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.videopanel.SuspendLayout();
            this.audiopanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // vinpanel
            // 
            this.vinpanel.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.vinpanel.Controls.Add(this.panel4);
            this.vinpanel.Controls.Add(this.garbetiaSeperator1);
            this.vinpanel.Controls.Add(this.vfhelplabel);
            this.vinpanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vinpanel.Location = new System.Drawing.Point(0, 0);
            this.vinpanel.Name = "vinpanel";
            this.vinpanel.Size = new System.Drawing.Size(488, 373);
            this.vinpanel.TabIndex = 13;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panel7);
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Controls.Add(this.videolistView);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(488, 228);
            this.panel4.TabIndex = 24;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.panel9);
            this.panel7.Controls.Add(this.textBox1);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Location = new System.Drawing.Point(0, 193);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(364, 35);
            this.panel7.TabIndex = 25;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.vfchangebutton);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel9.Location = new System.Drawing.Point(294, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(70, 35);
            this.panel9.TabIndex = 19;
            // 
            // vfchangebutton
            // 
            this.vfchangebutton.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.vfchangebutton.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.vfchangebutton.GradientBottomColor = System.Drawing.Color.White;
            this.vfchangebutton.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.vfchangebutton.TextColor = System.Drawing.Color.DimGray;
            this.vfchangebutton.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.vfchangebutton.HoverBorderColor = System.Drawing.Color.White;
            this.vfchangebutton.ButtonImage = null;
            this.vfchangebutton.Location = new System.Drawing.Point(2, 4);
            this.vfchangebutton.Name = "vfchangebutton";
            this.vfchangebutton.Size = new System.Drawing.Size(65, 23);
            this.vfchangebutton.TabIndex = 18;
            this.vfchangebutton.Text = "변경";
            this.vfchangebutton.Click += new System.EventHandler(this.vfchangebutton_Click);
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.textBox1.Location = new System.Drawing.Point(11, 5);
            this.textBox1.Name = "vftextBox";
            this.textBox1.Size = new System.Drawing.Size(279, 21);
            this.textBox1.TabIndex = 10;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.vfbottombutton);
            this.panel5.Controls.Add(this.vftopbutton);
            this.panel5.Controls.Add(this.vfppbutton);
            this.panel5.Controls.Add(this.vfremovebutton);
            this.panel5.Controls.Add(this.vfaddbutton);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(364, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(124, 228);
            this.panel5.TabIndex = 24;
            // 
            // vfbottombutton
            // 
            this.vfbottombutton.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.vfbottombutton.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.vfbottombutton.GradientBottomColor = System.Drawing.Color.White;
            this.vfbottombutton.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.vfbottombutton.TextColor = System.Drawing.Color.DimGray;
            this.vfbottombutton.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.vfbottombutton.HoverBorderColor = System.Drawing.Color.White;
            this.vfbottombutton.ButtonImage = null;
            this.vfbottombutton.Location = new System.Drawing.Point(3, 186);
            this.vfbottombutton.Name = "vfbottombutton";
            this.vfbottombutton.Size = new System.Drawing.Size(107, 32);
            this.vfbottombutton.TabIndex = 23;
            this.vfbottombutton.Text = "아래로";
            this.vfbottombutton.Click += new System.EventHandler(this.vfbottombutton_Click);
            // 
            // vftopbutton
            // 
            this.vftopbutton.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.vftopbutton.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.vftopbutton.GradientBottomColor = System.Drawing.Color.White;
            this.vftopbutton.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.vftopbutton.TextColor = System.Drawing.Color.DimGray;
            this.vftopbutton.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.vftopbutton.HoverBorderColor = System.Drawing.Color.White;
            this.vftopbutton.ButtonImage = null;
            this.vftopbutton.Location = new System.Drawing.Point(3, 148);
            this.vftopbutton.Name = "vftopbutton";
            this.vftopbutton.Size = new System.Drawing.Size(107, 32);
            this.vftopbutton.TabIndex = 22;
            this.vftopbutton.Text = "위로";
            this.vftopbutton.Click += new System.EventHandler(this.vftopbutton_Click);
            // 
            // vfppbutton
            // 
            this.vfppbutton.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.vfppbutton.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.vfppbutton.GradientBottomColor = System.Drawing.Color.White;
            this.vfppbutton.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.vfppbutton.TextColor = System.Drawing.Color.DimGray;
            this.vfppbutton.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.vfppbutton.HoverBorderColor = System.Drawing.Color.White;
            this.vfppbutton.ButtonImage = null;
            this.vfppbutton.Location = new System.Drawing.Point(3, 97);
            this.vfppbutton.Name = "vfppbutton";
            this.vfppbutton.Size = new System.Drawing.Size(107, 32);
            this.vfppbutton.TabIndex = 21;
            this.vfppbutton.Text = "속성";
            this.vfppbutton.Visible = false;
            this.vfppbutton.Click += new System.EventHandler(this.vfppbutton_Click);
            // 
            // vfremovebutton
            // 
            this.vfremovebutton.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.vfremovebutton.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.vfremovebutton.GradientBottomColor = System.Drawing.Color.White;
            this.vfremovebutton.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.vfremovebutton.TextColor = System.Drawing.Color.DimGray;
            this.vfremovebutton.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.vfremovebutton.HoverBorderColor = System.Drawing.Color.White;
            this.vfremovebutton.ButtonImage = null;
            this.vfremovebutton.Location = new System.Drawing.Point(3, 45);
            this.vfremovebutton.Name = "vfremovebutton";
            this.vfremovebutton.Size = new System.Drawing.Size(107, 32);
            this.vfremovebutton.TabIndex = 20;
            this.vfremovebutton.Text = "필터제거";
            this.vfremovebutton.Click += new System.EventHandler(this.vfremovebutton_Click);
            // 
            // vfaddbutton
            // 
            this.vfaddbutton.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.vfaddbutton.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.vfaddbutton.GradientBottomColor = System.Drawing.Color.White;
            this.vfaddbutton.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.vfaddbutton.TextColor = System.Drawing.Color.DimGray;
            this.vfaddbutton.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.vfaddbutton.HoverBorderColor = System.Drawing.Color.White;
            this.vfaddbutton.ButtonImage = null;
            this.vfaddbutton.Location = new System.Drawing.Point(3, 7);
            this.vfaddbutton.Name = "vfaddbutton";
            this.vfaddbutton.Size = new System.Drawing.Size(107, 32);
            this.vfaddbutton.TabIndex = 19;
            this.vfaddbutton.Text = "필터추가";
            this.vfaddbutton.Click += new System.EventHandler(this.vfaddbutton_Click);
            // 
            // videolistView
            // 
            this.videolistView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.videolistView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.videolistView.FullRowSelect = true;
            this.videolistView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.videolistView.HideSelection = false;
            this.videolistView.ImageEnabled = true;
            this.videolistView.InsertionIndex = -1;
            this.videolistView.InsertionMode = ZenroDor.GarbetiaComp.InsertionMode.Before;
            this.videolistView.AllowItemDrag = false;
            this.videolistView.Location = new System.Drawing.Point(11, 8);
            this.videolistView.MultiSelect = false;
            this.videolistView.Name = "videolistView";
            this.videolistView.RESERVED = null;
            this.videolistView.Size = new System.Drawing.Size(350, 181);
            this.videolistView.TabIndex = 9;
            this.videolistView.UseCompatibleStateImageBehavior = false;
            this.videolistView.View = System.Windows.Forms.View.Details;
            this.videolistView.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.videolistView_ColumnWidthChanged);
            this.videolistView.SelectedIndexChanged += new System.EventHandler(this.videolistView_SelectedIndexChanged);
            this.videolistView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.vfppbutton_MouseClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "이름";
            this.columnHeader1.Width = 135;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "매개변수";
            this.columnHeader2.Width = 175;
            // 
            // garbetiaSeperator1
            // 
            this.garbetiaSeperator1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.garbetiaSeperator1.Location = new System.Drawing.Point(0, 228);
            this.garbetiaSeperator1.Name = "garbetiaSeperator1";
            this.garbetiaSeperator1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.garbetiaSeperator1.Size = new System.Drawing.Size(488, 5);
            this.garbetiaSeperator1.TabIndex = 25;
            this.garbetiaSeperator1.Text = "garbetiaSeperator1";
            // 
            // vfhelplabel
            // 
            this.vfhelplabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.vfhelplabel.Location = new System.Drawing.Point(0, 233);
            this.vfhelplabel.Name = "vfhelplabel";
            this.vfhelplabel.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.vfhelplabel.Size = new System.Drawing.Size(488, 140);
            this.vfhelplabel.TabIndex = 12;
            this.vfhelplabel.Text = "필터 편집창입니다.\r\n\r\n필터 위치에 따라 적용 효과가 다릅니다.\r\n맨 윗줄부터 먼저 적용되고 차례대로 내려가면서 적용됩니" +
    "다.";
            // 
            // ainpanel
            // 
            this.ainpanel.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.ainpanel.Controls.Add(this.panel3);
            this.ainpanel.Controls.Add(this.garbetiaSeperator2);
            this.ainpanel.Controls.Add(this.afhelplabel);
            this.ainpanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ainpanel.Location = new System.Drawing.Point(0, 0);
            this.ainpanel.Name = "ainpanel";
            this.ainpanel.Size = new System.Drawing.Size(488, 373);
            this.ainpanel.TabIndex = 14;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel8);
            this.panel3.Controls.Add(this.panel6);
            this.panel3.Controls.Add(this.audiolistView);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(488, 228);
            this.panel3.TabIndex = 25;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.panel10);
            this.panel8.Controls.Add(this.textBox2);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel8.Location = new System.Drawing.Point(0, 193);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(364, 35);
            this.panel8.TabIndex = 26;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.afchangebutton);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel10.Location = new System.Drawing.Point(294, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(70, 35);
            this.panel10.TabIndex = 20;
            // 
            // afchangebutton
            // 
            this.afchangebutton.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.afchangebutton.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.afchangebutton.GradientBottomColor = System.Drawing.Color.White;
            this.afchangebutton.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.afchangebutton.TextColor = System.Drawing.Color.DimGray;
            this.afchangebutton.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.afchangebutton.HoverBorderColor = System.Drawing.Color.White;
            this.afchangebutton.ButtonImage = null;
            this.afchangebutton.Location = new System.Drawing.Point(2, 4);
            this.afchangebutton.Name = "afchangebutton";
            this.afchangebutton.Size = new System.Drawing.Size(65, 23);
            this.afchangebutton.TabIndex = 19;
            this.afchangebutton.Text = "변경";
            this.afchangebutton.Click += new System.EventHandler(this.afchangebutton_Click);
            // 
            // textBox2
            // 
            this.textBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.textBox2.Location = new System.Drawing.Point(11, 5);
            this.textBox2.Name = "aftextBox";
            this.textBox2.Size = new System.Drawing.Size(279, 21);
            this.textBox2.TabIndex = 10;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.afppbutton);
            this.panel6.Controls.Add(this.afremovebutton);
            this.panel6.Controls.Add(this.aftopbutton);
            this.panel6.Controls.Add(this.afbottombutton);
            this.panel6.Controls.Add(this.afaddbutton);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel6.Location = new System.Drawing.Point(364, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(124, 228);
            this.panel6.TabIndex = 25;
            // 
            // afppbutton
            // 
            this.afppbutton.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.afppbutton.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.afppbutton.GradientBottomColor = System.Drawing.Color.White;
            this.afppbutton.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.afppbutton.TextColor = System.Drawing.Color.DimGray;
            this.afppbutton.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.afppbutton.HoverBorderColor = System.Drawing.Color.White;
            this.afppbutton.ButtonImage = null;
            this.afppbutton.Location = new System.Drawing.Point(3, 97);
            this.afppbutton.Name = "afppbutton";
            this.afppbutton.Size = new System.Drawing.Size(107, 32);
            this.afppbutton.TabIndex = 24;
            this.afppbutton.Text = "속성";
            this.afppbutton.Visible = false;
            // 
            // afremovebutton
            // 
            this.afremovebutton.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.afremovebutton.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.afremovebutton.GradientBottomColor = System.Drawing.Color.White;
            this.afremovebutton.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.afremovebutton.TextColor = System.Drawing.Color.DimGray;
            this.afremovebutton.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.afremovebutton.HoverBorderColor = System.Drawing.Color.White;
            this.afremovebutton.ButtonImage = null;
            this.afremovebutton.Location = new System.Drawing.Point(3, 45);
            this.afremovebutton.Name = "afremovebutton";
            this.afremovebutton.Size = new System.Drawing.Size(107, 32);
            this.afremovebutton.TabIndex = 23;
            this.afremovebutton.Text = "필터제거";
            this.afremovebutton.Click += new System.EventHandler(this.afremovebutton_Click);
            // 
            // aftopbutton
            // 
            this.aftopbutton.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.aftopbutton.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.aftopbutton.GradientBottomColor = System.Drawing.Color.White;
            this.aftopbutton.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.aftopbutton.TextColor = System.Drawing.Color.DimGray;
            this.aftopbutton.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.aftopbutton.HoverBorderColor = System.Drawing.Color.White;
            this.aftopbutton.ButtonImage = null;
            this.aftopbutton.Location = new System.Drawing.Point(3, 148);
            this.aftopbutton.Name = "aftopbutton";
            this.aftopbutton.Size = new System.Drawing.Size(107, 32);
            this.aftopbutton.TabIndex = 22;
            this.aftopbutton.Text = "위로";
            this.aftopbutton.Click += new System.EventHandler(this.aftopbutton_Click);
            // 
            // afbottombutton
            // 
            this.afbottombutton.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.afbottombutton.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.afbottombutton.GradientBottomColor = System.Drawing.Color.White;
            this.afbottombutton.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.afbottombutton.TextColor = System.Drawing.Color.DimGray;
            this.afbottombutton.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.afbottombutton.HoverBorderColor = System.Drawing.Color.White;
            this.afbottombutton.ButtonImage = null;
            this.afbottombutton.Location = new System.Drawing.Point(3, 186);
            this.afbottombutton.Name = "afbottombutton";
            this.afbottombutton.Size = new System.Drawing.Size(107, 32);
            this.afbottombutton.TabIndex = 21;
            this.afbottombutton.Text = "아래로";
            this.afbottombutton.Click += new System.EventHandler(this.afbottombutton_Click);
            // 
            // afaddbutton
            // 
            this.afaddbutton.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.afaddbutton.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.afaddbutton.GradientBottomColor = System.Drawing.Color.White;
            this.afaddbutton.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.afaddbutton.TextColor = System.Drawing.Color.DimGray;
            this.afaddbutton.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.afaddbutton.HoverBorderColor = System.Drawing.Color.White;
            this.afaddbutton.ButtonImage = null;
            this.afaddbutton.Location = new System.Drawing.Point(3, 7);
            this.afaddbutton.Name = "afaddbutton";
            this.afaddbutton.Size = new System.Drawing.Size(107, 32);
            this.afaddbutton.TabIndex = 20;
            this.afaddbutton.Text = "필터추가";
            this.afaddbutton.Click += new System.EventHandler(this.afaddbutton_Click);
            // 
            // audiolistView
            // 
            this.audiolistView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.audiolistView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
            this.audiolistView.FullRowSelect = true;
            this.audiolistView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.audiolistView.HideSelection = false;
            this.audiolistView.ImageEnabled = true;
            this.audiolistView.InsertionIndex = -1;
            this.audiolistView.InsertionMode = ZenroDor.GarbetiaComp.InsertionMode.Before;
            this.audiolistView.AllowItemDrag = false;
            this.audiolistView.Location = new System.Drawing.Point(11, 8);
            this.audiolistView.MultiSelect = false;
            this.audiolistView.Name = "audiolistView";
            this.audiolistView.RESERVED = null;
            this.audiolistView.Size = new System.Drawing.Size(350, 181);
            this.audiolistView.TabIndex = 16;
            this.audiolistView.UseCompatibleStateImageBehavior = false;
            this.audiolistView.View = System.Windows.Forms.View.Details;
            this.audiolistView.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.audiolistView_ColumnWidthChanged);
            this.audiolistView.SelectedIndexChanged += new System.EventHandler(this.audiolistView_SelectedIndexChanged);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "이름";
            this.columnHeader3.Width = 135;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "매개변수";
            this.columnHeader4.Width = 175;
            // 
            // garbetiaSeperator2
            // 
            this.garbetiaSeperator2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.garbetiaSeperator2.Location = new System.Drawing.Point(0, 228);
            this.garbetiaSeperator2.Name = "garbetiaSeperator2";
            this.garbetiaSeperator2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.garbetiaSeperator2.Size = new System.Drawing.Size(488, 5);
            this.garbetiaSeperator2.TabIndex = 26;
            this.garbetiaSeperator2.Text = "garbetiaSeperator2";
            // 
            // afhelplabel
            // 
            this.afhelplabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.afhelplabel.Location = new System.Drawing.Point(0, 233);
            this.afhelplabel.Name = "afhelplabel";
            this.afhelplabel.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.afhelplabel.Size = new System.Drawing.Size(488, 140);
            this.afhelplabel.TabIndex = 12;
            this.afhelplabel.Text = "필터 편집창입니다.\r\n\r\n필터 위치에 따라 적용 효과가 다릅니다.\r\n맨 윗줄부터 먼저 적용되고 차례대로 내려가면서 적용됩니" +
    "다.";
            // 
            // filterpanel
            // 
            this.filterpanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.filterpanel.Controls.Add(this.panel1);
            this.filterpanel.Controls.Add(this.videopanel);
            this.filterpanel.Controls.Add(this.audiopanel);
            this.filterpanel.Controls.Add(this.afButton);
            this.filterpanel.Controls.Add(this.vfButton);
            this.filterpanel.Location = new System.Drawing.Point(4, 22);
            this.filterpanel.Name = "filterpanel";
            this.filterpanel.Size = new System.Drawing.Size(502, 447);
            this.filterpanel.TabIndex = 16;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.vfdefbutton);
            this.panel1.Controls.Add(this.afdefbutton);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 404);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(502, 43);
            this.panel1.TabIndex = 68;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cancelbutton);
            this.panel2.Controls.Add(this.okbutton);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(324, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(178, 43);
            this.panel2.TabIndex = 39;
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
            this.cancelbutton.Location = new System.Drawing.Point(92, 5);
            this.cancelbutton.Name = "cancelbutton";
            this.cancelbutton.Size = new System.Drawing.Size(80, 30);
            this.cancelbutton.TabIndex = 36;
            this.cancelbutton.Text = "취소";
            this.cancelbutton.Click += new System.EventHandler(this.cancelbutton_Click);
            // 
            // okbutton
            // 
            this.okbutton.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.okbutton.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.okbutton.GradientBottomColor = System.Drawing.Color.White;
            this.okbutton.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.okbutton.TextColor = System.Drawing.Color.DimGray;
            this.okbutton.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.okbutton.HoverBorderColor = System.Drawing.Color.White;
            this.okbutton.ButtonImage = null;
            this.okbutton.Location = new System.Drawing.Point(7, 5);
            this.okbutton.Name = "okbutton";
            this.okbutton.Size = new System.Drawing.Size(80, 30);
            this.okbutton.TabIndex = 35;
            this.okbutton.Text = "확인";
            this.okbutton.Click += new System.EventHandler(this.okbutton_Click);
            // 
            // vfdefbutton
            // 
            this.vfdefbutton.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.vfdefbutton.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.vfdefbutton.GradientBottomColor = System.Drawing.Color.White;
            this.vfdefbutton.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.vfdefbutton.TextColor = System.Drawing.Color.DimGray;
            this.vfdefbutton.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.vfdefbutton.HoverBorderColor = System.Drawing.Color.White;
            this.vfdefbutton.ButtonImage = null;
            this.vfdefbutton.Location = new System.Drawing.Point(6, 5);
            this.vfdefbutton.Name = "vfdefbutton";
            this.vfdefbutton.Size = new System.Drawing.Size(165, 30);
            this.vfdefbutton.TabIndex = 37;
            this.vfdefbutton.Text = "비디오 필터 기본값";
            this.vfdefbutton.Click += new System.EventHandler(this.vfdefbutton_Click);
            // 
            // afdefbutton
            // 
            this.afdefbutton.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.afdefbutton.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.afdefbutton.GradientBottomColor = System.Drawing.Color.White;
            this.afdefbutton.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.afdefbutton.TextColor = System.Drawing.Color.DimGray;
            this.afdefbutton.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.afdefbutton.HoverBorderColor = System.Drawing.Color.White;
            this.afdefbutton.ButtonImage = null;
            this.afdefbutton.Location = new System.Drawing.Point(6, 5);
            this.afdefbutton.Name = "afdefbutton";
            this.afdefbutton.Size = new System.Drawing.Size(165, 30);
            this.afdefbutton.TabIndex = 38;
            this.afdefbutton.Text = "오디오 필터 기본값";
            this.afdefbutton.Visible = false;
            this.afdefbutton.Click += new System.EventHandler(this.afdefbutton_Click);
            // 
            // videopanel
            // 
            this.videopanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.videopanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.videopanel.Controls.Add(this.vinpanel);
            this.videopanel.Location = new System.Drawing.Point(7, 30);
            this.videopanel.Name = "videopanel";
            this.videopanel.Size = new System.Drawing.Size(488, 373);
            this.videopanel.TabIndex = 66;
            this.videopanel.Paint += new System.Windows.Forms.PaintEventHandler(this.videopanel_Paint);
            // 
            // audiopanel
            // 
            this.audiopanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.audiopanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.audiopanel.Controls.Add(this.ainpanel);
            this.audiopanel.Location = new System.Drawing.Point(7, 30);
            this.audiopanel.Name = "audiopanel";
            this.audiopanel.Size = new System.Drawing.Size(488, 373);
            this.audiopanel.TabIndex = 67;
            this.audiopanel.Visible = false;
            this.audiopanel.Paint += new System.Windows.Forms.PaintEventHandler(this.audiopanel_Paint);
            // 
            // afButton
            // 
            this.afButton.HoverColor = System.Drawing.Color.White;
            this.afButton.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.afButton.GradientBottomColor = System.Drawing.Color.White;
            this.afButton.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.afButton.TextColor = System.Drawing.Color.DimGray;
            this.afButton.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.afButton.HoverBorderColor = System.Drawing.Color.White;
            this.afButton.ButtonImage = null;
            this.afButton.Location = new System.Drawing.Point(81, 7);
            this.afButton.Name = "afButton";
            this.afButton.Size = new System.Drawing.Size(77, 25);
            this.afButton.TabIndex = 65;
            this.afButton.Text = "오디오";
            this.afButton.Click += new System.EventHandler(this.afButton_Click);
            // 
            // vfButton
            // 
            this.vfButton.HoverColor = System.Drawing.Color.White;
            this.vfButton.NormalColor = System.Drawing.Color.White;
            this.vfButton.GradientBottomColor = System.Drawing.Color.White;
            this.vfButton.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.vfButton.TextColor = System.Drawing.Color.DimGray;
            this.vfButton.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.vfButton.HoverBorderColor = System.Drawing.Color.White;
            this.vfButton.ButtonImage = null;
            this.vfButton.Location = new System.Drawing.Point(6, 7);
            this.vfButton.Name = "vfButton";
            this.vfButton.Size = new System.Drawing.Size(77, 25);
            this.vfButton.TabIndex = 64;
            this.vfButton.Text = "비디오";
            this.vfButton.Click += new System.EventHandler(this.vfButton_Click);
            // 
            // exitbutton
            // 
            this.exitbutton.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.exitbutton.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.exitbutton.GradientBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.exitbutton.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.exitbutton.TextColor = System.Drawing.Color.DimGray;
            this.exitbutton.NormalBorderColor = System.Drawing.Color.White;
            this.exitbutton.HoverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.exitbutton.Font = new System.Drawing.Font("Verdana", 8F);
            this.exitbutton.ButtonImage = null;
            this.exitbutton.Location = new System.Drawing.Point(0, 0);
            this.exitbutton.Name = "closeButton";
            this.exitbutton.Size = new System.Drawing.Size(25, 20);
            this.exitbutton.TabIndex = 37;
            this.exitbutton.Text = "X";
            this.exitbutton.Click += new System.EventHandler(this.exitbutton_Click);
            // 
            // GarbetiaTheme
            // 
            this.GarbetiaTheme.ResizeEnabled = false;
            this.GarbetiaTheme.HeaderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.GarbetiaTheme.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.GarbetiaTheme.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.GarbetiaTheme.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.GarbetiaTheme.TextColor = System.Drawing.Color.DimGray;
            this.GarbetiaTheme.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GarbetiaTheme.HeaderHeight = 22;
            this.GarbetiaTheme.Location = new System.Drawing.Point(0, 0);
            this.GarbetiaTheme.Name = "GarbetiaTheme";
            this.GarbetiaTheme.TextInset = 37;
            this.GarbetiaTheme.Size = new System.Drawing.Size(510, 473);
            this.GarbetiaTheme.TabIndex = 38;
            this.GarbetiaTheme.Text = "필터 설정";
            this.GarbetiaTheme.TextTop = 3;
            // 
            // FilterFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(510, 473);
            this.Controls.Add(this.filterpanel);
            this.Controls.Add(this.exitbutton);
            this.Controls.Add(this.GarbetiaTheme);
            this.ForeColor = System.Drawing.Color.DimGray;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(510, 473);
            this.Name = "FilterFrm";
            this.Opacity = 0;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "필터 설정";
            this.Activated += new System.EventHandler(this.FilterFrm_Activated);
            this.Deactivate += new System.EventHandler(this.FilterFrm_Deactivate);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FilterFrm_FormClosed);
            this.Load += new System.EventHandler(this.FilterFrm_Load);
            this.Shown += new System.EventHandler(this.FilterFrm_Shown);
            this.ResizeBegin += new System.EventHandler(this.FilterFrm_ResizeBegin);
            this.ResizeEnd += new System.EventHandler(this.FilterFrm_ResizeEnd);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FilterFrm_KeyDown);
            this.Move += new System.EventHandler(this.FilterFrm_Move);
            this.Resize += new System.EventHandler(this.FilterFrm_Resize);
            this.vinpanel.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.ainpanel.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.filterpanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.videopanel.ResumeLayout(false);
            this.audiopanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        
        private App.Controls.EncodeListView videolistView;       
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private App.Controls.EncodeListView audiolistView;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Label vfhelplabel;
        private System.Windows.Forms.TextBox textBox1;        
        private System.Windows.Forms.Panel vinpanel;
        private System.Windows.Forms.Panel ainpanel;
        private System.Windows.Forms.Label afhelplabel;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Panel panel5;
        private App.Controls.ImageButton vfchangebutton;
        private App.Controls.ImageButton vftopbutton;
        private App.Controls.ImageButton vfppbutton;
        private App.Controls.ImageButton vfremovebutton;
        private App.Controls.ImageButton vfaddbutton;
        private System.Windows.Forms.Panel panel6;
        private App.Controls.ImageButton afchangebutton;
        private App.Controls.ImageButton aftopbutton;
        private App.Controls.ImageButton afbottombutton;
        private App.Controls.ImageButton afppbutton;
        private App.Controls.ImageButton afremovebutton;
        private App.Controls.ImageButton afaddbutton;
        private App.Controls.ImageButton vfbottombutton;
        private ZenroDor.GarbetiaComp.GarbetiaPanelDoubleBuffered videopanel;
        private App.Controls.ImageButton afButton;
        private App.Controls.ImageButton vfButton;
        private ZenroDor.GarbetiaComp.GarbetiaPanelDoubleBuffered audiopanel;
        private System.Windows.Forms.Panel panel4;
        private App.Controls.ImageButton okbutton;
        private System.Windows.Forms.Panel filterpanel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private App.Controls.ImageButton vfdefbutton;
        private App.Controls.ImageButton afdefbutton;
        private App.Controls.ImageButton cancelbutton;
        private App.Controls.SplitterBar garbetiaSeperator1;
        private App.Controls.SplitterBar garbetiaSeperator2;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel3;
        private App.Controls.ImageButton exitbutton;
        private App.Controls.ResizableHeaderPanel GarbetiaTheme;
    }
}
