using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using App.Controls;

namespace ZenroDor.GarbetiaFrm
{
	public partial class SegmentFrm : Form
	{
		private void OnFormResize(object sender, EventArgs e)
		{
			try
			{
				// Keeps a 3-pixel gap scaled by DPI. If scaling throws, the unscaled gap of 3 is
				// used.
				secondaryPanel.Location = new Point(base.Width - secondaryPanel.Width - DisplayHelper.ScaleToInt(3f * dpiScale), previewPanel.TopPosition - secondaryPanel.Height);
			}
			catch
			{
				secondaryPanel.Location = new Point(base.Width - secondaryPanel.Width - 3, previewPanel.TopPosition - secondaryPanel.Height);
			}
			FitVideoToPanel();
			// Crop limits depend on both aspect values, so they are refreshed only when both are
			// known.
			if (aspectWidthText != "" && aspectHeightText != "")
			{
				UpdateCropLimits();
				ResizePreviewControls();
			}
			try
			{
				// The hotkey is registered only once a player window exists, and any errors are
				// ignored.
				if (windowHandleBox.Text != "")
				{
					RegisterZHotkey();
				}
			}
			catch
			{
			}
		}

		private void OnStopAndFocus(object sender, EventArgs e)
		{
			StopPlayback(null, null);
			bool flag = previewPanel.Focus();
		}

		private void OnPlayPauseClick(object sender, EventArgs e)
		{
			// With radioButton3 disabled there is nothing to toggle, so the player is restarted
			// instead.
			if (!radioButton3.Enabled)
			{
				StopPlayback(null, null);
				return;
			}
			try
			{
				// HasExited throws when no process was started, and the catch then restarts
				// playback the same way an exited player does.
				if (!Ffplayrun.HasExited)
				{
					try
					{
						// 256 and 257 are WM_KEYDOWN and WM_KEYUP, so each key is sent to the
						// player window as a full press and release. The window handle is read as
						// decimal text, and an empty or non-numeric value throws and is silently
						// ignored.
						bool flag = DisplayHelper.NativeMethods.SendMessage((IntPtr)Convert.ToInt32(windowHandleBox.Text), 256, (IntPtr)Convert.ToInt32(Keys.Space), IntPtr.Zero);
						bool flag2 = DisplayHelper.NativeMethods.SendMessage((IntPtr)Convert.ToInt32(windowHandleBox.Text), 257, (IntPtr)Convert.ToInt32(Keys.Space), IntPtr.Zero);
					}
					catch
					{
					}
				}
				else
				{
					StopPlayback(null, null);
				}
			}
			catch
			{
				StopPlayback(null, null);
			}
		}

		private void OnPasteClick(object sender, EventArgs e)
		{
			SendPasteKey();
		}

		private void OnPasteRepeatStart(object sender, MouseEventArgs e)
		{
			// Mouse down starts a timer that resends the key each tick. Mouse up or leaving the
			// button stops it, so dragging off the button with it held does not keep repeating.
			vPlay.Enabled = true;
		}

		private void OnPasteRepeatStop(object sender, MouseEventArgs e)
		{
			vPlay.Enabled = false;
		}

		private void OnPasteRepeatLeave(object sender, EventArgs e)
		{
			vPlay.Enabled = false;
		}

		private void OnPasteRepeatTick(object sender, EventArgs e)
		{
			SendPasteKey();
		}

		private void SendPasteKey()
		{
			try
			{
				bool flag = DisplayHelper.NativeMethods.SendMessage((IntPtr)Convert.ToInt32(windowHandleBox.Text), 256, (IntPtr)Convert.ToInt32(Keys.V), IntPtr.Zero);
				bool flag2 = DisplayHelper.NativeMethods.SendMessage((IntPtr)Convert.ToInt32(windowHandleBox.Text), 257, (IntPtr)Convert.ToInt32(Keys.V), IntPtr.Zero);
			}
			catch
			{
			}
		}

		private void OnCopyClick(object sender, EventArgs e)
		{
			SendCopyKey();
		}

		private void OnCopyRepeatStart(object sender, MouseEventArgs e)
		{
			bPlay.Enabled = true;
		}

		private void OnCopyRepeatStop(object sender, MouseEventArgs e)
		{
			bPlay.Enabled = false;
		}

		private void OnCopyRepeatLeave(object sender, EventArgs e)
		{
			bPlay.Enabled = false;
		}

		private void OnCopyRepeatTick(object sender, EventArgs e)
		{
			SendCopyKey();
		}

		private void SendCopyKey()
		{
			try
			{
				bool flag = DisplayHelper.NativeMethods.SendMessage((IntPtr)Convert.ToInt32(windowHandleBox.Text), 256, (IntPtr)Convert.ToInt32(Keys.C), IntPtr.Zero);
				bool flag2 = DisplayHelper.NativeMethods.SendMessage((IntPtr)Convert.ToInt32(windowHandleBox.Text), 257, (IntPtr)Convert.ToInt32(Keys.C), IntPtr.Zero);
			}
			catch
			{
			}
		}

		private void OnSeekBackRepeatStart(object sender, MouseEventArgs e)
		{
			pVpPlay.Enabled = true;
		}

		private void OnSeekBackRepeatStop(object sender, MouseEventArgs e)
		{
			pVpPlay.Enabled = false;
		}

		private void OnSeekBackRepeatLeave(object sender, EventArgs e)
		{
			pVpPlay.Enabled = false;
		}

		private void OnSeekBackClick(object sender, EventArgs e)
		{
			SendSeekBackKey();
		}

		private void OnSeekBackRepeatTick(object sender, EventArgs e)
		{
			SendSeekBackKey();
		}

		private void SendSeekBackKey()
		{
			try
			{
				bool flag = DisplayHelper.NativeMethods.SendMessage((IntPtr)Convert.ToInt32(windowHandleBox.Text), 256, (IntPtr)Convert.ToInt32(Keys.Left), IntPtr.Zero);
				bool flag2 = DisplayHelper.NativeMethods.SendMessage((IntPtr)Convert.ToInt32(windowHandleBox.Text), 257, (IntPtr)Convert.ToInt32(Keys.Left), IntPtr.Zero);
			}
			catch
			{
			}
		}

		private void OnSeekForwardRepeatStart(object sender, MouseEventArgs e)
		{
			fVpPlay.Enabled = true;
		}

		private void OnSeekForwardRepeatStop(object sender, MouseEventArgs e)
		{
			fVpPlay.Enabled = false;
		}

		private void OnSeekForwardRepeatLeave(object sender, EventArgs e)
		{
			fVpPlay.Enabled = false;
		}

		private void OnSeekForwardClick(object sender, EventArgs e)
		{
			SendSeekForwardKey();
		}

		private void OnSeekForwardRepeatTick(object sender, EventArgs e)
		{
			SendSeekForwardKey();
		}

		private void SendSeekForwardKey()
		{
			try
			{
				bool flag = DisplayHelper.NativeMethods.SendMessage((IntPtr)Convert.ToInt32(windowHandleBox.Text), 256, (IntPtr)Convert.ToInt32(Keys.Right), IntPtr.Zero);
				bool flag2 = DisplayHelper.NativeMethods.SendMessage((IntPtr)Convert.ToInt32(windowHandleBox.Text), 257, (IntPtr)Convert.ToInt32(Keys.Right), IntPtr.Zero);
			}
			catch
			{
			}
		}

		private void OnOpenBracketClick(object sender, EventArgs e)
		{
			try
			{
				// 219 and 221 are the Windows virtual-key codes for the [ and ] keys on a US
				// layout.
				bool flag = DisplayHelper.NativeMethods.SendMessage((IntPtr)Convert.ToInt32(windowHandleBox.Text), 256, (IntPtr)219, IntPtr.Zero);
				bool flag2 = DisplayHelper.NativeMethods.SendMessage((IntPtr)Convert.ToInt32(windowHandleBox.Text), 257, (IntPtr)219, IntPtr.Zero);
			}
			catch
			{
			}
		}

		private void OnCloseBracketClick(object sender, EventArgs e)
		{
			try
			{
				bool flag = DisplayHelper.NativeMethods.SendMessage((IntPtr)Convert.ToInt32(windowHandleBox.Text), 256, (IntPtr)221, IntPtr.Zero);
				bool flag2 = DisplayHelper.NativeMethods.SendMessage((IntPtr)Convert.ToInt32(windowHandleBox.Text), 257, (IntPtr)221, IntPtr.Zero);
			}
			catch
			{
			}
		}

		private void StopPlayback(object sender, EventArgs e)
		{
			try
			{
				// The process is looked up by id. If it is already gone, this throws before the id
				// is reset to -1.
				if (!Process.GetProcessById(ffplayProcessId).HasExited)
				{
					Process.GetProcessById(ffplayProcessId).Kill();
				}
				ffplayProcessId = -1;
			}
			catch
			{
			}
			// The timeline panel is replaced by a fresh one docked to fill videoPanel, and the
			// player labels are hidden.
			if (!timelinePanel.IsDisposed)
			{
				timelinePanel.Dispose();
				timelinePanel = new Panel();
				videoPanel.Controls.Add(timelinePanel);
				timelinePanel.Dock = DockStyle.Fill;
				anotherpanelforchildhandle.Visible = false;
				imageHeightLabel.Visible = false;
				playsourceLabel.Visible = false;
				imageWidthLabel.Visible = false;
			}
			// This always ends by starting the player again, even after a kill.
			StartPlayer();
		}

		private void OnCloseClick(object sender, EventArgs e)
		{
			Close();
		}

		private void ApplyCropValues(string filename)
		{
			// Stays true while the fields are written and is cleared even on failure, because the
			// catch swallows every error.
			suppressStartTimeSync = true;
			try
			{
				// Expects "h:m:s". Parts after the third are ignored. If a part fails to convert
				// or falls outside a control's range, the earlier fields stay set and the radio
				// button and check handler are skipped.
				string[] array = filename.Split(new char[1] { ':' });
				int num = 0;
				string[] array2 = array;
				foreach (string text in array2)
				{
					switch (num)
					{
					case 0:
						startHours.Value = Convert.ToDecimal(text);
						break;
					case 1:
						startMinutes.Value = Convert.ToDecimal(text);
						break;
					case 2:
						startSeconds.Value = Convert.ToDecimal(text);
						break;
					}
					num++;
				}
				radioButton5.Checked = true;
				OnStartCheckChanged(null, null);
			}
			catch
			{
			}
			suppressStartTimeSync = false;
		}

		private void OnApplyCropClick(object sender, EventArgs e)
		{
			ApplyCropValues(subfolder1);
		}

		private void ApplyOutputValues(string filename)
		{
			suppressEndTimeSync = true;
			try
			{
				string[] array = filename.Split(new char[1] { ':' });
				int num = 0;
				string[] array2 = array;
				foreach (string text in array2)
				{
					switch (num)
					{
					case 0:
						endHours.Value = Convert.ToDecimal(text);
						break;
					case 1:
						endMinutes.Value = Convert.ToDecimal(text);
						break;
					case 2:
						endSeconds.Value = Convert.ToDecimal(text);
						break;
					}
					num++;
				}
				radioButton15.Checked = true;
				OnEndCheckChanged(null, null);
			}
			catch
			{
			}
			suppressEndTimeSync = false;
		}

		private void OnApplyOutputClick(object sender, EventArgs e)
		{
			ApplyOutputValues(subfolder1);
		}

		private void UpdateCropLimits()
		{
			// Each margin pair must fit inside the frame: numericUpDown2 + numericUpDown3 <=
			// rotationEnabled. For example, with 1920 and numericUpDown3 = 1280, numericUpDown2
			// may reach 640. If numericUpDown3 alone exceeds the size, numericUpDown2 drops to 0
			// and numericUpDown3 is clamped.
			if (rotationEnabled - numericUpDown3.Value < default(decimal))
			{
				numericUpDown2.Maximum = default(decimal);
				numericUpDown2.Value = default(decimal);
				numericUpDown3.Maximum = rotationEnabled;
				numericUpDown3.Value = rotationEnabled;
			}
			else
			{
				numericUpDown2.Maximum = rotationEnabled - numericUpDown3.Value;
				numericUpDown3.Maximum = rotationEnabled - numericUpDown2.Value;
			}
			if (rotationActive - numericUpDown8.Value < default(decimal))
			{
				numericUpDown9.Maximum = default(decimal);
				numericUpDown9.Value = default(decimal);
				numericUpDown8.Maximum = rotationActive;
				numericUpDown8.Value = rotationActive;
			}
			else
			{
				numericUpDown9.Maximum = rotationActive - numericUpDown8.Value;
				numericUpDown8.Maximum = rotationActive - numericUpDown9.Value;
			}
			// Minimums are set last so every field keeps a floor of zero after the Maximum changes
			// above.
			numericUpDown2.Minimum = default(decimal);
			numericUpDown3.Minimum = default(decimal);
			numericUpDown9.Minimum = default(decimal);
			numericUpDown8.Minimum = default(decimal);
		}

		private void ApplyCropRectangle(string croppaddata)
		{
			try
			{
				int videoWidth = rotationEnabled;
				int videoHeight = rotationActive;
				// Exactly four parts are required: w:h:x:y. Any other count leaves the margins
				// unchanged.
				string[] array = croppaddata.Split(new char[1] { ':' });
				if (array.Length != 4)
				{
					return;
				}
				// For 90 and 270 rotations, the width/height and x/y pairs swap.
				if (MainForm.croprotate == "90" || MainForm.croprotate == "270")
				{
					string text = array[0];
					array[0] = array[1];
					array[1] = text;
					string text2 = array[2];
					array[2] = array[3];
					array[3] = text2;
				}
				int num = 0;
				string[] array2 = array;
				// Order matters: cases 0 and 1 store the size minus the crop, and cases 2 and 3
				// then subtract the offset. For example, 1920x1080 with "1280:720:100:50" gives
				// numericUpDown2 = 100, numericUpDown3 = 540, numericUpDown9 = 50 and
				// numericUpDown8 = 310.
				foreach (string text3 in array2)
				{
					switch (num)
					{
					case 0:
						numericUpDown3.Value = videoWidth - Convert.ToInt32(text3);
						break;
					case 1:
						numericUpDown8.Value = videoHeight - Convert.ToInt32(text3);
						break;
					case 2:
						numericUpDown2.Value = Convert.ToDecimal(text3);
						numericUpDown3.Value -= Convert.ToDecimal(text3);
						break;
					case 3:
						numericUpDown9.Value = Convert.ToDecimal(text3);
						numericUpDown8.Value -= Convert.ToDecimal(text3);
						break;
					}
					num++;
				}
			}
			catch
			{
				// On any failure, including a value outside a control's current Maximum, all four
				// margins reset to zero and the limits are recomputed.
				numericUpDown2.Value = default(decimal);
				numericUpDown9.Value = default(decimal);
				numericUpDown3.Value = default(decimal);
				numericUpDown8.Value = default(decimal);
				UpdateCropLimits();
			}
		}

		private void OnDownKeyClick(object sender, EventArgs e)
		{
			try
			{
				bool flag = DisplayHelper.NativeMethods.SendMessage((IntPtr)Convert.ToInt32(windowHandleBox.Text), 256, (IntPtr)Convert.ToInt32(Keys.Down), IntPtr.Zero);
				bool flag2 = DisplayHelper.NativeMethods.SendMessage((IntPtr)Convert.ToInt32(windowHandleBox.Text), 257, (IntPtr)Convert.ToInt32(Keys.Down), IntPtr.Zero);
			}
			catch
			{
			}
		}

		private void OnUpKeyClick(object sender, EventArgs e)
		{
			try
			{
				bool flag = DisplayHelper.NativeMethods.SendMessage((IntPtr)Convert.ToInt32(windowHandleBox.Text), 256, (IntPtr)Convert.ToInt32(Keys.Up), IntPtr.Zero);
				bool flag2 = DisplayHelper.NativeMethods.SendMessage((IntPtr)Convert.ToInt32(windowHandleBox.Text), 257, (IntPtr)Convert.ToInt32(Keys.Up), IntPtr.Zero);
			}
			catch
			{
			}
		}

		private void OnSeekWheel(object sender, MouseEventArgs e)
		{
			try
			{
				if (!(windowHandleBox.Text != ""))
				{
					return;
				}
				// A negative delta means the wheel turned toward the user. A delta of zero counts
				// as up.
				if (e.Delta < 0)
				{
					bool flag = DisplayHelper.NativeMethods.SendMessage((IntPtr)Convert.ToInt32(windowHandleBox.Text), 256, (IntPtr)Convert.ToInt32(Keys.Down), IntPtr.Zero);
					bool flag2 = DisplayHelper.NativeMethods.SendMessage((IntPtr)Convert.ToInt32(windowHandleBox.Text), 257, (IntPtr)Convert.ToInt32(Keys.Down), IntPtr.Zero);
				}
				else
				{
					bool flag3 = DisplayHelper.NativeMethods.SendMessage((IntPtr)Convert.ToInt32(windowHandleBox.Text), 256, (IntPtr)Convert.ToInt32(Keys.Up), IntPtr.Zero);
					bool flag4 = DisplayHelper.NativeMethods.SendMessage((IntPtr)Convert.ToInt32(windowHandleBox.Text), 257, (IntPtr)Convert.ToInt32(Keys.Up), IntPtr.Zero);
				}
			}
			catch
			{
			}
		}

		private void OnSeekBarMouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				// 513 is WM_LBUTTONDOWN. Focus returns to previewPanel for any button.
				DisplayHelper.NativeMethods.SendSeekMessage(513u, bkeyframe, e, timelinePanel.Width, videoHost.Width, windowHandleBox.Text, outputPathBox.Text);
			}
			bool flag = previewPanel.Focus();
		}

		private void OnSeekBarMouseUp(object sender, MouseEventArgs e)
		{
			try
			{
				// This return leaves the whole method, so an empty output path also skips the seek
				// below.
				if (!(outputPathBox.Text != ""))
				{
					return;
				}
				// Time is the click fraction of the width multiplied by the length. For example, X
				// = 200 on an 800-pixel bar of a 120-second video gives 30 s (25%). Points outside
				// 0..length show no tooltip and skip the seek.
				double num = (double)e.X / (double)videoHost.Width * videoHost.Vid_lenght;
				if (num < default(double) || !(num <= videoHost.Vid_lenght))
				{
					return;
				}
				int num2 = Height - panel6.Height - panel2.Height - panel1.Height - videoHost.Height;
				infoToolTip.Show(CommandLine.FormatTime((int)num) + "(" + ((int)(num / videoHost.Vid_lenght * 100.0)).ToString() + "%)", this, new Point(e.X, num2));
			}
			catch
			{
			}
			if (e.Button == MouseButtons.Left)
			{
				DisplayHelper.NativeMethods.SendSeekMessage(513u, bkeyframe, e, timelinePanel.Width, videoHost.Width, windowHandleBox.Text, outputPathBox.Text);
				OnRefreshTimerTick(null, null);
				ffmpegimage.Update();
			}
		}
	}
}
