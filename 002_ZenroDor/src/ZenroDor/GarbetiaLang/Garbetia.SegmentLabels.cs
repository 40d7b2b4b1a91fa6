#pragma warning disable

namespace ZenroDor.GarbetiaLang
{
    public partial class Garbetia
    {
        /// <summary>
        /// These fields have no access modifier, so they are private to Garbetia, but any other
        /// part of the partial class can read or write them directly. Such direct writes and the
        /// property setters share the same storage, so either route sees the other's changes. The
        /// fields are listed in the same order as the properties below, which makes it easier to
        /// pair a field with its accessor when adding or removing one.
        /// </summary>
        static string mainfrmPHighToolStripMenuItem;
        static string mainfrmPIdleToolStripMenuItem;
        static string mainfrmPlayToolStripMenuItem;
        static string mainfrmPNormalToolStripMenuItem;
        /// <summary>
        /// The property for this field is named mainfrm_presetMenuButton, with a lower-case p. C#
        /// names are case-sensitive, so when renaming, look up the pair with a case-insensitive
        /// search.
        /// </summary>
        static string mainfrmPresetMenuButton;
        /// <summary>
        /// This field and mainfrmPreventSleepToolStripMenuItem on the next line are separate
        /// storage. Assigning one through its property never changes the other.
        /// </summary>
        static string mainfrmPreventSleepAndTurnOffDisplayToolStripMenuItem;
        static string mainfrmPreventSleepToolStripMenuItem;
        /// <summary>
        /// This field is kept apart from mainfrmPreviewToolStripMenuItem below, so each of the two
        /// properties can hold a different string.
        /// </summary>
        static string mainfrmPreviewSDLRendererOnlyToolStripMenuItem;
        static string mainfrmPreviewToolStripMenuItem;
        static string mainfrmProcPriorityToolStripMenuItem;
        static string mainfrmQsetToolStripMenuItem;
        /// <summary>
        /// This field is exposed through mainfrm_rButton, which neither reads nor writes any other
        /// field.
        /// </summary>
        static string mainfrmRButton;
        static string mainfrmRemoveToolStripMenuItem;
        static string mainfrmRenderSubtitleAttachedFontsToolStripMenuItem;
        static string mainfrmScreenToolStripMenuItem;
        static string mainfrmSearchToolStripMenuItem;
        static string mainfrmSegmentToolStripMenuItem;
        static string mainfrmSelallToolStripMenuItem;
        static string mainfrmSelfilterToolStripMenuItem;
        static string mainfrmSelnewsaveToolStripMenuItem;
        static string mainfrmSelparamToolStripMenuItem;
        static string mainfrmSelsettingsToolStripMenuItem;
        static string mainfrmSetchangeToolStripMenuItem;
        static string mainfrmSettingsButton;
        /// <summary>
        /// The accessor spells this as mainfrm_shutdowncheckBox, so its casing differs from the
        /// field at two letters, not just by the underscore.
        /// </summary>
        static string mainfrmShutdownCheckBox;
        static string mainfrmSkinStartButtonToolStripMenuItem;
        static string mainfrmSleepCheckBox;
        static string mainfrmStartButton;
        static string mainfrmStreamSelectionToolStripMenuItem;
        static string mainfrmSubdelayToolStripMenuItem;
        static string mainfrmSubtitleSelToolStripMenuItem;
        static string mainfrmTitleBarTextTopToolStripMenuItem;
        static string mainfrmTrayToolStripMenuItem;
        static string mainfrmUIFontToolStripMenuItem;
        static string mainfrmUnchkallToolStripMenuItem;
        static string mainfrmUnselallToolStripMenuItem;
        static string mainfrmUseKeyFrameNavigationToolStripMenuItem;
        static string mainfrmVideoRendererToolStripMenuItem;
        static string mainfrmViewHelpToolStripMenuItem;
        /// <summary>
        /// The three x-prefixed fields here and on the next two lines are independent. A value
        /// stored in one is never copied to or read from the others.
        /// </summary>
        static string mainfrmX6464bitToolStripMenuItem;
        static string mainfrmX8632bitToolStripMenuItem;
        static string mainfrmX86x64ToolStripMenuItem;
        /// <summary>
        /// The openclfrm group starts here. It includes its own GarbetiaTheme field, which is
        /// separate from the same-named entries in the parameterfrm and segmentfrm groups.
        /// </summary>
        static string openclfrmGpuLabel;
        static string openclfrmOkButton;
        static string openclfrmOpenclLabel;
        static string openclfrmGarbetiaTheme;
        /// <summary>
        /// The openfrm group has three fields. The first two carry no Button or Label suffix, and
        /// their properties are openfrm_add and openfrm_cancel.
        /// </summary>
        static string openfrmAdd;
        static string openfrmCancel;
        static string openfrmFileAddLabel;
        /// <summary>
        /// The parameterfrm group starts here and runs through parameterfrmX264RoLabel. Every
        /// accessor in it uses the parameterfrm_ prefix.
        /// </summary>
        static string parameterfrmCancelButton;
        static string parameterfrmEncsLabel;
        static string parameterfrmExtensLabel;
        static string parameterfrmFilterParamsLabel;
        static string parameterfrmHelpButton;
        static string parameterfrmInputsLabel;
        static string parameterfrmOkButton;
        static string parameterfrmPrefixsLabel;
        static string parameterfrmGarbetiaTheme;
        static string parameterfrmX264RoLabel;
        /// <summary>
        /// These three fields have the prefix segment without frm, and their properties use
        /// segment_. They are a separate group from the segmentfrm fields that follow, and no code
        /// here links the two groups.
        /// </summary>
        static string segmentEndErr;
        static string segmentNotice;
        static string segmentStartErr;
        /// <summary>
        /// The segmentfrm group is the largest set of fields in this file and ends at
        /// segmentfrmTopLabel. Its accessors mix upper and lower case after the underscore, for
        /// example segmentfrm_BottomLabel and segmentfrm_cancelbutton.
        /// </summary>
        static string segmentfrmAutoCropDetectCheckBox;
        static string segmentfrmBottomLabel;
        static string segmentfrmCancelButton;
        static string segmentfrmCopyToolStripMenuItem;
        static string segmentfrmCropTabPage;
        static string segmentfrmEndTimeCheckBox;
        static string segmentfrmInfoLabel;
        static string segmentfrmLeftLabel;
        static string segmentfrmLoopCancelButton;
        static string segmentfrmOkButton;
        static string segmentfrmPpButton;
        static string segmentfrmRightLabel;
        static string segmentfrmSdnButton;
        static string segmentfrmSeekingToolStripMenuItem;
        static string segmentfrmSegmentTabPage;
        static string segmentfrmSetEndTimeToolStripMenuItem;
        static string segmentfrmSetStartTimeToolStripMenuItem;
        static string segmentfrmSetTime;
        static string segmentfrmGarbetiaTheme;
        static string segmentfrmShortcutKeyInfo;
        static string segmentfrmShortcutsButton;
        static string segmentfrmSizeLabel;
        static string segmentfrmSTimeCheckBox;
        static string segmentfrmSupButton;
        static string segmentfrmTopLabel;
        /// <summary>
        /// The setdeffrm group is the last group. Its four fields are exposed through setdeffrm_
        /// properties at the end of the class.
        /// </summary>
        static string setdeffrmCancelButton;
        static string setdeffrmDefButton;
        static string setdeffrmDefLabel;
        static string setdeffrmEncCheckBox;

/// <summary>
/// Every property in this file has this shape: a static getter that returns the backing field and a
/// static setter that stores the assigned value. Because they are static, they can be used without
/// an instance of Garbetia, and one assignment is visible to every reader in the process.
/// </summary>
public static string mainfrm_PHighToolStripMenuItem {
            // Returns the stored reference as it is. Before the first assignment that reference is
            // null. Calling a string member on it, such as Length, then throws
            // NullReferenceException, while string concatenation treats it as an empty string.
            get {
                return mainfrmPHighToolStripMenuItem;
            }
            // Stores the value exactly as passed, including null or an empty string. Strings are
            // immutable and the old reference is simply replaced, so a caller that read the
            // earlier value keeps that earlier string. Reference assignment is atomic in .NET and
            // no lock is taken, so a concurrent reader sees either the old string or the new one,
            // never a mix.
            set {
                mainfrmPHighToolStripMenuItem = value;
            }
        }

        public static string mainfrm_PIdleToolStripMenuItem {
            get {
                return mainfrmPIdleToolStripMenuItem;
            }
            set {
                mainfrmPIdleToolStripMenuItem = value;
            }
        }

        /// <summary>
        /// The property name uses lower-case play while the field uses Play. The setter below still
        /// writes the field declared above, not a different one.
        /// </summary>
        public static string mainfrm_playToolStripMenuItem {
            get {
                return mainfrmPlayToolStripMenuItem;
            }
            set {
                mainfrmPlayToolStripMenuItem = value;
            }
        }

        public static string mainfrm_PNormalToolStripMenuItem {
            get {
                return mainfrmPNormalToolStripMenuItem;
            }
            set {
                mainfrmPNormalToolStripMenuItem = value;
            }
        }

        /// <summary>
        /// This accessor only touches mainfrmPresetMenuButton. No other property in this file reads
        /// or writes that field.
        /// </summary>
        public static string mainfrm_presetMenuButton {
            get {
                return mainfrmPresetMenuButton;
            }
            set {
                mainfrmPresetMenuButton = value;
            }
        }

        /// <summary>
        /// This is the longest name in the mainfrm group. Its field is independent of the plain
        /// PreventSleep entry, so setting this one leaves mainfrm_PreventSleepToolStripMenuItem
        /// unchanged.
        /// </summary>
        public static string mainfrm_PreventSleepAndTurnOffDisplayToolStripMenuItem {
            get {
                return mainfrmPreventSleepAndTurnOffDisplayToolStripMenuItem;
            }
            set {
                mainfrmPreventSleepAndTurnOffDisplayToolStripMenuItem = value;
            }
        }

        public static string mainfrm_PreventSleepToolStripMenuItem {
            get {
                return mainfrmPreventSleepToolStripMenuItem;
            }
            set {
                mainfrmPreventSleepToolStripMenuItem = value;
            }
        }

        /// <summary>
        /// This property and mainfrm_previewToolStripMenuItem below have separate fields, so
        /// reading one never returns a value that was assigned to the other.
        /// </summary>
        public static string mainfrm_PreviewSDLRendererOnlyToolStripMenuItem {
            get {
                return mainfrmPreviewSDLRendererOnlyToolStripMenuItem;
            }
            set {
                mainfrmPreviewSDLRendererOnlyToolStripMenuItem = value;
            }
        }

        public static string mainfrm_previewToolStripMenuItem {
            get {
                return mainfrmPreviewToolStripMenuItem;
            }
            set {
                mainfrmPreviewToolStripMenuItem = value;
            }
        }

        public static string mainfrm_ProcPriorityToolStripMenuItem {
            get {
                return mainfrmProcPriorityToolStripMenuItem;
            }
            set {
                mainfrmProcPriorityToolStripMenuItem = value;
            }
        }

        public static string mainfrm_qsetToolStripMenuItem {
            get {
                return mainfrmQsetToolStripMenuItem;
            }
            set {
                mainfrmQsetToolStripMenuItem = value;
            }
        }

        /// <summary>
        /// This is a plain pass-through to mainfrmRButton, like the others.
        /// </summary>
        public static string mainfrm_rButton {
            get {
                return mainfrmRButton;
            }
            set {
                mainfrmRButton = value;
            }
        }

        public static string mainfrm_removeToolStripMenuItem {
            get {
                return mainfrmRemoveToolStripMenuItem;
            }
            set {
                mainfrmRemoveToolStripMenuItem = value;
            }
        }

        public static string mainfrm_RenderSubtitleAttachedFontsToolStripMenuItem {
            get {
                return mainfrmRenderSubtitleAttachedFontsToolStripMenuItem;
            }
            set {
                mainfrmRenderSubtitleAttachedFontsToolStripMenuItem = value;
            }
        }

        /// <summary>
        /// This accessor reads and writes only mainfrmScreenToolStripMenuItem.
        /// </summary>
        public static string mainfrm_ScreenToolStripMenuItem {
            get {
                return mainfrmScreenToolStripMenuItem;
            }
            set {
                mainfrmScreenToolStripMenuItem = value;
            }
        }

        public static string mainfrm_searchToolStripMenuItem {
            get {
                return mainfrmSearchToolStripMenuItem;
            }
            set {
                mainfrmSearchToolStripMenuItem = value;
            }
        }

        public static string mainfrm_segmentToolStripMenuItem {
            get {
                return mainfrmSegmentToolStripMenuItem;
            }
            set {
                mainfrmSegmentToolStripMenuItem = value;
            }
        }

        /// <summary>
        /// The selall, selfilter, selnewsave, selparam and selsettings properties each have their
        /// own field. Assigning any one of them leaves the rest as they were.
        /// </summary>
        public static string mainfrm_selallToolStripMenuItem {
            get {
                return mainfrmSelallToolStripMenuItem;
            }
            set {
                mainfrmSelallToolStripMenuItem = value;
            }
        }

        public static string mainfrm_selfilterToolStripMenuItem {
            get {
                return mainfrmSelfilterToolStripMenuItem;
            }
            set {
                mainfrmSelfilterToolStripMenuItem = value;
            }
        }

        public static string mainfrm_selnewsaveToolStripMenuItem {
            get {
                return mainfrmSelnewsaveToolStripMenuItem;
            }
            set {
                mainfrmSelnewsaveToolStripMenuItem = value;
            }
        }

        public static string mainfrm_selparamToolStripMenuItem {
            get {
                return mainfrmSelparamToolStripMenuItem;
            }
            set {
                mainfrmSelparamToolStripMenuItem = value;
            }
        }

        public static string mainfrm_selsettingsToolStripMenuItem {
            get {
                return mainfrmSelsettingsToolStripMenuItem;
            }
            set {
                mainfrmSelsettingsToolStripMenuItem = value;
            }
        }

        public static string mainfrm_setchangeToolStripMenuItem {
            get {
                return mainfrmSetchangeToolStripMenuItem;
            }
            set {
                mainfrmSetchangeToolStripMenuItem = value;
            }
        }

        public static string mainfrm_settingsButton {
            get {
                return mainfrmSettingsButton;
            }
            set {
                mainfrmSettingsButton = value;
            }
        }

        /// <summary>
        /// The lower-case shutdowncheckBox in this property name maps to mainfrmShutdownCheckBox. A
        /// text search that matches case will not connect the two.
        /// </summary>
        public static string mainfrm_shutdowncheckBox {
            get {
                return mainfrmShutdownCheckBox;
            }
            set {
                mainfrmShutdownCheckBox = value;
            }
        }

        /// <summary>
        /// This property and mainfrm_startButton further down are unrelated storage, even though
        /// both names contain StartButton.
        /// </summary>
        public static string mainfrm_SkinStartButtonToolStripMenuItem {
            get {
                return mainfrmSkinStartButtonToolStripMenuItem;
            }
            set {
                mainfrmSkinStartButtonToolStripMenuItem = value;
            }
        }

        /// <summary>
        /// This property has its own field, separate from both PreventSleep entries above.
        /// </summary>
        public static string mainfrm_sleepcheckBox {
            get {
                return mainfrmSleepCheckBox;
            }
            set {
                mainfrmSleepCheckBox = value;
            }
        }

        public static string mainfrm_startButton {
            get {
                return mainfrmStartButton;
            }
            set {
                mainfrmStartButton = value;
            }
        }

        /// <summary>
        /// This accessor stores into mainfrmStreamSelectionToolStripMenuItem and into nothing else.
        /// </summary>
        public static string mainfrm_StreamSelectionToolStripMenuItem {
            get {
                return mainfrmStreamSelectionToolStripMenuItem;
            }
            set {
                mainfrmStreamSelectionToolStripMenuItem = value;
            }
        }

        public static string mainfrm_subdelayToolStripMenuItem {
            get {
                return mainfrmSubdelayToolStripMenuItem;
            }
            set {
                mainfrmSubdelayToolStripMenuItem = value;
            }
        }

        public static string mainfrm_SubtitleSelToolStripMenuItem {
            get {
                return mainfrmSubtitleSelToolStripMenuItem;
            }
            set {
                mainfrmSubtitleSelToolStripMenuItem = value;
            }
        }

        public static string mainfrm_TitleBarTextTopToolStripMenuItem {
            get {
                return mainfrmTitleBarTextTopToolStripMenuItem;
            }
            set {
                mainfrmTitleBarTextTopToolStripMenuItem = value;
            }
        }

        public static string mainfrm_trayToolStripMenuItem {
            get {
                return mainfrmTrayToolStripMenuItem;
            }
            set {
                mainfrmTrayToolStripMenuItem = value;
            }
        }

        public static string mainfrm_UIFontToolStripMenuItem {
            get {
                return mainfrmUIFontToolStripMenuItem;
            }
            set {
                mainfrmUIFontToolStripMenuItem = value;
            }
        }

        /// <summary>
        /// The unchkall and unselall properties here and just below each write only their own
        /// field.
        /// </summary>
        public static string mainfrm_unchkallToolStripMenuItem {
            get {
                return mainfrmUnchkallToolStripMenuItem;
            }
            set {
                mainfrmUnchkallToolStripMenuItem = value;
            }
        }

        public static string mainfrm_unselallToolStripMenuItem {
            get {
                return mainfrmUnselallToolStripMenuItem;
            }
            set {
                mainfrmUnselallToolStripMenuItem = value;
            }
        }

        public static string mainfrm_UseKeyFrameNavigationToolStripMenuItem {
            get {
                return mainfrmUseKeyFrameNavigationToolStripMenuItem;
            }
            set {
                mainfrmUseKeyFrameNavigationToolStripMenuItem = value;
            }
        }

        /// <summary>
        /// The getter and setter both go straight to mainfrmVideoRendererToolStripMenuItem.
        /// </summary>
        public static string mainfrm_videoRendererToolStripMenuItem {
            get {
                return mainfrmVideoRendererToolStripMenuItem;
            }
            set {
                mainfrmVideoRendererToolStripMenuItem = value;
            }
        }

        public static string mainfrm_viewHelpToolStripMenuItem {
            get {
                return mainfrmViewHelpToolStripMenuItem;
            }
            set {
                mainfrmViewHelpToolStripMenuItem = value;
            }
        }

        /// <summary>
        /// For this property, mainfrm_x6464bitToolStripMenuItem, the field name changes the leading
        /// x to X after the prefix, so the pair differs by case.
        /// </summary>
        public static string mainfrm_x6464bitToolStripMenuItem {
            get {
                return mainfrmX6464bitToolStripMenuItem;
            }
            set {
                mainfrmX6464bitToolStripMenuItem = value;
            }
        }

        public static string mainfrm_x8632bitToolStripMenuItem {
            get {
                return mainfrmX8632bitToolStripMenuItem;
            }
            set {
                mainfrmX8632bitToolStripMenuItem = value;
            }
        }

        /// <summary>
        /// This is the last mainfrm accessor. The openclfrm properties follow.
        /// </summary>
        public static string mainfrm_x86x64ToolStripMenuItem {
            get {
                return mainfrmX86x64ToolStripMenuItem;
            }
            set {
                mainfrmX86x64ToolStripMenuItem = value;
            }
        }

        /// <summary>
        /// The property is all lower case after the underscore, gpulabel, while its field is
        /// openclfrmGpuLabel.
        /// </summary>
        public static string openclfrm_gpulabel {
            get {
                return openclfrmGpuLabel;
            }
            set {
                openclfrmGpuLabel = value;
            }
        }

        public static string openclfrm_okbutton {
            get {
                return openclfrmOkButton;
            }
            set {
                openclfrmOkButton = value;
            }
        }

        /// <summary>
        /// This accessor reads and writes only openclfrmOpenclLabel.
        /// </summary>
        public static string openclfrm_opencllabel {
            get {
                return openclfrmOpenclLabel;
            }
            set {
                openclfrmOpenclLabel = value;
            }
        }

        /// <summary>
        /// The "GarbetiaTheme" entry appears once for each of the openclfrm, parameterfrm and
        /// segmentfrm groups. Each has its own field, so setting one leaves the other two
        /// unchanged.
        /// </summary>
        public static string openclfrm_GarbetiaTheme {
            get {
                return openclfrmGarbetiaTheme;
            }
            set {
                openclfrmGarbetiaTheme = value;
            }
        }

        /// <summary>
        /// This is the first openfrm accessor. It maps openfrm_add to openfrmAdd.
        /// </summary>
        public static string openfrm_add {
            get {
                return openfrmAdd;
            }
            set {
                openfrmAdd = value;
            }
        }

        public static string openfrm_cancel {
            get {
                return openfrmCancel;
            }
            set {
                openfrmCancel = value;
            }
        }

        /// <summary>
        /// The lower-case fileaddlabel corresponds to the field openfrmFileAddLabel.
        /// </summary>
        public static string openfrm_fileaddlabel {
            get {
                return openfrmFileAddLabel;
            }
            set {
                openfrmFileAddLabel = value;
            }
        }

        /// <summary>
        /// The parameterfrm accessors start here. Like every property in this file, each one reads
        /// or writes only its own field.
        /// </summary>
        public static string parameterfrm_cancelbutton {
            get {
                return parameterfrmCancelButton;
            }
            set {
                parameterfrmCancelButton = value;
            }
        }

        public static string parameterfrm_encslabel {
            get {
                return parameterfrmEncsLabel;
            }
            set {
                parameterfrmEncsLabel = value;
            }
        }

        public static string parameterfrm_extenslabel {
            get {
                return parameterfrmExtensLabel;
            }
            set {
                parameterfrmExtensLabel = value;
            }
        }

        public static string parameterfrm_filterparamslabel {
            get {
                return parameterfrmFilterParamsLabel;
            }
            set {
                parameterfrmFilterParamsLabel = value;
            }
        }

        /// <summary>
        /// Here the casing is helpButton, while the field is parameterfrmHelpButton.
        /// </summary>
        public static string parameterfrm_helpButton {
            get {
                return parameterfrmHelpButton;
            }
            set {
                parameterfrmHelpButton = value;
            }
        }

        public static string parameterfrm_inputslabel {
            get {
                return parameterfrmInputsLabel;
            }
            set {
                parameterfrmInputsLabel = value;
            }
        }

        public static string parameterfrm_okbutton {
            get {
                return parameterfrmOkButton;
            }
            set {
                parameterfrmOkButton = value;
            }
        }

        public static string parameterfrm_prefixslabel {
            get {
                return parameterfrmPrefixsLabel;
            }
            set {
                parameterfrmPrefixsLabel = value;
            }
        }

        public static string parameterfrm_GarbetiaTheme {
            get {
                return parameterfrmGarbetiaTheme;
            }
            set {
                parameterfrmGarbetiaTheme = value;
            }
        }

        /// <summary>
        /// The property name x264rolabel maps to parameterfrmX264RoLabel. The field capitalizes X
        /// and Ro, while the property keeps them lower case.
        /// </summary>
        public static string parameterfrm_x264rolabel {
            get {
                return parameterfrmX264RoLabel;
            }
            set {
                parameterfrmX264RoLabel = value;
            }
        }

        /// <summary>
        /// This is the first of the three segment_ accessors. The name enderr maps to the field
        /// segmentEndErr.
        /// </summary>
        public static string segment_enderr {
            get {
                return segmentEndErr;
            }
            set {
                segmentEndErr = value;
            }
        }

        public static string segment_notice {
            get {
                return segmentNotice;
            }
            set {
                segmentNotice = value;
            }
        }

        /// <summary>
        /// This property has no connection to segmentfrm_stimecheckBox or
        /// segmentfrm_setStartTimeToolStripMenuItem. Each of those has its own field.
        /// </summary>
        public static string segment_starterr {
            get {
                return segmentStartErr;
            }
            set {
                segmentStartErr = value;
            }
        }

        /// <summary>
        /// This is the first segmentfrm accessor. It maps autocropdetectcheckBox to
        /// segmentfrmAutoCropDetectCheckBox.
        /// </summary>
        public static string segmentfrm_autocropdetectcheckBox {
            get {
                return segmentfrmAutoCropDetectCheckBox;
            }
            set {
                segmentfrmAutoCropDetectCheckBox = value;
            }
        }

        /// <summary>
        /// The Bottom, Left, Right and Top label properties are four separate fields. Setting one
        /// leaves the other three untouched.
        /// </summary>
        public static string segmentfrm_BottomLabel {
            get {
                return segmentfrmBottomLabel;
            }
            set {
                segmentfrmBottomLabel = value;
            }
        }

        public static string segmentfrm_cancelbutton {
            get {
                return segmentfrmCancelButton;
            }
            set {
                segmentfrmCancelButton = value;
            }
        }

        public static string segmentfrm_copyToolStripMenuItem {
            get {
                return segmentfrmCopyToolStripMenuItem;
            }
            set {
                segmentfrmCopyToolStripMenuItem = value;
            }
        }

        public static string segmentfrm_croptabPage {
            get {
                return segmentfrmCropTabPage;
            }
            set {
                segmentfrmCropTabPage = value;
            }
        }

        public static string segmentfrm_endtimecheckBox {
            get {
                return segmentfrmEndTimeCheckBox;
            }
            set {
                segmentfrmEndTimeCheckBox = value;
            }
        }

        public static string segmentfrm_infolabel {
            get {
                return segmentfrmInfoLabel;
            }
            set {
                segmentfrmInfoLabel = value;
            }
        }

        public static string segmentfrm_LeftLabel {
            get {
                return segmentfrmLeftLabel;
            }
            set {
                segmentfrmLeftLabel = value;
            }
        }

        /// <summary>
        /// This property is separate from segmentfrm_cancelbutton above. The two can hold different
        /// strings.
        /// </summary>
        public static string segmentfrm_loopcancelbutton {
            get {
                return segmentfrmLoopCancelButton;
            }
            set {
                segmentfrmLoopCancelButton = value;
            }
        }

        public static string segmentfrm_okbutton {
            get {
                return segmentfrmOkButton;
            }
            set {
                segmentfrmOkButton = value;
            }
        }

        /// <summary>
        /// This is a plain pass-through to segmentfrmPpButton.
        /// </summary>
        public static string segmentfrm_ppbutton {
            get {
                return segmentfrmPpButton;
            }
            set {
                segmentfrmPpButton = value;
            }
        }

        public static string segmentfrm_RightLabel {
            get {
                return segmentfrmRightLabel;
            }
            set {
                segmentfrmRightLabel = value;
            }
        }

        public static string segmentfrm_sdnbutton {
            get {
                return segmentfrmSdnButton;
            }
            set {
                segmentfrmSdnButton = value;
            }
        }

        /// <summary>
        /// This accessor reads and writes only segmentfrmSeekingToolStripMenuItem.
        /// </summary>
        public static string segmentfrm_seekingToolStripMenuItem {
            get {
                return segmentfrmSeekingToolStripMenuItem;
            }
            set {
                segmentfrmSeekingToolStripMenuItem = value;
            }
        }

        public static string segmentfrm_segmenttabPage {
            get {
                return segmentfrmSegmentTabPage;
            }
            set {
                segmentfrmSegmentTabPage = value;
            }
        }

        public static string segmentfrm_setEndTimeToolStripMenuItem {
            get {
                return segmentfrmSetEndTimeToolStripMenuItem;
            }
            set {
                segmentfrmSetEndTimeToolStripMenuItem = value;
            }
        }

        public static string segmentfrm_setStartTimeToolStripMenuItem {
            get {
                return segmentfrmSetStartTimeToolStripMenuItem;
            }
            set {
                segmentfrmSetStartTimeToolStripMenuItem = value;
            }
        }

        /// <summary>
        /// This property has its own field, apart from the setStartTime and setEndTime menu
        /// properties just above.
        /// </summary>
        public static string segmentfrm_settime {
            get {
                return segmentfrmSetTime;
            }
            set {
                segmentfrmSetTime = value;
            }
        }

        /// <summary>
        /// This accessor sits between settime and shortcutkeyinfo, the same position its field
        /// holds in the list above.
        /// </summary>
        public static string segmentfrm_GarbetiaTheme {
            get {
                return segmentfrmGarbetiaTheme;
            }
            set {
                segmentfrmGarbetiaTheme = value;
            }
        }

        public static string segmentfrm_shortcutkeyinfo {
            get {
                return segmentfrmShortcutKeyInfo;
            }
            set {
                segmentfrmShortcutKeyInfo = value;
            }
        }

        public static string segmentfrm_ShortcutsButton {
            get {
                return segmentfrmShortcutsButton;
            }
            set {
                segmentfrmShortcutsButton = value;
            }
        }

        public static string segmentfrm_SizeLabel {
            get {
                return segmentfrmSizeLabel;
            }
            set {
                segmentfrmSizeLabel = value;
            }
        }

        /// <summary>
        /// The lower-case stime in this property name maps to segmentfrmSTimeCheckBox, which has a
        /// capital S and T.
        /// </summary>
        public static string segmentfrm_stimecheckBox {
            get {
                return segmentfrmSTimeCheckBox;
            }
            set {
                segmentfrmSTimeCheckBox = value;
            }
        }

        public static string segmentfrm_supbutton {
            get {
                return segmentfrmSupButton;
            }
            set {
                segmentfrmSupButton = value;
            }
        }

        public static string segmentfrm_TopLabel {
            get {
                return segmentfrmTopLabel;
            }
            set {
                segmentfrmTopLabel = value;
            }
        }

        /// <summary>
        /// The setdeffrm accessors start here. They follow the same get and set pattern as every
        /// group above.
        /// </summary>
        public static string setdeffrm_cancelButton {
            get {
                return setdeffrmCancelButton;
            }
            set {
                setdeffrmCancelButton = value;
            }
        }

        public static string setdeffrm_defButton {
            get {
                return setdeffrmDefButton;
            }
            set {
                setdeffrmDefButton = value;
            }
        }

        public static string setdeffrm_deflabel {
            get {
                return setdeffrmDefLabel;
            }
            set {
                setdeffrmDefLabel = value;
            }
        }

        /// <summary>
        /// This is the last accessor in the class. An entry added to this file needs both a private
        /// static field and a public property like this one, because a field alone stays private to
        /// Garbetia.
        /// </summary>
        public static string setdeffrm_enccheckBox {
            get {
                return setdeffrmEncCheckBox;
            }
            set {
                setdeffrmEncCheckBox = value;
            }
        }
    }
}
