/*
 * Keeps the edit form's audio controls consistent with the codec chosen in audioCodecBox (and, for
 * one sample-rate case, with formatBox). UpdateCodecOptions shows or hides codec-specific panels
 * and channel choices, refills the sample-rate and bitrate lists, and passes the resulting values
 * to ApplyEncoderOption. Its isLoading flag lets the same method update the controls from existing
 * settings without writing options or replacing values. OnCodecSelectionChanged runs that update
 * only after EnableCodecChangeHandling has set audioCodecTextFocused, so codec changes made before
 * then leave the options untouched.
 */
using System;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Collections.Generic;
using App.Controls;

namespace ZenroDor.GarbetiaFrm
{
    public partial class EditFrm : Form
    {
        /// <summary>
        /// Codecs are matched by exact, case-sensitive comparison of audioCodecBox.Text, and the
        /// sections run in a fixed order: codec panels, channels, sample rate, bitrate, option
        /// visibility, then the bitrate option. With isLoading true, visibility, checked states and
        /// item lists still change. No ApplyEncoderOption call is made, and a value missing from a
        /// new list is kept rather than reset to the default.
        /// </summary>
        void UpdateCodecOptions(bool isLoading)
        {
            if (audioCodecBox.Text == "libmp3lame")
            {
                LameModePanel.Visible = true;
            }
            else
            {
                LameModePanel.Visible = false;
                // A hidden LAME panel is put back on its default choice so no mode stays selected
                // while out of view. The option is written with an empty value only when the
                // selection actually changed and the form is not loading.
                if (!LameModeDefault.Checked)
                {
                    LameModeDefault.Checked = true;
                    if (!isLoading) { ApplyEncoderOption("lamebtmode", ""); }
                }
            }

            if (audioCodecBox.Text == "libfdk_aac")
            {
                FdkPanel.Visible = true;
            }
            else
            {
                FdkPanel.Visible = false;
                // Same reset rule as the LAME panel, applied to the FDK profile choice.
                if (!FdkProfileDefault.Checked)
                {
                    FdkProfileDefault.Checked = true;
                    if (!isLoading) { ApplyEncoderOption("fdkprofile", ""); }
                }
            }

            // These codecs offer at most Auto, Mono and Stereo. If Auto or a surround layout is
            // checked, Stereo is forced, even though Auto stays visible. For example, going from
            // eac3 with 5.1 to libmp3lame checks Stereo and writes "ac" as "2".
            if (audioCodecBox.Text == "libmp3lame" || audioCodecBox.Text == "libtwolame" || audioCodecBox.Text == "mp2" ||
                audioCodecBox.Text == "wmav1" || audioCodecBox.Text == "wmav2" || audioCodecBox.Text == "libvo_aacenc" ||
                audioCodecBox.Text == "libspeex")
            {
                if (ChannelsAuto.Checked || ChannelsSurround51.Checked || ChannelsSurround71.Checked)
                {
                    ChannelsStereo.Checked = true;
                    if (!isLoading) { ApplyEncoderOption("ac", "2"); }
                }
                ChannelsAuto.Visible = true;
                ChannelsMono.Visible = true;
                ChannelsStereo.Visible = true;
                ChannelsSurround51.Visible = false;
                ChannelsSurround71.Visible = false;
            }
            else if (audioCodecBox.Text == "libgsm" || audioCodecBox.Text == "libopencore_amrnb" ||
                     audioCodecBox.Text == "libvo_amrwbenc")
            {
                // These codecs are mono-only. Any selection other than Mono, Auto included, is
                // switched to Mono and "ac" becomes "1".
                if (ChannelsAuto.Checked || ChannelsStereo.Checked || ChannelsSurround51.Checked || ChannelsSurround71.Checked)
                {
                    ChannelsMono.Checked = true;
                    if (!isLoading) { ApplyEncoderOption("ac", "1"); }
                }
                ChannelsAuto.Visible = true;
                ChannelsMono.Visible = true;
                ChannelsStereo.Visible = false;
                ChannelsSurround51.Visible = false;
                ChannelsSurround71.Visible = false;
            }
            else if (audioCodecBox.Text == "ac3" || audioCodecBox.Text == "ac3_fixed" || audioCodecBox.Text == "eac3")
            {
                // The AC-3 family keeps Mono, Stereo and 5.1 as they are. Only Auto or 7.1 is
                // changed to Stereo.
                if (ChannelsAuto.Checked || ChannelsSurround71.Checked)
                {
                    ChannelsStereo.Checked = true;
                    if (!isLoading) { ApplyEncoderOption("ac", "2"); }
                }
                ChannelsAuto.Visible = true;
                ChannelsMono.Visible = true;
                ChannelsStereo.Visible = true;
                ChannelsSurround51.Visible = true;
                ChannelsSurround71.Visible = false;
            }
            else if (audioCodecBox.Text == "copy" || audioCodecBox.Text == "none")
            {
                // Unlike the other branches, this resets to Auto whatever was checked before, and
                // writes "ac" empty even if Auto was already selected.
                ChannelsAuto.Checked = true;
                if (!isLoading) { ApplyEncoderOption("ac", ""); }
                ChannelsAuto.Visible = false;
                ChannelsMono.Visible = false;
                ChannelsStereo.Visible = false;
                ChannelsSurround51.Visible = false;
                ChannelsSurround71.Visible = false;
            }
            else
            {
                // Any other codec, including an empty codec text, shows all five channel choices
                // and leaves the current selection alone.
                ChannelsAuto.Visible = true;
                ChannelsMono.Visible = true;
                ChannelsStereo.Visible = true;
                ChannelsSurround51.Visible = true;
                ChannelsSurround71.Visible = true;
            }

            // This check must stay ahead of the later branch that also lists libmp3lame. The
            // else-if chain takes the first match, so MP3 in flv or swf gets three rates and MP3
            // elsewhere gets nine. Every rate branch follows the same steps: replace the items,
            // test whether the current text is one of them, and, if it is not and the form is not
            // loading, set the branch's default.
            if ((formatBox.Text == "flv" || formatBox.Text == "swf") && audioCodecBox.Text == "libmp3lame")
            {
                resampleRateInput.Items.Clear();
                // Example: with flv, libmp3lame and a current rate of "48000", no entry matches.
                // The text therefore becomes "44100".
                string[] lt = { "11025", "22050", "44100" };
                resampleRateInput.Items.AddRange(lt);
                // fx ends up true only when the current text exactly equals one of the listed
                // rates.
                bool fx = false;
                foreach (string i in lt)
                {
                    if (resampleRateInput.Text == i) { fx = true; }
                }
                if (!fx && !isLoading) { resampleRateInput.Text = "44100"; }
            }
            else if (audioCodecBox.Text == "mp2" || audioCodecBox.Text == "libtwolame")
            {
                resampleRateInput.Items.Clear();
                string[] lt = { "16000", "22050", "24000", "32000", "44100", "48000" };
                resampleRateInput.Items.AddRange((object[])lt);
                bool fx = false;
                foreach (string i in lt)
                {
                    if (resampleRateInput.Text == i) { fx = true; }
                }
                if (!fx && !isLoading)
                {
                    resampleRateInput.Text = "44100";
                }
            }
            else if (audioCodecBox.Text == "wmav1" || audioCodecBox.Text == "wmav2")
            {
                resampleRateInput.Items.Clear();
                string[] lt = { "500", "1000", "2000", "4000", "8000", "11025", "12000", "16000", "22050", "24000", "32000", "44100", "48000" };
                resampleRateInput.Items.AddRange((object[])lt);
                bool fx = false;
                foreach (string i in lt)
                {
                    if (resampleRateInput.Text == i) { fx = true; }
                }
                if (!fx && !isLoading)
                {
                    resampleRateInput.Text = "44100";
                }
            }
            else if (audioCodecBox.Text == "libvorbis" || audioCodecBox.Text == "ac3" || audioCodecBox.Text == "ac3_fixed" || audioCodecBox.Text == "eac3" || audioCodecBox.Text == "libmp3lame")
            {
                resampleRateInput.Items.Clear();
                string[] lt = { "8000", "11025", "12000", "16000", "22050", "24000", "32000", "44100", "48000" };
                resampleRateInput.Items.AddRange((object[])lt);
                bool fx = false;
                foreach (string i in lt)
                {
                    if (resampleRateInput.Text == i) { fx = true; }
                }
                if (!fx && !isLoading)
                {
                    resampleRateInput.Text = "44100";
                }
            }
            else if (audioCodecBox.Text == "libopus")
            {
                resampleRateInput.Items.Clear();
                string[] lt = { "8000", "12000", "16000", "24000", "48000" };
                resampleRateInput.Items.AddRange((object[])lt);
                bool fx = false;
                foreach (string i in lt)
                {
                    if (resampleRateInput.Text == i) { fx = true; }
                }
                if (!fx && !isLoading)
                {
                    // 44100 is not in the Opus list, so this branch defaults to its highest entry
                    // instead.
                    resampleRateInput.Text = "48000";
                }
            }
            else if (audioCodecBox.Text == "libfaac" || audioCodecBox.Text == "libvo_aacenc" || audioCodecBox.Text == "libfdk_aac")
            {
                resampleRateInput.Items.Clear();
                string[] lt = { "8000", "11025", "12000", "16000", "22050", "24000", "32000", "44100", "48000", "64000", "88200", "96000" };
                resampleRateInput.Items.AddRange((object[])lt);
                bool fx = false;
                foreach (string i in lt)
                {
                    if (resampleRateInput.Text == i) { fx = true; }
                }
                if (!fx && !isLoading)
                {
                    resampleRateInput.Text = "44100";
                }
            }
            else if (audioCodecBox.Text == "libspeex")
            {
                resampleRateInput.Items.Clear();
                string[] lt = { "8000", "16000", "32000" };
                resampleRateInput.Items.AddRange((object[])lt);
                bool fx = false;
                foreach (string i in lt)
                {
                    if (resampleRateInput.Text == i) { fx = true; }
                }
                if (!fx && !isLoading)
                {
                    // The Speex default is the highest of its three rates.
                    resampleRateInput.Text = "32000";
                }
            }
            else if (audioCodecBox.Text == "libgsm")
            {
                resampleRateInput.Items.Clear();
                // With a single allowed rate, any other text is forced to it unless the form is
                // loading.
                string[] lt = { "8000" };
                resampleRateInput.Items.AddRange((object[])lt);
                bool fx = false;
                foreach (string i in lt)
                {
                    if (resampleRateInput.Text == i) { fx = true; }
                }
                if (!fx && !isLoading)
                {
                    resampleRateInput.Text = "8000";
                }
            }
            else if (audioCodecBox.Text == "libopencore_amrnb")
            {
                resampleRateInput.Items.Clear();
                string[] lt = { "8000" };
                resampleRateInput.Items.AddRange((object[])lt);
                bool fx = false;
                foreach (string i in lt)
                {
                    if (resampleRateInput.Text == i) { fx = true; }
                }
                if (!fx && !isLoading)
                {
                    resampleRateInput.Text = "8000";
                }
            }
            else if (audioCodecBox.Text == "libvo_amrwbenc")
            {
                resampleRateInput.Items.Clear();
                // AMR-WB allows only 16000, unlike the two 8000-only codecs above.
                string[] lt = { "16000" };
                resampleRateInput.Items.AddRange((object[])lt);
                bool fx = false;
                foreach (string i in lt)
                {
                    if (resampleRateInput.Text == i) { fx = true; }
                }
                if (!fx && !isLoading)
                {
                    resampleRateInput.Text = "16000";
                }
            }
            else if (audioCodecBox.Text == "flac" || audioCodecBox.Text == "pcm_alaw" || audioCodecBox.Text == "pcm_mulaw" || audioCodecBox.Text == "pcm_u8" || audioCodecBox.Text == "pcm_s16le" || audioCodecBox.Text == "pcm_s24le" || audioCodecBox.Text == "pcm_s32le" || audioCodecBox.Text == "pcm_s64le" || audioCodecBox.Text == "pcm_f32le" || audioCodecBox.Text == "pcm_f64le")
            {
                resampleRateInput.Items.Clear();
                // PCM and FLAC get the widest list here, from 500 up to 192000.
                string[] lt = { "500", "1000", "2000", "4000", "8000", "11025", "12000", "16000", "22050", "24000", "32000", "44100", "48000", "64000", "88200", "96000", "128000", "192000" };
                resampleRateInput.Items.AddRange((object[])lt);
                bool fx = false;
                foreach (string i in lt)
                {
                    if (resampleRateInput.Text == i) { fx = true; }
                }
                if (!fx && !isLoading)
                {
                    resampleRateInput.Text = "44100";
                }
            }
            else if (resampleRateInput.Text == "")
            {
                resampleRateInput.Items.Clear();
                resampleRateInput.Text = "";
            }

            // Runs after the list is refilled so the drop-down width is computed from the new
            // items and current text.
            DisplayHelper.AdjustComboBoxDropDownListWidth(resampleRateInput, resampleRateInput.Text);

            // Bitrate entries are kbps numbers without a unit. The suffix is added when the "b:a"
            // option is written at the end.
            if (audioCodecBox.Text == "mp2" || audioCodecBox.Text == "libtwolame")
            {
                Bitrate.Items.Clear();
                string[] lt = { "32", "40", "48", "56", "64", "80", "96", "112", "128", "160", "192", "224", "256", "320", "384" };
                Bitrate.Items.AddRange((object[])lt);
                bool fx = false;
                foreach (string i in lt)
                {
                    if (Bitrate.Text == i) { fx = true; }
                }
                if (!fx && !isLoading)
                {
                    Bitrate.Text = "128";
                }
            }
            else if (audioCodecBox.Text == "ac3" || audioCodecBox.Text == "ac3_fixed" || audioCodecBox.Text == "eac3" || audioCodecBox.Text == "wmav1" || audioCodecBox.Text == "wmav2")
            {
                Bitrate.Items.Clear();
                string[] lt = { "32", "40", "48", "56", "64", "80", "96", "112", "128", "160", "192", "224", "256", "320", "384", "448", "512", "640" };
                Bitrate.Items.AddRange((object[])lt);
                // E-AC-3 extends the AC-3 list. That is why the membership test below walks
                // Bitrate.Items rather than lt: with eac3, "768" is kept, while with ac3 it is
                // reset to "128".
                if (audioCodecBox.Text == "eac3")
                {
                    string[] lu = { "672", "704", "736", "768", "800" };
                    Bitrate.Items.AddRange((object[])lu);
                }
                bool fx = false;
                foreach (string i in Bitrate.Items)
                {
                    if (Bitrate.Text == i) { fx = true; }
                }
                if (!fx && !isLoading)
                {
                    Bitrate.Text = "128";
                }
            }
            else if (audioCodecBox.Text == "libfaac" || audioCodecBox.Text == "libopus" || audioCodecBox.Text == "libfdk_aac")
            {
                Bitrate.Items.Clear();
                // This list is shared by three codecs with different encoders, and each of them
                // defaults to "128".
                string[] lt = { "16", "32", "40", "48", "56", "64", "80", "96", "112", "128", "160", "192", "224", "256", "320", "384", "448", "512" };
                Bitrate.Items.AddRange((object[])lt);
                bool fx = false;
                foreach (string i in lt)
                {
                    if (Bitrate.Text == i) { fx = true; }
                }
                if (!fx && !isLoading)
                {
                    Bitrate.Text = "128";
                }
            }
            else if (audioCodecBox.Text == "libvo_aacenc")
            {
                Bitrate.Items.Clear();
                string[] lt = { "16", "32", "40", "48", "56", "64", "80", "96", "112", "128", "160", "192", "224", "256" };
                Bitrate.Items.AddRange((object[])lt);
                bool fx = false;
                foreach (string i in lt)
                {
                    if (Bitrate.Text == i) { fx = true; }
                }
                if (!fx && !isLoading)
                {
                    Bitrate.Text = "128";
                }
            }
            else if (audioCodecBox.Text == "libmp3lame")
            {
                Bitrate.Items.Clear();
                string[] lt = { "32", "40", "48", "56", "64", "80", "96", "112", "128", "160", "192", "224", "256", "320" };
                Bitrate.Items.AddRange((object[])lt);
                bool fx = false;
                foreach (string i in lt)
                {
                    if (Bitrate.Text == i) { fx = true; }
                }
                if (!fx && !isLoading)
                {
                    Bitrate.Text = "128";
                }
            }
            else if (audioCodecBox.Text == "libspeex")
            {
                Bitrate.Items.Clear();
                // Speex defaults to its top entry, "44", because "128" is not offered.
                string[] lt = { "2", "4", "8", "16", "32", "44" };
                Bitrate.Items.AddRange((object[])lt);
                bool fx = false;
                foreach (string i in lt)
                {
                    if (Bitrate.Text == i) { fx = true; }
                }
                if (!fx && !isLoading)
                {
                    Bitrate.Text = "44";
                }
            }
            else if (audioCodecBox.Text == "libgsm")
            {
                Bitrate.Items.Clear();
                string[] lt = { "13" };
                Bitrate.Items.AddRange((object[])lt);
                bool fx = false;
                foreach (string i in lt)
                {
                    if (Bitrate.Text == i) { fx = true; }
                }
                if (!fx && !isLoading)
                {
                    Bitrate.Text = "13";
                }
            }
            else if (audioCodecBox.Text == "libopencore_amrnb")
            {
                Bitrate.Items.Clear();
                // AMR-NB rates are fractional strings and are compared as text, so "12.20" would
                // not match "12.2".
                string[] lt = { "4.75", "5.15", "5.9", "6.7", "7.4", "7.95", "10.2", "12.2" };
                Bitrate.Items.AddRange((object[])lt);
                bool fx = false;
                foreach (string i in lt)
                {
                    if (Bitrate.Text == i) { fx = true; }
                }
                if (!fx && !isLoading)
                {
                    Bitrate.Text = "12.2";
                }
            }
            else if (audioCodecBox.Text == "libvo_amrwbenc")
            {
                Bitrate.Items.Clear();
                // AMR-WB defaults to its highest entry, as AMR-NB does above.
                string[] lt = { "6.6", "8.85", "12.65", "14.25", "15.85", "18.25", "19.85", "23.05", "23.85" };
                Bitrate.Items.AddRange((object[])lt);
                bool fx = false;
                foreach (string i in lt)
                {
                    if (Bitrate.Text == i) { fx = true; }
                }
                if (!fx && !isLoading)
                {
                    Bitrate.Text = "23.85";
                }
            }
            else if (audioCodecBox.Text == "libvorbis")
            {
                Bitrate.Items.Clear();
                // Vorbis is the only list with "500", and it leaves out the 40 kbps step present
                // in most other lists.
                string[] lt = { "32", "48", "64", "80", "96", "112", "128", "160", "192", "224", "256", "320", "500" };
                Bitrate.Items.AddRange((object[])lt);
                bool fx = false;
                foreach (string i in lt)
                {
                    if (Bitrate.Text == i) { fx = true; }
                }
                if (!fx && !isLoading)
                {
                    Bitrate.Text = "128";
                }
            }
            else if (Bitrate.Text == "")
            {
                Bitrate.Items.Clear();
                Bitrate.Text = "";
            }

            // Width adjustment for the bitrate drop-down, done after its items are final.
            DisplayHelper.AdjustComboBoxDropDownListWidth(Bitrate, Bitrate.Text);

            // copy and none hide every audio option and show P_LastAudioParam. An empty codec
            // shows the options like a normal codec but keeps P_LastAudioParam hidden.
            if (audioCodecBox.Text == "copy" || audioCodecBox.Text == "none" || audioCodecBox.Text == "")
            {
                if (audioCodecBox.Text == "")
                {
                    AudioOptionLabel.Visible = true;
                    resampleCheck.Visible = true;
                    // The rate input and its label are only ever turned on here, when resampling
                    // is checked. If it is unchecked, their current visibility is left unchanged.
                    if (resampleCheck.Checked == true)
                    {
                        resampleRateInput.Visible = true;
                        sampleRateLabel.Visible = true;
                    }
                    L_AudioSample.Visible = true;
                    AudioOptionPanel.Visible = true;
                }
                else
                {
                    AudioOptionLabel.Visible = false;
                    resampleCheck.Visible = false;
                    resampleRateInput.Visible = false;
                    sampleRateLabel.Visible = false;
                    L_AudioSample.Visible = false;
                    AudioOptionPanel.Visible = false;
                }
                // Within this branch only copy and none reach the true side, because the empty
                // codec goes to the false side.
                if (audioCodecBox.Text != "")
                {
                    P_LastAudioParam.Visible = true;
                }
                else
                {
                    P_LastAudioParam.Visible = false;
                }
            }
            else
            {
                // Any real encoding codec shows all option controls and hides P_LastAudioParam.
                AudioOptionLabel.Visible = true;
                resampleCheck.Visible = true;
                if (resampleCheck.Checked == true)
                {
                    resampleRateInput.Visible = true;
                    sampleRateLabel.Visible = true;
                }
                L_AudioSample.Visible = true;
                AudioOptionPanel.Visible = true;
                P_LastAudioParam.Visible = false;
            }

            // Placed before the bitrate section's early return, so it runs for every codec,
            // including copy and none.
            UpdateOptionsGroupVisibility();

            // These codecs take no bitrate setting. "b:a" is written empty (unless loading), the
            // bitrate controls are hidden, the unit text is cleared, and the method ends here.
            if (audioCodecBox.Text == "pcm_alaw" || audioCodecBox.Text == "pcm_mulaw" || audioCodecBox.Text == "pcm_u8" || audioCodecBox.Text == "pcm_s16le" ||
                audioCodecBox.Text == "pcm_s24le" || audioCodecBox.Text == "pcm_s32le" || audioCodecBox.Text == "pcm_s64le" || audioCodecBox.Text == "pcm_f32le" ||
                audioCodecBox.Text == "pcm_f64le" || audioCodecBox.Text == "flac" || audioCodecBox.Text == "copy" || audioCodecBox.Text == "none")
            {
                if (!isLoading) { ApplyEncoderOption("b:a", ""); }
                Bitrate.Visible = false;
                BitrateLabel.Visible = false;
                BitrateUnitLabel.Text = "";
                return;
            }
            else
            {
                // An empty codec writes nothing and leaves the bitrate controls' visibility
                // unchanged.
                if (audioCodecBox.Text != "")
                {
                    if (!isLoading)
                    {
                        // Text containing "M" in either case is passed as it is, with a "bps"
                        // unit. Anything else is treated as kbps and gets a "k" suffix; for
                        // example, "128" is written as "128k". The unit label is updated only when
                        // not loading.
                        if (Bitrate.Text.IndexOf("M", StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            ApplyEncoderOption("b:a", Bitrate.Text);
                            BitrateUnitLabel.Text = "bps";
                        }
                        else
                        {
                            ApplyEncoderOption("b:a", Bitrate.Text + @"k");
                            BitrateUnitLabel.Text = "kbps";
                        }
                    }
                    // Reached for every codec with a bitrate list or an unknown name, including
                    // while loading.
                    Bitrate.Visible = true;
                    BitrateLabel.Visible = true;
                }
            }
        }

        /// <summary>
        /// Does nothing until audioCodecTextFocused is set, so early selection changes write no
        /// options. The dependent options are updated first and "c:a" is written last, after any
        /// "ac" or "b:a" values from UpdateCodecOptions.
        /// </summary>
        void OnCodecSelectionChanged(object sender, EventArgs e)
        {
            if (audioCodecTextFocused)
            {
                UpdateCodecOptions(false);
                ApplyEncoderOption("c:a", audioCodecBox.Text);
            }
        }

        void EnableCodecChangeHandling(object sender, EventArgs e)
        {
            // Nothing in this file clears the flag again, so once set, every later codec change is
            // handled.
            audioCodecTextFocused = true;
        }

        void SetMonoChannels(object sender, EventArgs e)
        {
            // Writes "1" without checking whether the mono choice is actually checked.
            ApplyEncoderOption("ac", "1");
        }
    }
}
