/*
 * Translates between encoder names and the labels shown in the edit form's codec boxes, and keeps
 * output settings in step as the user edits. The Format/Parse pairs are inverses for every listed
 * codec, so a label picked in a display box can be turned back into the encoder name written to
 * videoCodecBox or audioCodecBox. Boolean flags (canSyncVideoCodec, canSyncAudioCodec,
 * formatChangeEnabled, frameRateEnabled, updatingVideoTag) are set and cleared by paired event
 * handlers, and each one gates whether a text change is pushed to the encoder options. Format
 * changes also show or hide the container-specific controls and derive the AVI video tag from the
 * chosen codec.
 */
using System;
using System.Windows.Forms;

namespace ZenroDor
{
	namespace GarbetiaFrm
	{
		public partial class EditFrm : Form
		{
#region vidiAびAudi i Avi

			/// <summary>
			/// Returns the label for an encoder name by exact, case-sensitive match. Names not in
			/// the table are wrapped in brackets so ParseVideoCodecName can recover them, e.g.
			/// "mjpeg" gives "[mjpeg]". An empty string stays empty, and null falls into the
			/// bracket branch and gives "[]".
			/// </summary>
			private string FormatVideoCodecName(string codecName)
			{
				if (codecName == ("h263p"))
				{
					return ("H263");
				}
				else if (codecName == ("libx264"))
				{
					return ("H264(SW: x264)");
				}
				else if (codecName == ("libx264rgb"))
				{
					return ("H264(SW: x264rgb)");
				}
				else if (codecName == ("h264_nvenc"))
				{
					return ("H264(HW: NVENC)");
				}
				else if (codecName == ("hevc_nvenc"))
				{
					return ("HEVC(HW: NVENC)");
				}
				else if (codecName == ("av1_nvenc"))
				{
					return ("AV1(HW: NVENC)");
				}
				else if (codecName == ("h264_qsv"))
				{
					return ("H264(HW: QSV)");
				}
				else if (codecName == ("hevc_qsv"))
				{
					return ("HEVC(HW: QSV)");
				}
				else if (codecName == ("av1_qsv"))
				{
					return ("AV1(HW: QSV)");
				}
				else if (codecName == ("h264_amf"))
				{
					return ("H264(HW: AMF)");
				}
				else if (codecName == ("hevc_amf"))
				{
					return ("HEVC(HW: AMF)");
				}
				else if (codecName == ("av1_amf"))
				{
					return ("AV1(HW: AMF)");
				}
				else if (codecName == ("libvpx"))
				{
					return ("VP8");
				}
				else if (codecName == ("libvpx-vp9"))
				{
					return ("VP9");
				}
				else if (codecName == ("libaom-av1"))
				{
					return ("AV1(SW: aom)");
				}
				else if (codecName == ("librav1e"))
				{
					return ("AV1(SW: rav1e)");
				}
				else if (codecName == ("libsvtav1"))
				{
					return ("AV1(SW: SVT-AV1)");
				}
				else if (codecName == ("libx265"))
				{
					return ("HEVC(SW: x265)");
				}
				else if (codecName == ("wmv1"))
				{
					return ("WMV7");
				}
				else if (codecName == ("wmv2"))
				{
					return ("WMV8");
				}
				else if (codecName == ("flv1"))
				{
					return ("Flash Video");
				}
				else if (codecName == ("libtheora"))
				{
					return ("THEORA");
				}
				else if (codecName == ("rawvideo"))
				{
					return ("Raw Video");
				}
				else if (codecName == ("libwebp_anim"))
				{
					return ("WEBP(ANIM)");
				}
				else if (codecName == ("libwebp"))
				{
					return ("WEBP");
				}
				else if (codecName == ("mpeg1video"))
				{
					return ("MPEG1");
				}
				else if (codecName == ("mpeg2video"))
				{
					return ("MPEG2");
				}
				else if (codecName == ("libxvid"))
				{
					return ("XVID(CORE)");
				}
				else if (codecName == ("msmpeg4v2"))
				{
					return ("MPEG4v2");
				}
				else if (codecName == ("copy"))
				{
					// The copy and none labels are "* " plus a localized resource string, so
					// ParseVideoCodecName must build its comparison strings from the same
					// resources for the round trip to work.
					return ("* " + ZenroDor.GarbetiaLang.Garbetia.edit_copy);
				}
				else if (codecName == ("none"))
				{
					return ("* " + ZenroDor.GarbetiaLang.Garbetia.edit_none);
				}
				else if (codecName != string.Empty)
				{
					return ("[" + codecName + "]");
				}
				else
				{
					return string.Empty;
				}
			}

			/// <summary>
			/// Inverse of FormatVideoCodecName: every label that method produces maps back to its
			/// encoder name. It also accepts extra labels (DIVX3/4/5, XVID, MPEG4, MPEG4v3) that
			/// have no counterpart in FormatVideoCodecName, so "mpeg4" formats as "[mpeg4]" and
			/// parses back through the fallback branch. A null argument reaches codecName.Length
			/// and throws NullReferenceException.
			/// </summary>
			private string ParseVideoCodecName(string codecName)
			{
				if (codecName == ("H263"))
				{
					return ("h263p");
				}
				else if (codecName == ("H264(SW: x264)"))
				{
					return ("libx264");
				}
				else if (codecName == ("H264(SW: x264rgb)"))
				{
					return ("libx264rgb");
				}
				else if (codecName == ("H264(HW: NVENC)"))
				{
					return ("h264_nvenc");
				}
				else if (codecName == ("HEVC(HW: NVENC)"))
				{
					return ("hevc_nvenc");
				}
				else if (codecName == ("AV1(HW: NVENC)"))
				{
					return ("av1_nvenc");
				}
				else if (codecName == ("H264(HW: QSV)"))
				{
					return ("h264_qsv");
				}
				else if (codecName == ("HEVC(HW: QSV)"))
				{
					return ("hevc_qsv");
				}
				else if (codecName == ("AV1(HW: QSV)"))
				{
					return ("av1_qsv");
				}
				else if (codecName == ("H264(HW: AMF)"))
				{
					return ("h264_amf");
				}
				else if (codecName == ("HEVC(HW: AMF)"))
				{
					return ("hevc_amf");
				}
				else if (codecName == ("AV1(HW: AMF)"))
				{
					return ("av1_amf");
				}
				else if (codecName == ("VP8"))
				{
					return ("libvpx");
				}
				else if (codecName == ("VP9"))
				{
					return ("libvpx-vp9");
				}
				else if (codecName == ("AV1(SW: aom)"))
				{
					return ("libaom-av1");
				}
				else if (codecName == ("AV1(SW: rav1e)"))
				{
					return ("librav1e");
				}
				else if (codecName == ("AV1(SW: SVT-AV1)"))
				{
					return ("libsvtav1");
				}
				else if ((codecName == ("HEVC(SW: x265)")))
				{
					return ("libx265");
				}
				else if (codecName == ("WMV7"))
				{
					return ("wmv1");
				}
				else if (codecName == ("WMV8"))
				{
					return ("wmv2");
				}
				else if (codecName == ("Flash Video"))
				{
					return ("flv1");
				}
				else if (codecName == ("THEORA"))
				{
					return ("libtheora");
				}
				else if (codecName == ("Raw Video"))
				{
					return ("rawvideo");
				}
				else if (codecName == ("WEBP(ANIM)"))
				{
					return ("libwebp_anim");
				}
				else if (codecName == ("WEBP"))
				{
					return ("libwebp");
				}
				else if ((codecName == ("MPEG1")))
				{
					return ("mpeg1video");
				}
				else if ((codecName == ("MPEG2")))
				{
					return ("mpeg2video");
				}
				else if (codecName == ("XVID(CORE)"))
				{
					return ("libxvid");
				}
				else if (codecName == ("DIVX4") || codecName == ("DIVX5") || codecName == ("XVID") || codecName == ("MPEG4"))
				{
					return ("mpeg4");
				}
				else if (codecName == ("DIVX3") || codecName == ("MPEG4v3"))
				{
					return ("msmpeg4");
				}
				else if (codecName == ("MPEG4v2"))
				{
					return ("msmpeg4v2");
				}
				else if (codecName == ("* " + ZenroDor.GarbetiaLang.Garbetia.edit_copy))
				{
					return ("copy");
				}
				else if (codecName == ("* " + ZenroDor.GarbetiaLang.Garbetia.edit_none))
				{
					return ("none");
				}
				else if (codecName.Length > 2)
				{
					return (codecName.Substring(1, codecName.Length - 2));
				}
				else
				{
					return string.Empty;
				}
			}

			/// <summary>
			/// Together with DisableVideoCodecSync, sets the flag that decides whether edits in
			/// skinItem15 reach videoCodecBox; while it is false, text changes in skinItem15 are
			/// ignored by VideoCodecDisplayChanged.
			/// </summary>
			private void EnableVideoCodecSync(object sender, EventArgs e)
			{
				canSyncVideoCodec = true;
			}

			private void DisableVideoCodecSync(object sender, EventArgs e)
			{
				canSyncVideoCodec = false;
			}

			/// <summary>
			/// Parses the displayed label in skinItem15 into an encoder name and writes it to
			/// videoCodecBox only when it differs. codecTextFocused stays true for the length of
			/// that write. Afterwards updatingVideoTag is raised around UpdateVideoTag so that
			/// VideoTagChanged passes the new tag on as the vtag option.
			/// </summary>
			private void VideoCodecDisplayChanged(object sender, EventArgs e)
			{
				if (canSyncVideoCodec == true)
				{
					codecTextFocused = true;
					string vcs = ParseVideoCodecName(skinItem15.Text);
					if (vcs != videoCodecBox.Text)
					{
						videoCodecBox.Text = vcs;
					}
					codecTextFocused = false;
					updatingVideoTag = true;
					UpdateVideoTag();
					updatingVideoTag = false;
				}
			}

			/// <summary>
			/// Sets VideoTag only for the avi format and otherwise clears it. For avi the tag
			/// depends on both the encoder name and the displayed label: with label "DIVX5",
			/// videoCodecBox holds "mpeg4" and the tag becomes "DX50", while label "MPEG4" also
			/// gives "mpeg4" but leaves the tag empty. libxvid always gives "XVID", and any other
			/// codec clears the tag.
			/// </summary>
			private void UpdateVideoTag()
			{//推奨ビデオコード表示
				if (formatBox.Text == "avi")
				{
					if (videoCodecBox.Text == ("mpeg4"))
					{
						if (skinItem15.Text == ("DIVX4"))
						{
							VideoTag.Text = "DIVX";
							return;
						}
						else if (skinItem15.Text == ("DIVX5"))
						{
							VideoTag.Text = "DX50";
							return;
						}
						else if (skinItem15.Text == ("XVID"))
						{
							VideoTag.Text = "XVID";
							return;
						}
						else
						{
							VideoTag.Text = string.Empty;
						}
					}
					else if (videoCodecBox.Text == ("msmpeg4"))
					{
						if (skinItem15.Text == ("DIVX3"))
						{
							VideoTag.Text = "DIV3";
							return;
						}
						else
						{
							VideoTag.Text = string.Empty;
						}
					}
					else if (videoCodecBox.Text == "libxvid")
					{
						VideoTag.Text = "XVID";
					}
					else
					{
						VideoTag.Text = "";
						return;
					}
				}
				else
				{
					VideoTag.Text = "";
				}
			}

			/// <summary>
			/// Audio counterpart of FormatVideoCodecName, with the same bracket rule for unknown
			/// names, empty result for empty input, and localized copy and none labels.
			/// </summary>
			private string FormatAudioCodecName(string codecName)
			{
				if (codecName == ("libtwolame"))
				{
					return ("MP2");
				}
				else if (codecName == ("libmp3lame"))
				{
					return ("MP3");
				}
				else if (codecName == ("ac3"))
				{
					return ("AC3");
				}
				else if (codecName == ("eac3"))
				{
					return ("EAC3");
				}
				else if (codecName == ("pcm_alaw"))
				{
					return ("PCM(alaw)");
				}
				else if (codecName == ("pcm_mulaw"))
				{
					return ("PCM(mulaw)");
				}
				else if (codecName == ("pcm_u8"))
				{
					return ("PCM(u8)");
				}
				else if (codecName == ("pcm_s16le"))
				{
					return ("PCM(s16le)");
				}
				else if (codecName == ("pcm_s24le"))
				{
					return ("PCM(s24le)");
				}
				else if (codecName == ("pcm_s32le"))
				{
					return ("PCM(s32le)");
				}
				else if (codecName == ("pcm_s64le"))
				{
					return ("PCM(s64le)");
				}
				else if (codecName == ("pcm_f32le"))
				{
					return ("PCM(f32le)");
				}
				else if (codecName == ("pcm_f64le"))
				{
					return ("PCM(f64le)");
				}
				else if (codecName == ("libfdk_aac"))
				{
					return ("AAC");
				}
				else if (codecName == ("libvorbis"))
				{
					return ("VORBIS");
				}
				else if (codecName == ("flac"))
				{
					return ("FLAC");
				}
				else if (codecName == ("libopus"))
				{
					return ("OPUS");
				}
				else if (codecName == ("wmav1"))
				{
					return ("WMA1");
				}
				else if (codecName == ("wmav2"))
				{
					return ("WMA2");
				}
				else if (codecName == ("libspeex"))
				{
					return ("SPEEX");
				}
				else if (codecName == ("libopencore_amrnb"))
				{
					return ("AMRNB");
				}
				else if (codecName == ("libvo_amrwbenc"))
				{
					return ("AMRWB");
				}
				else if (codecName == ("libgsm"))
				{
					return ("GSM");
				}
				else if (codecName == ("copy"))
				{
					return ("* " + ZenroDor.GarbetiaLang.Garbetia.edit_copy);
				}
				else if (codecName == ("none"))
				{
					return ("* " + ZenroDor.GarbetiaLang.Garbetia.edit_none);
				}
				else if (codecName != string.Empty)
				{
					return ("[" + codecName + "]");
				}
				else
				{
					return string.Empty;
				}
			}

			/// <summary>
			/// Inverse of FormatAudioCodecName. Unknown text longer than two characters loses its
			/// first and last characters, e.g. "[aac]" becomes "aac". Null input throws at
			/// codecName.Length.
			/// </summary>
			private string ParseAudioCodecName(string codecName)
			{
				if (codecName == ("MP2"))
				{
					return ("libtwolame");
				}
				else if (codecName == ("MP3"))
				{
					return ("libmp3lame");
				}
				else if (codecName == ("AC3"))
				{
					return ("ac3");
				}
				else if (codecName == ("EAC3"))
				{
					return ("eac3");
				}
				else if (codecName == ("PCM(alaw)"))
				{
					return ("pcm_alaw");
				}
				else if (codecName == ("PCM(mulaw)"))
				{
					return ("pcm_mulaw");
				}
				else if (codecName == ("PCM(u8)"))
				{
					return ("pcm_u8");
				}
				else if (codecName == ("PCM(s16le)"))
				{
					return ("pcm_s16le");
				}
				else if (codecName == ("PCM(s24le)"))
				{
					return ("pcm_s24le");
				}
				else if (codecName == ("PCM(s32le)"))
				{
					return ("pcm_s32le");
				}
				else if (codecName == ("PCM(s64le)"))
				{
					return ("pcm_s64le");
				}
				else if (codecName == ("PCM(f32le)"))
				{
					return ("pcm_f32le");
				}
				else if (codecName == ("PCM(f64le)"))
				{
					return ("pcm_f64le");
				}
				else if (codecName == ("AAC"))
				{
					return ("libfdk_aac");
				}
				else if (codecName == ("VORBIS"))
				{
					return ("libvorbis");
				}
				else if (codecName == ("FLAC"))
				{
					return ("flac");
				}
				else if (codecName == ("OPUS"))
				{
					return ("libopus");
				}
				else if (codecName == ("WMA1"))
				{
					return ("wmav1");
				}
				else if (codecName == ("WMA2"))
				{
					return ("wmav2");
				}
				else if (codecName == ("SPEEX"))
				{
					return ("libspeex");
				}
				else if (codecName == ("AMRNB"))
				{
					return ("libopencore_amrnb");
				}
				else if (codecName == ("AMRWB"))
				{
					return ("libvo_amrwbenc");
				}
				else if (codecName == ("GSM"))
				{
					return ("libgsm");
				}
				else if (codecName == ("* " + ZenroDor.GarbetiaLang.Garbetia.edit_copy))
				{
					return ("copy");
				}
				else if (codecName == ("* " + ZenroDor.GarbetiaLang.Garbetia.edit_none))
				{
					return ("none");
				}
				else if (codecName.Length > 2)
				{
					return (codecName.Substring(1, codecName.Length - 2));
				}
				else
				{
					return string.Empty;
				}
			}

			/// <summary>
			/// Clears the flag that lets AudioCodecDisplayChanged copy the parsed label into
			/// audioCodecBox; EnableAudioCodecSync sets it again.
			/// </summary>
			private void DisableAudioCodecSync(object sender, EventArgs e)
			{
				canSyncAudioCodec = false;
			}

			private void EnableAudioCodecSync(object sender, EventArgs e)
			{
				canSyncAudioCodec = true;
			}

			/// <summary>
			/// Same flow as VideoCodecDisplayChanged but for audio, using audioCodecTextFocused
			/// around the write to audioCodecBox. No tag is derived for audio.
			/// </summary>
			private void AudioCodecDisplayChanged(object sender, EventArgs e)
			{
				if (canSyncAudioCodec == true)
				{
					audioCodecTextFocused = true;
					string vsx = ParseAudioCodecName(audioCodecNameBox.Text);
					if (vsx != audioCodecBox.Text)
					{
						audioCodecBox.Text = vsx;
					}
					audioCodecTextFocused = false;
				}
			}

#endregion

			/// <summary>
			/// An empty format is skipped entirely. Otherwise the f option is set before the codec
			/// options and display are refreshed. codecTextFocused is true only while
			/// UpdateCodecDisplay runs, and UpdateCodecOptions is then called a second time with
			/// false.
			/// </summary>
			private void ApplyFormatChange()
			{
				if (formatBox.Text != "")
				{
					ApplyEncoderOption("f", formatBox.Text);
					UpdateCodecOptions();
					
					codecTextFocused = true;



					UpdateCodecDisplay();
					
					codecTextFocused = false; 
					
					UpdateCodecOptions(false);
				}
			}

			/// <summary>
			/// With ResumeFormatApply, brackets stretches in which FormatChanged updates control
			/// visibility but does not apply the format or refresh the video tag.
			/// </summary>
			private void SuspendFormatApply(object sender, EventArgs e)
			{
				formatChangeEnabled = false;
			}

			/// <summary>
			/// Blocks spaces at any position, and a leading '-' when the box is still empty, so
			/// typed format names cannot begin with a dash.
			/// </summary>
			private void FormatBoxKeyPress(object sender, KeyPressEventArgs e)
			{
				if (e.KeyChar == (char)32)
				{
					e.Handled = true;
				}

				if (formatBox.Text == string.Empty && e.KeyChar == (char)45)
				{
					e.Handled = true;
				}
			}

			/// <summary>
			/// Sorts the chosen format into three groups. MP4-family and Matroska formats show
			/// TimestampNow. Of these, all except psp, ipod and m4a enable GarbetiaAcc. Every other
			/// format unchecks and hides TimestampNow, clears the timestamp option and disables
			/// GarbetiaAcc. Visibility is updated even while formatChangeEnabled is false.
			/// </summary>
			private void FormatChanged(object sender, EventArgs e)
			{
				if (formatBox.Text == ("3gp") || formatBox.Text == ("3g2") || formatBox.Text == ("mp4") || formatBox.Text == ("mov") ||
					formatBox.Text == ("psp") || formatBox.Text == ("ipod") || formatBox.Text == ("m4a") ||
					formatBox.Text == ("matroska") || formatBox.Text == ("mkv"))
				{
					TimestampNow.Visible = true;
					// psp, ipod and m4a keep the timestamp option but lose GarbetiaAcc; only
					// Matroska also shows the mkv and ASS options.
					if (formatBox.Text == ("3gp") || formatBox.Text == ("3g2") || formatBox.Text == ("mp4") || formatBox.Text == ("mov") || formatBox.Text == ("matroska") || formatBox.Text == ("mkv"))
					{
						GarbetiaAcc.Enabled = true;
						if (formatBox.Text == ("matroska") || formatBox.Text == ("mkv")) {

							mkvOptions.Visible = true;
							AssStyleOverride.Visible = true;
						}
                        else
                        {
							mkvOptions.Visible = false;
							AssStyleOverride.Visible = false;
						}
					}
					else
					{
						// Unchecking in code does not run GarbetiaAcc_Click, so the handler is
						// called directly with null arguments to apply the unchecked state.
						if (GarbetiaAcc.Checked == true)
						{
							GarbetiaAcc.Checked = false;
							GarbetiaAcc_Click(null, null);
						}
						GarbetiaAcc.Enabled = false;
						mkvOptions.Visible = false;
						AssStyleOverride.Visible = false;
						
					}
				}
				else
				{
					if (TimestampNow.Checked == true)
					{
						TimestampNow.Checked = false;
						ApplyEncoderOption("timestamp", "");
					}
					TimestampNow.Visible = false;
					if (GarbetiaAcc.Checked == true)
					{
						GarbetiaAcc.Checked = false;
						GarbetiaAcc_Click(null, null);
					}
					GarbetiaAcc.Enabled = false;
					mkvOptions.Visible = false;
					AssStyleOverride.Visible = false;
					
				}
				
				// The format is applied before UpdateVideoTag runs, so the tag is derived for the
				// new format; e.g. leaving avi clears VideoTag, and VideoTagChanged then writes an
				// empty vtag.
				if (formatChangeEnabled == true)
				{
					ApplyFormatChange();
					updatingVideoTag = true;
					UpdateVideoTag();
					updatingVideoTag = false;
				};
			}

			private void ResumeFormatApply(object sender, EventArgs e)
			{
				formatChangeEnabled = true;
			}

			/// <summary>
			/// Checking the box shows FrameRate and fills in "60" when it is empty. Unchecking
			/// hides it. In both cases the r option is then written from the current FrameRate
			/// text.
			/// </summary>
			private void FrameRateCheckChanged(object sender, EventArgs e)
			{
				if (FrameRateEnabled.Checked == true)
				{
					FrameRate.Enabled = true; //コンボボックス
					FrameRate.Visible = true;
					if (FrameRate.Text == "")
					{
						FrameRate.Text = "60";
					}

				}
				else
				{
					FrameRate.Enabled = false; //コンボボックス
					FrameRate.Visible = false;
				}

				ApplyEncoderOption("r","" + FrameRate.Text + "");
			}

			private void EnableFrameRateSync(object sender, EventArgs e)
			{
				frameRateEnabled = true;
			}

			/// <summary>
			/// Blocks '-' and space, so a negative or space-separated rate cannot be typed.
			/// </summary>
			private void FrameRateKeyPress(object sender, KeyPressEventArgs e)
			{
				if (e.KeyChar == '-' || e.KeyChar == ' ')
				{
					e.Handled = true;
				};
			}

			/// <summary>
			/// Writes r on each edit while frameRateEnabled is set. An empty box is skipped, so
			/// clearing the text leaves the last written rate in the options.
			/// </summary>
			private void FrameRateTextChanged(object sender, EventArgs e)
			{
				if ( frameRateEnabled == true ) 
				{
					if ( FrameRate.Text != string.Empty ) {
						ApplyEncoderOption("r",FrameRate.Text);
					}
				};
			}

			private void DisableFrameRateSync(object sender, EventArgs e)
			{
				frameRateEnabled = false;
			}

			/// <summary>
			/// Writes empty values for both map_metadata and map_chapters in one step.
			/// </summary>
			private void ClearMapOptions(object sender, EventArgs e)
			{
				ApplyEncoderOption("map_metadata","");
				ApplyEncoderOption("map_chapters","");
			}

			/// <summary>
			/// Reloads the options and then runs the same refresh sequence as ApplyFormatChange,
			/// except that codecTextFocused is not raised and the final UpdateCodecOptions call
			/// passes true.
			/// </summary>
			private void RefreshOutputOptions(object sender, KeyEventArgs e)
			{
				LoadOptions();
				UpdateCodecOptions();
				UpdateCodecDisplay();
				UpdateCodecOptions(true);
			}

			private void EnableVideoTagSync(object sender, EventArgs e)
			{
				updatingVideoTag = true;
			}

			/// <summary>
			/// Passes the tag text on as the vtag option only while updatingVideoTag is true. That
			/// flag is set either by EnableVideoTagSync or around the UpdateVideoTag calls; other
			/// changes to VideoTag are not written.
			/// </summary>
			private void VideoTagChanged(object sender, EventArgs e)
			{
				if (updatingVideoTag == true)
				{
					ApplyEncoderOption("vtag", VideoTag.Text);
				}
			}

			/// <summary>
			/// Same filter as FrameRateKeyPress: '-' and space are rejected in the tag box.
			/// </summary>
			private void VideoTagKeyPress(object sender, KeyPressEventArgs e)
			{
				if (e.KeyChar == '-' || e.KeyChar == ' ')
				{
					e.Handled = true;
				};
			}

			private void DisableVideoTagSync(object sender, EventArgs e)
			{
				updatingVideoTag = false;
			}
		}
	}
}
