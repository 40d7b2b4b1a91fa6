/*
 * Builds the output, video and audio summary labels for one row of fileListView, handles the tray
 * icon and the three file-exists naming options, and runs background work at startup.
 * UpdateInfoLabels reads encoder options from either the manual boxes or the row's subitems. For
 * any option that is absent, it falls back to source properties stored in other subitems, then
 * joins ", "-prefixed pieces into label text. The tray and naming handlers change check states and
 * write each state to a settings node through RapidNodeChanger. A BackgroundWorker collects GPU
 * names through WMI into gpu_list and reads a version string from verURL; its completion handler
 * shows updateMenuItem and sets newverfinished.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;
using Microsoft.Win32;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Linq;
using System.Management;
using System.Xml;
using System.Xml.Linq;
using System.Net.Http;
using App.Controls;

namespace ZenroDor
{
	public partial class MainFrm : Form
	{
		#region "UpdateInfoLabels"
		/// <summary>
		/// Labels are assigned only at the very end, so any uncaught exception (an index i outside
		/// the list, or a resolution without "x") leaves them unchanged and falls through to
		/// InfoReset.
		/// </summary>
		private void UpdateInfoLabels(int i)
		{
			try
			{
				string vn_out;
				// When AlwaysSaveOption is checked, every option comes from the manual boxes for
				// every row; otherwise it comes from the row's own subitems 11, 7 and 8.
				if (AlwaysSaveOption.Checked)
					vn_out = encmt + manualEncodeBox.Text;
				else
					vn_out = encmt + fileListView.Items[i].SubItems[11].Text;

				string vn_acopyc;
				if (AlwaysSaveOption.Checked)
					vn_acopyc = manualFilterBox.Text;
				else
					vn_acopyc = fileListView.Items[i].SubItems[7].Text;

				string vn_acopya;
				if (AlwaysSaveOption.Checked)
					vn_acopya = manualAudioRateBox.Text;
				else
					vn_acopya = fileListView.Items[i].SubItems[8].Text;

				string str_f; string str_ac; string str_vtag; string str_vc; string str_ab; string str_vb;
				string str_ac_ch; string str_crf; string str_qpv; string str_qa; string str_gqv; string str_cqv; string str_qscalev;
				string str_garbetia;

				// Each value starts as "" before ParseOptionValue fills it by reference, and every
				// later check treats "" as "option not given"; newlines are stripped so the value
				// fits on a one-line label.
				str_f = ""; ParseOptionValue("f", ref str_f, vn_out); str_f = str_f.Replace(Environment.NewLine, "");
				str_ac = ""; ParseOptionValue("c:a", ref str_ac, vn_out); str_ac = str_ac.Replace(Environment.NewLine, ""); str_ac = AudioEncoderCodecInterpreter(str_ac);
				str_vtag = ""; ParseOptionValue("vtag", ref str_vtag, vn_out); str_vtag = str_vtag.Replace(Environment.NewLine, "");
				// The video codec interpretation takes vtag and the format as inputs, which is why
				// those two are parsed first.
				str_vc = ""; ParseOptionValue("c:v", ref str_vc, vn_out); str_vc = str_vc.Replace(Environment.NewLine, ""); str_vc = VideoEncoderCodecInterpreter(str_vc, str_vtag, str_f);
				str_ab = ""; ParseOptionValue("b:a", ref str_ab, vn_out); str_ab = str_ab.Replace(Environment.NewLine, "");
				str_vb = ""; ParseOptionValue("b:v", ref str_vb, vn_out); str_vb = str_vb.Replace(Environment.NewLine, "");
				str_ac_ch = ""; ParseOptionValue("ac", ref str_ac_ch, vn_out); str_ac_ch = str_ac_ch.Replace(Environment.NewLine, "");
				str_crf = ""; ParseOptionValue("crf:v", ref str_crf, vn_out); str_crf = str_crf.Replace(Environment.NewLine, "");
				str_qpv = ""; ParseOptionValue("qp:v", ref str_qpv, vn_out); str_qpv = str_qpv.Replace(Environment.NewLine, "");
				str_qa = ""; ParseOptionValue("q:v", ref str_qa, vn_out); str_qa = str_qa.Replace(Environment.NewLine, "");
				str_gqv = ""; ParseOptionValue("global_quality:v", ref str_gqv, vn_out); str_gqv = str_gqv.Replace(Environment.NewLine, "");
				str_cqv = ""; ParseOptionValue("cq:v", ref str_cqv, vn_out); str_cqv = str_cqv.Replace(Environment.NewLine, "");
				str_qscalev = ""; ParseOptionValue("qscale:v", ref str_qscalev, vn_out); str_qscalev = str_qscalev.Replace(Environment.NewLine, "");
				str_garbetia = ""; ParseOptionValue("shanatarget", ref str_garbetia, vn_out); str_garbetia = str_garbetia.Replace(Environment.NewLine, "");

				// Any vtag other than XVID is shown in parentheses after the codec, e.g. codec
				// text "X" with vtag "hvc1" becomes "X(hvc1)".
				if (str_vtag != "")
				{
					if (str_vtag != "XVID")
					{ str_vc = str_vc + "(" + str_vtag + ")"; }
				}

				string str_sc = "";
				// Scale filter parameters 0 and 1 are joined as width x height, e.g. "1280" and
				// "720" give "1280x720".
				if (CommandLine.HasFilter("scale", vn_acopyc))
				{
					str_sc = FilterArgs.GetParameterValue("scale", "vf", 0, vn_acopyc);
					str_sc = str_sc + "x" + FilterArgs.GetParameterValue("scale", "vf", 1, vn_acopyc);
				}

				string str_r = ""; ParseOptionValue("r", ref str_r, vn_out);

				string str_ar = "";
				if (CommandLine.HasFilter("aresample", vn_acopya))
					// 샘플링 레이트 조정
					str_ar = FilterArgs.GetParameterValue("aresample", "af", 0, vn_acopya);

				// Every piece gets a leading ", " so pieces can be concatenated; the leading
				// separator is removed again before display. Without an f option, the container
				// comes from subitem 22, and the two long lists are shortened before lowercasing,
				// e.g. "MATROSKA,WEBM" becomes "matroska.webm".
				if (str_f != "")
				{ str_f = ", " + str_f; }
				else
				{
					str_f = fileListView.Items[i].SubItems[22].Text;
					if (str_f == "MOV,MP4,M4A,3GP,3G2,MJ2")
					{ str_f = "MP4.MOV.3GP"; }
					else if (str_f == "MATROSKA,WEBM")
					{ str_f = "MATROSKA.WEBM"; }
					str_f = ", " + str_f.ToLower();
				}

				if (str_sc != "")
				{ str_sc = ", " + str_sc; }
				else
				{
					// Without a scale filter, the size shown is derived from the source resolution
					// in subitem 20, written as "WxH".
					int wh_padx = 0; int wh_pady = 0; int wh_addw = 0; int wh_addh = 0; int wh_width = 0; int wh_height = 0;
					string GarbetiaResolution = fileListView.Items[i].SubItems[20].Text;
					string GarbetiaPad = fileListView.Items[i].SubItems[26].Text;
					wh_width = Convert.ToInt32(GarbetiaResolution.Substring(0, GarbetiaResolution.IndexOf("x")));
					wh_height = Convert.ToInt32(GarbetiaResolution.Substring(GarbetiaResolution.IndexOf("x") + 1));

					string str_transpose = GetResizeMode(i);
					// A resize mode of 90 or 270 swaps width and height.
					if (str_transpose == "90" || str_transpose == "270")
					{
						int temp = wh_width;
						wh_width = wh_height;
						wh_height = temp;
					}

					// Padding in subitem 26 is read as "padx,pady,addw,addh". Missing or
					// non-numeric parts count as 0, so 1920x1080 with "0,140,0,280" gives
					// 1920x660. A transpose filter then swaps the two values.
					if (GarbetiaPad != "")
					{
						string[] padging = GarbetiaPad.Split(new string[] { "," }, StringSplitOptions.None);

						try { wh_padx = Convert.ToInt32(padging[0]); }
						catch { wh_padx = 0; }
						try { wh_pady = Convert.ToInt32(padging[1]); }
						catch { wh_pady = 0; }
						try { wh_addw = Convert.ToInt32(padging[2]); }
						catch { wh_addw = 0; }
						try { wh_addh = Convert.ToInt32(padging[3]); }
						catch { wh_addh = 0; }

						string str_widthx = Convert.ToString(wh_width - wh_padx - wh_addw);
						string str_heighty = Convert.ToString(wh_height - wh_pady - wh_addh);

						if (CommandLine.HasFilter("transpose", vn_acopyc))
						{
							string tmp_change = str_widthx;
							str_widthx = str_heighty;
							str_heighty = tmp_change;
						}

						str_sc = ", " + str_widthx + "x" + str_heighty;
					}
					else
					{
						if (CommandLine.HasFilter("transpose", vn_acopyc))
						{
							int wh_temp = wh_width;
							wh_width = wh_height;
							wh_height = wh_temp;
						}

						// With a zscale filter and no padding, str_sc stays empty and no size
						// appears in the label.
						if (! CommandLine.HasFilter("zscale", vn_acopyc))
							str_sc = ", " + wh_width.ToString() + "x" + wh_height.ToString();
					}
				}

				// The frame rate falls back to subitem 19. An fps_mode value is appended in upper
				// case, e.g. "cfr" gives ", 30fps(CFR)".
				if (str_r != "")
				{ str_r = ", " + str_r + "fps"; }
				else
				{ str_r = ", " + fileListView.Items[i].SubItems[19].Text + "fps"; }

				string str_fm = ""; ParseOptionValue("fps_mode", ref str_fm, vn_out);
				if (str_fm != "")
				{ str_r = str_r + "(" + str_fm.ToUpper() + ")"; }

				string str_sar; string str_ach; string str_abps;

				str_sar = "";
				// str_sar and str_ach keep the raw numbers for the bitrate arithmetic, while
				// str_ar and str_ac_ch become display text; "2ch" from subitem 31 gives 2.
				if (str_ar != "")
				{
					str_sar = str_ar;
					str_ar = ", " + str_ar + "Hz";
				}
				else
				{
					str_sar = fileListView.Items[i].SubItems[23].Text;
					str_ar = ", " + fileListView.Items[i].SubItems[23].Text + "Hz";
				}

				str_ach = "";
				if (str_ac_ch != "")
				{
					str_ach = str_ac_ch;
					str_ac_ch = ", " + str_ac_ch + "ch";
				}
				else
				{
					str_ach = fileListView.Items[i].SubItems[31].Text.Replace("ch", "");
					str_ac_ch = ", " + fileListView.Items[i].SubItems[31].Text;
				}

				str_abps = "";

				// With no audio bitrate given, only PCM codecs get an estimate of bits per sample
				// × rate × channels. For example, PCM(s16le) at 48000 Hz and 2 ch gives 1536000
				// bps, shown as ", 1536kbps". A parse failure clears both strings.
				if (str_ab != "")
				{
					str_abps = str_ab;
					str_ab = ", " + str_ab + "bps";
				}
				else
				{
					try
					{
						if (str_ac == "PCM(alaw)" || str_ac == "PCM(mulaw)" || str_ac == "PCM(u8)" || str_ac == "PCM(s16le)" || str_ac == "PCM(s24le)" || str_ac == "PCM(s32le)" || str_ac == "PCM(s64le)" || str_ac == "PCM(f32le)" || str_ac == "PCM(f64le)")
						{
							int wv_bps = 16;

							if (str_ac == "PCM(alaw)" || str_ac == "PCM(mulaw)" || str_ac == "PCM(u8)")
							{ wv_bps = 8; }
							else if (str_ac == "PCM(s24le)")
							{ wv_bps = 24; }
							else if (str_ac == "PCM(s32le)" || str_ac == "PCM(f32le)")
							{ wv_bps = 32; }
							else if (str_ac == "PCM(s64le)" || str_ac == "PCM(f64le)")
							{ wv_bps = 64; }

							str_ab = String.Format("{0:0}", wv_bps * Convert.ToDecimal(str_sar) * Convert.ToDecimal(str_ach));
							str_abps = str_ab;
							str_ab = ", " + (Convert.ToInt32(str_ab) / 1000).ToString() + "kbps";
						}
					}
					catch
					{
						str_abps = "";
						str_ab = "";
					}
				}

				try
				{
					// Normalises str_abps to plain bps so it can be added up later: "128k" gives
					// 128000 and "1.5M" gives 1500000. A value that fails to parse is left as it
					// was.
					if (str_abps.IndexOf("k", StringComparison.OrdinalIgnoreCase) >= 0)
					{
						str_abps = str_abps.ToLower().Replace("k", "");
						str_abps = Convert.ToString(Convert.ToDouble(str_abps) * 1000);
					}
				}
				catch { }

				try
				{
					if (str_abps.IndexOf("M", StringComparison.OrdinalIgnoreCase) >= 0)
					{
						str_abps = str_abps.ToUpper().Replace("M", "");
						str_abps = Convert.ToString(Convert.ToDouble(str_abps) * 1000000);
					}
				}
				catch { }

				// Each quality option that is present gets its rate-control prefix, and all of
				// them are appended to the video text.
				if (str_crf != "")
				{ str_crf = ", CRF Q=" + str_crf; }
				if (str_qpv != "")
				{ str_qpv = ", CQP Q=" + str_qpv; }
				if (str_qa != "")
				{ str_qa = ", VBR Q=" + str_qa; }
				if (str_gqv != "")
				{ str_gqv = ", Q=" + str_gqv; }
				if (str_cqv != "")
				{ str_cqv = ", CQ=" + str_cqv; }
				if (str_qscalev != "")
				{ str_qscalev = ", Q=" + str_qscalev; }

				string fr = null;
				// The formulas below divide bytes by FractionCalc(fr) and subtract bytes per
				// second, so that value acts as a duration in seconds; fr itself also appears in
				// the output label.
				fr = GetFpsFraction(i, vn_out);
				string str_vbps = "";
				int vps_predict = 0;

				// A bitrate prediction from the shanatarget value, multiplied by 1024×1024 as a
				// size, needs that value, a video bitrate option and fr all present.
				if (str_garbetia == "" || str_vb == "" || fr == "")
				{
					if (str_vb != "")
					{
						str_vbps = str_vb;
						str_vb = ", " + str_vb + "bps";
					}
				}
				else
				{
					try
					{
						double mbyh = Convert.ToSingle(CommandLine.FractionCalc(fr));
						if (str_ac != "copy" && str_vc != "copy" && str_vc != "none")
						{
							vps_predict = Convert.ToInt32(Convert.ToDouble(str_garbetia) * 1024 * 1024 / mbyh - (Convert.ToDouble(str_abps) / 8)) * 8 / 1000;
							// A prediction of zero or less keeps the given bitrate and appends the
							// low-target notice.
							if (vps_predict <= 0)
							{
								if (str_vb != "")
								{
									str_vbps = str_vb;
									str_vb = ", " + str_vb + "bps (" + GarbetiaLang.Garbetia.main_target_low + ")";
								}
							}
							else
							{
								str_vbps = vps_predict.ToString();
								str_vb = ", " + str_vbps + "kbps";
							}
						}
						else
						{
							if (str_vb != "")
							{
								str_vbps = str_vb;
								str_vb = ", " + str_vb + "bps";
							}
						}
					}
					catch
					{
						str_vbps = "";
						str_vb = "";
					}
				}

				// Same k/M normalisation as for audio, so str_vbps is in plain bps before it is
				// summed.
				try
				{
					if (str_vbps.IndexOf("k", StringComparison.OrdinalIgnoreCase) >= 0)
					{
						str_vbps = str_vbps.ToLower().Replace("k", "");
						str_vbps = Convert.ToString(Convert.ToDouble(str_vbps) * 1000);
					}
				}
				catch { }

				try
				{
					if (str_vbps.IndexOf("M", StringComparison.OrdinalIgnoreCase) >= 0)
					{
						str_vbps = str_vbps.ToUpper().Replace("M", "");
						str_vbps = Convert.ToString(Convert.ToDouble(str_vbps) * 1000000);
					}
				}
				catch { }

				// 파일용량 예측
				string str_fp = "";
				try
				{
					// Without a prediction, the size is (video bps + audio bps) / 8 × duration.
					// For example, 2000000 + 128000 bps over 600 s gives 159600000 bytes before
					// ByteBitCalculator formats it. A non-none stream without a bitrate, a copied
					// stream or a zero duration skips the estimate.
					if (vps_predict <= 0)
					{
						double mbyh = Convert.ToSingle(CommandLine.FractionCalc(fr));
						double bar_calc = 0; bool skipwhencopy = false;

						if (str_vc != "none")
						{
							if (str_vbps != "")
							{ bar_calc = bar_calc + Convert.ToDouble(str_vbps); }
							else
							{ skipwhencopy = true; }
						}

						if (str_ac != "none")
						{
							if (str_abps != "")
							{ bar_calc = bar_calc + Convert.ToDouble(str_abps); }
							else
							{ skipwhencopy = true; }
						}

						if (bar_calc != 0)
						{
							if (str_ac != "copy" && str_vc != "copy" && skipwhencopy == false && mbyh != 0)
							{
								double mbyhs = bar_calc / 8;
								str_fp = CommandLine.ByteBitCalculator(mbyh * mbyhs);
							}
						}
					}
					else
					{
						// With a positive prediction, the estimated size is the target itself
						// converted to bytes.
						str_fp = CommandLine.ByteBitCalculator(Convert.ToDouble(str_garbetia) * 1024 * 1024);
					}
				}
				catch
				{ }
				if (str_fp != "")
				{ str_fp = ", " + str_fp; }

				//비디오 정보
				string str_vif = "";

				// The leading ", " is stripped, and Substring sits inside a try because an empty
				// string would throw. The none and copy cases below replace the text entirely.
				if (str_vc != "none")
				{
					if (str_vc != "copy")
					{
						str_vif = str_vc + str_sc + str_r + str_vb + str_crf + str_qpv + str_qa + str_gqv + str_cqv + str_qscalev;
						try
						{
							if (str_vif.Substring(0, 2) == ", ")
							{ str_vif = str_vif.Substring(2); }
						}
						catch { }
						if (str_vif != "")
						{ str_vif = GarbetiaLang.Garbetia.main_info_video + str_vif; }
					}
				}
				if (str_vc == "none")
				{ str_vif = GarbetiaLang.Garbetia.main_info_video + GarbetiaLang.Garbetia.main_none; }
				else if (str_vc == "copy")
				{ str_vif = GarbetiaLang.Garbetia.main_info_video + GarbetiaLang.Garbetia.main_copy; }

				// 오디오 정보
				string str_aif = "";
				// Audio text is built the same way from codec, rate, channels and bitrate.
				if (str_ac != "none")
				{
					if (str_ac != "copy")
					{
						str_aif = str_ac + str_ar + str_ac_ch + str_ab;
						try
						{
							if (str_aif.Substring(0, 2) == ", ")
							{ str_aif = str_aif.Substring(2); }
						}
						catch { }
						if (str_aif != "")
						{ str_aif = GarbetiaLang.Garbetia.main_info_audio + str_aif; }
					}
				}
				if (str_ac == "none")
				{ str_aif = GarbetiaLang.Garbetia.main_info_audio + GarbetiaLang.Garbetia.main_none; }
				else if (str_ac == "copy")
				{ str_aif = GarbetiaLang.Garbetia.main_info_audio + GarbetiaLang.Garbetia.main_copy; }

				string ae_12 = ", ";
				// The separator after the format is dropped only when both fr and the size
				// estimate are empty.
				if (fr == "")
				{
					if (str_fp == "")
					{ ae_12 = ""; }
				}

				// 포맷
				if (str_f.Length >= 2)
				{ str_f = str_f.Substring(2); }

				// str_f has already lost its leading ", " here.
				outputInfoLabel.Text = GarbetiaLang.Garbetia.main_info_output + str_f + ae_12 + fr + str_fp;
				videoInfoLabel.Text = str_vif;
				audioInfoLabel.Text = str_aif;
			}
			catch
			{
				InfoReset();
			}
		}
		#endregion

		#region "트레이 아이콘"
		/// <summary>
		/// The three naming options behave as a single choice: each click checks one option and
		/// saves all three states. Each save sits in its own try, so one failed write does not stop
		/// the others.
		/// </summary>
		private void OnOverwriteClicked(object sender, EventArgs e)
		{
			OverwriteOption.Checked = true;
			NumberedNamingOption.Checked = false;
			NoNamingOption.Checked = false;
			try { RapidNodeChanger("/AppSettings/FileExist/encoverwToolStripMenuItem", Convert.ToString(OverwriteOption.Checked)); } catch { }
			try { RapidNodeChanger("/AppSettings/FileExist/encnumbToolStripMenuItem", Convert.ToString(NumberedNamingOption.Checked)); } catch { }
			try { RapidNodeChanger("/AppSettings/FileExist/encnoneToolStripMenuItem", Convert.ToString(NoNamingOption.Checked)); } catch { }
		}

		/// <summary>
		/// Same pattern as OnOverwriteClicked, selecting numbered naming.
		/// </summary>
		private void OnNumberedClicked(object sender, EventArgs e)
		{
			OverwriteOption.Checked = false;
			NumberedNamingOption.Checked = true;
			NoNamingOption.Checked = false;
			try { RapidNodeChanger("/AppSettings/FileExist/encoverwToolStripMenuItem", Convert.ToString(OverwriteOption.Checked)); } catch { }
			try { RapidNodeChanger("/AppSettings/FileExist/encnumbToolStripMenuItem", Convert.ToString(NumberedNamingOption.Checked)); } catch { }
			try { RapidNodeChanger("/AppSettings/FileExist/encnoneToolStripMenuItem", Convert.ToString(NoNamingOption.Checked)); } catch { }
		}

		/// <summary>
		/// Same pattern, selecting no renaming.
		/// </summary>
		private void OnNoneClicked(object sender, EventArgs e)
		{
			OverwriteOption.Checked = false;
			NumberedNamingOption.Checked = false;
			NoNamingOption.Checked = true;
			try { RapidNodeChanger("/AppSettings/FileExist/encoverwToolStripMenuItem", Convert.ToString(OverwriteOption.Checked)); } catch { }
			try { RapidNodeChanger("/AppSettings/FileExist/encnumbToolStripMenuItem", Convert.ToString(NumberedNamingOption.Checked)); } catch { }
			try { RapidNodeChanger("/AppSettings/FileExist/encnoneToolStripMenuItem", Convert.ToString(NoNamingOption.Checked)); } catch { }
		}

		private void OnTrayCheckedChanged(object sender, EventArgs e)
		{
			if (TrayIconOption.Checked == true)
			{
				trayIcon.Visible = true;
				trayIcon.BalloonTipIcon = ToolTipIcon.Info;
				trayIcon.BalloonTipText = GarbetiaLang.Garbetia.main_tray_exit_move_notice;
				// MainFrmTitleBar runs before Text is copied so the balloon title shows the
				// current title bar text.
				MainFrmTitleBar();
				trayIcon.BalloonTipTitle = Text;
				trayIcon.ShowBalloonTip(1000);
			}
			else
			{
				trayIcon.Visible = false;
			}
			try
			{
				// The tray setting is saved in both branches, whether the icon was shown or
				// hidden.
				RapidNodeChanger("/AppSettings/trayToolStripMenuItem", Convert.ToString(TrayIconOption.Checked));
			}
			catch { }
		}

		private void RestoreWindow(object sender, EventArgs e)
		{
			// 메인폼이 나옵니다.
			Show();
			
			// 메인폼 밖의 폼이 나옵니다.
			try
			{
				// Every open EncodingFrm is shown along with the main form, so the windows come
				// back together.
				foreach (GarbetiaFrm.EncodingFrm f in Application.OpenForms.OfType<GarbetiaFrm.EncodingFrm>())
					f.Show();
			}
			catch { }
			
			// WindowState is set to Normal before Location so the stored position applies to the
			// restored window rather than a minimised one.
			WindowState = FormWindowState.Normal;
			// 윈도우상에서 위치하던 곳에 위치
			Location = new System.Drawing.Point(LastLocationX, LastLocationY);
		}

		private void OnTrayIconMouseClick(object sender, MouseEventArgs e)
		{
			// 트레이 아이콘이 좌클리시 보이기
			if (e.Button == MouseButtons.Left)
			{
				// RestoreWindow does not use its sender or event arguments, so passing null is
				// enough.
				RestoreWindow(null, null);
			}
		}

		private void OnExitClicked(object sender, EventArgs e)
		{
			// 프로그램을 종료.
			ForceExit = true;
			// ForceExit is raised before Close so code reacting to the close sees it as a real
			// exit request.
			Close();
		}
		#endregion

		#region "BackgroundWorker"
		/// <summary>
		/// The GPU lookup and the version check sit in separate try blocks, so a WMI failure does
		/// not stop the version check.
		/// </summary>
		private void OnLoadGpuAndVersionWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{ 
			// get gpu list
			try
			{
				ManagementObjectSearcher s1 = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_VideoController");
				Queue<string> queue = new Queue<string>();
				Queue<string> queue2 = new Queue<string>();

				foreach (ManagementObject mo1 in s1.Get().Cast<ManagementObject>())
				{
					queue.Enqueue(mo1["Description"].ToString());
					// IRQ resources are queried per controller, and the "IRQ" text is removed so
					// the names can be parsed as numbers.
					ManagementObjectSearcher s2 = new ManagementObjectSearcher("ASSOCIATORS OF {Win32_VideoController.DeviceID='" + mo1["DeviceID"] + "'} WHERE RESULTCLASS  = Win32_IRQResource");
					foreach (ManagementObject mo2 in s2.Get().Cast<ManagementObject>())
					{
						queue2.Enqueue(mo2["Name"].ToString().Replace("IRQ", ""));
					}
					s2.Dispose();
				}
				s1.Dispose();

				string[] temp_name = queue.ToArray();
				string[] temp_irq = queue2.ToArray();

				try
				{
					// Names and IRQs are paired by position only when the counts match. A
					// controller with zero or several IRQ entries breaks that pairing, so sorting
					// is skipped.
					if (temp_name.Length != 0 && temp_name.Length == temp_irq.Length)
					{
						// wnIRQ 이 높은 GPU가 가장 먼저 표시
						ulong irq = 0;
						string name = "";
						// Swapping whenever position j beats an earlier k leaves the smallest
						// value at j, giving descending IRQ order: [5,9,7] becomes [7,9,5] and
						// then [9,7,5].
						for (int j = temp_irq.Length - 1; j >= 0; j--)
						{
							for (int k = 0; k < j; k++)
							{
								// 무식하게 계속 비교
								if (Convert.ToUInt64(temp_irq[j]) > Convert.ToUInt64(temp_irq[k]))
								{
									irq = Convert.ToUInt64(temp_irq[k]);
									temp_irq[k] = temp_irq[j];
									temp_irq[j] = irq.ToString();
									name = temp_name[k];
									temp_name[k] = temp_name[j];
									temp_name[j] = name;
								}
							}
						}
					}
				}
				catch { }

				// If gpu_list is shorter than the name array, Array.Copy throws and the outer
				// catch swallows it.
				Array.Copy(temp_name, gpu_list, temp_name.Length);
			}
			catch { }

			// get newver
			try
			{
				using (XmlReader reader = XmlReader.Create(verURL))
				{
					// The most recent element name is tracked so a text node is taken only when it
					// belongs to a "ver" element; a later "ver" overwrites an earlier one.
					string currentElementName = "";
					while (reader.Read())
					{
						try
						{
							switch (reader.NodeType)
							{
								case XmlNodeType.Element:
									currentElementName = reader.Name;
									break;
								case XmlNodeType.Text:
									if (currentElementName == "ver")
										newverstr = reader.Value;
									break;
							}
						}
						catch { }
					}
				}
			}
			catch { }
		}

		private void OnVersionCheckCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			// The comparison is plain string inequality with ProductVersion, so any difference in
			// formatting also shows the update item; newverfinished is set whatever the result.
			if (newverstr != "")
			{
				if (newverstr != Application.ProductVersion)
				{
					updateMenuItem.Visible = true;
				}
			}
			newverfinished = true;
		}
		#endregion

		#region "사이즈 핸들러"
		private void OnSplitterMouseMove(object sender, MouseEventArgs e)
		{
			// A SplitDistance of -1 triggers a layout refresh before the splitter is positioned.
			if (SplitDistance == -1)
			{
				AdjustStatusTextBox();
				RefreshLayout();
			}
			try
			{
				// Nothing is changed while searchTextBox lies beyond the form's right edge.
				if ((searchTextBox.Bounds.X > Width - searchTextBox.Width))
				{ return; }
				// isAdjustingSplitter is true only during the programmatic assignment and is reset
				// in the catch as well, so it never stays set after an exception.
				isAdjustingSplitter = true;
				mainSplitter.SplitterDistance = searchTextBox.Bounds.X - mainSplitter.SplitterWidth - mainSplitter.Panel2.Padding.Left;
				isAdjustingSplitter = false;
			}
			catch { isAdjustingSplitter = false; }
		}
		#endregion
	}
}
