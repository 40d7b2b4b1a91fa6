/*
 * Drives a separate player window by sending it key presses at the handle typed into
 * windowHandleBox, and moves times and crop values between that player and the form's numeric
 * fields. Most handlers send one key-down and key-up pair; press-and-hold buttons instead enable a
 * timer on mouse down and disable it on mouse up or leave, so each tick repeats the key.
 * StopPlayback kills the process whose id is in ffplayProcessId, swaps in a fresh timelinePanel
 * and calls StartPlayer, so it acts as a restart and is the fallback whenever play/pause finds no
 * live player. An "h:m:s" time string fills the start or end fields under a suppress flag, and a
 * "w:h:x:y" crop string becomes four margins bounded by UpdateCropLimits. Most failures in these
 * steps are caught and dropped without a message.
 */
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
				// Keeps secondaryPanel 3 pixels (scaled by dpiScale) from the right edge, with its
				// bottom level with previewPanel.HeaderHeight.
				secondaryPanel.Location = new Point(base.Width - secondaryPanel.Width - DisplayHelper.RoundToInt(3f * dpiScale), previewPanel.HeaderHeight - secondaryPanel.Height);
			}
			catch
			{
				// If the scaled form throws, the same placement is used with an unscaled 3-pixel
				// gap.
				secondaryPanel.Location = new Point(base.Width - secondaryPanel.Width - 3, previewPanel.HeaderHeight - secondaryPanel.Height);
			}
			FitVideoToPanel();
			// Crop limits and preview controls are only recomputed once both aspect texts are
			// filled in.
			if (aspectWidthText != "" && aspectHeightText != "")
			{
				UpdateCropLimits();
				ResizePreviewControls();
			}
			try
			{
				// An empty handle box means there is no player window yet, so no hotkey is
				// registered; any error from registering is ignored.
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
			// StopPlayback ends by calling StartPlayer, so this restarts the player before giving
			// focus back to previewPanel.
			StopPlayback(null, null);
			bool flag = previewPanel.Focus();
		}

		private void OnPlayPauseClick(object sender, EventArgs e)
		{
			// With enablepanel disabled there is nothing to toggle, so the player is restarted
			// instead.
			if (!enablepanel.Enabled)
			{
				StopPlayback(null, null);
				return;
			}
			try
			{
				// If Ffplayrun is not set, has no process or has exited, reading HasExited either
				// throws or returns true, and both paths restart the player through StopPlayback.
				if (!Ffplayrun.HasExited)
				{
					try
					{
						// 256 and 257 are the Win32 key-down and key-up messages, sent in that
						// order so the player sees one full press. If windowHandleBox.Text is not
						// an integer, Convert.ToInt32 throws and the key is dropped silently.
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

		/// <summary>
		/// Mouse down starts the repeat, and the Click handler sends one key of its own; a held
		/// button therefore sends the click's key plus one per timer tick.
		/// </summary>
		private void OnPasteRepeatStart(object sender, MouseEventArgs e)
		{
			pasteRepeatTimer.Enabled = true;
		}

		private void OnPasteRepeatStop(object sender, MouseEventArgs e)
		{
			pasteRepeatTimer.Enabled = false;
		}

		private void OnPasteRepeatLeave(object sender, EventArgs e)
		{
			// Stopping on leave as well as on mouse up keeps the key from repeating after the
			// pointer moves off the button before release.
			pasteRepeatTimer.Enabled = false;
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
			copyRepeatTimer.Enabled = true;
		}

		private void OnCopyRepeatStop(object sender, MouseEventArgs e)
		{
			copyRepeatTimer.Enabled = false;
		}

		private void OnCopyRepeatLeave(object sender, EventArgs e)
		{
			copyRepeatTimer.Enabled = false;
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
			seekBackTimer.Enabled = true;
		}

		private void OnSeekBackRepeatStop(object sender, MouseEventArgs e)
		{
			seekBackTimer.Enabled = false;
		}

		private void OnSeekBackRepeatLeave(object sender, EventArgs e)
		{
			seekBackTimer.Enabled = false;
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
			seekForwardTimer.Enabled = true;
		}

		private void OnSeekForwardRepeatStop(object sender, MouseEventArgs e)
		{
			seekForwardTimer.Enabled = false;
		}

		private void OnSeekForwardRepeatLeave(object sender, EventArgs e)
		{
			seekForwardTimer.Enabled = false;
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
				// A raw virtual-key code is sent here instead of a Keys member; the same
				// down-then-up pair is used.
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
				// GetProcessById throws when no process has that id (for example -1), so the catch
				// skips the kill and ffplayProcessId keeps its old value.
				using (Process process = Process.GetProcessById(ffplayProcessId))
				{
					if (!process.HasExited)
					{
						process.Kill();
					}
				}
				ffplayProcessId = -1;
			}
			catch
			{
			}
			// The old timelinePanel is disposed and a new one is docked to fill videoPanel. If it
			// was already disposed, no replacement is made, but StartPlayer still runs.
			if (!timelinePanel.IsDisposed)
			{
				timelinePanel.Dispose();
				timelinePanel = new Panel();
				videoPanel.Controls.Add(timelinePanel);
				timelinePanel.Dock = DockStyle.Fill;
			}
			StartPlayer();
		}

		private void OnCloseClick(object sender, EventArgs e)
		{
			Close();
		}

		private void ApplyCropValues(string filename)
		{
			// While this flag is true the start fields change without syncing; the catch swallows
			// all errors so the flag is always cleared at the end.
			suppressStartTimeSync = true;
			try
			{
				// Only the first three parts are used, in hour, minute and second order; for
				// example "01:02:03.5" sets hours 1, minutes 2 and seconds 3.5. A bad part or a
				// value outside a field's range throws, leaving earlier fields updated and the
				// checkbox unchanged.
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
				// Setting Checked to a value it already has raises no event, so the handler is
				// also called directly to apply the new time.
				stimecheckBox.Checked = true;
				OnStartCheckChanged(null, null);
			}
			catch
			{
			}
			suppressStartTimeSync = false;
		}

		private void OnApplyCropClick(object sender, EventArgs e)
		{
			ApplyCropValues(currentTimeText);
		}

		private void ApplyOutputValues(string filename)
		{
			// Mirrors ApplyCropValues, but fills the end-time fields under suppressEndTimeSync.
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
				endtimecheckBox.Checked = true;
				OnEndCheckChanged(null, null);
			}
			catch
			{
			}
			suppressEndTimeSync = false;
		}

		private void OnApplyOutputClick(object sender, EventArgs e)
		{
			ApplyOutputValues(currentTimeText);
		}

		private void UpdateCropLimits()
		{
			// Each margin pair must fit inside the frame: LeftNumericUpDown + RightNumericUpDown <=
			// rotationEnabled. For example, with 1920 and RightNumericUpDown = 1280, LeftNumericUpDown
			// may reach 640. If RightNumericUpDown alone exceeds the size, LeftNumericUpDown drops to 0
			// and RightNumericUpDown is clamped.
			if (rotationEnabled - RightNumericUpDown.Value < default(decimal))
			{
				LeftNumericUpDown.Maximum = default(decimal);
				LeftNumericUpDown.Value = default(decimal);
				RightNumericUpDown.Maximum = rotationEnabled;
				RightNumericUpDown.Value = rotationEnabled;
			}
			else
			{
				// Left's maximum uses Right's current value, then Right's maximum uses Left's. A
				// NumericUpDown whose Maximum drops below its Value has its Value pulled down to
				// the new Maximum.
				LeftNumericUpDown.Maximum = rotationEnabled - RightNumericUpDown.Value;
				RightNumericUpDown.Maximum = rotationEnabled - LeftNumericUpDown.Value;
			}
			// The vertical pair follows the same rule with rotationActive: TopNumericUpDown +
			// BottomNumericUpDown <= rotationActive.
			if (rotationActive - BottomNumericUpDown.Value < default(decimal))
			{
				TopNumericUpDown.Maximum = default(decimal);
				TopNumericUpDown.Value = default(decimal);
				BottomNumericUpDown.Maximum = rotationActive;
				BottomNumericUpDown.Value = rotationActive;
			}
			else
			{
				TopNumericUpDown.Maximum = rotationActive - BottomNumericUpDown.Value;
				BottomNumericUpDown.Maximum = rotationActive - TopNumericUpDown.Value;
			}
			// All four margins start at zero, so a margin never goes negative.
			LeftNumericUpDown.Minimum = default(decimal);
			RightNumericUpDown.Minimum = default(decimal);
			TopNumericUpDown.Minimum = default(decimal);
			BottomNumericUpDown.Minimum = default(decimal);
		}

		private void ApplyCropRectangle(string croppaddata)
		{
			try
			{
				// The crop string is read against rotationEnabled as width and rotationActive as
				// height.
				int videoWidth = rotationEnabled;
				int videoHeight = rotationActive;
				string[] array = croppaddata.Split(new char[1] { ':' });
				// Anything other than exactly four parts leaves the margins unchanged.
				if (array.Length != 4)
				{
					return;
				}
				// For a 90 or 270 rotation the crop's width and height and its x and y are
				// swapped, so "720:1280:50:100" is read as "1280:720:100:50".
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
				// LeftNumericUpDown = 100, RightNumericUpDown = 540, TopNumericUpDown = 50 and
				// BottomNumericUpDown = 310.
				foreach (string text3 in array2)
				{
					switch (num)
					{
					case 0:
						RightNumericUpDown.Value = videoWidth - Convert.ToInt32(text3);
						break;
					case 1:
						BottomNumericUpDown.Value = videoHeight - Convert.ToInt32(text3);
						break;
					case 2:
						LeftNumericUpDown.Value = Convert.ToDecimal(text3);
						RightNumericUpDown.Value -= Convert.ToDecimal(text3);
						break;
					case 3:
						TopNumericUpDown.Value = Convert.ToDecimal(text3);
						BottomNumericUpDown.Value -= Convert.ToDecimal(text3);
						break;
					}
					num++;
				}
			}
			catch
			{
				// Any parse error or value outside a field's range resets all four margins to zero
				// and recomputes the limits; margins set before the failure are overwritten.
				LeftNumericUpDown.Value = default(decimal);
				TopNumericUpDown.Value = default(decimal);
				RightNumericUpDown.Value = default(decimal);
				BottomNumericUpDown.Value = default(decimal);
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
				// A negative delta sends Down; zero or positive sends Up.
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
				// Only the left button seeks, but focus returns to previewPanel for any button.
				DisplayHelper.NativeMethods.SendSeekMessage(513u, bkeyframe, e, timelinePanel.Width, videoHost.Width, windowHandleBox.Text, outputPathBox.Text);
			}
			bool flag = previewPanel.Focus();
		}

		private void OnSeekBarMouseUp(object sender, MouseEventArgs e)
		{
			try
			{
				// With no output path, the method returns here and neither the tooltip nor the
				// seek below runs.
				if (!(outputPathBox.Text != ""))
				{
					return;
				}
				// The click's share of the bar width times the length gives seconds; for example X
				// = 300 on a 1200-wide host with a length of 600 gives 150, shown as
				// ConvertStoMS(150) with "(25%)". A point outside the bar, or a result that is not
				// a number, returns before the seek.
				double num = (double)e.X / (double)videoHost.Width * videoHost.Vid_lenght;
				if (num < default(double) || !(num <= videoHost.Vid_lenght))
				{
					return;
				}
				// The tooltip's y is the form height minus the heights of panel7, panel2, panel1
				// and videoHost.
				int num2 = Height - panel7.Height - panel2.Height - panel1.Height - videoHost.Height;
				infoToolTip.Show(CommandLine.ConvertStoMS((int)num) + "(" + ((int)(num / videoHost.Vid_lenght * 100.0)).ToString() + "%)", this, new Point(e.X, num2));
			}
			catch
			{
			}
			// Errors while showing the tooltip are dropped and still reach here. A left-button
			// release seeks again and runs the refresh tick handler once directly.
			if (e.Button == MouseButtons.Left)
			{
				DisplayHelper.NativeMethods.SendSeekMessage(513u, bkeyframe, e, timelinePanel.Width, videoHost.Width, windowHandleBox.Text, outputPathBox.Text);
				OnRefreshTimerTick(null, null);
			}
		}
	}
}
