/*
 * Holds a flat set of process-wide, mutable text values. Each one is a public static string
 * property that only reads or overwrites one static field of the same class. There is no lookup,
 * fallback, validation or change notification: a getter returns whatever was last assigned, null
 * included, and a setter replaces the value at once for every reader in the process. The
 * properties are grouped by shared name prefixes such as setdeffrm_, shanaffplayfrm_, streamfrm_
 * and subtitle_. No call order is enforced, so a read before any setter runs returns the field's
 * initial value.
 */
namespace ZenroDor.GarbetiaLang
{
    public partial class Garbetia //Language resource for ZenroDor
    {
		/// <summary>
		/// Property names are lowercase with an underscore, while fields are camel-cased with a
		/// Value suffix, as in setdeffrm_filtercheckBox to setdeffrmFilterCheckBoxValue. Renaming a
		/// property or field means editing both its getter and its setter, and a text search for
		/// the property name will not reach the field.
		/// </summary>
		public static string setdeffrm_filtercheckBox { get { return setdeffrmFilterCheckBoxValue; } set { setdeffrmFilterCheckBoxValue = value; } }
		/// <summary>
		/// Nothing is locked on get or set. Each access is one reference read or write, so two
		/// threads setting the same property leave whichever assignment ran last.
		/// </summary>
		public static string setdeffrm_logocheckBox { get { return setdeffrmLogoCheckBoxValue; } set { setdeffrmLogoCheckBoxValue = value; } }
		/// <summary>
		/// Each settings-related window has its own GarbetiaTheme entry, so changing this one leaves
		/// the others untouched.
		/// </summary>
		public static string setdeffrm_GarbetiaTheme { get { return setdeffrmGarbetiaThemeValue; } set { setdeffrmGarbetiaThemeValue = value; } }
		/// <summary>
		/// Passing null here, or to any setter in this class, stores null unchanged. Code that
		/// reads the value back must cope with null or an empty string itself.
		/// </summary>
		public static string setdeffrm_subtitlecheckBox { get { return setdeffrmSubtitleCheckBoxValue; } set { setdeffrmSubtitleCheckBoxValue = value; } }
		/// <summary>
		/// This property's field keeps its own prefix, garbetiaSaForm, and no other property shares
		/// it.
		/// </summary>
		public static string garbetia_sa_form { get { return garbetiaSaFormValue; } set { garbetiaSaFormValue = value; } }
		/// <summary>
		/// From here through shanatonemapfrm_, the property prefix starts with shana but the field
		/// prefix starts with garbetia. For example, shanaffplay_loading maps to
		/// garbetiaFfplayLoadingValue, so search by field name when tracing a value.
		/// </summary>
		public static string shanaffplay_loading { get { return garbetiaFfplayLoadingValue; } set { garbetiaFfplayLoadingValue = value; } }
		public static string shanaffplay_macroblockTypesToolStripMenuItem { get { return garbetiaFfplayMacroblockTypesMenuValue; } set { garbetiaFfplayMacroblockTypesMenuValue = value; } }
		public static string shanaffplay_motionVectorsToolStripMenuItem { get { return garbetiaFfplayMotionVectorsMenuValue; } set { garbetiaFfplayMotionVectorsMenuValue = value; } }
		public static string shanaffplay_notice { get { return garbetiaFfplayNoticeValue; } set { garbetiaFfplayNoticeValue = value; } }
		public static string shanaffplay_welcome { get { return garbetiaFfplayWelcomeValue; } set { garbetiaFfplayWelcomeValue = value; } }
		/// <summary>
		/// The shanaffplayfrm_ properties use fields with an extra Frm segment, such as
		/// garbetiaFfplayFrmCloseMenuValue. This keeps them apart from the shanaffplay_ fields
		/// above, even though both prefixes begin the same way.
		/// </summary>
		public static string shanaffplayfrm_closeToolStripMenuItem { get { return garbetiaFfplayFrmCloseMenuValue; } set { garbetiaFfplayFrmCloseMenuValue = value; } }
		public static string shanaffplayfrm_error { get { return garbetiaFfplayFrmErrorValue; } set { garbetiaFfplayFrmErrorValue = value; } }
		public static string shanaffplayfrm_fullScreenToolStripMenuItem { get { return garbetiaFfplayFrmFullScreenMenuValue; } set { garbetiaFfplayFrmFullScreenMenuValue = value; } }
		public static string shanaffplayfrm_HDRSettingsToolStripMenuItem { get { return garbetiaFfplayFrmHdrSettingsMenuValue; } set { garbetiaFfplayFrmHdrSettingsMenuValue = value; } }
		/// <summary>
		/// shanaffplayfrm_help, shanaffplayfrm_helpn and shanaffplayfrm_HelpToolStripMenuItem each
		/// have their own field. Assigning one leaves the other two as they were.
		/// </summary>
		public static string shanaffplayfrm_help { get { return garbetiaFfplayFrmHelpValue; } set { garbetiaFfplayFrmHelpValue = value; } }
		public static string shanaffplayfrm_helpn { get { return garbetiaFfplayFrmHelpNValue; } set { garbetiaFfplayFrmHelpNValue = value; } }
		public static string shanaffplayfrm_HelpToolStripMenuItem { get { return garbetiaFfplayFrmHelpMenuValue; } set { garbetiaFfplayFrmHelpMenuValue = value; } }
		/// <summary>
		/// HistogramAndWaveform and histogram differ in more than case and map to separate fields.
		/// Since C# names are case-sensitive, a new property that differed only in letter case
		/// would still compile as a separate member.
		/// </summary>
		public static string shanaffplayfrm_HistogramAndWaveformToolStripMenuItem { get { return garbetiaFfplayFrmHistogramWaveformMenuValue; } set { garbetiaFfplayFrmHistogramWaveformMenuValue = value; } }
		public static string shanaffplayfrm_histogramToolStripMenuItem { get { return garbetiaFfplayFrmHistogramMenuValue; } set { garbetiaFfplayFrmHistogramMenuValue = value; } }
		public static string shanaffplayfrm_pixelFormatToolStripMenuItem { get { return garbetiaFfplayFrmPixelFormatMenuValue; } set { garbetiaFfplayFrmPixelFormatMenuValue = value; } }
		public static string shanaffplayfrm_ppbutton { get { return garbetiaFfplayFrmPpButtonValue; } set { garbetiaFfplayFrmPpButtonValue = value; } }
		public static string shanaffplayfrm_sdnbutton { get { return garbetiaFfplayFrmSdnButtonValue; } set { garbetiaFfplayFrmSdnButtonValue = value; } }
		public static string shanaffplayfrm_supbutton { get { return garbetiaFfplayFrmSupButtonValue; } set { garbetiaFfplayFrmSupButtonValue = value; } }
		public static string shanaffplayfrm_UseHDRToolStripMenuItem { get { return garbetiaFfplayFrmUseHdrMenuValue; } set { garbetiaFfplayFrmUseHdrMenuValue = value; } }
		public static string shanaffplayfrm_VectorscopeAndWaveformToolStripMenuItem { get { return garbetiaFfplayFrmVectorscopeWaveformMenuValue; } set { garbetiaFfplayFrmVectorscopeWaveformMenuValue = value; } }
		public static string shanaffplayfrm_VectorscopeToolStripMenuItem { get { return garbetiaFfplayFrmVectorscopeMenuValue; } set { garbetiaFfplayFrmVectorscopeMenuValue = value; } }
		public static string shanaffplayfrm_videoRendererToolStripMenuItem { get { return garbetiaFfplayFrmVideoRendererMenuValue; } set { garbetiaFfplayFrmVideoRendererMenuValue = value; } }
		/// <summary>
		/// The three Waveform variants here each back onto a distinct field. Setting one leaves the
		/// other two and HistogramAndWaveform unchanged.
		/// </summary>
		public static string shanaffplayfrm_WaveformMonitorToolStripMenuItem { get { return garbetiaFfplayFrmWaveformMonitorMenuValue; } set { garbetiaFfplayFrmWaveformMonitorMenuValue = value; } }
		public static string shanaffplayfrm_WaveformToolStripMenuItem { get { return garbetiaFfplayFrmWaveformMenuValue; } set { garbetiaFfplayFrmWaveformMenuValue = value; } }
		public static string shanaffplayfrm_WaveformWithEnvelopeToolStripMenuItem { get { return garbetiaFfplayFrmWaveformEnvelopeMenuValue; } set { garbetiaFfplayFrmWaveformEnvelopeMenuValue = value; } }
		/// <summary>
		/// shanafontfrm_add and shanafontfrm_addButton are independent values stored in
		/// garbetiaFontFrmAddValue and garbetiaFontFrmAddButtonValue.
		/// </summary>
		public static string shanafontfrm_add { get { return garbetiaFontFrmAddValue; } set { garbetiaFontFrmAddValue = value; } }
		public static string shanafontfrm_addButton { get { return garbetiaFontFrmAddButtonValue; } set { garbetiaFontFrmAddButtonValue = value; } }
		public static string shanafontfrm_AFcheckBox { get { return garbetiaFontFrmAfCheckBoxValue; } set { garbetiaFontFrmAfCheckBoxValue = value; } }
		public static string shanafontfrm_cancelbutton { get { return garbetiaFontFrmCancelButtonValue; } set { garbetiaFontFrmCancelButtonValue = value; } }
		public static string shanafontfrm_defbutton { get { return garbetiaFontFrmDefButtonValue; } set { garbetiaFontFrmDefButtonValue = value; } }
		public static string shanafontfrm_delButton { get { return garbetiaFontFrmDelButtonValue; } set { garbetiaFontFrmDelButtonValue = value; } }
		/// <summary>
		/// The edit_notice suffix drops its underscore in the field name, becoming
		/// garbetiaFontFrmEditNoticeValue.
		/// </summary>
		public static string shanafontfrm_edit_notice { get { return garbetiaFontFrmEditNoticeValue; } set { garbetiaFontFrmEditNoticeValue = value; } }
		public static string shanafontfrm_font1label { get { return garbetiaFontFrmFont1LabelValue; } set { garbetiaFontFrmFont1LabelValue = value; } }
		public static string shanafontfrm_okbutton { get { return garbetiaFontFrmOkButtonValue; } set { garbetiaFontFrmOkButtonValue = value; } }
		public static string shanafontfrm_GarbetiaTheme { get { return garbetiaFontFrmGarbetiaThemeValue; } set { garbetiaFontFrmGarbetiaThemeValue = value; } }
		/// <summary>
		/// shanamtfrm_ properties map to fields prefixed garbetiaMtFrm. The mt segment is kept as
		/// it stands, with only its first letter capitalised.
		/// </summary>
		public static string shanamtfrm_cancelbutton { get { return garbetiaMtFrmCancelButtonValue; } set { garbetiaMtFrmCancelButtonValue = value; } }
		public static string shanamtfrm_decgroupBox { get { return garbetiaMtFrmDecGroupBoxValue; } set { garbetiaMtFrmDecGroupBoxValue = value; } }
		public static string shanamtfrm_defbutton { get { return garbetiaMtFrmDefButtonValue; } set { garbetiaMtFrmDefButtonValue = value; } }
		public static string shanamtfrm_encgroupBox { get { return garbetiaMtFrmEncGroupBoxValue; } set { garbetiaMtFrmEncGroupBoxValue = value; } }
		public static string shanamtfrm_fileaddgroupBox { get { return garbetiaMtFrmFileAddGroupBoxValue; } set { garbetiaMtFrmFileAddGroupBoxValue = value; } }
		public static string shanamtfrm_mtlabel { get { return garbetiaMtFrmMtLabelValue; } set { garbetiaMtFrmMtLabelValue = value; } }
		public static string shanamtfrm_multiencgroupBox { get { return garbetiaMtFrmMultiEncGroupBoxValue; } set { garbetiaMtFrmMultiEncGroupBoxValue = value; } }
		public static string shanamtfrm_okbutton { get { return garbetiaMtFrmOkButtonValue; } set { garbetiaMtFrmOkButtonValue = value; } }
		public static string shanamtfrm_GarbetiaTheme { get { return garbetiaMtFrmGarbetiaThemeValue; } set { garbetiaMtFrmGarbetiaThemeValue = value; } }
		/// <summary>
		/// shanatonemapfrm_ properties map to fields prefixed garbetiaToneMapFrm, so tonemap
		/// becomes ToneMap in the field name.
		/// </summary>
		public static string shanatonemapfrm_cancelbutton { get { return garbetiaToneMapFrmCancelButtonValue; } set { garbetiaToneMapFrmCancelButtonValue = value; } }
		public static string shanatonemapfrm_CustomradioButton { get { return garbetiaToneMapFrmCustomRadioButtonValue; } set { garbetiaToneMapFrmCustomRadioButtonValue = value; } }
		public static string shanatonemapfrm_defbutton { get { return garbetiaToneMapFrmDefButtonValue; } set { garbetiaToneMapFrmDefButtonValue = value; } }
		public static string shanatonemapfrm_okbutton { get { return garbetiaToneMapFrmOkButtonValue; } set { garbetiaToneMapFrmOkButtonValue = value; } }
		public static string shanatonemapfrm_GarbetiaTheme { get { return garbetiaToneMapFrmGarbetiaThemeValue; } set { garbetiaToneMapFrmGarbetiaThemeValue = value; } }
		/// <summary>
		/// Here the prefix streamfrm_ becomes streamFrm, with no garbetia segment. The single
		/// letter after the prefix is capitalised as its own word, so aaddButton maps to
		/// streamFrmAAddButtonValue and vaddButton to streamFrmVAddButtonValue.
		/// </summary>
		public static string streamfrm_aaddButton { get { return streamFrmAAddButtonValue; } set { streamFrmAAddButtonValue = value; } }
		public static string streamfrm_adelButton { get { return streamFrmADelButtonValue; } set { streamFrmADelButtonValue = value; } }
		public static string streamfrm_agroupBox { get { return streamFrmAGroupBoxValue; } set { streamFrmAGroupBoxValue = value; } }
		public static string streamfrm_cancelbutton { get { return streamFrmCancelButtonValue; } set { streamFrmCancelButtonValue = value; } }
		/// <summary>
		/// cancelbutton and loopcancelbutton are stored separately. Setting one never changes the
		/// other, and the same holds for the subdelayfrm_ pair below.
		/// </summary>
		public static string streamfrm_loopcancelbutton { get { return streamFrmLoopCancelButtonValue; } set { streamFrmLoopCancelButtonValue = value; } }
		public static string streamfrm_okbutton { get { return streamFrmOkButtonValue; } set { streamFrmOkButtonValue = value; } }
		public static string streamfrm_GarbetiaTheme { get { return streamFrmGarbetiaThemeValue; } set { streamFrmGarbetiaThemeValue = value; } }
		public static string streamfrm_vaddButton { get { return streamFrmVAddButtonValue; } set { streamFrmVAddButtonValue = value; } }
		public static string streamfrm_vdelButton { get { return streamFrmVDelButtonValue; } set { streamFrmVDelButtonValue = value; } }
		public static string streamfrm_vgroupBox { get { return streamFrmVGroupBoxValue; } set { streamFrmVGroupBoxValue = value; } }
		/// <summary>
		/// subdelayfrm_ maps to fields prefixed subDelayFrm, with the capital D marking the split,
		/// as in subDelayFrmCancelButtonValue.
		/// </summary>
		public static string subdelayfrm_cancelbutton { get { return subDelayFrmCancelButtonValue; } set { subDelayFrmCancelButtonValue = value; } }
		public static string subdelayfrm_delaylabel { get { return subDelayFrmDelayLabelValue; } set { subDelayFrmDelayLabelValue = value; } }
		public static string subdelayfrm_loopcancelbutton { get { return subDelayFrmLoopCancelButtonValue; } set { subDelayFrmLoopCancelButtonValue = value; } }
		public static string subdelayfrm_okbutton { get { return subDelayFrmOkButtonValue; } set { subDelayFrmOkButtonValue = value; } }
		/// <summary>
		/// pclasslabel becomes PClassLabel in the field name, subDelayFrmPClassLabelValue,
		/// capitalising both the leading p and the c.
		/// </summary>
		public static string subdelayfrm_pclasslabel { get { return subDelayFrmPClassLabelValue; } set { subDelayFrmPClassLabelValue = value; } }
		public static string subdelayfrm_GarbetiaTheme { get { return subDelayFrmGarbetiaThemeValue; } set { subDelayFrmGarbetiaThemeValue = value; } }
		/// <summary>
		/// The subtitle_ properties are listed in alphabetical order of their lowercase names. Each
		/// maps to subtitle plus the suffix in PascalCase plus Value, for example
		/// subtitle_backcolour to subtitleBackColourValue, and keeping that order makes a missing
		/// or duplicated entry easy to spot.
		/// </summary>
		public static string subtitle_alignment { get { return subtitleAlignmentValue; } set { subtitleAlignmentValue = value; } }
		public static string subtitle_angle { get { return subtitleAngleValue; } set { subtitleAngleValue = value; } }
		public static string subtitle_backcolour { get { return subtitleBackColourValue; } set { subtitleBackColourValue = value; } }
		public static string subtitle_bold { get { return subtitleBoldValue; } set { subtitleBoldValue = value; } }
		public static string subtitle_borderstyle { get { return subtitleBorderStyleValue; } set { subtitleBorderStyleValue = value; } }
		public static string subtitle_encoding { get { return subtitleEncodingValue; } set { subtitleEncodingValue = value; } }
		public static string subtitle_fontname { get { return subtitleFontNameValue; } set { subtitleFontNameValue = value; } }
		public static string subtitle_fontsize { get { return subtitleFontSizeValue; } set { subtitleFontSizeValue = value; } }
		public static string subtitle_italic { get { return subtitleItalicValue; } set { subtitleItalicValue = value; } }
		/// <summary>
		/// marginl, marginr and marginv are three independent values ending in MarginL, MarginR and
		/// MarginV. Writing one does not touch the others.
		/// </summary>
		public static string subtitle_marginl { get { return subtitleMarginLValue; } set { subtitleMarginLValue = value; } }
		public static string subtitle_marginr { get { return subtitleMarginRValue; } set { subtitleMarginRValue = value; } }
		public static string subtitle_marginv { get { return subtitleMarginVValue; } set { subtitleMarginVValue = value; } }
		public static string subtitle_name { get { return subtitleNameValue; } set { subtitleNameValue = value; } }
		public static string subtitle_outline { get { return subtitleOutlineValue; } set { subtitleOutlineValue = value; } }
		public static string subtitle_outlinecolour { get { return subtitleOutlineColourValue; } set { subtitleOutlineColourValue = value; } }
		public static string subtitle_primarycolour { get { return subtitlePrimaryColourValue; } set { subtitlePrimaryColourValue = value; } }
		/// <summary>
		/// scalex and scaley each keep their own field, and the axis letter is capitalised in the
		/// field name as ScaleX and ScaleY.
		/// </summary>
		public static string subtitle_scalex { get { return subtitleScaleXValue; } set { subtitleScaleXValue = value; } }
		public static string subtitle_scaley { get { return subtitleScaleYValue; } set { subtitleScaleYValue = value; } }
		public static string subtitle_secondarycolour { get { return subtitleSecondaryColourValue; } set { subtitleSecondaryColourValue = value; } }
		public static string subtitle_shadow { get { return subtitleShadowValue; } set { subtitleShadowValue = value; } }
		public static string subtitle_spacing { get { return subtitleSpacingValue; } set { subtitleSpacingValue = value; } }
		/// <summary>
		/// strikeout is one lowercase word in the property but becomes Strikeout in the field name,
		/// subtitleStrikeoutValue, with no second capital.
		/// </summary>
		public static string subtitle_strikeout { get { return subtitleStrikeoutValue; } set { subtitleStrikeoutValue = value; } }
		/// <summary>
		/// This is the last member of this part of the partial class Garbetia. The backing fields it
		/// uses are declared in another part of the same class.
		/// </summary>
		public static string subtitle_underline { get { return subtitleUnderlineValue; } set { subtitleUnderlineValue = value; } }



	}
}
