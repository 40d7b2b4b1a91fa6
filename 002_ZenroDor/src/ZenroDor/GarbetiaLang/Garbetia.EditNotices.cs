/*
 * Holds a flat set of shared text values for the program, each kept in a private static string
 * field and exposed through a public static property that reads or replaces it. Every getter
 * returns its field unchanged, and every setter stores the incoming value with no check, trimming
 * or change notification. The state is static, so one assignment is seen by every later reader in
 * the process, and no instance is needed. No call order is enforced: a property can be read before
 * anything was assigned, in which case it yields the field's current value, null for a string
 * field with no initializer.
 */
namespace ZenroDor.GarbetiaLang
{
    public partial class Garbetia
    {
        /// <summary>
        /// The backing fields follow the same pattern throughout: a camelCase name paired with a
        /// snake_case property, for example aboutNowver behind about_nowver. Each getter and setter
        /// must name its own field. If a pair were crossed, that property would silently read or
        /// overwrite a different string and the compiler would not flag it.
        /// </summary>
        private static string aboutNewver;

        private static string aboutNewverChk;

        private static string aboutNewverFail;

        private static string aboutNowver;

        private static string aboutGarbetiaTheme;

        private static string aboutGarbetiaThemeAdmin;

        /// <summary>
        /// These fields share the aboutfrm prefix. Each is separate storage, so assigning
        /// aboutfrm_okbutton leaves aboutfrm_infoButton untouched.
        /// </summary>
        private static string aboutfrmAllText;

        private static string aboutfrmInfoButton;

        private static string aboutfrmLicenseButton;

        private static string aboutfrmNameLabel;

        private static string aboutfrmOkButton;

        /// <summary>
        /// The afaddfrm group has three independent values, paired with the afaddfrm_ properties
        /// further down.
        /// </summary>
        private static string afaddfrmAfButton;

        private static string afaddfrmHelpLabel;

        private static string afaddfrmGarbetiaTheme;

        /// <summary>
        /// The afterencoding values come in a plain pair (remaining time and sec) followed by two
        /// numbered sets, 0 and 1. The 0 and 1 fields with the same suffix are distinct, so setting
        /// afterencodingfrm_0_cancelbutton does not change afterencodingfrm_1_cancelbutton.
        /// </summary>
        private static string afterencodingRemainTime;

        private static string afterencodingSec;

        private static string afterencodingfrm0CancelButton;

        private static string afterencodingfrm0InfoLabel;

        private static string afterencodingfrm0GarbetiaTheme;

        private static string afterencodingfrm1CancelButton;

        private static string afterencodingfrm1InfoLabel;

        private static string afterencodingfrm1GarbetiaTheme;

        /// <summary>
        /// The audiodelayfrm group has six fields. audiodelayfrmCancelButton and
        /// audiodelayfrmLoopCancelButton are separate values despite their similar names.
        /// </summary>
        private static string audiodelayfrmCancelButton;

        private static string audiodelayfrmDelayLabel;

        private static string audiodelayfrmInfoLabel;

        private static string audiodelayfrmLoopCancelButton;

        private static string audiodelayfrmOkButton;

        private static string audiodelayfrmGarbetiaTheme;

        /// <summary>
        /// The concatenate group mixes two message-style fields (notice, save check) with five
        /// concatenatefrm fields. All are stored and accessed the same way.
        /// </summary>
        private static string concatenateNotice;

        private static string concatenateSaveChk;

        private static string concatenatefrmCancelButton;

        private static string concatenatefrmEncButton;

        private static string concatenatefrmNameLabel;

        private static string concatenatefrmNoticeLabel;

        private static string concatenatefrmGarbetiaTheme;

        /// <summary>
        /// The decoderfrm group has four independent fields.
        /// </summary>
        private static string decoderfrmCancelButton;

        private static string decoderfrmDefButton;

        private static string decoderfrmOkButton;

        private static string decoderfrmGarbetiaTheme;

        /// <summary>
        /// The edit group, without "frm" in the prefix, runs from here through editVorbisMono.
        /// Related entries such as the ChangedParam and DeprecatedParam sets are still one field
        /// each, not a combined value.
        /// </summary>
        private static string editAnvncopyLabel;

        private static string editAudioBitChg;

        private static string editAudioSampleChg;

        private static string editCcCaution;

        private static string editCcSn;

        private static string editChangedParamChgMsg;

        private static string editChangedParamInfoMsg;

        private static string editChangedParamOriMsg;

        private static string editChangedParamSaveMsg;

        private static string editCopy;

        private static string editDeprecatedParamChgMsg;

        private static string editDeprecatedParamDepMsg;

        private static string editDeprecatedParamInfoMsg;

        private static string editDeprecatedParamSaveMsg;

        private static string editExtenCaution;

        private static string editFdkhev2aacChk;

        private static string editNeedASample;

        private static string editNone;

        private static string editNotice;

        private static string editPass2Caution;

        private static string editPrefixCaution;

        private static string editRelimit;

        private static string editSampleChk;

        private static string editSetsarChg;

        private static string editVideoBitrate;

        private static string editVideoQuality;

        private static string editVideoQuantizer;

        private static string editVorbisMono;

        /// <summary>
        /// The editfrm fields start here and end with editfrmBackLabel2. Each backs the editfrm_
        /// property of matching spelling.
        /// </summary>
        private static string editfrmAcodecLabel;

        private static string editfrmAcOriginalRadioButton;

        private static string editfrmAdvSubButton;

        private static string editfrmAlternativeFontButton;

        private static string editfrmAresampleCheckBox;

        /// <summary>
        /// editfrmAspect0, editfrmAspect1 and editfrmAspect2 are three unrelated slots. Nothing
        /// here indexes them as a sequence, so a caller that wants the one matching a number must
        /// pick the property itself.
        /// </summary>
        private static string editfrmAspect0;

        private static string editfrmAspect1;

        private static string editfrmAspect2;

        private static string editfrmAspectLabel;

        private static string editfrmAssScaledBasCheckBox;

        private static string editfrmAssForceStyleCheckBox;

        /// <summary>
        /// This is separate from editfrmAssForceStyleCheckBox on the line above. The two can hold
        /// different text.
        /// </summary>
        private static string editfrmAssForceStyleCheckBox2;

        private static string editfrmAudioBitrateLabel;

        private static string editfrmAudioButton;

        private static string editfrmAudioModeLabel;

        /// <summary>
        /// The Av1 fields are grouped by the Amf, Nvenc and Qsv tokens, each with its own set of
        /// label fields. The sets differ in content (only Amf has Quality, only Nvenc has Tune), so
        /// the groups are not parallel.
        /// </summary>
        private static string editfrmAv1AmfCloseLabel;

        private static string editfrmAv1AmfLevelLabel;

        private static string editfrmAv1AmfProfileLabel;

        private static string editfrmAv1AmfQualityLabel;

        private static string editfrmAv1NvencCloseLabel;

        private static string editfrmAv1NvencLevelLabel;

        private static string editfrmAv1NvencPresetLabel;

        private static string editfrmAv1NvencTuneLabel;

        private static string editfrmAv1QsvCloseLabel;

        private static string editfrmAv1QsvPresetLabel;

        private static string editfrmAv1QsvProfileLabel;

        /// <summary>
        /// This is the last field in this part. Its property is spelled editfrm_BackLabel2, with a
        /// capital B.
        /// </summary>
        private static string editfrmBackLabel2;

        /// <summary>
        /// Each property exposes one field with both a get and a set accessor. Property names keep
        /// their exact mixed casing, for example aboutfrm_infoButton versus aboutfrm_namelabel. C#
        /// identifiers are case-sensitive, so callers must match each spelling exactly.
        /// </summary>
        public static string about_newver
        {
            get
            {
                // The getter returns the stored reference directly, so a caller sees null or an
                // empty string if that is what was last stored.
                return aboutNewver;
            }

            set
            {
                // The setter overwrites the shared value for the whole process. Any code that
                // copied the old string into a local or a control keeps the old text until it
                // reads the property again.
                aboutNewver = value;
            }
        }

        public static string about_newver_chk
        {
            get
            {
                return aboutNewverChk;
            }

            set
            {
                aboutNewverChk = value;
            }
        }

        public static string about_newver_fail
        {
            get
            {
                return aboutNewverFail;
            }

            set
            {
                aboutNewverFail = value;
            }
        }

        public static string about_nowver
        {
            get
            {
                return aboutNowver;
            }

            set
            {
                aboutNowver = value;
            }
        }

        /// <summary>
        /// about_GarbetiaTheme and about_GarbetiaTheme_admin are backed by two different fields.
        /// Setting one never fills in the other.
        /// </summary>
        public static string about_GarbetiaTheme
        {
            get
            {
                return aboutGarbetiaTheme;
            }

            set
            {
                aboutGarbetiaTheme = value;
            }
        }

        public static string about_GarbetiaTheme_admin
        {
            get
            {
                return aboutGarbetiaThemeAdmin;
            }

            set
            {
                aboutGarbetiaThemeAdmin = value;
            }
        }

        public static string aboutfrm_alltext
        {
            get
            {
                return aboutfrmAllText;
            }

            set
            {
                aboutfrmAllText = value;
            }
        }

        public static string aboutfrm_infoButton
        {
            get
            {
                return aboutfrmInfoButton;
            }

            set
            {
                aboutfrmInfoButton = value;
            }
        }

        public static string aboutfrm_licenseButton
        {
            get
            {
                return aboutfrmLicenseButton;
            }

            set
            {
                aboutfrmLicenseButton = value;
            }
        }

        public static string aboutfrm_namelabel
        {
            get
            {
                return aboutfrmNameLabel;
            }

            set
            {
                aboutfrmNameLabel = value;
            }
        }

        public static string aboutfrm_okbutton
        {
            get
            {
                return aboutfrmOkButton;
            }

            set
            {
                aboutfrmOkButton = value;
            }
        }

        public static string afaddfrm_afbutton
        {
            get
            {
                return afaddfrmAfButton;
            }

            set
            {
                afaddfrmAfButton = value;
            }
        }

        public static string afaddfrm_helplabel
        {
            get
            {
                return afaddfrmHelpLabel;
            }

            set
            {
                afaddfrmHelpLabel = value;
            }
        }

        /// <summary>
        /// afaddfrm_GarbetiaTheme is independent of the about_ pair above. Each GarbetiaTheme-named
        /// property in this file has its own backing field.
        /// </summary>
        public static string afaddfrm_GarbetiaTheme
        {
            get
            {
                return afaddfrmGarbetiaTheme;
            }

            set
            {
                afaddfrmGarbetiaTheme = value;
            }
        }

        public static string afterencoding_remaintime
        {
            get
            {
                return afterencodingRemainTime;
            }

            set
            {
                afterencodingRemainTime = value;
            }
        }

        public static string afterencoding_sec
        {
            get
            {
                return afterencodingSec;
            }

            set
            {
                afterencodingSec = value;
            }
        }

        /// <summary>
        /// In the numbered properties, the index moves from the middle of the field name into the
        /// property name. afterencodingfrm_0_cancelbutton maps to afterencodingfrm0CancelButton,
        /// and the _1_ variants map to the ...1... fields.
        /// </summary>
        public static string afterencodingfrm_0_cancelbutton
        {
            get
            {
                return afterencodingfrm0CancelButton;
            }

            set
            {
                afterencodingfrm0CancelButton = value;
            }
        }

        public static string afterencodingfrm_0_infoLabel
        {
            get
            {
                return afterencodingfrm0InfoLabel;
            }

            set
            {
                afterencodingfrm0InfoLabel = value;
            }
        }

        public static string afterencodingfrm_0_GarbetiaTheme
        {
            get
            {
                return afterencodingfrm0GarbetiaTheme;
            }

            set
            {
                afterencodingfrm0GarbetiaTheme = value;
            }
        }

        public static string afterencodingfrm_1_cancelbutton
        {
            get
            {
                return afterencodingfrm1CancelButton;
            }

            set
            {
                afterencodingfrm1CancelButton = value;
            }
        }

        public static string afterencodingfrm_1_infoLabel
        {
            get
            {
                return afterencodingfrm1InfoLabel;
            }

            set
            {
                afterencodingfrm1InfoLabel = value;
            }
        }

        public static string afterencodingfrm_1_GarbetiaTheme
        {
            get
            {
                return afterencodingfrm1GarbetiaTheme;
            }

            set
            {
                afterencodingfrm1GarbetiaTheme = value;
            }
        }

        public static string audiodelayfrm_cancelbutton
        {
            get
            {
                return audiodelayfrmCancelButton;
            }

            set
            {
                audiodelayfrmCancelButton = value;
            }
        }

        public static string audiodelayfrm_delaylabel
        {
            get
            {
                return audiodelayfrmDelayLabel;
            }

            set
            {
                audiodelayfrmDelayLabel = value;
            }
        }

        public static string audiodelayfrm_infolabel
        {
            get
            {
                return audiodelayfrmInfoLabel;
            }

            set
            {
                audiodelayfrmInfoLabel = value;
            }
        }

        /// <summary>
        /// audiodelayfrm_loopcancelbutton maps to audiodelayfrmLoopCancelButton, not to
        /// audiodelayfrmCancelButton.
        /// </summary>
        public static string audiodelayfrm_loopcancelbutton
        {
            get
            {
                return audiodelayfrmLoopCancelButton;
            }

            set
            {
                audiodelayfrmLoopCancelButton = value;
            }
        }

        public static string audiodelayfrm_okbutton
        {
            get
            {
                return audiodelayfrmOkButton;
            }

            set
            {
                audiodelayfrmOkButton = value;
            }
        }

        public static string audiodelayfrm_GarbetiaTheme
        {
            get
            {
                return audiodelayfrmGarbetiaTheme;
            }

            set
            {
                audiodelayfrmGarbetiaTheme = value;
            }
        }

        public static string concatenate_notice
        {
            get
            {
                return concatenateNotice;
            }

            set
            {
                concatenateNotice = value;
            }
        }

        public static string concatenate_savechk
        {
            get
            {
                return concatenateSaveChk;
            }

            set
            {
                concatenateSaveChk = value;
            }
        }

        public static string concatenatefrm_cancelbutton
        {
            get
            {
                return concatenatefrmCancelButton;
            }

            set
            {
                concatenatefrmCancelButton = value;
            }
        }

        public static string concatenatefrm_encbutton
        {
            get
            {
                return concatenatefrmEncButton;
            }

            set
            {
                concatenatefrmEncButton = value;
            }
        }

        public static string concatenatefrm_namelabel
        {
            get
            {
                return concatenatefrmNameLabel;
            }

            set
            {
                concatenatefrmNameLabel = value;
            }
        }

        public static string concatenatefrm_noticelabel
        {
            get
            {
                return concatenatefrmNoticeLabel;
            }

            set
            {
                concatenatefrmNoticeLabel = value;
            }
        }

        public static string concatenatefrm_GarbetiaTheme
        {
            get
            {
                return concatenatefrmGarbetiaTheme;
            }

            set
            {
                concatenatefrmGarbetiaTheme = value;
            }
        }

        public static string decoderfrm_cancelbutton
        {
            get
            {
                return decoderfrmCancelButton;
            }

            set
            {
                decoderfrmCancelButton = value;
            }
        }

        public static string decoderfrm_defbutton
        {
            get
            {
                return decoderfrmDefButton;
            }

            set
            {
                decoderfrmDefButton = value;
            }
        }

        public static string decoderfrm_okbutton
        {
            get
            {
                return decoderfrmOkButton;
            }

            set
            {
                decoderfrmOkButton = value;
            }
        }

        public static string decoderfrm_GarbetiaTheme
        {
            get
            {
                return decoderfrmGarbetiaTheme;
            }

            set
            {
                decoderfrmGarbetiaTheme = value;
            }
        }

        /// <summary>
        /// From here the edit_ properties follow. Each maps its snake_case name onto a camelCase
        /// field, for example edit_anvncopylabel to editAnvncopyLabel.
        /// </summary>
        public static string edit_anvncopylabel
        {
            get
            {
                return editAnvncopyLabel;
            }

            set
            {
                editAnvncopyLabel = value;
            }
        }

        public static string edit_audiobit_chg
        {
            get
            {
                return editAudioBitChg;
            }

            set
            {
                editAudioBitChg = value;
            }
        }

        public static string edit_audiosample_chg
        {
            get
            {
                return editAudioSampleChg;
            }

            set
            {
                editAudioSampleChg = value;
            }
        }

        public static string edit_cc_caution
        {
            get
            {
                return editCcCaution;
            }

            set
            {
                editCcCaution = value;
            }
        }

        public static string edit_cc_sn
        {
            get
            {
                return editCcSn;
            }

            set
            {
                editCcSn = value;
            }
        }

        /// <summary>
        /// Four edit_changed_param properties (chg, info, ori, save) are backed by four independent
        /// fields. Updating one leaves the other three as they were.
        /// </summary>
        public static string edit_changed_param_chg_msg
        {
            get
            {
                return editChangedParamChgMsg;
            }

            set
            {
                editChangedParamChgMsg = value;
            }
        }

        public static string edit_changed_param_info_msg
        {
            get
            {
                return editChangedParamInfoMsg;
            }

            set
            {
                editChangedParamInfoMsg = value;
            }
        }

        public static string edit_changed_param_ori_msg
        {
            get
            {
                return editChangedParamOriMsg;
            }

            set
            {
                editChangedParamOriMsg = value;
            }
        }

        public static string edit_changed_param_save_msg
        {
            get
            {
                return editChangedParamSaveMsg;
            }

            set
            {
                editChangedParamSaveMsg = value;
            }
        }

        public static string edit_copy
        {
            get
            {
                return editCopy;
            }

            set
            {
                editCopy = value;
            }
        }

        /// <summary>
        /// The four edit_deprecated_param properties work the same way as the changed_param set
        /// above, each with its own field.
        /// </summary>
        public static string edit_deprecated_param_chg_msg
        {
            get
            {
                return editDeprecatedParamChgMsg;
            }

            set
            {
                editDeprecatedParamChgMsg = value;
            }
        }

        public static string edit_deprecated_param_dep_msg
        {
            get
            {
                return editDeprecatedParamDepMsg;
            }

            set
            {
                editDeprecatedParamDepMsg = value;
            }
        }

        public static string edit_deprecated_param_info_msg
        {
            get
            {
                return editDeprecatedParamInfoMsg;
            }

            set
            {
                editDeprecatedParamInfoMsg = value;
            }
        }

        public static string edit_deprecated_param_save_msg
        {
            get
            {
                return editDeprecatedParamSaveMsg;
            }

            set
            {
                editDeprecatedParamSaveMsg = value;
            }
        }

        public static string edit_exten_caution
        {
            get
            {
                return editExtenCaution;
            }

            set
            {
                editExtenCaution = value;
            }
        }

        /// <summary>
        /// edit_fdkhev2aacchk maps to editFdkhev2aacChk. The split of the name differs between the
        /// two, but the pairing is one to one.
        /// </summary>
        public static string edit_fdkhev2aacchk
        {
            get
            {
                return editFdkhev2aacChk;
            }

            set
            {
                editFdkhev2aacChk = value;
            }
        }

        /// <summary>
        /// edit_need_asample maps to editNeedASample.
        /// </summary>
        public static string edit_need_asample
        {
            get
            {
                return editNeedASample;
            }

            set
            {
                editNeedASample = value;
            }
        }

        public static string edit_none
        {
            get
            {
                return editNone;
            }

            set
            {
                editNone = value;
            }
        }

        public static string edit_notice
        {
            get
            {
                return editNotice;
            }

            set
            {
                editNotice = value;
            }
        }

        public static string edit_pass2_caution
        {
            get
            {
                return editPass2Caution;
            }

            set
            {
                editPass2Caution = value;
            }
        }

        public static string edit_prefix_caution
        {
            get
            {
                return editPrefixCaution;
            }

            set
            {
                editPrefixCaution = value;
            }
        }

        public static string edit_relimit
        {
            get
            {
                return editRelimit;
            }

            set
            {
                editRelimit = value;
            }
        }

        public static string edit_samplechk
        {
            get
            {
                return editSampleChk;
            }

            set
            {
                editSampleChk = value;
            }
        }

        public static string edit_setsar_chg
        {
            get
            {
                return editSetsarChg;
            }

            set
            {
                editSetsarChg = value;
            }
        }

        public static string edit_video_bitrate
        {
            get
            {
                return editVideoBitrate;
            }

            set
            {
                editVideoBitrate = value;
            }
        }

        public static string edit_video_quality
        {
            get
            {
                return editVideoQuality;
            }

            set
            {
                editVideoQuality = value;
            }
        }

        public static string edit_video_quantizer
        {
            get
            {
                return editVideoQuantizer;
            }

            set
            {
                editVideoQuantizer = value;
            }
        }

        public static string edit_vorbis_mono
        {
            get
            {
                return editVorbisMono;
            }

            set
            {
                editVorbisMono = value;
            }
        }

        /// <summary>
        /// The editfrm_ properties begin here and continue to the end of the class.
        /// </summary>
        public static string editfrm_acodeclabel
        {
            get
            {
                return editfrmAcodecLabel;
            }

            set
            {
                editfrmAcodecLabel = value;
            }
        }

        public static string editfrm_acoriginalradioButton
        {
            get
            {
                return editfrmAcOriginalRadioButton;
            }

            set
            {
                editfrmAcOriginalRadioButton = value;
            }
        }

        public static string editfrm_advsubButton
        {
            get
            {
                return editfrmAdvSubButton;
            }

            set
            {
                editfrmAdvSubButton = value;
            }
        }

        public static string editfrm_alternativeFontButton
        {
            get
            {
                return editfrmAlternativeFontButton;
            }

            set
            {
                editfrmAlternativeFontButton = value;
            }
        }

        public static string editfrm_aresamplecheckBox
        {
            get
            {
                return editfrmAresampleCheckBox;
            }

            set
            {
                editfrmAresampleCheckBox = value;
            }
        }

        /// <summary>
        /// editfrm_aspect0, editfrm_aspect1 and editfrm_aspect2 each return only their own field.
        /// Assigning one does not shift or clear the others.
        /// </summary>
        public static string editfrm_aspect0
        {
            get
            {
                return editfrmAspect0;
            }

            set
            {
                editfrmAspect0 = value;
            }
        }

        public static string editfrm_aspect1
        {
            get
            {
                return editfrmAspect1;
            }

            set
            {
                editfrmAspect1 = value;
            }
        }

        public static string editfrm_aspect2
        {
            get
            {
                return editfrmAspect2;
            }

            set
            {
                editfrmAspect2 = value;
            }
        }

        public static string editfrm_aspectlabel
        {
            get
            {
                return editfrmAspectLabel;
            }

            set
            {
                editfrmAspectLabel = value;
            }
        }

        /// <summary>
        /// editfrm_ass_scaled_bascheckBox maps to editfrmAssScaledBasCheckBox. The underscores in
        /// the property name do not appear in the field name.
        /// </summary>
        public static string editfrm_ass_scaled_bascheckBox
        {
            get
            {
                return editfrmAssScaledBasCheckBox;
            }

            set
            {
                editfrmAssScaledBasCheckBox = value;
            }
        }

        public static string editfrm_assforcestylecheckBox
        {
            get
            {
                return editfrmAssForceStyleCheckBox;
            }

            set
            {
                editfrmAssForceStyleCheckBox = value;
            }
        }

        /// <summary>
        /// This property, with suffix 2, reads editfrmAssForceStyleCheckBox2, not the field behind
        /// editfrm_assforcestylecheckBox.
        /// </summary>
        public static string editfrm_assforcestylecheckBox2
        {
            get
            {
                return editfrmAssForceStyleCheckBox2;
            }

            set
            {
                editfrmAssForceStyleCheckBox2 = value;
            }
        }

        public static string editfrm_audiobitratelabel
        {
            get
            {
                return editfrmAudioBitrateLabel;
            }

            set
            {
                editfrmAudioBitrateLabel = value;
            }
        }

        public static string editfrm_audioButton
        {
            get
            {
                return editfrmAudioButton;
            }

            set
            {
                editfrmAudioButton = value;
            }
        }

        public static string editfrm_audiomodelabel
        {
            get
            {
                return editfrmAudioModeLabel;
            }

            set
            {
                editfrmAudioModeLabel = value;
            }
        }

        /// <summary>
        /// The av1 properties insert an underscore after av1 that the fields lack.
        /// editfrm_av1_amfcloselabel maps to editfrmAv1AmfCloseLabel, and the nvenc and qsv entries
        /// follow the same rule.
        /// </summary>
        public static string editfrm_av1_amfcloselabel
        {
            get
            {
                return editfrmAv1AmfCloseLabel;
            }

            set
            {
                editfrmAv1AmfCloseLabel = value;
            }
        }

        public static string editfrm_av1_amflevellabel
        {
            get
            {
                return editfrmAv1AmfLevelLabel;
            }

            set
            {
                editfrmAv1AmfLevelLabel = value;
            }
        }

        public static string editfrm_av1_amfprofilelabel
        {
            get
            {
                return editfrmAv1AmfProfileLabel;
            }

            set
            {
                editfrmAv1AmfProfileLabel = value;
            }
        }

        public static string editfrm_av1_amfqualitylabel
        {
            get
            {
                return editfrmAv1AmfQualityLabel;
            }

            set
            {
                editfrmAv1AmfQualityLabel = value;
            }
        }

        public static string editfrm_av1_nvenccloselabel
        {
            get
            {
                return editfrmAv1NvencCloseLabel;
            }

            set
            {
                editfrmAv1NvencCloseLabel = value;
            }
        }

        public static string editfrm_av1_nvenclevellabel
        {
            get
            {
                return editfrmAv1NvencLevelLabel;
            }

            set
            {
                editfrmAv1NvencLevelLabel = value;
            }
        }

        public static string editfrm_av1_nvencpresetlabel
        {
            get
            {
                return editfrmAv1NvencPresetLabel;
            }

            set
            {
                editfrmAv1NvencPresetLabel = value;
            }
        }

        public static string editfrm_av1_nvenctunelabel
        {
            get
            {
                return editfrmAv1NvencTuneLabel;
            }

            set
            {
                editfrmAv1NvencTuneLabel = value;
            }
        }

        public static string editfrm_av1_qsvcloselabel
        {
            get
            {
                return editfrmAv1QsvCloseLabel;
            }

            set
            {
                editfrmAv1QsvCloseLabel = value;
            }
        }

        public static string editfrm_av1_qsvpresetlabel
        {
            get
            {
                return editfrmAv1QsvPresetLabel;
            }

            set
            {
                editfrmAv1QsvPresetLabel = value;
            }
        }

        public static string editfrm_av1_qsvprofilelabel
        {
            get
            {
                return editfrmAv1QsvProfileLabel;
            }

            set
            {
                editfrmAv1QsvProfileLabel = value;
            }
        }

        /// <summary>
        /// This is the last property in this part, returning and replacing editfrmBackLabel2 like
        /// the rest.
        /// </summary>
        public static string editfrm_BackLabel2
        {
            get
            {
                return editfrmBackLabel2;
            }

            set
            {
                editfrmBackLabel2 = value;
            }
        }
    }
}
