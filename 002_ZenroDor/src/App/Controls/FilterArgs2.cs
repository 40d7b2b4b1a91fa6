using System;
using System.Management;
namespace App.Controls {
    /// <summary>
    /// Builds the crop, scale and pad parts of the encoder's -vf argument string by text search and
    /// replace on the argument string.
    /// </summary>
    internal class FilterArgs2 {
        public FilterArgs2() {
        }
        /// <summary>
        /// Adds a crop filter built from "left,top,right,bottom" margins and a "WxH" size. Returns
        /// args unchanged when either is empty. A missing or non-numeric margin counts as 0.
        /// </summary>
        public static string ApplyCrop(string args, string size, string cropValues, string rotation) {
            if (cropValues == "" || size == "") {
                return args;
            }
            int width = Convert.ToInt32(size.Substring(0, size.IndexOf("x")));
            int height = Convert.ToInt32(size.Substring(size.IndexOf("x") + 1));
            // The margins apply to the displayed picture, so for a quarter turn the stored size is
            // swapped first. For example 1920x1080 at rotation 90 becomes 1080x1920.
            if (rotation == "90" || rotation == "270") {
                int swap = width;
                width = height;
                height = swap;
            }
            string[] parts = cropValues.Split(new string[] { "," }, StringSplitOptions.None);
            int left;
            try {
                left = Convert.ToInt32(parts[0]);
            } catch {
                left = 0;
            }
            int top;
            try {
                top = Convert.ToInt32(parts[1]);
            } catch {
                top = 0;
            }
            int right;
            try {
                right = Convert.ToInt32(parts[2]);
            } catch {
                right = 0;
            }
            int bottom;
            try {
                bottom = Convert.ToInt32(parts[3]);
            } catch {
                bottom = 0;
            }
            // Crop keeps size minus both margins, offset by left and top. For example 1920x1080
            // with "10,20,30,40" gives crop=1880:1020:10:20. Margins larger than the size give
            // negative values.
            String cropFilter = "crop=" + (width - left - right).ToString() + ":" + (height - top - bottom).ToString() + ":" + left.ToString() + ":" + top.ToString();
            if (args != "") {
                if (args.IndexOf("-vf \"") > -1) {
                    // Crop goes after the yadif entry so deinterlacing runs first. Replace
                    // rewrites every occurrence of the matched text, not only the one after yadif.
                    if (args.IndexOf("yadif=") > -1) {
                        string afterYadif = args.Substring(args.IndexOf("yadif=") + 6);
                        if (afterYadif.IndexOf(",") > -1) {
                            string afterComma = afterYadif.Substring(afterYadif.IndexOf(",") + 1);
                            return args.Replace(afterComma, cropFilter + "," + afterComma);
                        }
                        // With yadif last in the chain, its closing quote is dropped and then
                        // restored after the crop.
                        return args.Replace(afterYadif, afterYadif.Substring(0, afterYadif.Length - 1) + "," + cropFilter + "\"");
                    }
                    return args.Replace("-vf \"", "-vf \"" + cropFilter + ",");
                }
                // Existing args without a -vf keep their content, and the crop filter is
                // appended.
                return args + " -vf \"" + cropFilter + "\"";
            }
            return " -vf \"" + cropFilter + "\"";
        }
        /// <summary>
        /// Returns the text that follows "scale=W:H" in the scale entry, such as its flags, so it
        /// can be reattached to a rewritten scale. Returns "" when there is no scale entry or on
        /// any error.
        /// </summary>
        public static string ExtractScaleFilter(string args, string width, string height) {
            try {
                int start = -1;
                int lastCommaScale = args.LastIndexOf(",scale=");
                int quoteScale = args.IndexOf("\"scale=");
                int end = -1;
                // A scale entry after a comma wins over one that opens the quoted filter, and the
                // last such entry is used.
                if (lastCommaScale > -1) {
                    start = (lastCommaScale + 1);
                }
                else if (quoteScale > -1) {
                    start = (quoteScale + 1);
                }
                if (start > -1) {
                    end = args.Substring(start).IndexOf(",");
                }
                else {
                    return "";
                }
                string filter = "";
                if (end > -1) {
                    filter = args.Substring(start, end);
                }
                else {
                    // With no following comma, the scale entry runs to the end minus one
                    // character, which drops the closing quote.
                    filter = args.Substring(start, args.Length - start - 1);
                }
                if (filter != "") {
                    if (width != "" && height != "") {
                        filter = filter.Replace("scale=" + width + ":" + height, "");
                    }
                    else if (width != "" && height == "") {
                        filter = filter.Replace("scale=" + width, "");
                    }
                    else {
                        filter = filter.Replace("scale=", "");
                    }
                }
                return filter;
            } catch {
            }
            return "";
        }
        /// <summary>
        /// Gives the width and height left after removing the crop margins. It falls back to the
        /// uncropped size when the margins are empty or the size is not numeric.
        /// </summary>
        private static void CropSize(string cropValues, string width, string height, out string croppedWidth, out string croppedHeight) {
            try {
                croppedWidth = width;
                croppedHeight = height;
                if (cropValues != "") {
                    string[] parts = cropValues.Split(new string[] { "," }, StringSplitOptions.None);
                    int left;
                    try {
                        left = Convert.ToInt32(parts[0]);
                    } catch {
                        left = 0;
                    }
                    int top;
                    try {
                        top = Convert.ToInt32(parts[1]);
                    } catch {
                        top = 0;
                    }
                    int right;
                    try {
                        right = Convert.ToInt32(parts[2]);
                    } catch {
                        right = 0;
                    }
                    int bottom;
                    try {
                        bottom = Convert.ToInt32(parts[3]);
                    } catch {
                        bottom = 0;
                    }
                    int fullWidth = Convert.ToInt32(width);
                    int fullHeight = Convert.ToInt32(height);
                    croppedWidth = Convert.ToString(fullWidth - left - right);
                    croppedHeight = Convert.ToString(fullHeight - top - bottom);
                }
            } catch {
                croppedWidth = width;
                croppedHeight = height;
            }
        }
        /// <summary>
        /// Replaces "-1" scale dimensions with real even sizes. For shanapad or shanacrop it
        /// rewrites the scale to fit the chosen aspect inside the target, and turns the fit token
        /// into a pad or crop filter. It returns args unchanged without a scale entry or a full
        /// "WxH" size.
        /// </summary>
        public static string RewriteScaleFilter(string args, string size, string displayAspect, string cropValues, string rotation) {
            string sourceWidth = "";
            string sourceHeight = "";
            string darWidth = "";
            string darHeight = "";
            string scaleWidth = "";
            string scaleHeight = "";
            string padX = "";
            string padY = "";
            string offsetX = "";
            string offsetY = "";
            if (size != "") {
                if (size.IndexOf('x') > -1) {
                    sourceWidth = size.Substring(0, size.IndexOf('x'));
                    sourceHeight = size.Substring(size.IndexOf('x') + 1);
                }
            }
            if (displayAspect != "") {
                if (displayAspect.IndexOf(':') > -1) {
                    darWidth = displayAspect.Substring(0, displayAspect.IndexOf(':'));
                    darHeight = displayAspect.Substring(displayAspect.IndexOf(':') + 1);
                }
            }
            if (rotation == "90" || rotation == "270") {
                string swapSize = sourceWidth;
                sourceWidth = sourceHeight;
                sourceHeight = swapSize;
                string swapAspect = darWidth;
                darWidth = darHeight;
                darHeight = swapAspect;
            }
            string targetWidth, targetHeight, scaleOptions, oldScale, fitMode, fitValue, refWidth, refHeight;
            double roundedWidth, roundedHeight, evenWidth, evenHeight;
            string aspectHeight, aspectWidth, beforeScale;
            double fitWidth, fitHeight;
            string newScale, newFitFilter;
            // Unrecognised fit values such as a non-numeric ratio throw in the conversions below.
            // Only the width/height arithmetic is guarded, and other throws propagate to the
            // caller.
            if (CommandLine.HasFilter("scale", args)) {
                if (sourceWidth != "") {
                    if (sourceHeight != "") {
                        targetWidth = FilterArgs.GetParameterValue("scale", "vf", 0, args);
                        targetHeight = FilterArgs.GetParameterValue("scale", "vf", 1, args);
                        scaleOptions = ExtractScaleFilter(args, targetWidth, targetHeight);
                        oldScale = "scale=" + targetWidth + ":" + targetHeight + scaleOptions;
                        fitMode = "";
                        fitValue = "";
                        if (CommandLine.HasFilter("shanapad", args)) {
                            fitValue = FilterArgs.GetParameterValue("shanapad", "vf", -1, args);
                            fitMode = "shanapad";
                        }
                        else if (CommandLine.HasFilter("shanacrop", args)) {
                            fitValue = FilterArgs.GetParameterValue("shanacrop", "vf", -1, args);
                            fitMode = "shanacrop";
                        }
                        // In fit modes the missing dimension comes from the display aspect, or
                        // from the source size without one. Otherwise it comes from the cropped
                        // size.
                        if (fitMode != "" && fitValue != "") {
                            if (displayAspect.IndexOf(':') > -1) {
                                refWidth = darWidth;
                                refHeight = darHeight;
                            }
                            else {
                                refWidth = sourceWidth;
                                refHeight = sourceHeight;
                            }
                        }
                        else if (cropValues != "") {
                            CropSize(cropValues, sourceWidth, sourceHeight, out refWidth, out refHeight);
                        }
                        else {
                            refWidth = sourceWidth;
                            refHeight = sourceHeight;
                        }
                        // Derives the width from the height, then floors it to an even number. For
                        // example height 720 with reference 1920x1080 gives 1280. A reference of
                        // 1000x563 gives 1278.9, which floors to 1278.
                        if (targetWidth == "-1" && targetHeight != "-1") {
                            targetWidth = Convert.ToString((double)Convert.ToInt32(targetHeight) * (double)Convert.ToInt32(refWidth) / Convert.ToInt32(refHeight));
                            roundedWidth = Math.Floor(Convert.ToDouble(targetWidth));
                            if (roundedWidth % 2 != 0) {
                                targetWidth = Convert.ToString(roundedWidth - 1);
                            }
                            else {
                                targetWidth = Convert.ToString(roundedWidth);
                            }
                        }
                        else if (targetWidth != "-1" && targetHeight == "-1") {
                            targetHeight = Convert.ToString((double)Convert.ToInt32(targetWidth) * (double)Convert.ToInt32(refHeight) / Convert.ToInt32(refWidth));
                            roundedHeight = Math.Floor(Convert.ToDouble(targetHeight));
                            if (roundedHeight % 2 != 0) {
                                targetHeight = Convert.ToString(roundedHeight - 1);
                            }
                            else {
                                targetHeight = Convert.ToString(roundedHeight);
                            }
                        }
                        else if (targetWidth == "-1" && targetHeight == "-1") {
                            if (cropValues != "") {
                                CropSize(cropValues, sourceWidth, sourceHeight, out targetWidth, out targetHeight);
                            }
                            else {
                                targetWidth = sourceWidth;
                                targetHeight = sourceHeight;
                            }
                            evenWidth = Math.Floor(Convert.ToDouble(targetWidth));
                            if (evenWidth % 2 != 0) {
                                targetWidth = Convert.ToString(evenWidth - 1);
                            }
                            else {
                                targetWidth = Convert.ToString(evenWidth);
                            }
                            evenHeight = Math.Floor(Convert.ToDouble(targetHeight));
                            if (evenHeight % 2 != 0) {
                                targetHeight = Convert.ToString(evenHeight - 1);
                            }
                            else {
                                targetHeight = Convert.ToString(evenHeight);
                            }
                        }
                        double padLeft, padTop, cropLeft, cropTop;
                        string padWidth, padHeight, cropWidth, cropHeight, cropX, cropY;
                        if (fitMode != "" && fitValue != "") {
                            // A "SAR" or "AUTO" value with a crop uses the cropped shape. "DAR" or
                            // "AUTO" uses the display aspect. An explicit "W:H" value is used as
                            // given.
                            if (cropValues != "" && (fitValue.ToUpper() == "SAR" || fitValue.ToUpper() == "AUTO")) {
                                CropSize(cropValues, sourceWidth, sourceHeight, out aspectWidth, out aspectHeight);
                            }
                            else if (displayAspect != "" && (fitValue.ToUpper() == "DAR" || fitValue.ToUpper() == "AUTO")) {
                                if (displayAspect.IndexOf(':') > -1) {
                                    aspectWidth = darWidth;
                                    aspectHeight = darHeight;
                                }
                                else {
                                    aspectWidth = sourceWidth;
                                    aspectHeight = sourceHeight;
                                }
                            }
                            else if (fitValue.ToUpper() == "SAR" || fitValue.ToUpper() == "AUTO") {
                                aspectWidth = sourceWidth;
                                aspectHeight = sourceHeight;
                            }
                            else if (fitValue != "") {
                                if (fitValue.IndexOf(':') > -1) {
                                    aspectWidth = fitValue.Substring(0, fitValue.IndexOf(':'));
                                    aspectHeight = fitValue.Substring(fitValue.IndexOf(':') + 1);
                                }
                                else {
                                    aspectWidth = sourceWidth;
                                    aspectHeight = sourceHeight;
                                }
                            }
                            else {
                                aspectWidth = sourceWidth;
                                aspectHeight = sourceHeight;
                            }
                            // A transpose placed before the scale rotates the picture, so the
                            // aspect sides swap. This assumes args contain "scale", which the
                            // earlier check ensures.
                            beforeScale = args.Substring(0, args.IndexOf("scale"));
                            if (CommandLine.HasFilter("transpose", beforeScale)) {
                                string swapAspectSide = aspectWidth;
                                aspectWidth = aspectHeight;
                                aspectHeight = swapAspectSide;
                            }
                            try {
                                // The fitted sizes are rounded to multiples of 4. For example a
                                // 4:3 aspect into 1920x1080 gives fitWidth 1440 and fitHeight
                                // 1440.
                                fitWidth = Math.Round(Convert.ToDouble(aspectWidth) / Convert.ToDouble(aspectHeight) / 4.0 * Convert.ToDouble(targetHeight)) * 4.0;
                                fitHeight = Math.Round(Convert.ToDouble(aspectHeight) / Convert.ToDouble(aspectWidth) / 4.0 * Convert.ToDouble(targetWidth)) * 4.0;
                            }
                            catch {
                                return args;
                            }
                            // A wider aspect than the target gives horizontal bars (letterbox):
                            // full width, with the height fitted and padded top and bottom. A
                            // narrower aspect gives side bars. Comparing at 100× avoids nothing;
                            // equal ratios mean no padding.
                            if (fitMode == "shanapad") {
                                padLeft = (Convert.ToDouble(targetWidth) - fitWidth) / 2.0;
                                padTop = (Convert.ToDouble(targetHeight) - fitHeight) / 2.0;
                                // For example 4:3 into 1920x1080 takes the else-if branch, giving
                                // scale=1440:1080 and pad=1920:1080:240:0.
                                if (100.0 * (Convert.ToDouble(aspectWidth) / Convert.ToDouble(aspectHeight)) - 100.0 * (Convert.ToDouble(targetWidth) / Convert.ToDouble(targetHeight)) > 0) {
                                    scaleWidth = targetWidth;
                                    scaleHeight = Convert.ToString(fitHeight);
                                    padX = "0";
                                    padY = Convert.ToString(padTop);
                                    offsetX = "0";
                                    offsetY = "0";
                                }
                                else if (100.0 * (Convert.ToDouble(targetWidth) / Convert.ToDouble(targetHeight)) - 100.0 * (Convert.ToDouble(aspectWidth) / Convert.ToDouble(aspectHeight)) > 0) {
                                    scaleWidth = Convert.ToString(fitWidth);
                                    scaleHeight = targetHeight;
                                    padX = Convert.ToString(padLeft);
                                    padY = "0";
                                    offsetX = "0";
                                    offsetY = "0";
                                }
                                else {
                                    scaleWidth = targetWidth;
                                    scaleHeight = targetHeight;
                                    padX = "0";
                                    padY = "0";
                                    offsetX = "0";
                                    offsetY = "0";
                                }
                            }
                            else if (fitMode == "shanacrop") {
                                cropLeft = (Convert.ToDouble(targetWidth) - fitWidth) / 2.0;
                                cropTop = (Convert.ToDouble(targetHeight) - fitHeight) / 2.0;
                                if (100.0 * (Convert.ToDouble(aspectWidth) / Convert.ToDouble(aspectHeight)) - 100.0 * (Convert.ToDouble(targetWidth) / Convert.ToDouble(targetHeight)) > 0) {
                                    scaleWidth = Convert.ToString(Convert.ToDouble(targetWidth) - cropLeft * 2.0);
                                    scaleHeight = targetHeight;
                                    padX = "0";
                                    padY = "0";
                                    offsetX = Convert.ToString(cropLeft);
                                    offsetY = "0";
                                }
                                else if (100.0 * (Convert.ToDouble(targetWidth) / Convert.ToDouble(targetHeight)) - 100.0 * (Convert.ToDouble(aspectWidth) / Convert.ToDouble(aspectHeight)) > 0) {
                                    scaleWidth = targetWidth;
                                    scaleHeight = Convert.ToString(Convert.ToDouble(targetHeight) - cropTop * 2.0);
                                    padX = "0";
                                    padY = "0";
                                    offsetX = "0";
                                    offsetY = Convert.ToString(cropTop);
                                }
                                else {
                                    scaleWidth = targetWidth;
                                    scaleHeight = targetHeight;
                                    padX = "0";
                                    padY = "0";
                                    offsetX = "0";
                                    offsetY = "0";
                                }
                            }
                            newScale = "";
                            newFitFilter = "";
                            if (fitMode == "shanapad") {
                                // The pad size is the scaled size plus twice the offset, so it
                                // returns to the target size, except where offsets came from odd
                                // halves.
                                padWidth = Convert.ToString(Convert.ToDouble(scaleWidth) + Convert.ToDouble(padX) * 2.0);
                                padHeight = Convert.ToString(Convert.ToDouble(scaleHeight) + Convert.ToDouble(padY) * 2.0);
                                newScale = "scale=" + scaleWidth + ":" + scaleHeight + scaleOptions;
                                newFitFilter = "pad=" + padWidth + ":" + padHeight + ":" + padX + ":" + padY;
                            }
                            else if (fitMode == "shanacrop") {
                                cropWidth = Convert.ToString(Convert.ToDouble(scaleWidth) + Convert.ToDouble(offsetX) * 2.0);
                                cropHeight = Convert.ToString(Convert.ToDouble(scaleHeight) + Convert.ToDouble(offsetY) * 2.0);
                                cropX = Convert.ToString(-1.0 * Convert.ToDouble(offsetX));
                                cropY = Convert.ToString(-1.0 * Convert.ToDouble(offsetY));
                                newScale = "scale=" + scaleWidth + ":" + scaleHeight + scaleOptions;
                                newFitFilter = "crop=" + cropWidth + ":" + cropHeight + ":" + cropX + ":" + cropY;
                            }
                            if (newScale != "") {
                                args = args.Replace(oldScale, newScale);
                                // The fit token, as "mode=value", is replaced in place by the
                                // generated pad or crop filter.
                                args = args.Replace(fitMode + "=" + fitValue, newFitFilter);
                                return args;
                            }
                            return args;
                        }
                        // Without a fit mode, only the resolved dimensions are written back to the
                        // scale entry.
                        string scaleOnly = "scale=" + targetWidth + ":" + targetHeight + scaleOptions;
                        args = args.Replace(oldScale, scaleOnly);
                        return args;
                    }
                }
            }
            return args;
        }
    }
}
