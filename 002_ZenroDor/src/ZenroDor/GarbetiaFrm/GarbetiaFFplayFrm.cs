/*
 * Hosts an external player executable inside this form and gives it a borderless, skinned frame.
 * On load, the form removes its native frame, marks the renderer menu item and fills the
 * pixel-format submenu from LogParser.PixelFormats. LaunchPlayer builds the player command line
 * from the form's ffplayargs fields, from the menu check states and from the window handles of its
 * own controls. The volume that LogParser finds in getinfotextBox is stored in MainForm.SDL_volume
 * and written to settings both before a launch and when the form closes. Choosing a pixel format
 * calls RestartPlayer, and LaunchPlayer reads the chosen format back from that same submenu.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using ZenroDor.GarbetiaLang;
using App.Controls;

namespace ZenroDor.GarbetiaFrm
{
    public partial class GarbetiaFFplayFrm : Form
    {
        /// <summary>
        /// Sets the theme and the minimize, maximize and close buttons in one of two palettes. With
        /// MainForm.skinchange set, every colour is the skin background except the text, the theme
        /// border and the hover fill. Otherwise a fixed light-grey palette is used.
        /// </summary>
        private void ApplySkinColors()
        {
            if (MainForm.skinchange)
            {
                GarbetiaTheme.HeaderBackColor = MainForm.SkinColorBack;
                GarbetiaTheme.HighlightColor = MainForm.SkinColorBack;
                GarbetiaTheme.GradientEndColor = MainForm.SkinColorBack;

                GarbetiaTheme.BorderColor = MainForm.SkinColorBorder;
                GarbetiaTheme.TextColor = MainForm.SkinColorFont;

                // Hover is the only button colour derived with DisplayHelper.ShiftColor. Every
                // other button colour equals the header colour, so the buttons blend into the
                // header until the pointer is over them.
                minButton.HoverColor = DisplayHelper.ShiftColor(MainForm.SkinColorBack);
                minButton.NormalColor = MainForm.SkinColorBack;
                minButton.GradientBottomColor = MainForm.SkinColorBack;
                minButton.HighlightColor = MainForm.SkinColorBack;
                minButton.TextColor = MainForm.SkinColorFont;
                minButton.NormalBorderColor = MainForm.SkinColorBack;
                minButton.HoverBorderColor = MainForm.SkinColorBack;

                maxButton.HoverColor = DisplayHelper.ShiftColor(MainForm.SkinColorBack);
                maxButton.NormalColor = MainForm.SkinColorBack;
                maxButton.GradientBottomColor = MainForm.SkinColorBack;
                maxButton.HighlightColor = MainForm.SkinColorBack;
                maxButton.TextColor = MainForm.SkinColorFont;
                maxButton.NormalBorderColor = MainForm.SkinColorBack;
                maxButton.HoverBorderColor = MainForm.SkinColorBack;

                closeButton.HoverColor = DisplayHelper.ShiftColor(MainForm.SkinColorBack);
                closeButton.NormalColor = MainForm.SkinColorBack;
                closeButton.GradientBottomColor = MainForm.SkinColorBack;
                closeButton.HighlightColor = MainForm.SkinColorBack;
                closeButton.TextColor = MainForm.SkinColorFont;
                closeButton.NormalBorderColor = MainForm.SkinColorBack;
                closeButton.HoverBorderColor = MainForm.SkinColorBack;
                return;
            }
            else
            {
                // The header grey of 248 matches the buttons' normal colour below, so the buttons
                // stay flat against the header here as well.
                GarbetiaTheme.HeaderBackColor = Color.FromArgb(248, 248, 248);
                GarbetiaTheme.HighlightColor = Color.FromArgb(255, 255, 255);
                GarbetiaTheme.GradientEndColor = Color.FromArgb(235, 235, 235);

                GarbetiaTheme.BorderColor = Color.FromArgb(215, 215, 215);
                GarbetiaTheme.TextColor = Color.DimGray;

                minButton.HoverColor = Color.FromArgb(244, 244, 244);
                minButton.NormalColor = Color.FromArgb(248, 248, 248);
                minButton.GradientBottomColor = Color.FromArgb(220, 220, 220);
                // The alpha values (24 and 10) make the highlight and hover border translucent
                // black overlays, not solid colours.
                minButton.HighlightColor = Color.FromArgb(24, Color.Black);
                minButton.TextColor = Color.DimGray;
                minButton.NormalBorderColor = Color.White;
                minButton.HoverBorderColor = Color.FromArgb(10, Color.Black);

                maxButton.HoverColor = Color.FromArgb(244, 244, 244);
                maxButton.NormalColor = Color.FromArgb(248, 248, 248);
                maxButton.GradientBottomColor = Color.FromArgb(220, 220, 220);
                maxButton.HighlightColor = Color.FromArgb(24, Color.Black);
                maxButton.TextColor = Color.DimGray;
                maxButton.NormalBorderColor = Color.White;
                maxButton.HoverBorderColor = Color.FromArgb(10, Color.Black);

                closeButton.HoverColor = Color.FromArgb(244, 244, 244);
                closeButton.NormalColor = Color.FromArgb(248, 248, 248);
                closeButton.GradientBottomColor = Color.FromArgb(220, 220, 220);
                closeButton.HighlightColor = Color.FromArgb(24, Color.Black);
                closeButton.TextColor = Color.DimGray;
                closeButton.NormalBorderColor = Color.White;
                closeButton.HoverBorderColor = Color.FromArgb(10, Color.Black);
            }

        }
        /// <summary>
        /// Click handler for the close button.
        /// </summary>
        private void OnCloseClicked(object sender, EventArgs e)
        {
            // manuallockff is set before Close, so the closing path can tell that the close button
            // was used.
            manuallockff = true;
            Close();
        }

        /// <summary>
        /// フォームが読み込まれた時に発生します。
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e)
        {
            // Forces a normal window state before the frame is changed.
            WindowState = FormWindowState.Normal;
            DisplayHelper.WindowStyles iBorderStyle;

            //linuxの時はラベルボーダーがおかしいのですべて書換
            if (MainFrm.sysname.ToLower().Contains("linux"))
            {
                // On a Linux system name, the frame is dropped through WinForms. The Win32 style
                // call in the other branch is not used there.
                FormBorderStyle = FormBorderStyle.None;
            }
            else
            {
                //枠を非表示
                iBorderStyle = (DisplayHelper.WindowStyles)DisplayHelper.NativeMethods.GetWindowLong(this.Handle, -16);
                // Index -16 is the Win32 GWL_STYLE slot. Clearing caption, thick frame and system
                // menu removes the title bar and the resize border while the form keeps its
                // FormBorderStyle. The returned value is not checked.
                iBorderStyle &= ~DisplayHelper.WindowStyles.WS_CAPTION;
                iBorderStyle &= ~DisplayHelper.WindowStyles.WS_THICKFRAME;
                iBorderStyle &= ~DisplayHelper.WindowStyles.WS_SYSMENU;
                int result = DisplayHelper.NativeMethods.SetWindowLong(this.Handle, -16, (int)iBorderStyle);
            }

            //vulkanセット
            if (isvulkan)
            {
                // The renderer check mark reflects the isvulkan field when the form loads.
                // LaunchPlayer later reads the check mark, not the field.
                VulkanRendererToolStripMenuItem.Checked = true;
            }
            else
            {
                SDLRendererToolStripMenuItem.Checked = true;
            }

            //ピクセルフォーマットを追加
            var items = new ToolStripMenuItem[LogParser.PixelFormats.Count];

            // One menu item per LogParser.PixelFormats entry. Its Tag is the lower-cased name that
            // LaunchPlayer appends after "format=". The first entry starts checked as the default.
            // An empty list adds no items, and the format then stays unspecified.
            for (int i = 0; i < items.Length; i++)
            {
                items[i] = new ToolStripMenuItem(LogParser.PixelFormats[i])
                {
                    Name = "SDL_PIXEL_FORMAT_" + LogParser.PixelFormats[i],
                    Tag = LogParser.PixelFormats[i].ToLower(),
                    Text = LogParser.PixelFormats[i]
                };
                // Every format item shares the same handler, which makes the choice exclusive and
                // restarts playback.
                items[i].Click += new EventHandler(OnFormatItemClick);

                if (i == 0)
                {
                    items[i].Checked = true;
                }
            }
            pixelFormatToolStripMenuItem.DropDownItems.AddRange(items);

            ApplySkinColors();

            //画面更新クリア
            frame_beforerun = frame_beforestop = wave_beforestop = 0;
            // The frame counters are zeroed above, and the stopwatch is reset before it starts, so
            // frame-rate timing begins at load.
            CalculateFrameRateSW.Reset();
            CalculateFrameRateSW.Start();

            // The header shows the localized loading text until other code replaces it.
            GarbetiaTheme.Text = Garbetia.shanaffplay_loading;
            GarbetiaTheme.Invalidate();
        }



        // メニュー変更
        private void OnFormatItemClick(object sender, EventArgs e)
        {
            // Makes the submenu act like a radio group. Tag is typed object, so the == below
            // compares references, and the clicked item always matches itself.
            var item = (ToolStripMenuItem)sender;
            var kID = item.GetCurrentParent().Items.GetEnumerator();
            try
            {
                while (kID.MoveNext())
                {
                    // The cast assumes every sibling in the parent strip is a ToolStripMenuItem. A
                    // separator or another item type would throw InvalidCastException.
                    var ki = (ToolStripMenuItem)kID.Current;
                    if (item.Tag == ki.Tag)
                    {
                        // 同じTagがあるメニューの "Checked" プロパティをtrueにします。
                        ki.Checked = true;
                    }
                    else
                    {
                        // それ以外のメニュー "Checked" プロパティをfalseにします。
                        ki.Checked = false;
                    }
                }
            }
            finally
            {
                // Disposes the enumerator when it supports IDisposable, as a foreach loop would.
                var disposable = kID as IDisposable;
                if (disposable != null)
                    disposable.Dispose();
            }
            // The player is restarted so the new format filter reaches the command line.
            RestartPlayer();
        }



        /// <summary>
        /// Assigns skinFont to the form and the theme, then gives each control its own Font built
        /// from that font. The context menu and the loading label get only the name and size, so
        /// the style is dropped. The buttons also keep the style.
        /// </summary>
        private void ApplyFonts()
        {
            this.Font = GarbetiaTheme.Font = skinFont;

            contextMenuStrip1.Font = new Font(GarbetiaTheme.Font.Name, GarbetiaTheme.Font.Size);
            loadinglabel.Font = new Font(GarbetiaTheme.Font.Name, GarbetiaTheme.Font.Size);
            GarbetiaTheme.Invalidate();

            ppbutton.Font = new Font(GarbetiaTheme.Font.Name, GarbetiaTheme.Font.Size, GarbetiaTheme.Font.Style);
            cbutton.Font = new Font(GarbetiaTheme.Font.Name, GarbetiaTheme.Font.Size, GarbetiaTheme.Font.Style);
            nextkeyButton.Font = new Font(GarbetiaTheme.Font.Name, GarbetiaTheme.Font.Size, GarbetiaTheme.Font.Style);
            prevkeyButton.Font = new Font(GarbetiaTheme.Font.Name, GarbetiaTheme.Font.Size, GarbetiaTheme.Font.Style);
            fsbutton.Font = new Font(GarbetiaTheme.Font.Name, GarbetiaTheme.Font.Size, GarbetiaTheme.Font.Style);
            nmbutton.Font = new Font(GarbetiaTheme.Font.Name, GarbetiaTheme.Font.Size, GarbetiaTheme.Font.Style);
            pmbutton.Font = new Font(GarbetiaTheme.Font.Name, GarbetiaTheme.Font.Size, GarbetiaTheme.Font.Style);
            menubutton.Font = new Font(GarbetiaTheme.Font.Name, GarbetiaTheme.Font.Size, GarbetiaTheme.Font.Style);
            volupbutton.Font = new Font(GarbetiaTheme.Font.Name, GarbetiaTheme.Font.Size, GarbetiaTheme.Font.Style);
            voldnbutton.Font = new Font(GarbetiaTheme.Font.Name, GarbetiaTheme.Font.Size, GarbetiaTheme.Font.Style);
            supbutton.Font = new Font(GarbetiaTheme.Font.Name, GarbetiaTheme.Font.Size, GarbetiaTheme.Font.Style);
            sdnbutton.Font = new Font(GarbetiaTheme.Font.Name, GarbetiaTheme.Font.Size, GarbetiaTheme.Font.Style);

            // Each button is invalidated so it repaints with the new font.
            ppbutton.Invalidate();
            cbutton.Invalidate();
            nextkeyButton.Invalidate();
            prevkeyButton.Invalidate();
            fsbutton.Invalidate();
            nmbutton.Invalidate();
            pmbutton.Invalidate();
            menubutton.Invalidate();
            volupbutton.Invalidate();
            voldnbutton.Invalidate();
            supbutton.Invalidate();
            sdnbutton.Invalidate();

            // OutInfolabel gets a monospace face: Consolas first, then D2Coding. If neither is
            // installed, its font is left unchanged.
            if (DisplayHelper.IsFontInstalled("Consolas"))
            {
                OutInfolabel.Font = new Font("Consolas", GarbetiaTheme.Font.Size);
            }
            else if (DisplayHelper.IsFontInstalled("D2Coding"))
            {
                OutInfolabel.Font = new Font("D2Coding", GarbetiaTheme.Font.Size);
            }
        }

        /// <summary>
        /// Builds the full argument string and starts the player process. Filter fragments are
        /// collected from the menu state and spliced into the -vf option of ffplayargs2. Errors
        /// from settings and from process start are swallowed.
        /// </summary>
        private void LaunchPlayer()
        {
            //volume 変更
            string ki_volume = "";
            // ParseVolume fills ki_volume from the info text. When it stays empty, the earlier
            // MainForm.SDL_volume is kept.
            LogParser.ParseVolume(getinfotextBox.Text, ref ki_volume);

            if (ki_volume != "")
            {
                MainForm.SDL_volume = ki_volume;
            }
            try
            {
                // Any failure while writing the setting is ignored, and the launch continues.
                MainForm.RapidNodeChanger("/AppSettings/SDL_volume", MainForm.SDL_volume);
            }
            catch
            {
            }
            string volumeset = "";
            // The volume option is added only when a value is known.
            if (MainForm.SDL_volume != "")
            {
                volumeset = " -garbetia_volume " + MainForm.SDL_volume;
            }

            //ウインドウハンドルコード取得
            string window_hwnd_kid = " -window_hwnd " + videoPanel.Handle.ToString();
            // Each control handle is formatted with IntPtr.ToString and passed to the player under
            // its own option name. videoPanel is the window given as -window_hwnd.
            string window_text_hwnd_kid = " -window_text_hwnd " + getinfotextBox.Handle.ToString();
            string control_hwnd_kid = " -control_hwnd " + controlhwndtextBox.Handle.ToString();
            string frame_text_hwnd_kid = " -frame_text_hwnd " + frametextBox.Handle.ToString();
            string duration_hwnd_kid = " -duration_hwnd " + durationhwndtextBox.Handle.ToString();
            string gui_message_hwnd_kid = " -gui_message_hwnd " + guimessagehwndtextBox.Handle.ToString();

            //refresh判定
            string refresh_kid = "";
            // refresh_time is read as h:m:s. For example, "01:02:03.5" gives 3600 + 120 + 3.5 =
            // 3723.5, which becomes " -ss 3723.5". A single field counts as hours, and any fields
            // after the third are ignored.
            decimal refresh_time_ss = 0;
            if (refresh_time != "")
            {
                try
                {
                    string[] refresh_time_set = refresh_time.Split(':');
                    int i = 0;
                    foreach (string refresh_time_value in refresh_time_set)
                    {
                        if (i == 0)
                        {
                            // Convert.ToDecimal uses the current culture. A field it cannot parse
                            // throws into the empty catch, which keeps the sum built so far.
                            refresh_time_ss = Convert.ToDecimal(refresh_time_value) * 3600;
                        }
                        else if (i == 1)
                        {
                            refresh_time_ss += Convert.ToDecimal(refresh_time_value) * 60;
                        }
                        else if (i == 2)
                        {
                            refresh_time_ss += Convert.ToDecimal(refresh_time_value);
                        }
                        i++;
                    }
                }
                catch
                {
                }

                // A total of zero or less adds no seek option.
                if (refresh_time_ss > 0)
                {
                    refresh_kid = " -ss " + refresh_time_ss.ToString(CultureInfo.InvariantCulture);
                }
                // Clearing the field makes the seek one-shot, so a later launch starts at the
                // beginning unless refresh_time is set again.
                refresh_time = "";
            }

            string vulkankid = "";
            if (VulkanRendererToolStripMenuItem.Checked)
            {
                vulkankid = " -enable_vulkan";
            }
            string vulkanparamskid = "";
            // Swapchain HDR parameters need all four conditions: the Vulkan renderer checked, the
            // usehdr and nvidia fields set, and the HDR menu item checked.
            if (VulkanRendererToolStripMenuItem.Checked && usehdr && nvidia)
            {
                if (UseHDRToolStripMenuItem.Checked)
                {
                    vulkanparamskid = " -vulkan_params swapchain_colorspace=1";
                }
            }

            string frame_motion_vector_kid = "";
            if (macroblockTypesToolStripMenuItem.Checked)
            {
                // Macroblock types go to the player log (the player's -debug flag is mb_type).
                frame_motion_vector_kid = " -debug mb_type";
            }

            string flags2_export_mvs_ls_kid = "";
            string decode_motion_abg_ls_kid = "";
            // Motion vectors need two pieces: the decoder flag that exports them and the codecview
            // filter that draws them. The filter ends with a comma because it is placed at the
            // very front of the -vf chain.
            if (motionVectorsToolStripMenuItem.Checked)
            {
                flags2_export_mvs_ls_kid = " -flags2 +export_mvs";
                decode_motion_abg_ls_kid = "codecview=mv=pf+bf+bb,";
            }

            string transpose_ls_kid = "";
            string noautorotate_ls_kid = "";
            // Rotation is handled here only when the user arguments contain scale or crop. A
            // rotate of 90 gives FFmpeg transpose=1 (clockwise), and 270 gives transpose=2
            // (counter-clockwise). -noautorotate keeps the player from applying the rotation a
            // second time.
            if (CommandLine.ContainsIgnoreCase("scale", ffplayargs2) ||
                CommandLine.ContainsIgnoreCase("crop", ffplayargs2))
            {
                if (rotate == "90")
                {
                    transpose_ls_kid = "transpose=1,";
                    noautorotate_ls_kid = " -noautorotate";
                }
                else if (rotate == "270")
                {
                    transpose_ls_kid = "transpose=2,";
                    noautorotate_ls_kid = " -noautorotate";
                }
            }



            //視聴補助ツール
            string Histogram_Viewer = "";
            // Each viewer fragment ends with a comma so it can be chained before the format
            // filter. Several checked viewers are joined in the fixed order used in the
            // concatenation below.
            if (histogramToolStripMenuItem.Checked)
            {
                Histogram_Viewer = "split=2[a][b],[b]histogram,format=yuva444p[hh],[a][hh]overlay,";
            }
            string Vectorscope_Viewer = "";
            if (VectorscopeToolStripMenuItem.Checked)
            {
                Vectorscope_Viewer = "format=yuva444p9,split=2[m][v],[v]vectorscope=b=0.7:m=color3:g=green[v],[m][v]overlay=x=W-w:y=H-h,";
            }
            string Compact_Waveform_Viewer = "";
            if (WaveformMonitorToolStripMenuItem.Checked)
            {
                Compact_Waveform_Viewer = "split=2[a][b],[b]waveform=g=green:s=ire:fl=15:i=.1:f=chroma:bgopacity=.5,format=yuva444p[bb],[a][bb]overlay,";
            }
            string Parade_Waveform_Viewer = "";
            if (WaveformToolStripMenuItem.Checked)
            {
                Parade_Waveform_Viewer = "split[a][b];[a]format=gray,waveform,split[c][d];[b]pad=iw:ih+256[padded];[c]geq=g=1:b=1[red];[d]geq=r=1:b=1,crop=in_w:220:0:16[mid];[red][mid]overlay=0:16[wave];[padded][wave]overlay=0:H-h,";
            }
            string GRWA_Waveform_Viewer = "";
            if (WaveformWithEnvelopeToolStripMenuItem.Checked)
            {//GRWA use rec709
                GRWA_Waveform_Viewer = "format=yuv420p,split[a][b];[a]waveform=e=3:input=all,split=3[c][d][e];[e]crop=in_w:20:0:235,lutyuv=v=180[low];[c]crop=in_w:16:0:0,lutyuv=y=val:v=180[high];[d]crop=in_w:220:0:16,lutyuv=v=110[mid];[b][high][mid][low]vstack=4,";
            }

            string rgbpsv_wavform_viewer = "";
            if (HistogramAndWaveformToolStripMenuItem.Checked)
            {
                rgbpsv_wavform_viewer = "format=gbrp,split=4[a][b][c][d],[d]histogram=display_mode=0:level_height=244[dd],[a]waveform=m=1:d=0:r=0:c=7:input=all[aa],[b]waveform=m=0:d=0:r=0:c=7:input=all[bb],[c][aa]vstack[V],[bb][dd]vstack[V2],[V][V2]hstack,";
            }
            string YC_Viewer = "";
            if (VectorscopeAndWaveformToolStripMenuItem.Checked)
            {
                YC_Viewer = "format=yuv444p,split=4[a][b][c][d],[a]waveform[aa],[b][aa]vstack[V],[c]waveform=m=0[cc],[d]vectorscope=color4[dd],[cc][dd]vstack[V2],[V][V2]hstack,";
            }

            // This placeholder stands for no pixel format, and it is stripped from the arguments
            // later.
            string tmp_pixfmt = "format=unspecified";
            // With Vulkan checked, the pixel-format menu is ignored and the placeholder stays.
            if (!VulkanRendererToolStripMenuItem.Checked)
            {
                var kID = pixelFormatToolStripMenuItem.DropDownItems.GetEnumerator();
                try
                {
                    while (kID.MoveNext())
                    {
                        var ki = (ToolStripMenuItem)kID.Current;
                        if (ki.Checked)
                        {
                            // The first checked item's Tag becomes the format filter.
                            tmp_pixfmt = "format=" + ki.Tag;
                            break;
                        }
                    }
                }
                finally
                {
                    var disposable = kID as IDisposable;
                    if (disposable != null)
                        disposable.Dispose();
                }
            }
            // The work is done on a copy, so ffplayargs2 stays unchanged for the next launch.
            string tmp_ffplayargs2 = ffplayargs2;

            // When ffplayargs2 already has a quoted -vf, the front fragments go right after its
            // opening quote. The last character, assumed to be the closing quote, is dropped, then
            // the viewers, the format and a new quote are appended. For example, with rotate 90, '
            // -vf "scale=640:-1"' becomes ' -vf "transpose=1,scale=640:-1,format=<tag>"'.
            if (tmp_ffplayargs2.IndexOf(" -vf \"") > -1)
            {
                tmp_ffplayargs2 = tmp_ffplayargs2.Replace(" -vf \"", " -vf \"" + decode_motion_abg_ls_kid + transpose_ls_kid);
                tmp_ffplayargs2 = tmp_ffplayargs2.TrimEnd();
                tmp_ffplayargs2 = tmp_ffplayargs2.Substring(0, tmp_ffplayargs2.Length - 1);
                tmp_ffplayargs2 = tmp_ffplayargs2 + "," + Histogram_Viewer + Vectorscope_Viewer + Compact_Waveform_Viewer +
                    Parade_Waveform_Viewer + GRWA_Waveform_Viewer + rgbpsv_wavform_viewer + YC_Viewer + tmp_pixfmt +
                    "\"";
            }
            else
            {
                // Without a -vf, tmp_ffplayargs2 becomes only the new -vf option.
                tmp_ffplayargs2 = " -vf \"" + decode_motion_abg_ls_kid + transpose_ls_kid +
                    Histogram_Viewer + Vectorscope_Viewer + Compact_Waveform_Viewer + Parade_Waveform_Viewer + GRWA_Waveform_Viewer + rgbpsv_wavform_viewer + YC_Viewer + tmp_pixfmt + "\"";
            }
            // When no pixel format was chosen, the "format=unspecified" placeholder is removed
            // together with its leading comma, and so is the comma a viewer chain ends with, so
            // the graph ends at the last real filter.
            tmp_ffplayargs2 = tmp_ffplayargs2.Replace(",format=unspecified", "");
            tmp_ffplayargs2 = tmp_ffplayargs2.Replace(",\"", "\"");
            // Only the placeholder is left when Vulkan is checked and no fragment is selected,
            // since there is then no leading comma to strip. In that case the whole option is
            // dropped.
            if (tmp_ffplayargs2 == " -vf \"format=unspecified\"")
            {
                tmp_ffplayargs2 = "";
            }

            try
            {
                //ファイル名+プロセス開始指定?
                Ffplayrun.StartInfo.FileName = Application.StartupPath + "\\tools\\" + MainForm.FFARCH + "\\GarbetiaFFplay.exe";
                Ffplayrun.StartInfo.Verb = "runas";
                Ffplayrun.StartInfo.UseShellExecute = false;
                Ffplayrun.StartInfo.CreateNoWindow = true;
                // Every fragment starts with a space, so plain concatenation separates the
                // options. The rebuilt filter option takes the place of ffplayargs2 between
                // ffplayargs1 and ffplayargs3.
                Ffplayrun.StartInfo.Arguments = incprob + flags2_export_mvs_ls_kid + ffplayargs0 +
                ffplayargs1 + tmp_ffplayargs2 + ffplayargs3 + ffplayargs4 +
                window_hwnd_kid + window_text_hwnd_kid + control_hwnd_kid + frame_text_hwnd_kid + duration_hwnd_kid + gui_message_hwnd_kid +
                " -garbetia_as -garbetia_nokeepaspect" +
                volumeset + refresh_kid +
                frame_motion_vector_kid + noautorotate_ls_kid + vulkankid + vulkanparamskid;

                Ffplayrun.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                // If Start throws, the empty catch hides it and the form stays open without a
                // player.
                var result = Ffplayrun.Start();
            }
            catch
            {
            }
        }

        /// <summary>
        /// The timer is stopped first so it does not tick during teardown. The volume is then saved
        /// the same way as in LaunchPlayer, and the stopwatch stops before Dispose.
        /// </summary>
        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            timer1.Enabled = false;
            string ki_volume = "";
            LogParser.ParseVolume(getinfotextBox.Text, ref ki_volume);

            if (ki_volume != "")
            {
                MainForm.SDL_volume = ki_volume;
            }
            try
            {
                MainForm.RapidNodeChanger("/AppSettings/SDL_volume", MainForm.SDL_volume);
            }
            catch
            {
            }

            CalculateFrameRateSW.Stop();


            //後始末
            this.Dispose();
        }

        /// <summary>
        /// Time fields are re-read on every text change. fpsstr becomes the tail of the text from
        /// the first ", ", so "a, b" gives ", b". Text without ", " makes IndexOf return -1,
        /// Substring throws, and the catch keeps the previous fpsstr.
        /// </summary>
        private void OnInputTextChanged(object sender, EventArgs e)
        {
            ReadTimeFromTextBoxes();
            try
            {
                if (getinfotextBox.Text != "")
                {
                    fpsstr = getinfotextBox.Text.Substring(getinfotextBox.Text.IndexOf(", "));
                }
                else
                {
                    fpsstr = "";
                }
            }
            catch
            {
            }
        }
    }
}
