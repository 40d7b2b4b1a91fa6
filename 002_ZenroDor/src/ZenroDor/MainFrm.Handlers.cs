using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Media;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using App.Controls;
using ZenroDor.GarbetiaFrm;
using ZenroDor.GarbetiaLang;
using ZenroDor.GarbetiaUtil;

namespace ZenroDor
{
    // Encoding run: start, progress, stop and finish.
    public partial class MainFrm : Form
    {
        [DllImport("kernel32.dll")]
        private static extern uint SetThreadExecutionState(uint esFlags);

        private const uint ES_CONTINUOUS = 0x80000000;
        private const uint ES_SYSTEM_REQUIRED = 0x00000001;
        private const uint ES_DISPLAY_REQUIRED = 0x00000002;

        private void startButton_Click(object sender, EventArgs e)
        {
            // While a run is going the button only brings its progress window back.
            if (isEncoding)
            {
                foreach (EncodingFrm fm in Application.OpenForms.OfType<EncodingFrm>())
                {
                    fm.Show();
                    fm.Activate();
                }
                return;
            }

            if (fileListView.Items.Count == 0 || fileListView.CheckedItems.Count == 0)
            {
                MessageBox.Show(Garbetia.main_please_add_file, Garbetia.main_notice);
                return;
            }

            // The output folder must exist unless every file is written beside its source.
            if (!OpenFolderOption.Checked && !Directory.Exists(EncodeFolderBox.Text))
            {
                MessageBox.Show(Garbetia.main_output_folder_not_found, Garbetia.main_notice);
                return;
            }

            // Concatenation asks for the joined file's name first; cancel leaves it empty.
            if (ConcatenateOption.Checked)
            {
                concatenateName = "";
                using (ConcatenateFrm concatenateFrm = new ConcatenateFrm(this))
                {
                    Opacity = OpacityValue;
                    concatenateFrm.ShowDialog(this);
                    Opacity = 1;
                }
                if (concatenateName == "")
                {
                    return;
                }
            }

            // One thread per parallel encoder: several only in individual mode.
            int threadCount = 1;
            if (IndividualOption.Checked)
            {
                try
                {
                    threadCount = Math.Max(1, Convert.ToInt32(multiencmt));
                }
                catch
                {
                    threadCount = 1;
                }
            }

            EncThreadList.Clear();
            for (int i = 0; i < threadCount; i++)
            {
                EncThreadList.Add(new GarbetiaFFmpeg.EncThreadInfo());
            }

            TotalforcestopBW.DoWork -= new DoWorkEventHandler(TotalforcestopBW_DoWork);
            TotalforcestopBW.DoWork += new DoWorkEventHandler(TotalforcestopBW_DoWork);

            // Rows not yet run go back to waiting; unchecked ones keep their text.
            for (int i = 0; i < fileListView.Items.Count; i++)
            {
                if (fileListView.Items[i].Checked)
                {
                    fileListView.Items[i].SubItems[1].Text = Garbetia.main_wait;
                    fileListView.Items[i].SubItems[28].Text = "";
                    fileListView.Items[i].BackColor = waitColor;
                }
            }

            isEncoding = true;
            IsStopProcessing = false;
            outputPathChanged = false;
            concatTotalTime = 0;
            lastFinishedIndex = -1;
            encTotalElapsedMsg = "";
            allLog += " >> " + Garbetia.main_encstarttime + DateTime.Now.ToString() + Environment.NewLine + SeparatorLine + Environment.NewLine;
            GarbetiaProgressBar.Value = 0;
            Progressbarlabel.Text = "";
            ApplyPowerRequest();

            // The progress window starts the encoders itself once it has faded in (StartButton2).
            EncodingFrm encodingFrm = new EncodingFrm(this, encodingFrmWidthVal, encodingFrmHeightVal);
            EncodingFrmDisposer disposer = new EncodingFrmDisposer();
            disposer.EncodingFrm = encodingFrm;
            encodingFrm.FormClosed += new FormClosedEventHandler(disposer.DisposeEncodingFrm);
            encodingFrm.FormClosed += new FormClosedEventHandler(OnEncodingFrmClosed);
            encodingFrm.Show(this);
        }

        private void OnEncodingFrmClosed(object sender, FormClosedEventArgs e)
        {
            // The window's size is kept for the next run.
            encodingFrmWidthVal = ((EncodingFrm)sender).widthValue;
            encodingFrmHeightVal = ((EncodingFrm)sender).heightValue;
        }

        /// <summary>
        /// Called by EncodingFrm once it is shown: each thread takes the next checked row.
        /// </summary>
        public void StartButton2()
        {
            for (int t = 0; t < EncThreadList.Count; t++)
            {
                int i = lastFinishedIndex + 1;
                while (i < fileListView.Items.Count && !fileListView.Items[i].Checked)
                {
                    fileListView.Items[i].BackColor = passColor;
                    fileListView.Items[i].SubItems[1].Text = Garbetia.main_pass;
                    i++;
                }
                if (i >= fileListView.Items.Count)
                {
                    break;
                }
                lastFinishedIndex = i;
                StartEncodingThread(i, t);
            }

            // Nothing could start (e.g. every start failed at once): the run ends here.
            bool started = false;
            for (int t = 0; t < EncThreadList.Count; t++)
            {
                if (EncThreadList[t].EncWorker != null && EncThreadList[t].EncWorker.IsBusy)
                {
                    started = true;
                }
            }
            if (!started && EncThreadList.Count > 0)
            {
                GarbetiaFFmpeg.EncThreadInfo info = EncThreadList[0];
                if (info.EncInfo == null)
                {
                    GarbetiaFFmpeg.EncThreadInfoInit(ref info, 0);
                }
                EncodingFinish(ref info);
            }
        }

        /// <summary>
        /// Turns the parsed encoder values of one thread into the texts EncodingFrm shows and
        /// the row's progress column.
        /// </summary>
        private void SetEncStatus(ref GarbetiaFFmpeg.EncThreadInfo EITMP)
        {
            GarbetiaFFmpeg.EncStat stat = EITMP.EncStat;
            GarbetiaFFmpeg.EncInfo info = EITMP.EncInfo;
            try
            {
                // Length of the output in seconds: the trim length, else the source length
                // minus the trim start; a speed change shortens it.
                double total = 0;
                if (stat.realduration != "")
                {
                    total = Convert.ToDouble(stat.realduration);
                }
                else if (stat.duration != "")
                {
                    total = CommandLine.ConvertMStoS(stat.duration);
                    if (stat.realdurations != "")
                    {
                        total -= Convert.ToDouble(stat.realdurations);
                    }
                    if (stat.speeds != "")
                    {
                        total = total / Convert.ToDouble(stat.speeds);
                    }
                }

                double now = 0;
                if (stat.playtime != "")
                {
                    now = CommandLine.ConvertMStoS(stat.playtime);
                }

                double speed = 0;
                if (stat.encspeed.IndexOf("x") > 0)
                {
                    speed = Convert.ToDouble(stat.encspeed.Substring(0, stat.encspeed.IndexOf("x")));
                }

                double elapsed = (DateTime.Now - info.encliststart).TotalSeconds;
                info.timespan = elapsed;
                info.exspeed = speed;
                info.concatenatenowtime = (float)now;
                info.concatenatedurationtime = (float)total;

                if (total > 0)
                {
                    double percent = Math.Min(100d, Math.Max(0d, now / total * 100d));
                    stat.Progressbarlabel = percent.ToString("F") + "%";
                    stat.poslabels = CommandLine.ConvertStoMS(Convert.ToInt32(now)) + " / " + CommandLine.ConvertStoMS(Convert.ToInt32(total));
                    if (speed > 0 && total > now)
                    {
                        stat.remaining_info = CommandLine.ConvertStoMS(Convert.ToInt32((total - now) / speed));
                    }
                    else
                    {
                        stat.remaining_info = "";
                    }
                }
                else
                {
                    // Without a known length only the position can be shown.
                    stat.Progressbarlabel = Garbetia.main_realtime;
                    stat.poslabels = CommandLine.ConvertStoMS(Convert.ToInt32(now));
                    stat.remaining_info = "";
                }

                stat.encspeedlabels = stat.encspeed;
                stat.filesizelabels = stat.encsize;
                stat.elapsed_info = CommandLine.ConvertStoMS(Convert.ToInt32(elapsed));
                stat.encinfolabel = Garbetia.main_info_frame + stat.encframe + ", fps " + stat.encfps + ", " + Garbetia.main_info_q + stat.encq + ", " + Garbetia.main_info_bitrate + stat.encbitrate;
                if (stat.encdup != "" || stat.encdrop != "")
                {
                    stat.encinfolabel += ", " + Garbetia.main_info_dup + stat.encdup + ", " + Garbetia.main_info_drop + stat.encdrop;
                }

                fileListView.Items[info.listIndex].SubItems[28].Text = stat.Progressbarlabel;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Ends the run once no thread is busy any more: concatenation, log, after-encoding
        /// actions, bell and exit.
        /// </summary>
        private void EncodingFinish(ref GarbetiaFFmpeg.EncThreadInfo EITMP)
        {
            if (!isEncoding)
            {
                return;
            }

            // Other threads still working finish the run themselves.
            for (int i = 0; i < EncThreadList.Count; i++)
            {
                if (i != EITMP.EncThreadListIndex && EncThreadList[i].EncWorker != null && EncThreadList[i].EncWorker.IsBusy)
                {
                    return;
                }
            }

            // The joined file is made once all parts are done.
            if (ConcatenateOption.Checked && !IsStopProcessing && !EITMP.EncInfo.ENCSTOP && !EITMP.EncInfo.ISCONCAT)
            {
                if (StartConcatenate(EITMP))
                {
                    return;
                }
            }

            isEncoding = false;
            RestorePowerRequest();

            foreach (EncodingFrm fm in Application.OpenForms.OfType<EncodingFrm>().ToList())
            {
                fm.Close();
            }

            if (IsStopProcessing)
            {
                allLog += Environment.NewLine + " * " + Garbetia.main_encstop + Environment.NewLine;
            }
            Progressbarlabel.Text = encTotalElapsedMsg;
            GarbetiaProgressBar.Value = 100;

            // Save log: one file per run in "log" beside the program.
            if (SaveLogOption.Checked)
            {
                try
                {
                    string logDir = Application.StartupPath + "\\log";
                    Directory.CreateDirectory(logDir);
                    File.WriteAllText(logDir + "\\" + DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss") + ".log", allLog);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Garbetia.main_notice);
                }
            }

            try
            {
                trayIcon.ShowBalloonTip(3000, Garbetia.main_metext, Garbetia.main_notifyIcon_finish, ToolTipIcon.Info);
            }
            catch
            {
            }

            if (BellItem.Checked)
            {
                try
                {
                    if (BellFilePath != "" && File.Exists(BellFilePath))
                    {
                        using (SoundPlayer player = new SoundPlayer(BellFilePath))
                        {
                            player.Play();
                        }
                    }
                    else
                    {
                        SystemSounds.Asterisk.Play();
                    }
                }
                catch
                {
                }
            }

            // A stopped run skips the after-encoding actions.
            if (!IsStopProcessing)
            {
                // The run's log is shown when "open log" is on.
                if (OpenLogOption.Checked)
                {
                    OpenLogWindow(null, null);
                }

                if (SleepOption.Checked || ShutdownOption.Checked)
                {
                    AfterEncodingFrm afterEncodingFrm = new AfterEncodingFrm(this, SleepOption.Checked ? 0 : 1);
                    AfterEncodingFrmDisposer disposer = new AfterEncodingFrmDisposer();
                    disposer.AfterEncodingFrm = afterEncodingFrm;
                    afterEncodingFrm.FormClosed += new FormClosedEventHandler(disposer.DisposeAfterEncodingFrm);
                    afterEncodingFrm.Show(this);
                }
                else if (AutoExitItem.Checked)
                {
                    ForceExit = true;
                    Close();
                }
            }
            IsStopProcessing = false;
        }

        /// <summary>
        /// Starts the join of every finished row's output into concatenateName. False when there
        /// is nothing to join.
        /// </summary>
        private bool StartConcatenate(GarbetiaFFmpeg.EncThreadInfo EITMP)
        {
            string listText = "";
            string firstOutput = "";
            for (int i = 0; i < fileListView.Items.Count; i++)
            {
                if (fileListView.Items[i].SubItems[1].Text == Garbetia.main_finish && fileListView.Items[i].SubItems[5].Text != "")
                {
                    if (firstOutput == "")
                    {
                        firstOutput = fileListView.Items[i].SubItems[5].Text;
                    }
                    // The concat demuxer quotes with ', so a ' in a path is closed, escaped and reopened.
                    listText += "file '" + fileListView.Items[i].SubItems[5].Text.Replace("'", "'\\''") + "'" + Environment.NewLine;
                    fileListView.Items[i].BackColor = concatColor;
                    fileListView.Items[i].SubItems[1].Text = Garbetia.main_concat;
                }
            }
            if (firstOutput == "")
            {
                return false;
            }

            string listFile = Path.Combine(Application.StartupPath, "settings", "concat" + EITMP.EncThreadListIndex.ToString() + ".txt");
            try
            {
                File.WriteAllText(listFile, listText);
                AddUniqueItem(listFile);
            }
            catch
            {
                return false;
            }

            EITMP.EncInfo.ISCONCAT = true;
            EITMP.EncInfo.ENCSTOP = false;
            EITMP.EncInfo.ISFAILPROCESS = false;
            EITMP.EncInfo.internalSubExt = false;
            EITMP.EncInfo.pass2 = false;
            EITMP.EncInfo.pass2Apass1process = false;
            EITMP.EncInfo.encOneMsgLog = "";
            EITMP.EncInfo.encOneFileAllLog = "";
            EITMP.EncInfo.inputPath = listFile;
            EITMP.EncInfo.concatsavepath = Path.Combine(Path.GetDirectoryName(firstOutput), concatenateName + Path.GetExtension(firstOutput));
            EITMP.EncStat = new GarbetiaFFmpeg.EncStat();
            GarbetiaFFmpeg.EncoderProcessInit(true, ref EITMP, FFARCH, encoderPath);
            try
            {
                EITMP.EncProcess.Start();
                EITMP.EncInfo.encOneFileAllLog += Environment.NewLine + " * " + Garbetia.main_concat + " " + EITMP.EncInfo.concatsavepath + Environment.NewLine;
                EITMP.EncInfo.encliststart = DateTime.Now;
                EITMP.EncWorker = new BackgroundWorker();
                EITMP.EncWorker.WorkerReportsProgress = true;
                EITMP.EncWorker.DoWork += new DoWorkEventHandler(DoEncodeWork);
                EITMP.EncWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnEncodeCompleted);
                object[] arg = { EITMP };
                EITMP.EncWorker.RunWorkerAsync(arg);
            }
            catch (Exception ex)
            {
                allLog += Environment.NewLine + ex.Message + Environment.NewLine;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Marks the thread's current job as stopped by the user (EncodingFrm stop buttons).
        /// </summary>
        public void EncodingStopCheck(int threadIndex)
        {
            if (EncThreadList[threadIndex].EncInfo != null)
            {
                EncThreadList[threadIndex].EncInfo.ENCSTOP = true;
            }
        }

        /// <summary>
        /// Seconds of media still waiting after the last started row (two-pass rows count twice),
        /// read by EncodingFrm through LvWaitDurationGet.
        /// </summary>
        public void ListViewStatusWaitDuration()
        {
            double wait = 0;
            for (int i = lastFinishedIndex + 1; i < fileListView.Items.Count; i++)
            {
                if (!fileListView.Items[i].Checked)
                {
                    continue;
                }
                try
                {
                    double d = CommandLine.ConvertMStoS(fileListView.Items[i].SubItems[13].Text);
                    string encParams = AlwaysSaveOption.Checked ? manualEncodeBox.Text : fileListView.Items[i].SubItems[11].Text;
                    if (encParams.IndexOf("-shanapass2") > -1)
                    {
                        d = d * 2;
                    }
                    wait += d;
                }
                catch
                {
                }
            }
            lvWaitDuration = wait;
        }

        /// <summary>
        /// Total progress from EncodingFrm: status text, bar and tray text.
        /// </summary>
        public void EncInfoApplyToMainFrm(string progressText, double percent, string percentText)
        {
            try
            {
                Progressbarlabel.Text = progressText;
                GarbetiaProgressBar.Value = Math.Min(100d, Math.Max(0d, percent));
                string trayText = percentText + " - " + Garbetia.main_metext;
                // NotifyIcon.Text takes at most 63 characters.
                trayIcon.Text = trayText.Length > 63 ? trayText.Substring(0, 63) : trayText;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Force stop of every live encoder (EncodingFrm "stop all", closing while encoding).
        /// </summary>
        private void TotalforcestopBW_DoWork(object sender, DoWorkEventArgs e)
        {
            IsStopProcessing = true;
            for (int i = 0; i < EncThreadList.Count; i++)
            {
                try
                {
                    if (EncThreadList[i].EncProcess != null && !EncThreadList[i].EncProcess.HasExited)
                    {
                        if (EncThreadList[i].EncInfo != null && EncThreadList[i].EncInfo.SuspendB)
                        {
                            DisplayHelper.NativeMethods.ResumeProcess(EncThreadList[i].EncProcess.Id);
                            EncThreadList[i].EncInfo.SuspendB = false;
                        }
                        EncodingStopCheck(i);
                        EncThreadList[i].EncProcess.Kill();
                        EncThreadList[i].EncInfo.encOneFileAllLog += Environment.NewLine + Environment.NewLine + " * [" + (EncThreadList[i].EncInfo.listIndex + 1).ToString() + "] " + Garbetia.encoding_enc_forcestop_msg;
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Shows the log of the run after a failed start.
        /// </summary>
        private void msgbox_log_text()
        {
            if (OpenLogOption.Checked)
            {
                OpenLogWindow(null, null);
            }
            else
            {
                MessageBox.Show(Garbetia.main_encerror, Garbetia.main_notice);
            }
        }

        #region Mode check boxes
        // The three modes exclude each other; the choice is saved at once.
        private void encbasiccheckBox_Click(object sender, EventArgs e)
        {
            SetEncodeMode(SingleOption);
        }

        private void encindividualcheckBox_Click(object sender, EventArgs e)
        {
            SetEncodeMode(IndividualOption);
        }

        private void encconcatenatecheckBox_Click(object sender, EventArgs e)
        {
            SetEncodeMode(ConcatenateOption);
        }

        private void SetEncodeMode(FlatCheckBox mode)
        {
            if (isEncoding)
            {
                return;
            }
            SingleOption.Checked = mode == SingleOption;
            IndividualOption.Checked = mode == IndividualOption;
            ConcatenateOption.Checked = mode == ConcatenateOption;
            try { RapidNodeChanger("/AppSettings/encsingleCheckBox", Convert.ToString(SingleOption.Checked)); } catch { }
            try { RapidNodeChanger("/AppSettings/encindividualCheckBox", Convert.ToString(IndividualOption.Checked)); } catch { }
            try { RapidNodeChanger("/AppSettings/encconcatenateCheckBox", Convert.ToString(ConcatenateOption.Checked)); } catch { }
        }
        #endregion

        #region Process priority
        // One priority is checked; running encoders follow at once.
        private void PHighToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetProcessPriority(PriorityHighItem, ProcessPriorityClass.High);
        }

        private void PAboveNormalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetProcessPriority(PriorityAboveNormalItem, ProcessPriorityClass.AboveNormal);
        }

        private void PNormalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetProcessPriority(PriorityNormalItem, ProcessPriorityClass.Normal);
        }

        private void PBelowNormalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetProcessPriority(PriorityBelowNormalItem, ProcessPriorityClass.BelowNormal);
        }

        private void PIdleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetProcessPriority(PriorityIdleItem, ProcessPriorityClass.Idle);
        }

        private void SetProcessPriority(ToolStripMenuItem item, ProcessPriorityClass priority)
        {
            PriorityHighItem.Checked = item == PriorityHighItem;
            PriorityAboveNormalItem.Checked = item == PriorityAboveNormalItem;
            PriorityNormalItem.Checked = item == PriorityNormalItem;
            PriorityBelowNormalItem.Checked = item == PriorityBelowNormalItem;
            PriorityIdleItem.Checked = item == PriorityIdleItem;
            for (int i = 0; i < EncThreadList.Count; i++)
            {
                try
                {
                    if (EncThreadList[i].EncProcess != null && !EncThreadList[i].EncProcess.HasExited)
                    {
                        EncThreadList[i].EncProcess.PriorityClass = priority;
                    }
                }
                catch
                {
                }
            }
            try { RapidNodeChanger("/AppSettings/ProcessPriority/PHighToolStripMenuItem", Convert.ToString(PriorityHighItem.Checked)); } catch { }
            try { RapidNodeChanger("/AppSettings/ProcessPriority/PAboveNormalToolStripMenuItem", Convert.ToString(PriorityAboveNormalItem.Checked)); } catch { }
            try { RapidNodeChanger("/AppSettings/ProcessPriority/PNormalToolStripMenuItem", Convert.ToString(PriorityNormalItem.Checked)); } catch { }
            try { RapidNodeChanger("/AppSettings/ProcessPriority/PBelowNormalToolStripMenuItem", Convert.ToString(PriorityBelowNormalItem.Checked)); } catch { }
            try { RapidNodeChanger("/AppSettings/ProcessPriority/PIdleToolStripMenuItem", Convert.ToString(PriorityIdleItem.Checked)); } catch { }
        }
        #endregion

        #region After encoding
        // Sleep and shutdown exclude each other; both are saved only on request.
        private void sleepcheckBox_Click(object sender, EventArgs e)
        {
            SleepOption.Checked = !SleepOption.Checked;
            if (SleepOption.Checked)
            {
                ShutdownOption.Checked = false;
            }
            PromptSaveAfterEncoding();
        }

        private void shutdowncheckBox_Click(object sender, EventArgs e)
        {
            ShutdownOption.Checked = !ShutdownOption.Checked;
            if (ShutdownOption.Checked)
            {
                SleepOption.Checked = false;
            }
            PromptSaveAfterEncoding();
        }

        private void aexitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AutoExitItem.Checked = !AutoExitItem.Checked;
            PromptSaveAfterEncoding();
        }

        private void abellToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BellItem.Checked = !BellItem.Checked;
            // Turning the bell on asks for a sound file; cancel keeps the system sound.
            if (BellItem.Checked)
            {
                using (OpenFileDialog dialog = new OpenFileDialog())
                {
                    dialog.Filter = "WAV|*.wav|" + Garbetia.main_allfile + "|*.*";
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        BellFilePath = dialog.FileName;
                    }
                }
            }
            PromptSaveAfterEncoding();
        }

        private void enclogopenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The item checks itself (CheckOnClick); only the new state is saved.
            try { RapidNodeChanger("/AppSettings/enclogopenToolStripMenuItem", Convert.ToString(OpenLogOption.Checked)); } catch { }
        }

        // Sleep prevention during a run: system only, system and display, or none.
        private void PreventSleepToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetPowerOption(PreventSleepOption);
        }

        private void PreventSleepAndTurnOffDisplayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetPowerOption(PreventSleepAndTurnOffDisplayItem);
        }

        private void DisablePreventionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetPowerOption(DisablePreventionItem);
        }

        private void SetPowerOption(ToolStripMenuItem item)
        {
            PreventSleepOption.Checked = item == PreventSleepOption;
            PreventSleepAndTurnOffDisplayItem.Checked = item == PreventSleepAndTurnOffDisplayItem;
            DisablePreventionItem.Checked = item == DisablePreventionItem;
            if (isEncoding)
            {
                ApplyPowerRequest();
            }
            try { RapidNodeChanger("/AppSettings/DisplayAndSleep/PreventSleepToolStripMenuItem", Convert.ToString(PreventSleepOption.Checked)); } catch { }
            try { RapidNodeChanger("/AppSettings/DisplayAndSleep/PreventSleepAndTurnOffDisplayToolStripMenuItem", Convert.ToString(PreventSleepAndTurnOffDisplayItem.Checked)); } catch { }
            try { RapidNodeChanger("/AppSettings/DisplayAndSleep/DisablePreventionToolStripMenuItem", Convert.ToString(DisablePreventionItem.Checked)); } catch { }
        }

        private void ApplyPowerRequest()
        {
            try
            {
                if (PreventSleepOption.Checked)
                {
                    SetThreadExecutionState(ES_CONTINUOUS | ES_SYSTEM_REQUIRED);
                }
                else if (PreventSleepAndTurnOffDisplayItem.Checked)
                {
                    SetThreadExecutionState(ES_CONTINUOUS | ES_SYSTEM_REQUIRED | ES_DISPLAY_REQUIRED);
                }
                else
                {
                    SetThreadExecutionState(ES_CONTINUOUS);
                }
            }
            catch
            {
            }
        }

        private void RestorePowerRequest()
        {
            try
            {
                SetThreadExecutionState(ES_CONTINUOUS);
            }
            catch
            {
            }
        }
        #endregion
    }
}
