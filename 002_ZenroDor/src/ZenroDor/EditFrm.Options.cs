/*
 * Keeps an ffmpeg-style option string in textBox1 in step with the form's controls, reading the
 * text as pieces split at each space-and-dash, where each piece is a name with an optional value.
 * encfindandchange writes one option. Its generic pass first updates the value of an existing
 * piece and records in a local flag whether the option was found. Later blocks use that flag,
 * together with checkboxes and radio buttons, to append, insert, swap or remove pieces. encopen
 * reads one option's value back out, and encopenpre uses it and searchtext to set control values,
 * checked states and visibility from the current text. In encfindandchange every edit reassigns
 * the text and puts the caret back, and each block swallows its own exceptions so the blocks that
 * follow still run.
 */
using System;
using System.Windows.Forms;

namespace ZenroDor
{
    //-------------------------------------------------
    //ffmpegコマンドの編集
    //-------------------------------------------------
    /// <summary>
    /// ffmpegコマンド: 編集テンプレートフォーム
    /// </summary>
    public partial class EditFrm : Form
    {
        /// <summary>
        /// テキストボックス数値処理
        /// </summary>
        private void encfindandchange(string input, string output)
        {
            // Every assignment to textBox1.Text moves the caret, so its index is saved here and
            // written back after each edit.
            int pos = textBox1.SelectionStart;
            // flag becomes 1 when the generic pass finds input already in the text, or when the
            // rate-control block swaps one of its options. Most later blocks append only while
            // flag is 0 and remove only when it is not 0.
            int flag = 0;

            #region 非実装オプションの処理

            try
            {
                if (input != "")
                {
                    string txt = textBox1.Text;
                    // Splitting "-c:v libx264 -crf 23" on " -" gives "-c:v libx264" and "crf 23".
                    // Each later piece starts with an option name, but the first piece keeps its
                    // leading dash and so never matches a name. A value that starts with a dash,
                    // like the -1 in "-map_metadata -1", becomes a piece of its own.
                    string[] line = txt.Split(new string[] { " -" }, StringSplitOptions.None);

                    foreach (string str in line)
                    {
                        if (str.Length > input.Length)
                        {
                            // A piece matches only when input is directly followed by a space, so
                            // input "b" does not match the piece "b:a 128k".
                            if (str.Substring(0, input.Length) == input
                                && str.Substring(input.Length, 1) == " ")
                            {
                                flag = 1;
                                string origin = str;
                                string origin2 = str;
                                string origin_trim = str.Trim();
                                string replace = origin;

                                // The trimmed piece equals input only when the name is followed by
                                // nothing but whitespace, meaning the option is present with an
                                // empty value.
                                if (origin_trim == input)
                                {
                                    // a[0] is the text before the first space, which here is input
                                    // itself.
                                    string[] a = origin2.Split(' ');

                                    if (output != "")
                                    {
                                        // Example: piece "crf " with output "20" becomes "crf 20".
                                        replace = replace.Replace(origin_trim + " ", a[0] + " " + output);
                                    }
                                    else
                                    {
                                        // An empty output leaves an already empty option as it is.
                                        // flag stays 1, so later blocks still treat the option as
                                        // present.
                                        break;
                                    }
                                }
                                else
                                {
                                    string[] a = origin2.Split(' ');

                                    // The whole trimmed piece is replaced, which keeps surrounding
                                    // whitespace such as a trailing newline. Example: "b:a 128k"
                                    // with output "192k" becomes "b:a 192k". With an empty output
                                    // it becomes "b:a ", so the name stays and the value is
                                    // cleared.
                                    replace = replace.Replace(origin_trim, a[0] + " " + output);
                                }
                                // String.Replace rewrites every occurrence of this piece's text
                                // anywhere in the box, not only at this piece's position.
                                textBox1.Text = textBox1.Text.Replace(str, replace);
                                textBox1.SelectionStart = pos;

                                // Only the first matching piece is handled by the generic pass.
                                break;
                            }
                        }
                        else if (str.Length == input.Length)
                        {
                            if (str.Substring(0, input.Length) == input)
                            {
                                if (output == "")
                                {
                                    flag = 1;
                                }
                            }
                        }
                    }
                }
            }
            catch { ; }
            #endregion

            #region 実装オプションの処理

            #region デフォルトコーデックchange
            try
            {
                // Choosing any video codec other than libx264 strips the preset, profile:v, level
                // and tune:v pieces. This branch runs whether or not the option was found.
                if (input == "c:v" && output != "libx264")
                {
                    string txt = textBox1.Text;
                    string[] line = txt.Split(new string[] { " -" }, StringSplitOptions.None);

                    foreach (string str in line)
                    {
                        try
                        {
                            // Each test compares only the piece's leading characters. Newlines are
                            // stripped from the piece before " -" plus piece is deleted, so for a
                            // piece that ends in a line break the option goes but the line break
                            // stays. The loop walks pieces taken from the text before any
                            // deletion.
                            if (str.Length >= 6 && str.Substring(0, 6) == "preset")
                            {
                                string from = str.Replace(Environment.NewLine, "");

                                textBox1.Text = textBox1.Text.Replace(" -" + from, "");
                                textBox1.SelectionStart = pos;
                            }

                            if (str.Length >= 9 && str.Substring(0, 9) == "profile:v")
                            {
                                string from = str.Replace(Environment.NewLine, "");

                                textBox1.Text = textBox1.Text.Replace(" -" + from, "");
                                textBox1.SelectionStart = pos;
                            }

                            if (str.Length >= 5 && str.Substring(0, 5) == "level")
                            {
                                string from = str.Replace(Environment.NewLine, "");

                                textBox1.Text = textBox1.Text.Replace(" -" + from, "");
                                textBox1.SelectionStart = pos;
                            }

                            if (str.Length >= 6 && str.Substring(0, 6) == "tune:v")
                            {
                                string from = str.Replace(Environment.NewLine, "");

                                textBox1.Text = textBox1.Text.Replace(" -" + from, "");
                                textBox1.SelectionStart = pos;
                            }
                        }
                        catch { ; }
                    }
                }
                else if (flag == 0 && input == "preset")
                {
                    // When preset is absent, it is inserted with the fixed value superfast right
                    // after "-c:v libx264", and output is not used. If that exact text is not in
                    // the box, nothing changes.
                    textBox1.Text = textBox1.Text.Replace("-c:v libx264", "-c:v libx264 -preset superfast");
                    textBox1.SelectionStart = pos;
                }
                else if (flag == 0 && input == "profile:v")
                {
                    // Each default attaches to the exact text written by the one before: profile:v
                    // needs "-preset superfast", level needs "-profile:v baseline", and tune:v
                    // needs "-level 1.3". If a different preset value is present, none of the
                    // later defaults are inserted.
                    textBox1.Text = textBox1.Text.Replace("-preset superfast", "-preset superfast -profile:v baseline");
                    textBox1.SelectionStart = pos;
                }
                else if (flag == 0 && input == "level")
                {
                    textBox1.Text = textBox1.Text.Replace("-profile:v baseline", "-profile:v baseline -level 1.3");
                    textBox1.SelectionStart = pos;
                }
                else if (flag == 0 && input == "tune:v")
                {
                    textBox1.Text = textBox1.Text.Replace("-level 1.3", "-level 1.3 -tune:v Null");
                    textBox1.SelectionStart = pos;
                }
            }
            catch { ; }
            #endregion

            #region CRF、QP、ビットレート等単値指定

            try
            {
                // flag 0 means input itself was not found. In that case whichever of qp, crf, b:v
                // or q:v is present is rewritten as input. If none is present, nothing is added.
                if (flag == 0)
                {
                    if (input == "qp" || input == "crf" || input == "b:v" || input == "q:v")
                    {
                        string txt = textBox1.Text;
                        string[] line = txt.Split(new string[] { " -" }, StringSplitOptions.None);

                        foreach (string str in line)
                        {
                            string oriqp = "";

                            // These are prefix checks on the piece's first two or three
                            // characters. When more than one matches, the later assignment decides
                            // oriqp.
                            if (str.Length >= 2)
                            {
                                if (str.Substring(0, 2) == "qp")
                                {
                                    oriqp = "qp";
                                }
                            }

                            if (str.Length >= 3)
                            {
                                if (str.Substring(0, 3) == "crf")
                                {
                                    oriqp = "crf";
                                }
                                if (str.Substring(0, 3) == "b:v")
                                {
                                    oriqp = "b:v";
                                }
                                if (str.Substring(0, 3) == "q:v")
                                {
                                    oriqp = "q:v";
                                }
                            }

                            // Example: input "qp", output "20", text "... -crf 23": the piece "crf
                            // 23" becomes "qp 20". The loop does not break, so every matching
                            // piece is rewritten.
                            if (oriqp != "")
                            {
                                flag = 1;
                                string origin = str;
                                string origin2 = str;
                                string origin_trim = str.Trim();
                                origin2.Split(' ');
                                // Only the trimmed content is replaced, so whitespace around the
                                // piece, such as a newline, is kept.
                                string a = origin.Replace(origin_trim, input + " " + output);

                                textBox1.Text = textBox1.Text.Replace(str, a);
                                textBox1.SelectionStart = pos;
                            }

                        }
                    }
                }
            }
            catch
            {
                ;
            }
            #endregion

            #region ビデオタグ変更

            try
            {
                // Toggle pattern repeated in the blocks below. If the option is absent and its
                // checkbox is on, the piece is appended at the end. If it is present and the
                // checkbox is off, the piece is removed. If it is absent with the box off, or
                // present with the box on, this block does nothing, and the value was already
                // updated by the generic pass.
                if (flag == 0 && input == "vtag")
                {
                    if (vtagcheckBox.Checked && output != "")
                    {
                        // AppendText adds the piece after everything else in the box, with its own
                        // leading " -".
                        textBox1.AppendText(" -vtag " + output);
                        textBox1.SelectionStart = pos;
                    }
                }
                else if (vtagcheckBox.Checked == false && input == "vtag")
                {
                    string txt = textBox1.Text;
                    string[] line = txt.Split(new string[] { " -" }, StringSplitOptions.None);

                    foreach (string str in line)
                    {
                        try
                        {
                            // The prefix is compared after splitting the current text, and the
                            // piece with its newlines stripped is deleted together with its
                            // leading " -".
                            if (str.Length >= 4 && str.Substring(0, 4) == "vtag")
                            {
                                string from = str.Replace(Environment.NewLine, "");

                                textBox1.Text = textBox1.Text.Replace(" -" + from, "");
                                textBox1.SelectionStart = pos;
                            }
                        }
                        catch { ; }
                    }
                }
            }
            catch
            {
                ;
            }
            #endregion

            #region FPS変更

            try
            {
                // Same toggle as vtag, applied to the frame-rate option and fpscheckBox.
                if (flag == 0 && input == "r")
                {
                    if (fpscheckBox.Checked && output != "")
                    {
                        textBox1.AppendText(" -r " + output);
                        textBox1.SelectionStart = pos;
                    }
                }
                else if (fpscheckBox.Checked == false && input == "r")
                {
                    string txt = textBox1.Text;
                    string[] line = txt.Split(new string[] { " -" }, StringSplitOptions.None);

                    foreach (string str in line)
                    {
                        try
                        {
                            // This matches only the piece whose name is exactly "r".
                            if (str.Trim() == "r" || str.StartsWith("r "))
                            {
                                string from = str.Replace(Environment.NewLine, "");

                                textBox1.Text = textBox1.Text.Replace(" -" + from, "");
                                textBox1.SelectionStart = pos;
                            }
                        }
                        catch { ; }
                    }
                }
            }
            catch
            {
                ;
            }
            #endregion

            #region メタデータ・チャプター・字幕の除去

            try
            {
                if (flag == 0 && input == "map_metadata")
                {
                    if (metarecheckBox.Checked)
                    {
                        // The value -1 is fixed here; output is not used.
                        textBox1.AppendText(" -map_metadata -1");
                        textBox1.SelectionStart = pos;
                    }
                }
                else if (metarecheckBox.Checked == false && input == "map_metadata")
                {
                    string txt = textBox1.Text;
                    string[] line = txt.Split(new string[] { " -" }, StringSplitOptions.None);

                    foreach (string str in line)
                    {
                        try
                        {
                            // The split breaks "-map_metadata -1" into "map_metadata" and "1", so
                            // the delete string adds " -1" back. That way " -map_metadata -1" is
                            // removed as a whole.
                            if (str.Length >= 12 && str.Substring(0, 12) == "map_metadata")
                            {
                                string from = str.Replace(Environment.NewLine, "");

                                textBox1.Text = textBox1.Text.Replace(" -" + from + " -1", "");
                                textBox1.SelectionStart = pos;
                            }
                        }
                        catch { ; }
                    }
                }
            }
            catch
            {
                ;
            }

            try
            {
                if (flag == 0 && input == "map_chapters")
                {
                    if (chapterrecheckBox.Checked)
                    {
                        // Same fixed -1 value as map_metadata, and removal below adds " -1" back
                        // for the same split reason.
                        textBox1.AppendText(" -map_chapters -1");
                        textBox1.SelectionStart = pos;
                    }
                }
                else if (chapterrecheckBox.Checked == false && input == "map_chapters")
                {
                    string txt = textBox1.Text;
                    string[] line = txt.Split(new string[] { " -" }, StringSplitOptions.None);

                    foreach (string str in line)
                    {
                        try
                        {
                            if (str.Length >= 12 && str.Substring(0, 12) == "map_chapters")
                            {
                                string from = str.Replace(Environment.NewLine, "");

                                textBox1.Text = textBox1.Text.Replace(" -" + from + " -1", "");
                                textBox1.SelectionStart = pos;
                            }
                        }
                        catch { ; }
                    }
                }
            }
            catch
            {
                ;
            }

            try
            {
                if (flag == 0 && input == "sn")
                {
                    if (sncheckBox.Checked)
                    {
                        // A bare switch with no value, appended only when absent and the box is
                        // checked.
                        textBox1.AppendText(" -sn");
                        textBox1.SelectionStart = pos;
                    }
                }
                else if (sncheckBox.Checked == false && input == "sn")
                {
                    string txt = textBox1.Text;
                    string[] line = txt.Split(new string[] { " -" }, StringSplitOptions.None);

                    foreach (string str in line)
                    {
                        try
                        {
                            // A prefix test of two characters, so any piece beginning with "sn" is
                            // removed.
                            if (str.Length >= 2 && str.Substring(0, 2) == "sn")
                            {
                                string from = str.Replace(Environment.NewLine, "");

                                textBox1.Text = textBox1.Text.Replace(" -" + from, "");
                                textBox1.SelectionStart = pos;
                            }
                        }
                        catch { ; }
                    }
                }
            }
            catch
            {
                ;
            }
            #endregion

            #region 出力ファイルにタイムスタンプサポート

            try
            {
                if (flag == 0 && input == "timestamp")
                {
                    if (timestampcheckBox.Checked)
                    {
                        // The value now is fixed; output is not used.
                        textBox1.AppendText(" -timestamp now");
                        textBox1.SelectionStart = pos;
                    }
                }
                else if (timestampcheckBox.Checked == false && input == "timestamp")
                {
                    string txt = textBox1.Text;
                    string[] line = txt.Split(new string[] { " -" }, StringSplitOptions.None);

                    foreach (string str in line)
                    {
                        try
                        {
                            if (str.Length >= 9 && str.Substring(0, 9) == "timestamp")
                            {
                                string from = str.Replace(Environment.NewLine, "");

                                textBox1.Text = textBox1.Text.Replace(" -" + from, "");
                                textBox1.SelectionStart = pos;
                            }
                        }
                        catch { ; }
                    }
                }
            }
            catch
            {
                ;
            }
            #endregion

            #region 字幕をmov_textに変換

            try
            {
                if (flag == 0 && input == "shanacc")
                {
                    if (movtextcheckBox.Checked)
                    {
                        // Appended as a bare switch with no value.
                        textBox1.AppendText(" -shanacc");
                        textBox1.SelectionStart = pos;
                    }
                }
                else if (movtextcheckBox.Checked == false && input == "shanacc")
                {
                    string txt = textBox1.Text;
                    string[] line = txt.Split(new string[] { " -" }, StringSplitOptions.None);

                    foreach (string str in line)
                    {
                        try
                        {
                            if (str.Length >= 7 && str.Substring(0, 7) == "shanacc")
                            {
                                string from = str.Replace(Environment.NewLine, "");

                                textBox1.Text = textBox1.Text.Replace(" -" + from, "");
                                textBox1.SelectionStart = pos;
                            }
                        }
                        catch { ; }
                    }
                }
            }
            catch
            {
                ;
            }
            #endregion

            #region 2Passエンコード補助オプション

            try
            {
                if (flag == 0 && input == "shanapass2")
                {
                    if (shanapass2checkBox.Checked)
                    {
                        // Appended as a bare switch with no value.
                        textBox1.AppendText(" -shanapass2");
                        textBox1.SelectionStart = pos;
                    }
                }
                else if (shanapass2checkBox.Checked == false && input == "shanapass2")
                {
                    string txt = textBox1.Text;
                    string[] line = txt.Split(new string[] { " -" }, StringSplitOptions.None);

                    foreach (string str in line)
                    {
                        try
                        {
                            if (str.Length >= 10 && str.Substring(0, 10) == "shanapass2")
                            {
                                string from = str.Replace(Environment.NewLine, "");

                                textBox1.Text = textBox1.Text.Replace(" -" + from, "");
                                textBox1.SelectionStart = pos;
                            }
                        }
                        catch { ; }
                    }
                }
            }
            catch
            {
                ;
            }
            #endregion

            #region x264 Fast first pass

            try
            {
                if (flag == 0 && input == "fastfirstpass")
                {
                    if (x264ffpass0checkBox.Checked)
                    {
                        // The value 0 is fixed; output is not used.
                        textBox1.AppendText(" -fastfirstpass 0");
                        textBox1.SelectionStart = pos;
                    }
                }
                else if (x264ffpass0checkBox.Checked == false && input == "fastfirstpass")
                {
                    string txt = textBox1.Text;
                    string[] line = txt.Split(new string[] { " -" }, StringSplitOptions.None);

                    foreach (string str in line)
                    {
                        try
                        {
                            if (str.Length >= 13 && str.Substring(0, 13) == "fastfirstpass")
                            {
                                string from = str.Replace(Environment.NewLine, "");

                                textBox1.Text = textBox1.Text.Replace(" -" + from, "");
                                textBox1.SelectionStart = pos;
                            }
                        }
                        catch { ; }
                    }
                }
            }
            catch
            {
                ;
            }
            #endregion

            #region libmp3lame コーデックビットレート方式設定

            try
            {
                // Which of two radio buttons is checked picks the appended mode. If neither is
                // checked, nothing is appended.
                if (flag == 0 && input == "lamebtmode")
                {
                    if (lamecbrradioButton.Checked)
                    {
                        textBox1.AppendText(" -lamebtmode cbr");
                        textBox1.SelectionStart = pos;
                    }
                    else if (lameabrradioButton.Checked)
                    {
                        textBox1.AppendText(" -lamebtmode abr");
                        textBox1.SelectionStart = pos;
                    }
                }
                else if (lamedefradioButton.Checked && input == "lamebtmode")
                {
                    string txt = textBox1.Text;
                    string[] line = txt.Split(new string[] { " -" }, StringSplitOptions.None);

                    foreach (string str in line)
                    {
                        try
                        {
                            if (str.Length >= 10 && str.Substring(0, 10) == "lamebtmode")
                            {
                                string from = str.Replace(Environment.NewLine, "");

                                textBox1.Text = textBox1.Text.Replace(" -" + from, "");
                                textBox1.SelectionStart = pos;
                            }
                        }
                        catch { ; }
                    }
                }
            }
            catch
            {
                ;
            }
            #endregion

            #region サイズ変更アルゴリズム

            try
            {
                if (flag == 0 && input == "sws_flags")
                {
                    if (scalecheckBox.Checked)
                    {
                        // output is appended as given, even when it is empty.
                        textBox1.AppendText(" -sws_flags " + output);
                        textBox1.SelectionStart = pos;
                    }
                }
                else if (scalecheckBox.Checked == false && input == "sws_flags")
                {
                    string txt = textBox1.Text;
                    string[] line = txt.Split(new string[] { " -" }, StringSplitOptions.None);

                    foreach (string str in line)
                    {
                        try
                        {
                            if (str.Length >= 9 && str.Substring(0, 9) == "sws_flags")
                            {
                                string from = str.Replace(Environment.NewLine, "");

                                textBox1.Text = textBox1.Text.Replace(" -" + from, "");
                                textBox1.SelectionStart = pos;
                            }
                        }
                        catch { ; }
                    }
                }
            }
            catch
            {
                ;
            }
            #endregion

            #region オーディオビットレート指定

            //音声ビットレートをテキストボックスに書く処理

            try
            {
                // b:a has no checkbox. A non-empty output appends it when absent, and an empty
                // output removes it when present.
                if (flag == 0 && input == "b:a" && output != "")
                {
                    textBox1.AppendText(" -b:a " + output);
                    textBox1.SelectionStart = pos;
                }
                else if (flag == 1 && input == "b:a" && output == "")
                {
                    // Trace: "-c:a aac -b:a 128k -f mp4" with empty output. The generic pass makes
                    // it "-c:a aac -b:a  -f mp4" and sets flag to 1. Here the piece "b:a " is
                    // found and " -b:a " is deleted, giving "-c:a aac -f mp4".
                    string txt = textBox1.Text;
                    string[] line = txt.Split(new string[] { " -" }, StringSplitOptions.None);

                    foreach (string str in line)
                    {
                        try
                        {
                            if (str.Length >= 3 && str.Substring(0, 3) == "b:a")
                            {
                                string from = str.Replace(Environment.NewLine, "");

                                textBox1.Text = textBox1.Text.Replace(" -" + from, "");
                                textBox1.SelectionStart = pos;
                            }
                        }
                        catch { ; }
                    }
                }
            }
            catch
            {
                ;
            }

            #endregion

            #region キーフレーム変更

            try
            {
                if (flag == 0 && input == "shanakeyframe")
                {
                    if (keyframecheckBox.Checked && output != "")
                    {
                        // The key-frame piece is appended only with a non-empty output.
                        textBox1.AppendText(" -shanakeyframe " + output);
                        textBox1.SelectionStart = pos;
                    }
                }
                else if (keyframecheckBox.Checked == false && input == "shanakeyframe")
                {
                    string txt = textBox1.Text;
                    string[] line = txt.Split(new string[] { " -" }, StringSplitOptions.None);

                    foreach (string str in line)
                    {
                        try
                        {
                            if (str.Length >= 13 && str.Substring(0, 13) == "shanakeyframe")
                            {
                                string from = str.Replace(Environment.NewLine, "");

                                textBox1.Text = textBox1.Text.Replace(" -" + from, "");
                                textBox1.SelectionStart = pos;
                            }
                        }
                        catch { ; }
                    }
                }
            }
            catch
            {
                ;
            }
            #endregion

            #region PTS誤差修正速度変更

            try
            {
                if (flag == 0 && input == "shanaspeed")
                {
                    if (speedcheckBox.Checked)
                    {
                        // Unlike the key-frame block, output is appended even when empty.
                        textBox1.AppendText(" -shanaspeed " + output);
                        textBox1.SelectionStart = pos;
                    }
                }
                else if (speedcheckBox.Checked == false && input == "shanaspeed")
                {
                    string txt = textBox1.Text;
                    string[] line = txt.Split(new string[] { " -" }, StringSplitOptions.None);

                    foreach (string str in line)
                    {
                        try
                        {
                            if (str.Length >= 10 && str.Substring(0, 10) == "shanaspeed")
                            {
                                string from = str.Replace(Environment.NewLine, "");

                                textBox1.Text = textBox1.Text.Replace(" -" + from, "");
                                textBox1.SelectionStart = pos;
                            }
                        }
                        catch { ; }
                    }
                }
            }
            catch
            {
                ;
            }
            #endregion

            #endregion
        }

        /// <summary>
        /// テキストボックスから情報を取得する処理
        /// </summary>
        private void encopen(string input, ref string output)
        {
            try
            {
                if (input != "")
                {
                    string txt = textBox1.Text;
                    // Same " -" split as in encfindandchange, so the first piece keeps its dash
                    // and is never matched.
                    string[] line = txt.Split(new string[] { " -" }, StringSplitOptions.None);

                    foreach (string str in line)
                    {
                        if (str.Length > input.Length)
                        {
                            // Same matching rule as the generic pass: the name followed directly
                            // by a space.
                            if (str.Substring(0, input.Length) == input
                                && str.Substring(input.Length, 1) == " ")
                            {
                                string origin = str;
                                string origin_trim = str.Trim();

                                string[] a = origin.Split(' ');
                                // Example: piece "b:a 128k\r\n" trims to "b:a 128k" and becomes
                                // "128k".
                                string replace = origin_trim.Replace(a[0] + " ", "");

                                // There is no break, so if the name appears more than once the
                                // last value wins. When the name is not found, output keeps its
                                // incoming value, which is why encopenpre clears optionValue
                                // before each call.
                                output = replace;
                            }
                        }
                    }
                }
            }
            catch
            {
                ;
            }
        }

        /// <summary>
        /// フォーム起動前に情報を取得する処理
        /// </summary>
        private void encopenpre()
        {
            // optionValue is reused for every read and reset to "" before each encopen call, since
            // encopen leaves it unchanged when an option is missing.
            string optionValue = "";

            encopen("c:v", ref optionValue);
            if (optionValue != "")
            {
                // The video codec combo box and its label are shown only when a c:v value exists.
                vcodeccomboBox.Text = optionValue;
                vcodeccomboBox.Visible = true;
                vcodeclabel.Visible = true;
            }
            else
            {
                vcodeccomboBox.Visible = false;
                vcodeclabel.Visible = false;
            }

            #region オーディオ

            //文字列変数初期化
            optionValue = "";

            //オーディオ設定
            string audioCodec = "";
            encopen("c:a", ref optionValue);
            // The audio codec is kept for the LAME panel check further down, because optionValue is
            // overwritten by later reads.
            audioCodec = optionValue;
            if (optionValue != "")
            {
                acodeccomboBox.Text = optionValue;
                acodeccomboBox.Visible = true;
                acodeclabel.Visible = true;
            }
            else
            {
                acodeccomboBox.Visible = false;
                acodeclabel.Visible = false;
            }

            optionValue = "";
            // Only 1, 2 and 6 map to the mono, stereo and 5.1 radio buttons. Any other non-empty
            // value checks none of them and leaves chpanel's visibility as it was.
            encopen("ac", ref optionValue);

            if (optionValue == "1")
            {
                monoradioButton.Checked = true;
                chpanel.Visible = true;
            }
            else if (optionValue == "2")
            {
                stereoradioButton.Checked = true;
                chpanel.Visible = true;
            }
            else if (optionValue == "6")
            {
                fivedotoneradioButton.Checked = true;
                chpanel.Visible = true;
            }
            else if (optionValue == "")
            {
                chpanel.Visible = false;
            }

            optionValue = "";
            encopen("b:a", ref optionValue);
            // A value of just "k" is excluded because removing the k leaves an empty string that
            // Convert.ToDecimal cannot parse. Example: "128k" becomes 128.
            if (optionValue != "" && optionValue != "k")
            {
                try
                {
                    audiobitratenumericUpDown.Value = Convert.ToDecimal(optionValue.Replace("k", ""));
                    audiobitratenumericUpDown.Visible = true;
                    audiobitratelabel.Visible = true;
                }
                catch
                {
                    // Reached when the text is not a number or the NumericUpDown rejects it as
                    // outside its range.
                    audiobitratenumericUpDown.Visible = false;
                    audiobitratelabel.Visible = false;
                }
            }
            else
            {
                audiobitratenumericUpDown.Visible = false;
                audiobitratelabel.Visible = false;
            }

            #endregion

            optionValue = "";
            // "f" is matched only as the name followed by a space, so pieces such as
            // "fastfirstpass 0" do not count.
            encopen("f", ref optionValue);
            if (optionValue != "")
            {
                formatcomboBox.Text = optionValue;
                formatcomboBox.Visible = true;
                formatlabel.Visible = true;
            }
            else
            {
                formatcomboBox.Visible = false;
                formatlabel.Visible = false;
            }

            optionValue = "";
            encopen("sws_flags", ref  optionValue);
            if (optionValue != "")
            {
                swscomboBox.Text = optionValue;
                swscomboBox.Visible = true;
                resizelabel.Visible = true;
                swslabel.Visible = true;
            }
            else
            {
                swscomboBox.Visible = false;
                resizelabel.Visible = false;
                swslabel.Visible = false;
            }

            optionValue = "";
            encopen("r", ref optionValue);
            if (optionValue != "")
            {
                fpscomboBox.Text = optionValue;
                fpscheckBox.Checked = true;
                fpscomboBox.Enabled = true;
                fpscomboBox.Visible = true;
            }
            else
            {
                // When the frame-rate option is absent, the combo box falls back to 30 and is
                // disabled and hidden.
                fpscomboBox.Text = "30";
                fpscheckBox.Checked = false;
                fpscomboBox.Enabled = false;
                fpscomboBox.Visible = false;
            }

            optionValue = "";
            encopen("vtag", ref optionValue);
            if (optionValue != "")
            {
                vtagcomboBox.Text = optionValue;
                vtagcheckBox.Checked = true;
                vtagcomboBox.Enabled = true;
                vtagcomboBox.Visible = true;
            }
            else
            {
                vtagcheckBox.Checked = false;
                vtagcomboBox.Enabled = false;
                vtagcomboBox.Visible = false;
            }

            // searchtext assigns flag on every call, so the same variable can be reused for each
            // search without resetting.
            bool flag = false;

            // searchtext is a plain substring search, so each check can match anywhere in the
            // text. shanacc, shanapass2 and fastfirstpass are searched without a dash, so they
            // also match inside longer text.
            searchtext("-map_metadata -1", ref flag);
            if (flag)
            {
                metarecheckBox.Checked = true;
            }
            else
            {
                metarecheckBox.Checked = false;
            }

            searchtext("-map_chapters -1", ref flag);
            if (flag)
            {
                chapterrecheckBox.Checked = true;
            }
            else
            {
                chapterrecheckBox.Checked = false;
            }

            // This searches for "sn" with its leading dash.
            searchtext("-sn", ref flag);
            if (flag)
            {
                sncheckBox.Checked = true;
            }
            else
            {
                sncheckBox.Checked = false;
            }

            searchtext("-timestamp now", ref flag);
            if (flag)
            {
                timestampcheckBox.Checked = true;
            }
            else
            {
                timestampcheckBox.Checked = false;
            }

            searchtext("shanacc", ref flag);
            if (flag)
            {
                movtextcheckBox.Checked = true;
            }
            else
            {
                movtextcheckBox.Checked = false;
            }

            searchtext("shanapass2", ref flag);
            if (flag)
            {
                shanapass2checkBox.Checked = true;
            }
            else
            {
                shanapass2checkBox.Checked = false;
            }

            searchtext("fastfirstpass", ref flag);
            if (flag)
            {
                x264ffpass0checkBox.Checked = true;
            }
            else
            {
                x264ffpass0checkBox.Checked = false;
            }

            // The LAME panel is shown if either mode is in the text. Otherwise it is hidden unless
            // audioCodec is libmp3lame, in which case its visibility is left as it was.
            searchtext("-lamebtmode cbr", ref flag);
            if (flag)
            {
                lamecbrradioButton.Checked = true;
                lamebtmodepanel.Visible = true;
            }
            else
            {
                lamecbrradioButton.Checked = false;
                if (audioCodec != "libmp3lame")
                {
                    lamebtmodepanel.Visible = false;
                }
            }

            searchtext("-lamebtmode abr", ref flag);
            if (flag)
            {
                lameabrradioButton.Checked = true;
                lamebtmodepanel.Visible = true;
            }
            else
            {
                lameabrradioButton.Checked = false;
                // Hides the panel only if the cbr step did not check its button. Example: codec
                // "aac" with "-lamebtmode cbr" in the text: the cbr step shows the panel, and this
                // step finds no abr but leaves the panel visible.
                if (audioCodec != "libmp3lame" && !lamecbrradioButton.Checked)
                {
                    lamebtmodepanel.Visible = false;
                }
            }

            optionValue = "";
            encopen("shanakeyframe", ref optionValue);
            if (optionValue != "")
            {
                try
                {
                    // A value that does not parse or is out of range falls back to 5.
                    keyframenumericUpDown.Value = Convert.ToDecimal(optionValue);
                }
                catch
                {
                    keyframenumericUpDown.Value = 5;
                }
                keyframecheckBox.Checked = true;
                keyframenumericUpDown.Visible = true;
            }
            else
            {
                keyframenumericUpDown.Value = 5;
                keyframecheckBox.Checked = false;
                keyframenumericUpDown.Visible = false;
            }

            optionValue = "";
            encopen("shanaspeed", ref optionValue);
            if (optionValue != "")
            {
                try
                {
                    // A value that does not parse or is out of range falls back to 1.0.
                    speednumericUpDown.Value = Convert.ToDecimal(optionValue);
                }
                catch
                {
                    speednumericUpDown.Value = (decimal)1.0;
                }
                speednumericUpDown.Enabled = true;
                speedcheckBox.Checked = true;
            }
            else
            {
                speednumericUpDown.Value = (decimal)1.0;
                speednumericUpDown.Enabled = false;
                speedcheckBox.Checked = false;
            }
        }

        /// <summary>
        /// 文字列を検索して結果を返す処理
        /// </summary>
        private void searchtext(string str, ref bool value)
        {
            // A null search string counts as not found. Otherwise the result is whether IndexOf
            // finds the string anywhere in textBox1.
            if (str != null)
            {
                string txt = textBox1.Text;
                int index = txt.IndexOf(str);

                if (index == -1)
                {
                    value = false;
                }
                else
                {
                    value = true;
                }
            }
            else
            {
                value = false;
            }
        }

    }
}
