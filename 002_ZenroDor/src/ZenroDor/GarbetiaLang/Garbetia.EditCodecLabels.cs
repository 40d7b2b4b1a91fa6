/*
 * Exposes a flat set of static string properties on Garbetia, and each one reads and writes one
 * static field of the same class with no extra logic. Because everything is static, a value
 * assigned through any setter is seen by every later reader in the process until it is assigned
 * again, so whatever assigns these strings must run before the code that reads them. The getters
 * do no null checks, fallback or formatting, and the setters store any string exactly as given,
 * including null and empty. Nothing here raises a notification, so a reader that already copied a
 * value keeps the old text after a setter runs.
 */
namespace ZenroDor.GarbetiaLang
{
    /// <summary>
    /// 多言語対応用。
    /// 
    /// It is for multi-language.
    /// </summary>
    public partial class Garbetia
    {
        /// <summary>
        /// Names follow one pattern: the property keeps the underscore form, and the field drops
        /// the underscores and capitalizes the word part after each one, so editfrm_recheckBox maps
        /// to editfrmRecheckBox. A new entry needs both the property and a field named to match.
        /// </summary>
        public static string editfrm_recheckBox { get => editfrmRecheckBox; set => editfrmRecheckBox = value; }
        public static string editfrm_removempeq2 { get => editfrmRemovempeq2; set => editfrmRemovempeq2 = value; }
        public static string editfrm_prefixlabel { get => editfrmPrefixlabel; set => editfrmPrefixlabel = value; }
        /// <summary>
        /// The bitrate radio button texts are four separate entries (this one,
        /// editfrm_bitrateradioButton, editfrm_bitrateradioButton3 and
        /// editfrm_bitrateradioButton4), each with its own field, so setting one leaves the other
        /// three unchanged.
        /// </summary>
        public static string editfrm_bitrateradioButton2 { get => editfrmBitrateradioButton2; set => editfrmBitrateradioButton2 = value; }
        public static string editfrm_huecheckBox { get => editfrmHuecheckBox; set => editfrmHuecheckBox = value; }
        public static string editfrm_logogroupBox { get => editfrmLogogroupBox; set => editfrmLogogroupBox = value; }
        public static string editfrm_logoButton { get => editfrmLogoButton; set => editfrmLogoButton = value; }
        public static string editfrm_scalecheckBox { get => editfrmScalecheckBox; set => editfrmScalecheckBox = value; }
        public static string editfrm_resizelabel { get => editfrmResizelabel; set => editfrmResizelabel = value; }
        /// <summary>
        /// The L, R and V margin texts are three independent fields, and assigning one does not
        /// copy its value to the other two.
        /// </summary>
        public static string editfrm_MarginLLabel { get => editfrmMarginLLabel; set => editfrmMarginLLabel = value; }
        public static string editfrm_MarginRLabel { get => editfrmMarginRLabel; set => editfrmMarginRLabel = value; }
        public static string editfrm_MarginVLabel { get => editfrmMarginVLabel; set => editfrmMarginVLabel = value; }
        public static string editfrm_hflipcheckBox { get => editfrmHflipcheckBox; set => editfrmHflipcheckBox = value; }
        public static string editfrm_huehButton { get => editfrmHuehButton; set => editfrmHuehButton = value; }
        public static string editfrm_huesButton { get => editfrmHuesButton; set => editfrmHuesButton = value; }
        public static string editfrm_keyframecheckBox { get => editfrmKeyframecheckBox; set => editfrmKeyframecheckBox = value; }
        public static string editfrm_lameabrradioButton { get => editfrmLameabrradioButton; set => editfrmLameabrradioButton = value; }
        public static string editfrm_chlabel { get => editfrmChlabel; set => editfrmChlabel = value; }
        public static string editfrm_lamecbrradioButton { get => editfrmLamecbrradioButton; set => editfrmLamecbrradioButton = value; }
        public static string editfrm_extensionlabel { get => editfrmExtensionlabel; set => editfrmExtensionlabel = value; }
        public static string editfrm_lamedefradioButton { get => editfrmLamedefradioButton; set => editfrmLamedefradioButton = value; }
        public static string editfrm_monoradioButton { get => editfrmMonoradioButton; set => editfrmMonoradioButton = value; }
        public static string editfrm_fivedotoneradioButton { get => editfrmFivedotoneradioButton; set => editfrmFivedotoneradioButton = value; }
        public static string editfrm_sevendotoneradioButton { get => editfrmSevendotoneradioButton; set => editfrmSevendotoneradioButton = value; }
        public static string editfrm_metarecheckBox { get => editfrmMetarecheckBox; set => editfrmMetarecheckBox = value; }
        public static string editfrm_openclButton { get => editfrmOpenclButton; set => editfrmOpenclButton = value; }
        public static string editfrm_openclcheckBox { get => editfrmOpenclcheckBox; set => editfrmOpenclcheckBox = value; }
        /// <summary>
        /// The hevc_amf group has four entries: profile, level, quality and close. The h264_amf
        /// group further down has the same four, but its fields carry an X suffix and these do not.
        /// </summary>
        public static string editfrm_hevc_amfprofilelabel { get => editfrmHevcAmfprofilelabel; set => editfrmHevcAmfprofilelabel = value; }
        public static string editfrm_hevc_amflevellabel { get => editfrmHevcAmflevellabel; set => editfrmHevcAmflevellabel = value; }
        public static string editfrm_hevc_amfqualitylabel { get => editfrmHevcAmfqualitylabel; set => editfrmHevcAmfqualitylabel = value; }
        public static string editfrm_hevc_amfcloselabel { get => editfrmHevcAmfcloselabel; set => editfrmHevcAmfcloselabel = value; }
        /// <summary>
        /// Every h264_nvenc, h264_qsv and h264_amf property forwards to a field whose name ends in
        /// X, for example editfrm_h264_nvencprofilelabel to editfrmH264NvencprofilelabelX. Renaming
        /// such a field means updating this accessor as well, keeping the suffix in step.
        /// </summary>
        public static string editfrm_h264_nvencprofilelabel { get => editfrmH264NvencprofilelabelX; set => editfrmH264NvencprofilelabelX = value; }
        public static string editfrm_h264_nvenclevellabel { get => editfrmH264NvenclevellabelX; set => editfrmH264NvenclevellabelX = value; }
        public static string editfrm_h264_nvencpresetlabel { get => editfrmH264NvencpresetlabelX; set => editfrmH264NvencpresetlabelX = value; }
        public static string editfrm_h264_nvenccloselabel { get => editfrmH264NvenccloselabelX; set => editfrmH264NvenccloselabelX = value; }
        public static string editfrm_h264_nvenctunelabel { get => editfrmH264NvenctunelabelX; set => editfrmH264NvenctunelabelX = value; }
        public static string editfrm_h264_qsvlevellabel { get => editfrmH264QsvlevellabelX; set => editfrmH264QsvlevellabelX = value; }
        /// <summary>
        /// The hevc_nvenc and hevc_qsv entries are interleaved with the h264 ones but forward to
        /// fields without the X suffix. hevc_nvenc has profile, level, preset, tune and close,
        /// matching h264_nvenc, and hevc_qsv has level, profile, preset and close, matching
        /// h264_qsv.
        /// </summary>
        public static string editfrm_hevc_nvenclevellabel { get => editfrmHevcNvenclevellabel; set => editfrmHevcNvenclevellabel = value; }
        public static string editfrm_h264_qsvpresetlabel { get => editfrmH264QsvpresetlabelX; set => editfrmH264QsvpresetlabelX = value; }
        public static string editfrm_hevc_nvencpresetlabel { get => editfrmHevcNvencpresetlabel; set => editfrmHevcNvencpresetlabel = value; }
        public static string editfrm_h264_qsvprofilelabel { get => editfrmH264QsvprofilelabelX; set => editfrmH264QsvprofilelabelX = value; }
        public static string editfrm_hevc_nvencprofilelabel { get => editfrmHevcNvencprofilelabel; set => editfrmHevcNvencprofilelabel = value; }
        public static string editfrm_h264_qsvcloselabel { get => editfrmH264QsvcloselabelX; set => editfrmH264QsvcloselabelX = value; }
        public static string editfrm_hevc_qsvlevellabel { get => editfrmHevcQsvlevellabel; set => editfrmHevcQsvlevellabel = value; }
        public static string editfrm_hevc_nvenctunelabel { get => editfrmHevcNvenctunelabel; set => editfrmHevcNvenctunelabel = value; }
        public static string editfrm_hevc_qsvprofilelabel { get => editfrmHevcQsvprofilelabel; set => editfrmHevcQsvprofilelabel = value; }
        public static string editfrm_hevc_nvenccloselabel { get => editfrmHevcNvenccloselabel; set => editfrmHevcNvenccloselabel = value; }
        public static string editfrm_h264_amfprofilelabel { get => editfrmH264AmfprofilelabelX; set => editfrmH264AmfprofilelabelX = value; }
        public static string editfrm_h264_amflevellabel { get => editfrmH264AmflevellabelX; set => editfrmH264AmflevellabelX = value; }
        public static string editfrm_h264_amfqualitylabel { get => editfrmH264AmfqualitylabelX; set => editfrmH264AmfqualitylabelX = value; }
        public static string editfrm_h264_amfcloselabel { get => editfrmH264AmfcloselabelX; set => editfrmH264AmfcloselabelX = value; }
        /// <summary>
        /// Close labels exist per encoder: rav1e, libx265 and libx264 here, plus the close entry of
        /// each amf, nvenc and qsv group above, and every one has its own field.
        /// </summary>
        public static string editfrm_rav1ecloselabel { get => editfrmRav1ecloselabel; set => editfrmRav1ecloselabel = value; }
        public static string editfrm_libx265closelabel { get => editfrmLibx265closelabel; set => editfrmLibx265closelabel = value; }
        public static string editfrm_libx264closelabel { get => editfrmLibx264closelabel; set => editfrmLibx264closelabel = value; }
        /// <summary>
        /// The qp, crf and bitrate radio button texts here and their numbered variants below are
        /// separate fields, so changing the text for one mode means setting each variant that
        /// should show it.
        /// </summary>
        public static string editfrm_qpradioButton { get => editfrmQpradioButton; set => editfrmQpradioButton = value; }
        public static string editfrm_crfradioButton { get => editfrmCrfradioButton; set => editfrmCrfradioButton = value; }
        public static string editfrm_bitrateradioButton { get => editfrmBitrateradioButton; set => editfrmBitrateradioButton = value; }
        public static string editfrm_rav1e_speedlabel { get => editfrmRav1eSpeedlabel; set => editfrmRav1eSpeedlabel = value; }
        public static string editfrm_globalqualityradioButton { get => editfrmGlobalqualityradioButton; set => editfrmGlobalqualityradioButton = value; }
        public static string editfrm_hevc_qsvpresetlabel { get => editfrmHevcQsvpresetlabel; set => editfrmHevcQsvpresetlabel = value; }
        /// <summary>
        /// The 2 is part of both the property and the field name, not an index, so
        /// editfrm_qpradioButton2 and editfrm_qpradioButton hold different values.
        /// </summary>
        public static string editfrm_qpradioButton2 { get => editfrmQpradioButton2; set => editfrmQpradioButton2 = value; }
        public static string editfrm_crfradioButton2 { get => editfrmCrfradioButton2; set => editfrmCrfradioButton2 = value; }
        public static string editfrm_bitrateradioButton3 { get => editfrmBitrateradioButton3; set => editfrmBitrateradioButton3 = value; }
        public static string editfrm_bitrateradioButton4 { get => editfrmBitrateradioButton4; set => editfrmBitrateradioButton4 = value; }
        public static string editfrm_earwaxcheckBox { get => editfrmEarwaxcheckBox; set => editfrmEarwaxcheckBox = value; }
        public static string editfrm_extrastereocheckBox { get => editfrmExtrastereocheckBox; set => editfrmExtrastereocheckBox = value; }
        public static string editfrm_fontButton { get => editfrmFontButton; set => editfrmFontButton = value; }
        public static string editfrm_fontsizelabel { get => editfrmFontsizelabel; set => editfrmFontsizelabel = value; }
        /// <summary>
        /// The cancel, enc, def and OK texts are four independent strings, and none is derived from
        /// another.
        /// </summary>
        public static string editfrm_cancelButton { get => editfrmCancelButton; set => editfrmCancelButton = value; }
        public static string editfrm_encButton { get => editfrmEncButton; set => editfrmEncButton = value; }
        public static string editfrm_defButton { get => editfrmDefButton; set => editfrmDefButton = value; }
        public static string editfrm_OKButton { get => editfrmOKButton; set => editfrmOKButton = value; }
        /// <summary>
        /// The field keeps the capitals as editfrmFourCC, and the getter returns whatever string
        /// was last stored, with no length or character check.
        /// </summary>
        public static string editfrm_FourCC { get => editfrmFourCC; set => editfrmFourCC = value; }
        public static string editfrm_miscButton { get => editfrmMiscButton; set => editfrmMiscButton = value; }
        public static string editfrm_shanaeqcheckBox { get => editfrmShanaeqcheckBox; set => editfrmShanaeqcheckBox = value; }
        /// <summary>
        /// The all-zero button text and the Rock, Pop, Bass and Treble menu item texts each have
        /// their own field, so they are assigned one by one.
        /// </summary>
        public static string editfrm_shanaeqallzeroButton { get => editfrmShanaeqallzeroButton; set => editfrmShanaeqallzeroButton = value; }
        public static string editfrm_eqRockToolStripMenuItem { get => editfrmEqRockToolStripMenuItem; set => editfrmEqRockToolStripMenuItem = value; }
        public static string editfrm_eqPopToolStripMenuItem { get => editfrmEqPopToolStripMenuItem; set => editfrmEqPopToolStripMenuItem = value; }
        public static string editfrm_eqBassToolStripMenuItem { get => editfrmEqBassToolStripMenuItem; set => editfrmEqBassToolStripMenuItem = value; }
        public static string editfrm_eqTrebleToolStripMenuItem { get => editfrmEqTrebleToolStripMenuItem; set => editfrmEqTrebleToolStripMenuItem = value; }
        /// <summary>
        /// The three nv_ entries drop every underscore in the field name and capitalize each part,
        /// so editfrm_nv_qp_quantizer_radioButton becomes editfrmNvQpQuantizerRadioButton.
        /// </summary>
        public static string editfrm_nv_qp_quantizer_radioButton { get => editfrmNvQpQuantizerRadioButton; set => editfrmNvQpQuantizerRadioButton = value; }
        public static string editfrm_nv_cq_quality_radioButton { get => editfrmNvCqQualityRadioButton; set => editfrmNvCqQualityRadioButton = value; }
        public static string editfrm_nv_bitrateradioButton { get => editfrmNvBitrateradioButton; set => editfrmNvBitrateradioButton = value; }
        public static string editfrm_fps_modecfrcheckBox { get => editfrmFpsModecfrcheckBox; set => editfrmFpsModecfrcheckBox = value; }
        public static string editfrm_pitchcheckBox { get => editfrmPitchcheckBox; set => editfrmPitchcheckBox = value; }
        public static string editfrm_bitonlylabel { get => editfrmBitonlylabel; set => editfrmBitonlylabel = value; }
        /// <summary>
        /// By the same naming pattern, the lower-case d after the underscore becomes D in
        /// editfrmDBvolcheckBox, while the B stays as written.
        /// </summary>
        public static string editfrm_dBvolcheckBox { get => editfrmDBvolcheckBox; set => editfrmDBvolcheckBox = value; }
        public static string editfrm_formatlabel { get => editfrmFormatlabel; set => editfrmFormatlabel = value; }
        public static string editfrm_fpscheckBox { get => editfrmFpscheckBox; set => editfrmFpscheckBox = value; }
        /// <summary>
        /// Unlike most entries, editfrm_guide has no trailing word such as label, Button or
        /// checkBox. It is still a plain string with no length limit, so a long value is stored and
        /// returned in full.
        /// </summary>
        public static string editfrm_guide { get => editfrmGuide; set => editfrmGuide = value; }
        public static string editfrm_hevc_qsvcloselabel { get => editfrmHevcQsvcloselabel; set => editfrmHevcQsvcloselabel = value; }
        public static string editfrm_imgButton { get => editfrmImgButton; set => editfrmImgButton = value; }
        /// <summary>
        /// The order of these properties has no effect, because each is reached by name and none
        /// shares a field with another, so a new entry can simply be appended here.
        /// </summary>
        public static string editfrm_OutlineLabel2 { get => editfrmOutlineLabel2; set => editfrmOutlineLabel2 = value; }
    }
}
