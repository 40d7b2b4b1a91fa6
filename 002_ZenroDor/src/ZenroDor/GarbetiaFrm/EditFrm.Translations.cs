/*
 * Gives the edit form its captions and look. ApplyTranslations writes display text into the form's
 * labels, buttons, check boxes and radio buttons from static string members of the Garbetia class,
 * and refills the aspect combo box with its localized choices. RefreshAppearance has an
 * event-handler signature: it applies skin colors when Frm.skinchange is set, appends a
 * selected-settings name to the title bar, and then calls a fixed sequence of loaders. The two
 * methods share state through skinBarMain.Text: ApplyTranslations sets the base title, and
 * RefreshAppearance appends to whatever title is already there.
 */
using System;
using System.Windows.Forms;
using App.Controls;

namespace ZenroDor.GarbetiaFrm
{
    using Garbetia = ZenroDor.GarbetiaLang.Garbetia;

    public partial class EditFrm : Form
    {
        /// <summary>
        /// Every caption set here comes from a static member of Garbetia, so any text entered in
        /// the designer is overwritten. Running the method again gives the same result, because
        /// each assignment replaces the previous value and the combo box is cleared before it is
        /// filled. The string key, not the control's name, decides what each control shows.
        /// </summary>
        private void ApplyTranslations()
        {
            // This sets the plain base title. RefreshAppearance appends " - " plus a name to
            // skinBarMain.Text instead of replacing it, so this assignment is what returns the
            // title to its base form. If RefreshAppearance runs again without this line running in
            // between, the suffix is added a second time.
            skinBarMain.Text = Garbetia.editfrm_GarbetiaTheme;
            defButton.Text = Garbetia.editfrm_defButton;
            tabButton1.Text = Garbetia.editfrm_encButton;
            okButton.Text = Garbetia.editfrm_OKButton;
            cancelButton.Text = Garbetia.editfrm_cancelButton;
            formatLabel.Text = Garbetia.editfrm_formatlabel;
            prefixLabel.Text = Garbetia.editfrm_prefixlabel;
            extensionLabel.Text = Garbetia.editfrm_extensionlabel;
            StripMetadata.Text = Garbetia.editfrm_metarecheckBox;
            TimestampNow.Text = Garbetia.editfrm_timestampcheckBox;
            GarbetiaAcc.Text = Garbetia.editfrm_subtextcheckBox;
            vcodecLabel.Text = Garbetia.editfrm_vcodeclabel;
            LosslessRadio.Text = Garbetia.editfrm_vquantizerradioButton;
            QuantizerRadio.Text = Garbetia.editfrm_qpradioButton;
            BitrateRadio.Text = Garbetia.editfrm_bitrateradioButton;
            CopyModeRadio.Text = Garbetia.editfrm_vbitrateradioButton;
            QualityRadio.Text = Garbetia.editfrm_crfradioButton;
            GarbetiaPassTwo.Text = Garbetia.editfrm_shanapass2checkBox;
            x264ProfileLabel.Text = Garbetia.editfrm_x264profilelabel;
            x264LevelLabel.Text = Garbetia.editfrm_x264levellabel;
            x264PresetLabel.Text = Garbetia.editfrm_x264presetlabel;
            x264TuneLabel.Text = Garbetia.editfrm_x264tunelabel;
            FastFirstPass.Text = Garbetia.editfrm_x264ffpass0checkBox;
            fastDecodeCheck.Text = Garbetia.editfrm_tunefdcheckBox;
            zeroLatencyCheck.Text = Garbetia.editfrm_tunezlcheckBox;
            KeyframeEnabled.Text = Garbetia.editfrm_keyframecheckBox;
            FrameRateEnabled.Text = Garbetia.editfrm_fpscheckBox;
            sizeCheck.Text = Garbetia.editfrm_scalecheckBox;
            toneMapCheck.Text = Garbetia.editfrm_shanatonemapcheckBox;
            sizeLabel.Text = Garbetia.editfrm_sizelabel;
            swsLabel.Text = Garbetia.editfrm_swslabel;
            resizeLabel.Text = Garbetia.editfrm_resizelabel;
            aspectLabel.Text = Garbetia.editfrm_aspectlabel;
            transposeCheck.Text = Garbetia.editfrm_transposecheckBox;
            counterClockwiseRadio.Text = Garbetia.editfrm_transposeleftradioButton;
            clockwiseRadio.Text = Garbetia.editfrm_transposerightradioButton;
            rotateFlipCheck.Text = Garbetia.editfrm_transposeverticallycheckBox;
            hflipCheck.Text = Garbetia.editfrm_hflipcheckBox;
            vflipCheck.Text = Garbetia.editfrm_vflipcheckBox;
            yadifCheck.Text = Garbetia.editfrm_yadifcheckBox;
            yadifDoubleRateCheck.Text = Garbetia.editfrm_yadiffieldcheckBox;
            hueCheck.Text = Garbetia.editfrm_huecheckBox;
            hueHButton.Text = Garbetia.editfrm_huehButton;
            hueSButton.Text = Garbetia.editfrm_huesButton;
            colorEqCheck.Text = Garbetia.editfrm_veqcheckBox;
            veqGammaButton.Text = Garbetia.editfrm_veqgButton;
            veqContrastButton.Text = Garbetia.editfrm_veqcButton;
            veqBrightnessButton.Text = Garbetia.editfrm_veqbButton;
            veqSaturationButton.Text = Garbetia.editfrm_veqsButton;
            sharpenCheck.Text = Garbetia.editfrm_unsharpcheckBox;
            unsharpLabel.Text = Garbetia.editfrm_unsharplabel;
            ReadNative.Text = Garbetia.editfrm_recheckBox;
            // Clearing first stops repeated calls from adding the three entries again and again.
            // In a WinForms ComboBox, clearing Items also resets SelectedIndex to -1, so any code
            // that depends on the chosen aspect entry must set the selection again after this
            // runs.
            aspectModeBox.Items.Clear();
            // The entries are added in a fixed order: index 0 is editfrm_aspect0, index 1 is
            // editfrm_aspect1 and index 2 is editfrm_aspect2. Code that reads the box by
            // SelectedIndex depends on this order.
            aspectModeBox.Items.Add(Garbetia.editfrm_aspect0);
            aspectModeBox.Items.Add(Garbetia.editfrm_aspect1);
            aspectModeBox.Items.Add(Garbetia.editfrm_aspect2);
            // LoadVideoModeOptions is skipped while the codec box text is empty, for example
            // before any codec has been chosen. Once a codec is present, it runs here, between the
            // aspect entries and the image tab captions.
            if (videoCodecBox.Text != "")
            {
                LoadVideoModeOptions();
            }
            // The image, audio and misc tab buttons get their captions where their sections start
            // (tabButton2 here, tabButton3 and tabButton4 below). The first tab button was set at
            // the top of the method.
            tabButton2.Text = Garbetia.editfrm_imgButton;
            subtitleCheck.Text = Garbetia.editfrm_shanasubtitlecheckBox;
            NoSubtitles.Text = Garbetia.editfrm_sncheckBox;
            subtitleHeightLabel.Text = Garbetia.editfrm_subtitlehlabel;
            fontSizeLabel.Text = Garbetia.editfrm_fontsizelabel;
            outlineLabel.Text = Garbetia.editfrm_OutlineLabel2;
            backLabel.Text = Garbetia.editfrm_BackLabel2;
            marginLLabel.Text = Garbetia.editfrm_MarginLLabel;
            marginRLabel.Text = Garbetia.editfrm_MarginRLabel;
            marginVLabel.Text = Garbetia.editfrm_MarginVLabel;
            subtitleAlignLabel.Text = Garbetia.editfrm_subtitlealignlabel;
            tabButton3.Text = Garbetia.editfrm_audioButton;
            acodecLabel.Text = Garbetia.editfrm_acodeclabel;
            BitrateLabel.Text = Garbetia.editfrm_audiobitratelabel;
            audioModeLabel.Text = Garbetia.editfrm_audiomodelabel;
            LameModeDefault.Text = Garbetia.editfrm_lamedefradioButton;
            LameModeCbr.Text = Garbetia.editfrm_lamecbrradioButton;
            LameModeAbr.Text = Garbetia.editfrm_lameabrradioButton;
            channelsLabel.Text = Garbetia.editfrm_chlabel;
            ChannelsMono.Text = Garbetia.editfrm_monoradioButton;
            ChannelsStereo.Text = Garbetia.editfrm_stereoradioButton;
            ChannelsSurround51.Text = Garbetia.editfrm_fivedotoneradioButton;
            ChannelsSurround71.Text = Garbetia.editfrm_sevendotoneradioButton;
            ChannelsAuto.Text = Garbetia.editfrm_acoriginalradioButton;
            resampleCheck.Text = Garbetia.editfrm_aresamplecheckBox;
            volumeCheck.Text = Garbetia.editfrm_volcheckBox;
            volumeDbCheck.Text = Garbetia.editfrm_dBvolcheckBox;
            eqCheck.Text = Garbetia.editfrm_shanaeqcheckBox;
            dynaudnormCheck.Text = Garbetia.editfrm_shananmcheckBox;
            reverbCheck.Text = Garbetia.editfrm_shanarvcheckBox;
            extraStereoCheck.Text = Garbetia.editfrm_extrastereocheckBox;
            earwaxCheck.Text = Garbetia.editfrm_earwaxcheckBox;
            eqPresetButton.Text = Garbetia.editfrm_shanaeqpresetButton;
            eqAllZeroButton.Text = Garbetia.editfrm_shanaeqallzeroButton;
            // The four preset radio buttons take the pop, rock, bass and treble keys, in that
            // order. The keys are named after tool strip menu items, but here they are applied to
            // radio buttons.
            presetOneRadio.Text = Garbetia.editfrm_eqPopToolStripMenuItem;
            presetTwoRadio.Text = Garbetia.editfrm_eqRockToolStripMenuItem;
            presetThreeRadio.Text = Garbetia.editfrm_eqBassToolStripMenuItem;
            presetFourRadio.Text = Garbetia.editfrm_eqTrebleToolStripMenuItem;
            tabButton4.Text = Garbetia.editfrm_miscButton;
            optionsGroup.Text = Garbetia.editfrm_speedpitchgroupBox;
            SpeedEnabled.Text = Garbetia.editfrm_speedcheckBox;
            GarbetiaChangeSpeed.Text = Garbetia.editfrm_speedpitchcheckBox;
            PitchEnabled.Text = Garbetia.editfrm_pitchcheckBox;
            speedLabel.Text = Garbetia.editfrm_speedlabel;
            groupBox02.Text = Garbetia.editfrm_logogroupBox;
            logoButton.Text = Garbetia.editfrm_logoButton;
            btnfont.Text = Garbetia.editfrm_fontButton;
            bitrateOnlyLabel.Text = Garbetia.editfrm_bitonlylabel;
            subtitleSelectLabel.Text = Garbetia.editfrm_subsellabel;
            // guideLabel and guideLabel2 read the same key, so they always show identical text.
            guideLabel.Text = Garbetia.editfrm_guide;
            guideLabel2.Text = Garbetia.editfrm_guide;
            x264HideLink.Text = Garbetia.editfrm_libx264closelabel;
            videoAdvancedButton.Text = Garbetia.editfrm_vadvanButton;
            x264AutoOpenCheck.Text = Garbetia.editfrm_x264procheckBox;
            x264AutoOpenLabel.Text = Garbetia.editfrm_x264proButton;
            ConstantFrameRate.Text = Garbetia.editfrm_fps_modecfrcheckBox;
            TargetEnabled.Text = Garbetia.editfrm_targetcheckBox;
            AssForceStyle.Text = Garbetia.editfrm_assforcestylecheckBox;
            AssStyleOverride.Text = Garbetia.editfrm_assforcestylecheckBox2;
            AssScaledBase.Text = Garbetia.editfrm_ass_scaled_bascheckBox;
            x265PresetLabel.Text = Garbetia.editfrm_x265presetlabel;
            x265TuneLabel.Text = Garbetia.editfrm_x265tunelabel;
            x265HideLink.Text = Garbetia.editfrm_libx265closelabel;
            OpenClEnabled.Text = Garbetia.editfrm_openclcheckBox;
            openClButton.Text = Garbetia.editfrm_openclButton;
            toneMapButton.Text = Garbetia.editfrm_shanatonemapButton;
            SpeedFastRadio.Text = Garbetia.editfrm_bitrateradioButton2;
            SpeedSlowRadio.Text = Garbetia.editfrm_globalqualityradioButton;
            h264NvencProfileLabel.Text = Garbetia.editfrm_h264_nvencprofilelabel;
            h264NvencLevelLabel.Text = Garbetia.editfrm_h264_nvenclevellabel;
            h264NvencPresetLabel.Text = Garbetia.editfrm_h264_nvencpresetlabel;
            h264NvencCloseLabel.Text = Garbetia.editfrm_h264_nvenccloselabel;
            hevcNvencProfileLabel.Text = Garbetia.editfrm_hevc_nvencprofilelabel;
            hevcNvencLevelLabel.Text = Garbetia.editfrm_hevc_nvenclevellabel;
            hevcNvencPresetLabel.Text = Garbetia.editfrm_hevc_nvencpresetlabel;
            hevcNvencCloseLabel.Text = Garbetia.editfrm_hevc_nvenccloselabel;
            h264QsvProfileLabel.Text = Garbetia.editfrm_h264_qsvprofilelabel;
            h264QsvLevelLabel.Text = Garbetia.editfrm_h264_qsvlevellabel;
            h264QsvPresetLabel.Text = Garbetia.editfrm_h264_qsvpresetlabel;
            h264QsvCloseLabel.Text = Garbetia.editfrm_h264_qsvcloselabel;
            hevcQsvProfileLabel.Text = Garbetia.editfrm_hevc_qsvprofilelabel;
            hevcQsvLevelLabel.Text = Garbetia.editfrm_hevc_qsvlevellabel;
            hevcQsvPresetLabel.Text = Garbetia.editfrm_hevc_qsvpresetlabel;
            hevcQsvCloseLabel.Text = Garbetia.editfrm_hevc_qsvcloselabel;
            h264AmfProfileLabel.Text = Garbetia.editfrm_h264_amfprofilelabel;
            h264AmfLevelLabel.Text = Garbetia.editfrm_h264_amflevellabel;
            h264AmfQualityLabel.Text = Garbetia.editfrm_h264_amfqualitylabel;
            h264AmfCloseLabel.Text = Garbetia.editfrm_h264_amfcloselabel;
            hevcAmfProfileLabel.Text = Garbetia.editfrm_hevc_amfprofilelabel;
            hevcAmfLevelLabel.Text = Garbetia.editfrm_hevc_amflevellabel;
            hevcAmfQualityLabel.Text = Garbetia.editfrm_hevc_amfqualitylabel;
            hevcAmfCloseLabel.Text = Garbetia.editfrm_hevc_amfcloselabel;
            webpDefaultLabel.Text = Garbetia.editfrm_webp_default_cllabel;
            webpCompressionLabel.Text = Garbetia.editfrm_webp_cllabel;
            webpQscaleLabel.Text = Garbetia.editfrm_webp_qscalelabel;
            webpLoopLabel.Text = Garbetia.editfrm_webp_looplabel;
            // A chained assignment: the inner assignment returns the value it assigned, so
            // mkvOptions and advancedSubtitleButton both receive editfrm_advsubButton.
            mkvOptions.Text = advancedSubtitleButton.Text = Garbetia.editfrm_advsubButton;
            alternativeFontButton.Text = Garbetia.editfrm_alternativeFontButton;
            // The Profile*Radio and Preset*Radio controls take their captions from rate-control
            // keys such as cq quality, qp quantizer, crf and bitrate. The text the user sees
            // follows those keys.
            ProfileBaselineRadio.Text = Garbetia.editfrm_nv_cq_quality_radioButton;
            ProfileMainRadio.Text = Garbetia.editfrm_nv_qp_quantizer_radioButton;
            ProfileHighRadio.Text = Garbetia.editfrm_nv_bitrateradioButton;
            h264NvencTuneLabel.Text = Garbetia.editfrm_h264_nvenctunelabel;
            hevcNvencTuneLabel.Text = Garbetia.editfrm_hevc_nvenctunelabel;
            av1NvencLevelLabel.Text = Garbetia.editfrm_av1_nvenclevellabel;
            av1NvencPresetLabel.Text = Garbetia.editfrm_av1_nvencpresetlabel;
            av1NvencTuneLabel.Text = Garbetia.editfrm_av1_nvenctunelabel;
            av1NvencCloseLabel.Text = Garbetia.editfrm_av1_nvenccloselabel;
            av1AmfProfileLabel.Text = Garbetia.editfrm_av1_amfprofilelabel;
            av1AmfLevelLabel.Text = Garbetia.editfrm_av1_amflevellabel;
            av1AmfQualityLabel.Text = Garbetia.editfrm_av1_amfqualitylabel;
            av1AmfCloseLabel.Text = Garbetia.editfrm_av1_amfcloselabel;
            av1QsvProfileLabel.Text = Garbetia.editfrm_av1_qsvprofilelabel;
            av1QsvPresetLabel.Text = Garbetia.editfrm_av1_qsvpresetlabel;
            av1QsvCloseLabel.Text = Garbetia.editfrm_av1_qsvcloselabel;
            PresetMediumRadio.Text = Garbetia.editfrm_crfradioButton2;
            PresetFastRadio.Text = Garbetia.editfrm_bitrateradioButton3;
            PresetVerySlowRadio.Text = Garbetia.editfrm_qpradioButton2;
            PresetSlowRadio.Text = Garbetia.editfrm_bitrateradioButton4;
            vpxAomCpuUsedLabel.Text = Garbetia.editfrm_vpxaom_cpu_usedlabel;
            vpxAomCloseLabel.Text = Garbetia.editfrm_vpxaomcloselabel;
            rav1eSpeedLabel.Text = Garbetia.editfrm_rav1e_speedlabel;
            rav1eCloseLabel.Text = Garbetia.editfrm_rav1ecloselabel;
            svtAv1PresetLabel.Text = Garbetia.editfrm_svtav1presetlabel;
            svtAv1CloseLabel.Text = Garbetia.editfrm_svtav1closelabel;
            svtAv1PresetInfoLabel.Text = Garbetia.editfrm_svtav1presetinfolabel;
        }

        #region Form関連
        /// <summary>
        /// The (object, EventArgs) signature lets this be attached directly to a form event;
        /// neither parameter is read. It has three steps: colors first, then the title suffix, then
        /// six calls in a fixed order that fill the form's fields and end with ClearAllSelections.
        /// </summary>
        private void RefreshAppearance(object sender, EventArgs e)
        {
            // When Frm.skinchange is false, none of the color properties are touched, and both
            // skin controls keep the colors they already had.
            if (Frm.skinchange)
            {
                // The header background, highlight and gradient end all get the same back color,
                // so nothing on the bar's header differs in color between these three properties.
                skinBarMain.HeaderBackColor = Frm.SkinColorBack;
                skinBarMain.HighlightColor = Frm.SkinColorBack;
                skinBarMain.GradientEndColor =Frm.SkinColorBack;
                // The border and text colors come from Frm's border and font skin colors. Those
                // are the only two bar properties that do not use the back color.
                skinBarMain.BorderColor = Frm.SkinColorBorder;
                skinBarMain.TextColor = Frm.SkinColorFont;
                // The panel's hover color is the only value worked out from another:
                // DisplayHelper.GetHoverColor receives the back color and returns the color to use
                // on hover. The normal, gradient bottom and highlight colors, and both border
                // colors, all share the plain back color.
                skinPanelMain.HoverColor = DisplayHelper.GetHoverColor(Frm.SkinColorBack);
                skinPanelMain.NormalColor = Frm.SkinColorBack;
                skinPanelMain.GradientBottomColor = Frm.SkinColorBack;
                skinPanelMain.HighlightColor = Frm.SkinColorBack;
                skinPanelMain.TextColor = Frm.SkinColorFont;
                skinPanelMain.NormalBorderColor = Frm.SkinColorBack;
                skinPanelMain.HoverBorderColor = Frm.SkinColorBack;
            }
            // When Frm._selsettings is true, the name is appended to the current title. For
            // example, a title of "Edit" with _selsettings_name "Preset A" becomes "Edit - Preset
            // A". The title is not reset first, so the suffix is added on top of whatever text is
            // already there.
            if (Frm._selsettings)
            {
                skinBarMain.Text= skinBarMain.Text + " - " + Frm._selsettings_name;
                // Invalidate asks the control to repaint, so the title bar is redrawn with the new
                // text.
                skinBarMain.Invalidate();
            }
            // The encoder parameters are loaded first, then the filter parameters, and then
            // UpdateCodecOptions is called with true. Each call runs only after the one before it
            // has finished, so a later step sees the fields the earlier ones have set.
            LoadEncoderParams();
            LoadFilterParams();
            UpdateCodecOptions(true);
            // The substyle fields are loaded after the codec options, and then the selected tab is
            // activated.
            LoadSubstyleFields();
            ActivateSelectedTab();
            // ClearAllSelections is the final call, after every loader and the tab activation have
            // run.
            ClearAllSelections();
        }

        #endregion
    }
}
