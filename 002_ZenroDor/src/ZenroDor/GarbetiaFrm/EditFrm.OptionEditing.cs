/*
 * Rewrites the FFmpeg-style option string held in OptionsText so that one option, named by Param
 * without its leading dash, gets a new value, is added, or is taken out. The text is first split
 * on " -". The last piece that names the option has its value rewritten in place, and a flag
 * records whether the option was found. Depending on that flag, on ParamValue and on the form's
 * check boxes and radio buttons, the option is then added through WriteSectionOption or deleted
 * through RemoveSectionOption, each call tagged with a section name such as "video", "audio",
 * "subtitle", "main" or "advanced". When the option is the video codec, options tied to particular
 * codecs are stripped first, and for several codecs a first request for preset, tune, profile,
 * level or a similar option writes a fixed default value.
 */
using System;
using System.Windows.Forms;

namespace ZenroDor.GarbetiaFrm
{
    public partial class EditFrm : Form
    {
        /// <summary>
        /// Param is the option name without its dash, for example "crf:v", and ParamValue is the
        /// wanted value; an empty ParamValue usually means "remove". The method works in stages,
        /// and their order matters. In-place update comes first, then codec cleanup, then codec
        /// defaults, then the rate-control switch, and last the add or remove branches for each
        /// option. Each later stage reads OptionsText.Text as the earlier stages left it, and most
        /// stages are gated on isnotExistParameter.
        /// </summary>
        private void ApplyEncoderOption(string Param, string ParamValue)
        {
            // The caret index is saved before any change. Assigning TextBox.Text moves the caret
            // to the start, so each direct rewrite below sets SelectionStart back to this value.
            // The same index is also handed to WriteSectionOption and RemoveSectionOption.
            int openFFmpegConsoleStringIndex = OptionsText.SelectionStart;

            // Despite its name, this is 1 when the option was found in the text (or when a
            // rate-control piece was switched to Param) and 0 when it was not. Nearly every later
            // block branches on it: 0 leads to adding the option, and 1 leads to keeping or
            // removing it.
            int isnotExistParameter = 0;

            #region テーブルにパラメータが存在している場合は過去パラメータを消す
            // Any exception thrown inside the search stops it there and is swallowed. The method
            // then carries on with whatever flag value and text the search had reached, so a
            // failure here never stops the add and remove stages below.
            try
            {
                // An empty Param skips the search entirely, so the flag stays 0 and only the later
                // stages that compare Param with a fixed name can act.
                if (Param != "")
                {
                    // Splitting on " -" turns each option into a piece without its dash. Example:
                    // "-i in.mp4 -c:v libx264 -crf:v 23" gives ["-i in.mp4", "c:v libx264", "crf:v
                    // 23"]. The first piece keeps whatever came before the first " -" separator.
                    string[] getParameters = OptionsText.Text.Split(new string[] { " -" }, StringSplitOptions.None);

                    // The pieces are walked from last to first, and the first match found breaks
                    // the loop. When the option appears more than once, only its last occurrence
                    // is changed.
                    for (int i = (getParameters.Length - 1); i >= 0; i--)
                    {
                        string s = getParameters[i];

                        // The piece must be longer than the name so that the character just after
                        // the name exists for Substring to read. A piece exactly as long as the
                        // name is handled by the else branch below.
                        if (s.Length > Param.Length)
                        {
                            // This is the character right after where the name would end. It must
                            // be a space or a line break, so a shorter name cannot match the start
                            // of a longer one. Example: Param "f" against the piece "fps_mode cfr"
                            // gives prevChr "p", so that piece is not treated as "f".
                            string prevChr = s.Substring(Param.Length, 1);

                            if (s.Substring(0, Param.Length) == Param)
                            {
                                if (prevChr == " " || prevChr == "\r" || prevChr == "\n")
                                {
                                    // The option is present, so the later stages take their
                                    // "exists" branches. The text is rewritten below, unless one
                                    // of the two early breaks is hit first.
                                    isnotExistParameter = 1;

                                    string updatedPiece = s;
                                    string originalPiece = s;

                                    // Trim strips the surrounding spaces and line breaks. This
                                    // tells a piece holding only the name, such as a flag option
                                    // at the end of a line, apart from one that carries a value.
                                    string trimString = s.Trim();

                                    // This branch covers a piece that holds the name and nothing
                                    // else, so there is no old value to overwrite.
                                    if (trimString == Param)
                                    {
                                        string[] pieceWords = originalPiece.Split(' ');

                                        // With no new value, the loop leaves the piece and the
                                        // text untouched. The flag is already 1, so the removal
                                        // branches further down decide what happens to the option.
                                        if (ParamValue == "")
                                        {
                                            //なにもしない破棄テーブル回避用
                                            break;
                                        }
                                        else if (Param == ParamValue)
                                        {
                                            //いままでのパラメータと今代入したパラメータが同じなら、なにもしない破綻テーブル回避用
                                            break;
                                        }
                                        else
                                        {
                                            // Only an occurrence of the name followed by a space
                                            // is rewritten, and the rest of the piece is kept.
                                            // Example: the piece "loop \r\n" with ParamValue "1"
                                            // becomes "loop 1\r\n". If the name is not followed by
                                            // a space inside the piece, Replace finds nothing and
                                            // the piece is unchanged.
                                            updatedPiece = updatedPiece.Replace(trimString + " ", pieceWords[0] + " " + ParamValue);
                                        }
                                    }
                                    else
                                    {
                                        string[] pieceWords = originalPiece.Split(' ');
                                        // The whole trimmed piece, name and old value together,
                                        // becomes the name plus ParamValue. Because pieceWords[0]
                                        // is the text before the first space, a piece that begins
                                        // with a space or a line break would lose its option name.
                                        // An empty ParamValue leaves a trailing space.
                                        updatedPiece = updatedPiece.Replace(trimString, pieceWords[0] + " " + ParamValue); //パラメータの最後に"-shanacc"とかがついている場合は"replace("trimstring"+" ","")"は回避できない
                                    }

                                    // The change is made by rewriting only the piece found by
                                    // the loop and joining the pieces back together.
                                    getParameters[i] = updatedPiece;
                                    // Joining with the same " -" separator rebuilds the text.
                                    // Every other piece comes back exactly as it was split, so
                                    // only the one rewritten option differs. Trace: pieces [...,
                                    // "crf:v 23"] with ParamValue "20" join back to "-i in.mp4
                                    // -c:v libx264 -crf:v 20".
                                    OptionsText.Text = string.Join(" -", getParameters);
                                    OptionsText.SelectionStart = openFFmpegConsoleStringIndex;
                                    // Stopping after the first rewrite keeps earlier duplicates of
                                    // the option unchanged and avoids rewriting text that has just
                                    // been rebuilt.
                                    break;
                                }
                            }
                        }
                        else if (s.Length == Param.Length)
                        {
                            // A piece that is exactly the name, with nothing after it, starts with
                            // Param here, because the two have the same length.
                            if (s.Substring(0, Param.Length) == Param)
                            {
                                if (ParamValue == "")
                                {
                                    // Param is non-empty inside this search, so this test passes
                                    // whenever ParamValue is empty. In that case the option is
                                    // marked as present so that the removal branches can delete
                                    // it. The loop does not break here and keeps scanning earlier
                                    // pieces.
                                    if (Param != ParamValue)
                                    {
                                        isnotExistParameter = 1;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            {

            }
            #endregion

            // This decides whether switching the video codec may strip options the new codec does
            // not list. It starts as true and is cleared only by the check below.
            bool isDefaultParamRemove = true;

            // When FormatVideoCodecName returns the value wrapped in square brackets, the
            // stripping below happens only if canSyncVideoCodec is true.
            if (FormatVideoCodecName(ParamValue) == "[" + ParamValue + "]")
            {
                isDefaultParamRemove = false;
            }

            #region クオンタイザー
            // This runs only for a codec change. By this point the search may already have
            // rewritten the "-c:v" value. Each option tied to particular codecs is then deleted
            // unless canSyncVideoCodec is false and the new codec is on that option's list.
            // Deletion also happens when isDefaultParamRemove is false and canSyncVideoCodec is
            // true.
            if (Param == "c:v")
            {
                #region プリセット以下3つのキー
                // The pieces are split once, before the loop starts. Removals made inside the loop
                // change OptionsText.Text, but the loop keeps walking this earlier array.
                foreach (string piece in OptionsText.Text.Split(new string[] { " -" }, StringSplitOptions.None)) //-cqvのスペースつき回避用
                {
                    // "preset:v" is deleted when syncing is on, or when the new codec is none of
                    // the ten listed here. Example: switching to libvpx-vp9 with syncing off and
                    // isDefaultParamRemove true deletes "-preset:v", because libvpx-vp9 is not
                    // listed.
                    if (canSyncVideoCodec == true ||
                        ((isDefaultParamRemove == true) && (ParamValue != "libx264" &&
                        ParamValue != "libx264rgb" && ParamValue != "libx265" && ParamValue != "h264_nvenc" && ParamValue != "hevc_nvenc"
                        && ParamValue != "h264_qsv" && ParamValue != "hevc_qsv" & ParamValue != "av1_nvenc" & ParamValue != "av1_qsv" && ParamValue != "libsvtav1")))
                    {
                        // The length test guards the Substring call. A prefix match is enough, so
                        // "preset:v p4" and "preset:v veryfast" are both caught.
                        if (piece.Length >= 8)
                        {
                            if (piece.Substring(0, 8) == "preset:v")
                            {
                                // Line breaks are taken out of the piece before it is used as
                                // search text. Replace then deletes every place where " -" plus
                                // that text appears in the box, not only the first.
                                string deleteParameter = piece.Replace(Environment.NewLine, "");
                                OptionsText.Text = OptionsText.Text.Replace(" -" + deleteParameter, "");
                                OptionsText.SelectionStart = openFFmpegConsoleStringIndex;
                            }
                        }
                    }

                    // "tune:v" is kept only for the six codecs listed here, unless syncing is on,
                    // in which case it is always deleted.
                    if (canSyncVideoCodec == true ||
                        ((isDefaultParamRemove == true) && (ParamValue != "libx264" &&
                        ParamValue != "libx264rgb" && ParamValue != "libx265" && ParamValue != "h264_nvenc" & ParamValue != "hevc_nvenc" & ParamValue != "av1_nvenc")))
                    {
                        if (piece.Length >= 6)
                        {
                            if (piece.Substring(0, 6) == "tune:v")
                            {
                                string deleteParameter = piece.Replace(Environment.NewLine, "");
                                OptionsText.Text = OptionsText.Text.Replace(" -" + deleteParameter, "");
                                OptionsText.SelectionStart = openFFmpegConsoleStringIndex;
                            }
                        }
                    }

                    // "profile:v" survives only for the ten codecs listed, which include the amf
                    // and qsv variants but not libx265.
                    if (canSyncVideoCodec == true ||
                        ((isDefaultParamRemove == true) && (ParamValue != "libx264" &&
                        ParamValue != "libx264rgb" && ParamValue != "h264_nvenc" && ParamValue != "hevc_nvenc" && ParamValue != "h264_qsv" && ParamValue != "hevc_qsv"
                        && ParamValue != "h264_amf" && ParamValue != "hevc_amf" && ParamValue != "av1_amf" && ParamValue != "av1_qsv")))
                    {
                        if (piece.Length >= 9)
                        {
                            if (piece.Substring(0, 9) == "profile:v")
                            {
                                string deleteParameter = piece.Replace(Environment.NewLine, "");
                                OptionsText.Text = OptionsText.Text.Replace(" -" + deleteParameter, "");
                                OptionsText.SelectionStart = openFFmpegConsoleStringIndex;
                            }
                        }
                    }

                    // "level:v" survives for its own list of ten codecs. That list includes
                    // av1_nvenc but not av1_qsv, which differs from the profile list above.
                    if (canSyncVideoCodec == true ||
                        ((isDefaultParamRemove == true) && (ParamValue != "libx264" &&
                        ParamValue != "libx264rgb" && ParamValue != "h264_nvenc" && ParamValue != "hevc_nvenc" && ParamValue != "h264_qsv" && ParamValue != "hevc_qsv"
                        && ParamValue != "h264_amf" && ParamValue != "hevc_amf" && ParamValue != "av1_nvenc" && ParamValue != "av1_amf")))
                    {
                        if (piece.Length >= 7)
                        {
                            if (piece.Substring(0, 7) == "level:v")
                            {
                                string deleteParameter = piece.Replace(Environment.NewLine, "");
                                OptionsText.Text = OptionsText.Text.Replace(" -" + deleteParameter, "");
                                OptionsText.SelectionStart = openFFmpegConsoleStringIndex;
                            }
                        }
                    }
                    #endregion

                    // "shanarcmode" survives only for the three nvenc codecs.
                    if (canSyncVideoCodec == true ||
                        ((isDefaultParamRemove == true) && (ParamValue != "h264_nvenc" && ParamValue != "hevc_nvenc" && ParamValue != "av1_nvenc")))
                    {
                        if (piece.Length >= 11)
                        {
                            if (piece.Substring(0, 11) == "shanarcmode")
                            {
                                string deleteParameter = piece.Replace(Environment.NewLine, "");
                                OptionsText.Text = OptionsText.Text.Replace(" -" + deleteParameter, "");
                                OptionsText.SelectionStart = openFFmpegConsoleStringIndex;
                            }
                        }
                    }

                    // "quality:v" survives only for the three amf codecs.
                    if (canSyncVideoCodec == true ||
                        ((isDefaultParamRemove == true) && (ParamValue != "h264_amf" && ParamValue != "hevc_amf" && ParamValue != "av1_amf")))
                    {
                        if (piece.Length >= 9)
                        {
                            if (piece.Substring(0, 9) == "quality:v")
                            {
                                string deleteParameter = piece.Replace(Environment.NewLine, "");
                                OptionsText.Text = OptionsText.Text.Replace(" -" + deleteParameter, "");
                                OptionsText.SelectionStart = openFFmpegConsoleStringIndex;
                            }
                        }
                    }

                    // "cpu-used:v" survives only for libvpx, libvpx-vp9 and libaom-av1. Example:
                    // switching from libvpx-vp9 to libx264 with syncing off deletes " -cpu-used:v
                    // 8".
                    if (canSyncVideoCodec == true ||
                        ((isDefaultParamRemove == true) && (ParamValue != "libvpx" &&
                        ParamValue != "libvpx-vp9" && ParamValue != "libaom-av1")))
                    {
                        if (piece.Length >= 10)
                        {
                            if (piece.Substring(0, 10) == "cpu-used:v")
                            {
                                string deleteParameter = piece.Replace(Environment.NewLine, "");
                                OptionsText.Text = OptionsText.Text.Replace(" -" + deleteParameter, "");
                                OptionsText.SelectionStart = openFFmpegConsoleStringIndex;
                            }
                        }
                    }

                    // "speed:v" survives only for librav1e.
                    if (canSyncVideoCodec == true ||
                        ((isDefaultParamRemove == true) && (ParamValue != "librav1e")))
                    {
                        if (piece.Length >= 7)
                        {
                            if (piece.Substring(0, 7) == "speed:v")
                            {
                                string deleteParameter = piece.Replace(Environment.NewLine, "");
                                OptionsText.Text = OptionsText.Text.Replace(" -" + deleteParameter, "");
                                OptionsText.SelectionStart = openFFmpegConsoleStringIndex;
                            }
                        }
                    }
                }
                #endregion
            }

            // This chain picks exactly one codec, the first whose "-c:v name" text appears in the
            // box, and each branch may write a default for the option being asked for. "-c:v
            // libx264" also matches "-c:v libx264rgb", so both codecs land in this branch and are
            // told apart inside it.
            if (OptionsText.Text.IndexOf("-c:v libx264") > -1 || OptionsText.Text.IndexOf("-c:v libx264rgb") > -1)
            {
                #region debug

                // A default is written only when the option was not found. It uses a fixed value,
                // and ParamValue is ignored except in the shanarcmode branches.
                if (isnotExistParameter == 0)
                {
                    if (Param == "profile:v")
                    {
                        // The rgb variant is tested first. The plain "-c:v libx264" test is also
                        // true for libx264rgb, so testing it first would hide the rgb case.
                        if (OptionsText.Text.IndexOf("-c:v libx264rgb") > -1)
                        {
                            // Example: with "-c:v libx264rgb" in the box and "profile:v" absent, "
                            // -profile:v high444" is written to the "video" section. Plain libx264
                            // gets " -profile:v baseline" instead.
                            WriteSectionOption(OptionsText, " -" + Param + " high444", openFFmpegConsoleStringIndex, "video", false);
                        }
                        else if (OptionsText.Text.IndexOf("-c:v libx264") > -1)
                        {
                            WriteSectionOption(OptionsText, " -" + Param + " baseline", openFFmpegConsoleStringIndex, "video", false);
                        }
                    }
                    else if (Param == "level:v")
                    {
                        // Level is written as "auto" for every codec in this chain that has a
                        // level branch.
                        WriteSectionOption(OptionsText, " -" + Param + " auto", openFFmpegConsoleStringIndex, "video", false);
                    }
                    else if (Param == "preset:v")
                    {
                        WriteSectionOption(OptionsText, " -" + Param + " veryfast", openFFmpegConsoleStringIndex, "video", false);
                    }
                    else if (Param == "tune:v")
                    {
                        WriteSectionOption(OptionsText, " -" + Param + " none", openFFmpegConsoleStringIndex, "video", false);
                    }
                }
                #endregion
            }
            else if (OptionsText.Text.IndexOf("-c:v libx265") > -1)
            {
                #region debug

                // For libx265, only preset and tune get defaults. No profile or level is written
                // here.
                if (isnotExistParameter == 0)
                {
                    if (Param == "preset:v")
                    {
                        WriteSectionOption(OptionsText, " -" + Param + " veryfast", openFFmpegConsoleStringIndex, "video", false);
                    }
                    else if (Param == "tune:v")
                    {
                        WriteSectionOption(OptionsText, " -" + Param + " none", openFFmpegConsoleStringIndex, "video", false);
                    }
                }
                #endregion
            }
            else if (OptionsText.Text.IndexOf("-c:v h264_nvenc") > -1)
            {
                #region debug

                if (isnotExistParameter == 0)
                {
                    // Unlike the other defaults, shanarcmode is written with ParamValue exactly as
                    // passed in.
                    if (Param == "shanarcmode")
                    {
                        WriteSectionOption(OptionsText, " -" + Param + " " + ParamValue, openFFmpegConsoleStringIndex, "video", false);
                    }
                    else if (Param == "profile:v")
                    {
                        WriteSectionOption(OptionsText, " -" + Param + " baseline", openFFmpegConsoleStringIndex, "video", false);
                    }
                    else if (Param == "level:v")
                    {
                        WriteSectionOption(OptionsText, " -" + Param + " auto", openFFmpegConsoleStringIndex, "video", false);
                    }
                    else if (Param == "preset:v")
                    {
                        // The nvenc codecs get "p4" as their preset default and "hq" as their tune
                        // default, while x264, x265 and the qsv codecs get "veryfast".
                        WriteSectionOption(OptionsText, " -" + Param + " p4", openFFmpegConsoleStringIndex, "video", false);
                    }
                    else if (Param == "tune:v")
                    {
                        WriteSectionOption(OptionsText, " -" + Param + " hq", openFFmpegConsoleStringIndex, "video", false);
                    }
                }
                #endregion
            }
            else if (OptionsText.Text.IndexOf("-c:v hevc_nvenc") > -1)
            {
                #region debug

                if (isnotExistParameter == 0)
                {
                    if (Param == "shanarcmode")
                    {
                        WriteSectionOption(OptionsText, " -" + Param + " " + ParamValue, openFFmpegConsoleStringIndex, "video", false);
                    }
                    else if (Param == "profile:v")
                    {
                        WriteSectionOption(OptionsText, " -" + Param + " main", openFFmpegConsoleStringIndex, "video", false);
                    }
                    else if (Param == "level:v")
                    {
                        WriteSectionOption(OptionsText, " -" + Param + " auto", openFFmpegConsoleStringIndex, "video", false);
                    }
                    else if (Param == "preset:v")
                    {
                        WriteSectionOption(OptionsText, " -" + Param + " p4", openFFmpegConsoleStringIndex, "video", false);
                    }
                    else if (Param == "tune:v")
                    {
                        WriteSectionOption(OptionsText, " -" + Param + " hq", openFFmpegConsoleStringIndex, "video", false);
                    }
                }
                #endregion
            }
            else if (OptionsText.Text.IndexOf("-c:v h264_qsv") > -1)
            {
                #region debug

                if (isnotExistParameter == 0)
                {
                    if (Param == "profile:v")
                    {
                        // h264_qsv gets the same baseline, auto and veryfast defaults as libx264,
                        // but has no tune branch.
                        WriteSectionOption(OptionsText, " -" + Param + " baseline", openFFmpegConsoleStringIndex, "video", false);
                    }
                    else if (Param == "level:v")
                    {
                        WriteSectionOption(OptionsText, " -" + Param + " auto", openFFmpegConsoleStringIndex, "video", false);
                    }
                    else if (Param == "preset:v")
                    {
                        WriteSectionOption(OptionsText, " -" + Param + " veryfast", openFFmpegConsoleStringIndex, "video", false);
                    }
                }
                #endregion
            }
            else if (OptionsText.Text.IndexOf("-c:v hevc_qsv") > -1)
            {
                #region debug

                if (isnotExistParameter == 0)
                {
                    if (Param == "profile:v")
                    {
                        WriteSectionOption(OptionsText, " -" + Param + " main", openFFmpegConsoleStringIndex, "video", false);
                    }
                    else if (Param == "level:v")
                    {
                        WriteSectionOption(OptionsText, " -" + Param + " auto", openFFmpegConsoleStringIndex, "video", false);
                    }
                    else if (Param == "preset:v")
                    {
                        WriteSectionOption(OptionsText, " -" + Param + " veryfast", openFFmpegConsoleStringIndex, "video", false);
                    }
                }
                #endregion
            }
            else if (OptionsText.Text.IndexOf("-c:v h264_amf") > -1)
            {
                #region debug

                if (isnotExistParameter == 0)
                {
                    if (Param == "profile:v")
                    {
                        // The amf codecs use "quality:v" with the value "speed" in place of a
                        // preset. h264_amf starts from "constrained_baseline" and the other amf
                        // codecs from "main".
                        WriteSectionOption(OptionsText, " -" + Param + " constrained_baseline", openFFmpegConsoleStringIndex, "video", false);
                    }
                    else if (Param == "level:v")
                    {
                        WriteSectionOption(OptionsText, " -" + Param + " auto", openFFmpegConsoleStringIndex, "video", false);
                    }
                    else if (Param == "quality:v")
                    {
                        WriteSectionOption(OptionsText, " -" + Param + " speed", openFFmpegConsoleStringIndex, "video", false);
                    }
                }
                #endregion
            }
            else if (OptionsText.Text.IndexOf("-c:v hevc_amf") > -1)
            {
                #region debug

                if (isnotExistParameter == 0)
                {
                    if (Param == "profile:v")
                    {
                        WriteSectionOption(OptionsText, " -" + Param + " main", openFFmpegConsoleStringIndex, "video", false);
                    }
                    else if (Param == "level:v")
                    {
                        WriteSectionOption(OptionsText, " -" + Param + " auto", openFFmpegConsoleStringIndex, "video", false);
                    }
                    else if (Param == "quality:v")
                    {
                        WriteSectionOption(OptionsText, " -" + Param + " speed", openFFmpegConsoleStringIndex, "video", false);
                    }
                }
                #endregion
            }
            else if (OptionsText.Text.IndexOf("-c:v av1_nvenc") > -1)
            {
                #region debug

                if (isnotExistParameter == 0)
                {
                    if (Param == "shanarcmode")
                    {
                        WriteSectionOption(OptionsText, " -" + Param + " " + ParamValue, openFFmpegConsoleStringIndex, "video", false);
                    }
                    else if (Param == "level:v")
                    {
                        WriteSectionOption(OptionsText, " -" + Param + " auto", openFFmpegConsoleStringIndex, "video", false);
                    }
                    else if (Param == "preset:v")
                    {
                        WriteSectionOption(OptionsText, " -" + Param + " p4", openFFmpegConsoleStringIndex, "video", false);
                    }
                    else if (Param == "tune:v")
                    {
                        WriteSectionOption(OptionsText, " -" + Param + " hq", openFFmpegConsoleStringIndex, "video", false);
                    }
                }
                #endregion
            }
            else if (OptionsText.Text.IndexOf("-c:v av1_amf") > -1)
            {
                #region debug

                if (isnotExistParameter == 0)
                {
                    if (Param == "profile:v")
                    {
                        WriteSectionOption(OptionsText, " -" + Param + " main", openFFmpegConsoleStringIndex, "video", false);
                    }
                    else if (Param == "level:v")
                    {
                        WriteSectionOption(OptionsText, " -" + Param + " auto", openFFmpegConsoleStringIndex, "video", false);
                    }
                    else if (Param == "quality:v")
                    {
                        WriteSectionOption(OptionsText, " -" + Param + " speed", openFFmpegConsoleStringIndex, "video", false);
                    }
                }
                #endregion
            }
            else if (OptionsText.Text.IndexOf("-c:v av1_qsv") > -1)
            {
                #region debug

                if (isnotExistParameter == 0)
                {
                    if (Param == "profile:v")
                    {
                        // av1_qsv has no level branch, so only profile and preset get defaults
                        // here.
                        WriteSectionOption(OptionsText, " -" + Param + " main", openFFmpegConsoleStringIndex, "video", false);
                    }
                    else if (Param == "preset:v")
                    {
                        WriteSectionOption(OptionsText, " -" + Param + " veryfast", openFFmpegConsoleStringIndex, "video", false);
                    }
                }
                #endregion
            }

            else if (OptionsText.Text.IndexOf("-c:v libvpx") > -1 || OptionsText.Text.IndexOf("-c:v libvpx-vp9") > -1
                || OptionsText.Text.IndexOf("-c:v libaom-av1") > -1)
            {
                #region debug

                if (isnotExistParameter == 0)
                {
                    if (Param == "cpu-used:v")
                    {
                        // vp9 and aom are tested first because "-c:v libvpx" also matches "-c:v
                        // libvpx-vp9". Those two get 8, and plain libvpx gets 16.
                        if (OptionsText.Text.IndexOf("-c:v libvpx-vp9") > -1 || OptionsText.Text.IndexOf("-c:v libaom-av1") > -1)
                        {
                            WriteSectionOption(OptionsText, " -" + Param + " 8", openFFmpegConsoleStringIndex, "video", false);
                        }
                        else if (OptionsText.Text.IndexOf("-c:v libvpx") > -1)
                        {
                            WriteSectionOption(OptionsText, " -" + Param + " 16", openFFmpegConsoleStringIndex, "video", false);
                        }
                    }
                }
                #endregion
            }
            else if (OptionsText.Text.IndexOf("-c:v librav1e") > -1)
            {
                #region debug

                if (isnotExistParameter == 0)
                {
                    if (Param == "speed:v")
                    {
                        // librav1e's only default is "speed:v 10", and libsvtav1's only default
                        // below is "preset:v 10".
                        WriteSectionOption(OptionsText, " -" + Param + " 10", openFFmpegConsoleStringIndex, "video", false);
                    }
                }
                #endregion
            }
            else if (OptionsText.Text.IndexOf("-c:v libsvtav1") > -1)
            {
                #region debug

                if (isnotExistParameter == 0)
                {
                    if (Param == "preset:v")
                    {
                        WriteSectionOption(OptionsText, " -" + Param + " 10", openFFmpegConsoleStringIndex, "video", false);
                    }
                }
                #endregion
            }

            if (isnotExistParameter == 0)
            {
                // The format option goes to the "main" section rather than "video", with true as
                // the last argument. It is written only when the option is absent and a value is
                // given.
                if (Param == "f")
                {
                    if (ParamValue != "")
                    {
                        WriteSectionOption(OptionsText, " -" + Param + " " + ParamValue, openFFmpegConsoleStringIndex, "main", true);
                    }
                }
            }

            #region 量子化パラメーター
            if (isnotExistParameter == 0)
            {
                // Rate-control modes replace each other rather than piling up. If the requested
                // mode is absent, the code looks for any of the six modes and turns that piece
                // into the requested one. Example: "-crf:v 23" with Param "b:v" and ParamValue
                // "3000k" becomes "-b:v 3000k".
                if (Param == "qp:v" || Param == "crf:v" || Param == "b:v" || Param == "q:v" || Param == "global_quality:v" || Param == "cq:v")
                {
                    // The pieces are split once, and the loop may rewrite the box several times
                    // while walking them.
                    foreach (string piece in OptionsText.Text.Split(new string[] { " -" }, StringSplitOptions.None)) //-cqvのスペースつき回避用
                    {
                        // Each prefix test below compares a different text. None of the six names
                        // is a prefix of another, so at most one kind is chosen for a piece.
                        string selectedKindParameter = "";

                        if (piece.Length >= 4)
                        {
                            if (piece.Substring(0, 4) == "qp:v")
                            {
                                selectedKindParameter = "qp:v";
                            }
                            else if (piece.Substring(0, 4) == "cq:v")
                            {
                                selectedKindParameter = "cq:v";
                            }
                        }
                        if (piece.Length >= 5)
                        {
                            if (piece.Substring(0, 5) == "crf:v")
                            {
                                selectedKindParameter = "crf:v";
                            }
                        }
                        if (piece.Length >= 3)
                        {
                            if (piece.Substring(0, 3) == "b:v")
                            {
                                selectedKindParameter = "b:v";
                            }
                            else if (piece.Substring(0, 3) == "q:v")
                            {
                                selectedKindParameter = "q:v";
                            }
                        }
                        if (piece.Length >= 16)
                        {
                            if (piece.Substring(0, 16) == "global_quality:v")
                            {
                                selectedKindParameter = "global_quality:v";
                            }
                        }

                        // An empty ParamValue leaves the existing mode alone and the flag at 0.
                        // Each matching piece sets the flag, so the append blocks below are
                        // skipped.
                        if (selectedKindParameter != "" && ParamValue != "")
                        {
                            isnotExistParameter = 1;

                            string updatedPiece = piece;
                            string originalPiece = piece;

                            string trimString = piece.Trim();

                            string[] pieceWords = originalPiece.Split(' ');
                            // The whole trimmed piece is replaced, which also drops any line break
                            // inside it.
                            updatedPiece = updatedPiece.Replace(trimString, Param + " " + ParamValue);

                            // Every copy of the piece text in the box is replaced. If two
                            // different rate-control pieces are present, both end up as Param with
                            // the new value.
                            OptionsText.Text = OptionsText.Text.Replace(piece, updatedPiece);
                            OptionsText.SelectionStart = openFFmpegConsoleStringIndex;
                        }
                    }
                }
            }

            // Bitrate is appended only when it has a real value. An empty value or a bare "k" with
            // no number in front is not written, which matches the removal rule for "b:v" further
            // down.
            if (isnotExistParameter == 0)
            {
                if (Param == "b:v")
                {
                    if (ParamValue != "")
                    {
                        if (ParamValue != "k")
                        {
                            WriteSectionOption(OptionsText, " -" + Param + " " + ParamValue, openFFmpegConsoleStringIndex, "video", false);
                            // Returning here skips nothing that would act, because no later block
                            // handles "b:v" while the flag is 0. The same holds for the other
                            // early returns in this region.
                            return;
                        }
                    }
                }
            }
            
            if (isnotExistParameter == 0)
            {
                if (Param == "crf:v")
                {
                    if (ParamValue != "")
                    {
                        WriteSectionOption(OptionsText, " -" + Param + " " + ParamValue, openFFmpegConsoleStringIndex, "video", false);
                        return;
                    }
                }
            }
            if (isnotExistParameter == 0)
            {
                if (Param == "q:v")
                {
                    if (ParamValue != "")
                    {
                        WriteSectionOption(OptionsText, " -" + Param + " " + ParamValue, openFFmpegConsoleStringIndex, "video", false);
                        return;
                    }
                }
            }
            if (isnotExistParameter == 0)
            {
                if (Param == "qp:v")
                {
                    if (ParamValue != "")
                    {
                        WriteSectionOption(OptionsText, " -" + Param + " " + ParamValue, openFFmpegConsoleStringIndex, "video", false);
                        return;
                    }
                }
            }
            if (isnotExistParameter == 0)
            {
                if (Param == "global_quality:v")
                {
                    if (ParamValue != "")
                    {
                        WriteSectionOption(OptionsText, " -" + Param + " " + ParamValue, openFFmpegConsoleStringIndex, "video", false);
                        return;
                    }
                }
            }
            if (isnotExistParameter == 0)
            {
                if (Param == "cq:v")
                {
                    if (ParamValue != "")
                    {
                        // cq:v does not return after writing, but no later block matches "cq:v",
                        // so falling through changes nothing.
                        WriteSectionOption(OptionsText, " -" + Param + " " + ParamValue, openFFmpegConsoleStringIndex, "video", false);
                    }
                }
            }
            #endregion

            #region debug

            if (isnotExistParameter == 1)
            {

                // When the bitrate was found but the new value is empty or just "k", the search
                // left the piece as "b:v " or unchanged. This branch then removes the option
                // completely.
                if (Param == "b:v")
                {
                    if (ParamValue == "" || ParamValue == "k") //b:vが未入力だった場合とkだった場合、パラメータを除去する
                    {
                        RemoveSectionOption(OptionsText, Param, openFFmpegConsoleStringIndex, "");
                    }
                }
            }

            // This add/remove pair is repeated for many options below. The option is added when
            // absent and a value is given, and removed when present and the value is empty. A
            // present option with a new value has already been rewritten by the search.
            if (isnotExistParameter == 0)
            {
                if (Param == "vtag")
                {
                    if (ParamValue != "")
                    {
                        WriteSectionOption(OptionsText, " -" + Param + " " + ParamValue, openFFmpegConsoleStringIndex, "video", false);
                    }
                }
            }
            else if (ParamValue == "")
            {
                if (Param == "vtag")
                {
                    RemoveSectionOption(OptionsText, Param, openFFmpegConsoleStringIndex, "");
                }
            }

            if (isnotExistParameter == 0)
            {
                if (Param == "loop")
                {
                    if (ParamValue != "")
                    {
                        WriteSectionOption(OptionsText, " -" + Param + " " + ParamValue, openFFmpegConsoleStringIndex, "video", false);
                    }
                }
            }
            else if (ParamValue == "")
            {
                if (Param == "loop")
                {
                    RemoveSectionOption(OptionsText, Param, openFFmpegConsoleStringIndex, "");
                }
            }

            if (isnotExistParameter == 0)
            {
                if (Param == "qscale:v")
                {
                    if (ParamValue != "")
                    {
                        WriteSectionOption(OptionsText, " -" + Param + " " + ParamValue, openFFmpegConsoleStringIndex, "video", false);
                    }
                }
            }
            else if (ParamValue == "")
            {
                if (Param == "qscale:v")
                {
                    RemoveSectionOption(OptionsText, Param, openFFmpegConsoleStringIndex, "");
                }
            }
            if (isnotExistParameter == 0)
            {
                if (Param == "compression_level:v")
                {
                    if (ParamValue != "")
                    {
                        WriteSectionOption(OptionsText, " -" + Param + " " + ParamValue, openFFmpegConsoleStringIndex, "video", false);
                    }
                }
            }
            else if (ParamValue == "")
            {
                if (Param == "compression_level:v")
                {
                    RemoveSectionOption(OptionsText, Param, openFFmpegConsoleStringIndex, "");
                }
            }
            if (isnotExistParameter == 0)
            {
                if (Param == "r")
                {
                    // The frame rate is written only while FrameRateEnabled is checked. Removal
                    // below depends on that box alone, not on ParamValue.
                    if (FrameRateEnabled.Checked == true)
                    {
                        if (ParamValue != "")
                        {
                            WriteSectionOption(OptionsText, " -" + Param + " " + ParamValue, openFFmpegConsoleStringIndex, "video", false);
                        }
                    }
                }
            }
            else if (FrameRateEnabled.Checked == false)
            {
                if (Param == "r")
                {
                    RemoveSectionOption(OptionsText, Param, openFFmpegConsoleStringIndex, "");
                }
            }


            if (isnotExistParameter == 0)
            {
                if (Param == "map_metadata")
                {
                    if (StripMetadata.Checked == true)
                    {
                        // Both metadata and chapter mapping are written as " -1" into the
                        // "advanced" section while StripMetadata is checked.
                        WriteSectionOption(OptionsText, " -" + Param + " -1", openFFmpegConsoleStringIndex, "advanced", false);
                    }
                }
            }
            else if (StripMetadata.Checked == false)
            {
                if (Param == "map_metadata")
                {
                    // RemoveSectionOption receives the value " -1" that was written with the
                    // option. The other removals in this method pass an empty string.
                    RemoveSectionOption(OptionsText, Param, openFFmpegConsoleStringIndex, " -1");
                }
            }

            if (isnotExistParameter == 0)
            {
                if (Param == "map_chapters")
                {
                    if (StripMetadata.Checked == true)
                    {
                        WriteSectionOption(OptionsText, " -" + Param + " -1", openFFmpegConsoleStringIndex, "advanced", false);
                    }
                }
            }
            else if (StripMetadata.Checked == false)
            {
                if (Param == "map_chapters")
                {
                    RemoveSectionOption(OptionsText, Param, openFFmpegConsoleStringIndex, " -1");
                }
            }

            if (isnotExistParameter == 0)
            {
                if (Param == "sn")
                {
                    if (NoSubtitles.Checked == true)
                    {
                        // The no-subtitles flag carries no value and is written to the "subtitle"
                        // section with true as the last argument. The other subtitle flags below
                        // use false.
                        WriteSectionOption(OptionsText, " -" + Param, openFFmpegConsoleStringIndex, "subtitle", true);
                    }
                }
            }
            else if (NoSubtitles.Checked == false)
            {
                if (Param == "sn")
                {
                    RemoveSectionOption(OptionsText, Param, openFFmpegConsoleStringIndex, "");
                }
            }

            if (isnotExistParameter == 0)
            {
                if (Param == "assforcestyle")
                {
                    if (AssForceStyle.Checked == true)
                    {
                        // The option is written as a bare flag with no value, and it follows
                        // AssForceStyle alone. ParamValue is not used here.
                        WriteSectionOption(OptionsText, " -" + Param, openFFmpegConsoleStringIndex, "subtitle", false);
                    }
                }
            }
            else if (AssForceStyle.Checked == false)
            {
                if (Param == "assforcestyle")
                {
                    RemoveSectionOption(OptionsText, Param, openFFmpegConsoleStringIndex, "");
                }
            }

            if (isnotExistParameter == 0)
            {
                if (Param == "ass_scaled_bas")
                {
                    if (AssScaledBase.Checked == true)
                    {
                        // The option "ass_scaled_bas" is spelled as shown, and it is added and
                        // removed under that exact name.
                        WriteSectionOption(OptionsText, " -" + Param, openFFmpegConsoleStringIndex, "subtitle", false);
                    }
                }
            }
            else if (AssScaledBase.Checked == false)
            {
                if (Param == "ass_scaled_bas")
                {
                    RemoveSectionOption(OptionsText, Param, openFFmpegConsoleStringIndex, "");
                }
            }

            if (isnotExistParameter == 0)
            {
                if (Param == "timestamp")
                {
                    if (TimestampNow.Checked == true)
                    {
                        // The timestamp option is written with the fixed value "now" into the
                        // "main" section while TimestampNow is checked.
                        WriteSectionOption(OptionsText, " -" + Param + " now", openFFmpegConsoleStringIndex, "main", false);
                    }
                }
            }
            else if (TimestampNow.Checked == false)
            {
                if (Param == "timestamp")
                {
                    RemoveSectionOption(OptionsText, Param, openFFmpegConsoleStringIndex, "");
                }
            }

            if (isnotExistParameter == 0)
            {
                if (Param == "shanacc")
                {
                    if (GarbetiaAcc.Checked == true)
                    {
                        // The option "shanacc" is written as a bare flag into the "subtitle"
                        // section, and it follows the GarbetiaAcc check box.
                        WriteSectionOption(OptionsText, " -" + Param, openFFmpegConsoleStringIndex, "subtitle", false);
                    }
                }
            }
            else if (GarbetiaAcc.Checked == false)
            {
                if (Param == "shanacc")
                {
                    RemoveSectionOption(OptionsText, Param, openFFmpegConsoleStringIndex, "");
                }
            }

            if (isnotExistParameter == 0)
            {
                if (Param == "shanapass2")
                {
                    if (GarbetiaPassTwo.Checked == true)
                    {
                        // The next options are bare flags in the "video" section, each following
                        // its own check box. They are "shanapass2" for GarbetiaPassTwo,
                        // "shanaopencl" for OpenClEnabled, "libx265main10" for X265Main10 and
                        // "garbetia10bitdepth" for TenBitDepth.
                        WriteSectionOption(OptionsText, " -" + Param, openFFmpegConsoleStringIndex, "video", false);
                    }
                }
            }
            else if (GarbetiaPassTwo.Checked == false)
            {
                if (Param == "shanapass2")
                {
                    RemoveSectionOption(OptionsText, Param, openFFmpegConsoleStringIndex, "");
                }
            }

            if (isnotExistParameter == 0)
            {
                if (Param == "shanaopencl")
                {
                    if (OpenClEnabled.Checked == true)
                    {
                        WriteSectionOption(OptionsText, " -" + Param, openFFmpegConsoleStringIndex, "video", false);
                    }
                }
            }
            else if (OpenClEnabled.Checked == false)
            {
                if (Param == "shanaopencl")
                {
                    RemoveSectionOption(OptionsText, Param, openFFmpegConsoleStringIndex, "");
                }
            }

            if (isnotExistParameter == 0)
            {
                if (Param == "libx265main10")
                {
                    if (X265Main10.Checked == true)
                    {
                        WriteSectionOption(OptionsText, " -" + Param, openFFmpegConsoleStringIndex, "video", false);
                    }
                }
            }
            else if (X265Main10.Checked == false)
            {
                if (Param == "libx265main10")
                {
                    RemoveSectionOption(OptionsText, Param, openFFmpegConsoleStringIndex, "");
                }
            }
            if (isnotExistParameter == 0)
            {
                if (Param == "garbetia10bitdepth")
                {
                    if (TenBitDepth.Checked == true)
                    {
                        WriteSectionOption(OptionsText, " -" + Param, openFFmpegConsoleStringIndex, "video", false);
                    }
                }
            }
            else if (TenBitDepth.Checked == false)
            {
                if (Param == "garbetia10bitdepth")
                {
                    RemoveSectionOption(OptionsText, Param, openFFmpegConsoleStringIndex, "");
                }
            }



            if (isnotExistParameter == 0)
            {
                if (Param == "fastfirstpass")
                {
                    if (FastFirstPass.Checked == true)
                    {
                        // The option "fastfirstpass" is written with the fixed value 0 while
                        // FastFirstPass is checked.
                        WriteSectionOption(OptionsText, " -" + Param + " 0", openFFmpegConsoleStringIndex, "video", false);
                    }
                }
            }
            else if (FastFirstPass.Checked == false)
            {
                if (Param == "fastfirstpass")
                {
                    RemoveSectionOption(OptionsText, Param, openFFmpegConsoleStringIndex, "");
                }
            }



            if (isnotExistParameter == 0)
            {
                if (Param == "lamebtmode")
                {
                    // The mode comes from radio buttons rather than ParamValue, either "cbr" or
                    // "abr". With neither checked, nothing is written. Selecting the default radio
                    // button removes an option that is already there.
                    if (LameModeCbr.Checked == true)
                    {
                        WriteSectionOption(OptionsText, " -" + Param + " cbr", openFFmpegConsoleStringIndex, "audio", false);
                    }
                    else if (LameModeAbr.Checked == true)
                    {
                        WriteSectionOption(OptionsText, " -" + Param + " abr", openFFmpegConsoleStringIndex, "audio", false);
                    }
                }
            }
            else if (LameModeDefault.Checked == true)
            {
                if (Param == "lamebtmode")
                {
                    RemoveSectionOption(OptionsText, Param, openFFmpegConsoleStringIndex, "");
                }
            }



            if (isnotExistParameter == 0)
            {
                if (Param == "fdkprofile")
                {
                    // The profile comes from radio buttons, either "he" or "hev2". When
                    // FdkProfileDefault is checked, an existing option is removed.
                    if (FdkProfileHe.Checked == true)
                    {
                        WriteSectionOption(OptionsText, " -" + Param + " he", openFFmpegConsoleStringIndex, "audio", false);
                    }
                    else if (FdkProfileHev2.Checked == true)
                    {
                        WriteSectionOption(OptionsText, " -" + Param + " hev2", openFFmpegConsoleStringIndex, "audio", false);
                    }
                }
            }
            else if (FdkProfileDefault.Checked == true)
            {
                if (Param == "fdkprofile")
                {
                    RemoveSectionOption(OptionsText, Param, openFFmpegConsoleStringIndex, "");
                }
            }



            if (isnotExistParameter == 0)
            {
                if (Param == "ac")
                {
                    // The channel count is chosen by the checked radio button: mono gives 1,
                    // stereo 2, 5.1 gives 6 and 7.1 gives 8. "ChannelsAuto" removes an existing
                    // option.
                    if (ChannelsMono.Checked == true)
                    {
                        WriteSectionOption(OptionsText, " -" + Param + " 1", openFFmpegConsoleStringIndex, "audio", false);
                    }
                    else if (ChannelsStereo.Checked == true)
                    {
                        WriteSectionOption(OptionsText, " -" + Param + " 2", openFFmpegConsoleStringIndex, "audio", false);
                    }
                    else if (ChannelsSurround51.Checked == true)
                    {
                        WriteSectionOption(OptionsText, " -" + Param + " 6", openFFmpegConsoleStringIndex, "audio", false);
                    }
                    else if (ChannelsSurround71.Checked == true)
                    {
                        WriteSectionOption(OptionsText, " -" + Param + " 8", openFFmpegConsoleStringIndex, "audio", false);
                    }
                }
            }
            else if (ChannelsAuto.Checked == true)
            {
                if (Param == "ac")
                {
                    RemoveSectionOption(OptionsText, Param, openFFmpegConsoleStringIndex, "");
                }
            }


            if (isnotExistParameter == 0)
            {
                if (Param == "c:v")
                {
                    if (videoCodecBox.Text != "")
                    {
                        // The codec value is taken from videoCodecBox.Text, not from ParamValue.
                        // It goes into the "video" section with true as the last argument. This
                        // happens after the codec cleanup above, which used ParamValue to decide
                        // what to strip.
                        WriteSectionOption(OptionsText, " -" + Param + " " + videoCodecBox.Text, openFFmpegConsoleStringIndex, "video", true);
                    }
                }
            }
            if (isnotExistParameter == 1)
            {
                if (Param == "c:v")
                {
                    if (ParamValue == "")
                    {
                        // A present codec option with an empty value is removed. The search has
                        // already left that piece as "c:v " with a trailing space.
                        RemoveSectionOption(OptionsText, Param, openFFmpegConsoleStringIndex, "");
                    }
                }
            }
            if (isnotExistParameter == 0)
            {
                if (Param == "c:a")
                {
                    if (audioCodecBox.Text != "")
                    {
                        // The audio codec is handled like the video codec, but its value comes
                        // from audioCodecBox.Text and it goes into the "audio" section.
                        WriteSectionOption(OptionsText, " -" + Param + " " + audioCodecBox.Text, openFFmpegConsoleStringIndex, "audio", true);
                    }
                }
            }
            if (isnotExistParameter == 1)
            {
                if (Param == "c:a")
                {
                    if (ParamValue == "")
                    {
                        RemoveSectionOption(OptionsText, Param, openFFmpegConsoleStringIndex, "");
                    }
                }
            }

            if (isnotExistParameter == 0)
            {
                if (Param == "b:a")
                {
                    if (ParamValue != "")
                    {
                        // Audio bitrate follows the same rules as video bitrate. An empty value or
                        // a bare "k" is never written, and when one of those arrives for an
                        // existing option, the option is removed below.
                        if (ParamValue != "k")
                        {
                            WriteSectionOption(OptionsText, " -" + Param + " " + ParamValue, openFFmpegConsoleStringIndex, "audio", false);
                            return;
                        }
                    }
                }
            }
            if (isnotExistParameter == 1)
            {
                if (Param == "b:a")
                {
                    if (ParamValue == "" || ParamValue == "k") //b:aが未入力だった場合とkだった場合、パラメータを除去する
                    {
                        RemoveSectionOption(OptionsText, Param, openFFmpegConsoleStringIndex, "");
                    }
                }
            }

            #region Shanaエンコードドリブンメニューの処理

            if (isnotExistParameter == 0)
            {
                if (Param == "shanakeyframe")
                {
                    if (KeyframeEnabled.Checked == true)
                    {
                        // The keyframe option needs both KeyframeEnabled checked and a non-empty
                        // value. Unchecking the box removes the option whatever the value.
                        if (ParamValue != "")
                        {
                            WriteSectionOption(OptionsText, " -" + Param + " " + ParamValue, openFFmpegConsoleStringIndex, "video", false);
                        }
                    }
                }
            }
            else if (KeyframeEnabled.Checked == false)
            {
                if (Param == "shanakeyframe")
                {
                    RemoveSectionOption(OptionsText, Param, openFFmpegConsoleStringIndex, "");
                }
            }

            if (isnotExistParameter == 0)
            {
                if (Param == "shanaspeed")
                {
                    if (SpeedEnabled.Checked == true)
                    {
                        // Speed and pitch are written with ParamValue as passed, even when it is
                        // empty, while their box is checked. Both go into the "advanced" section.
                        WriteSectionOption(OptionsText, " -" + Param + " " + ParamValue, openFFmpegConsoleStringIndex, "advanced", false);
                    }
                }
            }
            else if (SpeedEnabled.Checked == false)
            {
                if (Param == "shanaspeed")
                {
                    RemoveSectionOption(OptionsText, Param, openFFmpegConsoleStringIndex, "");
                }
            }

            if (isnotExistParameter == 0)
            {
                if (Param == "shanapitch")
                {
                    if (PitchEnabled.Checked == true)
                    {
                        WriteSectionOption(OptionsText, " -" + Param + " " + ParamValue, openFFmpegConsoleStringIndex, "advanced", false);
                    }
                }
            }
            else if (PitchEnabled.Checked == false)
            {
                if (Param == "shanapitch")
                {
                    RemoveSectionOption(OptionsText, Param, openFFmpegConsoleStringIndex, "");
                }
            }

            if (isnotExistParameter == 0)
            {
                if (Param == "shanachgsp")
                {
                    if (GarbetiaChangeSpeed.Checked == true)
                    {
                        // The option "shanachgsp" is a bare flag in the "advanced" section, and it
                        // follows the GarbetiaChangeSpeed check box.
                        WriteSectionOption(OptionsText, " -" + Param, openFFmpegConsoleStringIndex, "advanced", false);
                    }
                }
            }
            else if (GarbetiaChangeSpeed.Checked == false)
            {
                if (Param == "shanachgsp")
                {
                    RemoveSectionOption(OptionsText, Param, openFFmpegConsoleStringIndex, "");
                }
            }

            if (isnotExistParameter == 0)
            {
                if (Param == "shanatarget")
                {
                    if (TargetEnabled.Checked == true)
                    {
                        // The option "shanatarget" carries ParamValue into the "video" section
                        // while TargetEnabled is checked.
                        WriteSectionOption(OptionsText, " -" + Param + " " + ParamValue, openFFmpegConsoleStringIndex, "video", false);
                    }
                }
            }
            else if (TargetEnabled.Checked == false)
            {
                if (Param == "shanatarget")
                {
                    RemoveSectionOption(OptionsText, Param, openFFmpegConsoleStringIndex, "");
                }
            }

            if (isnotExistParameter == 0)
            {
                if (Param == "fps_mode")
                {
                    if (ConstantFrameRate.Checked == true)
                    {
                        // fps_mode is written with the fixed value "cfr" while ConstantFrameRate
                        // is checked, and it is removed once the box is unchecked.
                        WriteSectionOption(OptionsText, " -" + Param + " cfr", openFFmpegConsoleStringIndex, "video", false);
                    }
                }
            }
            else if (ConstantFrameRate.Checked == false)
            {
                if (Param == "fps_mode")
                {
                    RemoveSectionOption(OptionsText, Param, openFFmpegConsoleStringIndex, "");
                }
            }
            #endregion

        }

        #endregion
    }
}
