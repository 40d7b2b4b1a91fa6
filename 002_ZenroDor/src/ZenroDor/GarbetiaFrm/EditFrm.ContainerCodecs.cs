/*
 * Rebuilds the codec choices on the edit form from the container named in formatBox, and can reset
 * both codec boxes to a default for that container. Each known container has its own branch. The
 * branch replaces the video and audio item lists of videoCodecBox and audioCodecBox. When
 * formatChangeEnabled is set, it also writes a per-container default into each box's Text. Any
 * non-empty codec text then goes to ApplyEncoderOption under "c:v" or "c:a". Last, the display
 * lists audioCodecNameBox and skinItem15 are rebuilt from the raw codec lists, and the current
 * codec text is added if it is not already among the items.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZenroDor.GarbetiaFrm
{
	public partial class EditFrm : System.Windows.Forms.Form
	{
        /// <summary>
        /// Reads formatBox, videoCodecBox, audioCodecBox, VideoTag and the formatChangeEnabled
        /// field, and writes the item lists and Text of videoCodecBox, audioCodecBox,
        /// audioCodecNameBox and skinItem15. Containers are matched by exact, case-sensitive
        /// comparison with formatBox.Text, so "AVI" falls into the final else branch rather than
        /// the avi one. When formatBox.Text is empty the container block is skipped entirely and
        /// the existing codec lists stay as they were, but the encoder-option and display-name
        /// steps at the end still run.
        /// </summary>
        private void UpdateCodecOptions()
        {
            //ビデオコーデック
            if (this.formatBox.Text != "")
            {
                // Every container branch follows the same order: replace the video list, replace
                // the audio list, then, only under formatChangeEnabled, move each box to the
                // container's default. Because the lists are filled first, the default written
                // afterwards is one of the items just added. For avi the defaults are libx264 and
                // libmp3lame.
                if (this.formatBox.Text == "avi")
                {
                    // Clearing before AddRange stops entries from the previous container from
                    // piling up. Without it, switching from avi to mp4 would leave 20 plus 18
                    // video entries in the drop-down, with duplicates such as mpeg4 and libx264.
                    this.videoCodecBox.Items.Clear();
                    // Twenty video entries for avi, in drop-down order. That order is reused later
                    // when skinItem15 builds its labels, where mpeg4 and msmpeg4 each expand into
                    // several labels.
                    string[] videoset = new string[] { "mpeg4", "libxvid", "msmpeg4", "msmpeg4v2", "h263p", "libx264", "libx264rgb", "h264_nvenc", "h264_qsv", "h264_amf", "wmv1", "wmv2", "copy", "none", "libaom-av1", "librav1e", "libsvtav1", "av1_nvenc", "av1_amf", "av1_qsv" };
                    this.videoCodecBox.Items.AddRange(videoset);
                    this.audioCodecBox.Items.Clear();
                    // Eight audio entries for avi, including "copy" and "none". The avi audio list
                    // has no libfdk_aac, so the AAC default used by most other video containers is
                    // not offered here.
                    string[] audioset = new string[] { "libmp3lame", "libtwolame", "ac3", "pcm_s16le", "wmav1", "wmav2", "copy", "none" };
                    this.audioCodecBox.Items.AddRange(audioset);
                    #region codec決定
                    // This method assigns the codec Text values only inside this block. When
                    // formatChangeEnabled is false the lists are still refreshed, but the boxes
                    // keep whatever text they show. For example, libx265 still showing after a
                    // switch to avi is not among the avi items, so it is appended back to the list
                    // near the end of the method.
                    if (formatChangeEnabled)
                    {
                        #region VideoCodec
                        bool flag = false;
                        // Marks flag when the current video text exactly matches one of the
                        // container's entries. The comparison is ordinal and case-sensitive, so
                        // "LibX264" would not count as a match.
                        foreach (string s in videoset)
                        {
                            if (this.videoCodecBox.Text == s)
                                flag = true;
                        }
                        // Puts libx264 into the video box for avi. The inner comparison skips the
                        // assignment when the box already shows that value, so an unchanged text
                        // is not written a second time.
                        if (formatChangeEnabled || !flag)
                            if (this.videoCodecBox.Text != "libx264")
                                this.videoCodecBox.Text = "libx264";
                        #endregion
                        #region AudioCodec
                        bool flag2 = false;
                        // Same exact-match scan as for video, run over the audio entries of this
                        // container and recorded in flag2.
                        foreach (string s2 in audioset)
                        {
                            if (this.audioCodecBox.Text == s2)
                                flag2 = true;
                        }
                        // Puts libmp3lame into the audio box for avi, skipping the write when it
                        // is already the shown text.
                        if (formatChangeEnabled || !flag2)
                            if (this.audioCodecBox.Text != "libmp3lame")
                                this.audioCodecBox.Text = "libmp3lame";
                        #endregion
                    }
                    #endregion
                }
                else if (this.formatBox.Text == "3gp" || this.formatBox.Text == "3g2")
                {
                    // Shared branch for the spellings "3gp" and "3g2". It offers eight video
                    // entries: mpeg4, the H.264 family and the copy/none entries.
                    this.videoCodecBox.Items.Clear();
                    string[] videoset = new string[] { "mpeg4", "libx264", "libx264rgb", "h264_nvenc", "h264_qsv", "h264_amf", "copy", "none" };
                    this.videoCodecBox.Items.AddRange(videoset);
                    this.audioCodecBox.Items.Clear();
                    // Five audio entries. The default written below is libfdk_aac, the first of
                    // them, paired with libx264 for video.
                    string[] audioset = new string[] { "libfdk_aac", "libopencore_amrnb", "libvo_amrwbenc", "copy", "none" };
                    this.audioCodecBox.Items.AddRange(audioset);
                    #region codec決定
                    // Same reset pattern as avi. Only the default names differ, so a change to the
                    // reset logic has to be repeated in every branch.
                    if (formatChangeEnabled)
                    {
                        #region VideoCodec
                        bool flag = false;
                        foreach (string s in videoset)
                        {
                            if (this.videoCodecBox.Text == s)
                                flag = true;
                        }
                        if (formatChangeEnabled || !flag)
                            if (this.videoCodecBox.Text != "libx264")
                                this.videoCodecBox.Text = "libx264";
                        #endregion
                        #region AudioCodec
                        bool flag2 = false;
                        foreach (string s2 in audioset)
                        {
                            if (this.audioCodecBox.Text == s2)
                                flag2 = true;
                        }
                        // Writes libfdk_aac unless it is already shown. With formatChangeEnabled
                        // false, a previous avi choice such as libmp3lame stays in the box even
                        // though this list does not contain it.
                        if (formatChangeEnabled || !flag2)
                            if (this.audioCodecBox.Text != "libfdk_aac")
                                this.audioCodecBox.Text = "libfdk_aac";
                        #endregion
                    }
                    #endregion
                }
                else if (this.formatBox.Text == "mov")
                {
                    // The mov branch extends the 3gp video list with four HEVC entries, twelve in
                    // all, and adds libmp3lame to the audio side. Its defaults are the same as
                    // 3gp: libx264 and libfdk_aac.
                    this.videoCodecBox.Items.Clear();
                    string[] videoset = new string[] { "mpeg4", "libx264", "libx264rgb", "h264_nvenc", "h264_qsv", "h264_amf", "copy", "none", "libx265", "hevc_nvenc", "hevc_qsv", "hevc_amf" };
                    this.videoCodecBox.Items.AddRange(videoset);
                    this.audioCodecBox.Items.Clear();
                    string[] audioset = new string[] { "libfdk_aac", "libopencore_amrnb", "libvo_amrwbenc", "libmp3lame", "copy", "none" };
                    this.audioCodecBox.Items.AddRange(audioset);
                    #region codec決定
                    if (formatChangeEnabled)
                    {
                        #region VideoCodec
                        bool flag = false;
                        foreach (string s in videoset)
                        {
                            if (this.videoCodecBox.Text == s)
                                flag = true;
                        }
                        if (formatChangeEnabled || !flag)
                            if (this.videoCodecBox.Text != "libx264")
                                this.videoCodecBox.Text = "libx264";
                        #endregion
                        #region AudioCodec
                        bool flag2 = false;
                        foreach (string s2 in audioset)
                        {
                            if (this.audioCodecBox.Text == s2)
                                flag2 = true;
                        }
                        if (formatChangeEnabled || !flag2)
                            if (this.audioCodecBox.Text != "libfdk_aac")
                                this.audioCodecBox.Text = "libfdk_aac";
                        #endregion
                    }
                    #endregion
                }
                else if (this.formatBox.Text == "mp4")
                {
                    this.videoCodecBox.Items.Clear();
                    // mp4 offers eighteen video entries: the twelve from mov plus the six AV1
                    // entries that avi also lists.
                    string[] videoset = new string[] { "mpeg4", "libx264", "libx264rgb", "h264_nvenc", "h264_qsv", "h264_amf", "copy", "none", "libx265", "hevc_nvenc", "hevc_qsv", "hevc_amf", "libaom-av1", "librav1e", "libsvtav1", "av1_nvenc", "av1_amf", "av1_qsv" };
                    this.videoCodecBox.Items.AddRange(videoset);
                    this.audioCodecBox.Items.Clear();
                    // mp4 audio starts with ac3 and eac3, but the default written below is
                    // libfdk_aac, the third entry, not the first item of the list.
                    string[] audioset = new string[] { "ac3", "eac3", "libfdk_aac", "libmp3lame", "copy", "none" };
                    this.audioCodecBox.Items.AddRange(audioset);
                    #region codec決定
                    if (formatChangeEnabled)
                    {
                        #region VideoCodec
                        bool flag = false;
                        foreach (string s in videoset)
                        {
                            if (this.videoCodecBox.Text == s)
                                flag = true;
                        }
                        if (formatChangeEnabled || !flag)
                            if (this.videoCodecBox.Text != "libx264")
                                this.videoCodecBox.Text = "libx264";
                        #endregion
                        #region AudioCodec
                        bool flag2 = false;
                        foreach (string s2 in audioset)
                        {
                            if (this.audioCodecBox.Text == s2)
                                flag2 = true;
                        }
                        if (formatChangeEnabled || !flag2)
                            if (this.audioCodecBox.Text != "libfdk_aac")
                                this.audioCodecBox.Text = "libfdk_aac";
                        #endregion
                    }
                    #endregion
                }
                else if (this.formatBox.Text == "psp")
                {
                    // psp is the only video container here whose lists hold neither "copy" nor
                    // "none". There are six video entries, all MPEG-4 or H.264 family.
                    this.videoCodecBox.Items.Clear();
                    string[] videoset = new string[] { "mpeg4", "libx264", "libx264rgb", "h264_nvenc", "h264_qsv", "h264_amf" };
                    this.videoCodecBox.Items.AddRange(videoset);
                    this.audioCodecBox.Items.Clear();
                    // A single audio entry, so after a format change the audio box can only show
                    // libfdk_aac unless the user types something else.
                    string[] audioset = new string[] { "libfdk_aac" };
                    this.audioCodecBox.Items.AddRange(audioset);
                    #region codec決定
                    if (formatChangeEnabled)
                    {
                        #region VideoCodec
                        bool flag = false;
                        foreach (string s in videoset)
                        {
                            if (this.videoCodecBox.Text == s)
                                flag = true;
                        }
                        if (formatChangeEnabled || !flag)
                            if (this.videoCodecBox.Text != "libx264")
                                this.videoCodecBox.Text = "libx264";
                        #endregion
                        #region AudioCodec
                        bool flag2 = false;
                        foreach (string s2 in audioset)
                        {
                            if (this.audioCodecBox.Text == s2)
                                flag2 = true;
                        }
                        if (formatChangeEnabled || !flag2)
                            if (this.audioCodecBox.Text != "libfdk_aac")
                                this.audioCodecBox.Text = "libfdk_aac";
                        #endregion
                    }
                    #endregion
                }
                else if (this.formatBox.Text == "matroska" || this.formatBox.Text == "mkv")
                {
                    // Shared branch for "matroska" and "mkv", with the widest lists in the method:
                    // twenty-two video entries and eleven audio entries.
                    this.videoCodecBox.Items.Clear();
                    string[] videoset = new string[] { "mpeg4", "libxvid", "msmpeg4", "msmpeg4v2", "h263p", "libx264", "libx264rgb", "h264_nvenc", "h264_qsv", "h264_amf", "copy", "none", "libx265", "hevc_nvenc", "hevc_qsv", "hevc_amf", "libaom-av1", "librav1e", "libsvtav1", "av1_nvenc", "av1_amf", "av1_qsv" };
                    this.videoCodecBox.Items.AddRange(videoset);
                    this.audioCodecBox.Items.Clear();
                    // Although libvorbis, flac and libopus are present, the default written below
                    // is libfdk_aac, matching the mp4 and mov branches.
                    string[] audioset = new string[] { "libmp3lame", "libtwolame", "ac3", "eac3", "pcm_s16le", "libfdk_aac", "libvorbis", "flac", "copy", "none", "libopus" };
                    this.audioCodecBox.Items.AddRange(audioset);
                    #region codec決定
                    if (formatChangeEnabled)
                    {
                        #region VideoCodec
                        bool flag = false;
                        foreach (string s in videoset)
                        {
                            if (this.videoCodecBox.Text == s)
                                flag = true;
                        }
                        if (formatChangeEnabled || !flag)
                            if (this.videoCodecBox.Text != "libx264")
                                this.videoCodecBox.Text = "libx264";
                        #endregion
                        #region AudioCodec
                        bool flag2 = false;
                        foreach (string s2 in audioset)
                        {
                            if (this.audioCodecBox.Text == s2)
                                flag2 = true;
                        }
                        if (formatChangeEnabled || !flag2)
                            if (this.audioCodecBox.Text != "libfdk_aac")
                                this.audioCodecBox.Text = "libfdk_aac";
                        #endregion
                    }
                    #endregion
                }
                else if (this.formatBox.Text == "webm")
                {
                    // webm lists only VP8/VP9, AV1 and the copy/none entries. None of the H.264 or
                    // HEVC names used elsewhere appear, so a libx264 choice kept from another
                    // container is appended later as an extra item.
                    this.videoCodecBox.Items.Clear();
                    string[] videoset = new string[] { "libvpx", "libvpx-vp9", "copy", "none", "libaom-av1", "librav1e", "libsvtav1", "av1_nvenc", "av1_amf", "av1_qsv" };
                    this.videoCodecBox.Items.AddRange(videoset);
                    this.audioCodecBox.Items.Clear();
                    string[] audioset = new string[] { "libvorbis", "copy", "none", "libopus" };
                    this.audioCodecBox.Items.AddRange(audioset);
                    #region codec決定
                    if (formatChangeEnabled)
                    {
                        #region VideoCodec
                        bool flag = false;
                        foreach (string s in videoset)
                        {
                            if (this.videoCodecBox.Text == s)
                                flag = true;
                        }
                        // The webm video default is libvpx-vp9, the second entry, not libvpx at
                        // the head of the list.
                        if (formatChangeEnabled || !flag)
                            if (this.videoCodecBox.Text != "libvpx-vp9")
                                this.videoCodecBox.Text = "libvpx-vp9";
                        #endregion
                        #region AudioCodec
                        bool flag2 = false;
                        foreach (string s2 in audioset)
                        {
                            if (this.audioCodecBox.Text == s2)
                                flag2 = true;
                        }
                        // The webm audio default is libvorbis, although libopus is also offered.
                        if (formatChangeEnabled || !flag2)
                            if (this.audioCodecBox.Text != "libvorbis")
                                this.audioCodecBox.Text = "libvorbis";
                        #endregion
                    }
                    #endregion
                }
                else if (this.formatBox.Text == "asf")
                {
                    // asf offers six video entries and four audio entries. Both defaults, wmv2 and
                    // wmav2, are the second codec of their pair rather than the first.
                    this.videoCodecBox.Items.Clear();
                    string[] videoset = new string[] { "msmpeg4", "msmpeg4v2", "wmv1", "wmv2", "copy", "none" };
                    this.videoCodecBox.Items.AddRange(videoset);
                    this.audioCodecBox.Items.Clear();
                    string[] audioset = new string[] { "wmav1", "wmav2", "copy", "none" };
                    this.audioCodecBox.Items.AddRange(audioset);
                    #region codec決定
                    if (formatChangeEnabled)
                    {
                        #region VideoCodec
                        bool flag = false;
                        foreach (string s in videoset)
                        {
                            if (this.videoCodecBox.Text == s)
                                flag = true;
                        }
                        if (formatChangeEnabled || !flag)
                            if (this.videoCodecBox.Text != "wmv2")
                                this.videoCodecBox.Text = "wmv2";
                        #endregion
                        #region AudioCodec
                        bool flag2 = false;
                        foreach (string s2 in audioset)
                        {
                            if (this.audioCodecBox.Text == s2)
                                flag2 = true;
                        }
                        if (formatChangeEnabled || !flag2)
                            if (this.audioCodecBox.Text != "wmav2")
                                this.audioCodecBox.Text = "wmav2";
                        #endregion
                    }
                    #endregion
                }
                else if (this.formatBox.Text == "wmv")
                {
                    // wmv shares the asf audio list but narrows video to the two wmv entries plus
                    // copy/none. Its defaults are the same as asf.
                    this.videoCodecBox.Items.Clear();
                    string[] videoset = new string[] { "wmv1", "wmv2", "copy", "none" };
                    this.videoCodecBox.Items.AddRange(videoset);
                    this.audioCodecBox.Items.Clear();
                    string[] audioset = new string[] { "wmav1", "wmav2", "copy", "none" };
                    this.audioCodecBox.Items.AddRange(audioset);
                    #region codec決定
                    if (formatChangeEnabled)
                    {
                        #region VideoCodec
                        bool flag = false;
                        foreach (string s in videoset)
                        {
                            if (this.videoCodecBox.Text == s)
                                flag = true;
                        }
                        if (formatChangeEnabled || !flag)
                            if (this.videoCodecBox.Text != "wmv2")
                                this.videoCodecBox.Text = "wmv2";
                        #endregion
                        #region AudioCodec
                        bool flag2 = false;
                        foreach (string s2 in audioset)
                        {
                            if (this.audioCodecBox.Text == s2)
                                flag2 = true;
                        }
                        if (formatChangeEnabled || !flag2)
                            if (this.audioCodecBox.Text != "wmav2")
                                this.audioCodecBox.Text = "wmav2";
                        #endregion
                    }
                    #endregion
                }
                else if (this.formatBox.Text == "flv")
                {
                    // flv offers flv1 plus the H.264 family, eight video entries. Yet the default
                    // written below is libx264, not flv1.
                    this.videoCodecBox.Items.Clear();
                    string[] videoset = new string[] { "flv1", "libx264", "libx264rgb", "h264_nvenc", "h264_qsv", "h264_amf", "copy", "none" };
                    this.videoCodecBox.Items.AddRange(videoset);
                    this.audioCodecBox.Items.Clear();
                    // Four audio entries, with the default libfdk_aac.
                    string[] audioset = new string[] { "libfdk_aac", "libmp3lame", "copy", "none" };
                    this.audioCodecBox.Items.AddRange(audioset);
                    #region codec決定
                    if (formatChangeEnabled)
                    {
                        #region VideoCodec
                        bool flag = false;
                        foreach (string s in videoset)
                        {
                            if (this.videoCodecBox.Text == s)
                                flag = true;
                        }
                        if (formatChangeEnabled || !flag)
                            if (this.videoCodecBox.Text != "libx264")
                                this.videoCodecBox.Text = "libx264";
                        #endregion
                        #region AudioCodec
                        bool flag2 = false;
                        foreach (string s2 in audioset)
                        {
                            if (this.audioCodecBox.Text == s2)
                                flag2 = true;
                        }
                        if (formatChangeEnabled || !flag2)
                            if (this.audioCodecBox.Text != "libfdk_aac")
                                this.audioCodecBox.Text = "libfdk_aac";
                        #endregion
                    }
                    #endregion
                }
                else if (this.formatBox.Text == "swf")
                {
                    // swf allows only flv1 for video and libmp3lame for audio, each alongside
                    // copy/none. Those two are the defaults.
                    this.videoCodecBox.Items.Clear();
                    string[] videoset = new string[] { "flv1", "copy", "none" };
                    this.videoCodecBox.Items.AddRange(videoset);
                    this.audioCodecBox.Items.Clear();
                    string[] audioset = new string[] { "libmp3lame", "copy", "none" };
                    this.audioCodecBox.Items.AddRange(audioset);
                    #region codec決定
                    if (formatChangeEnabled)
                    {
                        #region VideoCodec
                        bool flag = false;
                        foreach (string s in videoset)
                        {
                            if (this.videoCodecBox.Text == s)
                                flag = true;
                        }
                        if (formatChangeEnabled || !flag)
                            if (this.videoCodecBox.Text != "flv1")
                                this.videoCodecBox.Text = "flv1";
                        #endregion
                        #region AudioCodec
                        bool flag2 = false;
                        foreach (string s2 in audioset)
                        {
                            if (this.audioCodecBox.Text == s2)
                                flag2 = true;
                        }
                        if (formatChangeEnabled || !flag2)
                            if (this.audioCodecBox.Text != "libmp3lame")
                                this.audioCodecBox.Text = "libmp3lame";
                        #endregion
                    }
                    #endregion
                }
                else if (this.formatBox.Text == "ogg")
                {
                    // ogg has three video entries and six audio entries. The defaults are
                    // libtheora and libvorbis. libspeex appears here and in the spx branch only.
                    this.videoCodecBox.Items.Clear();
                    string[] videoset = new string[] { "libtheora", "copy", "none" };
                    this.videoCodecBox.Items.AddRange(videoset);
                    this.audioCodecBox.Items.Clear();
                    string[] audioset = new string[] { "libvorbis", "flac", "copy", "none", "libopus", "libspeex" };
                    this.audioCodecBox.Items.AddRange(audioset);
                    #region codec決定
                    if (formatChangeEnabled)
                    {
                        #region VideoCodec
                        bool flag = false;
                        foreach (string s in videoset)
                        {
                            if (this.videoCodecBox.Text == s)
                                flag = true;
                        }
                        if (formatChangeEnabled || !flag)
                            if (this.videoCodecBox.Text != "libtheora")
                                this.videoCodecBox.Text = "libtheora";
                        #endregion
                        #region AudioCodec
                        bool flag2 = false;
                        foreach (string s2 in audioset)
                        {
                            if (this.audioCodecBox.Text == s2)
                                flag2 = true;
                        }
                        if (formatChangeEnabled || !flag2)
                            if (this.audioCodecBox.Text != "libvorbis")
                                this.audioCodecBox.Text = "libvorbis";
                        #endregion
                    }
                    #endregion
                }
                else if (this.formatBox.Text == "mp3")
                {
                    // First of the audio-only containers. The video list holds just "copy" and
                    // "none", and after a format change video is set to "none". The audio list
                    // here lacks "none", unlike the video containers.
                    this.videoCodecBox.Items.Clear();
                    string[] videoset = new string[] { "copy", "none" };
                    this.videoCodecBox.Items.AddRange(videoset);
                    this.audioCodecBox.Items.Clear();
                    string[] audioset = new string[] { "libmp3lame", "copy" };
                    this.audioCodecBox.Items.AddRange(audioset);
                    #region codec決定
                    if (formatChangeEnabled)
                    {
                        #region VideoCodec
                        bool flag = false;
                        foreach (string s in videoset)
                        {
                            if (this.videoCodecBox.Text == s)
                                flag = true;
                        }
                        // "none" is written as video text. It is non-empty, so it is still passed
                        // to ApplyEncoderOption under "c:v" further down.
                        if (formatChangeEnabled || !flag)
                            if (this.videoCodecBox.Text != "none")
                                this.videoCodecBox.Text = "none";
                        #endregion
                        #region AudioCodec
                        bool flag2 = false;
                        foreach (string s2 in audioset)
                        {
                            if (this.audioCodecBox.Text == s2)
                                flag2 = true;
                        }
                        if (formatChangeEnabled || !flag2)
                            if (this.audioCodecBox.Text != "libmp3lame")
                                this.audioCodecBox.Text = "libmp3lame";
                        #endregion
                    }
                    #endregion
                }
                else if (this.formatBox.Text == "mp2")
                {
                    // mp2 follows the audio-only pattern, with libtwolame as the only encoder
                    // besides "copy". The defaults are "none" for video and libtwolame for audio.
                    this.videoCodecBox.Items.Clear();
                    string[] videoset = new string[] { "copy", "none" };
                    this.videoCodecBox.Items.AddRange(videoset);
                    this.audioCodecBox.Items.Clear();
                    string[] audioset = new string[] { "libtwolame", "copy" };
                    this.audioCodecBox.Items.AddRange(audioset);
                    #region codec決定
                    if (formatChangeEnabled)
                    {
                        #region VideoCodec
                        bool flag = false;
                        foreach (string s in videoset)
                        {
                            if (this.videoCodecBox.Text == s)
                                flag = true;
                        }
                        if (formatChangeEnabled || !flag)
                            if (this.videoCodecBox.Text != "none")
                                this.videoCodecBox.Text = "none";
                        #endregion
                        #region AudioCodec
                        bool flag2 = false;
                        foreach (string s2 in audioset)
                        {
                            if (this.audioCodecBox.Text == s2)
                                flag2 = true;
                        }
                        if (formatChangeEnabled || !flag2)
                            if (this.audioCodecBox.Text != "libtwolame")
                                this.audioCodecBox.Text = "libtwolame";
                        #endregion
                    }
                    #endregion
                }
                else if (this.formatBox.Text == "ipod" || this.formatBox.Text == "m4a")
                {
                    // Shared branch for "ipod" and "m4a". It uses the audio-only pattern with
                    // libfdk_aac as the audio default and "none" for video.
                    this.videoCodecBox.Items.Clear();
                    string[] videoset = new string[] { "copy", "none" };
                    this.videoCodecBox.Items.AddRange(videoset);
                    this.audioCodecBox.Items.Clear();
                    string[] audioset = new string[] { "libfdk_aac", "copy" };
                    this.audioCodecBox.Items.AddRange(audioset);
                    #region codec決定
                    if (formatChangeEnabled)
                    {
                        #region VideoCodec
                        bool flag = false;
                        foreach (string s in videoset)
                        {
                            if (this.videoCodecBox.Text == s)
                                flag = true;
                        }
                        if (formatChangeEnabled || !flag)
                            if (this.videoCodecBox.Text != "none")
                                this.videoCodecBox.Text = "none";
                        #endregion
                        #region AudioCodec
                        bool flag2 = false;
                        foreach (string s2 in audioset)
                        {
                            if (this.audioCodecBox.Text == s2)
                                flag2 = true;
                        }
                        if (formatChangeEnabled || !flag2)
                            if (this.audioCodecBox.Text != "libfdk_aac")
                                this.audioCodecBox.Text = "libfdk_aac";
                        #endregion
                    }
                    #endregion
                }
                else if (this.formatBox.Text == "flac")
                {
                    // flac uses the audio-only pattern. The container name and the encoder name
                    // are both "flac", and the defaults are "none" for video and "flac" for audio.
                    this.videoCodecBox.Items.Clear();
                    string[] videoset = new string[] { "copy", "none" };
                    this.videoCodecBox.Items.AddRange(videoset);
                    this.audioCodecBox.Items.Clear();
                    string[] audioset = new string[] { "flac", "copy" };
                    this.audioCodecBox.Items.AddRange(audioset);
                    #region codec決定
                    if (formatChangeEnabled)
                    {
                        #region VideoCodec
                        bool flag = false;
                        foreach (string s in videoset)
                        {
                            if (this.videoCodecBox.Text == s)
                                flag = true;
                        }
                        if (formatChangeEnabled || !flag)
                            if (this.videoCodecBox.Text != "none")
                                this.videoCodecBox.Text = "none";
                        #endregion
                        #region AudioCodec
                        bool flag2 = false;
                        foreach (string s2 in audioset)
                        {
                            if (this.audioCodecBox.Text == s2)
                                flag2 = true;
                        }
                        if (formatChangeEnabled || !flag2)
                            if (this.audioCodecBox.Text != "flac")
                                this.audioCodecBox.Text = "flac";
                        #endregion
                    }
                    #endregion
                }
                else if (this.formatBox.Text == "ac3")
                {
                    // ac3 uses the audio-only pattern, with "ac3" as the audio default and "none"
                    // for video.
                    this.videoCodecBox.Items.Clear();
                    string[] videoset = new string[] { "copy", "none" };
                    this.videoCodecBox.Items.AddRange(videoset);
                    this.audioCodecBox.Items.Clear();
                    string[] audioset = new string[] { "ac3", "copy" };
                    this.audioCodecBox.Items.AddRange(audioset);
                    #region codec決定
                    if (formatChangeEnabled)
                    {
                        #region VideoCodec
                        bool flag = false;
                        foreach (string s in videoset)
                        {
                            if (this.videoCodecBox.Text == s)
                                flag = true;
                        }
                        if (formatChangeEnabled || !flag)
                            if (this.videoCodecBox.Text != "none")
                                this.videoCodecBox.Text = "none";
                        #endregion
                        #region AudioCodec
                        bool flag2 = false;
                        foreach (string s2 in audioset)
                        {
                            if (this.audioCodecBox.Text == s2)
                                flag2 = true;
                        }
                        if (formatChangeEnabled || !flag2)
                            if (this.audioCodecBox.Text != "ac3")
                                this.audioCodecBox.Text = "ac3";
                        #endregion
                    }
                    #endregion
                }
                else if (this.formatBox.Text == "wav")
                {
                    // wav uses the audio-only pattern, with the largest audio-only list in the
                    // method: nine pcm variants plus "copy".
                    this.videoCodecBox.Items.Clear();
                    string[] videoset = new string[] { "copy", "none" };
                    this.videoCodecBox.Items.AddRange(videoset);
                    this.audioCodecBox.Items.Clear();
                    // Ten audio entries. The default written below, pcm_s16le, is the fourth of
                    // them.
                    string[] audioset = new string[] { "pcm_alaw", "pcm_mulaw", "pcm_u8", "pcm_s16le", "pcm_s24le", "pcm_s32le", "pcm_s64le", "pcm_f32le", "pcm_f64le", "copy" };
                    this.audioCodecBox.Items.AddRange(audioset);
                    #region codec決定
                    if (formatChangeEnabled)
                    {
                        #region VideoCodec
                        bool flag = false;
                        foreach (string s in videoset)
                        {
                            if (this.videoCodecBox.Text == s)
                                flag = true;
                        }
                        if (formatChangeEnabled || !flag)
                            if (this.videoCodecBox.Text != "none")
                                this.videoCodecBox.Text = "none";
                        #endregion
                        #region AudioCodec
                        bool flag2 = false;
                        foreach (string s2 in audioset)
                        {
                            if (this.audioCodecBox.Text == s2)
                                flag2 = true;
                        }
                        // Writes pcm_s16le unless it is already shown. A previous choice such as
                        // pcm_f32le is kept only when formatChangeEnabled is false.
                        if (formatChangeEnabled || !flag2)
                            if (this.audioCodecBox.Text != "pcm_s16le")
                                this.audioCodecBox.Text = "pcm_s16le";
                        #endregion
                    }
                    #endregion
                }
                else if (this.formatBox.Text == "mpeg")
                {
                    // The mpeg branch offers four video entries and five audio entries. Defaults
                    // are mpeg1video and libmp3lame, which is the second audio entry, after
                    // libtwolame.
                    this.videoCodecBox.Items.Clear();
                    string[] videoset = new string[] { "mpeg1video", "mpeg2video", "copy", "none" };
                    this.videoCodecBox.Items.AddRange(videoset);
                    this.audioCodecBox.Items.Clear();
                    string[] audioset = new string[] { "libtwolame", "libmp3lame", "ac3", "copy", "none" };
                    this.audioCodecBox.Items.AddRange(audioset);
                    #region codec決定
                    if (formatChangeEnabled)
                    {
                        #region VideoCodec
                        bool flag = false;
                        foreach (string s in videoset)
                        {
                            if (this.videoCodecBox.Text == s)
                                flag = true;
                        }
                        if (formatChangeEnabled || !flag)
                            if (this.videoCodecBox.Text != "mpeg1video")
                                this.videoCodecBox.Text = "mpeg1video";
                        #endregion
                        #region AudioCodec
                        bool flag2 = false;
                        foreach (string s2 in audioset)
                        {
                            if (this.audioCodecBox.Text == s2)
                                flag2 = true;
                        }
                        if (formatChangeEnabled || !flag2)
                            if (this.audioCodecBox.Text != "libmp3lame")
                                this.audioCodecBox.Text = "libmp3lame";
                        #endregion
                    }
                    #endregion
                }
                else if (this.formatBox.Text == "mpegts" || this.formatBox.Text == "ts")
                {
                    // Shared branch for "mpegts" and "ts". It offers ten video entries, from
                    // MPEG-1/2 through H.264.
                    this.videoCodecBox.Items.Clear();
                    string[] videoset = new string[] { "mpeg1video", "mpeg2video", "mpeg4", "libx264", "libx264rgb", "h264_nvenc", "h264_qsv", "h264_amf", "copy", "none" };
                    this.videoCodecBox.Items.AddRange(videoset);
                    this.audioCodecBox.Items.Clear();
                    string[] audioset = new string[] { "libtwolame", "libmp3lame", "ac3", "libfdk_aac", "copy", "none" };
                    this.audioCodecBox.Items.AddRange(audioset);
                    #region codec決定
                    if (formatChangeEnabled)
                    {
                        #region VideoCodec
                        bool flag = false;
                        foreach (string s in videoset)
                        {
                            if (this.videoCodecBox.Text == s)
                                flag = true;
                        }
                        // The transport-stream default is mpeg2video, not mpeg1video as in the
                        // mpeg branch, paired with ac3 for audio.
                        if (formatChangeEnabled || !flag)
                            if (this.videoCodecBox.Text != "mpeg2video")
                                this.videoCodecBox.Text = "mpeg2video";
                        #endregion
                        #region AudioCodec
                        bool flag2 = false;
                        foreach (string s2 in audioset)
                        {
                            if (this.audioCodecBox.Text == s2)
                                flag2 = true;
                        }
                        if (formatChangeEnabled || !flag2)
                            if (this.audioCodecBox.Text != "ac3")
                                this.audioCodecBox.Text = "ac3";
                        #endregion
                    }
                    #endregion
                }
                else if (this.formatBox.Text == "opengl")
                {
                    // For opengl the video list is emptied and nothing is added, so no video
                    // encoder is offered. The audio list holds only "none".
                    this.videoCodecBox.Items.Clear();
                    this.audioCodecBox.Items.Clear();
                    string[] audioset = new string[] { "none" };
                    this.audioCodecBox.Items.AddRange(audioset);
                    #region codec決定
                    if (formatChangeEnabled)
                    {
                        // codecTextFocused is raised while the video text is cleared and lowered
                        // straight after, so whatever checks that field during the change sees it
                        // set. The empty text has no matching item, which leads to the append case
                        // near the end of the method.
                        codecTextFocused = true;
                        this.videoCodecBox.Text = "";
                        codecTextFocused = false;
                        #region AudioCodec
                        bool flag2 = false;
                        foreach (string s2 in audioset)
                        {
                            if (this.audioCodecBox.Text == s2)
                                flag2 = true;
                        }
                        if (formatChangeEnabled || !flag2)
                            if (this.audioCodecBox.Text != "none")
                                this.audioCodecBox.Text = "none";
                        #endregion
                    }
                    #endregion
                }
                else if (this.formatBox.Text == "rawvideo")
                {
                    // rawvideo gives one entry on each side, so after a format change the boxes
                    // show "rawvideo" and "none".
                    this.videoCodecBox.Items.Clear();
                    string[] videoset = new string[] { "rawvideo" };
                    this.videoCodecBox.Items.AddRange(videoset);
                    this.audioCodecBox.Items.Clear();
                    string[] audioset = new string[] { "none" };
                    this.audioCodecBox.Items.AddRange(audioset);
                    #region codec決定
                    if (formatChangeEnabled)
                    {
                        #region VideoCodec
                        bool flag = false;
                        foreach (string s in videoset)
                        {
                            if (this.videoCodecBox.Text == s)
                                flag = true;
                        }
                        if (formatChangeEnabled || !flag)
                            if (this.videoCodecBox.Text != "rawvideo")
                                this.videoCodecBox.Text = "rawvideo";
                        #endregion
                        #region AudioCodec
                        bool flag2 = false;
                        foreach (string s2 in audioset)
                        {
                            if (this.audioCodecBox.Text == s2)
                                flag2 = true;
                        }
                        if (formatChangeEnabled || !flag2)
                            if (this.audioCodecBox.Text != "none")
                                this.audioCodecBox.Text = "none";
                        #endregion
                    }
                    #endregion
                }
                else if (this.formatBox.Text == "gif")
                {
                    // gif follows the opengl pattern: an empty video list, audio limited to
                    // "none", and a cleared video text.
                    this.videoCodecBox.Items.Clear();
                    this.audioCodecBox.Items.Clear();
                    string[] audioset = new string[] { "none" };
                    this.audioCodecBox.Items.AddRange(audioset);
                    #region codec決定
                    if (formatChangeEnabled)
                    {
                        // As with opengl, the flag brackets the clearing of the video text.
                        // Because the text ends up empty, no "c:v" option is applied for gif.
                        codecTextFocused = true;
                        this.videoCodecBox.Text = "";
                        codecTextFocused = false;
                        #region AudioCodec
                        bool flag2 = false;
                        foreach (string s2 in audioset)
                        {
                            if (this.audioCodecBox.Text == s2)
                                flag2 = true;
                        }
                        if (formatChangeEnabled || !flag2)
                            if (this.audioCodecBox.Text != "none")
                                this.audioCodecBox.Text = "none";
                        #endregion
                    }
                    #endregion
                }
                else if (this.formatBox.Text == "webp")
                {
                    // webp offers two video entries. The default is libwebp_anim, the first, and
                    // audio is limited to "none".
                    this.videoCodecBox.Items.Clear();
                    string[] videoset = new string[] { "libwebp_anim", "libwebp" };
                    this.videoCodecBox.Items.AddRange(videoset);
                    this.audioCodecBox.Items.Clear();
                    string[] audioset = new string[] { "none" };
                    this.audioCodecBox.Items.AddRange(audioset);
                    #region codec決定
                    if (formatChangeEnabled)
                    {
                        #region VideoCodec
                        bool flag = false;
                        foreach (string s in videoset)
                        {
                            if (this.videoCodecBox.Text == s)
                                flag = true;
                        }
                        if (formatChangeEnabled || !flag)
                            if (this.videoCodecBox.Text != "libwebp_anim")
                                this.videoCodecBox.Text = "libwebp_anim";
                        #endregion
                        #region AudioCodec
                        bool flag2 = false;
                        foreach (string s2 in audioset)
                        {
                            if (this.audioCodecBox.Text == s2)
                                flag2 = true;
                        }
                        if (formatChangeEnabled || !flag2)
                            if (this.audioCodecBox.Text != "none")
                                this.audioCodecBox.Text = "none";
                        #endregion
                    }
                    #endregion
                }
                else if (this.formatBox.Text == "spx")
                {
                    // spx uses the audio-only pattern, with libspeex as the audio default and
                    // "none" for video.
                    this.videoCodecBox.Items.Clear();
                    string[] videoset = new string[] { "copy", "none" };
                    this.videoCodecBox.Items.AddRange(videoset);
                    this.audioCodecBox.Items.Clear();
                    string[] audioset = new string[] { "libspeex", "copy" };
                    this.audioCodecBox.Items.AddRange(audioset);
                    #region codec決定
                    if (formatChangeEnabled)
                    {
                        #region VideoCodec
                        bool flag = false;
                        foreach (string s in videoset)
                        {
                            if (this.videoCodecBox.Text == s)
                                flag = true;
                        }
                        if (formatChangeEnabled || !flag)
                            if (this.videoCodecBox.Text != "none")
                                this.videoCodecBox.Text = "none";
                        #endregion
                        #region AudioCodec
                        bool flag2 = false;
                        foreach (string s2 in audioset)
                        {
                            if (this.audioCodecBox.Text == s2)
                                flag2 = true;
                        }
                        if (formatChangeEnabled || !flag2)
                            if (this.audioCodecBox.Text != "libspeex")
                                this.audioCodecBox.Text = "libspeex";
                        #endregion
                    }
                    #endregion
                }
                else if (this.formatBox.Text == "amr")
                {
                    // amr uses the audio-only pattern with two encoders plus "copy".
                    this.videoCodecBox.Items.Clear();
                    string[] videoset = new string[] { "copy", "none" };
                    this.videoCodecBox.Items.AddRange(videoset);
                    this.audioCodecBox.Items.Clear();
                    string[] audioset = new string[] { "libopencore_amrnb", "libvo_amrwbenc", "copy" };
                    this.audioCodecBox.Items.AddRange(audioset);
                    #region codec決定
                    if (formatChangeEnabled)
                    {
                        #region VideoCodec
                        bool flag = false;
                        foreach (string s in videoset)
                        {
                            if (this.videoCodecBox.Text == s)
                                flag = true;
                        }
                        if (formatChangeEnabled || !flag)
                            if (this.videoCodecBox.Text != "none")
                                this.videoCodecBox.Text = "none";
                        #endregion
                        #region AudioCodec
                        bool flag2 = false;
                        foreach (string s2 in audioset)
                        {
                            if (this.audioCodecBox.Text == s2)
                                flag2 = true;
                        }
                        // The amr audio default is libvo_amrwbenc, the second entry, not
                        // libopencore_amrnb at the head of the list.
                        if (formatChangeEnabled || !flag2)
                            if (this.audioCodecBox.Text != "libvo_amrwbenc")
                                this.audioCodecBox.Text = "libvo_amrwbenc";
                        #endregion
                    }
                    #endregion
                }
                else if (this.formatBox.Text == "gsm")
                {
                    // gsm uses the audio-only pattern, with libgsm as the audio default and "none"
                    // for video.
                    this.videoCodecBox.Items.Clear();
                    string[] videoset = new string[] { "copy", "none" };
                    this.videoCodecBox.Items.AddRange(videoset);
                    this.audioCodecBox.Items.Clear();
                    string[] audioset = new string[] { "libgsm", "copy" };
                    this.audioCodecBox.Items.AddRange(audioset);
                    #region codec決定
                    if (formatChangeEnabled)
                    {
                        #region VideoCodec
                        bool flag = false;
                        foreach (string s in videoset)
                        {
                            if (this.videoCodecBox.Text == s)
                                flag = true;
                        }
                        if (formatChangeEnabled || !flag)
                            if (this.videoCodecBox.Text != "none")
                                this.videoCodecBox.Text = "none";
                        #endregion
                        #region AudioCodec
                        bool flag2 = false;
                        foreach (string s2 in audioset)
                        {
                            if (this.audioCodecBox.Text == s2)
                                flag2 = true;
                        }
                        if (formatChangeEnabled || !flag2)
                            if (this.audioCodecBox.Text != "libgsm")
                                this.audioCodecBox.Text = "libgsm";
                        #endregion
                    }
                    #endregion
                }
                else if (this.formatBox.Text == "vcd")
                {
                    // vcd limits video to mpeg1video and audio to libtwolame, each with copy/none,
                    // and those two are the defaults.
                    this.videoCodecBox.Items.Clear();
                    string[] videoset = new string[] { "mpeg1video", "copy", "none" };
                    this.videoCodecBox.Items.AddRange(videoset);
                    this.audioCodecBox.Items.Clear();
                    string[] audioset = new string[] { "libtwolame", "copy", "none" };
                    this.audioCodecBox.Items.AddRange(audioset);
                    #region codec決定
                    if (formatChangeEnabled)
                    {
                        #region VideoCodec
                        bool flag = false;
                        foreach (string s in videoset)
                        {
                            if (this.videoCodecBox.Text == s)
                                flag = true;
                        }
                        if (formatChangeEnabled || !flag)
                            if (this.videoCodecBox.Text != "mpeg1video")
                                this.videoCodecBox.Text = "mpeg1video";
                        #endregion
                        #region AudioCodec
                        bool flag2 = false;
                        foreach (string s2 in audioset)
                        {
                            if (this.audioCodecBox.Text == s2)
                                flag2 = true;
                        }
                        if (formatChangeEnabled || !flag2)
                            if (this.audioCodecBox.Text != "libtwolame")
                                this.audioCodecBox.Text = "libtwolame";
                        #endregion
                    }
                    #endregion
                }
                else if (this.formatBox.Text == "svcd")
                {
                    // svcd matches vcd except that video is mpeg2video. The audio default stays
                    // libtwolame.
                    this.videoCodecBox.Items.Clear();
                    string[] videoset = new string[] { "mpeg2video", "copy", "none" };
                    this.videoCodecBox.Items.AddRange(videoset);
                    this.audioCodecBox.Items.Clear();
                    string[] audioset = new string[] { "libtwolame", "copy", "none" };
                    this.audioCodecBox.Items.AddRange(audioset);
                    #region codec決定
                    if (formatChangeEnabled)
                    {
                        #region VideoCodec
                        bool flag = false;
                        foreach (string s in videoset)
                        {
                            if (this.videoCodecBox.Text == s)
                                flag = true;
                        }
                        if (formatChangeEnabled || !flag)
                            if (this.videoCodecBox.Text != "mpeg2video")
                                this.videoCodecBox.Text = "mpeg2video";
                        #endregion
                        #region AudioCodec
                        bool flag2 = false;
                        foreach (string s2 in audioset)
                        {
                            if (this.audioCodecBox.Text == s2)
                                flag2 = true;
                        }
                        if (formatChangeEnabled || !flag2)
                            if (this.audioCodecBox.Text != "libtwolame")
                                this.audioCodecBox.Text = "libtwolame";
                        #endregion
                    }
                    #endregion
                }
                else if (this.formatBox.Text == "dvd")
                {
                    // dvd pairs mpeg2video with ac3, each alongside copy/none. Those two are the
                    // defaults.
                    this.videoCodecBox.Items.Clear();
                    string[] videoset = new string[] { "mpeg2video", "copy", "none" };
                    this.videoCodecBox.Items.AddRange(videoset);
                    this.audioCodecBox.Items.Clear();
                    string[] audioset = new string[] { "ac3", "copy", "none" };
                    this.audioCodecBox.Items.AddRange(audioset);
                    #region codec決定
                    if (formatChangeEnabled)
                    {
                        #region VideoCodec
                        bool flag = false;
                        foreach (string s in videoset)
                        {
                            if (this.videoCodecBox.Text == s)
                                flag = true;
                        }
                        if (formatChangeEnabled || !flag)
                            if (this.videoCodecBox.Text != "mpeg2video")
                                this.videoCodecBox.Text = "mpeg2video";
                        #endregion
                        #region AudioCodec
                        bool flag2 = false;
                        foreach (string s2 in audioset)
                        {
                            if (this.audioCodecBox.Text == s2)
                                flag2 = true;
                        }
                        if (formatChangeEnabled || !flag2)
                            if (this.audioCodecBox.Text != "ac3")
                                this.audioCodecBox.Text = "ac3";
                        #endregion
                    }
                    #endregion
                }
                else
                {
                    // An unrecognized, non-empty container empties both lists, and this method
                    // sets no default. Whatever text the boxes still show is then appended as the
                    // only item by the membership steps below. For example, container "xyz" with
                    // video text libx264 ends with a one-entry video list.
                    this.videoCodecBox.Items.Clear();
                    this.audioCodecBox.Items.Clear();
                }
            }
            // Reached for every container, including an empty formatBox, and uses the text as it
            // stands after any default was written. An empty video text, as left by opengl or gif,
            // skips the "c:v" option altogether.
            if (this.videoCodecBox.Text != "")
                ApplyEncoderOption("c:v", this.videoCodecBox.Text);
            // The same rule for audio under "c:a": any non-empty text, including "none" or "copy",
            // is passed on.
            if (this.audioCodecBox.Text != "")
                ApplyEncoderOption("c:a", this.audioCodecBox.Text);
            // audioCodecNameBox mirrors audioCodecBox item by item, one formatted name per raw
            // codec in the same order. Index i in one list therefore corresponds to index i in the
            // other.
            this.audioCodecNameBox.Items.Clear();
            // flag3 records whether the current audio text is already one of the items, so it can
            // be added once at the end if missing.
            bool flag3 = false;
            foreach (string s3 in this.audioCodecBox.Items)
            {
                if (s3 == this.audioCodecBox.Text)
                    flag3 = true;
                // The name is added for every item, matched or not, so the name list always holds
                // as many entries as the audio list had at this point.
                this.audioCodecNameBox.Items.Add(FormatAudioCodecName(s3));
            }
            // A text missing from the list is appended to both lists together so they stay
            // aligned. For example, mp3 with text libopus becomes libmp3lame, copy, libopus with
            // three matching names. An empty text also counts as missing and is appended as "".
            if (!flag3)
            {
                this.audioCodecBox.Items.Add(this.audioCodecBox.Text);
                this.audioCodecNameBox.Items.Add(FormatAudioCodecName(this.audioCodecBox.Text));
            }
            // The shown name comes from the same FormatAudioCodecName call used to fill the list,
            // so it equals the entry at the same index as the raw codec.
            this.audioCodecNameBox.Text = FormatAudioCodecName(this.audioCodecBox.Text);
            // skinItem15 is the display list for video codecs. Unlike the audio names, it is not
            // one-to-one in avi. mpeg4 yields four labels and msmpeg4 two, so the twenty avi
            // entries produce twenty-four labels, while the twenty-two mkv entries produce
            // twenty-two.
            this.skinItem15.Items.Clear();
            bool flag4 = false;
            // flag4 is set the same way as flag3, by exact comparison of each video item with the
            // current video text.
            foreach (string s4 in this.videoCodecBox.Items)
            {
                if (s4 == this.videoCodecBox.Text)
                    flag4 = true;
                // mpeg4 and msmpeg4 bypass FormatVideoCodecName and get fixed labels, which lets
                // avi offer the tag-specific names checked against VideoTag below.
                if (s4 == "mpeg4")
                {
                    // In avi, mpeg4 expands to three tag-specific labels plus the generic "MPEG4".
                    // Every other container gets only the generic label.
                    if (this.formatBox.Text == "avi")
                    {
                        this.skinItem15.Items.Add("DIVX4");
                        this.skinItem15.Items.Add("DIVX5");
                        this.skinItem15.Items.Add("XVID");
                        this.skinItem15.Items.Add("MPEG4");
                    }
                    else
                        this.skinItem15.Items.Add("MPEG4");
                }
                else if (s4 == "msmpeg4")
                {
                    // In avi, msmpeg4 adds "DIVX3" before the generic "MPEG4v3". Other containers
                    // such as asf or mkv get only "MPEG4v3".
                    if (this.formatBox.Text == "avi")
                    {
                        this.skinItem15.Items.Add("DIVX3");
                        this.skinItem15.Items.Add("MPEG4v3");
                    }
                    else
                        this.skinItem15.Items.Add("MPEG4v3");
                }
                else
                    this.skinItem15.Items.Add(FormatVideoCodecName(s4));
            }
            // A video text missing from the items is appended to both lists. After opengl or gif
            // this adds an empty entry to videoCodecBox and FormatVideoCodecName("") to
            // skinItem15, because those branches leave the list empty and clear the text.
            if (!flag4)
            {
                // The appended text takes a plain FormatVideoCodecName label even when it is mpeg4
                // or msmpeg4, because the tag-specific labels are only added inside the loop
                // above.
                this.videoCodecBox.Items.Add(this.videoCodecBox.Text);
                this.skinItem15.Items.Add(FormatVideoCodecName(this.videoCodecBox.Text));
            }
            // Chooses the label shown in skinItem15. For mpeg4 in avi, VideoTag selects it: "DIVX"
            // gives DIVX4, "DX50" gives DIVX5, "XVID" gives XVID, and any other tag, including
            // empty, gives MPEG4.
            if (this.videoCodecBox.Text == "mpeg4")
            {
                if (this.formatBox.Text == "avi")
                {
                    // The tag comparison is exact, so a lower-case "divx" falls through to the
                    // generic MPEG4 label.
                    if (this.VideoTag.Text == "DIVX")
                        this.skinItem15.Text = "DIVX4";
                    else if (this.VideoTag.Text == "DX50")
                        this.skinItem15.Text = "DIVX5";
                    else if (this.VideoTag.Text == "XVID")
                        this.skinItem15.Text = "XVID";
                    else
                        this.skinItem15.Text = "MPEG4";
                }
                else
                    this.skinItem15.Text = "MPEG4";
            }
            else if (this.videoCodecBox.Text == "msmpeg4")
            {
                // msmpeg4 follows the same idea with one tag. In avi, "DIV3" shows DIVX3, and
                // every other case, including other containers, shows MPEG4v3.
                if (this.formatBox.Text == "avi")
                {
                    // Only the exact tag "DIV3" selects DIVX3. Any other value of VideoTag leaves
                    // the generic MPEG4v3 label.
                    if (this.VideoTag.Text == "DIV3")
                        this.skinItem15.Text = "DIVX3";
                    else
                        this.skinItem15.Text = "MPEG4v3";
                }
                else
                    this.skinItem15.Text = "MPEG4v3";
            }
            else
                this.skinItem15.Text = FormatVideoCodecName(this.videoCodecBox.Text);
        }
	}
}
