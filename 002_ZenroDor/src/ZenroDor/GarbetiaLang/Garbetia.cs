/*
 * Declares storage only: private static string fields on the partial class Garbetia, with no
 * initializers and no methods in this part, so each field starts as null and stays null until a
 * member of Garbetia assigns it. Because the class is partial, all these fields belong to one
 * type. They can be reached from every partial declaration of Garbetia and from types nested
 * inside it, and from nowhere else. Each field has one copy shared by every use of Garbetia rather
 * than one per instance. Most names start with a lowercase group prefix such as editfrm, encoding,
 * filter, logo, main, stream or subtitle, and the later groups add a Value or Backing suffix.
 */
namespace ZenroDor.GarbetiaLang
{
    public partial class Garbetia
    {
        /// <summary>
        /// No field here has an initializer, so the runtime sets each one to null when the type is
        /// prepared. Reading a field before it is assigned gives null, and calling a member such as
        /// Length on it throws NullReferenceException. String concatenation and interpolation treat
        /// null as adding no characters: "Start " + editfrmBitonlylabel gives "Start " while the
        /// field is unassigned.
        /// </summary>
        private static string editfrmBitonlylabel;
        private static string editfrmBitrateradioButton;
        private static string editfrmBitrateradioButton2;
        private static string editfrmBitrateradioButton3;
        private static string editfrmBitrateradioButton4;
        /// <summary>
        /// Static field initializers run in textual order, but no field here has one, so
        /// declaration order has no effect at run time. Fields can be moved or regrouped without
        /// changing behaviour. Renaming one, though, breaks every reference to it inside Garbetia.
        /// </summary>
        private static string editfrmCancelButton;
        private static string editfrmChlabel;
        private static string editfrmCrfradioButton;
        private static string editfrmCrfradioButton2;
        private static string editfrmDBvolcheckBox;
        private static string editfrmDefButton;
        private static string editfrmEarwaxcheckBox;
        private static string editfrmEncButton;
        private static string editfrmEqBassToolStripMenuItem;
        private static string editfrmEqPopToolStripMenuItem;
        private static string editfrmEqRockToolStripMenuItem;
        private static string editfrmEqTrebleToolStripMenuItem;
        private static string editfrmExtensionlabel;
        private static string editfrmExtrastereocheckBox;
        private static string editfrmFivedotoneradioButton;
        private static string editfrmFontButton;
        private static string editfrmFontsizelabel;
        private static string editfrmFormatlabel;
        /// <summary>
        /// editfrmFourCC does not end in a control-type word like its neighbours (checkBox,
        /// radioButton, label, Button), and neither do editfrmGuide and editfrmRemovempeq2. What
        /// they hold can be learned only from where Garbetia assigns and reads them.
        /// </summary>
        private static string editfrmFourCC;
        private static string editfrmFpsModecfrcheckBox;
        private static string editfrmFpscheckBox;
        private static string editfrmGlobalqualityradioButton;
        private static string editfrmGuide;
        /// <summary>
        /// The H264 Amf, Nvenc and Qsv names end in an uppercase X, and the matching Hevc names
        /// below do not. The X is part of each identifier, so a reference built by swapping H264
        /// for Hevc in one of these names would name no field.
        /// </summary>
        private static string editfrmH264AmfcloselabelX;
        private static string editfrmH264AmflevellabelX;
        private static string editfrmH264AmfprofilelabelX;
        private static string editfrmH264AmfqualitylabelX;
        private static string editfrmH264NvenccloselabelX;
        private static string editfrmH264NvenclevellabelX;
        private static string editfrmH264NvencpresetlabelX;
        private static string editfrmH264NvencprofilelabelX;
        private static string editfrmH264NvenctunelabelX;
        private static string editfrmH264QsvcloselabelX;
        private static string editfrmH264QsvlevellabelX;
        private static string editfrmH264QsvpresetlabelX;
        private static string editfrmH264QsvprofilelabelX;
        /// <summary>
        /// Apart from the missing X, this Hevc block matches the H264 block one for one. Amf has
        /// close, level, profile and quality; Nvenc has close, level, preset, profile and tune; Qsv
        /// has close, level, preset and profile. Adding a name to one block and not the other
        /// leaves the two sets out of step.
        /// </summary>
        private static string editfrmHevcAmfcloselabel;
        private static string editfrmHevcAmflevellabel;
        private static string editfrmHevcAmfprofilelabel;
        private static string editfrmHevcAmfqualitylabel;
        private static string editfrmHevcNvenccloselabel;
        private static string editfrmHevcNvenclevellabel;
        private static string editfrmHevcNvencpresetlabel;
        private static string editfrmHevcNvencprofilelabel;
        private static string editfrmHevcNvenctunelabel;
        private static string editfrmHevcQsvcloselabel;
        private static string editfrmHevcQsvlevellabel;
        private static string editfrmHevcQsvpresetlabel;
        private static string editfrmHevcQsvprofilelabel;
        private static string editfrmHflipcheckBox;
        private static string editfrmHuecheckBox;
        private static string editfrmHuehButton;
        private static string editfrmHuesButton;
        private static string editfrmImgButton;
        private static string editfrmKeyframecheckBox;
        private static string editfrmLameabrradioButton;
        private static string editfrmLamecbrradioButton;
        private static string editfrmLamedefradioButton;
        /// <summary>
        /// Libx264 and Libx265 each have their own close label field, as do Rav1e, Svtav1 and
        /// Vpxaom further down. These are separate fields, so assigning one leaves the others at
        /// whatever they held, which is null if they were never set.
        /// </summary>
        private static string editfrmLibx264closelabel;
        private static string editfrmLibx265closelabel;
        private static string editfrmLogoButton;
        private static string editfrmLogogroupBox;
        private static string editfrmMarginLLabel;
        private static string editfrmMarginRLabel;
        private static string editfrmMarginVLabel;
        private static string editfrmMetarecheckBox;
        private static string editfrmMiscButton;
        private static string editfrmMonoradioButton;
        private static string editfrmNvBitrateradioButton;
        private static string editfrmNvCqQualityRadioButton;
        private static string editfrmNvQpQuantizerRadioButton;
        private static string editfrmOKButton;
        private static string editfrmOpenclButton;
        private static string editfrmOpenclcheckBox;
        private static string editfrmOutlineLabel2;
        private static string editfrmPitchcheckBox;
        private static string editfrmPrefixlabel;
        private static string editfrmQpradioButton;
        private static string editfrmQpradioButton2;
        private static string editfrmRav1eSpeedlabel;
        private static string editfrmRav1ecloselabel;
        private static string editfrmRecheckBox;
        private static string editfrmRemovempeq2;
        private static string editfrmResizelabel;
        private static string editfrmScalecheckBox;
        private static string editfrmSevendotoneradioButton;
        private static string editfrmShanaeqallzeroButton;
        private static string editfrmShanaeqcheckBox;
        private static string editfrmShanaeqpresetButton;
        private static string editfrmShananmcheckBox;
        private static string editfrmShanapass2checkBox;
        private static string editfrmShanarvcheckBox;
        private static string editfrmShanasubtitlecheckBox;
        /// <summary>
        /// The "GarbetiaTheme" fields appear once per dialog prefix, and their position within each
        /// group is not strictly alphabetical. Search by exact name rather than by expected
        /// position.
        /// </summary>
        private static string editfrmGarbetiaTheme;
        /// <summary>
        /// The Shana-named fields are split by editfrmGarbetiaTheme. A scan that stops at the first
        /// name without Shana after editfrmShanasubtitlecheckBox would therefore miss the two
        /// Shanatonemap fields.
        /// </summary>
        private static string editfrmShanatonemapButton;
        private static string editfrmShanatonemapcheckBox;
        private static string editfrmSizelabel;
        private static string editfrmSncheckBox;
        private static string editfrmSpeedcheckBox;
        private static string editfrmSpeedlabel;
        private static string editfrmSpeedpitchcheckBox;
        private static string editfrmSpeedpitchgroupBox;
        private static string editfrmStereoradioButton;
        private static string editfrmSubsellabel;
        private static string editfrmSubtextcheckBox;
        private static string editfrmSubtitlealignlabel;
        private static string editfrmSubtitlehlabel;
        private static string editfrmSvtav1closelabel;
        /// <summary>
        /// editfrmSvtav1presetinfolabel and editfrmSvtav1presetlabel are two fields even though one
        /// name contains most of the other. A search for the shorter name by substring also finds
        /// the longer one.
        /// </summary>
        private static string editfrmSvtav1presetinfolabel;
        private static string editfrmSvtav1presetlabel;
        private static string editfrmSwslabel;
        private static string editfrmTargetcheckBox;
        private static string editfrmTimestampcheckBox;
        private static string editfrmTransposecheckBox;
        private static string editfrmTransposeleftradioButton;
        private static string editfrmTransposerightradioButton;
        private static string editfrmTransposeverticallycheckBox;
        private static string editfrmTunefdcheckBox;
        private static string editfrmTunezlcheckBox;
        private static string editfrmUnsharpcheckBox;
        private static string editfrmUnsharplabel;
        private static string editfrmVadvanButton;
        private static string editfrmVbitrateradioButton;
        private static string editfrmVcodeclabel;
        private static string editfrmVeqbButton;
        private static string editfrmVeqcButton;
        private static string editfrmVeqcheckBox;
        private static string editfrmVeqgButton;
        private static string editfrmVeqsButton;
        private static string editfrmVflipcheckBox;
        private static string editfrmVolcheckBox;
        private static string editfrmVpxaomCpuUsedlabel;
        private static string editfrmVpxaomcloselabel;
        private static string editfrmVquantizerradioButton;
        private static string editfrmWebpCllabel;
        private static string editfrmWebpDefaultCllabel;
        private static string editfrmWebpLooplabel;
        private static string editfrmWebpQscalelabel;
        private static string editfrmX264ffpass0checkBox;
        private static string editfrmX264levellabel;
        private static string editfrmX264presetlabel;
        private static string editfrmX264proButton;
        private static string editfrmX264procheckBox;
        private static string editfrmX264profilelabel;
        private static string editfrmX264tunelabel;
        private static string editfrmX265presetlabel;
        private static string editfrmX265tunelabel;
        private static string editfrmYadifcheckBox;
        private static string editfrmYadiffieldcheckBox;
        /// <summary>
        /// The encoding prefix covers two name styles, encoding followed directly by a word and
        /// encodingfrm followed by a word. encodingEncForcestop, encodingEncForcestopMsg and
        /// encodingfrmForcestopButton are three independent fields, and setting one does not set
        /// the others.
        /// </summary>
        private static string encodingAverage;
        private static string encodingEncForcestop;
        private static string encodingEncForcestopMsg;
        private static string encodingEncStop;
        private static string encodingInfoElapsed;
        private static string encodingInfoRemaining;
        private static string encodingMaxbitrate;
        private static string encodingNotice;
        private static string encodingRealtime;
        private static string encodingResume;
        private static string encodingSpeed;
        private static string encodingSuspend;
        /// <summary>
        /// encodingTotal, encodingTotalresume and encodingTotalsuspend are separate strings, as are
        /// encodingResume and encodingSuspend. A prefix search for encodingTotal matches all three
        /// of the first set.
        /// </summary>
        private static string encodingTotal;
        private static string encodingTotalresume;
        private static string encodingTotalsuspend;
        private static string encodingfrmEncCloseButton;
        private static string encodingfrmEncinfolabel;
        private static string encodingfrmEncspeedlabel;
        private static string encodingfrmFilesizelabel;
        private static string encodingfrmForcestopButton;
        private static string encodingfrmPoslabel;
        private static string encodingfrmGarbetiaTheme;
        private static string encodingfrmStopButton;
        private static string encodingfrmTotalelapsedlabel;
        private static string encodingfrmTotalforcestopButton;
        private static string encodingfrmTotalremaininglabel;
        private static string encodingfrmTotalstopButton;
        /// <summary>
        /// The filterAf and filterVf fields are named without frm, unlike the filterfrm fields that
        /// follow. Only the shared prefix relates the two sets; nothing in the declarations ties
        /// their values together.
        /// </summary>
        private static string filterAfAresample;
        private static string filterVfScale;
        private static string filterVfSetsar;
        private static string filterVfShanasubtitle;
        private static string filterVfYadif;
        private static string filterfrmAddbutton;
        private static string filterfrmAfButton;
        private static string filterfrmAfdefbutton;
        private static string filterfrmBottombutton;
        private static string filterfrmCancelbutton;
        private static string filterfrmChangebutton;
        private static string filterfrmHelplabel;
        private static string filterfrmName;
        private static string filterfrmOkbutton;
        private static string filterfrmParameter;
        private static string filterfrmPpbutton;
        private static string filterfrmRemovebutton;
        private static string filterfrmGarbetiaTheme;
        private static string filterfrmTopbutton;
        private static string filterfrmVfButton;
        private static string filterfrmVfdefbutton;
        /// <summary>
        /// logfrm and logofrm are different prefixes even though they share letters. logfrmOkbutton
        /// and logofrmOkbutton are two fields, and a search for log matches both groups as well as
        /// the logo fields that have no frm.
        /// </summary>
        private static string logfrmOkbutton;
        private static string logfrmGarbetiaTheme;
        private static string logoErr;
        private static string logoImagefile;
        private static string logoPatherr;
        /// <summary>
        /// The four logofrmLogo radio button fields, ending lb, lt, rb and rt, are declared one by
        /// one with no grouping. Code that treats them as a set has to name each of the four.
        /// </summary>
        private static string logofrmAligngroupBox;
        private static string logofrmCancelbutton;
        private static string logofrmDefbutton;
        private static string logofrmFadegroupBox;
        private static string logofrmFilepathlabel;
        private static string logofrmHlabel;
        private static string logofrmLogocheckBox;
        private static string logofrmLogoecheckBox;
        private static string logofrmLogoelabel;
        private static string logofrmLogoilabel;
        private static string logofrmLogolbradioButton;
        private static string logofrmLogoltradioButton;
        private static string logofrmLogopathbutton;
        private static string logofrmLogorbradioButton;
        private static string logofrmLogortradioButton;
        private static string logofrmLogoscheckBox;
        private static string logofrmLogoslabel;
        private static string logofrmOkbutton;
        private static string logofrmScalegroupBox;
        private static string logofrmGarbetiaTheme;
        private static string logofrmWlabel;
        private static string logofrmXlabel;
        private static string logofrmXygroupBox;
        private static string logofrmYlabel;
        /// <summary>
        /// main1pass and main2pass have digits right after the prefix. C# allows digits anywhere in
        /// an identifier except the first character, so these names compile, while a name that
        /// began with the digit would not.
        /// </summary>
        private static string main1pass;
        private static string main2pass;
        private static string mainAllfile;
        private static string mainConcat;
        private static string mainCopy;
        private static string mainEditedxmlname;
        private static string mainEnc;
        /// <summary>
        /// mainEncForcestopExit, mainEncstop and mainEncerror are separate from
        /// encodingEncForcestop and encodingEncStop above. The main and encoding groups each keep
        /// their own copy of similarly named text.
        /// </summary>
        private static string mainEncForcestopExit;
        private static string mainEncerror;
        private static string mainEncfinish;
        private static string mainEncstart;
        private static string mainEncstarttime;
        private static string mainEncstop;
        private static string mainError;
        private static string mainExtract;
        private static string mainFail;
        private static string mainFileNotFound;
        private static string mainFinish;
        private static string mainFolderNone;
        private static string mainFonterror;
        private static string mainInfoAudio;
        private static string mainInfoBitrate;
        private static string mainInfoDrop;
        private static string mainInfoDup;
        private static string mainInfoFrame;
        private static string mainInfoInput;
        private static string mainInfoOutput;
        private static string mainInfoQ;
        private static string mainInfoVideo;
        /// <summary>
        /// The NotFound fields come in distinct forms: mainFileNotFound, mainInputFileNotFound,
        /// mainInputFolderNotFound, mainOutputFileNotFound, mainOutputFolderNotFound and
        /// mainPresetFolderNotFound. Each one must be assigned on its own.
        /// </summary>
        private static string mainInputFileNotFound;
        private static string mainInputFolderNotFound;
        private static string mainLogSaveNotice;
        private static string mainMediafile;
        private static string mainMetext;
        private static string mainNoitemsel;
        private static string mainNone;
        private static string mainNotice;
        private static string mainNotifyIconFinish;
        private static string mainNotifyIconOpen;
        private static string mainNotifyIconOpen2;
        private static string mainOutputFileNotFound;
        private static string mainOutputFolderNotFound;
        private static string mainPass;
        private static string mainPassExist;
        private static string mainPleaseAddFile;
        /// <summary>
        /// mainPmSave, mainPmSave2 and mainPmSaveas are three fields. The trailing 2 is part of the
        /// name and does not link it to mainPmSave.
        /// </summary>
        private static string mainPmDef;
        private static string mainPmOpen;
        private static string mainPmPfolder;
        private static string mainPmSave;
        private static string mainPmSave2;
        private static string mainPmSaveas;
        private static string mainPmUser;
        private static string mainPresetFolderNotFound;
        /// <summary>
        /// From here to xmlFile the names have no group prefix. speed is a different field from
        /// encodingSpeed, and stop is different from encodingEncStop and mainEncstop, so assigning
        /// one leaves the others unchanged.
        /// </summary>
        private static string processTime;
        private static string realTime;
        private static string saveAfterEncoding;
        private static string selectSetting;
        /// <summary>
        /// setChgFail, setChgNow, setChgS, setChgSA and setChg2 share a stem but are five unrelated
        /// storage slots. The single letters and the digit are used as they stand.
        /// </summary>
        private static string setChgFail;
        private static string setChgNow;
        private static string setChgS;
        private static string setChgSA;
        private static string setChg2;
        private static string setCopy;
        private static string setFailCopy;
        private static string speed;
        private static string stop;
        private static string success;
        private static string targetLow;
        private static string trayExitMoveNotice;
        private static string userXmlName;
        private static string wait;
        private static string x264ParamUpdate;
        private static string xmlFile;
        /// <summary>
        /// abellMenuItem starts a second run of names without a group prefix, which continues to
        /// pBelowNormalMenuItem. Most of these end in MenuItem, CheckBox, Button or Label.
        /// aExitMenuItem, exitMenuItem and mainExitMenuItem are three separate fields.
        /// </summary>
        private static string abellMenuItem;
        private static string aboutMenuItem;
        private static string addButton;
        private static string addFile2MenuItem;
        private static string addFileMenuItem;
        private static string addFolderMenuItem;
        private static string addMenuItem;
        private static string addUrlMenuItem;
        private static string aExitMenuItem;
        private static string afterEncodingMenuItem;
        private static string allRemoveMenuItem;
        private static string arButton;
        private static string audioDelayMenuItem;
        private static string backMenuItem;
        private static string borderMenuItem;
        private static string buttonHoverBrightnessMenuItem;
        private static string chkAllMenuItem;
        private static string colorChangeMenuItem;
        private static string configureMenuItem;
        private static string darkModeMenuItem;
        private static string decoderMenuItem;
        private static string defaultFontsMenuItem;
        private static string dfoMenuItem;
        private static string disablePreventionMenuItem;
        private static string displayAndSleepMenuItem;
        private static string donateMenuItem;
        private static string encBasicCheckBox;
        private static string encConcatenateCheckBox;
        private static string encIndividualCheckBox;
        private static string encMethodMenuItem;
        private static string encModeLabel;
        private static string encNoneMenuItem;
        private static string encNumbMenuItem;
        private static string encOverwMenuItem;
        private static string exitMenuItem;
        private static string fileFolderOpenMenuItem;
        private static string fileInfoMenuItem;
        private static string fileMenuItem;
        private static string filterMenuItem;
        private static string folderBrowserButton;
        private static string fontMenuItem;
        private static string helpMenuItem;
        private static string inactiveMenuItem;
        private static string itemButton;
        private static string languageMenuItem;
        private static string listIconMenuItem;
        /// <summary>
        /// The six listView fields (Format, Name, Playtime, Preset, Status, Subtitle) are
        /// independent strings. Nothing in this declaration sets an order among them beyond where
        /// they are written, and that order has no run-time effect.
        /// </summary>
        private static string listViewFormat;
        private static string listViewName;
        private static string listViewPlaytime;
        private static string listViewPreset;
        private static string listViewStatus;
        private static string listViewSubtitle;
        private static string logSaveMenuItem;
        private static string logMenuItem;
        private static string lvdnMenuItem;
        private static string lvupMenuItem;
        private static string mainExitMenuItem;
        private static string mtMenuItem;
        private static string newVerMenuItem;
        private static string normalModeMenuItem;
        private static string noticeCheckBox;
        private static string noticeCloseButton;
        private static string noticeGroupBox;
        private static string ofFolderCheckBox;
        private static string ofFolderLabel;
        private static string openFolderButton;
        private static string openMenuItem;
        private static string outFileInfoMenuItem;
        private static string outPlayMenuItem;
        /// <summary>
        /// This run is sorted without regard to case, which is why paramMenuItem sits between
        /// pAboveNormalMenuItem and pBelowNormalMenuItem. An ordinal sort would move the lowercase
        /// name after both.
        /// </summary>
        private static string pAboveNormalMenuItem;
        private static string paramMenuItem;
        private static string pBelowNormalMenuItem;
        /// <summary>
        /// The setdeffrm fields are the first to end in Value. The suffix is only part of the name:
        /// these fields are plain strings like all the others, with no behaviour attached.
        /// </summary>
        private static string setdeffrmFilterCheckBoxValue;
        private static string setdeffrmLogoCheckBoxValue;
        private static string setdeffrmGarbetiaThemeValue;
        private static string setdeffrmSubtitleCheckBoxValue;
        /// <summary>
        /// The "garbetia" prefixed fields cover several dialogs, marked by the next part of the
        /// name: Ffplay, FontFrm, MtFrm and ToneMapFrm.
        /// </summary>
        private static string garbetiaSaFormValue;
        /// <summary>
        /// The garbetiaFfplay fields without Frm (Loading, MacroblockTypesMenu, MotionVectorsMenu,
        /// Notice, Welcome) form their own set, separate from the garbetiaFfplayFrm fields that
        /// follow, even where the endings look alike.
        /// </summary>
        private static string garbetiaFfplayLoadingValue;
        private static string garbetiaFfplayMacroblockTypesMenuValue;
        private static string garbetiaFfplayMotionVectorsMenuValue;
        private static string garbetiaFfplayNoticeValue;
        private static string garbetiaFfplayWelcomeValue;
        private static string garbetiaFfplayFrmCloseMenuValue;
        private static string garbetiaFfplayFrmErrorValue;
        private static string garbetiaFfplayFrmFullScreenMenuValue;
        private static string garbetiaFfplayFrmHdrSettingsMenuValue;
        /// <summary>
        /// garbetiaFfplayFrmHelpValue, garbetiaFfplayFrmHelpNValue and
        /// garbetiaFfplayFrmHelpMenuValue are three fields. Any lookup by name must use the full
        /// identifier, not the Help stem.
        /// </summary>
        private static string garbetiaFfplayFrmHelpValue;
        private static string garbetiaFfplayFrmHelpNValue;
        private static string garbetiaFfplayFrmHelpMenuValue;
        private static string garbetiaFfplayFrmHistogramWaveformMenuValue;
        private static string garbetiaFfplayFrmHistogramMenuValue;
        private static string garbetiaFfplayFrmPixelFormatMenuValue;
        private static string garbetiaFfplayFrmPpButtonValue;
        private static string garbetiaFfplayFrmSdnButtonValue;
        private static string garbetiaFfplayFrmSupButtonValue;
        private static string garbetiaFfplayFrmUseHdrMenuValue;
        private static string garbetiaFfplayFrmVectorscopeWaveformMenuValue;
        private static string garbetiaFfplayFrmVectorscopeMenuValue;
        private static string garbetiaFfplayFrmVideoRendererMenuValue;
        /// <summary>
        /// The Waveform names overlap. A prefix search for garbetiaFfplayFrmWaveform also finds
        /// WaveformMonitor and WaveformEnvelope, and garbetiaFfplayFrmHistogramWaveformMenuValue
        /// and garbetiaFfplayFrmVectorscopeWaveformMenuValue are further distinct fields above.
        /// </summary>
        private static string garbetiaFfplayFrmWaveformMonitorMenuValue;
        private static string garbetiaFfplayFrmWaveformMenuValue;
        private static string garbetiaFfplayFrmWaveformEnvelopeMenuValue;
        /// <summary>
        /// garbetiaFontFrmAddValue and garbetiaFontFrmAddButtonValue are separate strings, so
        /// assigning the button one does not fill the other.
        /// </summary>
        private static string garbetiaFontFrmAddValue;
        private static string garbetiaFontFrmAddButtonValue;
        private static string garbetiaFontFrmAfCheckBoxValue;
        private static string garbetiaFontFrmCancelButtonValue;
        private static string garbetiaFontFrmDefButtonValue;
        private static string garbetiaFontFrmDelButtonValue;
        private static string garbetiaFontFrmEditNoticeValue;
        private static string garbetiaFontFrmFont1LabelValue;
        private static string garbetiaFontFrmOkButtonValue;
        private static string garbetiaFontFrmGarbetiaThemeValue;
        /// <summary>
        /// The garbetiaMtFrm group repeats endings used by the FontFrm and ToneMapFrm groups
        /// (CancelButtonValue, DefButtonValue, OkButtonValue). Each group keeps its own field, and
        /// any of them can hold a different string.
        /// </summary>
        private static string garbetiaMtFrmCancelButtonValue;
        private static string garbetiaMtFrmDecGroupBoxValue;
        private static string garbetiaMtFrmDefButtonValue;
        private static string garbetiaMtFrmEncGroupBoxValue;
        private static string garbetiaMtFrmFileAddGroupBoxValue;
        private static string garbetiaMtFrmMtLabelValue;
        private static string garbetiaMtFrmMultiEncGroupBoxValue;
        private static string garbetiaMtFrmOkButtonValue;
        private static string garbetiaMtFrmGarbetiaThemeValue;
        /// <summary>
        /// The garbetiaToneMapFrm group is the last under the garbetia prefix.
        /// garbetiaToneMapFrmCustomRadioButtonValue has no match in the other garbetia groups.
        /// </summary>
        private static string garbetiaToneMapFrmCancelButtonValue;
        private static string garbetiaToneMapFrmCustomRadioButtonValue;
        private static string garbetiaToneMapFrmDefButtonValue;
        private static string garbetiaToneMapFrmOkButtonValue;
        private static string garbetiaToneMapFrmGarbetiaThemeValue;
        /// <summary>
        /// The streamFrm fields come in an A set and a V set with the same three endings
        /// (AddButton, DelButton, GroupBox), plus shared Cancel, LoopCancel, Ok and GarbetiaTheme
        /// entries. Changing one set's names without the other breaks that pairing.
        /// </summary>
        private static string streamFrmAAddButtonValue;
        private static string streamFrmADelButtonValue;
        private static string streamFrmAGroupBoxValue;
        private static string streamFrmCancelButtonValue;
        private static string streamFrmLoopCancelButtonValue;
        private static string streamFrmOkButtonValue;
        private static string streamFrmGarbetiaThemeValue;
        private static string streamFrmVAddButtonValue;
        private static string streamFrmVDelButtonValue;
        private static string streamFrmVGroupBoxValue;
        /// <summary>
        /// subDelayFrmLoopCancelButtonValue is separate from streamFrmLoopCancelButtonValue. Each
        /// group owns its copy, so assigning one leaves the other null until it is set as well.
        /// </summary>
        private static string subDelayFrmCancelButtonValue;
        private static string subDelayFrmDelayLabelValue;
        private static string subDelayFrmLoopCancelButtonValue;
        private static string subDelayFrmOkButtonValue;
        private static string subDelayFrmPClassLabelValue;
        private static string subDelayFrmGarbetiaThemeValue;
        /// <summary>
        /// The twenty-three subtitle...Value fields carry no frm part. subtitleMarginLValue,
        /// subtitleMarginRValue and subtitleMarginVValue are separate from editfrmMarginLLabel,
        /// editfrmMarginRLabel and editfrmMarginVLabel, and subtitleScaleXValue and
        /// subtitleScaleYValue are also two fields.
        /// </summary>
        private static string subtitleAlignmentValue;
        private static string subtitleAngleValue;
        private static string subtitleBackColourValue;
        private static string subtitleBoldValue;
        private static string subtitleBorderStyleValue;
        private static string subtitleEncodingValue;
        private static string subtitleFontNameValue;
        private static string subtitleFontSizeValue;
        private static string subtitleItalicValue;
        private static string subtitleMarginLValue;
        private static string subtitleMarginRValue;
        private static string subtitleMarginVValue;
        private static string subtitleNameValue;
        private static string subtitleOutlineValue;
        private static string subtitleOutlineColourValue;
        private static string subtitlePrimaryColourValue;
        private static string subtitleScaleXValue;
        private static string subtitleScaleYValue;
        private static string subtitleSecondaryColourValue;
        private static string subtitleShadowValue;
        private static string subtitleSpacingValue;
        private static string subtitleStrikeoutValue;
        private static string subtitleUnderlineValue;
        /// <summary>
        /// From here to the end the suffix changes to Backing, while the subtitle fields just above
        /// use Value. References must match the suffix exactly, because subtitlefrmOkbuttonBacking
        /// and a Value-suffixed name would be different identifiers.
        /// </summary>
        private static string subtitlefrmCancelbuttonBacking;
        private static string subtitlefrmDefbuttonBacking;
        private static string subtitlefrmFormatBacking;
        private static string subtitlefrmOkbuttonBacking;
        private static string subtitlefrmGarbetiaThemeBacking;
        private static string subtitlefrmStyleBacking;
        private static string subtitlefrmStyleButtonBacking;
        /// <summary>
        /// The urlfrm fields follow the same Backing pattern. urlfrmCancelbuttonBacking is
        /// independent of subtitlefrmCancelbuttonBacking even though the two endings are the same.
        /// </summary>
        private static string urlfrmAddbuttonBacking;
        private static string urlfrmCancelbuttonBacking;
        private static string urlfrmNamelabelBacking;
        private static string urlfrmGarbetiaThemeBacking;
        private static string urlfrmUrllabelBacking;
        /// <summary>
        /// vfaddfrm has its own help label field. It does not share storage with
        /// filterfrmHelplabel, so assigning one leaves the other as it was.
        /// </summary>
        private static string vfaddfrmHelplabelBacking;
        private static string vfaddfrmGarbetiaThemeBacking;
        private static string vfaddfrmVfbuttonBacking;
        /// <summary>
        /// The x264optsfrm fields are separate from the editfrmX264 fields. Setting
        /// x264optsfrmOKButtonBacking has no effect on editfrmOKButton or any other field with a
        /// similar name.
        /// </summary>
        private static string x264optsfrmGOPlabelBacking;
        private static string x264optsfrmOKButtonBacking;
        private static string x264optsfrmGarbetiaThemeBacking;
        /// <summary>
        /// The xmlsave fields without frm and the xmlsavefrm fields are two sets under one stem. As
        /// with every field here, each starts as null and holds only what Garbetia later assigns.
        /// </summary>
        private static string xmlsaveNamechkBacking;
        private static string xmlsaveNoticeBacking;
        private static string xmlsaveSavechkBacking;
        private static string xmlsaveSetSaveBacking;
        private static string xmlsavefrmNamelabelBacking;
        private static string xmlsavefrmSavebuttonBacking;
        /// <summary>
        /// This is the last field of the class part. Like the others it is private and static with
        /// no initializer, so it can be read only from inside Garbetia and is null until assigned.
        /// </summary>
        private static string xmlsavefrmGarbetiaThemeBacking;
    }
}
