/*
 * Keeps the edit form's filter controls and the filter strings in vftextBox and aftextBox in step.
 * filterchk reads both strings and sets each check box, panel, combo box, numeric box and track
 * bar to match, falling back to fixed defaults when a filter is not found. audiofiltersave works
 * the other way, for the audio string only: it edits, appends or removes the aresample, volume and
 * shanaeq entries in aftextBox, then hands the result to frm.SavefilterparamA. Both find filters
 * and read their parameters by position through GarbetiaString.searchtext and filteropen. The DEF
 * fields set by filterchk hold strings parsed from the text, and audiofiltersave compares the
 * volume controls against them.
 */
using System;
using System.Windows.Forms;
using System.Xml.XPath;

using ZenroDor;
using ZenroDor.GarbetiaUtil;


namespace ZenroDor
{
    public partial class EditFrm : Form
    {
        #region vftextBox

        /// <summary>
        /// Each block here is independent, so a missing or malformed filter resets only its own
        /// controls to their defaults.
        /// </summary>
        private void filterchk()
        {
            //Video
            if (GarbetiaString.searchtext("scale", vftextBox.Text))
            {
                // Parameter positions 0 and 1 of the scale entry go to width and height as
                // returned, with no check that they are numbers.
                scalewidthtextBox.Text = GarbetiaString.filteropen("scale", "vf", 0, vftextBox.Text);
                scaleheighttextBox.Text = GarbetiaString.filteropen("scale", "vf", 1, vftextBox.Text);
                scalecheckBox.Checked = true;
                scalepanel.Visible = true;
            }
            else
            {
                scalecheckBox.Checked = false;
                scalepanel.Visible = false;
            }

            if (GarbetiaString.searchtext("shanasubtitle", vftextBox.Text))
            {
                // The subtitle controls turn on only when the first parameter is exactly "1"; any
                // other value, including an empty one, leaves them off as if the filter were
                // absent.
                if (GarbetiaString.filteropen("shanasubtitle", "vf", 0, vftextBox.Text) == "1")
                {
                    shanasubtitlecheckBox.Checked = true;
                    shanasubtitlepanel.Visible = true;
                }
                else
                {
                    shanasubtitlecheckBox.Checked = false;
                    shanasubtitlepanel.Visible = false;
                }
            }
            else
            {
                shanasubtitlecheckBox.Checked = false;
                shanasubtitlepanel.Visible = false;
            }

            //audio
            if (GarbetiaString.searchtext("aresample", aftextBox.Text))
            {
                // This test reads aftextBox, not vftextBox, and the first parameter is placed in
                // the combo box as text.
                aresamplecomboBox.Text = GarbetiaString.filteropen("aresample", "af", 0, aftextBox.Text);
                aresamplecheckBox.Checked = true;
                aresamplecomboBox.Visible = true;
            }
            else
            {
                aresamplecheckBox.Checked = false;
                aresamplecomboBox.Visible = false;
            }

            //アスペクト比初期化
            aspectcomboBox.SelectedIndex = 0;
            // The aspect controls are reset first and then overridden; shanapad and shanacrop are
            // tested one after the other, so when both are present the shanacrop value and index 2
            // win.
            aspect2comboBox.Visible = false;
            if (GarbetiaString.searchtext("shanapad", vftextBox.Text))
            {
                // Position -1 is passed here rather than a parameter number, and whatever
                // filteropen returns for it becomes the combo box text.
                aspect2comboBox.Text = GarbetiaString.filteropen("shanapad", "vf", -1, vftextBox.Text);
                aspect2comboBox.Visible = true;
                //アスペクト比用パッド比整数ComboBoxを表示する
                aspectcomboBox.SelectedIndex = 1;
            }
            if (GarbetiaString.searchtext("shanacrop", vftextBox.Text))
            {
                aspect2comboBox.Text = GarbetiaString.filteropen("shanacrop", "vf", -1, vftextBox.Text);
                aspect2comboBox.Visible = true;
                //アスペクト比用パッド比整数ComboBoxを表示する
                aspectcomboBox.SelectedIndex = 2;
            }

            if (GarbetiaString.searchtext("transpose", vftextBox.Text))
            {
                // The first transpose parameter maps onto two controls: "0" is left plus vertical,
                // "2" is left alone, "3" is right plus vertical, "1" is right alone. Any other
                // value leaves the radio buttons and vertical box as they were, yet
                // transposecheckBox is still checked below.
                string func4 = GarbetiaString.filteropen("transpose", "vf", 0, vftextBox.Text);
                if (func4 == "0")
                {
                    transposeleftradioButton.Checked = true;
                    transposeverticallycheckBox.Checked = true;
                }
                else if (func4 == "2")
                {
                    transposeleftradioButton.Checked = true;
                    transposeverticallycheckBox.Checked = false;
                }
                else if (func4 == "3")
                {
                    transposerightradioButton.Checked = true;
                    transposeverticallycheckBox.Checked = true;
                }
                else if (func4 == "1")
                {
                    transposerightradioButton.Checked = true;
                    transposeverticallycheckBox.Checked = false;
                }
                transposecheckBox.Checked = true;
            }
            else
            {
                transposecheckBox.Checked = false;
                // Without transpose the controls return to left and not vertical, the same state
                // the "2" case produces.
                transposeleftradioButton.Checked = true;
                transposeverticallycheckBox.Checked = false;
            }

            // hflip and vflip carry no parameters; finding the name alone sets each check box.
            if (GarbetiaString.searchtext("hflip", vftextBox.Text))
            {
                hflipcheckBox.Checked = true;
            }
            else
            {
                hflipcheckBox.Checked = false;
            }
            if (GarbetiaString.searchtext("vflip", vftextBox.Text))
            {
                vflipcheckBox.Checked = true;
            }
            else
            {
                vflipcheckBox.Checked = false;
            }

            if (GarbetiaString.searchtext("yadif", vftextBox.Text))
            {
                yadiffieldcheckBox.Visible = true;
                // Only "0" and "1" change the field check box; any other value keeps its previous
                // state while yadif still counts as on.
                string func5 = GarbetiaString.filteropen("yadif", "vf", 0, vftextBox.Text);
                if (func5 == "0")
                {
                    yadiffieldcheckBox.Checked = false;
                }
                else if (func5 == "1")
                {
                    yadiffieldcheckBox.Checked = true;
                }
                yadifcheckBox.Checked = true;
            }
            else
            {
                //初期状態
                yadiffieldcheckBox.Visible = false;
                yadiffieldcheckBox.Checked = false;
                yadifcheckBox.Checked = false;
            }

            if (GarbetiaString.searchtext("hue", vftextBox.Text))
            {
                // The DEF fields keep the raw parameter strings before defaults are filled in, so
                // they can be empty while the control shows "0" or "1.00".
                DEFhuehnumericUpDown = GarbetiaString.filteropen("hue", "vf", 0, vftextBox.Text);
                huehnumericUpDown.Text = DEFhuehnumericUpDown;
                DEFhuesnumericUpDown = GarbetiaString.filteropen("hue", "vf", 1, vftextBox.Text);
                huesnumericUpDown.Text = DEFhuesnumericUpDown;
                if (huehnumericUpDown.Text == "")
                {
                    huehnumericUpDown.Text = "0";
                }
                if (huesnumericUpDown.Text == "")
                {
                    huesnumericUpDown.Text = "1.00";
                }
                huecheckBox.Checked = true;
                // The hue and eq2 panels are enabled or disabled rather than shown or hidden like
                // the other panels.
                huepanel.Enabled = true;
            }
            else
            {
                //初期化
                huehnumericUpDown.Text = "0";
                huesnumericUpDown.Text = "1.00";
                huecheckBox.Checked = false;
                huepanel.Enabled = false;
            }

            // The search key includes the "mp=" prefix, so a bare eq2 entry does not match this
            // block.
            if (GarbetiaString.searchtext("mp=eq2", vftextBox.Text))
            {
                //輝度・コントラスト
                DEFeq2gnumericUpDown = GarbetiaString.filteropen("mp=eq2", "vf", 0, vftextBox.Text);
                // Positions 0, 1 and 2 go to the g, c and b boxes in that order; each empty result
                // is then replaced by that box's default.
                DEFeq2cnumericUpDown = GarbetiaString.filteropen("mp=eq2", "vf", 1, vftextBox.Text);
                DEFeq2bnumericUpDown = GarbetiaString.filteropen("mp=eq2", "vf", 2, vftextBox.Text);
                eq2gnumericUpDown.Text = DEFeq2gnumericUpDown;
                eq2cnumericUpDown.Text = DEFeq2cnumericUpDown;
                eq2bnumericUpDown.Text = DEFeq2bnumericUpDown;
                if (eq2gnumericUpDown.Text == "")
                {
                    eq2gnumericUpDown.Text = "1.0";
                }
                if (eq2cnumericUpDown.Text == "")
                {
                    eq2cnumericUpDown.Text = "1.00";
                }
                if (eq2bnumericUpDown.Text == "")
                {
                    eq2bnumericUpDown.Text = "0.00";
                }
                eq2checkBox.Checked = true;

                eq2panel.Enabled = true;
            }
            else
            {
                //初期化
                eq2gnumericUpDown.Text = "1.0";
                eq2cnumericUpDown.Text = "1.00";
                eq2bnumericUpDown.Text = "0.00";
                eq2checkBox.Checked = false;

                eq2panel.Enabled = false;
            }
            if (GarbetiaString.searchtext("volume", aftextBox.Text))
            {
                // An empty first parameter leaves the volume boxes as they were but still marks
                // the filter on. A value containing "dB" switches to decibel mode: for example, a
                // returned "-3dB" stores and shows "-3", while the linear box is reset to "1.00"
                // and hidden.
                string func = GarbetiaString.filteropen("volume", "af", 0, aftextBox.Text);
                if (func != "")
                {
                    if (func.IndexOf("dB") > -1)
                    {
                        dBvolcheckBox.Checked = true;
                        DEFdBvolnumericUpDown = func.Replace("dB", "");
                        dBvolnumericUpDown.Text = DEFdBvolnumericUpDown;
                        volnumericUpDown.Text = "1.00";
                        volnumericUpDown.Visible = false;
                        dBvolnumericUpDown.Visible = true;
                    }
                    else
                    {
                        dBvolcheckBox.Checked = false;
                        dBvolnumericUpDown.Text = "0.00";
                        // Without "dB" the value is taken as the linear factor, and the decibel
                        // box goes back to "0.00".
                        DEFvolnumericUpDown = func;
                        volnumericUpDown.Text = DEFvolnumericUpDown;
                        volnumericUpDown.Visible = true;
                        dBvolnumericUpDown.Visible = false;
                    }
                }
                volcheckBox.Checked = true;
                volpanel.Visible = true;
            }
            else
            {
                volcheckBox.Checked = false;
                volpanel.Visible = false;

                //初期化
                dBvolcheckBox.Checked = false;
                dBvolnumericUpDown.Text = "0.00";
                volnumericUpDown.Text = "1.00";
                volnumericUpDown.Visible = false;
                dBvolnumericUpDown.Visible = false;
            }


            if (GarbetiaString.searchtext("shanaeq", aftextBox.Text))
            {
                // Each band is read on its own, so a failed conversion, or a value that
                // TrackBar.Value rejects as outside Minimum to Maximum, drops only that band to 0.
                try
                {
                    shanaeq0trackBar.Value = Convert.ToInt32(GarbetiaString.filteropen("shanaeq", "af", 0, aftextBox.Text));
                }
                catch
                {
                    shanaeq0trackBar.Value = 0;
                }
                try
                {
                    shanaeq1trackBar.Value = Convert.ToInt32(GarbetiaString.filteropen("shanaeq", "af", 1, aftextBox.Text));
                }
                catch
                {
                    shanaeq1trackBar.Value = 0;
                }
                try
                {
                    shanaeq2trackBar.Value = Convert.ToInt32(GarbetiaString.filteropen("shanaeq", "af", 2, aftextBox.Text));
                }
                catch
                {
                    shanaeq2trackBar.Value = 0;
                }
                try
                {
                    shanaeq3trackBar.Value = Convert.ToInt32(GarbetiaString.filteropen("shanaeq", "af", 3, aftextBox.Text));
                }
                catch
                {
                    shanaeq3trackBar.Value = 0;
                }
                try
                {
                    shanaeq4trackBar.Value = Convert.ToInt32(GarbetiaString.filteropen("shanaeq", "af", 4, aftextBox.Text));
                }
                catch
                {
                    shanaeq4trackBar.Value = 0;
                }
                try
                {
                    shanaeq5trackBar.Value = Convert.ToInt32(GarbetiaString.filteropen("shanaeq", "af", 5, aftextBox.Text));
                }
                catch
                {
                    shanaeq5trackBar.Value = 0;
                }
                try
                {
                    shanaeq6trackBar.Value = Convert.ToInt32(GarbetiaString.filteropen("shanaeq", "af", 6, aftextBox.Text));
                }
                catch
                {
                    shanaeq6trackBar.Value = 0;
                }
                try
                {
                    shanaeq7trackBar.Value = Convert.ToInt32(GarbetiaString.filteropen("shanaeq", "af", 7, aftextBox.Text));
                }
                catch
                {
                    shanaeq7trackBar.Value = 0;
                }
                try
                {
                    shanaeq8trackBar.Value = Convert.ToInt32(GarbetiaString.filteropen("shanaeq", "af", 8, aftextBox.Text));
                }
                catch
                {
                    shanaeq8trackBar.Value = 0;
                }
                try
                {
                    shanaeq9trackBar.Value = Convert.ToInt32(GarbetiaString.filteropen("shanaeq", "af", 9, aftextBox.Text));
                }
                catch
                {
                    shanaeq9trackBar.Value = 0;
                }
                // The panel and both buttons are shown only while the filter is found.
                shanaeqcheckBox.Checked = true;
                shanaeqpanel.Visible = true;
                shanaeqpresetButton.Visible = true;
                shanaeqallzeroButton.Visible = true;
            }
            else
            {
                // Without the filter all ten bands and the extra buttons are reset, so values from
                // an earlier text cannot carry over.
                shanaeq0trackBar.Value = 0;
                shanaeq1trackBar.Value = 0;
                shanaeq2trackBar.Value = 0;
                shanaeq3trackBar.Value = 0;
                shanaeq4trackBar.Value = 0;
                shanaeq5trackBar.Value = 0;
                shanaeq6trackBar.Value = 0;
                shanaeq7trackBar.Value = 0;
                shanaeq8trackBar.Value = 0;
                shanaeq9trackBar.Value = 0;
                shanaeqcheckBox.Checked = false;
                shanaeqpanel.Visible = false;
                shanaeqpresetButton.Visible = false;
                shanaeqallzeroButton.Visible = false;
            }
        }

        /// <summary>
        /// Writes the audio filters into aftextBox in a fixed order: aresample, then volume, then
        /// shanaeq. While its box is on, each filter follows the same three-way pattern: rewrite it
        /// in place, start a new -af string, or append to the existing one. When its box is off,
        /// the filter is cut out.
        /// </summary>
        private void audiofiltersave()
        {
            // replace records that aresample or volume was appended to the end of an existing
            // chain; it triggers the shanaeq step further down.
            bool replace = false;

            // An empty combo text is treated like an unchecked box, so the entry is removed rather
            // than written with no value.
            if (aresamplecheckBox.Checked == true && aresamplecomboBox.Text != "")
            {
                if (GarbetiaString.searchtext("aresample", aftextBox.Text))
                {
                    //指定文字列はaresampleのみ対象にしている、他のものであれば使わないように。
                    string aftextBoxcc = aftextBox.Text;
                    // filterfindandchange edits a copy passed by ref, and the copy is written back
                    // to the text box after the call.
                    filterfindandchange("aresample", aresamplecomboBox.Text, "af", 0, ref aftextBoxcc);
                    aftextBox.Text = aftextBoxcc;
                }
                else if (aftextBox.Text == "" || GarbetiaString.searchtext(" -af ", aftextBox.Text) == false)
                {
                    // With no existing -af chain, the whole text is replaced by a new quoted -af
                    // argument, and this branch adds the resampler=soxr option.
                    aftextBox.Text = " -af \"aresample=" + aresamplecomboBox.Text + ":resampler=soxr\"";
                }
                else
                {
                    string stemp = "";
                    // The current text passes through finalddaompyoremove into stemp before the
                    // comma-prefixed filter is added; the added piece ends with its own closing
                    // quote.
                    finalddaompyoremove(aftextBox.Text, ref stemp);
                    aftextBox.Text = stemp;
                    aftextBox.Text += (",aresample=" + aresamplecomboBox.Text + ":resampler=soxr\"");
                    replace = true;
                }
            }
            else
            {
                if (GarbetiaString.searchtext("aresample", aftextBox.Text))
                {
                    string text = "";
                    // filteropenAllSentence puts the whole matched entry into text, and
                    // removecomma takes that entry out of the af string; an empty result removes
                    // nothing.
                    filteropenAllSentence("aresample", ref text, "af", aftextBox.Text);
                    if (text != "")
                    {
                        aftextBox.Text = removecomma(aftextBox.Text, text, "af");
                    }
                }
            }

            if (volcheckBox.Checked == true)
            {
                if (GarbetiaString.searchtext("volume", aftextBox.Text))
                {
                    // In decibel mode the control's decimal plus "dB" is written first, then the
                    // check below may restore the parsed spelling.
                    if (dBvolcheckBox.Checked)
                    {
                        //指定文字列はvolumeのみ対象にしている、他のものであれば使わないように。
                        string aftextBoxcc = aftextBox.Text;
                        //数値をデフォルトから変更している場合はDB値が変化
                        filterfindandchange("volume", Convert.ToString(dBvolnumericUpDown.Value) + "dB", "af", 0, ref aftextBoxcc);
                        aftextBox.Text = aftextBoxcc;
                        try
                        {
                            // If the control still equals the value parsed by filterchk, the
                            // parsed string is written back instead, keeping its own form; for
                            // example, a parsed "-3" with a control value of -3.00 writes "-3dB"
                            // rather than "-3.00dB". A DEF string that Convert.ToDecimal cannot
                            // read throws into the empty catch, which keeps the first write.
                            if (dBvolnumericUpDown.Value == Convert.ToDecimal(DEFdBvolnumericUpDown))
                            {
                                //見つかったvolumeのdB値をリプレース
                                filterfindandchange("volume", DEFdBvolnumericUpDown + "dB", "af", 0, ref aftextBoxcc);
                                aftextBox.Text = aftextBoxcc;
                            }
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        //指定文字列はvolumeのみ対象にしている、他のものであれば使わないように。
                        string aftextBoxcc = aftextBox.Text;
                        filterfindandchange("volume", Convert.ToString(volnumericUpDown.Value), "af", 0, ref aftextBoxcc);
                        aftextBox.Text = aftextBoxcc;
                        try
                        {
                            // Same restore step for the linear factor, compared against
                            // DEFvolnumericUpDown.
                            if (volnumericUpDown.Value == Convert.ToDecimal(DEFvolnumericUpDown))
                            {
                                filterfindandchange("volume", DEFvolnumericUpDown, "af", 0, ref aftextBoxcc);
                                aftextBox.Text = aftextBoxcc;
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                else if (aftextBox.Text == "" || GarbetiaString.searchtext(" -af ", aftextBox.Text) == false)
                {
                    // A fresh chain holds only the volume entry, with or without the dB suffix.
                    if (dBvolcheckBox.Checked)
                    {
                        aftextBox.Text = " -af \"volume=" + Convert.ToString(dBvolnumericUpDown.Value) + "dB\"";
                    }
                    else
                    {
                        aftextBox.Text = " -af \"volume=" + Convert.ToString(volnumericUpDown.Value) + "\"";
                    }
                }
                else
                {
                    // Appending to an existing chain sets replace, as the aresample branch does.
                    string stemp = "";
                    finalddaompyoremove(aftextBox.Text, ref stemp);
                    aftextBox.Text = stemp;
                    if (dBvolcheckBox.Checked)
                    {
                        aftextBox.Text += (",volume=" + Convert.ToString(dBvolnumericUpDown.Value) + "dB\"");
                    }
                    else
                    {
                        aftextBox.Text += (",volume=" + Convert.ToString(volnumericUpDown.Value) + "\"");
                    }
                    replace = true;
                }
            }
            else
            {
                if (GarbetiaString.searchtext("volume", aftextBox.Text))
                {
                    string text = "";
                    filteropenAllSentence("volume", ref text, "af", aftextBox.Text);
                    if (text != "")
                    {
                        aftextBox.Text = removecomma(aftextBox.Text, text, "af");
                    }
                }
            }

            // After aresample or volume has been appended, an existing shanaeq entry is removed
            // here. If shanaeqcheckBox is checked, searchtext no longer finds that entry, so a
            // later branch writes it again after the filters just appended.
            if (replace == true && GarbetiaString.searchtext("shanaeq", aftextBox.Text) == true)
            {
                string aftext = "";
                filteropenAllSentence("shanaeq", ref aftext, "af", aftextBox.Text);
                if (aftext != "")
                {
                    aftextBox.Text = removecomma(aftextBox.Text, aftext, "af");
                }
            }
            if (shanaeqcheckBox.Checked == true)
            {
                // All ten bands are rewritten one position at a time on the same copy, so each
                // call sees the result of the one before.
                if (GarbetiaString.searchtext("shanaeq", aftextBox.Text))
                {
                    //指定文字列はshanaeqのみ対象にしている、他のものであれば使わないように。
                    string aftextBoxcc = aftextBox.Text;
                    filterfindandchange("shanaeq", shanaeq0trackBar.Value.ToString(), "af", 0, ref aftextBoxcc);
                    aftextBox.Text = aftextBoxcc;
                    filterfindandchange("shanaeq", shanaeq1trackBar.Value.ToString(), "af", 1, ref aftextBoxcc);
                    aftextBox.Text = aftextBoxcc;
                    filterfindandchange("shanaeq", shanaeq2trackBar.Value.ToString(), "af", 2, ref aftextBoxcc);
                    aftextBox.Text = aftextBoxcc;
                    filterfindandchange("shanaeq", shanaeq3trackBar.Value.ToString(), "af", 3, ref aftextBoxcc);
                    aftextBox.Text = aftextBoxcc;
                    filterfindandchange("shanaeq", shanaeq4trackBar.Value.ToString(), "af", 4, ref aftextBoxcc);
                    aftextBox.Text = aftextBoxcc;
                    filterfindandchange("shanaeq", shanaeq5trackBar.Value.ToString(), "af", 5, ref aftextBoxcc);
                    aftextBox.Text = aftextBoxcc;
                    filterfindandchange("shanaeq", shanaeq6trackBar.Value.ToString(), "af", 6, ref aftextBoxcc);
                    aftextBox.Text = aftextBoxcc;
                    filterfindandchange("shanaeq", shanaeq7trackBar.Value.ToString(), "af", 7, ref aftextBoxcc);
                    aftextBox.Text = aftextBoxcc;
                    filterfindandchange("shanaeq", shanaeq8trackBar.Value.ToString(), "af", 8, ref aftextBoxcc);
                    aftextBox.Text = aftextBoxcc;
                    filterfindandchange("shanaeq", shanaeq9trackBar.Value.ToString(), "af", 9, ref aftextBoxcc);
                    aftextBox.Text = aftextBoxcc;
                }
                else if (aftextBox.Text == "" || GarbetiaString.searchtext(" -af ", aftextBox.Text) == false)
                {
                    // A new entry joins the ten track bar values with colons, in band order 0 to
                    // 9.
                    aftextBox.Text = (" -af \"shanaeq="
                        + shanaeq0trackBar.Value + ":" + shanaeq1trackBar.Value + ":" + shanaeq2trackBar.Value + ":" + shanaeq3trackBar.Value + ":" + shanaeq4trackBar.Value +
                        ":" + shanaeq5trackBar.Value + ":" + shanaeq6trackBar.Value + ":" + shanaeq7trackBar.Value + ":" + shanaeq8trackBar.Value + ":" + shanaeq9trackBar.Value) + "\"";
                }
                else
                {
                    string stemp = "";
                    finalddaompyoremove(aftextBox.Text, ref stemp);
                    aftextBox.Text = stemp;
                    aftextBox.Text += (",shanaeq="
                        + shanaeq0trackBar.Value + ":" + shanaeq1trackBar.Value + ":" + shanaeq2trackBar.Value + ":" + shanaeq3trackBar.Value + ":" + shanaeq4trackBar.Value +
                        ":" + shanaeq5trackBar.Value + ":" + shanaeq6trackBar.Value + ":" + shanaeq7trackBar.Value + ":" + shanaeq8trackBar.Value + ":" + shanaeq9trackBar.Value) + "\"";
                }
            }
            else
            {
                // With the box unchecked, the whole shanaeq entry is removed, as for the other two
                // filters.
                if (GarbetiaString.searchtext("shanaeq", aftextBox.Text))
                {
                    string text = "";
                    filteropenAllSentence("shanaeq", ref text, "af", aftextBox.Text);
                    if (text != "")
                    {
                        aftextBox.Text = removecomma(aftextBox.Text, text, "af");
                    }
                }
            }
            // The finished audio string, after all three filters have been handled, is passed to
            // frm.SavefilterparamA.
            frm.SavefilterparamA(aftextBox.Text);
        }

        #endregion
    }
}
