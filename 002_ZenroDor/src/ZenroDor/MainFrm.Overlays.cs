/*
 * Prepares and launches one ffmpeg job for a row of fileListView, and builds the subtitle and logo
 * filter fragments used in its command line. StartEncodingThread claims a slot in EncThreadList
 * and builds the arguments. It settles output-name collisions against the disk and against other
 * running slots through IsOutputPathInUse, then lets ConfigureTwoPass rewrite the two-pass
 * placeholder before starting the process and a BackgroundWorker. Row state lives in fileListView
 * sub-item columns: 1 is status, 2 is input path, 5 is output path, 13 is duration and 14, 18 and
 * 36 hold per-row options. These are read and written as the job moves between passes. The
 * subtitle helpers and BuildLogoOverlayArgs return or patch ffmpeg filter text and share
 * overlayNum, the next free ffmpeg input index, which each one advances when it adds an input.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using App.Controls;
using Lang = ZenroDor.GarbetiaLang.Garbetia;
using ZenroDor.GarbetiaUtil;


namespace ZenroDor
{
    public partial class MainFrm : Form
    {
        /// <summary>
        /// Rewrites the "-shanapass2" token in encparamV and flips pass2Apass1process, so running
        /// it twice on the same EncInfo gives a pass 1 setup and then a pass 2 setup. Two passes
        /// need the token, a "b:v" bitrate option, no copy codec and a video stream. Otherwise both
        /// flags are cleared and the token is removed.
        /// </summary>
        private void ConfigureTwoPass(ref GarbetiaFFmpeg.EncInfo encInfo)
        {
            // With no token nothing in encparamV changes; only the two pass flags are reset.
            if (encInfo.encparamV.IndexOf("-shanapass2") != -1)
            {
                // Two-pass is set up only when a video bitrate is given; a token without "b:v" is
                // dropped and the job runs in a single pass.
                if (encInfo.encparamV.IndexOf("b:v") != -1)
                {
                    /* 2pass検出 */
                    if ((-1 == encInfo.encparamV.IndexOf("-c:v copy"))
                        &&
                        (-1 == encInfo.encparamV.IndexOf("-vcodec copy"))
                        &&
                        (-1 == encInfo.encparamV.IndexOf("-codec copy"))
                        &&
                        !encInfo.videonone
                        )
                    {
                        /* 2pass処理 */
                        String passparam = @".\settings\passlog" + this.fileListView.Items[encInfo.listIndex].SubItems[6].Text;
                        // The relative form goes into the ffmpeg arguments, and the absolute form
                        // under Application.StartupPath names the log files on disk. Both end with
                        // the row's column 6 text.
                        string passparamAll = Application.StartupPath + "\\settings\\passlog" + this.fileListView.Items[encInfo.listIndex].SubItems[6].Text;
                        // Any failure while listing the log names is swallowed so pass setup still
                        // goes ahead.
                        try
                        {
                            // The ListBox only splits column 14 on commas, giving four names per
                            // entry. For example, with column 6 "3" and column 14 "a,b",
                            // AddUniqueItem gets passlog3-0.log, .log.temp, .log.mbtree,
                            // .log.mbtree.temp and the same four for passlog3-1, eight names in
                            // all.
                            ListBox lb = new ListBox();
                            DisplayHelper.FillListBox(this.fileListView.Items[encInfo.listIndex].SubItems[14].Text, lb, ",");
                            for (int i = 0; i < lb.Items.Count; i++)
                            {
                                AddUniqueItem(passparamAll + "-" + i.ToString() + ".log");
                                AddUniqueItem(passparamAll + "-" + i.ToString() + ".log.temp");
                                AddUniqueItem(passparamAll + "-" + i.ToString() + ".log.mbtree");
                                AddUniqueItem(passparamAll + "-" + i.ToString() + ".log.mbtree.temp");
                            }
                            lb.Dispose();
                        }
                        catch { }
                        // The incoming flag picks the pass: false means this call sets up pass 1
                        // and leaves the flag true, and true means pass 2 and leaves it false,
                        // ready for the next file.
                        if (encInfo.pass2Apass1process == false)
                        {
                            encInfo.pass2Apass1process = true;
                            // Pass 1 drops audio, subtitle and data streams (-an -sn -dn), so only
                            // video analysis is written to the pass log.
                            encInfo.encparamV = encInfo.encparamV.Replace("-shanapass2", @"-pass 1 -an -sn -dn -passlogfile """ + passparam + @"""");
                        }
                        else
                        {
                            encInfo.pass2Apass1process = false;
                            // Pass 2 reuses the same passlogfile prefix so ffmpeg reads the
                            // statistics pass 1 wrote.
                            encInfo.encparamV = encInfo.encparamV.Replace("-shanapass2", @"-pass 2 -passlogfile """ + passparam + @"""");
                            #region "ファイル名の分離"
                            // When column 5 is empty, outputpath and savefilename keep the values
                            // they already have.
                            if (this.fileListView.Items[encInfo.listIndex].SubItems[5].Text != "")
                            {
                                // Column 5 holds the path StartEncodingThread built with Path.Combine.
                                String savedir = this.fileListView.Items[encInfo.listIndex].SubItems[5].Text.Substring(0, this.fileListView.Items[encInfo.listIndex].SubItems[5].Text.LastIndexOf(Path.DirectorySeparatorChar));
                                // Column 5 is split at its last separator. For example
                                // "C:\out\movie (1).mp4" gives outputpath "C:\out" and
                                // savefilename "movie (1).mp4", so pass 2 writes to the name fixed
                                // during pass 1, including any " (n)" rename.
                                encInfo.outputpath = savedir;
                                String savefile = this.fileListView.Items[encInfo.listIndex].SubItems[5].Text.Substring(this.fileListView.Items[encInfo.listIndex].SubItems[5].Text.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                                encInfo.savefilename = savefile;
                            }
                            #endregion
                        }
                        // pass2 stays true for both passes; pass2Apass1process alone tells them
                        // apart.
                        encInfo.pass2 = true;
                    }
                    else
                    {
                        /* 2pass無効 */
                        encInfo.pass2Apass1process = false;
                        // A copy codec or no video stream means there is nothing to re-encode, so
                        // the token is removed and a single pass runs.
                        encInfo.pass2 = false;
                        encInfo.encparamV = encInfo.encparamV.Replace("-shanapass2", "");
                    }
                }
                else
                {
                    /* 2pass無効 */
                    encInfo.pass2Apass1process = false;
                    // Without a bitrate the token is removed and the file is encoded in one pass.
                    encInfo.pass2 = false;
                    encInfo.encparamV = encInfo.encparamV.Replace("-shanapass2", "");
                }
            }
            else
            {
                /* 2pass無効 */
                encInfo.pass2Apass1process = false;
                // No token means a single pass; encparamV is left as it is.
                encInfo.pass2 = false;
            }
        }

        /// <summary>
        /// Reports whether another slot in EncThreadList is writing to savefilepath, so two jobs
        /// never pick the same output name.
        /// </summary>
        private Boolean IsOutputPathInUse(int listIndex, string savefilepath)
        {
            // Any exception during the scan is swallowed and the method reports false.
            try
            {
                for (int i = 0; i < EncThreadList.Count; i++)
                {
                    GarbetiaFFmpeg.EncThreadInfo info = this.EncThreadList[i];
                    // Slots that have no EncInfo are not counted as users of any path.
                    if (info.EncInfo != null)
                    {
                        // The caller's own row is skipped, so a job never collides with itself,
                        // for example between its two passes.
                        if (info.EncInfo.listIndex != listIndex)
                        {
                            // The combined paths are compared with plain string equality, with no
                            // case folding or normalisation.
                            if (Path.Combine(info.EncInfo.outputpath,info.EncInfo.savefilename) == savefilepath)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Starts the job for row enclistIndexNow in slot vindex. It builds the arguments, applies
        /// the chosen overwrite policy, sets up two-pass or subtitle extraction, starts ffmpeg and
        /// hands monitoring to a BackgroundWorker. A job skipped by policy ends through
        /// FinishEncodeProcess with EncStat cleared.
        /// </summary>
        private void StartEncodingThread(int enclistIndexNow, int vindex)
        {
            try
            {

                /* 変数 */
                GarbetiaFFmpeg.EncThreadInfo info = this.EncThreadList[vindex];
                // The slot records its own index before EncThreadInfoInit and BuildEncodeArguments
                // run on it.
                info.EncThreadListIndex = vindex;
                GarbetiaFFmpeg.EncThreadInfoInit(ref info, enclistIndexNow);
                // BuildEncodeArguments fills outputpath and savefilename, which the collision
                // checks below use.
                BuildEncodeArguments(ref info.EncInfo, ref info.EncStat);
                
                /* ファイル名 */
                String savefilepath = System.IO.Path.Combine(info.EncInfo.outputpath, info.EncInfo.savefilename);
                
                /* 上書き対策 */
                if (NoNamingOption.Checked)
                {
                    /* 上書きしない*/
                    if ((info.EncInfo.pass2 == false || info.EncInfo.pass2Apass1process == false)
                        && (File.Exists(savefilepath) || IsOutputPathInUse(info.EncInfo.listIndex, savefilepath)))
                    {
                        // Reached under the no-overwrite policy when the target exists or another
                        // slot uses it. The policy is checked on every run except when both flags
                        // are already true on entry, the state ConfigureTwoPass leaves after
                        // setting up pass 1, so pass 2 is never skipped. The row records the path
                        // and EncStat is cleared before FinishEncodeProcess, which the outer catch
                        // also relies on.
                        outputPathChanged = true;
                        this.fileListView.Items[info.EncInfo.listIndex].SubItems[5].Text = savefilepath;
                        info.EncStat = null;
                        FinishEncodeProcess(info);
                        return;
                    }
                }
                else if (NumberedNamingOption.Checked)
                {
                    /* 名前を変更*/
                    if (info.EncInfo.pass2 == false || info.EncInfo.pass2Apass1process == false)
                    {
                        // Under the rename policy a taken name is replaced by the first free
                        // numbered variant, checked against both the disk and the other slots.
                        if (File.Exists(savefilepath) || IsOutputPathInUse(info.EncInfo.listIndex, savefilepath))
                        {
                            #region "上書き時名前を変更する"
                            string PlusExt = System.IO.Path.GetExtension(info.EncInfo.savefilename);
                            string PlusFile = System.IO.Path.GetFileNameWithoutExtension(info.EncInfo.savefilename);
                            int value_num = 1;
                            while (true)
                            {
                                // For example, if "movie.mp4" exists, "movie (1).mp4" is tried,
                                // then "movie (2).mp4" and so on. The number goes before the
                                // extension, and the loop has no upper bound.
                                String checkfilepath = System.IO.Path.Combine(info.EncInfo.outputpath, PlusFile + " (" + value_num.ToString() + ")" + PlusExt);
                                if (!File.Exists(checkfilepath))
                                {
                                    if (!IsOutputPathInUse(info.EncInfo.listIndex, checkfilepath))
                                    {
                                        info.EncInfo.savefilename = PlusFile + " (" + value_num.ToString() + ")" + PlusExt;
                                        savefilepath = checkfilepath;
                                        break;
                                    }
                                }
                                value_num = value_num + 1;
                            }
                            #endregion
                        }
                    }
                }
                else if (OverwriteOption.Checked)
                {
                    /* 上書きする */
                    if (info.EncInfo.pass2 == false || info.EncInfo.pass2Apass1process == false)
                    {
                        // Under the overwrite policy an existing file is overwritten, but a path
                        // another slot is writing to still skips the job.
                        if (IsOutputPathInUse(info.EncInfo.listIndex, savefilepath))
                        {
                            outputPathChanged = true;
                            this.fileListView.Items[info.EncInfo.listIndex].SubItems[5].Text = savefilepath;
                            info.EncStat = null;
                            FinishEncodeProcess(info);
                            return;
                        }
                    }

                }



                /* サブ字対策 */
                if (info.EncInfo.internalSubExt == false)
                {
                    /* 通常エンコ */
                    ConfigureTwoPass(ref info.EncInfo);

                }
                else {
                    // internalSubExtParam must split on '|' into exactly two parts: ffmpeg
                    // arguments, then the full output path. Any other shape leaves the arguments
                    // built above in place.
                    if (info.EncInfo.internalSubExtParam.Split('|').Length == 2)
                    {
                        // For example "-map 0:s:0|C:\subs\a.srt" sets encparamV to "-map 0:s:0",
                        // outputpath to "C:\subs" and savefilename to "a.srt", and clears both
                        // filter strings.
                        string extsaveFilePath = info.EncInfo.internalSubExtParam.Split('|')[1];
                        info.EncInfo.filterparamA = "";
                        info.EncInfo.filterparamV = "";
                        info.EncInfo.encparamV = info.EncInfo.internalSubExtParam.Split('|')[0];
                        info.EncInfo.outputpath = Path.GetDirectoryName(extsaveFilePath);
                        info.EncInfo.savefilename = Path.GetFileName(extsaveFilePath);
                    }
                }
                // The duration text in column 13 is handed to EncStat, which tracks progress;
                // column 2 gives the input path and the item text gives the file name.
                info.EncStat.duration = this.fileListView.Items[info.EncInfo.listIndex].SubItems[13].Text;

                info.EncInfo.inputPath = this.fileListView.Items[info.EncInfo.listIndex].SubItems[2].Text;
                info.EncInfo.inputFileName = this.fileListView.Items[info.EncInfo.listIndex].Text;

                /* エンコ初期化 */
                GarbetiaFFmpeg.EncStatGraphInit(ref info);
                // The process is only configured here; it is started in the inner try so a start
                // failure marks just this row as an error.
                GarbetiaFFmpeg.EncoderProcessInit(false, ref info, FFARCH, encoderPath);
                try
                {
                    bool bResult = info.EncProcess.Start();
                    // Each start is logged with the time and the 1-based row number, for example "
                    // * [3] " for list index 2.
                    info.EncInfo.encOneFileAllLog += Environment.NewLine + " >> " + Lang.main_encstarttime + DateTime.Now.ToString() + Environment.NewLine;
                    info.EncInfo.encOneFileAllLog += Environment.NewLine + " * [" + (info.EncInfo.listIndex + 1).ToString() + "] " + Lang.main_encstart + this.fileListView.Items[info.EncInfo.listIndex].Text + Environment.NewLine;
                    // Column 5 is updated for a single pass or pass 1, but not for pass 2, which
                    // reads the path back from column 5.
                    if ((info.EncInfo.pass2 == false) || (info.EncInfo.pass2Apass1process == true))
                    {
                        /* 2pass 1回目or1passエンコード */
                        this.fileListView.Items[info.EncInfo.listIndex].SubItems[5].Text = savefilepath;
                    }
                    // The status column shows pass 1, pass 2, a plain encode or subtitle
                    // extraction, chosen from the two pass flags and internalSubExt.
                    if (info.EncInfo.internalSubExt == false)
                    {
                        /* 通常エンコ */
                        if ((info.EncInfo.pass2 == true) && (info.EncInfo.pass2Apass1process == true))
                        {
                            this.fileListView.Items[info.EncInfo.listIndex].SubItems[1].Text = Lang.main_1pass;
                        }
                        else if ((info.EncInfo.pass2 == true) && (info.EncInfo.pass2Apass1process == false))
                        {
                            this.fileListView.Items[info.EncInfo.listIndex].SubItems[1].Text = Lang.main_2pass;
                        }
                        else
                        {
                            this.fileListView.Items[info.EncInfo.listIndex].SubItems[1].Text = Lang.main_enc;
                        }
                    }
                    else
                    {
                        /* サブ字抽出 */
                        this.fileListView.Items[info.EncInfo.listIndex].SubItems[1].Text = Lang.main_extract;
                    }

                    this.fileListView.Items[info.EncInfo.listIndex].BackColor = encodingColor;
                    // The timing and concatenation counters are reset so progress figures start
                    // from zero for this file.
                    info.EncInfo.encliststart = DateTime.Now;
                    info.EncInfo.timespan = 0;
                    info.EncInfo.exspeed = 0;
                    info.EncInfo.concatenatenowtime = 0;
                    info.EncInfo.concatenatedurationtime = 0;
                    // A new worker per job runs DoEncodeWork, reports through
                    // OnEncodeProgressChanged and ends in OnEncodeCompleted. The slot's info
                    // travels as the only element of an object array.
                    info.EncWorker = new BackgroundWorker();
                    info.EncWorker.WorkerReportsProgress = true;
                    info.EncWorker.DoWork += new DoWorkEventHandler(DoEncodeWork);
                    info.EncWorker.ProgressChanged += new ProgressChangedEventHandler(OnEncodeProgressChanged);
                    info.EncWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnEncodeCompleted);
                    object[] arg = { info };
                    info.EncWorker.RunWorkerAsync(arg);
                    // Priority is set after the process and worker are running. Failures here,
                    // such as a process that has already exited, are ignored and the job keeps its
                    // default priority.
                    try
                    {
                        if (PriorityHighItem.Checked)
                        {
                            info.EncProcess.PriorityClass = ProcessPriorityClass.High;
                        }
                        else if (PriorityAboveNormalItem.Checked)
                        {
                            info.EncProcess.PriorityClass = ProcessPriorityClass.AboveNormal;
                        }
                        else if (PriorityNormalItem.Checked)
                        {
                            info.EncProcess.PriorityClass = ProcessPriorityClass.Normal;
                        }
                        else if (PriorityBelowNormalItem.Checked)
                        {
                            info.EncProcess.PriorityClass = ProcessPriorityClass.BelowNormal;
                        }
                        else if (PriorityIdleItem.Checked)
                        {
                            info.EncProcess.PriorityClass = ProcessPriorityClass.Idle;
                        }
                    }
                    catch { }
                }
                catch (Exception ex)
                {
                    // Reached when the process fails to start: the row turns errorColor, and the
                    // file's log plus a separator is added to allLog and shown with
                    // msgbox_log_text.
                    this.fileListView.Items[info.EncInfo.listIndex].BackColor = errorColor;
                    this.fileListView.Items[info.EncInfo.listIndex].SubItems[1].Text = Lang.main_error;
                    info.EncInfo.encOneFileAllLog += Environment.NewLine + ex.Message + Environment.NewLine + " * [" + (info.EncInfo.listIndex + 1).ToString() + "] " + Lang.main_encerror + Environment.NewLine + Environment.NewLine + SeparatorLine + Environment.NewLine;
                    allLog += info.EncInfo.encOneFileAllLog;
                    msgbox_log_text();
                }
            }
            catch (Exception ex)
            {
                // Handles failures outside the start block, such as in BuildEncodeArguments or the
                // collision checks, and re-reads the slot from EncThreadList.
                try
                {
                    GarbetiaFFmpeg.EncThreadInfo failedInfo = this.EncThreadList[vindex];
                    // A cleared EncStat means a skip path has finished this job already, and a busy
                    // worker finishes it itself.
                    if (failedInfo.EncStat == null || (failedInfo.EncWorker != null && failedInfo.EncWorker.IsBusy))
                    {
                        return;
                    }
                    // With no end-of-run summary in its log, FinishEncodeProcess marks the file
                    // failed, logs it and goes on with the queue.
                    failedInfo.EncInfo.encOneFileAllLog += Environment.NewLine + ex.Message + Environment.NewLine;
                    failedInfo.EncStat = null;
                    FinishEncodeProcess(failedInfo);
                }
                catch { }
            }
        }

        /// <summary>
        /// Replaces the "shanasubtitle=1" placeholder in AsbSrtFontOption with an ffmpeg subtitles
        /// filter for the text subtitle stream chosen in AsbSrtDesc. If no stream matches,
        /// AsbSrtFontOption is left unchanged.
        /// </summary>
        private void AddSubtitleFilter(string FontFilePath,ref string AsbSrtFontOption, string AsbSrtFontExt, string AsbSrtDesc,string AsbSrtFontDelay,Boolean isPrivateFont, string privateFontPath, string privateFontName)
        {
            // Only stream selections that contain ':' after their first character are handled;
            // anything else leaves the option untouched.
            if (AsbSrtDesc.IndexOf(':') > 0)
            {
                // fontIndex starts at -1 and rises after every '|' segment, skipped ones included,
                // so the first segment can never match. A match in the third segment gives si=1.
                int fontIndex = -1;
                Boolean isAsbSrtflag = false;

                /* 選択内容のフォント番号を取得する */
                try
                {
                    if (AsbSrtFontExt != "")
                    {
                        string targetsubtitle = AsbSrtDesc;
                        var subtitles = AsbSrtFontExt.Split(new[] { "|" }, StringSplitOptions.None);
                        foreach (var subtitle in subtitles)
                        {
                            // Segments shorter than the selection cannot start with it, but they
                            // still advance the counter.
                            if (subtitle.Length >= targetsubtitle.Length)
                            {
                                // The eight codecs listed are never matched here and so get no
                                // subtitles filter; BuildSubtitleOverlay handles the image-based
                                // ones among them as overlays.
                                if (subtitle.IndexOf("subtitle: hdmv_text_subtitle") != -1)
                                {
                                    //なにもしない
                                }
                                else if (subtitle.IndexOf("subtitle: none") != -1)
                                {
                                    //なにもしない
                                }
                                else if (subtitle.IndexOf("subtitle: arib_caption") != -1)
                                {
                                    //なにもしない
                                }
                                else if (subtitle.IndexOf("subtitle: dvb_subtitle") != -1)
                                {
                                    //なにもしない
                                }
                                else if (subtitle.IndexOf("subtitle: dvb_teletext") != -1)
                                {
                                    //なにもしない
                                }
                                else if (subtitle.IndexOf("subtitle: dvd_subtitle") != -1)
                                {
                                    //なにもしない
                                }
                                else if (subtitle.IndexOf("subtitle: hdmv_pgs_subtitle") != -1)
                                {
                                    //なにもしない
                                }
                                else if (subtitle.IndexOf("subtitle: xsub") != -1)
                                {
                                    //なにもしない
                                }
                                else
                                {
                                    // The segment must begin with the exact selection text. For
                                    // example "0:3" matches a segment starting "0:3 ...".
                                    if (targetsubtitle == subtitle.Substring(0, targetsubtitle.Length)  && fontIndex != -1)
                                    {
                                        isAsbSrtflag = true;
                                        break;
                                    }
                                }
                            }
                            fontIndex = fontIndex + 1;
                        }
                    }
                }
                catch { }
                string private_temp = "";
                // The private font style is built before the match is known, and is appended only
                // if a stream matched.
                if (isPrivateFont)
                {
                    /*プライベートフォント*/
                    BuildSubtitleStyle(privateFontPath, privateFontName,ref private_temp);
                }
                if (fontIndex >= 0 & isAsbSrtflag == true)
                {
                    // The font file path is prepared for the filter string: ':' becomes '?',
                    // backslashes become '/', and each single quote becomes \'\'' so the quoted
                    // filename stays whole.
                    string SubFileReplaceTxt = FontFilePath.Replace(":", "?").Replace(@"\", "/").Replace("'", "\\'\\''");
                    // If the placeholder is absent, Replace changes nothing.
                    AsbSrtFontOption = AsbSrtFontOption.Replace("shanasubtitle=1", "subtitles=filename='" + SubFileReplaceTxt + "':si=" + fontIndex.ToString() + ":subdelay=" + AsbSrtFontDelay + private_temp);
                }
            }
        }
        /// <summary>
        /// Turns two comma-separated lines in read_private_font_path, a header row and a value row,
        /// into ":fontname='NAME':force_style='k=v,...'" written to buf. buf is left unchanged when
        /// the text has a different line count, the rows have different field counts, there are
        /// fewer than two fields, or any step throws.
        /// </summary>
        private void BuildSubtitleStyle(string read_private_font_path, string read_private_font_name, ref string buf)
        {
            try
            {
                string[] loadfont = read_private_font_path.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
                string buf2 = "";
                if (loadfont.Length == 2)
                {
                    string[] fonttitle = loadfont[0].Split(new string[] { "," }, StringSplitOptions.None);
                    string[] fontopt = loadfont[1].Split(new string[] { "," }, StringSplitOptions.None);
                    if (fonttitle.Length == fontopt.Length)
                    {/*何かしらの理由で数が違う場合は追加しない */

                        // Field 0 of each row is skipped. Header names are trimmed but values are
                        // used as they are.
                        for (int x = 1; x < fonttitle.Length; x++)
                        {
                            if (x == 1)
                            {
                                buf2 = fonttitle[x].Trim() + "=" + fontopt[x];
                            }
                            else
                            {
                                if (fonttitle[x].Trim() == "Fontsize")
                                {
                                    // Fontsize is divided by 100. For example header
                                    // "Format,Fontname,Fontsize" with values "Default,Arial,2400"
                                    // gives "Fontname=Arial,Fontsize=24".
                                    buf2 = buf2 + "," + fonttitle[x].Trim() + "=" + Convert.ToString(Convert.ToSingle(fontopt[x]) / 100);/*flout化*/
                                }
                                else
                                {
                                    buf2 = buf2 + "," + fonttitle[x].Trim() + "=" + fontopt[x];
                                }
                            }
                        }
                        if (buf2 != "")
                        {
                            buf = ":fontname='" + read_private_font_name + "':force_style='" + buf2 + "'";
                        }
                    }
                }
            }
            catch { }
            return;
        }
        /// <summary>
        /// Builds an overlay filter for an image-based internal subtitle stream or an external
        /// subtitle file and writes it into FilterParamV. For an external file it also fills
        /// overlayInputOption and takes the next input index from overlayNum. It returns with
        /// nothing changed when neither kind is found.
        /// </summary>
        private void BuildSubtitleOverlay(ref string FilterParamV,ref string overlayOption, string AsbSrtFontExt, string AsbSrtDesc, string BeforecropEncParamV, string overlayscale, bool isOmitLoadingScreen,ref int overlayNum,ref string overlayInputOption, string AsbSrtFontDelay, int searchSubTitlesIndex)
        {
            Boolean isAsbSrtflag = false;
            // A selection with ':' after its first character is an internal stream; otherwise
            // AsbSrtDesc is taken as the extension of an external file.
            if (AsbSrtDesc.IndexOf(':') > 0)
            {               
                try
                {
                    if (AsbSrtFontExt != "")
                    {
                        string targetsubtitle = AsbSrtDesc;
                        var optsubtitles = AsbSrtFontExt.Split(new[] { "|" }, StringSplitOptions.None);

                        foreach (var subtitle in optsubtitles)
                        {
                            if (subtitle.Length >= targetsubtitle.Length)
                            {
                                if (targetsubtitle == subtitle.Substring(0, targetsubtitle.Length))
                                {
                                    // Only these bitmap codecs are overlaid; text codecs are
                                    // rendered by AddSubtitleFilter instead.
                                    if (subtitle.IndexOf("subtitle: dvb_subtitle") != -1
                                        || subtitle.IndexOf("subtitle: dvb_teletext") != -1
                                        || subtitle.IndexOf("subtitle: dvd_subtitle") != -1
                                        || subtitle.IndexOf("subtitle: hdmv_pgs_subtitle") != -1
                                        || subtitle.IndexOf("subtitle: xsub") != -1)
                                    {
                                        isAsbSrtflag = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                catch { }
            }
            else
            {
                /* 外部字幕2ファイル処理 */
                string Assinputfilepath= DisplayHelper.GetOutputString(this.fileListView.Items[searchSubTitlesIndex].SubItems[2].Text) + "." + AsbSrtDesc;
                // The external file's name is the column 2 text after
                // DisplayHelper.GetOutputString, plus "." and the extension in AsbSrtDesc.
                if (File.Exists(Assinputfilepath))
                {/*あれば*/
                    /* 遅延を追加する */
                    if (AsbSrtFontDelay != "")
                    {
                        if (AsbSrtFontDelay != "0")
                        {
                            // -itsoffset shifts the timestamps of the -i that follows; an empty
                            // delay or "0" adds no offset.
                            AsbSrtFontDelay = " -itsoffset " + AsbSrtFontDelay;
                        }
                        else
                        {
                            AsbSrtFontDelay = "";
                        }
                    }
                    else
                    {
                        AsbSrtFontDelay = "";
                    }
                    // For example, with overlayNum 1, extension "sup" and delay "2", this gives "
                    // -itsoffset 2 -i "...sup" ". The selection becomes "1:0" and overlayNum
                    // becomes 2.
                    overlayInputOption = AsbSrtFontDelay + " -i \"" + Assinputfilepath + "\" ";
                    AsbSrtDesc = overlayNum.ToString() + ":0";
                    overlayNum = overlayNum + 1;
                    isAsbSrtflag = true;
                }
            }
            if (isAsbSrtflag == false)
            {
                return;
            }
            string temp_overlayInSubNum = "";
            // From column 14 the first '|' segment's second comma field, if present, becomes the
            // label of the main video input. For example "x,0:v:0|..." gives "[0:v:0]".
            string targetvframesoption = fileListView.Items[searchSubTitlesIndex].SubItems[14].Text;
            try
            {
                if (targetvframesoption != "")
                {
                    var parameters = targetvframesoption.Split(new  char[]{'|'});
                    if (parameters.Length != 0)
                    {
                        targetvframesoption = parameters[0];
                        var vframeparams = targetvframesoption.Split(new char[] { ',' });
                        if (vframeparams.Length > 1)
                        {
                            targetvframesoption = vframeparams[1];
                            if (targetvframesoption != "")
                            {
                                temp_overlayInSubNum = "[" + targetvframesoption + "]";//オーバーレイ挿入番号
                            }
                        }
                    }
                }
            }
            catch { }
            //アスペクト比
            string overlayInSubScale;

            if (overlayscale == "")
            {
                // Without an explicit scale the pre-crop size is reused, for example "1920x1080"
                // becomes "1920:1080".
                overlayInSubScale = BeforecropEncParamV.Replace("x", ":");
            }
            else
            {
                overlayInSubScale = overlayscale;
            }
            //遅延
            string overlayInSubDelay = fileListView.Items[searchSubTitlesIndex].SubItems[18].Text;
            // A non-zero delay in column 18 is negated and added as setpts. For example "1.5"
            // appends ",setpts=PTS+(-1.5/TB)"; text that will not parse adds nothing.
            if (overlayInSubDelay != "")
            {
                if (overlayInSubDelay != "0")
                {
                    try
                    {
                        overlayInSubDelay = Convert.ToString(Convert.ToSingle(overlayInSubDelay) * -1);/*flout化*/
                        overlayInSubScale = overlayInSubScale + ",setpts=PTS+(" + overlayInSubDelay + "/TB)";
                    }
                    catch
                    {/* 不正なdouble型 */
                    }
                }
            }
            // In this mode the overlay is appended inside the existing quoted filter string: its
            // closing quote is removed, the chain is labelled [in], and the quote is restored
            // after the overlay.
            if (isOmitLoadingScreen)//早送りで省略する場合
            {   
                if (FilterParamV.Substring(FilterParamV.Length - 1, 1) == "\"")
                {
                    FilterParamV = FilterParamV.Substring(0, FilterParamV.Length - 1);
                    FilterParamV = FilterParamV + "[in];[" + AsbSrtDesc + "]scale="+overlayInSubScale+"[sub];[in][sub]overlay\"";
                }
            }
            else
            {
                //別行を使える場合はそっち
                string tempOverlayOption = overlayOption;
                if (tempOverlayOption != "")
                {
                    // An existing -vf chain is moved into -filter_complex ahead of the overlay.
                    // For example ' -vf "yadif"' gives ' -filter_complex
                    // "[0:v:0]yadif[in];[0:3]scale=...[sub];[in][sub]overlay"'.
                    if (tempOverlayOption.IndexOf(" -vf \"") > -1)
                    {//-vfだったら途中へはめる
                        string tempOverlayStringBuild = "[in];[" + AsbSrtDesc + "]scale=" + overlayInSubScale + "[sub];[in][sub]overlay";
                        tempOverlayOption = tempOverlayOption.Trim();
                        tempOverlayOption = tempOverlayOption.Substring(0, tempOverlayOption.Length - 1);
                        tempOverlayOption = tempOverlayOption.Replace("-vf \"", "");
                        FilterParamV = " -filter_complex \"" + temp_overlayInSubNum + tempOverlayOption + tempOverlayStringBuild + "\"";
                        //別でやるから消しとく
                        overlayOption = "";
                        return;
                    }
                }
                // Without a -vf chain to merge, FilterParamV is replaced outright by a
                // filter_complex that scales the subtitle input and overlays it on the labelled
                // main video.
                FilterParamV = " -filter_complex \"[" + AsbSrtDesc + "]scale=" + overlayInSubScale + "[sub];" + temp_overlayInSubNum + "[sub]overlay\"";
                overlayOption = "";
            }
        }  
        /// <summary>
        /// Returns a filter fragment that fades and scales the logo input at index overlayNum and
        /// overlays it on [a], ending in "overlay=" for the caller to complete; overlayNum goes up
        /// by one. Settings come from the form fields, unless AlwaysSaveOption is off, when they
        /// come from column 36 of the row.
        /// </summary>
        private string BuildLogoOverlayArgs(ref GarbetiaFFmpeg.EncInfo info, bool is_saveExt, ref int overlayNum)
        {
            string temp = "";
            string logo_width;
            string logo_height;
            string logo_fadein_time;
            string logo_fadein_duration;
            string logo_fadeout_time;
            string logo_fadeout_duration;
            bool logo_fadein;
            bool logo_fadeout;

            //設定をもう一回読みなおす
            {
                // The values start from the shared fields logow, LogoHeight, logos, logosd, logoe,
                // logoed, logoschk and logoechk.
                logo_width = logow;
                logo_height = LogoHeight;
                logo_fadein_time = logos;
                logo_fadein_duration = logosd;
                logo_fadeout_time = logoe;
                logo_fadeout_duration = logoed;
                logo_fadein = logoschk;
                logo_fadeout = logoechk;
            }


            try
            {
                // Column 36 fields 5 to 12 override the shared values in order. If the row has
                // only 10 fields, width through fade-in duration are replaced, field 9 throws, and
                // both fade-out values keep the shared settings.
                if (this.AlwaysSaveOption.Checked == false)
                {
                    //セルで設定する
                    string[] cellset = this.fileListView.Items[info.listIndex].SubItems[36].Text.Split('|');
                    logo_width = cellset[5];
                    logo_height = cellset[6];
                    logo_fadein_time = cellset[7];
                    logo_fadein_duration = cellset[8];
                    logo_fadeout_time = cellset[9];
                    logo_fadeout_duration = cellset[10];
                    logo_fadein = Convert.ToBoolean(cellset[11]);
                    logo_fadeout = Convert.ToBoolean(cellset[12]);

                }
            }
            catch { }
            // When is_saveExt is false the fragment starts with a copy filter whose output is
            // labelled [a]; when it is true it starts with "[a]" and labels whatever chain comes
            // before it.
            if (is_saveExt == false)
            {
                temp = "copy";
            }
            // Empty settings fall back to 0×0 (no resize), a fade-in at 1 s for 1 s, and a
            // fade-out at 9 s for 1 s.
            if (logo_width == "")
            {
                logo_width = "0";
            }
            if (logo_height == "")
            {
                logo_height = "0";
            }
            if (logo_fadein_time == "")
            {
                logo_fadein_time = "1";
            }
            if (logo_fadein_duration == "")
            {
                logo_fadein_duration = "1";
            }
            if (logo_fadeout_time == "")
            {
                logo_fadeout_time = "9";
            }
            if (logo_fadeout_duration == "")
            {
                logo_fadeout_duration = "1";
            }
            string logo_scale = "scale";
            // A bare "scale" keeps the logo's own size; any non-zero width or height gives
            // "scale=W:H".
            if (logo_width != "0" | logo_height != "0")
            {
                logo_scale = "scale=" +  logo_width + ":" + logo_height;
            }

            string logo_fadein_start;
            string logo_fadeout_start;
            // The start times are run through decimal to tidy the text, for example "05" becomes
            // "5"; text that is not a number is used unchanged. Durations are not converted.
            try
            {
                //切り詰める
                logo_fadein_start = Convert.ToString(Convert.ToDecimal(logo_fadein_time));
                logo_fadeout_start = Convert.ToString(Convert.ToDecimal(logo_fadeout_time));
            }
            catch {
                //切り詰めれなかった場合はそのまま
                logo_fadein_start = logo_fadein_time;
                logo_fadeout_start = logo_fadeout_time;
            }

            //ビデオパラメーター生成
            if (logo_fadein == true & logo_fadeout == false)
            {
                // With defaults, is_saveExt true and overlayNum 1, this returns
                // "[a];[1:v]fade=t=in:st=1:d=1:alpha=1,scale[b];[a][b]overlay=" and leaves
                // overlayNum at 2.
                temp = temp + "[a];[" + (overlayNum++).ToString() + ":v]fade=t=in:st=" + logo_fadein_start + ":d=" + logo_fadein_duration + ":alpha=1," + logo_scale + "[b];[a][b]overlay=";//フェードイン
                return temp;
            }
            else if (logo_fadein == false & logo_fadeout == true)
            {
                temp = temp + "[a];[" + (overlayNum++).ToString() + ":v]fade=t=out:st=" + logo_fadeout_start + ":d=" + logo_fadeout_duration + ":alpha=1," + logo_scale + "[b];[a][b]overlay=";//フェードアウト
                return temp;
            }
            else if (logo_fadein == true & logo_fadeout == true)
            {
                temp = temp + "[a];[" + (overlayNum++).ToString() + ":v]fade=t=in:st=" + logo_fadein_start + ":d=" + logo_fadein_duration + ":alpha=1,fade=t=out:st=" + logo_fadeout_start + ":d=" + logo_fadeout_duration + ":alpha=1," + logo_scale + "[b];[a][b]overlay=";//フェードイン＋フェードアウト
                return temp;
            }
            else if (is_saveExt == false)
            {
                // With no fades and is_saveExt false, the copy prefix is written in directly
                // instead of coming from temp.
                temp = "copy[a];[" + (overlayNum++).ToString() + ":v]" + logo_scale + "[b];[a][b]overlay=";
                return temp;
            }
            else
            {
                temp = "[a];[" + (overlayNum++).ToString() + ":v]" + logo_scale + "[b];[a][b]overlay=";
                return temp;
            }
        }

        }

}
