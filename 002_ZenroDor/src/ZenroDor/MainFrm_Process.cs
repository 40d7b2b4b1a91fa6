/*
 * Runs the ffmpeg encode for one list item on a BackgroundWorker and handles what happens after it
 * ends. DoEncodeWork reads the child process's standard error line by line, pulls progress fields
 * out with ParseStatValue and log text with FilterLogLine, and reports them. It hands one shared
 * EncThreadInfo to OnEncodeProgressChanged and then OnEncodeCompleted. FinishEncodeProcess drains
 * the rest of the output, decides success, failure or stop from the log text, updates the list
 * row, and either restarts the same item (second pass or next subtitle stream), moves on to the
 * next checked item, or calls EncodingFinish. The rest of the file manages the unique-item list,
 * the title bar, and watching and migrating the preset folder.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.ComponentModel;
using System.Text.RegularExpressions;

using App.Controls;
using ZenroDor;
using ZenroDor.GarbetiaFrm;
using ZenroDor.GarbetiaUtil;
using ZenroDor.GarbetiaLang;

namespace ZenroDor
{
    public partial class MainFrm : Form
    {
        /// <summary>
        /// 進捗情報を取得する。
        /// </summary>
        /// <param name="sLine"></param>
        /// <returns></returns>
        private string ParseStatValue(string sInfoStr, string sLine)
        {
            if (sLine == null)
            {
                return "";
            }
            try
            {
                //return なしの文字列の場合スルー
                if (sLine.Length >= 10)
                {
                    // Lines starting with either of these 10-character prefixes give an empty
                    // result, so no stat is parsed from them; lines shorter than 10 characters
                    // skip this check.
                    if (sLine.Substring(0, 10) == "Only '-vf ")
                    {
                        return ""; //return なしの文字列の場合スルー
                    }
                    if (sLine.Substring(0, 10) == "Only '-af ")
                    {
                        return ""; //return なしの文字列の場合スルー
                    }
                }

                // Example: for sInfoStr "fps=" and the line "frame=  120 fps= 30 q=28.0", the text
                // after "fps=" is trimmed to "30 q=28.0" and cut at the first space, giving "30".
                int s = sLine.IndexOf(sInfoStr);
                if (s > -1)
                {
                    string r = sLine.Substring(s + sInfoStr.Length).Trim();
                    // If there is no space left, the whole rest of the line is the value; for
                    // example, "speed=1.5x" at the end of a line gives "1.5x".
                    int w = r.IndexOf(" ");
                    if (w > -1)
                    {
                        r = r.Substring(0, w).Trim();
                        return r;
                    }
                    else
                    {
                        return r;
                    }
                }
                else
                {
                    return "";
                }
            }
            catch 
            {
                // Any exception also gives an empty string, which every caller treats as "field
                // not present".
                return "";
            }
        }

        /// <summary>
        /// ffmpegのエンコード実行
        /// </summary>

        // 独立スレッドで行う処理の定義
        private void DoEncodeWork(object sender, DoWorkEventArgs e)
        {
            // スレッドに対する引数を、
            // パラメータとしてセットする
            GarbetiaFFmpeg.EncThreadInfo EITMP = (GarbetiaFFmpeg.EncThreadInfo)(e.Argument as object[])[0];
            // The outer catch only guards the loop condition; errors inside an iteration are
            // swallowed by the inner catch so reading continues.
            try
            {
                // The loop ends only when the process exits or is gone; a read error or a line
                // with no stats never stops it.
                while (EITMP.EncProcess != null && !EITMP.EncProcess.HasExited)
                {
                    try
                    {
                        Thread.Sleep(10);

                        // ReadLine blocks until a line arrives; at end of stream it returns null,
                        // which the check below skips.
                        string sLine = EITMP.EncProcess.StandardError.ReadLine();
                        if (sLine != string.Empty)
                        {
                            if (sLine != null)
                            {
                                string sLine3 = string.Empty;

                                // Each field is looked up in the same line separately; a field
                                // missing from this line keeps its earlier value in EncStat, so
                                // the stats build up across lines. If any field is non-empty after
                                // this, the same EncThreadInfo object is passed to ReportProgress,
                                // so the worker and the UI handler share one object.
                                sLine3 = ParseStatValue("frame=", sLine);
                                if (sLine3 != "") { EITMP.EncStat.encframe = sLine3; }
                                sLine3 = ParseStatValue("fps=", sLine);
                                if (sLine3 != "") { EITMP.EncStat.encfps = sLine3; }
                                sLine3 = ParseStatValue("q=", sLine);
                                if (sLine3 != "") { EITMP.EncStat.encq = sLine3; }
                                sLine3 = ParseStatValue("size=", sLine);
                                if (sLine3 != "") { EITMP.EncStat.encsize = sLine3; }
                                sLine3 = ParseStatValue("time=", sLine);
                                // For time, bitrate and speed, "N/A" is ignored so the last real
                                // value stays on screen.
                                if (sLine3 != "") { if (sLine3 != "N/A") EITMP.EncStat.playtime = sLine3; }
                                sLine3 = ParseStatValue("bitrate=", sLine);
                                if (sLine3 != "") { if (sLine3 != "N/A") EITMP.EncStat.encbitrate = sLine3; }
                                sLine3 = ParseStatValue("speed=", sLine);
                                if (sLine3 != "") { if (sLine3 != "N/A") EITMP.EncStat.encspeed = sLine3; }
                                sLine3 = ParseStatValue("dup=", sLine);
                                if (sLine3 != "") { EITMP.EncStat.encdup = sLine3; }
                                sLine3 = ParseStatValue("drop=", sLine);
                                if (sLine3 != "") { EITMP.EncStat.encdrop = sLine3; }
                                // Progress lines such as "frame=..." come back empty from
                                // FilterLogLine, so only message text is added to the logs.
                                string sEncLog = FilterLogLine(sLine);
                                if (sEncLog != string.Empty && sEncLog != null)
                                {
                                    // encOneMsgLog is later searched by FinishEncodeProcess to
                                    // decide failure, and encOneFileAllLog becomes this item's
                                    // part of allLog.
                                    EITMP.EncInfo.encOneMsgLog += Environment.NewLine + sEncLog;
                                    //ログはエントリにも溜めておく
                                    EITMP.EncInfo.encOneFileAllLog += Environment.NewLine + sEncLog;    
                                }
                                //所得できたものがあるなら送る
                                if (EITMP.EncStat.playtime != "" || EITMP.EncStat.encframe != "" ||
                                    EITMP.EncStat.encfps != "" || EITMP.EncStat.encq != "" ||
                                    EITMP.EncStat.encsize != "" || EITMP.EncStat.encbitrate != "" ||
                                    EITMP.EncStat.encspeed != "" || EITMP.EncStat.encdup != "" ||
                                    EITMP.EncStat.encdrop != "")
                                {
                                    //ReportProgressメッセージの送信
                                    EITMP.EncWorker.ReportProgress(0, EITMP);
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }

            // Result は RunWorkerCompleted に設定される値
            e.Result = EITMP;
        }

        // 処理の進捗状況に変更があるときの処理の定義
        private void OnEncodeProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            /**********************
             * プログレスの更新
             *********************/
            GarbetiaFFmpeg.EncThreadInfo EITMP = (GarbetiaFFmpeg.EncThreadInfo)e.UserState;
            // Repeats the worker's "any field set" test before SetEncStatus is called, so an
            // all-empty status never reaches the display.
            if (EITMP.EncStat.playtime != "" || EITMP.EncStat.encframe != "" ||
                EITMP.EncStat.encfps != "" || EITMP.EncStat.encq != "" ||
                EITMP.EncStat.encsize != "" || EITMP.EncStat.encbitrate != "" ||
                EITMP.EncStat.encspeed != "" || EITMP.EncStat.encdup != "" ||
                EITMP.EncStat.encdrop != "")
            {
                SetEncStatus(ref EITMP);
            }
        }

        // 定義した処理がすべて終了したときの処理の定義
        private void OnEncodeCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // This is the object DoEncodeWork stored in e.Result, with the stats and logs it
            // collected.
            GarbetiaFFmpeg.EncThreadInfo EITMP = (GarbetiaFFmpeg.EncThreadInfo)e.Result;

            #region --- キャプション抽出 ---
            try
            {
                //キャプション抽出するフォームを開いている場合はセット
                foreach (EncodingFrm EncodingFrm in Application.OpenForms.OfType<EncodingFrm>())
                {
                    // Each open EncodingFrm is told to fetch the thread info again; errors here
                    // are ignored so the shutdown steps below still run.
                    EncodingFrm.GetThreadInfoRef();
                }
            }
            catch
            {
            }
            #endregion --- キャプション抽出 ---
            
            try
            {
                if (EITMP.EncProcess != null)
                {
                    if (!EITMP.EncProcess.HasExited)
                    {
                        // Kills ffmpeg only if it is still running, for example when the worker
                        // loop ended early; a Kill failure is ignored.
                        EITMP.EncProcess.Kill();
                    }
                }
            }
            catch
            {
                //たまにプロセスが生きているのにKillしようとすると
                //Win32Exceptionが出て落ちるので
                //最悪ここは無視で抜ける。
            }

            try
            {
                // FinishEncodeProcess starts the next encode or ends the batch, so an exception
                // from it is caught to keep the form alive.
                FinishEncodeProcess(EITMP);
            }
            catch
            {
                //ここでコケると後続処理が出来なくなるので必ず抜ける
            }
        }
        
        /// <summary>
        /// Turns CR, LF and CRLF into CRLF. Trace for "a\r\nb": \r→\r\n gives "a\r\n\nb", \n→\r\n
        /// gives "a\r\r\n\r\nb", \r\r\n→\r\n gives "a\r\n\r\nb", and \r\n\r\n→\r\n gives "a\r\nb".
        /// </summary>
        private string NormalizeNewlines(string sEncodingLine)
        {
            try
            {
                // These patterns hold no regex metacharacters, so each Replace works as a plain
                // one-pass text replacement; the order of the five steps is what makes the trace
                // above work.
                sEncodingLine = System.Text.RegularExpressions.Regex.Replace(sEncodingLine, "\r", "\r\n");
                sEncodingLine = System.Text.RegularExpressions.Regex.Replace(sEncodingLine, "\n", "\r\n");
                sEncodingLine = System.Text.RegularExpressions.Regex.Replace(sEncodingLine, "\r\n\n", "\r\n");
                sEncodingLine = System.Text.RegularExpressions.Regex.Replace(sEncodingLine, "\r\r\n", "\r\n");
                // Each Replace is a single pass, so a long run of blank lines can still leave some
                // doubled breaks; FilterLogText drops the empty pieces afterwards.
                sEncodingLine = System.Text.RegularExpressions.Regex.Replace(sEncodingLine, "\r\n\r\n", "\r\n");
            }
            catch { }
            return sEncodingLine;
        }

        /// <summary>
        /// 改行を含まないエンコード時のログ結果を取得する
        /// </summary>
        /// <param name="sEncodingLine"></param>
        /// <returns></returns>
        private string FilterLogLine(string sEncodingLine)
        {
            try
            {
                //受取ログが空白でもリターン
                if (sEncodingLine != string.Empty)
                {
                    // Lines of 6 characters or fewer are never logged. Longer lines are dropped if
                    // they start with "frame=" or "size=", or if they contain "overread, skip",
                    // "Last message repeated" or "*** " anywhere.
                    switch (sEncodingLine.Length > 6)
                    {
                        case true:
                            //frame=だった場合（これは一定秒ごとに起こる）はログには追加しない
                            if (sEncodingLine.Substring(0, 6) != "frame=")
                            {
                                //size=だった場合もログには追加しない
                                if (sEncodingLine.Substring(0, 5) != "size=")
                                {
                                    //overread, skipが含まれていたらログに追加しない
                                    if (sEncodingLine.IndexOf("overread, skip") == -1)
                                    {
                                        //Last message repeatedが含まれていたらログに追加しない
                                        if (sEncodingLine.IndexOf("Last message repeated") == -1)
                                        {
                                            //***で始まるものはバッファへ送らない
                                            if (sEncodingLine.IndexOf("*** ") == -1)
                                            {
                                                // The line is returned unchanged, without a newline;
                                                // the caller adds the separator.
                                                return sEncodingLine;
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            catch { }
            // Every rejected, empty or failing line ends here, and callers treat the empty string
            // as "nothing to log".
            return string.Empty;
        }

        /// <summary>
        /// 改行を含むエンコード時ログをログ結果を取得する
        /// 改行無しもここから行う
        /// frame=などは含まない
        /// </summary>
        /// <param name="sEncodingLine"></param>
        /// <returns></returns>
        private string FilterLogText(string sEncodingLine)
        {
            // Works like FilterLogLine, but for a block of many lines, and joins the kept lines
            // with Environment.NewLine.
            string sAllLogData = string.Empty;
            try
            {
                //無駄な文字を削って
                sEncodingLine = NormalizeNewlines(sEncodingLine);
                // The split relies on NormalizeNewlines having turned every break into CRLF, which
                // matches Environment.NewLine on Windows.
                foreach (string sLine in sEncodingLine.Split(new[] { Environment.NewLine }, StringSplitOptions.None))
                {
                    try
                    {
                        //受取ログが空白でもリターン
                        if (sLine != string.Empty)
                        {
                            switch (sLine != Environment.NewLine)
                            {
                                case true:
                                    switch (sLine.Length > 6)
                                    {
                                        case true:
                                            //frame=だった場合（これは一定秒ごとに起こる）はログには追加しない
                                            if (sLine.Substring(0, 6) != "frame=")
                                            {
                                                //size=だった場合もログには追加しない
                                                if (sLine.Substring(0, 5) != "size=")
                                                {
                                                    //overread, skipが含まれていたらログに追加しない
                                                    if (sLine.IndexOf("overread, skip") == -1)
                                                    {
                                                        //Last message repeatedが含まれていたらログに追加しない
                                                        if (sLine.IndexOf("Last message repeated") == -1)
                                                        {
                                                            //***で始まるものはバッファへ送らない
                                                            if (sLine.IndexOf("*** ") == -1)
                                                            {
                                                                // The first kept line gets no separator in front, so
                                                                // the result never starts or ends with a newline;
                                                                // the caller adds those.
                                                                if (sAllLogData == string.Empty)
                                                                {
                                                                    sAllLogData += sLine;
                                                                }
                                                                else
                                                                {
                                                                    sAllLogData += Environment.NewLine + sLine;
                                                                }
                                                            }

                                                        }
                                                    }
                                                }
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    catch { }
                }
            }
            catch { }
            // An empty result means no line passed the filters, or the whole block failed.
            return sAllLogData;
        }



        /**********************
         * エンコード終了処理
         *********************/
        private void FinishEncodeProcess(GarbetiaFFmpeg.EncThreadInfo EITMP)
        {
            // sStdErr stays empty unless the remaining output is read successfully, so the log
            // appends in the finally block are always safe to run.
            string sStdErr = string.Empty;

            #region --- エンコード終了処理 ---
            try
            {
                
                if (EITMP.EncProcess != null)
                {
                    switch (EITMP.EncInfo.SuspendB)
                    {
                        case true:
                            // A process marked as suspended is resumed by its Id before its output
                            // is read.
                            DisplayHelper.NativeMethods.ResumeProcess(EITMP.EncProcess.Id);
                            break;
                        default:
                            break;
                    }

                    //子プロセスのエンコードログ一括取得
                    sStdErr =EITMP.EncProcess.StandardError.ReadToEnd();

                    //プロセスから詰まって帰ってくる出力を整形しながら代入する
                    sStdErr = FilterLogText(sStdErr);

                    // Adds a leading newline so the drained text starts on its own line after the
                    // text the worker already logged.
                    if (sStdErr != string.Empty)
                    {
                        //Environment.NewLineを付け足す
                        sStdErr = Environment.NewLine + sStdErr;
                    }

                    // Closing standard error here means later code never reads this stream again.
                    EITMP.EncProcess.StandardError.Close();
                }
            }
            catch
            {
                //必ず抜ける
            }
            finally
            {
                #region --- その他後処理 ---

                // Clears the suspended flag even when draining failed, so the next run does not
                // start out marked as suspended.
                switch (EITMP.EncInfo.SuspendB)
                {
                    case true:
                        EITMP.EncInfo.SuspendB = false;
                        break;
                    default:
                        break;
                }
                #endregion --- その他後処理 ---

                // A newline is appended even when nothing was drained.
                EITMP.EncInfo.encOneMsgLog += sStdErr + Environment.NewLine;
                EITMP.EncInfo.encOneFileAllLog += sStdErr + Environment.NewLine;
            }
            #endregion --- エンコード終了処理 ---


            //conversion failedはエンコード失敗したフラグ
            if (EITMP.EncInfo.encOneMsgLog.IndexOf("Conversion failed!") > -1 ||
                (ConcatenateOption.Checked && EITMP.EncInfo.encOneMsgLog.IndexOf("[concat @ ") > -1 && EITMP.EncInfo.encOneMsgLog.IndexOf("] Impossible to open ") > -1) || 
                !(EITMP.EncInfo.encOneMsgLog.IndexOf("other streams:") > -1 || EITMP.EncInfo.encOneMsgLog.IndexOf("global headers:") > -1 || EITMP.EncInfo.encOneMsgLog.IndexOf("muxing overhead:") > -1))
            {
                // A run counts as failed if the log has "Conversion failed!", or, with
                // concatenation on, a concat "Impossible to open" error, or if none of "other
                // streams:", "global headers:" or "muxing overhead:" appear. So a run that ends
                // before ffmpeg prints its closing size line counts as a failure.
                EITMP.EncInfo.ISFAILPROCESS = true;
            }

            //結合時の合計時間
            if (AlwaysSaveOption.Checked)
            {
                // The running concat total is added to only when always-save and concatenation are
                // both on and this run is not itself the concat step.
                if (ConcatenateOption.Checked)
                {
                    if (!EITMP.EncInfo.ISCONCAT)
                    {
                        // A finished run adds its full duration, while a stopped run adds only the
                        // time reached so far.
                        if (!EITMP.EncInfo.ENCSTOP)
                        {
                            //停止するかどうかでとる値が違う
                            concatTotalTime += EITMP.EncInfo.concatenatedurationtime;
                        }
                        else
                        {
                            concatTotalTime += EITMP.EncInfo.concatenatenowtime;
                        }
                    }
                }
            }

            //------------------------------
            //最終的なメッセージ(エンコード成功とか失敗とか)の整形
            if (EITMP.EncInfo.ENCSTOP == false)
            {
                if (EITMP.EncInfo.ISFAILPROCESS == false)
                {
                    // The list index is shown 1-based; for example, listIndex 0 is logged as
                    // "[1]". SubItems[1] is the status column.
                    EITMP.EncInfo.encOneFileAllLog += Environment.NewLine + " * [" + (EITMP.EncInfo.listIndex + 1).ToString() + "] " + Garbetia.main_encfinish + Environment.NewLine;
                    this.fileListView.Items[EITMP.EncInfo.listIndex].BackColor = this.doneColor;
                    this.fileListView.Items[EITMP.EncInfo.listIndex].SubItems[1].Text = Garbetia.main_finish;
                }
                else
                {
                    //ファイルが存在していたためスルーされた場合
                    if (outputPathChanged)
                    {
                        // When outputPathChanged is set, the failure is shown as "passed because
                        // the file exists", and no error line is added to the log.
                        this.fileListView.Items[EITMP.EncInfo.listIndex].BackColor = this.existColor;
                        this.fileListView.Items[EITMP.EncInfo.listIndex].SubItems[1].Text = Garbetia.main_pass_exist;
                    }
                    else
                    {
                        EITMP.EncInfo.encOneFileAllLog += Environment.NewLine + " * [" + (EITMP.EncInfo.listIndex + 1).ToString() + "] " + Garbetia.main_encerror + Environment.NewLine;
                        this.fileListView.Items[EITMP.EncInfo.listIndex].BackColor = this.errorColor;
                        this.fileListView.Items[EITMP.EncInfo.listIndex].SubItems[1].Text = Garbetia.main_error;
                    }
                }
            }
            else
            {
                // A user stop overrides both success and failure in the row's color and text.
                EITMP.EncInfo.encOneFileAllLog += Environment.NewLine + " * [" + (EITMP.EncInfo.listIndex + 1).ToString() + "] " + Garbetia.main_encstop + Environment.NewLine;
                this.fileListView.Items[EITMP.EncInfo.listIndex].BackColor = this.stopColor;
                this.fileListView.Items[EITMP.EncInfo.listIndex].SubItems[1].Text = Garbetia.main_stop;
            }

            //------------------------------
            if (outputPathChanged == false)
            {
                //処理時間：速度を出す
                try
                {
                    // If the speed or time conversion throws, the whole speed line is left out and
                    // the separator is still added.
                    EITMP.EncInfo.encOneFileAllLog += Environment.NewLine + " >> " + Garbetia.main_speed + EITMP.EncInfo.exspeed.ToString() + "x " + Garbetia.main_processtime + " " + CommandLine.ConvertStoMS(Convert.ToInt32(EITMP.EncInfo.timespan)) + Environment.NewLine;
                }
                catch { }

                //エンコード終了後の整形
                EITMP.EncInfo.encOneFileAllLog += Environment.NewLine + SeparatorLine + Environment.NewLine;
                // An item skipped because its file exists adds nothing to allLog.
                this.allLog += EITMP.EncInfo.encOneFileAllLog;
            }
            // The flag is reset for every item, so it only ever describes the item that just
            // finished.
            outputPathChanged = false;            

            //サブタイトルの場合は処理がややこしいので...
            if (EITMP.EncInfo.internalSubExt == false)
            {
                //エンコード結果が正常であり、定義が2-passで２回目かつ１回目の処理中だった場合に
                if (EITMP.EncInfo.ENCSTOP == false && EITMP.EncInfo.ISFAILPROCESS == false)
                {
                    if (EITMP.EncInfo.pass2 == true)
                    {
                        // After a successful first pass, the same list index is started again for
                        // the second pass, and this method returns before looking at other items.
                        if (EITMP.EncInfo.pass2Apass1process == true)
                        {
                            //1回目の作業を終えたフラグ
                            EITMP.EncInfo.ENCSTOP = false;
                            EITMP.EncInfo.ISFAILPROCESS = false;
                            StartEncodingThread(EITMP.EncInfo.listIndex, EITMP.EncThreadListIndex);
                            return; //ここに入ったらこの関数は抜ける
                        }
                    }
                }
            }
            else
            {
                //サブタイトルの処理
                if (EITMP.EncInfo.encOneMsgLog.IndexOf("global headers:") > -1)
                {
                    if (EITMP.EncInfo.encOneMsgLog.IndexOf("muxing overhead") > -1)
                    {
                        try
                        {
                            // Example: a param containing " -map 0:s:1 -dn" gives the substring "
                            // -map 0:s:1", which becomes "0:s:1" once " -map " is removed. Without
                            // both markers, sSubIdx2 stays empty and nothing restarts.
                            string sSubIdx = EITMP.EncInfo.internalSubExtParam;
                            string sSubIdx2 = "";
                            if (sSubIdx.IndexOf(" -map ") > -1)
                            {
                                if (sSubIdx.IndexOf(" -dn") > -1)
                                {
                                    sSubIdx2 = sSubIdx.Substring(sSubIdx.IndexOf(" -map "), sSubIdx.IndexOf(" -dn") - sSubIdx.IndexOf(" -map ")).Replace(" -map ", "");
                                }
                            }

                            if (sSubIdx2 != "")
                            {
                                // SubItems[30] collects the extracted map values, comma-separated.
                                // A value already found there, ignoring case, is not added again.
                                if (fileListView.Items[EITMP.EncInfo.listIndex].SubItems[30].Text.IndexOf(sSubIdx2, System.StringComparison.CurrentCultureIgnoreCase) == -1)
                                {
                                    fileListView.Items[EITMP.EncInfo.listIndex].SubItems[30].Text += sSubIdx2 + ",";
                                }

                                // The same item is started again and this method returns; this
                                // branch checks the log markers but not ENCSTOP.
                                StartEncodingThread(EITMP.EncInfo.listIndex, EITMP.EncThreadListIndex);
                                return;
                            }
                        }
                        catch
                        {
                            //取れなかったらそのまま抜ける
                        }

                    }
                }
            }

            //ここから自動処理
            if (this.IsStopProcessing == false && EITMP.EncInfo.ENCSTOP == false)
            {
                // Auto-advance runs only if neither a global stop nor a per-item stop is set and
                // there are rows after lastFinishedIndex; otherwise the batch ends at the bottom
                // of the method.
                if (fileListView.Items.Count > lastFinishedIndex + 1)
                {
                    //次に進む前にチェックが入っているかどうか
                    //全部飛ばしたらエンコードが終わる
                    int i = lastFinishedIndex + 1;
                    // Example: with 3 rows, lastFinishedIndex 0 and rows 1 and 2 unchecked, both
                    // rows are marked as passed, and at i = 2 EncodingFinish is called.
                    while (fileListView.Items.Count > i)
                    {
                        if (fileListView.Items[i].Checked == false)
                        {
                            fileListView.Items[i].BackColor = this.passColor;
                            fileListView.Items[i].SubItems[1].Text = Garbetia.main_pass;
                            //最後まで行ってからエンコードを終了する。
                            if((fileListView.Items.Count - 1) == i)
                            {
                                EncodingFinish(ref EITMP);
                            }
                        }
                        else
                        {
                            // The flags are reset for the new item, and pass2 is cleared, before
                            // StartEncodingThread runs. lastFinishedIndex moves to this row, so
                            // the next scan starts after it.
                            EITMP.EncInfo.listIndex = i;
                            EITMP.EncInfo.ENCSTOP = false;
                            EITMP.EncInfo.ISFAILPROCESS = false;
                            EITMP.EncInfo.pass2 = false;
                            lastFinishedIndex = EITMP.EncInfo.listIndex;

                            StartEncodingThread(EITMP.EncInfo.listIndex, EITMP.EncThreadListIndex);
                            return;
                        }
                        i++;
                    }
                    // This return stops EncodingFinish from running a second time after an
                    // all-unchecked tail has already called it.
                    return;
                }
            }

            // Reached when processing was stopped, the item was stopped, or no rows remain after
            // lastFinishedIndex.
            EncodingFinish(ref EITMP);
        }

        /// <summary>
        /// 重複しない場合のみリストに追加する
        /// </summary>
        /// <param name="sItem"></param>
        private void AddUniqueItem(string sItem)
        {
            int i;
            bool bExists = false;
            i = 0;
            // A linear scan comparing each entry's ToString() with an exact, case-sensitive match,
            // so a repeated string is added only once.
            while (uniqueItemsListBox.Items.Count > i)
            {
                if (uniqueItemsListBox.Items[i].ToString() == sItem)
                {
                    bExists = true;
                    break;
                }
                i++;
            }
            if (!bExists)
            {
                uniqueItemsListBox.Items.Add(sItem);
            }
        }

        /// <summary>
        /// タイトルバーの表示
        /// </summary>
        public void MainFrmTitleBar()
        {
            string sArch = "x64";
            // Any FFARCH value other than "x86" shows "x64"; "x86" leaves an empty suffix after
            // the trailing space.
            if (FFARCH == "x86")
            {
                sArch = "";
            }
            this.Text = Garbetia.main_metext + " " + ffmpegVersion + " " + sArch;
        }

        /// <summary>
        /// Reads and writes the presetWatcher field, which is the watcher SetupPresetWatcher
        /// configures.
        /// </summary>
        private FileSystemWatcher FileSystemWatcherListens
        {
            get
            {
                return presetWatcher;
            }
            set
            {
                presetWatcher = value;
            }
        }

        /// <summary>
        /// プリセットフォルダの監視を開始する
        /// </summary>
        private void SetupPresetWatcher()
        {
            // Watches the "presets" folder under the application directory; setting Path to a
            // folder that does not exist throws ArgumentException.
            FileSystemWatcherListens.Path = Path.Combine(Application.StartupPath, "presets");
            FileSystemWatcherListens.NotifyFilter = NotifyFilters.FileName | NotifyFilters.DirectoryName | NotifyFilters.LastWrite;
            FileSystemWatcherListens.Created += new FileSystemEventHandler(OnPresetCreated);
            FileSystemWatcherListens.Changed += new FileSystemEventHandler(OnPresetChanged);
            FileSystemWatcherListens.Deleted += new FileSystemEventHandler(OnPresetDeleted);
            FileSystemWatcherListens.Renamed += new RenamedEventHandler(OnPresetRenamed);
            // Raising is turned on before subdirectories are included; every change, in any
            // subfolder, then leads to a reload.
            FileSystemWatcherListens.EnableRaisingEvents = true;
            FileSystemWatcherListens.IncludeSubdirectories = true;
        }

        private void OnPresetCreated(object sender, FileSystemEventArgs e)
        {
            // Every create, change, delete or rename leads to a full ReloadPresets. One save can
            // raise several Changed events, so a reload may run more than once. Unless the watcher
            // has a SynchronizingObject, these handlers run on a thread-pool thread.
            ReloadPresets();
        }

        private void OnPresetChanged(object sender, FileSystemEventArgs e)
        {
            ReloadPresets();
        }

        private void OnPresetDeleted(object sender, FileSystemEventArgs e)
        {
            ReloadPresets();
        }

        private void OnPresetRenamed(object sender, RenamedEventArgs e)
        {
            ReloadPresets();
        }

        /// <summary>
        /// 旧プリセットフォルダの中身を新しいフォルダへ移動する
        /// </summary>
        private void MovePresetFiles()
        {
            try
            {
                // The old "preset" folder is migrated only when both it and the new "presets"
                // folder exist; otherwise nothing happens.
                string sOldDir = Application.StartupPath + "\\preset";
                string sNewDir = Application.StartupPath + "\\presets";
                if (Directory.Exists(sOldDir))
                {
                    if (Directory.Exists(sNewDir))
                    {
                        foreach (FileInfo fi in new DirectoryInfo(sOldDir).GetFiles())
                        {
                            try
                            {
                                // Each file and top-level folder is moved on its own, and a
                                // failure, such as the name already existing in "presets", is
                                // skipped and left in the old folder.
                                fi.MoveTo(Path.Combine(sNewDir, fi.Name));
                            }
                            catch
                            {
                            }
                        }
                        foreach (DirectoryInfo di in new DirectoryInfo(sOldDir).GetDirectories())
                        {
                            try
                            {
                                di.MoveTo(Path.Combine(sNewDir, di.Name));
                            }
                            catch
                            {
                            }
                        }
                        //空になったら旧フォルダを削除
                        if (Directory.GetFileSystemEntries(sOldDir).Length == 0)
                        {
                            // The old folder is deleted only once it is fully empty, so anything
                            // that failed to move stays where it was.
                            Directory.Delete(sOldDir);
                        }
                    }
                }
            }
            catch
            {
            }
        }
    }
}
