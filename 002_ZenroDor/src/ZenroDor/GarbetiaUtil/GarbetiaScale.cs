/*
 * Rewrites the -vf filter chain of a command-line string. shanacropprocess inserts a crop filter
 * built from frame size and edge margins. shanapadcrop replaces a shanapad or shanacrop entry with
 * a scale plus pad or crop pair that fits a target aspect ratio. That target comes from the DAR,
 * the SAR or an explicit W:H. scaleafter supplies the part of an existing scale filter after its
 * width and height, so options such as flags survive when shanapadcrop writes the scale filter
 * again. Any -1 dimension is first resolved from the display or sample ratio.
 */
using System;
using App.Controls;

namespace ZenroDor.GarbetiaUtil
{
    class GarbetiaScale
    {
        /// <summary>
        /// croporisize must be "WxH" and non-empty; without an 'x' the Substring calls throw.
        /// cropvalue holds left, top, right and bottom margins. Missing or non-numeric entries
        /// become 0.
        /// </summary>
        public static string shanacropprocess(string str, string croporisize, string cropvalue)
        {
            if ((cropvalue == "") || (croporisize == ""))
            {
                return str;
            }
            int rsizewidth = Convert.ToInt32(croporisize.Substring(0, croporisize.IndexOf("x")));
            int rsizeheight = Convert.ToInt32(croporisize.Substring(croporisize.IndexOf("x") + 1));
            int cropleft = 0;
            int croptop = 0;
            int cropright = 0;
            int cropbottom = 0;
            string[] cropv = cropvalue.Split(new string[] { "," }, StringSplitOptions.None);
            try { cropleft = Convert.ToInt32(cropv[0]); } catch { cropleft = 0; }
            try { croptop = Convert.ToInt32(cropv[1]); } catch { croptop = 0; }
            try { cropright = Convert.ToInt32(cropv[2]); } catch { cropright = 0; }
            try { cropbottom = Convert.ToInt32(cropv[3]); } catch { cropbottom = 0; }
            // For 1920x1080 with "10,20,30,40", this gives crop=1880:1020:10:20, which is the
            // frame size minus both opposite margins, offset by left and top.
            string forcrop = "crop=" + Convert.ToString(rsizewidth - cropleft - cropright) + ":" + Convert.ToString(rsizeheight - croptop - cropbottom) + ":" + cropleft + ":" + croptop;
            if (str != "")
            {
                if (str.IndexOf("-vf \"") > -1)
                {
                    // When yadif is present, the crop goes right after it, so it follows that
                    // filter. The text after the first comma past "yadif=" gets the crop placed in
                    // front of it.
                    if (str.IndexOf("yadif=") > -1)
                    {
                        string sub_yadif = str.Substring(str.IndexOf("yadif=") + 6);
                        if (sub_yadif.IndexOf(",") > -1)
                        {
                            string split_sub_yadif = sub_yadif.Substring(sub_yadif.IndexOf(",") + 1);
                            return str.Replace(split_sub_yadif, forcrop + "," + split_sub_yadif);
                        }
                        else
                        {
                            // With no comma after yadif, it is the last filter. Its last
                            // character, the closing quote, is dropped, and ",crop...\"" is
                            // appended in its place.
                            return str.Replace(sub_yadif, sub_yadif.Substring(0, sub_yadif.Length - 1) + "," + forcrop + "\"");
                        }
                    }
                    else
                    {
                        // Without yadif, the crop becomes the first filter of the existing chain.
                        return str.Replace("-vf \"", "-vf \"" + forcrop + ",");
                    }
                }
                else
                {
                    // Any other non-empty str without a -vf chain is kept and a new crop-only
                    // chain is appended to it.
                    return str + " -vf \"" + forcrop + "\"";
                }
            }
            // An empty str produces a new chain holding only the crop.
            return " -vf \"" + forcrop + "\"";
        }
        /// <summary>
        /// Returns the tail of the first scale filter after its width and height. For `-vf
        /// "scale=1280:720:flags=lanczos,pad=..."` with 1280 and 720, the segment
        /// "scale=1280:720:flags=lanczos" yields ":flags=lanczos".
        /// </summary>
        public static string scaleafter(string str, string ScaleSizeWidthV, string ScaleSizeHeightV)
        {
            try
            {
                int searchindex0 = str.IndexOf("scale=");
                // The comma is searched from "scale=" onward, so searchindex1 is already the
                // segment length. If "scale=" is absent, searchindex0 is -1, Substring throws, and
                // the catch returns "".
                int searchindex1 = str.Substring(searchindex0).IndexOf(",");
                string scaleafter=""; 
                if (searchindex1 > -1)
                {
                    scaleafter = str.Substring(searchindex0, searchindex1);
                }
                else
                {
                    // When scale is the last filter, the final character of str, the closing
                    // quote, is left out.
                    scaleafter = str.Substring(searchindex0, str.Length - searchindex0 - 1);
                }
                if (scaleafter != "")
                {
                    if ((ScaleSizeWidthV != "") && (ScaleSizeHeightV != ""))
                    {
                        // Only the exact "scale=W:H" prefix is removed, so the width and height
                        // passed in must match the text as written.
                        scaleafter = scaleafter.Replace("scale=" + ScaleSizeWidthV + ":" + ScaleSizeHeightV, "");
                    }
                    else if ((ScaleSizeWidthV != "") && (ScaleSizeHeightV == ""))
                    {
                        scaleafter = scaleafter.Replace("scale=" + ScaleSizeWidthV, "");
                    }
                    else
                    {
                        scaleafter = scaleafter.Replace("scale=", "");
                    }
                }
                return scaleafter;
            }
            catch { }
            return "";
        }
        /// <summary>
        /// SARV is "WxH" and DARV is "W:H" or empty. The rewrite happens only when a scale filter
        /// exists and SARV splits into two parts. Otherwise str is returned unchanged.
        /// </summary>
        public static string shanapadcrop(string str,string SARV, string DARV)
        {
            string ScaleSizeWidthV = "";
            string ScaleSizeHeightV = "";
            string SARSizeWidthV = "";
            string SARSizeHeightV = "";
            string FixDARSizeWidthV = "";
            string FixDARSizeHeightV = "";
            string ChangeScaleSizeWidthV = "";
            string ChangeScaleSizeHeightV = "";
            string ChangePadSizeWidthV = "";
            string ChangePadSizeHeightV = "";
            string PadLeft = "";
            string PadTop = "";
            string CropLeft = "";
            string CropTop = "";
            string scaleafterv="";
            double CalScaleSizeWidthV = 0;
            double CalScaleSizeHeightV = 0;
            double padwidth = 0;
            double padheight = 0;
            double cropwidth = 0;
            double cropheight = 0;
            if ((SARV != "")&&(SARV.IndexOf('x')>-1))
            {
                SARSizeWidthV = SARV.Substring(0, SARV.IndexOf('x'));
                SARSizeHeightV = SARV.Substring(SARV.IndexOf('x') + 1);
            }
            if ((CommandLine.HasFilter("scale", str)) && (SARSizeWidthV != "") && (SARSizeHeightV != ""))
            {
                ScaleSizeWidthV = GarbetiaFilter.filteropen("scale", "vf", 0, str);
                ScaleSizeHeightV = GarbetiaFilter.filteropen("scale", "vf", 1, str);
                scaleafterv=scaleafter(str,ScaleSizeWidthV,ScaleSizeHeightV);
                // This rebuilds the scale filter as it appears in str, so it can be found and
                // replaced once the new size is known.
                string SearchStr = "scale=" + ScaleSizeWidthV + ":" + ScaleSizeHeightV + scaleafterv;

                if ((DARV.IndexOf(':') > -1))
                {
                    FixDARSizeWidthV = DARV.Substring(0, DARV.IndexOf(':'));
                    FixDARSizeHeightV = DARV.Substring(DARV.IndexOf(':') + 1);
                }
                else
                {
                    // Without a usable DAR, the SAR dimensions act as the ratio for resolving -1
                    // sizes.
                    FixDARSizeWidthV = SARSizeWidthV;
                    FixDARSizeHeightV = SARSizeHeightV;
                }

                // A -1 side is computed from the other side and the ratio, using integer division.
                // For example, scale=-1:720 with DAR 16:9 gives 720*16/9=1280. If both sides are
                // -1, the SAR size is used.
                if((ScaleSizeWidthV == "-1")&&(ScaleSizeHeightV != "-1"))
                {
                    ScaleSizeWidthV = Convert.ToString(Convert.ToInt32(ScaleSizeHeightV) * Convert.ToInt32(FixDARSizeWidthV) / Convert.ToInt32(FixDARSizeHeightV));
                }
                else if((ScaleSizeWidthV != "-1")&&(ScaleSizeHeightV == "-1"))
                {
                    ScaleSizeHeightV = Convert.ToString(Convert.ToInt32(ScaleSizeWidthV) * Convert.ToInt32(FixDARSizeHeightV) / Convert.ToInt32(FixDARSizeWidthV));
                }else if((ScaleSizeWidthV == "-1")&&(ScaleSizeHeightV == "-1"))
                {
                    ScaleSizeWidthV = SARSizeWidthV;
                    ScaleSizeHeightV = SARSizeHeightV;
                }

                string shanamode = "";
                string shanamodev = "";
                // shanapad takes priority when both entries are present.
                if (CommandLine.HasFilter("shanapad", str) == true)
                {
                    shanamodev = GarbetiaFilter.filteropen("shanapad", "vf", -1, str);
                    shanamode = "shanapad";
                }
                else if (CommandLine.HasFilter("shanacrop", str) == true)
                {
                    shanamodev = GarbetiaFilter.filteropen("shanacrop", "vf", -1, str);
                    shanamode = "shanacrop";
                }

                if ((shanamode != "") && (shanamodev != ""))
                {
                    // The target ratio is the DAR, the SAR, or an explicit "W:H" value. A "DAR"
                    // request with an empty DARV, or any value without ':', falls through to the
                    // SAR size.
                    if ((shanamodev == "DAR") && (DARV != ""))
                    {
                        if ((DARV.IndexOf(':') > -1))
                        {
                            ChangePadSizeWidthV = DARV.Substring(0, DARV.IndexOf(':'));
                            ChangePadSizeHeightV = DARV.Substring(DARV.IndexOf(':') + 1);
                        }
                        else
                        {
                            ChangePadSizeWidthV = SARSizeWidthV;
                            ChangePadSizeHeightV = SARSizeHeightV;
                        }
                    }
                    else if ((shanamodev == "SAR"))
                    {
                        ChangePadSizeWidthV = SARSizeWidthV;
                        ChangePadSizeHeightV = SARSizeHeightV;
                    }
                    else if ((shanamodev != ""))
                    {
                        if ((shanamodev.IndexOf(':') > -1))
                        {
                            ChangePadSizeWidthV = shanamodev.Substring(0, shanamodev.IndexOf(':'));
                            ChangePadSizeHeightV = shanamodev.Substring(shanamodev.IndexOf(':') + 1);
                        }
                        else
                        {
                            ChangePadSizeWidthV = SARSizeWidthV;
                            ChangePadSizeHeightV = SARSizeHeightV;
                        }
                    }
                    else
                    {
                        ChangePadSizeWidthV = SARSizeWidthV;
                        ChangePadSizeHeightV = SARSizeHeightV;
                    }

                    string beforcommnad = str.Substring(0, str.IndexOf("scale"));
                    // A transpose before the scale filter swaps the target width and height, so
                    // the ratio applies to the rotated frame.
                    if (CommandLine.HasFilter("transpose", beforcommnad) == true)
                    {
                        string tmpstr = ChangePadSizeWidthV;
                        ChangePadSizeWidthV = ChangePadSizeHeightV;
                        ChangePadSizeHeightV = tmpstr;
                    }

                    try
                    {
                        // CalScaleSizeWidthV is the width the target ratio needs at the current
                        // height, and CalScaleSizeHeightV is the height it needs at the current
                        // width. Both are rounded to a multiple of 4. For scale 1280:720 and
                        // target 4:3, both are round(240)*4=960. A value that cannot be parsed
                        // returns str unchanged.
                        CalScaleSizeWidthV = Math.Round(((Convert.ToDouble(ChangePadSizeWidthV) / Convert.ToDouble(ChangePadSizeHeightV)) / 4) * Convert.ToDouble(ScaleSizeHeightV)) * 4;
                        CalScaleSizeHeightV = Math.Round(((Convert.ToDouble(ChangePadSizeHeightV) / Convert.ToDouble(ChangePadSizeWidthV)) / 4) * Convert.ToDouble(ScaleSizeWidthV)) * 4;
                    }
                    catch { return str; }

                    if (shanamode == "shanapad")
                    {
                        padwidth = (Convert.ToDouble(ScaleSizeWidthV) - CalScaleSizeWidthV) / 2;
                        padheight = (Convert.ToDouble(ScaleSizeHeightV) - CalScaleSizeHeightV) / 2;
                        // The ratios are compared after multiplying by 100. When the target is
                        // wider than the scale size, the width is kept and the height shrinks to
                        // the computed height, with bars added top and bottom.
                        if (((100 * (Convert.ToDouble(ChangePadSizeWidthV) / Convert.ToDouble(ChangePadSizeHeightV))) - (100 * (Convert.ToDouble(ScaleSizeWidthV) / Convert.ToDouble(ScaleSizeHeightV)))) > 0)
                        {
                            ChangeScaleSizeWidthV = ScaleSizeWidthV;
                            ChangeScaleSizeHeightV = Convert.ToString(CalScaleSizeHeightV);

                            PadLeft = "0";
                            PadTop = Convert.ToString(padheight);
                            CropLeft = "0";
                            CropTop = "0";
                        }
                        else if (((100 * (Convert.ToDouble(ScaleSizeWidthV) / Convert.ToDouble(ScaleSizeHeightV))) - (100 * (Convert.ToDouble(ChangePadSizeWidthV) / Convert.ToDouble(ChangePadSizeHeightV)))) > 0)
                        {
                            ChangeScaleSizeWidthV = Convert.ToString(CalScaleSizeWidthV);
                            ChangeScaleSizeHeightV = ScaleSizeHeightV;

                            PadLeft = Convert.ToString(padwidth);
                            PadTop = "0";
                            CropLeft = "0";
                            CropTop = "0";
                        }
                        else
                        {
                            ChangeScaleSizeWidthV = ScaleSizeWidthV;
                            ChangeScaleSizeHeightV = ScaleSizeHeightV;
                            PadLeft = "0";
                            PadTop = "0";
                            CropLeft = "0";
                            CropTop = "0";
                        }
                    }
                    else if(shanamode=="shanacrop")
                    {
                        // For a wider target, the computed width exceeds the scale width, so
                        // cropwidth is negative. The image is scaled up to that width, and the
                        // later crop returns it to the original frame size.
                        cropwidth = (Convert.ToDouble(ScaleSizeWidthV) - CalScaleSizeWidthV) / 2;
                        cropheight = (Convert.ToDouble(ScaleSizeHeightV) - CalScaleSizeHeightV) / 2;
                        // For 1280:720 with target 21:9, the computed width is round(420)*4=1680
                        // and cropwidth is -200. That gives scale 1680:720 and
                        // crop=1280:720:200:0.
                        if (((100 * (Convert.ToDouble(ChangePadSizeWidthV) / Convert.ToDouble(ChangePadSizeHeightV))) - (100 * (Convert.ToDouble(ScaleSizeWidthV) / Convert.ToDouble(ScaleSizeHeightV)))) > 0)
                        {
                            ChangeScaleSizeWidthV = Convert.ToString(Convert.ToDouble(ScaleSizeWidthV)-(cropwidth*2));
                            ChangeScaleSizeHeightV = ScaleSizeHeightV;

                            PadLeft = "0";
                            PadTop = "0";
                            CropLeft = Convert.ToString(cropwidth);
                            CropTop = "0";
                        }
                        else if (((100 * (Convert.ToDouble(ScaleSizeWidthV) / Convert.ToDouble(ScaleSizeHeightV))) - (100 * (Convert.ToDouble(ChangePadSizeWidthV) / Convert.ToDouble(ChangePadSizeHeightV)))) > 0)
                        {
                            ChangeScaleSizeWidthV = ScaleSizeWidthV;
                            ChangeScaleSizeHeightV = Convert.ToString(Convert.ToDouble(ScaleSizeHeightV) - (cropheight * 2));

                            PadLeft = "0";
                            PadTop = "0";
                            CropLeft = "0";
                            CropTop = Convert.ToString(cropheight);
                        }
                        else
                        {
                            ChangeScaleSizeWidthV = ScaleSizeWidthV;
                            ChangeScaleSizeHeightV = ScaleSizeHeightV;
                            PadLeft = "0";
                            PadTop = "0";
                            CropLeft = "0";
                            CropTop = "0";
                        }
                    }
                    string fixscalecom = "";
                    string fixpadcropcom = "";
                    if (shanamode == "shanapad")
                    {
                        // The pad size adds twice the offset back, so the output frame keeps the
                        // original scale width and height. In the 4:3 example this gives
                        // pad=1280:720:160:0.
                        string TotalScaleSizeWidthV = Convert.ToString(Convert.ToDouble(ChangeScaleSizeWidthV) + (Convert.ToDouble(PadLeft) * 2));
                        string TotalScaleSizeHeightV = Convert.ToString(Convert.ToDouble(ChangeScaleSizeHeightV) + (Convert.ToDouble(PadTop) * 2));

                        fixscalecom = "scale=" + ChangeScaleSizeWidthV + ":" + ChangeScaleSizeHeightV + scaleafterv;
                        fixpadcropcom = "pad=" + TotalScaleSizeWidthV + ":" + TotalScaleSizeHeightV + ":" + PadLeft + ":" + PadTop;
                    }
                    else if (shanamode == "shanacrop")
                    {
                        string TotalScaleSizeWidthV = Convert.ToString(Convert.ToDouble(ChangeScaleSizeWidthV) + (Convert.ToDouble(CropLeft) * 2));
                        string TotalScaleSizeHeightV = Convert.ToString(Convert.ToDouble(ChangeScaleSizeHeightV) + (Convert.ToDouble(CropTop) * 2));
                        // The crop offsets are stored negative because of how cropwidth and
                        // cropheight were computed. Negating them gives the positive offsets the
                        // crop filter uses, and the total again equals the original scale size.
                        string cropleft = Convert.ToString(-1 * Convert.ToDouble(CropLeft));
                        string croptop = Convert.ToString(-1 * Convert.ToDouble(CropTop));
                        fixscalecom = "scale=" + ChangeScaleSizeWidthV + ":" + ChangeScaleSizeHeightV + scaleafterv;
                        fixpadcropcom = "crop=" + TotalScaleSizeWidthV + ":" + TotalScaleSizeHeightV + ":" + cropleft + ":" + croptop;
                    }
                    if (fixscalecom != "")
                    {
                        // The old scale filter is replaced first. Then the "shanapad=..." or
                        // "shanacrop=..." entry becomes the generated pad or crop filter.
                        str = str.Replace(SearchStr, fixscalecom);
                        str = str.Replace(shanamode + "=" + shanamodev, fixpadcropcom);
                        return str;
                    }
                }
                else
                {
                    // Without a shanapad or shanacrop entry, the scale filter is rewritten only
                    // when a -1 side was resolved and the text therefore differs.
                    string fixscalecom = "scale=" + ScaleSizeWidthV + ":" + ScaleSizeHeightV + scaleafterv;
                    if (SearchStr != fixscalecom)
                    {
                        str = str.Replace(SearchStr, fixscalecom);
                        return str;
                    }    
                }
            }
            return str;
        }
    }
}
