/*
 * Keeps an embedded video panel fitted, zoomed and panned inside PrePanel, and tracks playback
 * text from the textboxes that receive player output. The numeric-keypad handler drives two
 * adjustments: MoveViewport changes size through zoomMargin and NudgePicture shifts position
 * through panOffset. Both are counted in source pixels. FitVideoToPanel rebuilds the panel's
 * bounds from those two fields whenever the form resizes or the frame size is first parsed, so
 * zoom and pan survive a resize. A timer watches the player process and matches the native player
 * window to videoPanel's size.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZenroDor.GarbetiaLang;
using App.Controls;

namespace ZenroDor.GarbetiaFrm
{
	public partial class GarbetiaFFplayFrm : Form
	{
		/// <summary>
		/// Zooms by changing the panel's size around its centre. Steps are scaled from source
		/// pixels to panel pixels. Example: PrePanel.Width 1280 and TitleWidth "1920" give figw
		/// 0.667, so dotsum 30 gives moveleft 20 and mode 1 does Left -= 20, Width += 40. Modes 2
		/// and 4 shrink only while the result stays positive. Mode 5 toggles between the full frame
		/// and the last zoom.
		/// </summary>
		void MoveViewport(int ffplayis)
		{
			if (TitleWidth != "")
			{
				if (TitleHeight != "")
				{
					float figw = PrePanel.Width / Convert.ToSingle(TitleWidth);
					float figh = PrePanel.Height / Convert.ToSingle(TitleHeight);
					int moveleft = Convert.ToInt32(dotsum * figw);
					int movetop = Convert.ToInt32(dotsum * figh);
					if (ffplayis == 1)
					{
						videoPanel.Left -= moveleft;
						videoPanel.Width += moveleft * 2;
						zoomMargin.X -= dotsum;
						displaydelta = false;
					}
					else
						if (ffplayis == 2)
						{
							if (videoPanel.Width - moveleft * 2 > 0)
							{
								videoPanel.Left += moveleft;
								videoPanel.Width -= moveleft * 2;
								zoomMargin.X += dotsum;
								displaydelta = false;
							}
						}
						else if (ffplayis == 3)
						{
							videoPanel.Top -= movetop;
							videoPanel.Height += movetop * 2;
							zoomMargin.Y -= dotsum;
							displaydelta = false;
						}
						else if (ffplayis == 4)
						{
							if (videoPanel.Height - movetop * 2 > 0)
							{
								videoPanel.Top += movetop;
								videoPanel.Height -= movetop * 2;
								zoomMargin.Y += dotsum;
								displaydelta = false;
							}
						}
						else if (ffplayis == 5)
						{
							// The first press undoes the current zoomMargin and saves it in
							// mousemove. The next press applies the saved value again, so the view
							// can flip back and forth.
							if (!displaydelta)
							{
								videoPanel.Width += Convert.ToInt32(zoomMargin.X * figw) * 2;
								videoPanel.Height += Convert.ToInt32(zoomMargin.Y * figh) * 2;
								videoPanel.Left -= Convert.ToInt32(zoomMargin.X * figw);
								videoPanel.Top -= Convert.ToInt32(zoomMargin.Y * figh);
								mousemove = zoomMargin;
								zoomMargin.X = zoomMargin.Y = 0;
								displaydelta = true;
							}
							else
							{
								videoPanel.Width -= Convert.ToInt32(mousemove.X * figw) * 2;
								videoPanel.Height -= Convert.ToInt32(mousemove.Y * figh) * 2;
								videoPanel.Left += Convert.ToInt32(mousemove.X * figw);
								videoPanel.Top += Convert.ToInt32(mousemove.Y * figh);
								zoomMargin = mousemove;
								mousemove.X = mousemove.Y = 0;
								displaydelta = false;
							}
						}
				}
			}
		}
		/// <summary>
		/// Pans without resizing. Modes 1 to 4 move the panel one dotxy step and record it in
		/// panOffset, so FitVideoToPanel can replay it. Mode 5 moves the panel back by the
		/// accumulated offset and clears it.
		/// </summary>
		void NudgePicture(int ffplayis)
		{
			if (TitleWidth != "")
			{
				if (TitleHeight != "")
				{
					float figw = PrePanel.Width / Convert.ToSingle(TitleWidth);
					float figh = PrePanel.Height / Convert.ToSingle(TitleHeight);
					int moveleft = Convert.ToInt32(dotxy * figw);
					int movetop = Convert.ToInt32(dotxy * figh);
					if (ffplayis == 1)
					{
						videoPanel.Left += moveleft;
						panOffset.X += dotxy;
						return;
					}
					if (ffplayis == 2)
					{
						videoPanel.Left -= moveleft;
						panOffset.X -= dotxy;
						return;
					}
					if (ffplayis == 3)
					{
						videoPanel.Top -= movetop;
						panOffset.Y -= dotxy;
						return;
					}
					if (ffplayis == 4)
					{
						videoPanel.Top += movetop;
						panOffset.Y += dotxy;
						return;
					}
					if (ffplayis == 5)
					{
						videoPanel.Left -= Convert.ToInt32(panOffset.X * figw);
						videoPanel.Top -= Convert.ToInt32(panOffset.Y * figh);
						panOffset.X = panOffset.Y = 0;
						return;
					}
				}
			}
		}
		/// <summary>
		/// Escape or Q closes the form. Ctrl with a keypad digit pans, and a plain keypad digit
		/// zooms. The Ctrl checks come first, so a Ctrl press never falls through to a zoom. Each
		/// diagonal key combines one horizontal and one vertical step.
		/// </summary>
		private void HandleKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				OnCloseClicked(null, null);
				return;
			}
			if (e.KeyCode == Keys.Q)
			{
				OnCloseClicked(null, null);
				return;
			}
			if (e.Control)
			{
				if (e.KeyCode == Keys.NumPad6)
				{
					NudgePicture(1);
					return;
				}
			}
			if (e.Control)
			{
				if (e.KeyCode == Keys.NumPad4)
				{
					NudgePicture(2);
					return;
				}
			}
			if (e.Control)
			{
				if (e.KeyCode == Keys.NumPad8)
				{
					NudgePicture(3);
					return;
				}
			}
			if (e.Control)
			{
				if (e.KeyCode == Keys.NumPad2)
				{
					NudgePicture(4);
					return;
				}
			}
			if (e.Control)
			{
				if (e.KeyCode == Keys.NumPad5)
				{
					NudgePicture(5);
					return;
				}
			}
			if (e.Control)
			{
				if (e.KeyCode == Keys.NumPad9)
				{
					NudgePicture(1);
					NudgePicture(3);
					return;
				}
			}
			if (e.Control)
			{
				if (e.KeyCode == Keys.NumPad1)
				{
					NudgePicture(2);
					NudgePicture(4);
					return;
				}
			}
			if (e.Control)
			{
				if (e.KeyCode == Keys.NumPad7)
				{
					NudgePicture(2);
					NudgePicture(3);
					return;
				}
			}
			if (e.Control)
			{
				if (e.KeyCode == Keys.NumPad3)
				{
					NudgePicture(1);
					NudgePicture(4);
					return;
				}
			}
			if (e.KeyCode == Keys.NumPad6)
			{
				MoveViewport(1);
				return;
			}
			if (e.KeyCode == Keys.NumPad4)
			{
				MoveViewport(2);
				return;
			}
			if (e.KeyCode == Keys.NumPad8)
			{
				MoveViewport(3);
				return;
			}
			if (e.KeyCode == Keys.NumPad2)
			{
				MoveViewport(4);
				return;
			}
			if (e.KeyCode == Keys.NumPad5)
			{
				MoveViewport(5);
				return;
			}
			if (e.KeyCode == Keys.NumPad9)
			{
				MoveViewport(1);
				MoveViewport(3);
				return;
			}
			if (e.KeyCode == Keys.NumPad1)
			{
				MoveViewport(2);
				MoveViewport(4);
			}
		}
		/// <summary>
		/// Letterboxes the source aspect ratio into PrePanel, then removes zoomMargin from each
		/// side and adds panOffset, both scaled to panel pixels.
		/// </summary>
		void FitVideoToPanel()
		{
			if (TitleWidth != "" && TitleHeight != "")
			{
				float figw = PrePanel.Width / Convert.ToSingle(TitleWidth);
				float figh = PrePanel.Height / Convert.ToSingle(TitleHeight);
				try
				{
					int w = Convert.ToInt32(TitleWidth);
					int h = Convert.ToInt32(TitleHeight);
					float fw = 0f;
					float fh = 0f;
					float fx = 0f;
					float fy = 0f;
					// These products use integer division. Example: a 1920x1080 source in a
					// 1000x700 panel gives 1920*700/1080 = 1244, which is more than 1000. The next
					// branch then gives fh = 1080*1000/1920 = 562 and fy = (700-562)/2 = 69.
					if ((w * PrePanel.Height / h) <= PrePanel.Width)
					{
						fw = (w * PrePanel.Height / h);
						fh = PrePanel.Height;
						fx = (PrePanel.Width - (w * PrePanel.Height / h)) / 2;
						fy = 0;
					}
					else
						if (((h * PrePanel.Width / w) <= PrePanel.Height))
						{
							fw = PrePanel.Width;
							fh = (h * PrePanel.Width / w);
							fx = 0;
							fy = (PrePanel.Height - (h * PrePanel.Width / w)) / 2;
						}
						else
						{
							fw = PrePanel.Width;
							fh = PrePanel.Height;
							fx = 0;
							fy = 0;
						}
					videoPanel.Width = Convert.ToInt32(fw - zoomMargin.X * figw * 2);
					videoPanel.Height = Convert.ToInt32(fh - zoomMargin.Y * figh * 2);
					videoPanel.Left = Convert.ToInt32(fx + zoomMargin.X * figw + panOffset.X * figw);
					videoPanel.Top = Convert.ToInt32(fy + zoomMargin.Y * figh + panOffset.Y * figh);
				}
				catch { }
			}
			else
			{
				// When the frame size is not parsed yet, the margins and offset are applied
				// unscaled against the whole PrePanel.
				videoPanel.Width = Convert.ToInt32(PrePanel.Width - zoomMargin.X * 2);
				videoPanel.Height = Convert.ToInt32(PrePanel.Height - zoomMargin.Y * 2);
				videoPanel.Left = Convert.ToInt32(zoomMargin.X + panOffset.X);
				videoPanel.Top = Convert.ToInt32(zoomMargin.Y + panOffset.Y);
			}
			// The last normal-state size is kept in formwidth and formheight, except when
			// MainFrm.sysname contains "linux".
			if (!MainFrm.sysname.ToLower().Contains("linux"))
			{
				if (this.WindowState == FormWindowState.Normal)
				{
					formwidth = this.Width;
					formheight = this.Height;
				}
			}
		}
		/// <summary>
		/// In the maximized state the player area covers the whole form and the header controls are
		/// hidden. Otherwise it is inset by a DPI-scaled border below the header, and the buttons
		/// are right-aligned in the header.
		/// </summary>
		private void HandleResize(object sender, EventArgs e)
		{
			if (this.WindowState == FormWindowState.Maximized)
			{
				ffplaypanel.Location = new Point(0, 0);
				ffplaypanel.Size = new Size(this.Width, this.Height);
				//播放按钮
				minButton.Visible = false;
				//退出按钮
				closeButton.Visible = false;
				//全屏按钮
				maxButton.Visible = false;
				//进度条
				progressBar.Visible = false;
				//当前时间标签
				ControlPanel.Visible = false;
				//视频时间标签
				Outpanel.Visible = false;
			}
			else
			{
				int s;
				try
				{
					// The border is 4 pixels scaled by dpiScale, with plain 4 if scaling throws.
					s = DisplayHelper.RoundToInt(4f * dpiScale);
				}
				catch
				{
					s = 4;
				}
				ffplaypanel.Location = new Point(s, GarbetiaTheme.HeaderHeight);
				ffplaypanel.Size = new Size(this.Width - s * 2, this.Height - (GarbetiaTheme.HeaderHeight + s));
				//播放按钮
				minButton.Visible = true;
				//退出按钮
				closeButton.Visible = true;
				//全屏按钮
				maxButton.Visible = true;
				try
				{
					closeButton.Location = new Point(this.Width - closeButton.Width - maxButton.Width - minButton.Width - DisplayHelper.RoundToInt(2f * dpiScale), GarbetiaTheme.HeaderHeight - closeButton.Height);
					maxButton.Location = new Point(this.Width - maxButton.Width - minButton.Width - DisplayHelper.RoundToInt(2f * dpiScale), GarbetiaTheme.HeaderHeight - maxButton.Height);
					minButton.Location = new Point(this.Width - minButton.Width - DisplayHelper.RoundToInt(3f * dpiScale), GarbetiaTheme.HeaderHeight - minButton.Height);
				}
				catch
				{
					closeButton.Location = new Point(this.Width - closeButton.Width - maxButton.Width - minButton.Width - 2, GarbetiaTheme.HeaderHeight - closeButton.Height);
					maxButton.Location = new Point(this.Width - maxButton.Width - minButton.Width - 2, GarbetiaTheme.HeaderHeight - maxButton.Height);
					minButton.Location = new Point(this.Width - minButton.Width - 3, GarbetiaTheme.HeaderHeight - minButton.Height);
				}
				//进度条
				progressBar.Visible = true;
				//当前时间标签
				ControlPanel.Visible = true;
				//视频时间标签
				Outpanel.Visible = true;
			}
			// The panel is refitted after the layout changes, so zoom and pan are kept. The native
			// player window is resized only once its handle is known.
			FitVideoToPanel();
			try
			{
				if (controlhwndtextBox.Text != "")
				{
					ResizePlayerWindow();
				}
			}
			catch { }
		}
		/// <summary>
		/// Maximum is set before Value, so that Value is checked against the new range. A WinForms
		/// ProgressBar throws when Value falls outside its range, and this handler swallows that
		/// exception.
		/// </summary>
		void ApplyOffsetText()
		{
			if (durationhwndtextBox.Text != "")
			{
				try
				{
					progressBar.Maximum = Convert.ToInt32(CommandLine.ConvertMStoS(durationhwndtextBox.Text));
					progressBar.Value = Convert.ToInt32(CommandLine.ConvertMStoS(TitleDuration));
				}
				catch { }
			}
		}
		void ReadTimeFromTextBoxes()//时间显示
		{
			try
			{
				//当前播放时间
				string currTimeStr = "";
				string currTimeStr2 = "";
				// The time is the text before the first comma in either output; frametextBox is
				// preferred, getinfotextBox is the fallback.
				int x = frametextBox.Text.IndexOf(",");
				int x2 = getinfotextBox.Text.IndexOf(",");
				if (x > -1)
					currTimeStr = frametextBox.Text.Substring(0, x);
				if (x2 > -1)
					currTimeStr2 = getinfotextBox.Text.Substring(0, x2);
				// Text of "pts=NaN" or "time=NaN" is ignored. The default "00:00:00.00" is set
				// only when no time has been stored yet, so the last good time is kept.
				if (currTimeStr != "" && currTimeStr != "pts=NaN")
				{
					TitleDuration = currTimeStr;
					ShowLoadingState();
					ApplyOffsetText();
				}
				else if (currTimeStr2 != "" && currTimeStr2 != "time=NaN")
				{
					TitleDuration = currTimeStr2;
					ShowLoadingState();
					ApplyOffsetText();
				}
				else if (TitleDuration == "")
					TitleDuration = "00:00:00.00";
			}
			catch { }
		}
		/// <summary>
		/// Runs once, guarded by display_ok. Without the guard, the title would gain another
		/// titlename prefix on every update.
		/// </summary>
		void ShowLoadingState()
		{
			if (!display_ok)
			{
				GarbetiaTheme.Text = titlename;
				Text = titlename + " - " + Text;
				GarbetiaTheme.Invalidate();
				loadinglabel.Text = Garbetia.shanaffplay_loading+"...";
				loadinglabel.Visible = true;
				loadingprogress.Visible = true;
				loadingprogress.Enabled = true;
				display_ok = true;
			}
		}
		/// <summary>
		/// The info label is rebuilt on every tick from the current time, the mapping text and the
		/// speed text.
		/// </summary>
		void OnPlayerTick(object sender, EventArgs e)
		{
			string args1 = TitleDuration + videomapargs + process_speed;
			LogParser.MaskQsvFrameTypes(ffplayargs0, ref args1);
			OutInfolabel.Text = args1;
			try
			{
				if (Ffplayrun.HasExited)
				{
					// The timer is stopped before the exit is handled, so the message box and
					// Close are not triggered again by later ticks.
					timer1.Enabled = false;
					HandlePlayerExit();
				}
			}
			catch
			{ }
			try
			{
				// controlhwndtextBox holds the player window handle; while it is empty the player has
				// not been embedded yet.
				if (controlhwndtextBox.Text != "")
				{
					// After this block userduration is false, so the checks below run on every
					// tick and keep the loading indicators hidden.
					if (userduration)
					{
						loadinglabel.Visible = false;
						loadingprogress.Visible = false;
						loadingprogress.Enabled = false;
						userduration = false;
					}
					if (!userduration)
						if (loadinglabel.Visible == true)
							loadinglabel.Visible = false;
					if (!userduration)
						if (loadingprogress.Visible == true)
							loadingprogress.Visible = false;
					if (!userduration)
						if (loadingprogress.Enabled == true)
							loadingprogress.Enabled = false;
					// The stored handle text is parsed as a 32-bit value. The player window is
					// resized only when its rectangle no longer matches videoPanel.
					var maxrct = DisplayHelper.NativeMethods.GetWindowRectangle(new IntPtr(Convert.ToInt32(controlhwndtextBox.Text)));
					if (maxrct.Width != videoPanel.Width || maxrct.Height != videoPanel.Height)
					{
						ResizePlayerWindow();
					}
				}
			}
			catch { }
		}
		private void HandlePlayerExit()
		{
			if (!manuallockff)
			{
				// The notice is skipped when manuallockff is set.
				DialogResult result = MessageBox.Show(Garbetia.shanaffplayfrm_error, Garbetia.shanaffplay_notice);
			}
			Close();
		}
		private void OnSourceInfoChanged(object sender, EventArgs e)
		{
			ReadTimeFromTextBoxes();
			try
			{
				if (frametextBox.Text != "")
				{
					// The speed text is the tail of the frame line from ", type=" onward, followed
					// by the parsed fps.
					int x = frametextBox.Text.IndexOf(", type=");
					if (x >= 0)
						process_speed = (frametextBox.Text.Substring(x)) + ", " + parsingfps() + "fps";
					else
						process_speed = "";
				}
				else
					process_speed = "";
			}
			catch { }
			// The frame size is parsed only while it is unknown and userload is false. Once both
			// values are set, this block no longer runs.
			if (frametextBox.Text != "")
				if (TitleWidth == "" || TitleHeight == "")
					if (!userload)
					{
						try
						{
							// The offsets 8 and 9 are the lengths of ", width=" and ", height=".
							// The text is cut at the next comma, so "..., width=1920, height=1080,
							// ..." gives "1920". With no comma left, Substring throws and both
							// values are reset.
							int x = frametextBox.Text.IndexOf(", width=");
							int x2 = frametextBox.Text.IndexOf(", height=");
							if (x >= 0)
								TitleWidth = frametextBox.Text.Substring(x + 8);
							if (TitleWidth != "")
								TitleWidth = TitleWidth.Substring(0, TitleWidth.IndexOf(","));
							if (x2 >= 0)
								TitleHeight = frametextBox.Text.Substring(x2 + 9);
							if (TitleHeight != "")
								TitleHeight = TitleHeight.Substring(0, TitleHeight.IndexOf(","));
						}
						catch
						{
							TitleWidth = "";
							TitleHeight = "";
						}
						if (TitleWidth != "")
							if (TitleHeight != "")
							{
								// The first successful parse fits the panel to the real aspect
								// ratio and returns focus to the form, so keypad keys reach
								// HandleKeyDown.
								FitVideoToPanel();
								Printdebug();
								bool je = this.Focus();
							}
					}
		}
	}
}
