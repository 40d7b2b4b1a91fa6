using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ZenroDor.GarbetiaLang;
using App.Controls;

namespace ZenroDor.GarbetiaFrm
{
    public partial class GarbetiaFFplayFrm : Form
    {
        private static class PlayerNativeMethods
        {
            internal const uint SWP_NOMOVE = 0x0002;
            internal const uint SWP_NOZORDER = 0x0004;
            internal const uint KEYEVENTF_KEYUP = 0x0002;

            [DllImport("user32.dll")]
            internal static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);

            [DllImport("user32.dll")]
            internal static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, UIntPtr dwExtraInfo);
        }

        #region Player

        /// <summary>
        /// The player window reports its handle into controlhwndtextBox; a key is sent to it as
        /// WM_KEYDOWN then WM_KEYUP. An empty or non-numeric handle sends nothing.
        /// </summary>
        private void SendPlayerKey(int key)
        {
            try
            {
                DisplayHelper.NativeMethods.SendMessage((IntPtr)Convert.ToInt32(controlhwndtextBox.Text), 256, (IntPtr)key, IntPtr.Zero);
                DisplayHelper.NativeMethods.SendMessage((IntPtr)Convert.ToInt32(controlhwndtextBox.Text), 257, (IntPtr)key, IntPtr.Zero);
            }
            catch
            {
            }
        }

        private void StopPlayer()
        {
            try
            {
                if (!Ffplayrun.HasExited)
                {
                    Ffplayrun.Kill();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Starts the player again with the current options, at the current position (LaunchPlayer
        /// reads refresh_time once). The timer is off meanwhile, so the stop is not taken for an
        /// unexpected exit.
        /// </summary>
        private void RestartPlayer()
        {
            timer1.Enabled = false;
            refresh_time = TitleDuration;
            StopPlayer();
            controlhwndtextBox.Text = "";
            LaunchPlayer();
            timer1.Enabled = true;
        }

        /// <summary>
        /// The player window is sized to the picture panel it was created in.
        /// </summary>
        void ResizePlayerWindow()
        {
            PlayerNativeMethods.SetWindowPos(new IntPtr(Convert.ToInt32(controlhwndtextBox.Text)), IntPtr.Zero, 0, 0, videoPanel.Width, videoPanel.Height, PlayerNativeMethods.SWP_NOMOVE | PlayerNativeMethods.SWP_NOZORDER);
        }

        /// <summary>
        /// Frames per second: the calls counted in the last completed window of at least 1000 ms.
        /// </summary>
        private long parsingfps()
        {
            if ((CalculateFrameRateSW.ElapsedMilliseconds - wave_beforestop) >= 1000)
            {
                frame_beforestop = frame_beforerun;
                frame_beforerun = 0L;
                wave_beforestop = CalculateFrameRateSW.ElapsedMilliseconds;
            }
            frame_beforerun += 1L;
            return frame_beforestop;
        }

        private void Printdebug()
        {
            Debug.WriteLine("GarbetiaFFplay " + TitleWidth + "x" + TitleHeight + ":" + Ffplayrun.StartInfo.Arguments);
        }

        #endregion

        #region Form

        private void OnFormShown(object sender, EventArgs e)
        {
            // Same order as the other dialogs: DPI, fonts and skin, then the player, then fade-in.
            previousDpi = CurrentAutoScaleDimensions.Width;
            currentDpi = WindowDpiHelper.GetFormDpi(this);
            skinFont = MainFrm.setUIFont;
            ApplyDpiScale();
            ChangeSkinLang();
            FitVideoToPanel();
            LaunchPlayer();
            timer1.Enabled = true;
            timer2.Enabled = true;
        }

        private void ApplyDpiScale()
        {
            try
            {
                WindowDpiHelper.ApplyScaleFactor(ref scaleFactor, ref skinFont, ref previousDpi, ref currentDpi, ref dpiScale);
                GarbetiaTheme.HeaderHeight = DisplayHelper.RoundToInt(22f * scaleFactor);
                GarbetiaTheme.TextTop = MainFrm.SkinTitleBarTopPadding;
                ApplyFonts();
                Scale(new SizeF(dpiScale, dpiScale));
                HandleResize(null, null);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rescales when the window has moved to a monitor of another DPI.
        /// </summary>
        private void CheckDpiChange()
        {
            try
            {
                currentDpi = WindowDpiHelper.GetFormDpi(this);
                if (currentDpi != previousDpi)
                {
                    ApplyDpiScale();
                }
            }
            catch
            {
            }
        }

        // Fade-in from Opacity 0 (Designer), 0.1 per tick.
        private void OnTimer2Tick(object sender, EventArgs e)
        {
            if (Opacity < 1.0)
            {
                Opacity = Math.Min(1.0, Opacity + 0.1);
            }
            else
            {
                timer2.Enabled = false;
            }
        }

        /// <summary>
        /// Texts in the current language, skin and dark-mode colours; MainFrm calls it after a
        /// language or skin change.
        /// </summary>
        public void ChangeSkinLang()
        {
            fullScreenToolStripMenuItem.Text = Garbetia.shanaffplayfrm_fullScreenToolStripMenuItem;
            videoRendererToolStripMenuItem.Text = Garbetia.shanaffplayfrm_videoRendererToolStripMenuItem;
            HDRSettingsToolStripMenuItem.Text = Garbetia.shanaffplayfrm_HDRSettingsToolStripMenuItem;
            UseHDRToolStripMenuItem.Text = Garbetia.shanaffplayfrm_UseHDRToolStripMenuItem;
            pixelFormatToolStripMenuItem.Text = Garbetia.shanaffplayfrm_pixelFormatToolStripMenuItem;
            macroblockTypesToolStripMenuItem.Text = Garbetia.shanaffplay_macroblockTypesToolStripMenuItem;
            motionVectorsToolStripMenuItem.Text = Garbetia.shanaffplay_motionVectorsToolStripMenuItem;
            histogramToolStripMenuItem.Text = Garbetia.shanaffplayfrm_histogramToolStripMenuItem;
            VectorscopeToolStripMenuItem.Text = Garbetia.shanaffplayfrm_VectorscopeToolStripMenuItem;
            WaveformMonitorToolStripMenuItem.Text = Garbetia.shanaffplayfrm_WaveformMonitorToolStripMenuItem;
            WaveformToolStripMenuItem.Text = Garbetia.shanaffplayfrm_WaveformToolStripMenuItem;
            WaveformWithEnvelopeToolStripMenuItem.Text = Garbetia.shanaffplayfrm_WaveformWithEnvelopeToolStripMenuItem;
            HistogramAndWaveformToolStripMenuItem.Text = Garbetia.shanaffplayfrm_HistogramAndWaveformToolStripMenuItem;
            VectorscopeAndWaveformToolStripMenuItem.Text = Garbetia.shanaffplayfrm_VectorscopeAndWaveformToolStripMenuItem;
            HelpToolStripMenuItem.Text = Garbetia.shanaffplayfrm_HelpToolStripMenuItem;
            closeToolStripMenuItem.Text = Garbetia.shanaffplayfrm_closeToolStripMenuItem;
            ppbutton.Text = Garbetia.shanaffplayfrm_ppbutton;
            supbutton.Text = Garbetia.shanaffplayfrm_supbutton;
            sdnbutton.Text = Garbetia.shanaffplayfrm_sdnbutton;
            toolTip1.SetToolTip(menubutton, Garbetia.shanaffplayfrm_help);

            ApplySkinColors();
            ffplaypanel.BackColor = MainForm.dkPMBackColor;
            ffplaypanel.ForeColor = MainForm.dkMainForeColor;
            ControlPanel.BackColor = Outpanel.BackColor = MainForm.dkPMBackColor;
            OutInfolabel.ForeColor = MainForm.dkForeColor;
            foreach (ImageButton button in new ImageButton[] { ppbutton, cbutton, nextkeyButton, prevkeyButton, fsbutton, nmbutton, pmbutton, menubutton, volupbutton, voldnbutton, supbutton, sdnbutton })
            {
                button.DarkTheme = MainForm.GetDarkMode;
            }
            progressBar.BackColor = MainForm.dkPMBackColor;
            progressBar.FillColor = progressBar.HighlightColor = MainForm.progressBarColor;
            progressBar.FrameColor = MainForm.progressBarBorderColor;
            garbetiaSeperator.DarkMode = MainForm.GetDarkMode;
            contextMenuStrip1.ForeColor = MainForm.dkForeColor;
            contextMenuStrip1.Renderer = new MenuRenderer(
                MainForm.GetDarkMode ? Color.Gray : Color.Silver,
                MainForm.GetDarkMode ? Color.FromArgb(30, 30, 30) : Color.White,
                MainForm.GetDarkMode ? Color.FromArgb(50, 50, 50) : Color.SkyBlue,
                MainForm.GetDarkMode ? Color.FromArgb(30, 30, 30) : Color.White,
                MainForm.GetDarkMode, this);
            GarbetiaTheme.Invalidate();
        }

        /// <summary>
        /// With the skin header (three equal colours) the whole title is dimmed by InActiveValue
        /// while inactive; otherwise only its text is greyed.
        /// </summary>
        private void SetTitleColors(bool inactive)
        {
            ImageButton[] buttons = new ImageButton[] { minButton, maxButton, closeButton };
            try
            {
                if (GarbetiaTheme.HeaderBackColor == GarbetiaTheme.HighlightColor && GarbetiaTheme.HighlightColor == GarbetiaTheme.GradientEndColor)
                {
                    double factor = inactive ? MainForm.InActiveValue : 1d;
                    Color back = MainForm.SkinColorBack;
                    Color border = MainForm.SkinColorBorder;
                    Color font = MainForm.SkinColorFont;
                    Color backColor = Color.FromArgb(back.A, (int)(back.R * factor), (int)(back.G * factor), (int)(back.B * factor));
                    Color borderColor = Color.FromArgb(border.A, (int)(border.R * factor), (int)(border.G * factor), (int)(border.B * factor));
                    Color fontColor = Color.FromArgb(font.A, (int)(font.R * factor), (int)(font.G * factor), (int)(font.B * factor));
                    GarbetiaTheme.HeaderBackColor = GarbetiaTheme.HighlightColor = GarbetiaTheme.GradientEndColor = backColor;
                    GarbetiaTheme.BorderColor = borderColor;
                    GarbetiaTheme.TextColor = fontColor;
                    foreach (ImageButton button in buttons)
                    {
                        button.NormalColor = button.GradientBottomColor = button.HighlightColor = backColor;
                        button.NormalBorderColor = button.HoverBorderColor = backColor;
                        button.TextColor = fontColor;
                    }
                }
                else
                {
                    Color textColor = Color.DimGray;
                    if (inactive)
                    {
                        textColor = Color.FromArgb(255, (int)(255d * MainForm.InActiveValue), (int)(255d * MainForm.InActiveValue), (int)(255d * MainForm.InActiveValue));
                    }
                    GarbetiaTheme.TextColor = textColor;
                    foreach (ImageButton button in buttons)
                    {
                        button.TextColor = textColor;
                    }
                }
                GarbetiaTheme.Invalidate();
                foreach (ImageButton button in buttons)
                {
                    button.Invalidate();
                }
            }
            catch
            {
            }
        }

        private void OnFormActivated(object sender, EventArgs e)
        {
            SetTitleColors(false);
        }

        private void OnFormDeactivate(object sender, EventArgs e)
        {
            SetTitleColors(true);
        }

        private void OnFormResizeBegin(object sender, EventArgs e)
        {
            isResizing = true;
        }

        private void OnFormResizeEnd(object sender, EventArgs e)
        {
            isResizing = false;
            CheckDpiChange();
        }

        private void OnFormMove(object sender, EventArgs e)
        {
            if (!isResizing)
            {
                CheckDpiChange();
            }
        }

        // Leaving full screen brings the pointer back.
        private void OnFormSizeChanged(object sender, EventArgs e)
        {
            if (WindowState != FormWindowState.Maximized)
            {
                timer9.Enabled = false;
                if (cursorHidden)
                {
                    Cursor.Show();
                    cursorHidden = false;
                }
            }
        }

        // The wheel sets the volume, as the Up/Down keys do.
        private void OnFormMouseWheel(object sender, MouseEventArgs e)
        {
            SendPlayerKey(e.Delta < 0 ? (int)Keys.Down : (int)Keys.Up);
        }

        private void OnMaxButtonClick(object sender, EventArgs e)
        {
            OnFullScreenClicked(null, null);
        }

        private void OnMinButtonClick(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        #endregion

        #region Menu

        private void OnContextMenuOpening(object sender, CancelEventArgs e)
        {
            fullScreenToolStripMenuItem.Checked = WindowState == FormWindowState.Maximized;
            // The HDR state of the monitor the window is on; left as it is where it can't be read.
            string monitorName = "";
            string colorMode = "";
            bool supported = false;
            bool enabled = false;
            bool enforced = false;
            Screen[] screens = Screen.AllScreens;
            int index = 0;
            for (int i = 0; i < screens.Length; i++)
            {
                if (screens[i].DeviceName == Screen.FromControl(this).DeviceName)
                {
                    index = i;
                }
            }
            if (DisplayColorReader.GetDisplayColorInfo(index, ref monitorName, ref colorMode, ref supported, ref enabled, ref enforced) == 0)
            {
                ActiveColorModeToolStripMenuItem.Text = "Active Color Mode: " + colorMode;
                AdvancedColorSupportedToolStripMenuItem.Checked = supported;
                AdvancedColorEnabledToolStripMenuItem.Checked = enabled;
                WideColorEnforcedToolStripMenuItem.Checked = enforced;
            }
        }

        private void OnFullScreenClicked(object sender, EventArgs e)
        {
            WindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
        }

        private void OnSdlRendererClicked(object sender, EventArgs e)
        {
            if (SDLRendererToolStripMenuItem.Checked)
            {
                return;
            }
            SDLRendererToolStripMenuItem.Checked = true;
            VulkanRendererToolStripMenuItem.Checked = false;
            RestartPlayer();
        }

        private void OnVulkanRendererClicked(object sender, EventArgs e)
        {
            if (VulkanRendererToolStripMenuItem.Checked)
            {
                return;
            }
            VulkanRendererToolStripMenuItem.Checked = true;
            SDLRendererToolStripMenuItem.Checked = false;
            RestartPlayer();
        }

        private void OnUseHdrClicked(object sender, EventArgs e)
        {
            RestartPlayer();
        }

        // Windows' own HDR switch, Win+Alt+B.
        private void OnHdrModeClicked(object sender, EventArgs e)
        {
            const byte VK_LWIN = 0x5B;
            const byte VK_MENU = 0x12;
            const byte VK_B = 0x42;
            try
            {
                PlayerNativeMethods.keybd_event(VK_LWIN, 0, 0, UIntPtr.Zero);
                PlayerNativeMethods.keybd_event(VK_MENU, 0, 0, UIntPtr.Zero);
                PlayerNativeMethods.keybd_event(VK_B, 0, 0, UIntPtr.Zero);
                PlayerNativeMethods.keybd_event(VK_B, 0, PlayerNativeMethods.KEYEVENTF_KEYUP, UIntPtr.Zero);
                PlayerNativeMethods.keybd_event(VK_MENU, 0, PlayerNativeMethods.KEYEVENTF_KEYUP, UIntPtr.Zero);
                PlayerNativeMethods.keybd_event(VK_LWIN, 0, PlayerNativeMethods.KEYEVENTF_KEYUP, UIntPtr.Zero);
            }
            catch
            {
            }
        }

        private void OnMacroblockTypesClicked(object sender, EventArgs e)
        {
            RestartPlayer();
        }

        private void OnMotionVectorsClicked(object sender, EventArgs e)
        {
            RestartPlayer();
        }

        /// <summary>
        /// One viewer at a time: each viewer chain reuses the pad names [a] and [b], so two in
        /// one -vf graph would clash. The clicked item has already toggled itself (CheckOnClick).
        /// </summary>
        private void SelectViewer(ToolStripMenuItem item)
        {
            if (item.Checked)
            {
                foreach (ToolStripMenuItem viewer in new ToolStripMenuItem[] { histogramToolStripMenuItem, VectorscopeToolStripMenuItem, WaveformMonitorToolStripMenuItem, WaveformToolStripMenuItem, WaveformWithEnvelopeToolStripMenuItem, HistogramAndWaveformToolStripMenuItem, VectorscopeAndWaveformToolStripMenuItem })
                {
                    if (viewer != item)
                    {
                        viewer.Checked = false;
                    }
                }
            }
            RestartPlayer();
        }

        private void OnHistogramClicked(object sender, EventArgs e)
        {
            SelectViewer(histogramToolStripMenuItem);
        }

        private void OnVectorscopeClicked(object sender, EventArgs e)
        {
            SelectViewer(VectorscopeToolStripMenuItem);
        }

        private void OnWaveformMonitorClicked(object sender, EventArgs e)
        {
            SelectViewer(WaveformMonitorToolStripMenuItem);
        }

        private void OnWaveformClicked(object sender, EventArgs e)
        {
            SelectViewer(WaveformToolStripMenuItem);
        }

        private void OnWaveformWithEnvelopeClicked(object sender, EventArgs e)
        {
            SelectViewer(WaveformWithEnvelopeToolStripMenuItem);
        }

        private void OnHistogramAndWaveformClicked(object sender, EventArgs e)
        {
            SelectViewer(HistogramAndWaveformToolStripMenuItem);
        }

        private void OnVectorscopeAndWaveformClicked(object sender, EventArgs e)
        {
            SelectViewer(VectorscopeAndWaveformToolStripMenuItem);
        }

        private void OnHelpClicked(object sender, EventArgs e)
        {
            MessageBox.Show(Garbetia.shanaffplayfrm_helpn, Garbetia.shanaffplay_notice);
        }

        private void OnCloseMenuClicked(object sender, EventArgs e)
        {
            OnCloseClicked(null, null);
        }

        private void OnMenuButtonClick(object sender, EventArgs e)
        {
            contextMenuStrip1.Show(menubutton, new Point(0, menubutton.Height));
        }

        #endregion

        #region Buttons

        private void OnPlayPauseClick(object sender, EventArgs e)
        {
            SendPlayerKey((int)Keys.Space);
        }

        private void OnVolumeUpClick(object sender, EventArgs e)
        {
            SendPlayerKey((int)Keys.Up);
        }

        private void OnVolumeDownClick(object sender, EventArgs e)
        {
            SendPlayerKey((int)Keys.Down);
        }

        // 221 and 219 are the virtual-key codes of ] and [ on a US layout.
        private void OnSpeedUpClick(object sender, EventArgs e)
        {
            SendPlayerKey(221);
        }

        private void OnSpeedDownClick(object sender, EventArgs e)
        {
            SendPlayerKey(219);
        }

        // Each step button sends its key once on click and repeats it on its timer while held:
        // "," C (timer3), ">" F (timer4), "<" D (timer5), "." V (timer6), ">>" Right (timer7),
        // "<<" Left (timer8).
        private void OnCButtonClick(object sender, EventArgs e)
        {
            SendPlayerKey((int)Keys.C);
        }

        private void OnCButtonMouseDown(object sender, MouseEventArgs e)
        {
            timer3.Enabled = true;
        }

        private void OnCButtonMouseLeave(object sender, EventArgs e)
        {
            timer3.Enabled = false;
        }

        private void OnCButtonMouseUp(object sender, MouseEventArgs e)
        {
            timer3.Enabled = false;
        }

        private void OnTimer3Tick(object sender, EventArgs e)
        {
            SendPlayerKey((int)Keys.C);
        }

        private void OnNextKeyClick(object sender, EventArgs e)
        {
            SendPlayerKey((int)Keys.F);
        }

        private void OnNextKeyMouseDown(object sender, MouseEventArgs e)
        {
            timer4.Enabled = true;
        }

        private void OnNextKeyMouseLeave(object sender, EventArgs e)
        {
            timer4.Enabled = false;
        }

        private void OnNextKeyMouseUp(object sender, MouseEventArgs e)
        {
            timer4.Enabled = false;
        }

        private void OnTimer4Tick(object sender, EventArgs e)
        {
            SendPlayerKey((int)Keys.F);
        }

        private void OnPrevKeyClick(object sender, EventArgs e)
        {
            SendPlayerKey((int)Keys.D);
        }

        private void OnPrevKeyMouseDown(object sender, MouseEventArgs e)
        {
            timer5.Enabled = true;
        }

        private void OnPrevKeyMouseLeave(object sender, EventArgs e)
        {
            timer5.Enabled = false;
        }

        private void OnPrevKeyMouseUp(object sender, MouseEventArgs e)
        {
            timer5.Enabled = false;
        }

        private void OnTimer5Tick(object sender, EventArgs e)
        {
            SendPlayerKey((int)Keys.D);
        }

        private void OnFsButtonClick(object sender, EventArgs e)
        {
            SendPlayerKey((int)Keys.V);
        }

        private void OnFsButtonMouseDown(object sender, MouseEventArgs e)
        {
            timer6.Enabled = true;
        }

        private void OnFsButtonMouseLeave(object sender, EventArgs e)
        {
            timer6.Enabled = false;
        }

        private void OnFsButtonMouseUp(object sender, MouseEventArgs e)
        {
            timer6.Enabled = false;
        }

        private void OnTimer6Tick(object sender, EventArgs e)
        {
            SendPlayerKey((int)Keys.V);
        }

        private void OnNmButtonClick(object sender, EventArgs e)
        {
            SendPlayerKey((int)Keys.Right);
        }

        private void OnNmButtonMouseDown(object sender, MouseEventArgs e)
        {
            timer7.Enabled = true;
        }

        private void OnNmButtonMouseLeave(object sender, EventArgs e)
        {
            timer7.Enabled = false;
        }

        private void OnNmButtonMouseUp(object sender, MouseEventArgs e)
        {
            timer7.Enabled = false;
        }

        private void OnTimer7Tick(object sender, EventArgs e)
        {
            SendPlayerKey((int)Keys.Right);
        }

        private void OnPmButtonClick(object sender, EventArgs e)
        {
            SendPlayerKey((int)Keys.Left);
        }

        private void OnPmButtonMouseDown(object sender, MouseEventArgs e)
        {
            timer8.Enabled = true;
        }

        private void OnPmButtonMouseLeave(object sender, EventArgs e)
        {
            timer8.Enabled = false;
        }

        private void OnPmButtonMouseUp(object sender, MouseEventArgs e)
        {
            timer8.Enabled = false;
        }

        private void OnTimer8Tick(object sender, EventArgs e)
        {
            SendPlayerKey((int)Keys.Left);
        }

        #endregion

        #region Picture and progress bar

        // A left click on the picture pauses or resumes.
        private void OnPlayerPanelMouseDown(object sender, MouseEventArgs e)
        {
            Focus();
            if (e.Button == MouseButtons.Left)
            {
                OnPlayPauseClick(null, null);
            }
        }

        // In full screen the pointer hides after 2 s at rest over the picture (timer9).
        private void OnPlayerPanelMouseMove(object sender, MouseEventArgs e)
        {
            if (e.Location == lastMousePoint)
            {
                return;
            }
            lastMousePoint = e.Location;
            if (cursorHidden)
            {
                Cursor.Show();
                cursorHidden = false;
            }
            if (WindowState == FormWindowState.Maximized)
            {
                lastMouseMove = Environment.TickCount;
                timer9.Enabled = true;
            }
        }

        private void OnPlayerPanelMouseLeave(object sender, EventArgs e)
        {
            timer9.Enabled = false;
            if (cursorHidden)
            {
                Cursor.Show();
                cursorHidden = false;
            }
        }

        private void OnTimer9Tick(object sender, EventArgs e)
        {
            if (Environment.TickCount - lastMouseMove >= 2000)
            {
                timer9.Enabled = false;
                if (!cursorHidden)
                {
                    Cursor.Hide();
                    cursorHidden = true;
                }
            }
        }

        // 513/514 are WM_LBUTTONDOWN/UP: the player seeks to the clicked share of the duration.
        private void OnProgressBarMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                DisplayHelper.NativeMethods.SendSeekMessage(513u, bkeyframe, e, videoPanel.Width, progressBar.Width, controlhwndtextBox.Text, durationhwndtextBox.Text);
            }
            Focus();
        }

        private void OnProgressBarMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                DisplayHelper.NativeMethods.SendSeekMessage(514u, bkeyframe, e, videoPanel.Width, progressBar.Width, controlhwndtextBox.Text, durationhwndtextBox.Text);
            }
        }

        /// <summary>
        /// Shows the time under the pointer: X 200 on an 800-pixel bar of a 120 s video gives
        /// 30 s (25%). Nothing is shown before the player has reported the duration.
        /// </summary>
        private void OnProgressBarMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (durationhwndtextBox.Text == "")
                {
                    return;
                }
                double seconds = (double)e.X / (double)progressBar.Width * progressBar.Maximum;
                if (seconds < 0d || seconds > progressBar.Maximum)
                {
                    return;
                }
                toolTip1.Show(CommandLine.ConvertStoMS((int)seconds) + "(" + ((int)(seconds / progressBar.Maximum * 100.0)).ToString() + "%)", progressBar, e.X, -progressBar.Height * 2);
            }
            catch
            {
            }
        }

        private void OnProgressBarMouseLeave(object sender, EventArgs e)
        {
            toolTip1.Hide(progressBar);
        }

        #endregion
    }
}
