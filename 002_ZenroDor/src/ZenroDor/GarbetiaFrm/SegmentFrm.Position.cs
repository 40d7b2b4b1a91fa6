/*
 * Handles the segment dialog's confirm and cancel buttons, its crop, time and size editing, and
 * the timer-driven parsing of preview output. On confirm, the start time, end time and crop
 * margins are written as strings into static fields on MainForm, and an empty string means "not
 * set". Key, leave and check-box handlers keep the crop panels and size label in step with the
 * numeric inputs through UpdateCropLimits and ResizePreviewControls. Two timers and a text-change
 * handler read frame and time text from hidden text boxes, which fills currentTimeText,
 * timeSuffix, frameSuffix, the frame list and the video size that the crop math divides by.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using ZenroDor.GarbetiaLang;
using App.Controls;

namespace ZenroDor.GarbetiaFrm
{
    public partial class SegmentFrm : Form
    {
        private void OnCancelClick(object sender, EventArgs e)
        {
            Close();
        }

        private void OnConfirmClick(object sender, EventArgs e)
        {
            //초단위 반올림 처리
            startSeconds.Value = Convert.ToDecimal(string.Format("{0:F2}", startSeconds.Value));
            endSeconds.Value = Convert.ToDecimal(string.Format("{0:F2}", endSeconds.Value));

            //콤보박스에서 초를 자연수 초와 소수 초로 나눔.
            int startSec = (int)startSeconds.Value;
            int endSec = (int)endSeconds.Value;
            decimal startFraction = startSeconds.Value - (decimal)startSec;
            decimal endFraction = endSeconds.Value - (decimal)endSec;

            //체크박스 시작시간 적용대상
            if (stimecheckBox.Checked == true)
            {
                try
                {
                    // Total seconds are hours*3600 + minutes*60 + whole seconds + fraction, so 1
                    // h, 2 min and 3.46 s give 3723.46. A total of zero is stored as "", the same
                    // as leaving the box unchecked.
                    MainForm.startss = Convert.ToString((startHours.Value * 3600) + (startMinutes.Value * 60) + startSec + startFraction); //초로 환산
                    if (Convert.ToDouble(MainForm.startss) == 0)
                    {
                        MainForm.startss = "";
                    }
                }
                catch
                {
                    // When the conversion fails, the dialog shows a notice, clears the start value
                    // and returns without closing, so the end time and crop are not written.
                    DialogResult a = MessageBox.Show(Garbetia.segment_starterr, Garbetia.segment_notice);
                    MainForm.startss = "";
                    return;
                }
            }
            else
            {
                MainForm.startss = "";
            }
            //체크박스 끝시간 적용대상
            if (endtimecheckBox.Checked == true)
            {
                try
                {
                    // The end time follows the same seconds formula and zero-to-empty rule as the
                    // start time.
                    MainForm.endt = Convert.ToString((endHours.Value * 3600) + (endMinutes.Value * 60) + endSec + endFraction); //초로 환산
                    if (Convert.ToDouble(MainForm.endt) == 0)
                    {
                        MainForm.endt = "";
                    }
                }
                catch
                {
                    DialogResult a = MessageBox.Show(Garbetia.segment_enderr, Garbetia.segment_notice);
                    MainForm.endt = "";
                    return;

                }
            }
            else
            {
                MainForm.endt = "";
            }

            // Without rotation, top reads the Left box, bottom the Top box, left the Right box and
            // right the Bottom box. rotationIndex 1 and 2 replace this with other assignments, and
            // any other index keeps this one.
            decimal top = LeftNumericUpDown.Value;
            decimal bottom = TopNumericUpDown.Value;
            decimal left = RightNumericUpDown.Value;
            decimal right = BottomNumericUpDown.Value;

            //회전숫자 영상 회전값에 적용.
            if (rotationIndex == 1)
            {
                top = TopNumericUpDown.Value;
                bottom = RightNumericUpDown.Value;
                left = BottomNumericUpDown.Value;
                right = LeftNumericUpDown.Value; 
            }
            if (rotationIndex == 2)
            {
                top = BottomNumericUpDown.Value;
                bottom = LeftNumericUpDown.Value;
                left = TopNumericUpDown.Value;
                right = RightNumericUpDown.Value; 
            }

            // The crop string always lists top, bottom, left and right in that order. The all-zero
            // case is cleared so that an untouched crop counts as not set.
            MainForm.cropvalue = top + "," + bottom + "," + left + "," + right;
            if (MainForm.cropvalue == "0,0,0,0")
            {
                MainForm.cropvalue = "";
            }
            Close();
        }

        private void OnStartKeyDown(object sender, KeyEventArgs e)
        {
            UpdateCropLimits();
            ResizePreviewControls();
        }

        private void OnStartLeave(object sender, EventArgs e)
        {
            // Leaving a field reuses the key-down handler with null arguments, which is possible
            // because the handler ignores them. It is skipped while ffplayReading is set, because
            // the refresh timer is then applying crop values itself.
            if (ffplayReading == false)
            {
                OnStartKeyDown(null, null);
            }
        }

        private void OnEndKeyDown(object sender, KeyEventArgs e)
        {
            UpdateCropLimits();
            ResizePreviewControls();
        }

        private void OnEndLeave(object sender, EventArgs e)
        {
            if (ffplayReading == false)
            {
                OnEndKeyDown(null, null);
            }
        }

        private void OnCropKeyDown(object sender, KeyEventArgs e)
        {
            UpdateCropLimits();
            ResizePreviewControls();
        }

        private void OnCropLeave(object sender, EventArgs e)
        {
            if (ffplayReading == false)
            {
                OnCropKeyDown(null, null);
            }
        }

        private void OnSizeKeyDown(object sender, KeyEventArgs e)
        {
            UpdateCropLimits();
            ResizePreviewControls();
        }

        private void OnSizeLeave(object sender, EventArgs e)
        {
            if (ffplayReading == false)
            {
                OnSizeKeyDown(null, null);
            }
        }

        /// <summary>
        /// Scales each crop margin from video pixels to preview pixels. rotationEnabled is the
        /// video width divisor and rotationActive the height divisor. With a 360 px timeline
        /// height, Top = 108 and rotationActive = 1080, TopPanel becomes 360*108/1080 = 36 px,
        /// using integer division.
        /// </summary>
        private void ResizePreviewControls()
        {
            try
            {
                // The panels are resized only when both divisors are non-zero, which avoids
                // division by zero before the video size is known.
                if (rotationEnabled != 0)
                {
                    if (rotationActive != 0)
                    {
                        TopPanel.Height = timelinePanel.Height * Convert.ToInt32(TopNumericUpDown.Value) / rotationActive;
                        TopPanel.Refresh();
                        BottomPanel.Height = timelinePanel.Height * Convert.ToInt32(BottomNumericUpDown.Value) / rotationActive;
                        BottomPanel.Refresh();

                        LeftPanel.Width = timelinePanel.Width * Convert.ToInt32(LeftNumericUpDown.Value) / rotationEnabled;
                        LeftPanel.Refresh();
                        RightPanel.Width = timelinePanel.Width * Convert.ToInt32(RightNumericUpDown.Value) / rotationEnabled;
                        RightPanel.Refresh();
                    }
                }
                // The size label is still updated when a divisor is zero. It shows the width minus
                // left and right, then "x", then the height minus top and bottom, so 1920 and 1080
                // with Top 108 give "1920x972". Any exception in this method is swallowed.
                SizeTextBox.Text = ((decimal)rotationEnabled - LeftNumericUpDown.Value - RightNumericUpDown.Value).ToString() + "x" + ((decimal)rotationActive - TopNumericUpDown.Value - BottomNumericUpDown.Value).ToString();
            }
            catch
            {
            }
        }

        private void ApplyFonts()
        {
            // The form and preview panel share infoFont. The other controls get new Font objects
            // copied from its name, size and style.
            Font = previewPanel.Font = infoFont;
            segmentMenu.Font = new Font(previewPanel.Font.Name, previewPanel.Font.Size);
            previewPanel.Invalidate();
            stgbutton.Font = new Font(previewPanel.Font.Name, previewPanel.Font.Size, previewPanel.Font.Style);
            enablepanel.Font = new Font(previewPanel.Font.Name, previewPanel.Font.Size, previewPanel.Font.Style);
            stgbutton.Invalidate();
            enablepanel.Invalidate();
            // Consolas is tried first and D2Coding second for the time label and frame list. If
            // neither is installed, both keep their current fonts.
            if (DisplayHelper.IsFontInstalled("Consolas"))
            {
                OutInfolabel2.Font = new Font("Consolas", previewPanel.Font.Size);
                segmentList.Font = new Font("Consolas", previewPanel.Font.Size);
            }
            else if (DisplayHelper.IsFontInstalled("D2Coding"))
            {
                OutInfolabel2.Font = new Font("D2Coding", previewPanel.Font.Size);
                segmentList.Font = new Font("D2Coding", previewPanel.Font.Size);
            }
        }

        private void OnStartCheckChanged(object sender, EventArgs e)
        {
            if (stimecheckBox.Checked == true)
            {
                spanel.Enabled = true;
            }
            else
            {
                spanel.Enabled = false;
            }
            // Focus moves back to the preview panel after the toggle, and the result of Focus() is
            // not used.
            bool dff = previewPanel.Focus();
        }

        private void OnEndCheckChanged(object sender, EventArgs e)
        {
            if (endtimecheckBox.Checked == true)
            {
                epanel.Enabled = true;
            }
            else
            {
                epanel.Enabled = false;
            }
            bool dff = previewPanel.Focus();
        }

        /// <summary>
        /// Only digits, backspace (character 8) and ':' reach the text box. Every other key is
        /// marked handled and dropped.
        /// </summary>
        private void OnDigitKeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsDigit(e.KeyChar) == false)
            {
                if (e.KeyChar != 8)
                {
                    if (e.KeyChar != ':')
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Nothing happens when outputPathBox is empty. A conversion failure leaves the previous
        /// MovedFrame and LoadedFrame values in place.
        /// </summary>
        private void ParseTimeFields()
        {
            if (outputPathBox.Text != "")
            {
                try
                {
                    videoHost.MovedFrame = Convert.ToInt32(CommandLine.ConvertMStoS(outputPathBox.Text));//움직인 프레임
                    videoHost.LoadedFrame = Convert.ToInt32(CommandLine.ConvertMStoS(currentTimeText));//로드했던 프레임
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// The pts prefix from the frame text wins over the time prefix from the info text. Either
        /// is skipped when it has no comma, is empty or reads NaN.
        /// </summary>
        private void ReadPositionText()
        {
            try
            {
                string ttss = "";
                string ttss2 = "";
                // The text before the first comma is the pts field in frametextBox and the time
                // field in getinfotextBox.
                int index5 = frametextBox.Text.IndexOf(",");
                int index24 = getinfotextBox.Text.IndexOf(",");
                if (index5 > -1)
                {
                    ttss = frametextBox.Text.Substring(0, index5);//pts구간
                }
                if (index24 > -1)
                {
                    ttss2 = getinfotextBox.Text.Substring(0, index24);//time구간
                }
                if (ttss != "")
                {
                    if (ttss != "pts=NaN")
                    {
                        currentTimeText = ttss;
                        ParseTimeFields();
                        return;
                    }
                }
                if (ttss2 != "")
                {
                    if (ttss2 != "time=NaN")
                    {
                        currentTimeText = ttss2;
                        ParseTimeFields();
                        return;
                    }
                }
                // When neither source gives a usable value, the last currentTimeText is kept. Only
                // an empty value is reset to zero time.
                if (currentTimeText == "")
                {
                    currentTimeText = "00:00:00.00";
                }

            }
            catch
            {
            }
        }

        //ffplay단독실행시 미리보기화면의 플레이정지버튼 비활성화 이벤트
        private void OnRefreshTimerTick(object sender, EventArgs e)
        {
            try
            {
                // The buttons are enabled only while the ffplay process is running. Any exception
                // reading the process state is treated the same as the process having exited.
                if (Ffplayrun.HasExited == false)
                {
                    bool a = enablepanel.Enabled = stgbutton.Enabled = engbutton.Enabled = true;
                    infolabel.Visible = false;
                }
                else
                {
                    bool a = enablepanel.Enabled = stgbutton.Enabled = engbutton.Enabled = false;
                    infolabel.Visible = true;
                }
            }
            catch
            {
                bool a = enablepanel.Enabled = stgbutton.Enabled = engbutton.Enabled = false;
                infolabel.Visible = true;
            }
            // The status label is rebuilt on every tick from the latest time plus the suffixes set
            // by OnPositionChanged and OnFrameInfoTimerTick.
            OutInfolabel2.Text = currentTimeText + timeSuffix + frameSuffix;
            if (ffplayReading == true)
            {
                try
                {
                    if (lastOutputLine != null)
                    {
                        string cropst = lastOutputLine;
                        // Everything after "crop=" in the last output line is passed on unparsed.
                        // Where the line holds several "crop=" entries, IndexOf picks the first.
                        int index6 = cropst.IndexOf("crop=");
                        if (index6 > -1)
                        {
                            string realcrop = cropst.Substring(index6 + 5);
                            ApplyCropRectangle(realcrop);
                            ResizePreviewControls();
                        }
                    }
                }
                catch
                {
                }
            }
        }

        //ffplay단독실행시 시간 텍스트박스에 time=36.0000 (kf)을 표시 이벤트
        private void OnPositionChanged(object sender, EventArgs e)
        {
            ReadPositionText();
            try
            {
                if (getinfotextBox.Text != "")
                {
                    // timeSuffix is everything from the first ", " to the end of the info text. If
                    // there is no ", ", IndexOf gives -1, Substring throws, and the old suffix
                    // stays.
                    timeSuffix = getinfotextBox.Text.Substring(getinfotextBox.Text.IndexOf(", "));
                }
                else
                {
                    timeSuffix = "";
                }
            }
            catch
            {
            }
        }

        //ffplay단독실행시 각 프레임마다 이벤트
        private void OnFrameInfoTimerTick(object sender, EventArgs e)
        {
            // frameInfoBusy stops a tick from running while a previous tick is still in progress.
            // It is cleared only at the very end of the method.
            if (frameInfoBusy)
            {
                return;
            }
            frameInfoBusy = true;
            frameInfoText = frametextBox.Text;

            // MaskQsvFrameTypes may rewrite frameInfoText in place, depending on hwDecoderParam,
            // before any of the fields are read.
            LogParser.MaskQsvFrameTypes(hwDecoderParam, ref frameInfoText);
            ReadPositionText();
            try
            {
                if (frameInfoText != "")
                {
                    int index6 = frameInfoText.IndexOf(", type=");
                    if (index6 > -1)
                    {
                        // frameSuffix is the frame text from ", type=" onward, followed by ", "
                        // and the rate from CalculateFrameRate with "fps".
                        frameSuffix = frameInfoText.Substring(index6) + ", " + CalculateFrameRate().ToString() + "fps";
                        try
                        {
                            string item3 = frameInfoText;
                            int index3 = item3.IndexOf(", type=");
                            // Single characters are read at fixed offsets: 7 past ", type=" for
                            // the frame type and 11 past ", keyframe=" for the keyframe flag. den
                            // holds the text from ", timestamp=" up to ", width=".
                            string item1 = item3.Substring(index3 + 7, 1);//I, P, B, ? 글자당김
                            int index11 = item3.IndexOf(", keyframe=");
                            string item23 = item3.Substring(index11 + 11, 1);
                            int index13 = item3.IndexOf(", timestamp=");
                            int index7 = item3.IndexOf(", width=");
                            string den = item3.Substring(index13, index7 - index13);//pkt_dts_time을 잘라냄.
                            // The list entry keeps the first 11 characters. It then adds ", " and
                            // the type letter, or the keyframe character when the type is "?", or
                            // nothing when both are "?". For "ABCDEFGHIJK…" with type I, the entry
                            // is "ABCDEFGHIJK, I".
                            if (item3.Length > 11)
                            {
                                if (item1 == "?")
                                {
                                    if (item23 == "?")
                                    {
                                        item3 = item3.Substring(0, 11);
                                    }
                                    else
                                    {
                                        item3 = item3.Substring(0, 11) + ", " + item23;
                                    }
                                }
                                else
                                {
                                    item3 = item3.Substring(0, 11) + ", " + item1;
                                }
                                // The padding adds as many spaces as den has characters, and den
                                // is then appended after them.
                                item3 = item3.PadRight(item3.Length + den.Length) + den;

                            }
                            // The first parsed frame after firstFrameSkipped is cleared is not
                            // listed. Each later tick adds at most one entry.
                            if (firstFrameSkipped == true)
                            {
                                if (segmentList.IsDisposed == false)
                                {
                                    // Entries that still contain "pts" are not added.
                                    if (item3.IndexOf("pts") == -1)
                                    {
                                        ListViewItem lv = segmentList.Items.Add(item3);
                                    }
                                    // Each tick adds at most one row and then removes the oldest
                                    // once the count passes 60, so the list stays at 60 rows or
                                    // fewer and scrolls to the newest row.
                                    if (segmentList.Items.Count > 60)
                                    {
                                        segmentList.Items.RemoveAt(0);
                                    }
                                    if (segmentList.Items.Count > 0)
                                    {
                                        segmentList.Items[segmentList.Items.Count - 1].EnsureVisible();
                                    }
                                }
                            }
                            else
                            {
                                firstFrameSkipped = true;
                            }
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        frameSuffix = "";
                    }
                }
                else
                {
                    frameSuffix = "";
                }
            }
            catch
            {
            }
            //영상 사이즈 알아내기
            if (aspectWidthText == "" || aspectHeightText == "")
            {
                try
                {
                    int widthindex = frameInfoText.IndexOf(", width=");
                    int heightindex = frameInfoText.IndexOf(", height=");
                    if (widthindex > -1)
                    {
                        aspectWidthText = frameInfoText.Substring(widthindex + 8);
                    }
                    if (aspectWidthText != "")
                    {
                        aspectWidthText = aspectWidthText.Substring(0, aspectWidthText.IndexOf(","));
                    }
                    if (heightindex > -1)
                    {
                        aspectHeightText = frameInfoText.Substring(heightindex + 9);
                    }
                    if (aspectHeightText != "")
                    {
                        aspectHeightText = aspectHeightText.Substring(0, aspectHeightText.IndexOf(","));
                    }
                }
                catch
                {
                    // A missing trailing comma makes Substring throw, and both values are then
                    // cleared so the next tick parses them again.
                    aspectWidthText = "";
                    aspectHeightText = "";
                }

                // FitVideoToPanel runs on every tick until both dimensions are found. The crop
                // panels become visible only once both are set.
                FitVideoToPanel();
                if (aspectWidthText != "")
                {
                    if (aspectHeightText != "")
                    {
                        //다시그리기
                        UpdateCropLimits();
                        ResizePreviewControls();
                        bool a = Focus();

                        TopPanel.Visible = true;
                        BottomPanel.Visible = true;
                        LeftPanel.Visible = true;
                        RightPanel.Visible = true;
                    }
                }
                try
                {
                    // The hotkey is registered at most once, when a window handle is present. It
                    // is only tried on ticks where the video size was still unknown at the start
                    // of this block.
                    if (hotkeyPending == true)
                    {
                        if (windowHandleBox.Text != "")
                        {
                            RegisterZHotkey();
                            hotkeyPending = false;
                        }
                    }
                }
                catch
                {
                }
            }

            frameInfoBusy = false;
        }
    }
}
