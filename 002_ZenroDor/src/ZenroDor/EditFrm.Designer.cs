using System;
using System.Drawing;

namespace ZenroDor
{
	public partial class EditFrm : System.Windows.Forms.Form
    {

		#region Windows Form 디자이너에서 생성한 코드

        /// <summary>
		/// 디자이너 지원에 필요한 메서드입니다.
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.editextensiontextBox = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.editprefixtextBox = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.formatcomboBox = new System.Windows.Forms.ComboBox();
			this.movtextcheckBox = new System.Windows.Forms.CheckBox();
			this.formatlabel = new System.Windows.Forms.Label();
			this.timestampcheckBox = new System.Windows.Forms.CheckBox();
			this.metarecheckBox = new System.Windows.Forms.CheckBox();
			this.chapterrecheckBox = new System.Windows.Forms.CheckBox();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.vncopylabel = new System.Windows.Forms.Label();
			this.modelabel = new System.Windows.Forms.Label();
			this.vtagcheckBox = new System.Windows.Forms.CheckBox();
			this.vtagcomboBox = new System.Windows.Forms.ComboBox();
			this.fpscheckBox = new System.Windows.Forms.CheckBox();
			this.fpscomboBox = new System.Windows.Forms.ComboBox();
			this.keyframenumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.keyframecheckBox = new System.Windows.Forms.CheckBox();
			this.bitratenumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.x264qpnumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.x264crfnumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.quantizernumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.vcodeccomboBox = new System.Windows.Forms.ComboBox();
			this.vcodeclabel = new System.Windows.Forms.Label();
			this.shanapass2checkBox = new System.Windows.Forms.CheckBox();
			this.vmodepanel = new System.Windows.Forms.Panel();
			this.label5 = new System.Windows.Forms.Label();
			this.vbitrateradioButton = new System.Windows.Forms.RadioButton();
			this.vquantizerradioButton = new System.Windows.Forms.RadioButton();
			this.libx264panel = new System.Windows.Forms.Panel();
			this.x264ffpass0checkBox = new System.Windows.Forms.CheckBox();
			this.label12 = new System.Windows.Forms.Label();
			this.tunezlcheckBox = new System.Windows.Forms.CheckBox();
			this.tunefdcheckBox = new System.Windows.Forms.CheckBox();
			this.x264tunecomboBox = new System.Windows.Forms.ComboBox();
			this.x264tunelabel = new System.Windows.Forms.Label();
			this.x264levelcomboBox = new System.Windows.Forms.ComboBox();
			this.x264levellabel = new System.Windows.Forms.Label();
			this.x264presetcomboBox = new System.Windows.Forms.ComboBox();
			this.x264presetlabel = new System.Windows.Forms.Label();
			this.x264profilecomboBox = new System.Windows.Forms.ComboBox();
			this.x264profilelabel = new System.Windows.Forms.Label();
			this.modepanel = new System.Windows.Forms.Panel();
			this.label8 = new System.Windows.Forms.Label();
			this.bitrateradioButton = new System.Windows.Forms.RadioButton();
			this.qpradioButton = new System.Windows.Forms.RadioButton();
			this.crfradioButton = new System.Windows.Forms.RadioButton();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.imglabel = new System.Windows.Forms.Label();
			this.scalecheckBox = new System.Windows.Forms.CheckBox();
			this.yadiffieldcheckBox = new System.Windows.Forms.CheckBox();
			this.yadifcheckBox = new System.Windows.Forms.CheckBox();
			this.vflipcheckBox = new System.Windows.Forms.CheckBox();
			this.hflipcheckBox = new System.Windows.Forms.CheckBox();
			this.transposecheckBox = new System.Windows.Forms.CheckBox();
			this.scalepanel = new System.Windows.Forms.Panel();
			this.aspect2comboBox = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.aspectcomboBox = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.resizelabel = new System.Windows.Forms.Label();
			this.scaleheighttextBox = new System.Windows.Forms.TextBox();
			this.swslabel = new System.Windows.Forms.Label();
			this.swscomboBox = new System.Windows.Forms.ComboBox();
			this.scalewidthtextBox = new System.Windows.Forms.TextBox();
			this.transposepanel = new System.Windows.Forms.Panel();
			this.transposeverticallycheckBox = new System.Windows.Forms.CheckBox();
			this.transposerightradioButton = new System.Windows.Forms.RadioButton();
			this.transposeleftradioButton = new System.Windows.Forms.RadioButton();
			this.tabPage6 = new System.Windows.Forms.TabPage();
			this.imgclabel = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.huecheckBox = new System.Windows.Forms.CheckBox();
			this.huepanel = new System.Windows.Forms.Panel();
			this.huesnumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.huesButton = new ZenroDor.BullionButton();
			this.huehnumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.huehButton = new ZenroDor.BullionButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.eq2panel = new System.Windows.Forms.Panel();
			this.eq2bnumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.eq2bbullionButton = new ZenroDor.BullionButton();
			this.eq2cnumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.eq2cButton = new ZenroDor.BullionButton();
			this.eq2gnumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.eq2gButton = new ZenroDor.BullionButton();
			this.eq2checkBox = new System.Windows.Forms.CheckBox();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.sublabel = new System.Windows.Forms.Label();
			this.shanasubtitlecheckBox = new System.Windows.Forms.CheckBox();
			this.sncheckBox = new System.Windows.Forms.CheckBox();
			this.label11 = new System.Windows.Forms.Label();
			this.shanasubtitlepanel = new System.Windows.Forms.Panel();
			this.BackLabel2 = new System.Windows.Forms.Label();
			this.BackUpDown = new System.Windows.Forms.NumericUpDown();
			this.OutlineLabel2 = new System.Windows.Forms.Label();
			this.OutlineUpDown = new System.Windows.Forms.NumericUpDown();
			this.AlignmentGroupBox = new System.Windows.Forms.GroupBox();
			this.label10 = new System.Windows.Forms.Label();
			this.Alignment3RadioButton = new System.Windows.Forms.RadioButton();
			this.Alignment2RadioButton = new System.Windows.Forms.RadioButton();
			this.Alignment1RadioButton = new System.Windows.Forms.RadioButton();
			this.Alignment8RadioButton = new System.Windows.Forms.RadioButton();
			this.Alignment7RadioButton = new System.Windows.Forms.RadioButton();
			this.Alignment9RadioButton = new System.Windows.Forms.RadioButton();
			this.Alignment4RadioButton = new System.Windows.Forms.RadioButton();
			this.Alignment6RadioButton = new System.Windows.Forms.RadioButton();
			this.Alignment5RadioButton = new System.Windows.Forms.RadioButton();
			this.MarginRLabel = new System.Windows.Forms.Label();
			this.FontsizeUpDown = new System.Windows.Forms.NumericUpDown();
			this.MarginLLabel = new System.Windows.Forms.Label();
			this.MarginVLabel = new System.Windows.Forms.Label();
			this.MarginRUpDown = new System.Windows.Forms.NumericUpDown();
			this.MarginLUpDown = new System.Windows.Forms.NumericUpDown();
			this.MarginVUpDown = new System.Windows.Forms.NumericUpDown();
			this.BoldcheckBox = new System.Windows.Forms.CheckBox();
			this.label7 = new System.Windows.Forms.Label();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.ancopylabel = new System.Windows.Forms.Label();
			this.audiobitratenumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.audiobitratelabel = new System.Windows.Forms.Label();
			this.acodeccomboBox = new System.Windows.Forms.ComboBox();
			this.acodeclabel = new System.Windows.Forms.Label();
			this.aresamplecheckBox = new System.Windows.Forms.CheckBox();
			this.aresamplecomboBox = new System.Windows.Forms.ComboBox();
			this.volcheckBox = new System.Windows.Forms.CheckBox();
			this.lamebtmodepanel = new System.Windows.Forms.Panel();
			this.label6 = new System.Windows.Forms.Label();
			this.lamedefradioButton = new System.Windows.Forms.RadioButton();
			this.lameabrradioButton = new System.Windows.Forms.RadioButton();
			this.lamecbrradioButton = new System.Windows.Forms.RadioButton();
			this.chpanel = new System.Windows.Forms.Panel();
			this.fivedotoneradioButton = new System.Windows.Forms.RadioButton();
			this.chlabel = new System.Windows.Forms.Label();
			this.stereoradioButton = new System.Windows.Forms.RadioButton();
			this.monoradioButton = new System.Windows.Forms.RadioButton();
			this.volpanel = new System.Windows.Forms.Panel();
			this.volnumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.dBvolnumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.dBvolcheckBox = new System.Windows.Forms.CheckBox();
			this.tabPage7 = new System.Windows.Forms.TabPage();
			this.aeqlabel = new System.Windows.Forms.Label();
			this.shanaeqcheckBox = new System.Windows.Forms.CheckBox();
			this.shanaeqpresetButton = new ZenroDor.BullionButton();
			this.shanaeqallzeroButton = new ZenroDor.BullionButton();
			this.shanaeqpanel = new System.Windows.Forms.Panel();
			this.seqlabel16000 = new System.Windows.Forms.Label();
			this.seqlabel8000 = new System.Windows.Forms.Label();
			this.seqlabel4000 = new System.Windows.Forms.Label();
			this.seqlabel2000 = new System.Windows.Forms.Label();
			this.seqlabel1000 = new System.Windows.Forms.Label();
			this.seqlabel500 = new System.Windows.Forms.Label();
			this.seqlabel250 = new System.Windows.Forms.Label();
			this.seqlabel125 = new System.Windows.Forms.Label();
			this.seqlabel62 = new System.Windows.Forms.Label();
			this.seqlabel31 = new System.Windows.Forms.Label();
			this.shanaeq9trackBar = new System.Windows.Forms.TrackBar();
			this.shanaeq8trackBar = new System.Windows.Forms.TrackBar();
			this.shanaeq7trackBar = new System.Windows.Forms.TrackBar();
			this.shanaeq6trackBar = new System.Windows.Forms.TrackBar();
			this.shanaeq5trackBar = new System.Windows.Forms.TrackBar();
			this.shanaeq4trackBar = new System.Windows.Forms.TrackBar();
			this.shanaeq3trackBar = new System.Windows.Forms.TrackBar();
			this.shanaeq2trackBar = new System.Windows.Forms.TrackBar();
			this.shanaeq1trackBar = new System.Windows.Forms.TrackBar();
			this.shanaeq0trackBar = new System.Windows.Forms.TrackBar();
			this.tabPage9 = new System.Windows.Forms.TabPage();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label14 = new System.Windows.Forms.Label();
			this.speedcheckBox = new System.Windows.Forms.CheckBox();
			this.speednumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.tabPage8 = new System.Windows.Forms.TabPage();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.fontButton = new ZenroDor.BullionButton();
			this.label13 = new System.Windows.Forms.Label();
			this.logoButton = new ZenroDor.BullionButton();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.aftextBox = new System.Windows.Forms.TextBox();
			this.vftextBox = new System.Windows.Forms.TextBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.paramtogleButton = new ZenroDor.BullionButton();
			this.defButton = new ZenroDor.BullionButton();
			this.cancelButton = new ZenroDor.BullionButton();
			this.OKButton = new ZenroDor.BullionButton();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.shanaeqcontextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.eqPopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.eqRockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.eqBassToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.eqTrebleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.closeButton = new ZenroDor.BullionButton();
			this.GarbetiaTheme = new ZenroDor.BullionTheme();
			this.tabControl1.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.keyframenumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bitratenumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.x264qpnumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.x264crfnumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.quantizernumericUpDown)).BeginInit();
			this.vmodepanel.SuspendLayout();
			this.libx264panel.SuspendLayout();
			this.modepanel.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.scalepanel.SuspendLayout();
			this.transposepanel.SuspendLayout();
			this.tabPage6.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.huepanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.huesnumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.huehnumericUpDown)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.eq2panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.eq2bnumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.eq2cnumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.eq2gnumericUpDown)).BeginInit();
			this.tabPage5.SuspendLayout();
			this.shanasubtitlepanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.BackUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.OutlineUpDown)).BeginInit();
			this.AlignmentGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.FontsizeUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.MarginRUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.MarginLUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.MarginVUpDown)).BeginInit();
			this.tabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.audiobitratenumericUpDown)).BeginInit();
			this.lamebtmodepanel.SuspendLayout();
			this.chpanel.SuspendLayout();
			this.volpanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.volnumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dBvolnumericUpDown)).BeginInit();
			this.tabPage7.SuspendLayout();
			this.shanaeqpanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.shanaeq9trackBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.shanaeq8trackBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.shanaeq7trackBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.shanaeq6trackBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.shanaeq5trackBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.shanaeq4trackBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.shanaeq3trackBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.shanaeq2trackBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.shanaeq1trackBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.shanaeq0trackBar)).BeginInit();
			this.tabPage9.SuspendLayout();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.speednumericUpDown)).BeginInit();
			this.tabPage8.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.panel3.SuspendLayout();
			this.shanaeqcontextMenuStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Controls.Add(this.tabPage6);
			this.tabControl1.Controls.Add(this.tabPage5);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage7);
			this.tabControl1.Controls.Add(this.tabPage9);
			this.tabControl1.Controls.Add(this.tabPage8);
			this.tabControl1.Location = new System.Drawing.Point(8, 8);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(549, 183);
			this.tabControl1.TabIndex = 0;
			// 
			// tabPage3
			// 
			this.tabPage3.BackColor = System.Drawing.Color.White;
			this.tabPage3.Controls.Add(this.editextensiontextBox);
			this.tabPage3.Controls.Add(this.label16);
			this.tabPage3.Controls.Add(this.editprefixtextBox);
			this.tabPage3.Controls.Add(this.label15);
			this.tabPage3.Controls.Add(this.label1);
			this.tabPage3.Controls.Add(this.formatcomboBox);
			this.tabPage3.Controls.Add(this.movtextcheckBox);
			this.tabPage3.Controls.Add(this.formatlabel);
			this.tabPage3.Controls.Add(this.timestampcheckBox);
			this.tabPage3.Controls.Add(this.metarecheckBox);
			this.tabPage3.Controls.Add(this.chapterrecheckBox);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(541, 157);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "일반";
			// 
			// editextensiontextBox
			// 
			this.editextensiontextBox.Location = new System.Drawing.Point(460, 15);
			this.editextensiontextBox.MaxLength = 2147483647;
			this.editextensiontextBox.Name = "editextensiontextBox";
			this.editextensiontextBox.Size = new System.Drawing.Size(50, 21);
			this.editextensiontextBox.TabIndex = 28;
			this.editextensiontextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.editextensiontextBox_KeyPress);
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(404, 19);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(41, 12);
			this.label16.TabIndex = 27;
			this.label16.Text = "확장자";
			// 
			// editprefixtextBox
			// 
			this.editprefixtextBox.Location = new System.Drawing.Point(311, 15);
			this.editprefixtextBox.MaxLength = 2147483647;
			this.editprefixtextBox.Name = "editprefixtextBox";
			this.editprefixtextBox.Size = new System.Drawing.Size(80, 21);
			this.editprefixtextBox.TabIndex = 26;
			this.editprefixtextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.editprefixtextBox_KeyPress);
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(229, 19);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(69, 12);
			this.label15.TabIndex = 25;
			this.label15.Text = "앞부분 이름";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.ForeColor = System.Drawing.Color.Green;
			this.label1.Location = new System.Drawing.Point(19, 128);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(261, 12);
			this.label1.TabIndex = 12;
			this.label1.Text = "설정이 모두 안 보이면 기본값 버튼을 누르세요.";

			// 
			// formatcomboBox
			// 
			this.formatcomboBox.FormattingEnabled = true;
			this.formatcomboBox.Items.AddRange(new object[] {
            "3g2",
            "3gp",
            "ac3",
            "asf",
            "avi",
            "flac",
            "flv",
            "ipod",
            "matroska",
            "mov",
            "mp2",
            "mp3",
            "mp4",
            "mpeg",
            "mpegts",
            "ogg",
            "psp",
            "swf",
            "wav",
            "webm"});
			this.formatcomboBox.Location = new System.Drawing.Point(100, 15);
			this.formatcomboBox.Name = "formatcomboBox";
			this.formatcomboBox.Size = new System.Drawing.Size(116, 20);
			this.formatcomboBox.Sorted = true;
			this.formatcomboBox.TabIndex = 3;
			this.formatcomboBox.SelectedIndexChanged += new System.EventHandler(this.formatcomboBox_SelectedIndexChanged);
			this.formatcomboBox.TextChanged += new System.EventHandler(this.formatcomboBox_TextChanged);
			this.formatcomboBox.Enter += new System.EventHandler(this.formatcomboBox_Enter);
			this.formatcomboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.formatcomboBox_KeyPress);
			this.formatcomboBox.Leave += new System.EventHandler(this.formatcomboBox_Leave);
			// 
			// movtextcheckBox
			// 
			this.movtextcheckBox.AutoSize = true;
			this.movtextcheckBox.Location = new System.Drawing.Point(22, 79);
			this.movtextcheckBox.Name = "movtextcheckBox";
			this.movtextcheckBox.Size = new System.Drawing.Size(257, 16);
			this.movtextcheckBox.TabIndex = 24;
			this.movtextcheckBox.Text = "Closed Caption(파일 형식 안에 자막 넣기)";
			this.movtextcheckBox.UseVisualStyleBackColor = true;
			this.movtextcheckBox.CheckedChanged += new System.EventHandler(this.movtextcheckBox_CheckedChanged);
			this.movtextcheckBox.Click += new System.EventHandler(this.movtextcheckBox_Click);
			// 
			// formatlabel
			// 
			this.formatlabel.AutoSize = true;
			this.formatlabel.Location = new System.Drawing.Point(19, 19);
			this.formatlabel.Name = "formatlabel";
			this.formatlabel.Size = new System.Drawing.Size(57, 12);
			this.formatlabel.TabIndex = 2;
			this.formatlabel.Text = "파일 형식";
			// 
			// timestampcheckBox
			// 
			this.timestampcheckBox.AutoSize = true;
			this.timestampcheckBox.Location = new System.Drawing.Point(328, 56);
			this.timestampcheckBox.Name = "timestampcheckBox";
			this.timestampcheckBox.Size = new System.Drawing.Size(112, 16);
			this.timestampcheckBox.TabIndex = 14;
			this.timestampcheckBox.Text = "타임스탬프 넣기";
			this.timestampcheckBox.UseVisualStyleBackColor = true;
			this.timestampcheckBox.CheckedChanged += new System.EventHandler(this.timestampcheckBox_CheckedChanged);
			this.timestampcheckBox.Click += new System.EventHandler(this.timestampcheckBox_Click);
			// 
			// metarecheckBox
			// 
			this.metarecheckBox.AutoSize = true;
			this.metarecheckBox.Location = new System.Drawing.Point(22, 56);
			this.metarecheckBox.Name = "metarecheckBox";
			this.metarecheckBox.Size = new System.Drawing.Size(112, 16);
			this.metarecheckBox.TabIndex = 8;
			this.metarecheckBox.Text = "메타데이터 제거";
			this.metarecheckBox.UseVisualStyleBackColor = true;
			this.metarecheckBox.CheckedChanged += new System.EventHandler(this.metarecheckBox_CheckedChanged);
			this.metarecheckBox.Click += new System.EventHandler(this.metarecheckBox_Click);
			// 
			// chapterrecheckBox
			// 
			this.chapterrecheckBox.AutoSize = true;
			this.chapterrecheckBox.Location = new System.Drawing.Point(173, 56);
			this.chapterrecheckBox.Name = "chapterrecheckBox";
			this.chapterrecheckBox.Size = new System.Drawing.Size(112, 16);
			this.chapterrecheckBox.TabIndex = 9;
			this.chapterrecheckBox.Text = "챕터데이터 제거";
			this.chapterrecheckBox.UseVisualStyleBackColor = true;
			this.chapterrecheckBox.CheckedChanged += new System.EventHandler(this.chapterrecheckBox_CheckedChanged);
			this.chapterrecheckBox.Click += new System.EventHandler(this.chapterrecheckBox_Click);
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.Color.White;
			this.tabPage1.Controls.Add(this.vncopylabel);
			this.tabPage1.Controls.Add(this.modelabel);
			this.tabPage1.Controls.Add(this.vtagcheckBox);
			this.tabPage1.Controls.Add(this.vtagcomboBox);
			this.tabPage1.Controls.Add(this.fpscheckBox);
			this.tabPage1.Controls.Add(this.fpscomboBox);
			this.tabPage1.Controls.Add(this.keyframenumericUpDown);
			this.tabPage1.Controls.Add(this.keyframecheckBox);
			this.tabPage1.Controls.Add(this.bitratenumericUpDown);
			this.tabPage1.Controls.Add(this.x264qpnumericUpDown);
			this.tabPage1.Controls.Add(this.x264crfnumericUpDown);
			this.tabPage1.Controls.Add(this.quantizernumericUpDown);
			this.tabPage1.Controls.Add(this.vcodeccomboBox);
			this.tabPage1.Controls.Add(this.vcodeclabel);
			this.tabPage1.Controls.Add(this.shanapass2checkBox);
			this.tabPage1.Controls.Add(this.vmodepanel);
			this.tabPage1.Controls.Add(this.libx264panel);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(541, 157);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "비디오";
			// 
			// vncopylabel
			// 
			this.vncopylabel.Location = new System.Drawing.Point(5, 400);
			this.vncopylabel.Name = "vncopylabel";
			this.vncopylabel.Size = new System.Drawing.Size(530, 113);
			this.vncopylabel.TabIndex = 29;
			this.vncopylabel.Text = "copy는 Direct Stream Copy 모드를 말합니다.\r\n즉 인코딩 하지 않고 복사하는 기능이며 완벽하지 " +
    "않고 파일에 따라 오류가 발생할 수 있습니다.\r\nnone은 비디오나 오디오를 인코딩하지 않는다는것입니다." +
    "\r\n\r\n등록된 필터, 입력된 매개변수들은 무시됩니다.\r\n미리보기에선 적용되는 것 처럼 보이나 " +
    "실제 인코딩에서는 적용 안 됩니다.";
			this.vncopylabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.vncopylabel.Visible = false;
			// 
			// modelabel
			// 
			this.modelabel.AutoSize = true;
			this.modelabel.Location = new System.Drawing.Point(19, 47);
			this.modelabel.Name = "modelabel";
			this.modelabel.Size = new System.Drawing.Size(9, 12);
			this.modelabel.TabIndex = 5;
			this.modelabel.Text = " ";
			// 
			// vtagcheckBox
			// 
			this.vtagcheckBox.AutoSize = true;
			this.vtagcheckBox.Location = new System.Drawing.Point(20, 73);
			this.vtagcheckBox.Name = "vtagcheckBox";
			this.vtagcheckBox.Size = new System.Drawing.Size(116, 16);
			this.vtagcheckBox.TabIndex = 13;
			this.vtagcheckBox.Text = "비디오 태그 설정";
			this.vtagcheckBox.UseVisualStyleBackColor = true;
			this.vtagcheckBox.CheckedChanged += new System.EventHandler(this.vtagcheckBox_CheckedChanged);
			this.vtagcheckBox.Click += new System.EventHandler(this.vtagcheckBox_Click);
			// 
			// vtagcomboBox
			// 
			this.vtagcomboBox.FormattingEnabled = true;
			this.vtagcomboBox.Location = new System.Drawing.Point(156, 70);
			this.vtagcomboBox.Name = "vtagcomboBox";
			this.vtagcomboBox.Size = new System.Drawing.Size(60, 20);
			this.vtagcomboBox.Sorted = true;
			this.vtagcomboBox.TabIndex = 12;
			this.vtagcomboBox.TextChanged += new System.EventHandler(this.vtagcomboBox_TextChanged);
			this.vtagcomboBox.Enter += new System.EventHandler(this.vtagcomboBox_Enter);
			this.vtagcomboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.vtagcomboBox_KeyPress);
			this.vtagcomboBox.Leave += new System.EventHandler(this.vtagcomboBox_Leave);
			// 
			// fpscheckBox
			// 
			this.fpscheckBox.AutoSize = true;
			this.fpscheckBox.Location = new System.Drawing.Point(20, 128);
			this.fpscheckBox.Name = "fpscheckBox";
			this.fpscheckBox.Size = new System.Drawing.Size(124, 16);
			this.fpscheckBox.TabIndex = 10;
			this.fpscheckBox.Text = "프레임레이트 변경";
			this.fpscheckBox.UseVisualStyleBackColor = true;
			this.fpscheckBox.Click += new System.EventHandler(this.fpscheckBox_Click);
			// 
			// fpscomboBox
			// 
			this.fpscomboBox.FormattingEnabled = true;
			this.fpscomboBox.Items.AddRange(new object[] {
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "14.985",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "23.976",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "29.97",
            "30",
            "50",
            "59.94",
            "60",
            "119.88",
            "120"});
			this.fpscomboBox.Location = new System.Drawing.Point(156, 125);
			this.fpscomboBox.Name = "fpscomboBox";
			this.fpscomboBox.Size = new System.Drawing.Size(60, 20);
			this.fpscomboBox.TabIndex = 7;
			this.fpscomboBox.TextChanged += new System.EventHandler(this.fpscomboBox_TextChanged);
			this.fpscomboBox.Enter += new System.EventHandler(this.fpscomboBox_Enter);
			this.fpscomboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fpscomboBox_KeyPress);
			this.fpscomboBox.Leave += new System.EventHandler(this.fpscomboBox_Leave);
			// 
			// keyframenumericUpDown
			// 
			this.keyframenumericUpDown.Location = new System.Drawing.Point(156, 99);
			this.keyframenumericUpDown.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
			this.keyframenumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.keyframenumericUpDown.Name = "keyframenumericUpDown";
			this.keyframenumericUpDown.Size = new System.Drawing.Size(60, 21);
			this.keyframenumericUpDown.TabIndex = 31;
			this.keyframenumericUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.keyframenumericUpDown.Visible = false;
			this.keyframenumericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keyframenumericUpDown_KeyPress);
			this.keyframenumericUpDown.KeyUp += new System.Windows.Forms.KeyEventHandler(this.keyframenumericUpDown_KeyUp);
			// 
			// keyframecheckBox
			// 
			this.keyframecheckBox.AutoSize = true;
			this.keyframecheckBox.Location = new System.Drawing.Point(20, 101);
			this.keyframecheckBox.Name = "keyframecheckBox";
			this.keyframecheckBox.Size = new System.Drawing.Size(100, 16);
			this.keyframecheckBox.TabIndex = 30;
			this.keyframecheckBox.Text = "키프레임 설정";
			this.keyframecheckBox.UseVisualStyleBackColor = true;
			this.keyframecheckBox.CheckedChanged += new System.EventHandler(this.keyframecheckBox_CheckedChanged);
			this.keyframecheckBox.Click += new System.EventHandler(this.keyframecheckBox_Click);
			// 
			// bitratenumericUpDown
			// 
			this.bitratenumericUpDown.Location = new System.Drawing.Point(156, 43);
			this.bitratenumericUpDown.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
			this.bitratenumericUpDown.Name = "bitratenumericUpDown";
			this.bitratenumericUpDown.Size = new System.Drawing.Size(60, 21);
			this.bitratenumericUpDown.TabIndex = 8;
			this.bitratenumericUpDown.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
			this.bitratenumericUpDown.Visible = false;
			this.bitratenumericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.bitratenumericUpDown_KeyPress);
			this.bitratenumericUpDown.KeyUp += new System.Windows.Forms.KeyEventHandler(this.bitratenumericUpDown_KeyUp);
			// 
			// x264qpnumericUpDown
			// 
			this.x264qpnumericUpDown.Location = new System.Drawing.Point(156, 43);
			this.x264qpnumericUpDown.Maximum = new decimal(new int[] {
            69,
            0,
            0,
            0});
			this.x264qpnumericUpDown.Name = "x264qpnumericUpDown";
			this.x264qpnumericUpDown.Size = new System.Drawing.Size(60, 21);
			this.x264qpnumericUpDown.TabIndex = 7;
			this.x264qpnumericUpDown.Value = new decimal(new int[] {
            23,
            0,
            0,
            0});
			this.x264qpnumericUpDown.Visible = false;
			this.x264qpnumericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.x264qpnumericUpDown_KeyPress);
			this.x264qpnumericUpDown.KeyUp += new System.Windows.Forms.KeyEventHandler(this.x264qpnumericUpDown_KeyUp);
			// 
			// x264crfnumericUpDown
			// 
			this.x264crfnumericUpDown.DecimalPlaces = 1;
			this.x264crfnumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.x264crfnumericUpDown.Location = new System.Drawing.Point(156, 43);
			this.x264crfnumericUpDown.Maximum = new decimal(new int[] {
            69,
            0,
            0,
            0});
			this.x264crfnumericUpDown.Name = "x264crfnumericUpDown";
			this.x264crfnumericUpDown.Size = new System.Drawing.Size(60, 21);
			this.x264crfnumericUpDown.TabIndex = 3;
			this.x264crfnumericUpDown.Value = new decimal(new int[] {
            23,
            0,
            0,
            0});
			this.x264crfnumericUpDown.Visible = false;
			this.x264crfnumericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.x264crfnumericUpDown_KeyPress);
			this.x264crfnumericUpDown.KeyUp += new System.Windows.Forms.KeyEventHandler(this.x264crfnumericUpDown_KeyUp);
			// 
			// quantizernumericUpDown
			// 
			this.quantizernumericUpDown.DecimalPlaces = 1;
			this.quantizernumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.quantizernumericUpDown.Location = new System.Drawing.Point(156, 43);
			this.quantizernumericUpDown.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
			this.quantizernumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.quantizernumericUpDown.Name = "quantizernumericUpDown";
			this.quantizernumericUpDown.Size = new System.Drawing.Size(60, 21);
			this.quantizernumericUpDown.TabIndex = 15;
			this.quantizernumericUpDown.Value = new decimal(new int[] {
            25,
            0,
            0,
            65536});
			this.quantizernumericUpDown.Visible = false;
			this.quantizernumericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.quantizernumericUpDown_KeyPress);
			this.quantizernumericUpDown.KeyUp += new System.Windows.Forms.KeyEventHandler(this.quantizernumericUpDown_KeyUp);
			// 
			// vcodeccomboBox
			// 
			this.vcodeccomboBox.FormattingEnabled = true;
			this.vcodeccomboBox.Location = new System.Drawing.Point(100, 15);
			this.vcodeccomboBox.Name = "vcodeccomboBox";
			this.vcodeccomboBox.Size = new System.Drawing.Size(85, 20);
			this.vcodeccomboBox.Sorted = true;
			this.vcodeccomboBox.TabIndex = 1;
			this.vcodeccomboBox.TextChanged += new System.EventHandler(this.vcodeccomboBox_TextChanged);
			this.vcodeccomboBox.Enter += new System.EventHandler(this.vcodeccomboBox_Enter);
			this.vcodeccomboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.vcodeccomboBox_KeyPress);
			this.vcodeccomboBox.Leave += new System.EventHandler(this.vcodeccomboBox_Leave);
			// 
			// vcodeclabel
			// 
			this.vcodeclabel.AutoSize = true;
			this.vcodeclabel.Location = new System.Drawing.Point(19, 19);
			this.vcodeclabel.Name = "vcodeclabel";
			this.vcodeclabel.Size = new System.Drawing.Size(69, 12);
			this.vcodeclabel.TabIndex = 0;
			this.vcodeclabel.Text = "비디오 코덱";
			// 
			// shanapass2checkBox
			// 
			this.shanapass2checkBox.AutoSize = true;
			this.shanapass2checkBox.Location = new System.Drawing.Point(474, 17);
			this.shanapass2checkBox.Name = "shanapass2checkBox";
			this.shanapass2checkBox.Size = new System.Drawing.Size(54, 16);
			this.shanapass2checkBox.TabIndex = 32;
			this.shanapass2checkBox.Text = "2패스";
			this.shanapass2checkBox.UseVisualStyleBackColor = true;
			this.shanapass2checkBox.Visible = false;
			this.shanapass2checkBox.CheckedChanged += new System.EventHandler(this.shanapass2checkBox_CheckedChanged);
            this.shanapass2checkBox.Click += new System.EventHandler(this.shanapass2checkBox_Click);
			// 
			// vmodepanel
			// 
			this.vmodepanel.Controls.Add(this.label5);
			this.vmodepanel.Controls.Add(this.vbitrateradioButton);
			this.vmodepanel.Controls.Add(this.vquantizerradioButton);
			this.vmodepanel.Location = new System.Drawing.Point(188, 8);
			this.vmodepanel.Name = "vmodepanel";
			this.vmodepanel.Size = new System.Drawing.Size(224, 30);
			this.vmodepanel.TabIndex = 14;
			this.vmodepanel.Visible = false;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(5, 11);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(29, 12);
			this.label5.TabIndex = 8;
			this.label5.Text = "모드";
			// 
			// vbitrateradioButton
			// 
			this.vbitrateradioButton.AutoSize = true;
			this.vbitrateradioButton.Location = new System.Drawing.Point(127, 8);
			this.vbitrateradioButton.Name = "vbitrateradioButton";
			this.vbitrateradioButton.Size = new System.Drawing.Size(83, 16);
			this.vbitrateradioButton.TabIndex = 6;
			this.vbitrateradioButton.TabStop = true;
			this.vbitrateradioButton.Text = "비트레이트";
			this.vbitrateradioButton.UseVisualStyleBackColor = true;
			this.vbitrateradioButton.CheckedChanged += new System.EventHandler(this.vbitrateradioButton_CheckedChanged);
			this.vbitrateradioButton.Click += new System.EventHandler(this.vbitrateradioButton_Click);
			// 
			// vquantizerradioButton
			// 
			this.vquantizerradioButton.AutoSize = true;
			this.vquantizerradioButton.Location = new System.Drawing.Point(45, 8);
			this.vquantizerradioButton.Name = "vquantizerradioButton";
			this.vquantizerradioButton.Size = new System.Drawing.Size(71, 16);
			this.vquantizerradioButton.TabIndex = 5;
			this.vquantizerradioButton.TabStop = true;
			this.vquantizerradioButton.Text = "퀀타이저";
			this.vquantizerradioButton.UseVisualStyleBackColor = true;
			this.vquantizerradioButton.Click += new System.EventHandler(this.vquantizerradioButton_Click);
			// 
			// libx264panel
			// 
			this.libx264panel.Controls.Add(this.x264ffpass0checkBox);
			this.libx264panel.Controls.Add(this.label12);
			this.libx264panel.Controls.Add(this.tunezlcheckBox);
			this.libx264panel.Controls.Add(this.tunefdcheckBox);
			this.libx264panel.Controls.Add(this.x264tunecomboBox);
			this.libx264panel.Controls.Add(this.x264tunelabel);
			this.libx264panel.Controls.Add(this.x264levelcomboBox);
			this.libx264panel.Controls.Add(this.x264levellabel);
			this.libx264panel.Controls.Add(this.x264presetcomboBox);
			this.libx264panel.Controls.Add(this.x264presetlabel);
			this.libx264panel.Controls.Add(this.x264profilecomboBox);
			this.libx264panel.Controls.Add(this.x264profilelabel);
			this.libx264panel.Controls.Add(this.modepanel);
			this.libx264panel.Location = new System.Drawing.Point(187, 5);
			this.libx264panel.Name = "libx264panel";
			this.libx264panel.Size = new System.Drawing.Size(350, 146);
			this.libx264panel.TabIndex = 4;
			this.libx264panel.Visible = false;
			// 
			// x264ffpass0checkBox
			// 
			this.x264ffpass0checkBox.AutoSize = true;
			this.x264ffpass0checkBox.Location = new System.Drawing.Point(67, 96);
			this.x264ffpass0checkBox.Name = "x264ffpass0checkBox";
			this.x264ffpass0checkBox.Size = new System.Drawing.Size(144, 16);
			this.x264ffpass0checkBox.TabIndex = 17;
			this.x264ffpass0checkBox.Text = "첫 번째 패스를 느리게";
			this.x264ffpass0checkBox.UseVisualStyleBackColor = true;
			this.x264ffpass0checkBox.Click += new System.EventHandler(this.x264ffpass0checkBox_Click);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(64, 120);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(167, 12);
			this.label12.TabIndex = 16;
			this.label12.Text = "Null 값은 \"설정 안 함\" 입니다.";
			// 
			// tunezlcheckBox
			// 
			this.tunezlcheckBox.AutoSize = true;
			this.tunezlcheckBox.Location = new System.Drawing.Point(243, 118);
			this.tunezlcheckBox.Name = "tunezlcheckBox";
			this.tunezlcheckBox.Size = new System.Drawing.Size(99, 16);
			this.tunezlcheckBox.TabIndex = 15;
			this.tunezlcheckBox.Text = "Zero Latency";
			this.tunezlcheckBox.UseVisualStyleBackColor = true;
			this.tunezlcheckBox.Click += new System.EventHandler(this.tunezlcheckBox_Click);
			// 
			// tunefdcheckBox
			// 
			this.tunefdcheckBox.AutoSize = true;
			this.tunefdcheckBox.Location = new System.Drawing.Point(243, 96);
			this.tunefdcheckBox.Name = "tunefdcheckBox";
			this.tunefdcheckBox.Size = new System.Drawing.Size(95, 16);
			this.tunefdcheckBox.TabIndex = 14;
			this.tunefdcheckBox.Text = "Fast Decode";
			this.tunefdcheckBox.UseVisualStyleBackColor = true;
			this.tunefdcheckBox.Click += new System.EventHandler(this.tunefdcheckBox_Click);
			// 
			// x264tunecomboBox
			// 
			this.x264tunecomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.x264tunecomboBox.FormattingEnabled = true;
			this.x264tunecomboBox.Items.AddRange(new object[] {
            "Null",
            "film",
            "animation",
            "grain",
            "stillimage",
            "psnr",
            "ssim"});
			this.x264tunecomboBox.Location = new System.Drawing.Point(243, 65);
			this.x264tunecomboBox.Name = "x264tunecomboBox";
			this.x264tunecomboBox.Size = new System.Drawing.Size(95, 20);
			this.x264tunecomboBox.TabIndex = 13;
			this.x264tunecomboBox.SelectedIndexChanged += new System.EventHandler(this.x264tunecomboBox_SelectedIndexChanged);
			this.x264tunecomboBox.Enter += new System.EventHandler(this.x264tunecomboBox_Enter);
			this.x264tunecomboBox.Leave += new System.EventHandler(this.x264tunecomboBox_Leave);
			// 
			// x264tunelabel
			// 
			this.x264tunelabel.AutoSize = true;
			this.x264tunelabel.Location = new System.Drawing.Point(206, 69);
			this.x264tunelabel.Name = "x264tunelabel";
			this.x264tunelabel.Size = new System.Drawing.Size(29, 12);
			this.x264tunelabel.TabIndex = 12;
			this.x264tunelabel.Text = "튜닝";
			// 
			// x264levelcomboBox
			// 
			this.x264levelcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.x264levelcomboBox.FormattingEnabled = true;
			this.x264levelcomboBox.Items.AddRange(new object[] {
            "Auto",
            "1.0",
            "1.1",
            "1.2",
            "1.3",
            "2.0",
            "2.1",
            "2.2",
            "3.0",
            "3.1",
            "3.2",
            "4.0",
            "4.1",
            "4.2",
            "5.0",
            "5.1"});
			this.x264levelcomboBox.Location = new System.Drawing.Point(243, 36);
			this.x264levelcomboBox.Name = "x264levelcomboBox";
			this.x264levelcomboBox.Size = new System.Drawing.Size(95, 20);
			this.x264levelcomboBox.TabIndex = 11;
			this.x264levelcomboBox.SelectedIndexChanged += new System.EventHandler(this.x264levelcomboBox_SelectedIndexChanged);
			this.x264levelcomboBox.Enter += new System.EventHandler(this.x264levelcomboBox_Enter);
			this.x264levelcomboBox.Leave += new System.EventHandler(this.x264levelcomboBox_Leave);
			// 
			// x264levellabel
			// 
			this.x264levellabel.AutoSize = true;
			this.x264levellabel.Location = new System.Drawing.Point(206, 42);
			this.x264levellabel.Name = "x264levellabel";
			this.x264levellabel.Size = new System.Drawing.Size(29, 12);
			this.x264levellabel.TabIndex = 10;
			this.x264levellabel.Text = "레벨";
			// 
			// x264presetcomboBox
			// 
			this.x264presetcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.x264presetcomboBox.FormattingEnabled = true;
			this.x264presetcomboBox.Items.AddRange(new object[] {
            "ultrafast",
            "superfast",
            "veryfast",
            "faster",
            "fast",
            "medium",
            "slow",
            "slower",
            "veryslow",
            "placebo"});
			this.x264presetcomboBox.Location = new System.Drawing.Point(110, 65);
			this.x264presetcomboBox.Name = "x264presetcomboBox";
			this.x264presetcomboBox.Size = new System.Drawing.Size(83, 20);
			this.x264presetcomboBox.TabIndex = 7;
			this.x264presetcomboBox.SelectedIndexChanged += new System.EventHandler(this.x264presetcomboBox_SelectedIndexChanged);
			this.x264presetcomboBox.Enter += new System.EventHandler(this.x264presetcomboBox_Enter);
			this.x264presetcomboBox.Leave += new System.EventHandler(this.x264presetcomboBox_Leave);
			// 
			// x264presetlabel
			// 
			this.x264presetlabel.AutoSize = true;
			this.x264presetlabel.Location = new System.Drawing.Point(61, 69);
			this.x264presetlabel.Name = "x264presetlabel";
			this.x264presetlabel.Size = new System.Drawing.Size(41, 12);
			this.x264presetlabel.TabIndex = 6;
			this.x264presetlabel.Text = "프리셋";
			// 
			// x264profilecomboBox
			// 
			this.x264profilecomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.x264profilecomboBox.FormattingEnabled = true;
			this.x264profilecomboBox.Items.AddRange(new object[] {
            "Null",
            "baseline",
            "main",
            "high"});
			this.x264profilecomboBox.Location = new System.Drawing.Point(110, 36);
			this.x264profilecomboBox.Name = "x264profilecomboBox";
			this.x264profilecomboBox.Size = new System.Drawing.Size(83, 20);
			this.x264profilecomboBox.TabIndex = 5;
			this.x264profilecomboBox.SelectedIndexChanged += new System.EventHandler(this.x264profilecomboBox_SelectedIndexChanged);
			this.x264profilecomboBox.Enter += new System.EventHandler(this.x264profilecomboBox_Enter);
			this.x264profilecomboBox.Leave += new System.EventHandler(this.x264profilecomboBox_Leave);
			// 
			// x264profilelabel
			// 
			this.x264profilelabel.AutoSize = true;
			this.x264profilelabel.Location = new System.Drawing.Point(61, 42);
			this.x264profilelabel.Name = "x264profilelabel";
			this.x264profilelabel.Size = new System.Drawing.Size(41, 12);
			this.x264profilelabel.TabIndex = 4;
			this.x264profilelabel.Text = "프로필";
			// 
			// modepanel
			// 
			this.modepanel.Controls.Add(this.label8);
			this.modepanel.Controls.Add(this.bitrateradioButton);
			this.modepanel.Controls.Add(this.qpradioButton);
			this.modepanel.Controls.Add(this.crfradioButton);
			this.modepanel.Enabled = false;
			this.modepanel.Location = new System.Drawing.Point(1, 3);
			this.modepanel.Name = "modepanel";
			this.modepanel.Size = new System.Drawing.Size(285, 30);
			this.modepanel.TabIndex = 9;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(5, 11);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(29, 12);
			this.label8.TabIndex = 8;
			this.label8.Text = "모드";
			// 
			// bitrateradioButton
			// 
			this.bitrateradioButton.AutoSize = true;
			this.bitrateradioButton.Location = new System.Drawing.Point(195, 8);
			this.bitrateradioButton.Name = "bitrateradioButton";
			this.bitrateradioButton.Size = new System.Drawing.Size(83, 16);
			this.bitrateradioButton.TabIndex = 6;
			this.bitrateradioButton.TabStop = true;
			this.bitrateradioButton.Text = "비트레이트";
			this.bitrateradioButton.UseVisualStyleBackColor = true;
			this.bitrateradioButton.Click += new System.EventHandler(this.bitrateradioButton_Click);
			// 
			// qpradioButton
			// 
			this.qpradioButton.AutoSize = true;
			this.qpradioButton.Location = new System.Drawing.Point(114, 8);
			this.qpradioButton.Name = "qpradioButton";
			this.qpradioButton.Size = new System.Drawing.Size(71, 16);
			this.qpradioButton.TabIndex = 5;
			this.qpradioButton.TabStop = true;
			this.qpradioButton.Text = "퀀타이저";
			this.qpradioButton.UseVisualStyleBackColor = true;
			this.qpradioButton.Click += new System.EventHandler(this.qpradioButton_Click);
			// 
			// crfradioButton
			// 
			this.crfradioButton.AutoSize = true;
			this.crfradioButton.Location = new System.Drawing.Point(45, 8);
			this.crfradioButton.Name = "crfradioButton";
			this.crfradioButton.Size = new System.Drawing.Size(59, 16);
			this.crfradioButton.TabIndex = 0;
			this.crfradioButton.TabStop = true;
			this.crfradioButton.Text = "퀄리티";
			this.crfradioButton.UseVisualStyleBackColor = true;
			this.crfradioButton.Click += new System.EventHandler(this.crfradioButton_Click);
			// 
			// tabPage4
			// 
			this.tabPage4.BackColor = System.Drawing.Color.White;
			this.tabPage4.Controls.Add(this.imglabel);
			this.tabPage4.Controls.Add(this.scalecheckBox);
			this.tabPage4.Controls.Add(this.yadiffieldcheckBox);
			this.tabPage4.Controls.Add(this.yadifcheckBox);
			this.tabPage4.Controls.Add(this.vflipcheckBox);
			this.tabPage4.Controls.Add(this.hflipcheckBox);
			this.tabPage4.Controls.Add(this.transposecheckBox);
			this.tabPage4.Controls.Add(this.scalepanel);
			this.tabPage4.Controls.Add(this.transposepanel);
			this.tabPage4.Location = new System.Drawing.Point(4, 22);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Size = new System.Drawing.Size(541, 157);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "영상";
			// 
			// imglabel
			// 
			this.imglabel.Location = new System.Drawing.Point(0, 400);
			this.imglabel.Name = "imglabel";
			this.imglabel.Size = new System.Drawing.Size(541, 156);
			this.imglabel.TabIndex = 21;
			this.imglabel.Text = "비디오 복사 모드 또는 사용 안 함 모드 이므로 적용 안 됨.\r\n단, 미리보기에선 적용 되나 실제" +
    " 인코딩에선 적용이 되지 않습니다.";
			this.imglabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.imglabel.Visible = false;
			// 
			// scalecheckBox
			// 
			this.scalecheckBox.AutoSize = true;
			this.scalecheckBox.Location = new System.Drawing.Point(20, 19);
			this.scalecheckBox.Name = "scalecheckBox";
			this.scalecheckBox.Size = new System.Drawing.Size(112, 16);
			this.scalecheckBox.TabIndex = 18;
			this.scalecheckBox.Text = "영상사이즈 변경";
			this.scalecheckBox.UseVisualStyleBackColor = true;
			this.scalecheckBox.CheckedChanged += new System.EventHandler(this.scalecheckBox_CheckedChanged);
			this.scalecheckBox.Click += new System.EventHandler(this.scalecheckBox_Click);
			// 
			// yadiffieldcheckBox
			// 
			this.yadiffieldcheckBox.AutoSize = true;
			this.yadiffieldcheckBox.Location = new System.Drawing.Point(402, 128);
			this.yadiffieldcheckBox.Name = "yadiffieldcheckBox";
			this.yadiffieldcheckBox.Size = new System.Drawing.Size(120, 16);
			this.yadiffieldcheckBox.TabIndex = 27;
			this.yadiffieldcheckBox.Text = "더블프레임레이트";
			this.yadiffieldcheckBox.UseVisualStyleBackColor = true;
			this.yadiffieldcheckBox.CheckedChanged += new System.EventHandler(this.yadiffieldcheckBox_CheckedChanged);
			this.yadiffieldcheckBox.Click += new System.EventHandler(this.yadiffieldcheckBox_Click);
			// 
			// yadifcheckBox
			// 
			this.yadifcheckBox.AutoSize = true;
			this.yadifcheckBox.Location = new System.Drawing.Point(244, 128);
			this.yadifcheckBox.Name = "yadifcheckBox";
			this.yadifcheckBox.Size = new System.Drawing.Size(124, 16);
			this.yadifcheckBox.TabIndex = 26;
			this.yadifcheckBox.Text = "Yadif디인터레이스";
			this.yadifcheckBox.UseVisualStyleBackColor = true;
			this.yadifcheckBox.CheckedChanged += new System.EventHandler(this.yadifcheckBox_CheckedChanged);
			this.yadifcheckBox.Click += new System.EventHandler(this.yadifcheckBox_Click);
			// 
			// vflipcheckBox
			// 
			this.vflipcheckBox.AutoSize = true;
			this.vflipcheckBox.Location = new System.Drawing.Point(131, 128);
			this.vflipcheckBox.Name = "vflipcheckBox";
			this.vflipcheckBox.Size = new System.Drawing.Size(76, 16);
			this.vflipcheckBox.TabIndex = 25;
			this.vflipcheckBox.Text = "상하 반전";
			this.vflipcheckBox.UseVisualStyleBackColor = true;
			// 
			// hflipcheckBox
			// 
			this.hflipcheckBox.AutoSize = true;
			this.hflipcheckBox.Location = new System.Drawing.Point(20, 128);
			this.hflipcheckBox.Name = "hflipcheckBox";
			this.hflipcheckBox.Size = new System.Drawing.Size(76, 16);
			this.hflipcheckBox.TabIndex = 24;
			this.hflipcheckBox.Text = "좌우 반전";
			this.hflipcheckBox.UseVisualStyleBackColor = true;
			// 
			// transposecheckBox
			// 
			this.transposecheckBox.AutoSize = true;
			this.transposecheckBox.Location = new System.Drawing.Point(20, 102);
			this.transposecheckBox.Name = "transposecheckBox";
			this.transposecheckBox.Size = new System.Drawing.Size(48, 16);
			this.transposecheckBox.TabIndex = 22;
			this.transposecheckBox.Text = "회전";
			this.transposecheckBox.UseVisualStyleBackColor = true;
			this.transposecheckBox.CheckedChanged += new System.EventHandler(this.transposecheckBox_CheckedChanged);
			// 
			// scalepanel
			// 
			this.scalepanel.Controls.Add(this.aspect2comboBox);
			this.scalepanel.Controls.Add(this.label9);
			this.scalepanel.Controls.Add(this.aspectcomboBox);
			this.scalepanel.Controls.Add(this.label4);
			this.scalepanel.Controls.Add(this.label3);
			this.scalepanel.Controls.Add(this.label2);
			this.scalepanel.Controls.Add(this.resizelabel);
			this.scalepanel.Controls.Add(this.scaleheighttextBox);
			this.scalepanel.Controls.Add(this.swslabel);
			this.scalepanel.Controls.Add(this.swscomboBox);
			this.scalepanel.Controls.Add(this.scalewidthtextBox);
			this.scalepanel.Location = new System.Drawing.Point(137, 9);
			this.scalepanel.Name = "scalepanel";
			this.scalepanel.Size = new System.Drawing.Size(392, 88);
			this.scalepanel.TabIndex = 19;
			// 
			// aspect2comboBox
			// 
			this.aspect2comboBox.FormattingEnabled = true;
			this.aspect2comboBox.Items.AddRange(new object[] {
            "DAR",
            "SAR",
            "4:3",
            "16:9",
            "1.85:1",
            "2.35:1"});
			this.aspect2comboBox.Location = new System.Drawing.Point(187, 63);
			this.aspect2comboBox.Name = "aspect2comboBox";
			this.aspect2comboBox.Size = new System.Drawing.Size(74, 20);
			this.aspect2comboBox.TabIndex = 23;
			this.aspect2comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.aspect2comboBox_KeyPress);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(5, 67);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(53, 12);
			this.label9.TabIndex = 21;
			this.label9.Text = "비율변경";
			// 
			// aspectcomboBox
			// 
			this.aspectcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.aspectcomboBox.FormattingEnabled = true;
			this.aspectcomboBox.Items.AddRange(new object[] {
            "사용 안 함",
            "레터박스",
            "잘라내기"});
			this.aspectcomboBox.Location = new System.Drawing.Point(70, 63);
			this.aspectcomboBox.Name = "aspectcomboBox";
			this.aspectcomboBox.Size = new System.Drawing.Size(107, 20);
			this.aspectcomboBox.TabIndex = 22;
			this.aspectcomboBox.SelectedIndexChanged += new System.EventHandler(this.aspectcomboBox_SelectedIndexChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(184, 11);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(193, 12);
			this.label4.TabIndex = 20;
			this.label4.Text = "-1 이면 비율에 맞게 자동으로 설정";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(95, 11);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(29, 12);
			this.label3.TabIndex = 19;
			this.label3.Text = "세로";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(5, 11);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(29, 12);
			this.label2.TabIndex = 18;
			this.label2.Text = "가로";
			// 
			// resizelabel
			// 
			this.resizelabel.AutoSize = true;
			this.resizelabel.Location = new System.Drawing.Point(184, 39);
			this.resizelabel.Name = "resizelabel";
			this.resizelabel.Size = new System.Drawing.Size(221, 12);
			this.resizelabel.TabIndex = 11;
			this.resizelabel.Text = "lanczos나 spline추천, 기본값은bicubic";
			// 
			// scaleheighttextBox
			// 
			this.scaleheighttextBox.Location = new System.Drawing.Point(137, 9);
			this.scaleheighttextBox.Name = "scaleheighttextBox";
			this.scaleheighttextBox.Size = new System.Drawing.Size(40, 21);
			this.scaleheighttextBox.TabIndex = 17;
			this.scaleheighttextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.scaleheighttextBox_KeyPress);
			this.scaleheighttextBox.Leave += new System.EventHandler(this.scaleheighttextBox_Leave);
			// 
			// swslabel
			// 
			this.swslabel.AutoSize = true;
			this.swslabel.Location = new System.Drawing.Point(5, 39);
			this.swslabel.Name = "swslabel";
			this.swslabel.Size = new System.Drawing.Size(53, 12);
			this.swslabel.TabIndex = 4;
			this.swslabel.Text = "리사이즈";
			// 
			// swscomboBox
			// 
			this.swscomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.swscomboBox.FormattingEnabled = true;
			this.swscomboBox.Items.AddRange(new object[] {
            "fast_bilinear",
            "bilinear",
            "bicubic",
            "experimental",
            "neighbor",
            "area",
            "bicublin",
            "gauss",
            "sinc",
            "lanczos",
            "spline"});
			this.swscomboBox.Location = new System.Drawing.Point(70, 35);
			this.swscomboBox.Name = "swscomboBox";
			this.swscomboBox.Size = new System.Drawing.Size(107, 20);
			this.swscomboBox.TabIndex = 5;
			this.swscomboBox.SelectedIndexChanged += new System.EventHandler(this.swscomboBox_SelectedIndexChanged);
			this.swscomboBox.Enter += new System.EventHandler(this.swscomboBox_Enter);
			this.swscomboBox.Leave += new System.EventHandler(this.swscomboBox_Leave);
			// 
			// scalewidthtextBox
			// 
			this.scalewidthtextBox.Location = new System.Drawing.Point(47, 9);
			this.scalewidthtextBox.Name = "scalewidthtextBox";
			this.scalewidthtextBox.Size = new System.Drawing.Size(40, 21);
			this.scalewidthtextBox.TabIndex = 15;
			this.scalewidthtextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.scalewidthtextBox_KeyPress);
			this.scalewidthtextBox.Leave += new System.EventHandler(this.scalewidthtextBox_Leave);
			// 
			// transposepanel
			// 
			this.transposepanel.Controls.Add(this.transposeverticallycheckBox);
			this.transposepanel.Controls.Add(this.transposerightradioButton);
			this.transposepanel.Controls.Add(this.transposeleftradioButton);
			this.transposepanel.Location = new System.Drawing.Point(137, 98);
			this.transposepanel.Name = "transposepanel";
			this.transposepanel.Size = new System.Drawing.Size(291, 22);
			this.transposepanel.TabIndex = 23;
			this.transposepanel.Visible = false;
			// 
			// transposeverticallycheckBox
			// 
			this.transposeverticallycheckBox.AutoSize = true;
			this.transposeverticallycheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.transposeverticallycheckBox.Location = new System.Drawing.Point(206, 4);
			this.transposeverticallycheckBox.Name = "transposeverticallycheckBox";
			this.transposeverticallycheckBox.Size = new System.Drawing.Size(76, 16);
			this.transposeverticallycheckBox.TabIndex = 8;
			this.transposeverticallycheckBox.Text = "수직 반전";
			this.transposeverticallycheckBox.UseVisualStyleBackColor = true;
			// 
			// transposerightradioButton
			// 
			this.transposerightradioButton.AutoSize = true;
			this.transposerightradioButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.transposerightradioButton.Location = new System.Drawing.Point(105, 3);
			this.transposerightradioButton.Name = "transposerightradioButton";
			this.transposerightradioButton.Size = new System.Drawing.Size(59, 16);
			this.transposerightradioButton.TabIndex = 6;
			this.transposerightradioButton.TabStop = true;
			this.transposerightradioButton.Text = "오른쪽";
			this.transposerightradioButton.UseVisualStyleBackColor = true;
			// 
			// transposeleftradioButton
			// 
			this.transposeleftradioButton.AutoSize = true;
			this.transposeleftradioButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.transposeleftradioButton.Location = new System.Drawing.Point(7, 3);
			this.transposeleftradioButton.Name = "transposeleftradioButton";
			this.transposeleftradioButton.Size = new System.Drawing.Size(47, 16);
			this.transposeleftradioButton.TabIndex = 5;
			this.transposeleftradioButton.TabStop = true;
			this.transposeleftradioButton.Text = "왼쪽";
			this.transposeleftradioButton.UseVisualStyleBackColor = true;
			// 
			// tabPage6
			// 
			this.tabPage6.BackColor = System.Drawing.Color.White;
			this.tabPage6.Controls.Add(this.imgclabel);
			this.tabPage6.Controls.Add(this.groupBox1);
			this.tabPage6.Controls.Add(this.groupBox2);
			this.tabPage6.Location = new System.Drawing.Point(4, 22);
			this.tabPage6.Name = "tabPage6";
			this.tabPage6.Size = new System.Drawing.Size(541, 157);
			this.tabPage6.TabIndex = 5;
			this.tabPage6.Text = "영상 조절";
			// 
			// imgclabel
			// 
			this.imgclabel.Location = new System.Drawing.Point(0, 400);
			this.imgclabel.Name = "imgclabel";
			this.imgclabel.Size = new System.Drawing.Size(541, 156);
			this.imgclabel.TabIndex = 22;
			this.imgclabel.Text = "비디오 복사 모드 또는 사용 안 함 모드 이므로 적용 안 됨.\r\n단, 미리보기에선 적용 되나 실제" +
    " 인코딩에선 적용이 되지 않습니다.";
			this.imgclabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.imgclabel.Visible = false;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.huecheckBox);
			this.groupBox1.Controls.Add(this.huepanel);
			this.groupBox1.Location = new System.Drawing.Point(18, 20);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(171, 111);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "hue 필터";
			// 
			// huecheckBox
			// 
			this.huecheckBox.AutoSize = true;
			this.huecheckBox.Location = new System.Drawing.Point(16, 21);
			this.huecheckBox.Name = "huecheckBox";
			this.huecheckBox.Size = new System.Drawing.Size(72, 16);
			this.huecheckBox.TabIndex = 1;
			this.huecheckBox.Text = "사용하기";
			this.huecheckBox.UseVisualStyleBackColor = true;
			this.huecheckBox.CheckedChanged += new System.EventHandler(this.huecheckBox_CheckedChanged);
			// 
			// huepanel
			// 
			this.huepanel.Controls.Add(this.huesnumericUpDown);
			this.huepanel.Controls.Add(this.huesButton);
			this.huepanel.Controls.Add(this.huehnumericUpDown);
			this.huepanel.Controls.Add(this.huehButton);
			this.huepanel.Location = new System.Drawing.Point(3, 38);
			this.huepanel.Name = "huepanel";
			this.huepanel.Size = new System.Drawing.Size(163, 68);
			this.huepanel.TabIndex = 5;
			// 
			// huesnumericUpDown
			// 
			this.huesnumericUpDown.DecimalPlaces = 2;
			this.huesnumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.huesnumericUpDown.Location = new System.Drawing.Point(84, 37);
			this.huesnumericUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.huesnumericUpDown.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
			this.huesnumericUpDown.Name = "huesnumericUpDown";
			this.huesnumericUpDown.Size = new System.Drawing.Size(65, 21);
			this.huesnumericUpDown.TabIndex = 4;
			this.huesnumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.huesnumericUpDown.Leave += new System.EventHandler(this.huesnumericUpDown_Leave);
			// 
			// huesButton
			// 
			this.huesButton.Color1Background = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
			this.huesButton.Color2LesserHighlight = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
			this.huesButton.Color3Highlight = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.huesButton.Color4TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.huesButton.Color5Font = System.Drawing.Color.DimGray;
			this.huesButton.Color6Border = System.Drawing.Color.White;
			this.huesButton.Color7Border = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.huesButton.Font = new System.Drawing.Font("Tahoma", 8F);
			this.huesButton.Image = null;
			this.huesButton.Location = new System.Drawing.Point(13, 34);
			this.huesButton.Name = "huesButton";
			this.huesButton.Size = new System.Drawing.Size(58, 23);
			this.huesButton.TabIndex = 3;
			this.huesButton.Text = "채도";
			this.huesButton.Click += new System.EventHandler(this.huesButton_Click);
			// 
			// huehnumericUpDown
			// 
			this.huehnumericUpDown.Location = new System.Drawing.Point(84, 8);
			this.huehnumericUpDown.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
			this.huehnumericUpDown.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
			this.huehnumericUpDown.Name = "huehnumericUpDown";
			this.huehnumericUpDown.Size = new System.Drawing.Size(65, 21);
			this.huehnumericUpDown.TabIndex = 2;
			this.huehnumericUpDown.ValueChanged += new System.EventHandler(this.huehnumericUpDown_ValueChanged);
			this.huehnumericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.huehnumericUpDown_KeyPress);
			this.huehnumericUpDown.Leave += new System.EventHandler(this.huehnumericUpDown_Leave);
			// 
			// huehButton
			// 
			this.huehButton.Color1Background = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
			this.huehButton.Color2LesserHighlight = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
			this.huehButton.Color3Highlight = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.huehButton.Color4TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.huehButton.Color5Font = System.Drawing.Color.DimGray;
			this.huehButton.Color6Border = System.Drawing.Color.White;
			this.huehButton.Color7Border = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.huehButton.Font = new System.Drawing.Font("Tahoma", 8F);
			this.huehButton.Image = null;
			this.huehButton.Location = new System.Drawing.Point(13, 5);
			this.huehButton.Name = "huehButton";
			this.huehButton.Size = new System.Drawing.Size(58, 23);
			this.huehButton.TabIndex = 1;
			this.huehButton.Text = "색상";
			this.huehButton.Click += new System.EventHandler(this.huehButton_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.eq2panel);
			this.groupBox2.Controls.Add(this.eq2checkBox);
			this.groupBox2.Location = new System.Drawing.Point(202, 20);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(318, 111);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "mplayer eq2 필터";
			// 
			// eq2panel
			// 
			this.eq2panel.Controls.Add(this.eq2bnumericUpDown);
			this.eq2panel.Controls.Add(this.eq2bbullionButton);
			this.eq2panel.Controls.Add(this.eq2cnumericUpDown);
			this.eq2panel.Controls.Add(this.eq2cButton);
			this.eq2panel.Controls.Add(this.eq2gnumericUpDown);
			this.eq2panel.Controls.Add(this.eq2gButton);
			this.eq2panel.Location = new System.Drawing.Point(9, 39);
			this.eq2panel.Name = "eq2panel";
			this.eq2panel.Size = new System.Drawing.Size(308, 70);
			this.eq2panel.TabIndex = 7;
			// 
			// eq2bnumericUpDown
			// 
			this.eq2bnumericUpDown.DecimalPlaces = 2;
			this.eq2bnumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.eq2bnumericUpDown.Location = new System.Drawing.Point(78, 36);
			this.eq2bnumericUpDown.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.eq2bnumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
			this.eq2bnumericUpDown.Name = "eq2bnumericUpDown";
			this.eq2bnumericUpDown.Size = new System.Drawing.Size(65, 21);
			this.eq2bnumericUpDown.TabIndex = 6;
			this.eq2bnumericUpDown.Leave += new System.EventHandler(this.eq2bnumericUpDown_Leave);
			// 
			// eq2bbullionButton
			// 
			this.eq2bbullionButton.Color1Background = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
			this.eq2bbullionButton.Color2LesserHighlight = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
			this.eq2bbullionButton.Color3Highlight = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.eq2bbullionButton.Color4TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.eq2bbullionButton.Color5Font = System.Drawing.Color.DimGray;
			this.eq2bbullionButton.Color6Border = System.Drawing.Color.White;
			this.eq2bbullionButton.Color7Border = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.eq2bbullionButton.Font = new System.Drawing.Font("Tahoma", 8F);
			this.eq2bbullionButton.Image = null;
			this.eq2bbullionButton.Location = new System.Drawing.Point(7, 33);
			this.eq2bbullionButton.Name = "eq2bbullionButton";
			this.eq2bbullionButton.Size = new System.Drawing.Size(58, 23);
			this.eq2bbullionButton.TabIndex = 5;
			this.eq2bbullionButton.Text = "명도";
			this.eq2bbullionButton.Click += new System.EventHandler(this.eq2bbullionButton_Click);
			// 
			// eq2cnumericUpDown
			// 
			this.eq2cnumericUpDown.DecimalPlaces = 2;
			this.eq2cnumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.eq2cnumericUpDown.Location = new System.Drawing.Point(227, 7);
			this.eq2cnumericUpDown.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.eq2cnumericUpDown.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            -2147483648});
			this.eq2cnumericUpDown.Name = "eq2cnumericUpDown";
			this.eq2cnumericUpDown.Size = new System.Drawing.Size(65, 21);
			this.eq2cnumericUpDown.TabIndex = 4;
			this.eq2cnumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.eq2cnumericUpDown.Leave += new System.EventHandler(this.eq2cnumericUpDown_Leave);
			// 
			// eq2cButton
			// 
			this.eq2cButton.Color1Background = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
			this.eq2cButton.Color2LesserHighlight = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
			this.eq2cButton.Color3Highlight = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.eq2cButton.Color4TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.eq2cButton.Color5Font = System.Drawing.Color.DimGray;
			this.eq2cButton.Color6Border = System.Drawing.Color.White;
			this.eq2cButton.Color7Border = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.eq2cButton.Font = new System.Drawing.Font("Tahoma", 8F);
			this.eq2cButton.Image = null;
			this.eq2cButton.Location = new System.Drawing.Point(156, 4);
			this.eq2cButton.Name = "eq2cButton";
			this.eq2cButton.Size = new System.Drawing.Size(58, 23);
			this.eq2cButton.TabIndex = 3;
			this.eq2cButton.Text = "대비";
			this.eq2cButton.Click += new System.EventHandler(this.eq2cButton_Click);
			// 
			// eq2gnumericUpDown
			// 
			this.eq2gnumericUpDown.DecimalPlaces = 1;
			this.eq2gnumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.eq2gnumericUpDown.Location = new System.Drawing.Point(78, 7);
			this.eq2gnumericUpDown.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            65536});
			this.eq2gnumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.eq2gnumericUpDown.Name = "eq2gnumericUpDown";
			this.eq2gnumericUpDown.Size = new System.Drawing.Size(65, 21);
			this.eq2gnumericUpDown.TabIndex = 2;
			this.eq2gnumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.eq2gnumericUpDown.Leave += new System.EventHandler(this.eq2gnumericUpDown_Leave);
			// 
			// eq2gButton
			// 
			this.eq2gButton.Color1Background = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
			this.eq2gButton.Color2LesserHighlight = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
			this.eq2gButton.Color3Highlight = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.eq2gButton.Color4TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.eq2gButton.Color5Font = System.Drawing.Color.DimGray;
			this.eq2gButton.Color6Border = System.Drawing.Color.White;
			this.eq2gButton.Color7Border = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.eq2gButton.Font = new System.Drawing.Font("Tahoma", 8F);
			this.eq2gButton.Image = null;
			this.eq2gButton.Location = new System.Drawing.Point(7, 4);
			this.eq2gButton.Name = "eq2gButton";
			this.eq2gButton.Size = new System.Drawing.Size(58, 23);
			this.eq2gButton.TabIndex = 1;
			this.eq2gButton.Text = "감마";
			this.eq2gButton.Click += new System.EventHandler(this.eq2gButton_Click);
			// 
			// eq2checkBox
			// 
			this.eq2checkBox.AutoSize = true;
			this.eq2checkBox.Location = new System.Drawing.Point(16, 21);
			this.eq2checkBox.Name = "eq2checkBox";
			this.eq2checkBox.Size = new System.Drawing.Size(72, 16);
			this.eq2checkBox.TabIndex = 1;
			this.eq2checkBox.Text = "사용하기";
			this.eq2checkBox.UseVisualStyleBackColor = true;
			this.eq2checkBox.CheckedChanged += new System.EventHandler(this.eq2checkBox_CheckedChanged);
			// 
			// tabPage5
			// 
			this.tabPage5.BackColor = System.Drawing.Color.White;
			this.tabPage5.Controls.Add(this.sublabel);
			this.tabPage5.Controls.Add(this.shanasubtitlecheckBox);
			this.tabPage5.Controls.Add(this.sncheckBox);
			this.tabPage5.Controls.Add(this.label11);
			this.tabPage5.Controls.Add(this.shanasubtitlepanel);
			this.tabPage5.Location = new System.Drawing.Point(4, 22);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Size = new System.Drawing.Size(541, 157);
			this.tabPage5.TabIndex = 4;
			this.tabPage5.Text = "자막";
			// 
			// sublabel
			// 
			this.sublabel.Location = new System.Drawing.Point(0, 400);
			this.sublabel.Name = "sublabel";
			this.sublabel.Size = new System.Drawing.Size(541, 156);
			this.sublabel.TabIndex = 22;
			this.sublabel.Text = "비디오 복사 모드 또는 사용 안 함 모드 이므로 적용 안 됨.\r\n단, 미리보기에선 적용 되나 실제" +
    " 인코딩에선 적용이 되지 않습니다.";
			this.sublabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.sublabel.Visible = false;
			// 
			// shanasubtitlecheckBox
			// 
			this.shanasubtitlecheckBox.AutoSize = true;
			this.shanasubtitlecheckBox.Location = new System.Drawing.Point(20, 19);
			this.shanasubtitlecheckBox.Name = "shanasubtitlecheckBox";
			this.shanasubtitlecheckBox.Size = new System.Drawing.Size(128, 16);
			this.shanasubtitlecheckBox.TabIndex = 19;
			this.shanasubtitlecheckBox.Text = "영상에 자막 입히기";
			this.shanasubtitlecheckBox.UseVisualStyleBackColor = true;
			this.shanasubtitlecheckBox.Click += new System.EventHandler(this.shanasubtitlecheckBox_Click);
			// 
			// sncheckBox
			// 
			this.sncheckBox.AutoSize = true;
			this.sncheckBox.Location = new System.Drawing.Point(20, 45);
			this.sncheckBox.Name = "sncheckBox";
			this.sncheckBox.Size = new System.Drawing.Size(136, 16);
			this.sncheckBox.TabIndex = 13;
			this.sncheckBox.Text = "내장 자막 복사 안 함";
			this.sncheckBox.UseVisualStyleBackColor = true;
			this.sncheckBox.CheckedChanged += new System.EventHandler(this.sncheckBox_CheckedChanged);
			this.sncheckBox.Click += new System.EventHandler(this.sncheckBox_Click);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(17, 69);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(197, 24);
			this.label11.TabIndex = 23;
			this.label11.Text = "Closed Caption 을 사용 안 한다면\r\n내장 자막 복사 안 함에 체크하세요.";

			// 
			// shanasubtitlepanel
			// 
			this.shanasubtitlepanel.Controls.Add(this.BackLabel2);
			this.shanasubtitlepanel.Controls.Add(this.BackUpDown);
			this.shanasubtitlepanel.Controls.Add(this.OutlineLabel2);
			this.shanasubtitlepanel.Controls.Add(this.OutlineUpDown);
			this.shanasubtitlepanel.Controls.Add(this.AlignmentGroupBox);
			this.shanasubtitlepanel.Controls.Add(this.MarginRLabel);
			this.shanasubtitlepanel.Controls.Add(this.FontsizeUpDown);
			this.shanasubtitlepanel.Controls.Add(this.MarginLLabel);
			this.shanasubtitlepanel.Controls.Add(this.MarginVLabel);
			this.shanasubtitlepanel.Controls.Add(this.MarginRUpDown);
			this.shanasubtitlepanel.Controls.Add(this.MarginLUpDown);
			this.shanasubtitlepanel.Controls.Add(this.MarginVUpDown);
			this.shanasubtitlepanel.Controls.Add(this.BoldcheckBox);
			this.shanasubtitlepanel.Controls.Add(this.label7);
			this.shanasubtitlepanel.Dock = System.Windows.Forms.DockStyle.Right;
			this.shanasubtitlepanel.Location = new System.Drawing.Point(216, 0);
			this.shanasubtitlepanel.Name = "shanasubtitlepanel";
			this.shanasubtitlepanel.Size = new System.Drawing.Size(325, 157);
			this.shanasubtitlepanel.TabIndex = 20;
			// 
			// BackLabel2
			// 
			this.BackLabel2.AutoSize = true;
			this.BackLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.BackLabel2.Location = new System.Drawing.Point(170, 43);
			this.BackLabel2.Name = "BackLabel2";
			this.BackLabel2.Size = new System.Drawing.Size(69, 12);
			this.BackLabel2.TabIndex = 71;
			this.BackLabel2.Text = "그림자 깊이";
			this.BackLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// BackUpDown
			// 
			this.BackUpDown.DecimalPlaces = 1;
			this.BackUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.BackUpDown.Location = new System.Drawing.Point(251, 38);
			this.BackUpDown.Name = "BackUpDown";
			this.BackUpDown.Size = new System.Drawing.Size(55, 21);
			this.BackUpDown.TabIndex = 70;
			this.BackUpDown.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.BackUpDown.Leave += new System.EventHandler(this.BackUpDown_Leave);
			// 
			// OutlineLabel2
			// 
			this.OutlineLabel2.AutoSize = true;
			this.OutlineLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.OutlineLabel2.Location = new System.Drawing.Point(15, 43);
			this.OutlineLabel2.Name = "OutlineLabel2";
			this.OutlineLabel2.Size = new System.Drawing.Size(69, 12);
			this.OutlineLabel2.TabIndex = 69;
			this.OutlineLabel2.Text = "외곽선 두께";
			this.OutlineLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// OutlineUpDown
			// 
			this.OutlineUpDown.DecimalPlaces = 1;
			this.OutlineUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.OutlineUpDown.Location = new System.Drawing.Point(97, 38);
			this.OutlineUpDown.Name = "OutlineUpDown";
			this.OutlineUpDown.Size = new System.Drawing.Size(55, 21);
			this.OutlineUpDown.TabIndex = 68;
			this.OutlineUpDown.Value = new decimal(new int[] {
            15,
            0,
            0,
            65536});
			this.OutlineUpDown.Leave += new System.EventHandler(this.OutlineUpDown_Leave);
			// 
			// AlignmentGroupBox
			// 
			this.AlignmentGroupBox.Controls.Add(this.label10);
			this.AlignmentGroupBox.Controls.Add(this.Alignment3RadioButton);
			this.AlignmentGroupBox.Controls.Add(this.Alignment2RadioButton);
			this.AlignmentGroupBox.Controls.Add(this.Alignment1RadioButton);
			this.AlignmentGroupBox.Controls.Add(this.Alignment8RadioButton);
			this.AlignmentGroupBox.Controls.Add(this.Alignment7RadioButton);
			this.AlignmentGroupBox.Controls.Add(this.Alignment9RadioButton);
			this.AlignmentGroupBox.Controls.Add(this.Alignment4RadioButton);
			this.AlignmentGroupBox.Controls.Add(this.Alignment6RadioButton);
			this.AlignmentGroupBox.Controls.Add(this.Alignment5RadioButton);
			this.AlignmentGroupBox.Location = new System.Drawing.Point(174, 63);
			this.AlignmentGroupBox.Name = "AlignmentGroupBox";
			this.AlignmentGroupBox.Size = new System.Drawing.Size(132, 80);
			this.AlignmentGroupBox.TabIndex = 67;
			this.AlignmentGroupBox.TabStop = false;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label10.Location = new System.Drawing.Point(11, 18);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(29, 24);
			this.label10.TabIndex = 72;
			this.label10.Text = "자막\r\n위치";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Alignment3RadioButton
			// 
			this.Alignment3RadioButton.AutoSize = true;
			this.Alignment3RadioButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Alignment3RadioButton.Location = new System.Drawing.Point(99, 56);
			this.Alignment3RadioButton.Name = "Alignment3RadioButton";
			this.Alignment3RadioButton.Size = new System.Drawing.Size(14, 13);
			this.Alignment3RadioButton.TabIndex = 8;
			this.Alignment3RadioButton.TabStop = true;
			this.Alignment3RadioButton.UseVisualStyleBackColor = true;
			// 
			// Alignment2RadioButton
			// 
			this.Alignment2RadioButton.AutoSize = true;
			this.Alignment2RadioButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Alignment2RadioButton.Location = new System.Drawing.Point(75, 56);
			this.Alignment2RadioButton.Name = "Alignment2RadioButton";
			this.Alignment2RadioButton.Size = new System.Drawing.Size(14, 13);
			this.Alignment2RadioButton.TabIndex = 7;
			this.Alignment2RadioButton.TabStop = true;
			this.Alignment2RadioButton.UseVisualStyleBackColor = true;
			// 
			// Alignment1RadioButton
			// 
			this.Alignment1RadioButton.AutoSize = true;
			this.Alignment1RadioButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Alignment1RadioButton.Location = new System.Drawing.Point(52, 56);
			this.Alignment1RadioButton.Name = "Alignment1RadioButton";
			this.Alignment1RadioButton.Size = new System.Drawing.Size(14, 13);
			this.Alignment1RadioButton.TabIndex = 6;
			this.Alignment1RadioButton.TabStop = true;
			this.Alignment1RadioButton.UseVisualStyleBackColor = true;
			// 
			// Alignment8RadioButton
			// 
			this.Alignment8RadioButton.AutoSize = true;
			this.Alignment8RadioButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Alignment8RadioButton.Location = new System.Drawing.Point(75, 18);
			this.Alignment8RadioButton.Name = "Alignment8RadioButton";
			this.Alignment8RadioButton.Size = new System.Drawing.Size(14, 13);
			this.Alignment8RadioButton.TabIndex = 5;
			this.Alignment8RadioButton.TabStop = true;
			this.Alignment8RadioButton.UseVisualStyleBackColor = true;
			// 
			// Alignment7RadioButton
			// 
			this.Alignment7RadioButton.AutoSize = true;
			this.Alignment7RadioButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Alignment7RadioButton.Location = new System.Drawing.Point(52, 18);
			this.Alignment7RadioButton.Name = "Alignment7RadioButton";
			this.Alignment7RadioButton.Size = new System.Drawing.Size(14, 13);
			this.Alignment7RadioButton.TabIndex = 4;
			this.Alignment7RadioButton.TabStop = true;
			this.Alignment7RadioButton.UseVisualStyleBackColor = true;
			// 
			// Alignment9RadioButton
			// 
			this.Alignment9RadioButton.AutoSize = true;
			this.Alignment9RadioButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Alignment9RadioButton.Location = new System.Drawing.Point(99, 18);
			this.Alignment9RadioButton.Name = "Alignment9RadioButton";
			this.Alignment9RadioButton.Size = new System.Drawing.Size(14, 13);
			this.Alignment9RadioButton.TabIndex = 3;
			this.Alignment9RadioButton.TabStop = true;
			this.Alignment9RadioButton.UseVisualStyleBackColor = true;
			// 
			// Alignment4RadioButton
			// 
			this.Alignment4RadioButton.AutoSize = true;
			this.Alignment4RadioButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Alignment4RadioButton.Location = new System.Drawing.Point(52, 37);
			this.Alignment4RadioButton.Name = "Alignment4RadioButton";
			this.Alignment4RadioButton.Size = new System.Drawing.Size(14, 13);
			this.Alignment4RadioButton.TabIndex = 2;
			this.Alignment4RadioButton.TabStop = true;
			this.Alignment4RadioButton.UseVisualStyleBackColor = true;
			// 
			// Alignment6RadioButton
			// 
			this.Alignment6RadioButton.AutoSize = true;
			this.Alignment6RadioButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Alignment6RadioButton.Location = new System.Drawing.Point(99, 37);
			this.Alignment6RadioButton.Name = "Alignment6RadioButton";
			this.Alignment6RadioButton.Size = new System.Drawing.Size(14, 13);
			this.Alignment6RadioButton.TabIndex = 1;
			this.Alignment6RadioButton.TabStop = true;
			this.Alignment6RadioButton.UseVisualStyleBackColor = true;
			// 
			// Alignment5RadioButton
			// 
			this.Alignment5RadioButton.AutoSize = true;
			this.Alignment5RadioButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Alignment5RadioButton.Location = new System.Drawing.Point(75, 37);
			this.Alignment5RadioButton.Name = "Alignment5RadioButton";
			this.Alignment5RadioButton.Size = new System.Drawing.Size(14, 13);
			this.Alignment5RadioButton.TabIndex = 0;
			this.Alignment5RadioButton.TabStop = true;
			this.Alignment5RadioButton.UseVisualStyleBackColor = true;
			// 
			// MarginRLabel
			// 
			this.MarginRLabel.AutoSize = true;
			this.MarginRLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.MarginRLabel.Location = new System.Drawing.Point(15, 99);
			this.MarginRLabel.Name = "MarginRLabel";
			this.MarginRLabel.Size = new System.Drawing.Size(53, 12);
			this.MarginRLabel.TabIndex = 66;
			this.MarginRLabel.Text = "우측여백";
			// 
			// FontsizeUpDown
			// 
			this.FontsizeUpDown.Location = new System.Drawing.Point(97, 10);
			this.FontsizeUpDown.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
			this.FontsizeUpDown.Name = "FontsizeUpDown";
			this.FontsizeUpDown.Size = new System.Drawing.Size(55, 21);
			this.FontsizeUpDown.TabIndex = 60;
			this.FontsizeUpDown.Value = new decimal(new int[] {
            22,
            0,
            0,
            0});
			this.FontsizeUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FontsizeUpDown_KeyPress);
			this.FontsizeUpDown.Leave += new System.EventHandler(this.FontsizeUpDown_Leave);
			// 
			// MarginLLabel
			// 
			this.MarginLLabel.AutoSize = true;
			this.MarginLLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.MarginLLabel.Location = new System.Drawing.Point(15, 71);
			this.MarginLLabel.Name = "MarginLLabel";
			this.MarginLLabel.Size = new System.Drawing.Size(53, 12);
			this.MarginLLabel.TabIndex = 65;
			this.MarginLLabel.Text = "좌측여백";
			// 
			// MarginVLabel
			// 
			this.MarginVLabel.AutoSize = true;
			this.MarginVLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.MarginVLabel.Location = new System.Drawing.Point(15, 128);
			this.MarginVLabel.Name = "MarginVLabel";
			this.MarginVLabel.Size = new System.Drawing.Size(53, 12);
			this.MarginVLabel.TabIndex = 64;
			this.MarginVLabel.Text = "수직여백";
			this.MarginVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// MarginRUpDown
			// 
			this.MarginRUpDown.Location = new System.Drawing.Point(97, 94);
			this.MarginRUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.MarginRUpDown.Name = "MarginRUpDown";
			this.MarginRUpDown.Size = new System.Drawing.Size(55, 21);
			this.MarginRUpDown.TabIndex = 63;
			this.MarginRUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.MarginRUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MarginRUpDown_KeyPress);
			this.MarginRUpDown.Leave += new System.EventHandler(this.MarginRUpDown_Leave);
			// 
			// MarginLUpDown
			// 
			this.MarginLUpDown.Location = new System.Drawing.Point(97, 66);
			this.MarginLUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.MarginLUpDown.Name = "MarginLUpDown";
			this.MarginLUpDown.Size = new System.Drawing.Size(55, 21);
			this.MarginLUpDown.TabIndex = 62;
			this.MarginLUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.MarginLUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MarginLUpDown_KeyPress);
			this.MarginLUpDown.Leave += new System.EventHandler(this.MarginLUpDown_Leave);
			// 
			// MarginVUpDown
			// 
			this.MarginVUpDown.Location = new System.Drawing.Point(97, 123);
			this.MarginVUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.MarginVUpDown.Name = "MarginVUpDown";
			this.MarginVUpDown.Size = new System.Drawing.Size(55, 21);
			this.MarginVUpDown.TabIndex = 61;
			this.MarginVUpDown.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
			this.MarginVUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MarginVUpDown_KeyPress);
			this.MarginVUpDown.Leave += new System.EventHandler(this.MarginVUpDown_Leave);
			// 
			// BoldcheckBox
			// 
			this.BoldcheckBox.AutoSize = true;
			this.BoldcheckBox.Location = new System.Drawing.Point(174, 15);
			this.BoldcheckBox.Name = "BoldcheckBox";
			this.BoldcheckBox.Size = new System.Drawing.Size(48, 16);
			this.BoldcheckBox.TabIndex = 11;
			this.BoldcheckBox.Text = "굵게";
			this.BoldcheckBox.UseVisualStyleBackColor = true;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(15, 15);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(57, 12);
			this.label7.TabIndex = 9;
			this.label7.Text = "글꼴 크기";
			// 
			// tabPage2
			// 
			this.tabPage2.BackColor = System.Drawing.Color.White;
			this.tabPage2.Controls.Add(this.ancopylabel);
			this.tabPage2.Controls.Add(this.audiobitratenumericUpDown);
			this.tabPage2.Controls.Add(this.audiobitratelabel);
			this.tabPage2.Controls.Add(this.acodeccomboBox);
			this.tabPage2.Controls.Add(this.acodeclabel);
			this.tabPage2.Controls.Add(this.aresamplecheckBox);
			this.tabPage2.Controls.Add(this.aresamplecomboBox);
			this.tabPage2.Controls.Add(this.volcheckBox);
			this.tabPage2.Controls.Add(this.lamebtmodepanel);
			this.tabPage2.Controls.Add(this.chpanel);
			this.tabPage2.Controls.Add(this.volpanel);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(541, 157);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "오디오";
			// 
			// ancopylabel
			// 
			this.ancopylabel.Location = new System.Drawing.Point(5, 400);
			this.ancopylabel.Name = "ancopylabel";
			this.ancopylabel.Size = new System.Drawing.Size(530, 113);
			this.ancopylabel.TabIndex = 28;
			this.ancopylabel.Text = "copy는 Direct Stream Copy 모드를 말합니다.\r\n즉 인코딩 하지 않고 복사하는 기능이며 완벽하지 " +
    "않고 파일에 따라 오류가 발생할 수 있습니다.\r\nnone은 비디오나 오디오를 인코딩하지 않는다는것입니다." +
    "\r\n\r\n등록된 필터, 입력된 매개변수들은 무시됩니다.\r\n미리보기에선 적용되는 것 처럼 보이나 " +
    "실제 인코딩에서는 적용 안 됩니다.";
			this.ancopylabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ancopylabel.Visible = false;
			// 
			// audiobitratenumericUpDown
			// 
			this.audiobitratenumericUpDown.Location = new System.Drawing.Point(156, 50);
			this.audiobitratenumericUpDown.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
			this.audiobitratenumericUpDown.Name = "audiobitratenumericUpDown";
			this.audiobitratenumericUpDown.Size = new System.Drawing.Size(60, 21);
			this.audiobitratenumericUpDown.TabIndex = 12;
			this.audiobitratenumericUpDown.Value = new decimal(new int[] {
            128,
            0,
            0,
            0});
			this.audiobitratenumericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.audiobitratenumericUpDown_KeyPress);
			this.audiobitratenumericUpDown.KeyUp += new System.Windows.Forms.KeyEventHandler(this.audiobitratenumericUpDown_KeyUp);
			// 
			// audiobitratelabel
			// 
			this.audiobitratelabel.AutoSize = true;
			this.audiobitratelabel.Location = new System.Drawing.Point(19, 54);
			this.audiobitratelabel.Name = "audiobitratelabel";
			this.audiobitratelabel.Size = new System.Drawing.Size(105, 12);
			this.audiobitratelabel.TabIndex = 11;
			this.audiobitratelabel.Text = "오디오 비트레이트";
			// 
			// acodeccomboBox
			// 
			this.acodeccomboBox.FormattingEnabled = true;
			this.acodeccomboBox.Location = new System.Drawing.Point(100, 15);
			this.acodeccomboBox.Name = "acodeccomboBox";
			this.acodeccomboBox.Size = new System.Drawing.Size(116, 20);
			this.acodeccomboBox.Sorted = true;
			this.acodeccomboBox.TabIndex = 0;
			this.acodeccomboBox.SelectedIndexChanged += new System.EventHandler(this.acodeccomboBox_SelectedIndexChanged);
			this.acodeccomboBox.TextChanged += new System.EventHandler(this.acodeccomboBox_TextChanged);
			this.acodeccomboBox.Enter += new System.EventHandler(this.acodeccomboBox_Enter);
			this.acodeccomboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.acodeccomboBox_KeyPress);
			this.acodeccomboBox.Leave += new System.EventHandler(this.acodeccomboBox_Leave);
			// 
			// acodeclabel
			// 
			this.acodeclabel.AutoSize = true;
			this.acodeclabel.Location = new System.Drawing.Point(19, 19);
			this.acodeclabel.Name = "acodeclabel";
			this.acodeclabel.Size = new System.Drawing.Size(69, 12);
			this.acodeclabel.TabIndex = 0;
			this.acodeclabel.Text = "오디오 코덱";
			// 
			// aresamplecheckBox
			// 
			this.aresamplecheckBox.AutoSize = true;
			this.aresamplecheckBox.Location = new System.Drawing.Point(20, 124);
			this.aresamplecheckBox.Name = "aresamplecheckBox";
			this.aresamplecheckBox.Size = new System.Drawing.Size(112, 16);
			this.aresamplecheckBox.TabIndex = 19;
			this.aresamplecheckBox.Text = "샘플레이트 변경";
			this.aresamplecheckBox.UseVisualStyleBackColor = true;
            this.aresamplecheckBox.Click += new System.EventHandler(this.aresamplecheckBox_Click);
			// 
			// aresamplecomboBox
			// 
			this.aresamplecomboBox.FormattingEnabled = true;
			this.aresamplecomboBox.Location = new System.Drawing.Point(145, 120);
			this.aresamplecomboBox.Name = "aresamplecomboBox";
			this.aresamplecomboBox.Size = new System.Drawing.Size(72, 20);
			this.aresamplecomboBox.TabIndex = 18;
			this.aresamplecomboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.aresamplecomboBox_KeyPress);
			// 
			// volcheckBox
			// 
			this.volcheckBox.AutoSize = true;
			this.volcheckBox.Location = new System.Drawing.Point(240, 124);
			this.volcheckBox.Name = "volcheckBox";
			this.volcheckBox.Size = new System.Drawing.Size(76, 16);
			this.volcheckBox.TabIndex = 30;
			this.volcheckBox.Text = "볼륨 변경";
			this.volcheckBox.UseVisualStyleBackColor = true;
			this.volcheckBox.Click += new System.EventHandler(this.volcheckBox_Click);
			// 
			// lamebtmodepanel
			// 
			this.lamebtmodepanel.Controls.Add(this.label6);
			this.lamebtmodepanel.Controls.Add(this.lamedefradioButton);
			this.lamebtmodepanel.Controls.Add(this.lameabrradioButton);
			this.lamebtmodepanel.Controls.Add(this.lamecbrradioButton);
			this.lamebtmodepanel.Location = new System.Drawing.Point(228, 41);
			this.lamebtmodepanel.Name = "lamebtmodepanel";
			this.lamebtmodepanel.Size = new System.Drawing.Size(286, 35);
			this.lamebtmodepanel.TabIndex = 27;
			this.lamebtmodepanel.Visible = false;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(5, 11);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(29, 12);
			this.label6.TabIndex = 28;
			this.label6.Text = "모드";
			// 
			// lamedefradioButton
			// 
			this.lamedefradioButton.AutoSize = true;
			this.lamedefradioButton.Location = new System.Drawing.Point(53, 9);
			this.lamedefradioButton.Name = "lamedefradioButton";
			this.lamedefradioButton.Size = new System.Drawing.Size(79, 16);
			this.lamedefradioButton.TabIndex = 26;
			this.lamedefradioButton.Text = "설정 안 함";
			this.lamedefradioButton.UseVisualStyleBackColor = true;
			this.lamedefradioButton.Click += new System.EventHandler(this.lamedefradioButton_Click);
			// 
			// lameabrradioButton
			// 
			this.lameabrradioButton.AutoSize = true;
			this.lameabrradioButton.Location = new System.Drawing.Point(211, 9);
			this.lameabrradioButton.Name = "lameabrradioButton";
			this.lameabrradioButton.Size = new System.Drawing.Size(47, 16);
			this.lameabrradioButton.TabIndex = 25;
			this.lameabrradioButton.Text = "ABR";
			this.lameabrradioButton.UseVisualStyleBackColor = true;
			this.lameabrradioButton.Click += new System.EventHandler(this.lameabrradioButton_Click);
			// 
			// lamecbrradioButton
			// 
			this.lamecbrradioButton.AutoSize = true;
			this.lamecbrradioButton.Location = new System.Drawing.Point(148, 9);
			this.lamecbrradioButton.Name = "lamecbrradioButton";
			this.lamecbrradioButton.Size = new System.Drawing.Size(48, 16);
			this.lamecbrradioButton.TabIndex = 24;
			this.lamecbrradioButton.Text = "CBR";
			this.lamecbrradioButton.UseVisualStyleBackColor = true;
			this.lamecbrradioButton.Click += new System.EventHandler(this.lamecbrradioButton_Click);
			// 
			// chpanel
			// 
			this.chpanel.Controls.Add(this.fivedotoneradioButton);
			this.chpanel.Controls.Add(this.chlabel);
			this.chpanel.Controls.Add(this.stereoradioButton);
			this.chpanel.Controls.Add(this.monoradioButton);
			this.chpanel.Location = new System.Drawing.Point(11, 86);
			this.chpanel.Name = "chpanel";
			this.chpanel.Size = new System.Drawing.Size(302, 28);
			this.chpanel.TabIndex = 17;
			// 
			// fivedotoneradioButton
			// 
			this.fivedotoneradioButton.AutoSize = true;
			this.fivedotoneradioButton.Location = new System.Drawing.Point(213, 3);
			this.fivedotoneradioButton.Name = "fivedotoneradioButton";
			this.fivedotoneradioButton.Size = new System.Drawing.Size(63, 16);
			this.fivedotoneradioButton.TabIndex = 17;
			this.fivedotoneradioButton.TabStop = true;
			this.fivedotoneradioButton.Text = "5.1채널";
			this.fivedotoneradioButton.UseVisualStyleBackColor = true;
			this.fivedotoneradioButton.Click += new System.EventHandler(this.fivedotoneradioButton_Click);
			// 
			// chlabel
			// 
			this.chlabel.AutoSize = true;
			this.chlabel.Location = new System.Drawing.Point(8, 6);
			this.chlabel.Name = "chlabel";
			this.chlabel.Size = new System.Drawing.Size(29, 12);
			this.chlabel.TabIndex = 16;
			this.chlabel.Text = "채널";
			// 
			// stereoradioButton
			// 
			this.stereoradioButton.AutoSize = true;
			this.stereoradioButton.Location = new System.Drawing.Point(124, 3);
			this.stereoradioButton.Name = "stereoradioButton";
			this.stereoradioButton.Size = new System.Drawing.Size(71, 16);
			this.stereoradioButton.TabIndex = 14;
			this.stereoradioButton.TabStop = true;
			this.stereoradioButton.Text = "스테레오";
			this.stereoradioButton.UseVisualStyleBackColor = true;
			this.stereoradioButton.Click += new System.EventHandler(this.stereoradioButton_Click);
			// 
			// monoradioButton
			// 
			this.monoradioButton.AutoSize = true;
			this.monoradioButton.Location = new System.Drawing.Point(56, 3);
			this.monoradioButton.Name = "monoradioButton";
			this.monoradioButton.Size = new System.Drawing.Size(47, 16);
			this.monoradioButton.TabIndex = 13;
			this.monoradioButton.TabStop = true;
			this.monoradioButton.Text = "모노";
			this.monoradioButton.UseVisualStyleBackColor = true;
			this.monoradioButton.Click += new System.EventHandler(this.monoradioButton_Click);
			// 
			// volpanel
			// 
			this.volpanel.Controls.Add(this.volnumericUpDown);
			this.volpanel.Controls.Add(this.dBvolnumericUpDown);
			this.volpanel.Controls.Add(this.dBvolcheckBox);
			this.volpanel.Location = new System.Drawing.Point(325, 115);
			this.volpanel.Name = "volpanel";
			this.volpanel.Size = new System.Drawing.Size(138, 32);
			this.volpanel.TabIndex = 34;
			// 
			// volnumericUpDown
			// 
			this.volnumericUpDown.DecimalPlaces = 2;
			this.volnumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.volnumericUpDown.Location = new System.Drawing.Point(4, 6);
			this.volnumericUpDown.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
			this.volnumericUpDown.Name = "volnumericUpDown";
			this.volnumericUpDown.Size = new System.Drawing.Size(60, 21);
			this.volnumericUpDown.TabIndex = 33;
			this.volnumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.volnumericUpDown.Visible = false;
			this.volnumericUpDown.Leave += new System.EventHandler(this.volnumericUpDown_Leave);
			// 
			// dBvolnumericUpDown
			// 
			this.dBvolnumericUpDown.DecimalPlaces = 2;
			this.dBvolnumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.dBvolnumericUpDown.Location = new System.Drawing.Point(4, 6);
			this.dBvolnumericUpDown.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this.dBvolnumericUpDown.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            -2147483648});
			this.dBvolnumericUpDown.Name = "dBvolnumericUpDown";
			this.dBvolnumericUpDown.Size = new System.Drawing.Size(60, 21);
			this.dBvolnumericUpDown.TabIndex = 32;
			this.dBvolnumericUpDown.Visible = false;
			this.dBvolnumericUpDown.Leave += new System.EventHandler(this.dBvolnumericUpDown_Leave);
			// 
			// dBvolcheckBox
			// 
			this.dBvolcheckBox.AutoSize = true;
			this.dBvolcheckBox.Location = new System.Drawing.Point(72, 9);
			this.dBvolcheckBox.Name = "dBvolcheckBox";
			this.dBvolcheckBox.Size = new System.Drawing.Size(63, 16);
			this.dBvolcheckBox.TabIndex = 31;
			this.dBvolcheckBox.Text = "dB단위";
			this.dBvolcheckBox.UseVisualStyleBackColor = true;
			this.dBvolcheckBox.Click += new System.EventHandler(this.dBvolcheckBox_Click);
			// 
			// tabPage7
			// 
			this.tabPage7.BackColor = System.Drawing.Color.White;
			this.tabPage7.Controls.Add(this.aeqlabel);
			this.tabPage7.Controls.Add(this.shanaeqcheckBox);
			this.tabPage7.Controls.Add(this.shanaeqpresetButton);
			this.tabPage7.Controls.Add(this.shanaeqallzeroButton);
			this.tabPage7.Controls.Add(this.shanaeqpanel);
			this.tabPage7.Location = new System.Drawing.Point(4, 22);
			this.tabPage7.Name = "tabPage7";
			this.tabPage7.Size = new System.Drawing.Size(541, 157);
			this.tabPage7.TabIndex = 6;
			this.tabPage7.Text = "오디오 이퀄라이저";
			// 
			// aeqlabel
			// 
			this.aeqlabel.Location = new System.Drawing.Point(0, 400);
			this.aeqlabel.Name = "aeqlabel";
			this.aeqlabel.Size = new System.Drawing.Size(541, 156);
			this.aeqlabel.TabIndex = 23;
			this.aeqlabel.Text = "오디오 복사 모드 또는 사용 안 함 모드 이므로 적용 안 됨.\r\n단, 미리보기에선 적용 되나 실제" +
    " 인코딩에선 적용이 되지 않습니다.";
			this.aeqlabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.aeqlabel.Visible = false;
			// 
			// shanaeqcheckBox
			// 
			this.shanaeqcheckBox.AutoSize = true;
			this.shanaeqcheckBox.Location = new System.Drawing.Point(14, 13);
			this.shanaeqcheckBox.Name = "shanaeqcheckBox";
			this.shanaeqcheckBox.Size = new System.Drawing.Size(112, 16);
			this.shanaeqcheckBox.TabIndex = 1;
			this.shanaeqcheckBox.Text = "이퀄라이저 사용";
			this.shanaeqcheckBox.UseVisualStyleBackColor = true;
			this.shanaeqcheckBox.CheckedChanged += new System.EventHandler(this.shanaeqcheckBox_CheckedChanged);
			this.shanaeqcheckBox.Click += new System.EventHandler(this.shanaeqcheckBox_Click);
			// 
			// shanaeqpresetButton
			// 
			this.shanaeqpresetButton.Color1Background = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
			this.shanaeqpresetButton.Color2LesserHighlight = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
			this.shanaeqpresetButton.Color3Highlight = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.shanaeqpresetButton.Color4TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.shanaeqpresetButton.Color5Font = System.Drawing.Color.DimGray;
			this.shanaeqpresetButton.Color6Border = System.Drawing.Color.White;
			this.shanaeqpresetButton.Color7Border = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.shanaeqpresetButton.Font = new System.Drawing.Font("Tahoma", 8F);
			this.shanaeqpresetButton.Image = null;
			this.shanaeqpresetButton.Location = new System.Drawing.Point(346, 8);
			this.shanaeqpresetButton.Name = "shanaeqpresetButton";
			this.shanaeqpresetButton.Size = new System.Drawing.Size(90, 25);
			this.shanaeqpresetButton.TabIndex = 3;
			this.shanaeqpresetButton.Text = "프리셋";
			this.shanaeqpresetButton.Click += new System.EventHandler(this.shanaeqpresetButton_Click);
			// 
			// shanaeqallzeroButton
			// 
			this.shanaeqallzeroButton.Color1Background = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
			this.shanaeqallzeroButton.Color2LesserHighlight = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
			this.shanaeqallzeroButton.Color3Highlight = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.shanaeqallzeroButton.Color4TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.shanaeqallzeroButton.Color5Font = System.Drawing.Color.DimGray;
			this.shanaeqallzeroButton.Color6Border = System.Drawing.Color.White;
			this.shanaeqallzeroButton.Color7Border = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.shanaeqallzeroButton.Font = new System.Drawing.Font("Tahoma", 8F);
			this.shanaeqallzeroButton.Image = null;
			this.shanaeqallzeroButton.Location = new System.Drawing.Point(442, 8);
			this.shanaeqallzeroButton.Name = "shanaeqallzeroButton";
			this.shanaeqallzeroButton.Size = new System.Drawing.Size(90, 25);
			this.shanaeqallzeroButton.TabIndex = 2;
			this.shanaeqallzeroButton.Text = "모두0으로";
			this.shanaeqallzeroButton.Click += new System.EventHandler(this.shanaeqallzeroButton_Click);
			// 
			// shanaeqpanel
			// 
			this.shanaeqpanel.Controls.Add(this.seqlabel16000);
			this.shanaeqpanel.Controls.Add(this.seqlabel8000);
			this.shanaeqpanel.Controls.Add(this.seqlabel4000);
			this.shanaeqpanel.Controls.Add(this.seqlabel2000);
			this.shanaeqpanel.Controls.Add(this.seqlabel1000);
			this.shanaeqpanel.Controls.Add(this.seqlabel500);
			this.shanaeqpanel.Controls.Add(this.seqlabel250);
			this.shanaeqpanel.Controls.Add(this.seqlabel125);
			this.shanaeqpanel.Controls.Add(this.seqlabel62);
			this.shanaeqpanel.Controls.Add(this.seqlabel31);
			this.shanaeqpanel.Controls.Add(this.shanaeq9trackBar);
			this.shanaeqpanel.Controls.Add(this.shanaeq8trackBar);
			this.shanaeqpanel.Controls.Add(this.shanaeq7trackBar);
			this.shanaeqpanel.Controls.Add(this.shanaeq6trackBar);
			this.shanaeqpanel.Controls.Add(this.shanaeq5trackBar);
			this.shanaeqpanel.Controls.Add(this.shanaeq4trackBar);
			this.shanaeqpanel.Controls.Add(this.shanaeq3trackBar);
			this.shanaeqpanel.Controls.Add(this.shanaeq2trackBar);
			this.shanaeqpanel.Controls.Add(this.shanaeq1trackBar);
			this.shanaeqpanel.Controls.Add(this.shanaeq0trackBar);
			this.shanaeqpanel.Location = new System.Drawing.Point(8, 36);
			this.shanaeqpanel.Name = "shanaeqpanel";
			this.shanaeqpanel.Size = new System.Drawing.Size(524, 119);
			this.shanaeqpanel.TabIndex = 0;
			// 
			// seqlabel16000
			// 
			this.seqlabel16000.Location = new System.Drawing.Point(467, 4);
			this.seqlabel16000.Name = "seqlabel16000";
			this.seqlabel16000.Size = new System.Drawing.Size(48, 12);
			this.seqlabel16000.TabIndex = 19;
			this.seqlabel16000.Text = "16KHz";
			this.seqlabel16000.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// seqlabel8000
			// 
			this.seqlabel8000.Location = new System.Drawing.Point(416, 4);
			this.seqlabel8000.Name = "seqlabel8000";
			this.seqlabel8000.Size = new System.Drawing.Size(48, 12);
			this.seqlabel8000.TabIndex = 18;
			this.seqlabel8000.Text = "8KHz";
			this.seqlabel8000.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// seqlabel4000
			// 
			this.seqlabel4000.Location = new System.Drawing.Point(365, 4);
			this.seqlabel4000.Name = "seqlabel4000";
			this.seqlabel4000.Size = new System.Drawing.Size(48, 12);
			this.seqlabel4000.TabIndex = 17;
			this.seqlabel4000.Text = "4KHz";
			this.seqlabel4000.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// seqlabel2000
			// 
			this.seqlabel2000.Location = new System.Drawing.Point(314, 4);
			this.seqlabel2000.Name = "seqlabel2000";
			this.seqlabel2000.Size = new System.Drawing.Size(48, 12);
			this.seqlabel2000.TabIndex = 16;
			this.seqlabel2000.Text = "2KHz";
			this.seqlabel2000.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// seqlabel1000
			// 
			this.seqlabel1000.Location = new System.Drawing.Point(263, 4);
			this.seqlabel1000.Name = "seqlabel1000";
			this.seqlabel1000.Size = new System.Drawing.Size(48, 12);
			this.seqlabel1000.TabIndex = 15;
			this.seqlabel1000.Text = "1KHz";
			this.seqlabel1000.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// seqlabel500
			// 
			this.seqlabel500.Location = new System.Drawing.Point(212, 4);
			this.seqlabel500.Name = "seqlabel500";
			this.seqlabel500.Size = new System.Drawing.Size(48, 12);
			this.seqlabel500.TabIndex = 14;
			this.seqlabel500.Text = "500Hz";
			this.seqlabel500.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// seqlabel250
			// 
			this.seqlabel250.Location = new System.Drawing.Point(161, 4);
			this.seqlabel250.Name = "seqlabel250";
			this.seqlabel250.Size = new System.Drawing.Size(48, 12);
			this.seqlabel250.TabIndex = 13;
			this.seqlabel250.Text = "250Hz";
			this.seqlabel250.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// seqlabel125
			// 
			this.seqlabel125.Location = new System.Drawing.Point(110, 4);
			this.seqlabel125.Name = "seqlabel125";
			this.seqlabel125.Size = new System.Drawing.Size(48, 12);
			this.seqlabel125.TabIndex = 12;
			this.seqlabel125.Text = "125Hz";
			this.seqlabel125.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// seqlabel62
			// 
			this.seqlabel62.Location = new System.Drawing.Point(59, 4);
			this.seqlabel62.Name = "seqlabel62";
			this.seqlabel62.Size = new System.Drawing.Size(48, 12);
			this.seqlabel62.TabIndex = 11;
			this.seqlabel62.Text = "62Hz";
			this.seqlabel62.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// seqlabel31
			// 
			this.seqlabel31.Location = new System.Drawing.Point(8, 4);
			this.seqlabel31.Name = "seqlabel31";
			this.seqlabel31.Size = new System.Drawing.Size(48, 12);
			this.seqlabel31.TabIndex = 10;
			this.seqlabel31.Text = "31Hz";
			this.seqlabel31.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// shanaeq9trackBar
			// 
			this.shanaeq9trackBar.BackColor = System.Drawing.Color.White;
			this.shanaeq9trackBar.Location = new System.Drawing.Point(470, 20);
			this.shanaeq9trackBar.Maximum = 20;
			this.shanaeq9trackBar.Minimum = -20;
			this.shanaeq9trackBar.Name = "shanaeq9trackBar";
			this.shanaeq9trackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.shanaeq9trackBar.Size = new System.Drawing.Size(45, 96);
			this.shanaeq9trackBar.TabIndex = 9;
			this.shanaeq9trackBar.TickFrequency = 20;
			this.shanaeq9trackBar.TickStyle = System.Windows.Forms.TickStyle.Both;
			this.shanaeq9trackBar.Scroll += new System.EventHandler(this.shanaeq9trackBar_Scroll);
			this.shanaeq9trackBar.Enter += new System.EventHandler(this.shanaeq9trackBar_Enter);
			this.shanaeq9trackBar.Leave += new System.EventHandler(this.shanaeq9trackBar_Leave);
			// 
			// shanaeq8trackBar
			// 
			this.shanaeq8trackBar.BackColor = System.Drawing.Color.White;
			this.shanaeq8trackBar.Location = new System.Drawing.Point(419, 20);
			this.shanaeq8trackBar.Maximum = 20;
			this.shanaeq8trackBar.Minimum = -20;
			this.shanaeq8trackBar.Name = "shanaeq8trackBar";
			this.shanaeq8trackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.shanaeq8trackBar.Size = new System.Drawing.Size(45, 96);
			this.shanaeq8trackBar.TabIndex = 8;
			this.shanaeq8trackBar.TickFrequency = 20;
			this.shanaeq8trackBar.TickStyle = System.Windows.Forms.TickStyle.Both;
			this.shanaeq8trackBar.Scroll += new System.EventHandler(this.shanaeq8trackBar_Scroll);
			this.shanaeq8trackBar.Enter += new System.EventHandler(this.shanaeq8trackBar_Enter);
			this.shanaeq8trackBar.Leave += new System.EventHandler(this.shanaeq8trackBar_Leave);
			// 
			// shanaeq7trackBar
			// 
			this.shanaeq7trackBar.BackColor = System.Drawing.Color.White;
			this.shanaeq7trackBar.Location = new System.Drawing.Point(368, 20);
			this.shanaeq7trackBar.Maximum = 20;
			this.shanaeq7trackBar.Minimum = -20;
			this.shanaeq7trackBar.Name = "shanaeq7trackBar";
			this.shanaeq7trackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.shanaeq7trackBar.Size = new System.Drawing.Size(45, 96);
			this.shanaeq7trackBar.TabIndex = 7;
			this.shanaeq7trackBar.TickFrequency = 20;
			this.shanaeq7trackBar.TickStyle = System.Windows.Forms.TickStyle.Both;
			this.shanaeq7trackBar.Scroll += new System.EventHandler(this.shanaeq7trackBar_Scroll);
			this.shanaeq7trackBar.Enter += new System.EventHandler(this.shanaeq7trackBar_Enter);
			this.shanaeq7trackBar.Leave += new System.EventHandler(this.shanaeq7trackBar_Leave);
			// 
			// shanaeq6trackBar
			// 
			this.shanaeq6trackBar.BackColor = System.Drawing.Color.White;
			this.shanaeq6trackBar.Location = new System.Drawing.Point(317, 20);
			this.shanaeq6trackBar.Maximum = 20;
			this.shanaeq6trackBar.Minimum = -20;
			this.shanaeq6trackBar.Name = "shanaeq6trackBar";
			this.shanaeq6trackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.shanaeq6trackBar.Size = new System.Drawing.Size(45, 96);
			this.shanaeq6trackBar.TabIndex = 6;
			this.shanaeq6trackBar.TickFrequency = 20;
			this.shanaeq6trackBar.TickStyle = System.Windows.Forms.TickStyle.Both;
			this.shanaeq6trackBar.Scroll += new System.EventHandler(this.shanaeq6trackBar_Scroll);
			this.shanaeq6trackBar.Enter += new System.EventHandler(this.shanaeq6trackBar_Enter);
			this.shanaeq6trackBar.Leave += new System.EventHandler(this.shanaeq6trackBar_Leave);
			// 
			// shanaeq5trackBar
			// 
			this.shanaeq5trackBar.BackColor = System.Drawing.Color.White;
			this.shanaeq5trackBar.Location = new System.Drawing.Point(266, 20);
			this.shanaeq5trackBar.Maximum = 20;
			this.shanaeq5trackBar.Minimum = -20;
			this.shanaeq5trackBar.Name = "shanaeq5trackBar";
			this.shanaeq5trackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.shanaeq5trackBar.Size = new System.Drawing.Size(45, 96);
			this.shanaeq5trackBar.TabIndex = 5;
			this.shanaeq5trackBar.TickFrequency = 20;
			this.shanaeq5trackBar.TickStyle = System.Windows.Forms.TickStyle.Both;
			this.shanaeq5trackBar.Scroll += new System.EventHandler(this.shanaeq5trackBar_Scroll);
			this.shanaeq5trackBar.Enter += new System.EventHandler(this.shanaeq5trackBar_Enter);
			this.shanaeq5trackBar.Leave += new System.EventHandler(this.shanaeq5trackBar_Leave);
			// 
			// shanaeq4trackBar
			// 
			this.shanaeq4trackBar.BackColor = System.Drawing.Color.White;
			this.shanaeq4trackBar.Location = new System.Drawing.Point(215, 20);
			this.shanaeq4trackBar.Maximum = 20;
			this.shanaeq4trackBar.Minimum = -20;
			this.shanaeq4trackBar.Name = "shanaeq4trackBar";
			this.shanaeq4trackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.shanaeq4trackBar.Size = new System.Drawing.Size(45, 96);
			this.shanaeq4trackBar.TabIndex = 4;
			this.shanaeq4trackBar.TickFrequency = 20;
			this.shanaeq4trackBar.TickStyle = System.Windows.Forms.TickStyle.Both;
			this.shanaeq4trackBar.Scroll += new System.EventHandler(this.shanaeq4trackBar_Scroll);
			this.shanaeq4trackBar.Enter += new System.EventHandler(this.shanaeq4trackBar_Enter);
			this.shanaeq4trackBar.Leave += new System.EventHandler(this.shanaeq4trackBar_Leave);
			// 
			// shanaeq3trackBar
			// 
			this.shanaeq3trackBar.BackColor = System.Drawing.Color.White;
			this.shanaeq3trackBar.Location = new System.Drawing.Point(164, 20);
			this.shanaeq3trackBar.Maximum = 20;
			this.shanaeq3trackBar.Minimum = -20;
			this.shanaeq3trackBar.Name = "shanaeq3trackBar";
			this.shanaeq3trackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.shanaeq3trackBar.Size = new System.Drawing.Size(45, 96);
			this.shanaeq3trackBar.TabIndex = 3;
			this.shanaeq3trackBar.TickFrequency = 20;
			this.shanaeq3trackBar.TickStyle = System.Windows.Forms.TickStyle.Both;
			this.shanaeq3trackBar.Scroll += new System.EventHandler(this.shanaeq3trackBar_Scroll);
			this.shanaeq3trackBar.Enter += new System.EventHandler(this.shanaeq3trackBar_Enter);
			this.shanaeq3trackBar.Leave += new System.EventHandler(this.shanaeq3trackBar_Leave);
			// 
			// shanaeq2trackBar
			// 
			this.shanaeq2trackBar.BackColor = System.Drawing.Color.White;
			this.shanaeq2trackBar.Location = new System.Drawing.Point(113, 20);
			this.shanaeq2trackBar.Maximum = 20;
			this.shanaeq2trackBar.Minimum = -20;
			this.shanaeq2trackBar.Name = "shanaeq2trackBar";
			this.shanaeq2trackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.shanaeq2trackBar.Size = new System.Drawing.Size(45, 96);
			this.shanaeq2trackBar.TabIndex = 2;
			this.shanaeq2trackBar.TickFrequency = 20;
			this.shanaeq2trackBar.TickStyle = System.Windows.Forms.TickStyle.Both;
			this.shanaeq2trackBar.Scroll += new System.EventHandler(this.shanaeq2trackBar_Scroll);
			this.shanaeq2trackBar.Enter += new System.EventHandler(this.shanaeq2trackBar_Enter);
			this.shanaeq2trackBar.Leave += new System.EventHandler(this.shanaeq2trackBar_Leave);
			// 
			// shanaeq1trackBar
			// 
			this.shanaeq1trackBar.BackColor = System.Drawing.Color.White;
			this.shanaeq1trackBar.Location = new System.Drawing.Point(62, 20);
			this.shanaeq1trackBar.Maximum = 20;
			this.shanaeq1trackBar.Minimum = -20;
			this.shanaeq1trackBar.Name = "shanaeq1trackBar";
			this.shanaeq1trackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.shanaeq1trackBar.Size = new System.Drawing.Size(45, 96);
			this.shanaeq1trackBar.TabIndex = 1;
			this.shanaeq1trackBar.TickFrequency = 20;
			this.shanaeq1trackBar.TickStyle = System.Windows.Forms.TickStyle.Both;
			this.shanaeq1trackBar.Scroll += new System.EventHandler(this.shanaeq1trackBar_Scroll);
			this.shanaeq1trackBar.Enter += new System.EventHandler(this.shanaeq1trackBar_Enter);
			this.shanaeq1trackBar.Leave += new System.EventHandler(this.shanaeq1trackBar_Leave);
			// 
			// shanaeq0trackBar
			// 
			this.shanaeq0trackBar.BackColor = System.Drawing.Color.White;
			this.shanaeq0trackBar.Location = new System.Drawing.Point(11, 20);
			this.shanaeq0trackBar.Maximum = 20;
			this.shanaeq0trackBar.Minimum = -20;
			this.shanaeq0trackBar.Name = "shanaeq0trackBar";
			this.shanaeq0trackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.shanaeq0trackBar.Size = new System.Drawing.Size(45, 96);
			this.shanaeq0trackBar.TabIndex = 0;
			this.shanaeq0trackBar.TickFrequency = 20;
			this.shanaeq0trackBar.TickStyle = System.Windows.Forms.TickStyle.Both;
			this.shanaeq0trackBar.Scroll += new System.EventHandler(this.shanaeq0trackBar_Scroll);
			this.shanaeq0trackBar.Enter += new System.EventHandler(this.shanaeq0trackBar_Enter);
			this.shanaeq0trackBar.Leave += new System.EventHandler(this.shanaeq0trackBar_Leave);
			// 
			// tabPage9
			// 
			this.tabPage9.BackColor = System.Drawing.Color.White;
			this.tabPage9.Controls.Add(this.groupBox3);
			this.tabPage9.Location = new System.Drawing.Point(4, 22);
			this.tabPage9.Name = "tabPage9";
			this.tabPage9.Size = new System.Drawing.Size(541, 157);
			this.tabPage9.TabIndex = 8;
			this.tabPage9.Text = "배속";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.label14);
			this.groupBox3.Controls.Add(this.speedcheckBox);
			this.groupBox3.Controls.Add(this.speednumericUpDown);
			this.groupBox3.Location = new System.Drawing.Point(55, 36);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(431, 81);
			this.groupBox3.TabIndex = 0;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "배속 설정";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(18, 51);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(409, 12);
			this.label14.TabIndex = 3;
			this.label14.Text = "*비디오와 오디오 모두 인코딩(copy나 none이 아닌 상태)해야 적용됩니다.";
			// 
			// speedcheckBox
			// 
			this.speedcheckBox.AutoSize = true;
			this.speedcheckBox.Location = new System.Drawing.Point(21, 25);
			this.speedcheckBox.Name = "speedcheckBox";
			this.speedcheckBox.Size = new System.Drawing.Size(76, 16);
			this.speedcheckBox.TabIndex = 2;
			this.speedcheckBox.Text = "배속 변경";
			this.speedcheckBox.UseVisualStyleBackColor = true;
			this.speedcheckBox.Click += new System.EventHandler(this.speedcheckBox_Click);
			// 
			// speednumericUpDown
			// 
			this.speednumericUpDown.DecimalPlaces = 1;
			this.speednumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.speednumericUpDown.Location = new System.Drawing.Point(116, 23);
			this.speednumericUpDown.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.speednumericUpDown.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            65536});
			this.speednumericUpDown.Name = "speednumericUpDown";
			this.speednumericUpDown.Size = new System.Drawing.Size(63, 21);
			this.speednumericUpDown.TabIndex = 2;
			this.speednumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.speednumericUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.speednumericUpDown_KeyPress);
			this.speednumericUpDown.KeyUp += new System.Windows.Forms.KeyEventHandler(this.speednumericUpDown_KeyUp);
			// 
			// tabPage8
			// 
			this.tabPage8.BackColor = System.Drawing.Color.White;
			this.tabPage8.Controls.Add(this.groupBox4);
			this.tabPage8.Location = new System.Drawing.Point(4, 22);
			this.tabPage8.Name = "tabPage8";
			this.tabPage8.Size = new System.Drawing.Size(541, 157);
			this.tabPage8.TabIndex = 7;
			this.tabPage8.Text = "환경 설정";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.fontButton);
			this.groupBox4.Controls.Add(this.label13);
			this.groupBox4.Controls.Add(this.logoButton);
			this.groupBox4.Location = new System.Drawing.Point(37, 18);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(464, 121);
			this.groupBox4.TabIndex = 1;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "환경 설정";
			// 
			// fontButton
			// 
			this.fontButton.Color1Background = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
			this.fontButton.Color2LesserHighlight = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
			this.fontButton.Color3Highlight = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.fontButton.Color4TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.fontButton.Color5Font = System.Drawing.Color.DimGray;
			this.fontButton.Color6Border = System.Drawing.Color.White;
			this.fontButton.Color7Border = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.fontButton.Font = new System.Drawing.Font("Tahoma", 8F);
			this.fontButton.Image = null;
			this.fontButton.Location = new System.Drawing.Point(187, 25);
			this.fontButton.Name = "fontButton";
			this.fontButton.Size = new System.Drawing.Size(150, 25);
			this.fontButton.TabIndex = 8;
			this.fontButton.Text = "자막 글꼴 설정";
			this.fontButton.Click += new System.EventHandler(this.fontButton_Click);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.ForeColor = System.Drawing.Color.DeepPink;
			this.label13.Location = new System.Drawing.Point(15, 65);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(373, 36);
			this.label13.TabIndex = 7;
			this.label13.Text = "환경 설정탭에 있는 모든 설정은 프리셋에 저장되지 않습니다!\r\n메뉴나 목록에서 마우스 오른쪽 " +
    "버튼을 누르면 나오는 환경 설정에서\r\n인코딩에 적용되는 설정만 빠른 설정에 넣었습니다.";
			// 
			// logoButton
			// 
			this.logoButton.Color1Background = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
			this.logoButton.Color2LesserHighlight = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
			this.logoButton.Color3Highlight = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.logoButton.Color4TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.logoButton.Color5Font = System.Drawing.Color.DimGray;
			this.logoButton.Color6Border = System.Drawing.Color.White;
			this.logoButton.Color7Border = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.logoButton.Font = new System.Drawing.Font("Tahoma", 8F);
			this.logoButton.Image = null;
			this.logoButton.Location = new System.Drawing.Point(18, 25);
			this.logoButton.Name = "logoButton";
			this.logoButton.Size = new System.Drawing.Size(150, 25);
			this.logoButton.TabIndex = 6;
			this.logoButton.Text = "로고 설정";
			this.logoButton.Click += new System.EventHandler(this.logoButton_Click);
			// 
			// textBox1
			// 
			this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox1.Font = new System.Drawing.Font("굴림", 9F);
			this.textBox1.Location = new System.Drawing.Point(4, 250);
			this.textBox1.MaxLength = 2147483647;
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBox1.Size = new System.Drawing.Size(562, 136);
			this.textBox1.TabIndex = 4;
			this.textBox1.WordWrap = false;
			this.textBox1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
			// 
			// aftextBox
			// 
			this.aftextBox.Location = new System.Drawing.Point(279, 196);
			this.aftextBox.Name = "aftextBox";
			this.aftextBox.Size = new System.Drawing.Size(20, 21);
			this.aftextBox.TabIndex = 4;
			this.aftextBox.Visible = false;
			// 
			// vftextBox
			// 
			this.vftextBox.Location = new System.Drawing.Point(305, 196);
			this.vftextBox.Name = "vftextBox";
			this.vftextBox.Size = new System.Drawing.Size(20, 21);
			this.vftextBox.TabIndex = 0;
			this.vftextBox.Visible = false;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.vftextBox);
			this.panel3.Controls.Add(this.paramtogleButton);
			this.panel3.Controls.Add(this.defButton);
			this.panel3.Controls.Add(this.aftextBox);
			this.panel3.Controls.Add(this.cancelButton);
			this.panel3.Controls.Add(this.OKButton);
			this.panel3.Controls.Add(this.tabControl1);
			this.panel3.Font = new System.Drawing.Font("굴림", 9F);
			this.panel3.Location = new System.Drawing.Point(4, 22);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(562, 224);
			this.panel3.TabIndex = 4;
			// 
			// paramtogleButton
			// 
			this.paramtogleButton.Color1Background = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
			this.paramtogleButton.Color2LesserHighlight = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
			this.paramtogleButton.Color3Highlight = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.paramtogleButton.Color4TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.paramtogleButton.Color5Font = System.Drawing.Color.DimGray;
			this.paramtogleButton.Color6Border = System.Drawing.Color.White;
			this.paramtogleButton.Color7Border = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.paramtogleButton.Font = new System.Drawing.Font("Tahoma", 8F);
			this.paramtogleButton.Image = null;
			this.paramtogleButton.Location = new System.Drawing.Point(124, 193);
			this.paramtogleButton.Name = "paramtogleButton";
			this.paramtogleButton.Size = new System.Drawing.Size(110, 25);
			this.paramtogleButton.TabIndex = 8;
			this.paramtogleButton.Text = "매개변수 보기";
			this.paramtogleButton.Click += new System.EventHandler(this.paramtogleButton_Click);
			// 
			// defButton
			// 
			this.defButton.Color1Background = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
			this.defButton.Color2LesserHighlight = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
			this.defButton.Color3Highlight = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.defButton.Color4TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.defButton.Color5Font = System.Drawing.Color.DimGray;
			this.defButton.Color6Border = System.Drawing.Color.White;
			this.defButton.Color7Border = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.defButton.Font = new System.Drawing.Font("Tahoma", 8F);
			this.defButton.Image = null;
			this.defButton.Location = new System.Drawing.Point(8, 193);
			this.defButton.Name = "defButton";
			this.defButton.Size = new System.Drawing.Size(110, 25);
			this.defButton.TabIndex = 7;
			this.defButton.Text = "기본값";
			this.defButton.Click += new System.EventHandler(this.defButton_Click);
			// 
			// cancelButton
			// 
			this.cancelButton.Color1Background = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
			this.cancelButton.Color2LesserHighlight = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
			this.cancelButton.Color3Highlight = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.cancelButton.Color4TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cancelButton.Color5Font = System.Drawing.Color.DimGray;
			this.cancelButton.Color6Border = System.Drawing.Color.White;
			this.cancelButton.Color7Border = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cancelButton.Font = new System.Drawing.Font("Tahoma", 8F);
			this.cancelButton.Image = null;
			this.cancelButton.Location = new System.Drawing.Point(446, 193);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(110, 25);
			this.cancelButton.TabIndex = 6;
			this.cancelButton.Text = "취소";
			this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
			// 
			// OKButton
			// 
			this.OKButton.Color1Background = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
			this.OKButton.Color2LesserHighlight = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
			this.OKButton.Color3Highlight = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.OKButton.Color4TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.OKButton.Color5Font = System.Drawing.Color.DimGray;
			this.OKButton.Color6Border = System.Drawing.Color.White;
			this.OKButton.Color7Border = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.OKButton.Font = new System.Drawing.Font("Tahoma", 8F);
			this.OKButton.Image = null;
			this.OKButton.Location = new System.Drawing.Point(330, 193);
			this.OKButton.Name = "OKButton";
			this.OKButton.Size = new System.Drawing.Size(110, 25);
			this.OKButton.TabIndex = 5;
			this.OKButton.Text = "설정 적용";
			this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
			// 
			// shanaeqcontextMenuStrip
			// 
			this.shanaeqcontextMenuStrip.Font = new System.Drawing.Font("굴림", 9F);
			this.shanaeqcontextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eqPopToolStripMenuItem,
            this.eqRockToolStripMenuItem,
            this.eqBassToolStripMenuItem,
            this.eqTrebleToolStripMenuItem});
			this.shanaeqcontextMenuStrip.Name = "contextMenuStrip1";
			this.shanaeqcontextMenuStrip.Size = new System.Drawing.Size(153, 114);
			this.shanaeqcontextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.shanaeqcontextMenuStrip_Opening);
			// 
			// eqPopToolStripMenuItem
			// 
			this.eqPopToolStripMenuItem.Name = "eqPopToolStripMenuItem";
			this.eqPopToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.eqPopToolStripMenuItem.Text = "팝";
			this.eqPopToolStripMenuItem.Click += new System.EventHandler(this.eqPopToolStripMenuItem_Click);
			// 
			// eqRockToolStripMenuItem
			// 
			this.eqRockToolStripMenuItem.Name = "eqRockToolStripMenuItem";
			this.eqRockToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.eqRockToolStripMenuItem.Text = "록";
			this.eqRockToolStripMenuItem.Click += new System.EventHandler(this.eqRockToolStripMenuItem_Click);
			// 
			// eqBassToolStripMenuItem
			// 
			this.eqBassToolStripMenuItem.Name = "eqBassToolStripMenuItem";
			this.eqBassToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.eqBassToolStripMenuItem.Text = "베이스";
			this.eqBassToolStripMenuItem.Click += new System.EventHandler(this.eqBassToolStripMenuItem_Click);
			// 
			// eqTrebleToolStripMenuItem
			// 
			this.eqTrebleToolStripMenuItem.Name = "eqTrebleToolStripMenuItem";
			this.eqTrebleToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.eqTrebleToolStripMenuItem.Text = "트레블";
			this.eqTrebleToolStripMenuItem.Click += new System.EventHandler(this.eqTrebleToolStripMenuItem_Click);
			// 
			// closeButton
			// 
			this.closeButton.Color1Background = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
			this.closeButton.Color2LesserHighlight = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
			this.closeButton.Color3Highlight = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.closeButton.Color4TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.closeButton.Color5Font = System.Drawing.Color.DimGray;
			this.closeButton.Color6Border = System.Drawing.Color.White;
			this.closeButton.Color7Border = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.closeButton.Font = new System.Drawing.Font("Verdana", 8F);
			this.closeButton.Image = null;
			this.closeButton.Location = new System.Drawing.Point(543, 2);
			this.closeButton.Name = "closeButton";
			this.closeButton.Size = new System.Drawing.Size(25, 20);
			this.closeButton.TabIndex = 27;
			this.closeButton.Text = "X";
			this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
			// 
			// GarbetiaTheme
			// 
			this.GarbetiaTheme.Color1Background = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
			this.GarbetiaTheme.Color2Highlight = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.GarbetiaTheme.Color3Shadow = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
			this.GarbetiaTheme.Color4Border = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
			this.GarbetiaTheme.Color5Font = System.Drawing.Color.DimGray;
			this.GarbetiaTheme.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GarbetiaTheme.Font = new System.Drawing.Font("굴림", 9F);
			this.GarbetiaTheme.Location = new System.Drawing.Point(0, 0);
			this.GarbetiaTheme.Name = "GarbetiaTheme";
			this.GarbetiaTheme.Size = new System.Drawing.Size(570, 250);
			this.GarbetiaTheme.TabIndex = 5;
			this.GarbetiaTheme.Text = "빠른 설정";
			this.GarbetiaTheme.Click += new System.EventHandler(this.Theme_Click);
			// 
			// EditFrm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(570, 250);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.closeButton);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.GarbetiaTheme);
			this.Font = new System.Drawing.Font("Tahoma", 9F);
			this.ForeColor = System.Drawing.Color.DimGray;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "EditFrm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "빠른 설정";
			this.Load += new System.EventHandler(this.EditFrm_Load);
			this.tabControl1.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.keyframenumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bitratenumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.x264qpnumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.x264crfnumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.quantizernumericUpDown)).EndInit();
			this.vmodepanel.ResumeLayout(false);
			this.vmodepanel.PerformLayout();
			this.libx264panel.ResumeLayout(false);
			this.libx264panel.PerformLayout();
			this.modepanel.ResumeLayout(false);
			this.modepanel.PerformLayout();
			this.tabPage4.ResumeLayout(false);
			this.tabPage4.PerformLayout();
			this.scalepanel.ResumeLayout(false);
			this.scalepanel.PerformLayout();
			this.transposepanel.ResumeLayout(false);
			this.transposepanel.PerformLayout();
			this.tabPage6.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.huepanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.huesnumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.huehnumericUpDown)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.eq2panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.eq2bnumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.eq2cnumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.eq2gnumericUpDown)).EndInit();
			this.tabPage5.ResumeLayout(false);
			this.tabPage5.PerformLayout();
			this.shanasubtitlepanel.ResumeLayout(false);
			this.shanasubtitlepanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.BackUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.OutlineUpDown)).EndInit();
			this.AlignmentGroupBox.ResumeLayout(false);
			this.AlignmentGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.FontsizeUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.MarginRUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.MarginLUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.MarginVUpDown)).EndInit();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.audiobitratenumericUpDown)).EndInit();
			this.lamebtmodepanel.ResumeLayout(false);
			this.lamebtmodepanel.PerformLayout();
			this.chpanel.ResumeLayout(false);
			this.chpanel.PerformLayout();
			this.volpanel.ResumeLayout(false);
			this.volpanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.volnumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dBvolnumericUpDown)).EndInit();
			this.tabPage7.ResumeLayout(false);
			this.tabPage7.PerformLayout();
			this.shanaeqpanel.ResumeLayout(false);
			this.shanaeqpanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.shanaeq9trackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.shanaeq8trackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.shanaeq7trackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.shanaeq6trackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.shanaeq5trackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.shanaeq4trackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.shanaeq3trackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.shanaeq2trackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.shanaeq1trackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.shanaeq0trackBar)).EndInit();
			this.tabPage9.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.speednumericUpDown)).EndInit();
			this.tabPage8.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.shanaeqcontextMenuStrip.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}

}
