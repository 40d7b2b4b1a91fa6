/*
 * Declares the state of a Windows Forms dialog, a Form subclass, entirely as fields: sizing and
 * DPI numbers, a long run of boolean switches, two opacity-style doubles, a MainFrm reference,
 * arrays that group combo and numeric inputs, and many control references of standard WinForms
 * types and of types from App.Controls and ZenroDor.GarbetiaComp. No field has an initializer and
 * no constructor or method appears, so every field holds its type's default (false, 0, 0.0 or
 * null) until other code assigns it. Access is mixed: most fields are private, a few are internal
 * and reachable from any type in the assembly, and two ints are public.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Controls;
using ZenroDor.GarbetiaComp;

namespace ZenroDor.GarbetiaFrm
{
    public partial class EditFrm : Form
    {
        /// <summary>
        /// Font implements IDisposable, so whatever code creates the instance stored here decides
        /// when it is disposed; the field itself starts null.
        /// </summary>
        private Font skinFont;
        /// <summary>
        /// Both DPI values are floats that start at 0.0, so any calculation that divides by one of
        /// them needs it assigned to a nonzero value first.
        /// </summary>
        private float previousDpi;
        private float currentDpi;
        /// <summary>
        /// Both flags start false; nothing in these declarations sets or clears them.
        /// </summary>
        private bool isResizing;
        private bool dpiResizePending;
        /// <summary>
        /// Plain ints defaulting to 0, with no link to the form's actual Size except through code
        /// that copies values into or out of them.
        /// </summary>
        private int savedWidth;
        private int savedHeight;
        
        /// <summary>
        /// Public mutable fields with no property wrapper: any code holding a reference to the form
        /// can read or overwrite them directly, with no range check and no change notification.
        /// </summary>
        public int widthValue;
        public int heightValue;
        /// <summary>
        /// These booleans all default to false, so until code sets one, every check that reads it
        /// sees the off state.
        /// </summary>
        private bool formatChangeEnabled;
        private bool codecTextFocused;
        private bool canSyncVideoCodec;
        private bool canSyncAudioCodec;
        private bool audioCodecTextFocused;
        private bool updatingVideoCodec;
        private bool frameRateEnabled;
        private bool updatingVideoTag;
        private bool presetTextFocused;
        private bool applyDefaults;
        private bool profileTextFocused;
        private bool suppressEvents;
        private bool loadingDefaults;
        private bool edu;
        private bool ede;
        private bool edac;
        private bool eds;
        /// <summary>
        /// The run flag16 through flag50 is thirty-five separate private booleans rather than an
        /// array, so code that needs to reset or test them all must name each one.
        /// </summary>
        private bool flag16;
        private bool flag17;
        private bool flag18;
        private bool flag19;
        private bool flag20;
        private bool flag21;
        private bool flag22;
        private bool flag23;
        private bool flag24;
        private bool flag25;
        private bool flag26;
        private bool flag27;
        private bool flag28;
        private bool flag29;
        private bool flag30;
        private bool flag31;
        private bool flag32;
        private bool flag33;
        private bool flag34;
        private bool flag35;
        private bool flag36;
        private bool flag37;
        private bool flag38;
        private bool flag39;
        private bool flag40;
        private bool flag41;
        private bool flag42;
        private bool flag43;
        private bool flag44;
        private bool flag45;
        private bool flag46;
        private bool flag47;
        private bool flag48;
        private bool flag49;
        private bool flag50;
        
        /// <summary>
        /// Null until assigned, so indexing it or reading its Length before then throws
        /// NullReferenceException.
        /// </summary>
        private string[] editsubstylesplit;
        /// <summary>
        /// Starts null; any member access through it before a MainFrm is assigned throws.
        /// </summary>
        private MainFrm mainFrm;
        /// <summary>
        /// Both doubles default to 0.0 until assigned.
        /// </summary>
        private double inActiveLevel;
        private double opacityLevel;
        
        /// <summary>
        /// These arrays are null until allocated, and their length and element order come entirely
        /// from whatever code fills them, so a loop over one must run after that point.
        /// </summary>
        private FlatComboBox[] flatComboBoxes;
        
        private FlatNumericUpDown[] flatNumericBoxes;
        private FlatNumericUpDown[] audioNumericBoxes;
        /// <summary>
        /// IContainer reference that stays null until assigned; nothing here creates it.
        /// </summary>
        private IContainer components;
        
        private FlatNumericUpDown QualityScale;
        private FlatComboBox videoCodecBox;
        private Label formatLabel;
        private RadioButton QualityRadio;
        private RadioButton QuantizerRadio;
        private RadioButton BitrateRadio;
        private Panel panel01;
        private FlatComboBox skinItem32;
        private Label prefixLabel;
        private FlatComboBox skinItem33;
        private Label extensionLabel;
        private FlatNumericUpDown Loop;
        private Label vcodecLabel;
        private Panel panel02;
        private Label x264ProfileLabel;
        private RadioButton CopyModeRadio;
        private RadioButton LosslessRadio;
        private Label x264LevelLabel;
        private FlatComboBox audioCodecBox;
        private Label x264PresetLabel;
        private CheckBox StripMetadata;
        private FlatComboBox skinItem34;
        private FlatComboBox skinItem29;
        private Label x264TuneLabel;
        private FlatComboBox formatBox;
        private Label sizeLabel;
        private CheckBox TimestampNow;
        private Panel panel03;
        private TextBox prefixBox;
        private FlatComboBox skinItem15;
        private Label swsLabel;
        private TextBox extensionBox;
        private CheckBox GarbetiaAcc;
        private Panel panel04;
        private TextBox TargetText;
        private CheckBox GarbetiaPassTwo;
        private Panel panel05;
        private CheckBox FastFirstPass;
        private Label resizeLabel;
        private ResizableHeaderPanel skinBarMain;
        private ImageButton okButton;
        private ImageButton cancelButton;
        private ImageButton defButton;
        private ImageButton tabButton1;
        private Panel layoutPanel01;
        /// <summary>
        /// RadioButton exclusivity in WinForms applies per parent container, so which of these
        /// radios switch each other off depends on where they are parented, which these
        /// declarations do not set.
        /// </summary>
        private RadioButton SpeedFastRadio;
        private RadioButton SpeedSlowRadio;
        private FlatNumericUpDown CompressionLevel;
        private Panel layoutPanel02;
        private RadioButton ProfileBaselineRadio;
        private RadioButton ProfileMainRadio;
        private RadioButton ProfileHighRadio;
        private RadioButton PresetMediumRadio;
        private FlatComboBox skinItem30;
        private Label aspectLabel;
        private FlatComboBox skinItem31;
        private Panel layoutPanel03;
        private CheckBox KeyframeEnabled;
        /// <summary>
        /// Internal rather than private, so other types in the same assembly can read and change
        /// this control directly.
        /// </summary>
        internal CheckBox FrameRateEnabled;
        internal RadioButton PresetFastRadio;
        internal RadioButton PresetVerySlowRadio;
        private CheckBox ReadNative;
        private CheckBox ConstantFrameRate;
        private CheckBox TargetEnabled;
        private CheckBox OpenClEnabled;
        private ImageButton tabButton2;
        private CheckBox TenBitDepth;
        private ImageButton tabButton3;
        private FlatNumericUpDown compressionLevelInput;
        private ImageButton tabButton4;
        private FlatNumericUpDown crfInput;
        private ImageButton videoAdvancedButton;
        private CheckBox X265Main10;
        private FlatNumericUpDown qpInput;
        private ImageButton x264AutoOpenLabel;
        private FlatNumericUpDown threadCountInput;
        private FlatNumericUpDown gopSizeInput;
        private Panel layoutPanel04;
        private Panel layoutPanel05;
        private FlatNumericUpDown KeyframeInterval;
        private CheckBox x264AutoOpenCheck;
        private Label unsharpLabel;
        /// <summary>
        /// From here through marginRLabel every field is internal, so these controls can be reached
        /// and modified from outside the form within the assembly; sharpenNumeric below returns to
        /// private.
        /// </summary>
        internal Label subtitleHeightLabel;
        internal FlatNumericUpDown hueNumeric;
        internal Label fontSizeLabel;
        internal FlatNumericUpDown hueSaturationNumeric;
        internal GarbetiaGroupBox groupBox01;
        internal RadioButton PresetSlowRadio;
        internal RadioButton clockwiseRadio;
        internal RadioButton counterClockwiseRadio;
        internal RadioButton ed1;
        internal RadioButton ed2;
        internal RadioButton ed3;
        internal RadioButton ed4;
        internal RadioButton ed5;
        internal RadioButton ed6;
        internal Label outlineLabel;
        internal FlatNumericUpDown contrastNumeric;
        internal Label backLabel;
        internal Label marginLLabel;
        internal FlatNumericUpDown brightnessNumeric;
        internal FlatNumericUpDown eqSaturationNumeric;
        internal FlatNumericUpDown gammaNumeric;
        internal Label marginRLabel;
        private FlatNumericUpDown sharpenNumeric;
        private CheckBox fastDecodeCheck;
        private CheckBox zeroLatencyCheck;
        private FlatNumericUpDown edfontsize;
        private Panel layoutPanel06;
        private CheckBox sizeCheck;
        private Panel layoutPanel07;
        private Label marginVLabel;
        private Label subtitleAlignLabel;
        private Label acodecLabel;
        private Label BitrateLabel;
        private Label audioModeLabel;
        private Label channelsLabel;
        private Label speedLabel;
        private Label bitrateOnlyLabel;
        private Label subtitleSelectLabel;
        private Label guideLabel;
        /// <summary>
        /// Ten TrackBar fields numbered 0 to 9, held individually rather than in an array, so code
        /// that updates every band must touch each one by name.
        /// </summary>
        private TrackBar eqBand0Track;
        private TrackBar eqBand1Track;
        private TrackBar eqBand2Track;
        private TrackBar eqBand3Track;
        private TrackBar eqBand4Track;
        private TrackBar eqBand5Track;
        private TrackBar eqBand6Track;
        private TrackBar eqBand7Track;
        private TrackBar eqBand8Track;
        private TrackBar eqBand9Track;
        private ImageButton openClButton;
        private ImageButton logoButton;
        private ContextMenuStrip contextMenu01;
        /// <summary>
        /// Despite the radio-style names these are ToolStripMenuItem objects, whose Checked states
        /// are independent; WinForms gives them no automatic one-of-many grouping, so any
        /// exclusivity must be enforced in code.
        /// </summary>
        private ToolStripMenuItem presetOneRadio;
        private ToolStripMenuItem presetTwoRadio;
        private ToolStripMenuItem presetThreeRadio;
        private ToolStripMenuItem presetFourRadio;
        private CheckBox toneMapCheck;
        private CheckBox transposeCheck;
        private CheckBox rotateFlipCheck;
        private Label guideLabel2;
        private GarbetiaGroupBox groupBox02;
        private FlatNumericUpDown edoutline;
        private GarbetiaGroupBox optionsGroup;
        private ImageButton hueHButton;
        private ImageButton hueSButton;
        private CheckBox hflipCheck;
        private FlatComboBox skinItem26;
        private Label x265PresetLabel;
        private FlatComboBox skinItem27;
        private Label x265TuneLabel;
        private CheckBox vflipCheck;
        private CheckBox yadifCheck;
        private CheckBox yadifDoubleRateCheck;
        private CheckBox hueCheck;
        private Label h264NvencProfileLabel;
        private TextBox OptionsText;
        private TextBox videoFilterText;
        private Label h264NvencLevelLabel;
        private FlatComboBox skinItem28;
        private FlatComboBox skinItem23;
        private Label h264NvencPresetLabel;
        private Label h264NvencTuneLabel;
        private FlatNumericUpDown edshadow;
        private CheckBox colorEqCheck;
        private Panel layoutPanel08;
        private CheckBox sharpenCheck;
        private TextBox filterTextBox;
        /// <summary>
        /// One of four fields of this panel type, numbered 1 to 4 like the four tabButton fields.
        /// </summary>
        private GarbetiaPanelDoubleBuffered tabPanel1;
        private ImageButton veqGammaButton;
        private Panel layoutPanel09;
        private SplitterBar splitterBar01;
        private Panel layoutPanel10;
        private Label hevcNvencProfileLabel;
        private SplitterBar splitterBar02;
        private SplitterBar splitterBar03;
        private ImageButton veqContrastButton;
        private ImageButton veqBrightnessButton;
        private ImageButton veqSaturationButton;
        private GarbetiaPanelDoubleBuffered tabPanel2;
        private Panel layoutPanel11;
        private SplitterBar splitterBar04;
        private SplitterBar splitterBar05;
        private GarbetiaPanelDoubleBuffered tabPanel3;
        private Panel layoutPanel12;
        private GarbetiaPanelDoubleBuffered tabPanel4;
        private Panel layoutPanel13;
        private Label hevcNvencLevelLabel;
        private Label hevcNvencPresetLabel;
        private Label hevcNvencTuneLabel;
        private Label h264QsvProfileLabel;
        private Label h264QsvLevelLabel;
        private Label h264QsvPresetLabel;
        private Label hevcQsvProfileLabel;
        private Label hevcQsvLevelLabel;
        private Label hevcQsvPresetLabel;
        private Label h264AmfProfileLabel;
        private Label h264AmfLevelLabel;
        private SplitterBar splitterBar06;
        private Panel layoutPanel14;
        private Panel layoutPanel15;
        private ImageButton toneMapButton;
        private LinkLabel x264HideLink;
        private LinkLabel x265HideLink;
        private LinkLabel h264NvencCloseLabel;
        private TextBox InputArgsText;
        private CheckBox subtitleCheck;
        private ImageButton btnfont;
        private SplitterBar splitterBar07;
        private FlatComboBox skinItem24;
        private FlatComboBox skinItem25;
        private SplitterBar splitterBar08;
        private ImageButton advancedSubtitleButton;
        private TextBox x264OptionsBox;
        private CheckBox NoSubtitles;
        private Label h264AmfQualityLabel;
        /// <summary>
        /// This menu and MenuItem05 through MenuItem18, fourteen items in all, are internal, so
        /// code elsewhere in the assembly can reach and modify them.
        /// </summary>
        internal ContextMenuStrip contextMenu02;
        internal ToolStripMenuItem MenuItem05;
        internal ToolStripMenuItem MenuItem06;
        internal ToolStripMenuItem MenuItem07;
        internal ToolStripMenuItem MenuItem08;
        internal ToolStripMenuItem MenuItem09;
        internal ToolStripMenuItem MenuItem10;
        internal ToolStripMenuItem MenuItem11;
        internal ToolStripMenuItem MenuItem12;
        internal ToolStripMenuItem MenuItem13;
        internal ToolStripMenuItem MenuItem14;
        internal ToolStripMenuItem MenuItem15;
        internal ToolStripMenuItem MenuItem16;
        internal ToolStripMenuItem MenuItem17;
        internal ToolStripMenuItem MenuItem18;
        private Panel AudioOptionPanel;
        private CheckBox AssForceStyle;
        private Panel FdkPanel;
        private SplitterBar splitterBar09;
        private Panel LameModePanel;
        private LinkLabel hevcNvencCloseLabel;
        private FlatComboBox skinItem20;
        private FlatComboBox skinItem21;
        private Label hevcAmfProfileLabel;
        private Label hevcAmfLevelLabel;
        private FlatComboBox audioCodecNameBox;
        private FlatComboBox VideoTag;
        private Label hevcAmfQualityLabel;
        private Panel TargetPanel;
        /// <summary>
        /// These radios carry the same short naming pattern as ed1 through ed6 but, unlike them,
        /// are private.
        /// </summary>
        private RadioButton ed7;
        private RadioButton ed8;
        private RadioButton ed9;
        private ImageButton eqPresetButton;
        private CheckBox AssStyleOverride;
        private Panel advancedPanel;
        private Panel colorEqPanel;
        private FlatNumericUpDown edleft;
        private ImageButton eqAllZeroButton;
        private CheckBox AssScaledBase;
        private SplitterBar splitterBar10;
        private CheckBox resampleCheck;
        private CheckBox volumeCheck;
        private CheckBox volumeDbCheck;
        private CheckBox eqCheck;
        private Panel huePanel;
        private LinkLabel h264QsvCloseLabel;
        private FlatNumericUpDown edright;
        private Panel sharpenPanel;
        private RadioButton LameModeDefault;
        private RadioButton LameModeCbr;
        private FlatComboBox skinItem22;
        private FlatComboBox skinItem36;
        private Label av1NvencLevelLabel;
        private FlatComboBox skinItem17;
        private Label av1NvencPresetLabel;
        private FlatComboBox skinItem18;
        private Label av1NvencTuneLabel;
        private Panel sizePanel;
        private FlatComboBox skinItem19;
        private Label av1AmfProfileLabel;
        private FlatComboBox skinItem35;
        private Label av1AmfLevelLabel;
        private FlatComboBox skinItem12;
        private Label av1AmfQualityLabel;
        private LinkLabel hevcQsvCloseLabel;
        private ImageButton alternativeFontButton;
        private FlatComboBox skinItem13;
        private Panel subOptionsPanel;
        private Panel volumeModePanel;
        private Panel volumePanel;
        private FlatComboBox profileBox;
        private Label av1QsvProfileLabel;
        private FlatComboBox skinItem09;
        private Label av1QsvPresetLabel;
        private FlatComboBox presetBox;
        private Label vpxAomCpuUsedLabel;
        private LinkLabel h264AmfCloseLabel;
        private Panel P_LastAudioParam;
        private FlatComboBox skinItem08;
        private Label rav1eSpeedLabel;
        private FlatComboBox RateControlMode;
        private Label svtAv1PresetLabel;
        private FlatComboBox bitrateBox;
        private Label svtAv1PresetInfoLabel;
        private LinkLabel hevcAmfCloseLabel;
        /// <summary>
        /// Panels such as this one are plain containers; where they sit in the layout is not set by
        /// these declarations.
        /// </summary>
        private Panel eqBandsPanel;
        private FlatComboBox FrameRate;
        private Label webpDefaultLabel;
        private FlatComboBox widthBox;
        private Label webpCompressionLabel;
        private FlatComboBox heightBox;
        private Label webpQscaleLabel;
        private LinkLabel av1NvencCloseLabel;
        private Panel eqValuesPanel;
        private FlatComboBox scaleFilterBox;
        private Label webpLoopLabel;
        private FlatComboBox aspectModeBox;
        private Label eqBand0Label;
        private FlatComboBox audioFormatBox;
        private Label eqBand1Label;
        private LinkLabel av1AmfCloseLabel;
        private Panel eqPresetsPanel;
        private Label eqBand2Label;
        private FlatNumericUpDown edheight;
        private CheckBox dynaudnormCheck;
        private CheckBox reverbCheck;
        private ImageButton imageButton24;
        private ImageButton mkvOptions;
        private CheckBox extraStereoCheck;
        private RadioButton LameModeAbr;
        private RadioButton ChannelsMono;
        private SplitterBar splitterBar11;
        private Label eqBand3Label;
        private Panel gpMain;
        private Label eqBand4Label;
        private Label eqBand5Label;
        private LinkLabel av1QsvCloseLabel;
        private Panel panel38;
        private Panel panel39;
        private Panel panel40;
        private RadioButton ChannelsStereo;
        private RadioButton ChannelsSurround51;
        private RadioButton ChannelsSurround71;
        private FlatNumericUpDown volumeDbInput;
        private FlatComboBox Bitrate;
        private Label eqBand6Label;
        private FlatComboBox resampleRateInput;
        private Label eqBand7Label;
        private LinkLabel vpxAomCloseLabel;
        private Panel panel41;
        private Panel panel42;
        private Label eqBand8Label;
        private FlatNumericUpDown volumeLinearInput;
        private FlatNumericUpDown GarbetiaSpeed;
        private Label eqBand9Label;
        private Label settingLabel;
        private Label unitLabel;
        private Panel panel43;
        private CheckBox earwaxCheck;
        private FlatNumericUpDown GarbetiaPitch;
        private Panel panel44;
        private Panel panel45;
        private CheckBox SpeedEnabled;
        private CheckBox PitchEnabled;
        private Panel panel46;
        private RadioButton ChannelsAuto;
        /// <summary>
        /// A RadioButton like the three FdkProfile radios further down; whether they exclude one
        /// another depends on sharing a parent container, which is set elsewhere.
        /// </summary>
        private RadioButton FdkProfileDefault;
        private Panel panel47;
        private FlatComboBox skinItem38;
        private Label BitrateUnitLabel;
        private FlatComboBox skinItem39;
        private Label sampleRateLabel;
        private FlatComboBox skinItem37;
        private Label AudioOptionLabel;
        private LinkLabel rav1eCloseLabel;
        private Panel panel48;
        private FlatComboBox skinItem40;
        private Label L_AudioSample;
        private FlatComboBox skinItem41;
        private Label extraOptionLabel;
        private FlatComboBox skinItem42;
        private Label lbMainZoneTip;
        private LinkLabel svtAv1CloseLabel;
        private Panel panel49;
        private FlatComboBox skinItem43;
        private Label label81;
        private FlatComboBox skinItem44;
        private Label label82;
        private LinkLabel linkLabel15;
        private Panel panel50;
        private RadioButton FdkProfileHe;
        private RadioButton FdkProfileHev2;
        private Panel panel51;
        private FlatComboBox modeParamsText;
        private Label label83;
        private LinkLabel linkLabel16;
        private Panel panel52;
        private FlatComboBox extraOptionBox;
        private Label label84;
        private LinkLabel linkLabel17;
        private Panel panel53;
        private FlatComboBox skinItem47;
        private Label label85;
        private LinkLabel linkLabel18;
        private Label label86;
        private ImageButton skinPanelMain;
        /// <summary>
        /// Like every control field here, this CheckBox is null until assigned, so handlers that
        /// touch it must not run before the form's controls exist.
        /// </summary>
        private CheckBox GarbetiaChangeSpeed;
        
    }
}
