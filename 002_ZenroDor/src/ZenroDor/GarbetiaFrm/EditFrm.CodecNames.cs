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
			/// Turns an encoder identifier into the name shown in the codec list;
			/// ParseVideoCodecName must hold the exact reverse of every pair here. Unknown
			/// identifiers are wrapped in brackets, e.g. "mpeg4" shows as "[mpeg4]", so they
			/// survive the round trip. An empty identifier shows as empty.
			/// </summary>
			private string FormatVideoCodecName(string XXXXtring)
			{
				if (XXXXtring == ("h263p"))
				{
					return ("H263");
				}
				else if (XXXXtring == ("libx264"))
				{
					return ("H264(SW: x264)");
				}
				else if (XXXXtring == ("libx264rgb"))
				{
					return ("H264(SW: x264rgb)");
				}
				else if (XXXXtring == ("h264_nvenc"))
				{
					return ("H264(HW: NVENC)");
				}
				else if (XXXXtring == ("hevc_nvenc"))
				{
					return ("HEVC(HW: NVENC)");
				}
				else if (XXXXtring == ("av1_nvenc"))
				{
					return ("AV1(HW: NVENC)");
				}
				else if (XXXXtring == ("h264_qsv"))
				{
					return ("H264(HW: QSV)");
				}
				else if (XXXXtring == ("hevc_qsv"))
				{
					return ("HEVC(HW: QSV)");
				}
				else if (XXXXtring == ("av1_qsv"))
				{
					return ("AV1(HW: QSV)");
				}
				else if (XXXXtring == ("h264_amf"))
				{
					return ("H264(HW: AMF)");
				}
				else if (XXXXtring == ("hevc_amf"))
				{
					return ("HEVC(HW: AMF)");
				}
				else if (XXXXtring == ("av1_amf"))
				{
					return ("AV1(HW: AMF)");
				}
				else if (XXXXtring == ("libvpx"))
				{
					return ("VP8");
				}
				else if (XXXXtring == ("libvpx-vp9"))
				{
					return ("VP9");
				}
				else if (XXXXtring == ("libaom-av1"))
				{
					return ("AV1(SW: aom)");
				}
				else if (XXXXtring == ("librav1e"))
				{
					return ("AV1(SW: rav1e)");
				}
				else if (XXXXtring == ("libsvtav1"))
				{
					return ("AV1(SW: SVT-AV1)");
				}
				else if (XXXXtring == ("libx265"))
				{
					return ("HEVC(SW: x265)");
				}
				else if (XXXXtring == ("wmv1"))
				{
					return ("WMV7");
				}
				else if (XXXXtring == ("wmv2"))
				{
					return ("WMV8");
				}
				else if (XXXXtring == ("flv1"))
				{
					return ("Flash Video");
				}
				else if (XXXXtring == ("libtheora"))
				{
					return ("THEORA");
				}
				else if (XXXXtring == ("rawvideo"))
				{
					return ("Raw Video");
				}
				else if (XXXXtring == ("libwebp_anim"))
				{
					return ("WEBP(ANIM)");
				}
				else if (XXXXtring == ("libwebp"))
				{
					return ("WEBP");
				}
				else if (XXXXtring == ("mpeg1video"))
				{
					return ("MPEG1");
				}
				else if (XXXXtring == ("mpeg2video"))
				{
					return ("MPEG2");
				}
				else if (XXXXtring == ("libxvid"))
				{
					return ("XVID(CORE)");
				}
				else if (XXXXtring == ("msmpeg4v2"))
				{
					return ("MPEG4v2");
				}
				else if (XXXXtring == ("copy"))
				{
					return ("* " + ZenroDor.GarbetiaLang.Garbetia.edit_copy);
				}
				else if (XXXXtring == ("none"))
				{
					return ("* " + ZenroDor.GarbetiaLang.Garbetia.edit_none);
				}
				else if (XXXXtring != string.Empty)
				{
					return ("[" + XXXXtring + "]");
				}
				else
				{
					return string.Empty;
				}
			}

			/// <summary>
			/// Turns a display name back into an encoder identifier. Several names collapse into
			/// one identifier: DIVX4, DIVX5, XVID and MPEG4 all give "mpeg4", and DIVX3 and MPEG4v3
			/// both give "msmpeg4". FormatVideoCodecName has no entry for these, so which variant
			/// was chosen survives only in the display text, and UpdateVideoTag reads that text to
			/// pick the FourCC.
			/// </summary>
			private string ParseVideoCodecName(string XXXXtring)
			{
				if (XXXXtring == ("H263"))
				{
					return ("h263p");
				}
				else if (XXXXtring == ("H264(SW: x264)"))
				{
					return ("libx264");
				}
				else if (XXXXtring == ("H264(SW: x264rgb)"))
				{
					return ("libx264rgb");
				}
				else if (XXXXtring == ("H264(HW: NVENC)"))
				{
					return ("h264_nvenc");
				}
				else if (XXXXtring == ("HEVC(HW: NVENC)"))
				{
					return ("hevc_nvenc");
				}
				else if (XXXXtring == ("AV1(HW: NVENC)"))
				{
					return ("av1_nvenc");
				}
				else if (XXXXtring == ("H264(HW: QSV)"))
				{
					return ("h264_qsv");
				}
				else if (XXXXtring == ("HEVC(HW: QSV)"))
				{
					return ("hevc_qsv");
				}
				else if (XXXXtring == ("AV1(HW: QSV)"))
				{
					return ("av1_qsv");
				}
				else if (XXXXtring == ("H264(HW: AMF)"))
				{
					return ("h264_amf");
				}
				else if (XXXXtring == ("HEVC(HW: AMF)"))
				{
					return ("hevc_amf");
				}
				else if (XXXXtring == ("AV1(HW: AMF)"))
				{
					return ("av1_amf");
				}
				else if (XXXXtring == ("VP8"))
				{
					return ("libvpx");
				}
				else if (XXXXtring == ("VP9"))
				{
					return ("libvpx-vp9");
				}
				else if (XXXXtring == ("AV1(SW: aom)"))
				{
					return ("libaom-av1");
				}
				else if (XXXXtring == ("AV1(SW: rav1e)"))
				{
					return ("librav1e");
				}
				else if (XXXXtring == ("AV1(SW: SVT-AV1)"))
				{
					return ("libsvtav1");
				}
				else if ((XXXXtring == ("HEVC(SW: x265)")))
				{
					return ("libx265");
				}
				else if (XXXXtring == ("WMV7"))
				{
					return ("wmv1");
				}
				else if (XXXXtring == ("WMV8"))
				{
					return ("wmv2");
				}
				else if (XXXXtring == ("Flash Video"))
				{
					return ("flv1");
				}
				else if (XXXXtring == ("THEORA"))
				{
					return ("libtheora");
				}
				else if (XXXXtring == ("Raw Video"))
				{
					return ("rawvideo");
				}
				else if (XXXXtring == ("WEBP(ANIM)"))
				{
					return ("libwebp_anim");
				}
				else if (XXXXtring == ("WEBP"))
				{
					return ("libwebp");
				}
				else if ((XXXXtring == ("MPEG1")))
				{
					return ("mpeg1video");
				}
				else if ((XXXXtring == ("MPEG2")))
				{
					return ("mpeg2video");
				}
				else if (XXXXtring == ("XVID(CORE)"))
				{
					return ("libxvid");
				}
				else if (XXXXtring == ("DIVX4") || XXXXtring == ("DIVX5") || XXXXtring == ("XVID") || XXXXtring == ("MPEG4"))
				{
					return ("mpeg4");
				}
				else if (XXXXtring == ("DIVX3") || XXXXtring == ("MPEG4v3"))
				{
					return ("msmpeg4");
				}
				else if (XXXXtring == ("MPEG4v2"))
				{
					return ("msmpeg4v2");
				}
				else if (XXXXtring == ("* " + ZenroDor.GarbetiaLang.Garbetia.edit_copy))
				{
					return ("copy");
				}
				else if (XXXXtring == ("* " + ZenroDor.GarbetiaLang.Garbetia.edit_none))
				{
					return ("none");
				}
				else if (XXXXtring.Length > 2)
				{
					return (XXXXtring.Substring(1, XXXXtring.Length - 2));
				}
				else
				{
					return string.Empty;
				}
			}

			private void EnableVideoCodecSync(object sender, EventArgs e)
			{
				canSyncVideoCodec = true;
			}

			private void DisableVideoCodecSync(object sender, EventArgs e)
			{
				canSyncVideoCodec = false;
			}

			/// <summary>
			/// Runs only while canSyncVideoCodec is on, as set by the Enable and Disable handlers,
			/// so text filled in by code does not feed back.
			/// </summary>
			private void VideoCodecDisplayChanged(object sender, EventArgs e)
			{
				if (canSyncVideoCodec == true)
				{
					codecTextFocused = true;
					// Writes to videoCodecBox happen only while codecTextFocused is true, which
					// lets handlers on that box tell a change made here from one the user typed.
					string vcs = ParseVideoCodecName(skinItem15.Text);
					if (vcs != videoCodecBox.Text)
					{
						videoCodecBox.Text = vcs;
					}
					codecTextFocused = false;
					// The tag is sent as "vtag" by VideoTagChanged only while updatingVideoTag is
					// true, so the flag must wrap UpdateVideoTag here.
					updatingVideoTag = true;
					UpdateVideoTag();
					updatingVideoTag = false;
				}
			}

			/// <summary>
			/// Suggests a FourCC only for avi output; every other format clears the tag. For mpeg4
			/// the tag follows the display variant, e.g. DIVX5 gives DX50, and libxvid always gives
			/// XVID.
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
			/// Display names for audio encoders; ParseAudioCodecName must mirror every pair here.
			/// Unknown identifiers are bracketed, and an empty one stays empty.
			/// </summary>
			private string FormatAudioCodecName(string XXXXtring)
			{
				if (XXXXtring == ("libtwolame"))
				{
					return ("MP2");
				}
				else if (XXXXtring == ("libmp3lame"))
				{
					return ("MP3");
				}
				else if (XXXXtring == ("ac3"))
				{
					return ("AC3");
				}
				else if (XXXXtring == ("eac3"))
				{
					return ("EAC3");
				}
				else if (XXXXtring == ("pcm_alaw"))
				{
					return ("PCM(alaw)");
				}
				else if (XXXXtring == ("pcm_mulaw"))
				{
					return ("PCM(mulaw)");
				}
				else if (XXXXtring == ("pcm_u8"))
				{
					return ("PCM(u8)");
				}
				else if (XXXXtring == ("pcm_s16le"))
				{
					return ("PCM(s16le)");
				}
				else if (XXXXtring == ("pcm_s24le"))
				{
					return ("PCM(s24le)");
				}
				else if (XXXXtring == ("pcm_s32le"))
				{
					return ("PCM(s32le)");
				}
				else if (XXXXtring == ("pcm_s64le"))
				{
					return ("PCM(s64le)");
				}
				else if (XXXXtring == ("pcm_f32le"))
				{
					return ("PCM(f32le)");
				}
				else if (XXXXtring == ("pcm_f64le"))
				{
					return ("PCM(f64le)");
				}
				else if (XXXXtring == ("libfdk_aac"))
				{
					return ("AAC");
				}
				else if (XXXXtring == ("libvorbis"))
				{
					return ("VORBIS");
				}
				else if (XXXXtring == ("flac"))
				{
					return ("FLAC");
				}
				else if (XXXXtring == ("libopus"))
				{
					return ("OPUS");
				}
				else if (XXXXtring == ("wmav1"))
				{
					return ("WMA1");
				}
				else if (XXXXtring == ("wmav2"))
				{
					return ("WMA2");
				}
				else if (XXXXtring == ("libspeex"))
				{
					return ("SPEEX");
				}
				else if (XXXXtring == ("libopencore_amrnb"))
				{
					return ("AMRNB");
				}
				else if (XXXXtring == ("libvo_amrwbenc"))
				{
					return ("AMRWB");
				}
				else if (XXXXtring == ("libgsm"))
				{
					return ("GSM");
				}
				else if (XXXXtring == ("copy"))
				{
					return ("* " + ZenroDor.GarbetiaLang.Garbetia.edit_copy);
				}
				else if (XXXXtring == ("none"))
				{
					return ("* " + ZenroDor.GarbetiaLang.Garbetia.edit_none);
				}
				else if (XXXXtring != string.Empty)
				{
					return ("[" + XXXXtring + "]");
				}
				else
				{
					return string.Empty;
				}
			}

			private string ParseAudioCodecName(string XXXXtring)
			{
				if (XXXXtring == ("MP2"))
				{
					return ("libtwolame");
				}
				else if (XXXXtring == ("MP3"))
				{
					return ("libmp3lame");
				}
				else if (XXXXtring == ("AC3"))
				{
					return ("ac3");
				}
				else if (XXXXtring == ("EAC3"))
				{
					return ("eac3");
				}
				else if (XXXXtring == ("PCM(alaw)"))
				{
					return ("pcm_alaw");
				}
				else if (XXXXtring == ("PCM(mulaw)"))
				{
					return ("pcm_mulaw");
				}
				else if (XXXXtring == ("PCM(u8)"))
				{
					return ("pcm_u8");
				}
				else if (XXXXtring == ("PCM(s16le)"))
				{
					return ("pcm_s16le");
				}
				else if (XXXXtring == ("PCM(s24le)"))
				{
					return ("pcm_s24le");
				}
				else if (XXXXtring == ("PCM(s32le)"))
				{
					return ("pcm_s32le");
				}
				else if (XXXXtring == ("PCM(s64le)"))
				{
					return ("pcm_s64le");
				}
				else if (XXXXtring == ("PCM(f32le)"))
				{
					return ("pcm_f32le");
				}
				else if (XXXXtring == ("PCM(f64le)"))
				{
					return ("pcm_f64le");
				}
				else if (XXXXtring == ("AAC"))
				{
					return ("libfdk_aac");
				}
				else if (XXXXtring == ("VORBIS"))
				{
					return ("libvorbis");
				}
				else if (XXXXtring == ("FLAC"))
				{
					return ("flac");
				}
				else if (XXXXtring == ("OPUS"))
				{
					return ("libopus");
				}
				else if (XXXXtring == ("WMA1"))
				{
					return ("wmav1");
				}
				else if (XXXXtring == ("WMA2"))
				{
					return ("wmav2");
				}
				else if (XXXXtring == ("SPEEX"))
				{
					return ("libspeex");
				}
				else if (XXXXtring == ("AMRNB"))
				{
					return ("libopencore_amrnb");
				}
				else if (XXXXtring == ("AMRWB"))
				{
					return ("libvo_amrwbenc");
				}
				else if (XXXXtring == ("GSM"))
				{
					return ("libgsm");
				}
				else if (XXXXtring == ("* " + ZenroDor.GarbetiaLang.Garbetia.edit_copy))
				{
					return ("copy");
				}
				else if (XXXXtring == ("* " + ZenroDor.GarbetiaLang.Garbetia.edit_none))
				{
					return ("none");
				}
				else if (XXXXtring.Length > 2)
				{
					return (XXXXtring.Substring(1, XXXXtring.Length - 2));
				}
				else
				{
					return string.Empty;
				}
			}

			private void DisableAudioCodecSync(object sender, EventArgs e)
			{
				canSyncAudioCodec = false;
			}

			private void EnableAudioCodecSync(object sender, EventArgs e)
			{
				canSyncAudioCodec = true;
			}

			private void AudioCodecDisplayChanged(object sender, EventArgs e)
			{
				if (canSyncAudioCodec == true)
				{
					// The flag is true only while this method writes audioCodecBox, so its
					// handlers can tell this write from user input.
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
			/// An empty format is never passed on. The codec options are refreshed both before and
			/// after the display, and the display update runs with codecTextFocused set, so writes
			/// it causes are marked as coming from here.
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

			private void SuspendFormatApply(object sender, EventArgs e)
			{
				formatChangeEnabled = false;
			}

			private void FormatBoxKeyPress(object sender, KeyPressEventArgs e)
			{
				// Key 32 is a space. Key 45 is a hyphen, which is refused only as the first
				// character, so the format text cannot start with "-".
				if (e.KeyChar == (char)32)
				{
					e.Handled = true;
				}

				if (formatBox.Text == string.Empty && e.KeyChar == (char)45)
				{
					e.Handled = true;
				}
			}

			private void FormatChanged(object sender, EventArgs e)
			{
				// The timestamp option is offered only for the MP4 family and Matroska containers.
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
						if (GarbetiaAcc.Checked == true)
						{
							// The box is unchecked and its click handler is called by hand, so
							// whatever it set is undone; unchecking in code does not raise Click.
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
					// A timestamp left checked for a format that cannot use it would stay in the
					// command, so its option is cleared as well.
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
				
				// formatChangeEnabled is switched off by SuspendFormatApply and on by
				// ResumeFormatApply, so the encoder options are rebuilt only while it is on.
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

			private void FrameRateCheckChanged(object sender, EventArgs e)
			{
				if (FrameRateEnabled.Checked == true)
				{
					FrameRate.Enabled = true; //コンボボックス
					FrameRate.Visible = true;
					// If frame rate is turned on with an empty box, it starts at 60 so that "r"
					// never gets an empty value while enabled.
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

			private void FrameRateKeyPress(object sender, KeyPressEventArgs e)
			{
				// Hyphens and spaces are refused, so the value cannot be negative or split into
				// separate arguments.
				if (e.KeyChar == '-' || e.KeyChar == ' ')
				{
					e.Handled = true;
				};
			}

			private void FrameRateTextChanged(object sender, EventArgs e)
			{
				// While frameRateEnabled is on, typed values are forwarded. An empty box is not
				// sent, so clearing the text keeps the last rate.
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

			private void ClearMapOptions(object sender, EventArgs e)
			{
				// Both the metadata and the chapter mapping are cleared together.
				ApplyEncoderOption("map_metadata","");
				ApplyEncoderOption("map_chapters","");
			}

			private void RefreshOutputOptions(object sender, KeyEventArgs e)
			{
				// Options are reloaded first; then the codec options, the display and a second
				// codec pass follow in the same order as in ApplyFormatChange, but with true for
				// the last pass.
				LoadOptions();
				UpdateCodecOptions();
				UpdateCodecDisplay();
				UpdateCodecOptions(true);
			}

			private void EnableVideoTagSync(object sender, EventArgs e)
			{
				updatingVideoTag = true;
			}

			private void VideoTagChanged(object sender, EventArgs e)
			{
				if (updatingVideoTag == true)
				{
					ApplyEncoderOption("vtag", VideoTag.Text);
				}
			}

			private void VideoTagKeyPress(object sender, KeyPressEventArgs e)
			{
				// Hyphens and spaces are refused, so the tag stays one argument.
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
