/*
 * Handlers for the segment editor window's keyboard shortcuts, mouse events, colour scheme, video
 * layout and the notice window. Many actions reach an external player window whose handle is typed
 * as a decimal number into windowHandleBox. They post or send keyboard-style messages and time
 * strings to that handle. A background reader keeps the latest line the player process writes to
 * its error stream in lastOutputLine. Most handlers swallow exceptions, so bad input, such as a
 * non-numeric handle or a short list item, just leaves the action undone.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using App.Controls;
using static App.Controls.DisplayHelper;

namespace ZenroDor.GarbetiaFrm
{
    public partial class SegmentFrm : Form
    {
        private void HideInfoToolTip(object sender, EventArgs e)
        {
            this.infoToolTip.Hide(this.videoHost);
        }
        /// <summary>
        /// Only the left button seeks; the click position, the timeline and video widths, and the
        /// target handle and output path texts all go to SendSeekMessage with message code 514.
        /// </summary>
        private void SeekOnTimelineClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            NativeMethods.SendSeekMessage(514u, this.bkeyframe, e, this.timelinePanel.Width, this.videoHost.Width, this.windowHandleBox.Text, this.outputPathBox.Text);
        }
        /// <summary>
        /// Recolours the preview and secondary panels for an active or inactive window. When the
        /// preview header, highlight and gradient end colours are all equal, the skin colours are
        /// used, scaled channel by channel. This branch sets those three colours to the same value
        /// again, so later calls take it too.
        /// </summary>
        private void ApplyColorScheme(bool inactive)
        {
            if (this.previewPanel.HeaderBackColor == this.previewPanel.HighlightColor)
            {
                if (this.previewPanel.HighlightColor == this.previewPanel.GradientEndColor)
                {
                    try
                    {
                        double factor = 1.0f;
                        // With a factor of 0.8, a skin channel of 200 becomes 160 in the inactive
                        // scheme; alpha is never scaled.
                        if (inactive) factor = this.InActiveValue;
                        // All three colours are built before any property is set, so a channel
                        // that falls outside 0–255 throws here and the catch leaves the panels
                        // unchanged.
                        Color backColor = Color.FromArgb(this.SkinColorBack.A, (int)(this.SkinColorBack.R * factor), (int)(this.SkinColorBack.G * factor), (int)(this.SkinColorBack.B * factor));
                        Color borderColor = Color.FromArgb(this.SkinColorBorder.A, (int)(this.SkinColorBorder.R * factor), (int)(this.SkinColorBorder.G * factor), (int)(this.SkinColorBorder.B * factor));
                        Color fontColor = Color.FromArgb(this.SkinColorFont.A, (int)(this.SkinColorFont.R * factor), (int)(this.SkinColorFont.G * factor), (int)(this.SkinColorFont.B * factor));

                        this.previewPanel.HeaderBackColor = backColor;
                        this.previewPanel.HighlightColor = backColor;
                        this.previewPanel.GradientEndColor = backColor;

                        this.previewPanel.BorderColor = borderColor;

                        this.previewPanel.TextColor = fontColor;

                        this.secondaryPanel.HoverColor = DisplayHelper.GetHoverColor(backColor);
                        this.secondaryPanel.NormalColor = backColor;
                        this.secondaryPanel.GradientBottomColor = backColor;
                        this.secondaryPanel.HighlightColor = backColor;

                        this.secondaryPanel.TextColor = fontColor;
                        this.secondaryPanel.NormalBorderColor = backColor;
                        this.secondaryPanel.HoverBorderColor = backColor;

                        this.previewPanel.Invalidate();
                        this.secondaryPanel.Invalidate();
                    }
                    catch { }
                    return;
                }
            }
            // Without the skin, only the text colour changes: DimGray when active, or a grey of
            // 255 times InActiveValue on each channel when inactive.
            try
            {
                Color textColor = Color.DimGray;
                if (inactive) textColor = Color.FromArgb(255, (int)(255 * this.InActiveValue), (int)(255 * this.InActiveValue), (int)(255 * this.InActiveValue));
                this.previewPanel.TextColor = textColor;
                this.secondaryPanel.TextColor = textColor;
                this.previewPanel.Invalidate();
                this.secondaryPanel.Invalidate();
            }
            catch { }
        }
        private void ApplyActiveScheme(object sender, EventArgs e)
        {
            this.ApplyColorScheme(false);
        }
        private void ApplyInactiveScheme(object sender, EventArgs e)
        {
            this.ApplyColorScheme(true);
        }
        /// <summary>
        /// Shortcuts fire only with no Ctrl, Alt or Shift held; the first matching key runs its
        /// click handler with null arguments and returns. V and S both paste, and F1 opens the
        /// notice window.
        /// </summary>
        private void HandleShortcutKey(object sender, KeyEventArgs e)
        {
            if (!e.Control)
            {
                if (!e.Alt)
                {
                    if (!e.Shift)
                    {
                        if (e.KeyCode == Keys.Escape)
                        {
                            this.OnCloseClick(null, null);
                            return;
                        }
                        if (e.KeyCode == Keys.Space)
                        {
                            this.OnPlayPauseClick(null, null);
                            return;
                        }
                        if (e.KeyCode == Keys.V || e.KeyCode == Keys.S)
                        {
                            this.OnPasteClick(null, null);
                            return;
                        }
                        if (e.KeyCode == Keys.C)
                        {
                            this.OnCopyClick(null, null);
                            return;
                        }
                        if (e.KeyCode == Keys.E)
                        {
                            this.OnSeekBackClick(null, null);
                            return;
                        }
                        if (e.KeyCode == Keys.D)
                        {
                            this.OnDHotkeyRequested(null, null);
                            return;
                        }
                        if (e.KeyCode == Keys.F)
                        {
                            this.OnFHotkeyRequested(null, null);
                            return;
                        }
                        if (e.KeyCode == Keys.R)
                        {
                            this.OnSeekForwardClick(null, null);
                            return;
                        }
                        if (e.KeyCode == Keys.OemOpenBrackets)
                        {
                            this.OnOpenBracketClick(null, null);
                            return;
                        }
                        if (e.KeyCode == Keys.OemCloseBrackets)
                        {
                            this.OnCloseBracketClick(null, null);
                            return;
                        }
                        if (e.KeyCode == Keys.F1)
                        {
                            this.ShowNoticeForm(null, null);
                            return;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Mouse clicks move focus back to the preview panel; the result of Focus is not used.
        /// </summary>
        private void FocusPreviewOnMouseDown(object sender, MouseEventArgs e)
        {
            bool b = this.previewPanel.Focus();
        }
        private void FocusPreviewOnMouseUp(object sender, MouseEventArgs e)
        {
            bool b = this.previewPanel.Focus();
        }
        /// <summary>
        /// Sizes and centres videoPanel inside contentPanel so it keeps the aspect ratio from
        /// aspectWidthText and aspectHeightText. It falls back to filling the whole panel when
        /// either text is empty.
        /// </summary>
        private void FitVideoToPanel()
        {
            if (this.aspectWidthText != "")
            {
                if (this.aspectHeightText != "")
                {
                    try
                    {
                        int sourceWidth = Convert.ToInt32(this.aspectWidthText);
                        int sourceHeight = Convert.ToInt32(this.aspectHeightText);
                        float width = 0;
                        float height = 0;
                        float left = 0;
                        float top = 0;
                        // The arithmetic is integer division. For 1920x1080 in an 800x600 panel,
                        // 1920*600/1080 = 1066 exceeds 800, so the next branch gives width 800,
                        // height 1080*800/1920 = 450 and top (600-450)/2 = 75.
                        if (sourceWidth * this.contentPanel.Height / sourceHeight <= this.contentPanel.Width)
                        {
                            width = (sourceWidth * this.contentPanel.Height / sourceHeight);
                            height = this.contentPanel.Height;
                            left = (this.contentPanel.Width - (sourceWidth * this.contentPanel.Height / sourceHeight)) / 2;
                            top = 0;
                        }
                        else if (sourceHeight * this.contentPanel.Width / sourceWidth <= this.contentPanel.Height)
                        {
                            width = this.contentPanel.Width;
                            height = (sourceHeight * this.contentPanel.Width / sourceWidth);
                            left = 0;
                            top = (this.contentPanel.Height - (sourceHeight * this.contentPanel.Width / sourceWidth)) / 2;
                        }
                        else
                        {
                            width = this.contentPanel.Width;
                            height = this.contentPanel.Height;
                            left = 0;
                            top = 0;
                        }
                        this.videoPanel.Width = Convert.ToInt32(width);
                        this.videoPanel.Height = Convert.ToInt32(height);
                        this.videoPanel.Left = Convert.ToInt32(left);
                        this.videoPanel.Top = Convert.ToInt32(top);
                    }
                    catch { }
                    return;
                }
            }
            this.videoPanel.Width = Convert.ToInt32(this.contentPanel.Width);
            this.videoPanel.Height = Convert.ToInt32(this.contentPanel.Height);
            this.videoPanel.Left = Convert.ToInt32(0);
            this.videoPanel.Top = Convert.ToInt32(0);
        }
        /// <summary>
        /// Runs on a BackgroundWorker and loops until the process with ffplayProcessId has exited
        /// or ffplayReading is cleared. Only the most recent error-stream line is kept, overwriting
        /// the previous one. If the process id no longer exists, GetProcessById throws and the
        /// outer catch ends the loop.
        /// </summary>
        private void ReadFfplayOutput(object sender, DoWorkEventArgs e)
        {
            try
            {
                while (!Process.GetProcessById(this.ffplayProcessId).HasExited && this.ffplayReading)
                {
                    try
                    {
                        Thread.Sleep(1);
                        this.lastOutputLine = this.Ffplayrun.StandardError.ReadLine();
                    }
                    catch { }
                }
            }
            catch { }
        }
        /// <summary>
        /// A checked rangeCheckBox disables the range inputs, and an unchecked one enables them.
        /// </summary>
        private void ToggleRangePanel(object sender, EventArgs e)
        {
            if (this.rangeCheckBox.Checked)
            {
                this.rangePanel.Enabled = false;
            }
            else
            {
                this.rangePanel.Enabled = true;
            }
        }
        private void OnDHotkeyRequested(object sender, EventArgs e)
        {
            this.RegisterDHotkey();
        }
        private void OnFHotkeyRequested(object sender, EventArgs e)
        {
            this.RegisterFHotkey();
        }
        /// <summary>
        /// Posts message 256 and then 257 to the player window, with the D key code as the
        /// parameter. PostMessage queues the messages and returns without waiting for them to be
        /// handled. A handle text that is not a valid Int32 throws and nothing is posted.
        /// </summary>
        private void RegisterDHotkey()
        {
            try
            {
                bool linputvideowparam = NativeMethods.PostMessage((IntPtr)(Convert.ToInt32(this.windowHandleBox.Text)), 256, (IntPtr)Convert.ToInt32(Keys.D), IntPtr.Zero);
                bool trsegmentmin = NativeMethods.PostMessage((IntPtr)(Convert.ToInt32(this.windowHandleBox.Text)), 257, (IntPtr)Convert.ToInt32(Keys.D), IntPtr.Zero);
            }
            catch { }
        }
        /// <summary>
        /// Same pair of posted messages as RegisterDHotkey, with the F key code instead.
        /// </summary>
        private void RegisterFHotkey()
        {
            try
            {
                bool btnSegmentPreview = NativeMethods.PostMessage((IntPtr)(Convert.ToInt32(this.windowHandleBox.Text)), 256, (IntPtr)Convert.ToInt32(Keys.F), IntPtr.Zero);
                bool tsegmentframe = NativeMethods.PostMessage((IntPtr)(Convert.ToInt32(this.windowHandleBox.Text)), 257, (IntPtr)Convert.ToInt32(Keys.F), IntPtr.Zero);
            }
            catch { }
        }
        /// <summary>
        /// hoverTimer and repeatTimer run only between these enable calls and the matching leave or
        /// other disable handlers, so their tick work stops as soon as the pointer leaves or the
        /// event ends.
        /// </summary>
        private void EnableHoverTimer(object sender, MouseEventArgs e)
        {
            this.hoverTimer.Enabled = true;
        }
        private void DisableHoverTimerOnLeave(object sender, MouseEventArgs e)
        {
            this.hoverTimer.Enabled = false;
        }
        private void DisableHoverTimer(object sender, EventArgs e)
        {
            this.hoverTimer.Enabled = false;
        }
        private void EnableRepeatTimer(object sender, MouseEventArgs e)
        {
            this.repeatTimer.Enabled = true;
        }
        private void DisableRepeatTimerOnLeave(object sender, MouseEventArgs e)
        {
            this.repeatTimer.Enabled = false;
        }
        private void DisableRepeatTimer(object sender, EventArgs e)
        {
            this.repeatTimer.Enabled = false;
        }
        private void OnDHotkeyClicked(object sender, EventArgs e)
        {
            this.RegisterDHotkey();
        }
        private void OnFHotkeyClicked(object sender, EventArgs e)
        {
            this.RegisterFHotkey();
        }
        /// <summary>
        /// Opens the shortcut help text in a modeless, read-only dark-or-light text window owned by
        /// this form. noticeShown blocks a second window, and it is set only after Show succeeds,
        /// so a failure while building the window allows a later retry.
        /// </summary>
        private void ShowNoticeForm(object sender, EventArgs e)
        {
            SegmentFrm.NoticeContext context = new SegmentFrm.NoticeContext();
            context.Owner = this;
            if (this.noticeShown) return;
            try
            {
                context.Window = new Form();
                context.Window.Load += context.ApplyDarkTitleBar;
                context.Window.Disposed += context.DisposeForm;
                context.TextInput = new TextBox()
                {
                    Font = infoFont,
                    Multiline = true,
                    BackColor = MainForm.GetDarkMode ? MainForm.dkPMBackColor : MainForm.dkBackColor,
                    ForeColor = MainForm.dkForeColor,
                    Dock = DockStyle.Fill,
                    MaxLength = Int32.MaxValue,
                    ReadOnly = true,
                    ScrollBars = ScrollBars.Vertical,
                    Text = ZenroDor.GarbetiaLang.Garbetia.segmentfrm_shortcutkeyinfo,
                    SelectionStart = 0,
                };
                // The text box's native theme follows the application's dark-mode setting, so its
                // scroll bar matches the colours set above.
                if (MainForm.GetDarkMode)
                {
                    int ret1 = NativeMethods.SetWindowTheme(context.TextInput.Handle, "darkmode_explorer", null);
                }
                else
                {
                    int ret1 = NativeMethods.SetWindowTheme(context.TextInput.Handle, "explorer", null);
                }

                context.TextInput.Disposed += context.DisposeTextInput;
                context.Window.Controls.Add(context.TextInput);
                context.Window.Text = ZenroDor.GarbetiaLang.Garbetia.segment_notice;
                context.Window.StartPosition = FormStartPosition.CenterScreen;
                context.Window.FormBorderStyle = FormBorderStyle.FixedDialog;
                context.Window.MinimizeBox = false;
                context.Window.MaximizeBox = false;
                context.Window.Size = new Size(500, 500);
                context.Window.ShowInTaskbar = false;
                context.Window.Show(this);
                this.noticeShown = true;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Takes the first 11 characters of the clicked list item as a timestamp. Unless they
        /// contain "pts", they are passed to ApplyCropValues, and the player is then seeked either
        /// way. Text shorter than 11 characters makes Substring throw, so neither step happens.
        /// </summary>
        private void PlayClickedSegment(object sender, EventArgs e)
        {
            if (this.segmentList.ClickedItem == null) return;
            try
            {
                string tshours = this.segmentList.Items[this.segmentList.ClickedItem.Index].Text.Substring(0, 11);
                if (tshours.IndexOf("pts") == -1)
                {
                    this.ApplyCropValues(tshours);
                }
                SeekToSelectedTimestamp(null, null);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Same steps as PlayClickedSegment, but the timestamp goes to ApplyOutputValues instead.
        /// </summary>
        private void ExportClickedSegment(object sender, EventArgs e)
        {
            if (this.segmentList.ClickedItem == null) return;
            try
            {
                string tshours = this.segmentList.Items[this.segmentList.ClickedItem.Index].Text.Substring(0, 11);
                if (tshours.IndexOf("pts") == -1)
                {
                    this.ApplyOutputValues(tshours);
                }
                SeekToSelectedTimestamp(null, null);
            }
            catch
            {
            }
        }
        /// <summary>
        /// The context menu appears at the screen cursor position, and only while at least one
        /// segment is selected.
        /// </summary>
        private void ShowSegmentMenu(object sender, MouseEventArgs e)
        {
            try
            {
                if (this.segmentList.SelectedIndices.Count > 0)
                {
                    this.segmentMenu.Show(System.Windows.Forms.Control.MousePosition);
                }
            }
            catch { }
        }
        /// <summary>
        /// Needs both rotationEnabled and rotationActive to be non-zero. rotationIndex cycles 0, 1,
        /// 2, 0. The crop size is then re-parsed, playback stopped, crop limits updated and the
        /// preview controls resized, in that order.
        /// </summary>
        private void RotateSlideshow(object sender, EventArgs e)
        {
            if (this.rotationEnabled != 0)
            {
                if (this.rotationActive != 0)
                {
                    this.rotationIndex = (this.rotationIndex + 1) % 3;
                    this.ParseCropSize();
                    this.StopPlayback(null, null);
                    this.UpdateCropLimits();
                    this.ResizePreviewControls();
                }
            }
        }
        /// <summary>
        /// Entering a time field selects all of its text, so typing replaces the whole value.
        /// </summary>
        private void SelectStartHoursText(object sender, EventArgs e)
        {
            this.startHours.Select(0, this.startHours.Text.Length);
        }
        private void SelectStartMinutesText(object sender, EventArgs e)
        {
            this.startMinutes.Select(0, this.startMinutes.Text.Length);
        }
        private void SelectStartSecondsText(object sender, EventArgs e)
        {
            this.startSeconds.Select(0, this.startSeconds.Text.Length);
        }
        private void SelectEndHoursText(object sender, EventArgs e)
        {
            this.endHours.Select(0, this.endHours.Text.Length);
        }
        private void SelectEndMinutesText(object sender, EventArgs e)
        {
            this.endMinutes.Select(0, this.endMinutes.Text.Length);
        }
        private void SelectEndSecondsText(object sender, EventArgs e)
        {
            this.endSeconds.Select(0, this.endSeconds.Text.Length);
        }
        /// <summary>
        /// Unlike the D and F helpers, this uses SendMessage, which waits for the target window to
        /// process each message before returning.
        /// </summary>
        private void RegisterZHotkey()
        {
            try
            {
                IntPtr cv1_seek = NativeMethods.SendMessage((IntPtr)(Convert.ToInt32(this.windowHandleBox.Text)), 256u, (IntPtr)Convert.ToInt32(Keys.Z), IntPtr.Zero);
                IntPtr cv1_add = NativeMethods.SendMessage((IntPtr)(Convert.ToInt32(this.windowHandleBox.Text)), 257u, (IntPtr)Convert.ToInt32(Keys.Z), IntPtr.Zero);
            }
            catch { }
        }
        /// <summary>
        /// Rounds startSeconds to two decimals in place, then sends the total start time in seconds
        /// to the player as message 2048. For example, 1 h, 2 min and 12.346 s becomes 12.35 s and
        /// is sent as 3732.35. suppressStartTimeSync skips the whole step.
        /// </summary>
        private void SendStartTime()
        {
            try
            {
                if (!this.suppressStartTimeSync)
                {
                    this.startSeconds.Value = Convert.ToDecimal(string.Format("{0:F2}", this.startSeconds.Value));
                    // The whole seconds and the fraction are added back together, so the sum
                    // equals the rounded seconds value.
                    int wholeSeconds = (int)this.startSeconds.Value;
                    decimal fraction = this.startSeconds.Value - (decimal)wholeSeconds;
                    string targettime = Convert.ToString(this.startHours.Value * 3600 + this.startMinutes.Value * 60 + (decimal)wholeSeconds + fraction);
                    NativeMethods.SendStringMessage((IntPtr)(Convert.ToInt32(this.windowHandleBox.Text)), 2048, targettime);
                }
            }
            catch { }
        }
        /// <summary>
        /// Mirrors SendStartTime for the end fields, sending to the same handle with the same
        /// message number, and is gated by suppressEndTimeSync.
        /// </summary>
        private void SendEndTime()
        {
            try
            {
                if (!this.suppressEndTimeSync)
                {
                    this.endSeconds.Value = Convert.ToDecimal(string.Format("{0:F2}", this.endSeconds.Value));
                    int wholeSeconds = (int)this.endSeconds.Value;
                    decimal fraction = this.endSeconds.Value - (decimal)wholeSeconds;
                    string targettime = Convert.ToString(this.endHours.Value * 3600 + this.endMinutes.Value * 60 + (decimal)wholeSeconds + fraction);
                    NativeMethods.SendStringMessage((IntPtr)(Convert.ToInt32(this.windowHandleBox.Text)), 2048, targettime);
                }
            }
            catch { }
        }
    }
}
