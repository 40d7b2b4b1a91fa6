/*
 * Exposes public static string properties on the partial class Garbetia, and each one reads and
 * writes another static member of the same class. That member's name is the property name with
 * every underscore removed and the letter after each underscore made uppercase. No property holds
 * state of its own: every get returns the target's current value and every set assigns straight to
 * it, so the two names lead to one value. The properties never call each other and need no call
 * order, so callers may read or write any of them at any time. A new entry needs its target member
 * declared elsewhere in the class under the matching name.
 */
using System.Resources;
using System.Windows.Forms;

namespace ZenroDor.GarbetiaLang
{
    public partial class Garbetia
    {
        /// <summary>
        /// Worked mapping: editfrm_shanaeqpresetButton drops its one underscore and uppercases the
        /// s after it, giving editfrmShanaeqpresetButton; every other letter keeps its case, so the
        /// final Button stays as written.
        /// </summary>
        public static string editfrm_shanaeqpresetButton
        {
            // The getter keeps no copy and reads the target on every call, so any change other
            // code makes to editfrmShanaeqpresetButton directly shows up on the next read here.
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmShanaeqpresetButton; }
            // The setter hands value to the target unchecked; null or an empty string goes through
            // as-is, and nothing in this accessor rejects it or raises a notification.
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmShanaeqpresetButton = value; }
        }

        public static string editfrm_shananmcheckBox
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmShananmcheckBox; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmShananmcheckBox = value; }
        }

        public static string editfrm_shanapass2checkBox
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmShanapass2checkBox; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmShanapass2checkBox = value; }
        }

        public static string editfrm_shanarvcheckBox
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmShanarvcheckBox; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmShanarvcheckBox = value; }
        }

        public static string editfrm_shanasubtitlecheckBox
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmShanasubtitlecheckBox; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmShanasubtitlecheckBox = value; }
        }

        /// <summary>
        /// The letter after the underscore is already an uppercase G, so the mapping only removes
        /// the underscore: editfrm_GarbetiaTheme becomes editfrmGarbetiaTheme.
        /// </summary>
        public static string editfrm_GarbetiaTheme
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmGarbetiaTheme; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmGarbetiaTheme = value; }
        }

        public static string editfrm_shanatonemapButton
        {
            // The fully qualified ZenroDor.GarbetiaLang.Garbetia prefix names the enclosing class
            // itself, so the access reaches its static member.
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmShanatonemapButton; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmShanatonemapButton = value; }
        }

        public static string editfrm_shanatonemapcheckBox
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmShanatonemapcheckBox; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmShanatonemapcheckBox = value; }
        }

        /// <summary>
        /// Every editfrm_ entry follows one rule: editfrm stays lowercase at the start of the
        /// target name, and only the first letter after the underscore is raised. So sizelabel
        /// becomes Sizelabel, and the rest of the word stays lowercase.
        /// </summary>
        public static string editfrm_sizelabel
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmSizelabel; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmSizelabel = value; }
        }

        public static string editfrm_sncheckBox
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmSncheckBox; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmSncheckBox = value; }
        }

        public static string editfrm_speedcheckBox
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmSpeedcheckBox; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmSpeedcheckBox = value; }
        }

        public static string editfrm_speedlabel
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmSpeedlabel; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmSpeedlabel = value; }
        }

        public static string editfrm_speedpitchcheckBox
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmSpeedpitchcheckBox; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmSpeedpitchcheckBox = value; }
        }

        public static string editfrm_speedpitchgroupBox
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmSpeedpitchgroupBox; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmSpeedpitchgroupBox = value; }
        }

        /// <summary>
        /// Only the one underscore after editfrm is removed, so stereoradioButton maps to
        /// editfrmStereoradioButton with its inner capital B left where it was.
        /// </summary>
        public static string editfrm_stereoradioButton
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmStereoradioButton; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmStereoradioButton = value; }
        }

        public static string editfrm_subsellabel
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmSubsellabel; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmSubsellabel = value; }
        }

        public static string editfrm_subtextcheckBox
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmSubtextcheckBox; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmSubtextcheckBox = value; }
        }

        public static string editfrm_subtitlealignlabel
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmSubtitlealignlabel; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmSubtitlealignlabel = value; }
        }

        public static string editfrm_subtitlehlabel
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmSubtitlehlabel; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmSubtitlehlabel = value; }
        }

        /// <summary>
        /// Because the property is static, there is one value for the whole program; everything
        /// that reads editfrm_svtav1closelabel sees the same string, and a set here changes it for
        /// all of them.
        /// </summary>
        public static string editfrm_svtav1closelabel
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmSvtav1closelabel; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmSvtav1closelabel = value; }
        }

        public static string editfrm_svtav1presetinfolabel
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmSvtav1presetinfolabel; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmSvtav1presetinfolabel = value; }
        }

        public static string editfrm_svtav1presetlabel
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmSvtav1presetlabel; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmSvtav1presetlabel = value; }
        }

        /// <summary>
        /// Short letter runs are mapped by the same rule without any expansion: editfrm_swslabel
        /// becomes editfrmSwslabel.
        /// </summary>
        public static string editfrm_swslabel
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmSwslabel; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmSwslabel = value; }
        }

        public static string editfrm_targetcheckBox
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmTargetcheckBox; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmTargetcheckBox = value; }
        }

        public static string editfrm_timestampcheckBox
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmTimestampcheckBox; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmTimestampcheckBox = value; }
        }

        public static string editfrm_transposecheckBox
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmTransposecheckBox; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmTransposecheckBox = value; }
        }

        public static string editfrm_transposeleftradioButton
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmTransposeleftradioButton; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmTransposeleftradioButton = value; }
        }

        public static string editfrm_transposerightradioButton
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmTransposerightradioButton; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmTransposerightradioButton = value; }
        }

        public static string editfrm_transposeverticallycheckBox
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmTransposeverticallycheckBox; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmTransposeverticallycheckBox = value; }
        }

        /// <summary>
        /// The getter and setter name the same target, editfrmTunefdcheckBox. If only one of them
        /// were pointed at a renamed target, reads and writes would stop meeting, so both lines
        /// must change together.
        /// </summary>
        public static string editfrm_tunefdcheckBox
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmTunefdcheckBox; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmTunefdcheckBox = value; }
        }

        public static string editfrm_tunezlcheckBox
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmTunezlcheckBox; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmTunezlcheckBox = value; }
        }

        public static string editfrm_unsharpcheckBox
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmUnsharpcheckBox; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmUnsharpcheckBox = value; }
        }

        public static string editfrm_unsharplabel
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmUnsharplabel; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmUnsharplabel = value; }
        }

        public static string editfrm_vadvanButton
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmVadvanButton; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmVadvanButton = value; }
        }

        /// <summary>
        /// A set replaces the target's value, and nothing here keeps the earlier text. A caller
        /// that needs the previous string back must save it before assigning.
        /// </summary>
        public static string editfrm_vbitrateradioButton
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmVbitrateradioButton; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmVbitrateradioButton = value; }
        }

        public static string editfrm_vcodeclabel
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmVcodeclabel; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmVcodeclabel = value; }
        }

        public static string editfrm_veqbButton
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmVeqbButton; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmVeqbButton = value; }
        }

        public static string editfrm_veqcButton
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmVeqcButton; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmVeqcButton = value; }
        }

        /// <summary>
        /// editfrm_veqcButton and editfrm_veqcheckBox differ only after veqc, and their targets
        /// editfrmVeqcButton and editfrmVeqcheckBox differ at the same place, so each keeps its own
        /// value.
        /// </summary>
        public static string editfrm_veqcheckBox
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmVeqcheckBox; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmVeqcheckBox = value; }
        }

        public static string editfrm_veqgButton
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmVeqgButton; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmVeqgButton = value; }
        }

        public static string editfrm_veqsButton
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmVeqsButton; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmVeqsButton = value; }
        }

        /// <summary>
        /// Reading has no side effect of its own here beyond fetching editfrmVflipcheckBox; the
        /// accessor itself does no formatting, caching or fallback.
        /// </summary>
        public static string editfrm_vflipcheckBox
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmVflipcheckBox; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmVflipcheckBox = value; }
        }

        public static string editfrm_volcheckBox
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmVolcheckBox; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmVolcheckBox = value; }
        }

        /// <summary>
        /// Each underscore is removed in turn: editfrm_vpxaom_cpu_usedlabel loses three
        /// underscores, and the v, c and u after them become V, C and U, giving
        /// editfrmVpxaomCpuUsedlabel.
        /// </summary>
        public static string editfrm_vpxaom_cpu_usedlabel
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmVpxaomCpuUsedlabel; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmVpxaomCpuUsedlabel = value; }
        }

        public static string editfrm_vpxaomcloselabel
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmVpxaomcloselabel; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmVpxaomcloselabel = value; }
        }

        public static string editfrm_vquantizerradioButton
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmVquantizerradioButton; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmVquantizerradioButton = value; }
        }

        /// <summary>
        /// Two underscores give two capitals: editfrm_webp_cllabel maps to editfrmWebpCllabel. A
        /// new name with an inner underscore needs a target with a capital at that point, or the
        /// reference will not compile.
        /// </summary>
        public static string editfrm_webp_cllabel
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmWebpCllabel; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmWebpCllabel = value; }
        }

        /// <summary>
        /// Three segments after the prefix, webp, default and cllabel, each gain a leading capital,
        /// giving editfrmWebpDefaultCllabel.
        /// </summary>
        public static string editfrm_webp_default_cllabel
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmWebpDefaultCllabel; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmWebpDefaultCllabel = value; }
        }

        public static string editfrm_webp_looplabel
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmWebpLooplabel; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmWebpLooplabel = value; }
        }

        public static string editfrm_webp_qscalelabel
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmWebpQscalelabel; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmWebpQscalelabel = value; }
        }

        /// <summary>
        /// After the underscore, the x becomes X, giving editfrmX264ffpass0checkBox. The digits
        /// stay as they are, and the letters after them stay lowercase because no underscore comes
        /// before them.
        /// </summary>
        public static string editfrm_x264ffpass0checkBox
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmX264ffpass0checkBox; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmX264ffpass0checkBox = value; }
        }

        public static string editfrm_x264levellabel
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmX264levellabel; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmX264levellabel = value; }
        }

        public static string editfrm_x264presetlabel
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmX264presetlabel; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmX264presetlabel = value; }
        }

        public static string editfrm_x264proButton
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmX264proButton; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmX264proButton = value; }
        }

        public static string editfrm_x264procheckBox
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmX264procheckBox; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmX264procheckBox = value; }
        }

        public static string editfrm_x264profilelabel
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmX264profilelabel; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmX264profilelabel = value; }
        }

        /// <summary>
        /// editfrm_x264tunelabel and editfrm_x265tunelabel differ by one digit, and that digit is
        /// carried unchanged into their separate targets editfrmX264tunelabel and
        /// editfrmX265tunelabel.
        /// </summary>
        public static string editfrm_x264tunelabel
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmX264tunelabel; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmX264tunelabel = value; }
        }

        public static string editfrm_x265presetlabel
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmX265presetlabel; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmX265presetlabel = value; }
        }

        public static string editfrm_x265tunelabel
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmX265tunelabel; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmX265tunelabel = value; }
        }

        public static string editfrm_yadifcheckBox
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmYadifcheckBox; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmYadifcheckBox = value; }
        }

        public static string editfrm_yadiffieldcheckBox
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.editfrmYadiffieldcheckBox; }
            set { ZenroDor.GarbetiaLang.Garbetia.editfrmYadiffieldcheckBox = value; }
        }

        /// <summary>
        /// The encoding_ entries use the same rule with encoding as the prefix, so encoding_average
        /// maps to encodingAverage.
        /// </summary>
        public static string encoding_average
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.encodingAverage; }
            set { ZenroDor.GarbetiaLang.Garbetia.encodingAverage = value; }
        }

        /// <summary>
        /// encoding_enc_forcestop has two underscores and maps to encodingEncForcestop. Its
        /// neighbour encoding_enc_forcestop_msg has a third and maps to encodingEncForcestopMsg, so
        /// the two stay distinct values.
        /// </summary>
        public static string encoding_enc_forcestop
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.encodingEncForcestop; }
            set { ZenroDor.GarbetiaLang.Garbetia.encodingEncForcestop = value; }
        }

        public static string encoding_enc_forcestop_msg
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.encodingEncForcestopMsg; }
            set { ZenroDor.GarbetiaLang.Garbetia.encodingEncForcestopMsg = value; }
        }

        public static string encoding_enc_stop
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.encodingEncStop; }
            set { ZenroDor.GarbetiaLang.Garbetia.encodingEncStop = value; }
        }

        /// <summary>
        /// encoding_info_elapsed maps to encodingInfoElapsed, and encoding_info_remaining maps to
        /// encodingInfoRemaining; both keep the shared Info segment with its capital I.
        /// </summary>
        public static string encoding_info_elapsed
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.encodingInfoElapsed; }
            set { ZenroDor.GarbetiaLang.Garbetia.encodingInfoElapsed = value; }
        }

        public static string encoding_info_remaining
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.encodingInfoRemaining; }
            set { ZenroDor.GarbetiaLang.Garbetia.encodingInfoRemaining = value; }
        }

        /// <summary>
        /// The mapping only ever uppercases, so a letter that is already capital after the
        /// underscore, as in encoding_Maxbitrate, is kept: the target is encodingMaxbitrate.
        /// </summary>
        public static string encoding_Maxbitrate
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.encodingMaxbitrate; }
            set { ZenroDor.GarbetiaLang.Garbetia.encodingMaxbitrate = value; }
        }

        public static string encoding_notice
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.encodingNotice; }
            set { ZenroDor.GarbetiaLang.Garbetia.encodingNotice = value; }
        }

        public static string encoding_realtime
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.encodingRealtime; }
            set { ZenroDor.GarbetiaLang.Garbetia.encodingRealtime = value; }
        }

        public static string encoding_resume
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.encodingResume; }
            set { ZenroDor.GarbetiaLang.Garbetia.encodingResume = value; }
        }

        public static string encoding_speed
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.encodingSpeed; }
            set { ZenroDor.GarbetiaLang.Garbetia.encodingSpeed = value; }
        }

        public static string encoding_suspend
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.encodingSuspend; }
            set { ZenroDor.GarbetiaLang.Garbetia.encodingSuspend = value; }
        }

        public static string encoding_total
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.encodingTotal; }
            set { ZenroDor.GarbetiaLang.Garbetia.encodingTotal = value; }
        }

        /// <summary>
        /// No underscore stands between total and resume, so the target is encodingTotalresume. It
        /// stays apart from encoding_total's target, encodingTotal.
        /// </summary>
        public static string encoding_totalresume
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.encodingTotalresume; }
            set { ZenroDor.GarbetiaLang.Garbetia.encodingTotalresume = value; }
        }

        public static string encoding_totalsuspend
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.encodingTotalsuspend; }
            set { ZenroDor.GarbetiaLang.Garbetia.encodingTotalsuspend = value; }
        }

        /// <summary>
        /// encodingfrm is its own prefix, so encodingfrm_encCloseButton maps to
        /// encodingfrmEncCloseButton. These targets continue with a lowercase f after encoding,
        /// while the encoding_ targets here continue with a capital letter, so the two groups do
        /// not collide.
        /// </summary>
        public static string encodingfrm_encCloseButton
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.encodingfrmEncCloseButton; }
            set { ZenroDor.GarbetiaLang.Garbetia.encodingfrmEncCloseButton = value; }
        }

        public static string encodingfrm_encinfolabel
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.encodingfrmEncinfolabel; }
            set { ZenroDor.GarbetiaLang.Garbetia.encodingfrmEncinfolabel = value; }
        }

        public static string encodingfrm_encspeedlabel
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.encodingfrmEncspeedlabel; }
            set { ZenroDor.GarbetiaLang.Garbetia.encodingfrmEncspeedlabel = value; }
        }

        public static string encodingfrm_filesizelabel
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.encodingfrmFilesizelabel; }
            set { ZenroDor.GarbetiaLang.Garbetia.encodingfrmFilesizelabel = value; }
        }

        /// <summary>
        /// encodingfrm_forcestopButton targets encodingfrmForcestopButton, which is a different
        /// member from encoding_enc_forcestop's encodingEncForcestop despite the similar wording.
        /// </summary>
        public static string encodingfrm_forcestopButton
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.encodingfrmForcestopButton; }
            set { ZenroDor.GarbetiaLang.Garbetia.encodingfrmForcestopButton = value; }
        }

        public static string encodingfrm_poslabel
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.encodingfrmPoslabel; }
            set { ZenroDor.GarbetiaLang.Garbetia.encodingfrmPoslabel = value; }
        }

        /// <summary>
        /// This is separate from editfrm_GarbetiaTheme, so setting one does not change the other.
        /// </summary>
        public static string encodingfrm_GarbetiaTheme
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.encodingfrmGarbetiaTheme; }
            // The assignment goes to encodingfrmGarbetiaTheme, the name formed by dropping the
            // underscore before the capital G.
            set { ZenroDor.GarbetiaLang.Garbetia.encodingfrmGarbetiaTheme = value; }
        }

        public static string encodingfrm_stopButton
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.encodingfrmStopButton; }
            set { ZenroDor.GarbetiaLang.Garbetia.encodingfrmStopButton = value; }
        }

        public static string encodingfrm_totalelapsedlabel
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.encodingfrmTotalelapsedlabel; }
            set { ZenroDor.GarbetiaLang.Garbetia.encodingfrmTotalelapsedlabel = value; }
        }

        public static string encodingfrm_totalforcestopButton
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.encodingfrmTotalforcestopButton; }
            set { ZenroDor.GarbetiaLang.Garbetia.encodingfrmTotalforcestopButton = value; }
        }

        /// <summary>
        /// Only the t after the underscore is raised, giving encodingfrmTotalremaininglabel,
        /// because total and remaining are not separated by an underscore.
        /// </summary>
        public static string encodingfrm_totalremaininglabel
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.encodingfrmTotalremaininglabel; }
            set { ZenroDor.GarbetiaLang.Garbetia.encodingfrmTotalremaininglabel = value; }
        }

        public static string encodingfrm_totalstopButton
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.encodingfrmTotalstopButton; }
            set { ZenroDor.GarbetiaLang.Garbetia.encodingfrmTotalstopButton = value; }
        }

        /// <summary>
        /// The filter_ entries map with filter as the prefix: filter_af_aresample has two
        /// underscores and becomes filterAfAresample.
        /// </summary>
        public static string filter_af_aresample
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.filterAfAresample; }
            set { ZenroDor.GarbetiaLang.Garbetia.filterAfAresample = value; }
        }

        /// <summary>
        /// filter_vf_scale maps to filterVfScale. It shares the Vf segment with filter_vf_setsar
        /// and filter_vf_yadif, but the last segment keeps each target separate.
        /// </summary>
        public static string filter_vf_scale
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.filterVfScale; }
            set { ZenroDor.GarbetiaLang.Garbetia.filterVfScale = value; }
        }

        public static string filter_vf_setsar
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.filterVfSetsar; }
            set { ZenroDor.GarbetiaLang.Garbetia.filterVfSetsar = value; }
        }

        public static string filter_vf_shanasubtitle
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.filterVfShanasubtitle; }
            set { ZenroDor.GarbetiaLang.Garbetia.filterVfShanasubtitle = value; }
        }

        /// <summary>
        /// filter_vf_yadif follows the same two-underscore pattern, giving filterVfYadif.
        /// </summary>
        public static string filter_vf_yadif
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.filterVfYadif; }
            set { ZenroDor.GarbetiaLang.Garbetia.filterVfYadif = value; }
        }

        /// <summary>
        /// filterfrm_addbutton maps to filterfrmAddbutton. Only the a is raised, so button stays
        /// lowercase here, unlike the editfrm names whose Button was already capitalised.
        /// </summary>
        public static string filterfrm_addbutton
        {
            get { return ZenroDor.GarbetiaLang.Garbetia.filterfrmAddbutton; }
            // This setter writes through to filterfrmAddbutton without checks or side effects of
            // its own, just as every other setter here does.
            set { ZenroDor.GarbetiaLang.Garbetia.filterfrmAddbutton = value; }
        }
    }
}
