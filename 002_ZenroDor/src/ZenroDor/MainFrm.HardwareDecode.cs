/*
 * Builds the FFmpeg hardware-decode argument fragment for a source video, and also handles the
 * main form's renderer menu choices, per-monitor DPI changes and resize events.
 * GetHardwareDecodeArgs reads the codec name and pixel format either from a file list row or from
 * caller strings. It then branches on the codec and the form's matching decoder setting field,
 * either probing each gpu_list entry through the NVDEC and QSV helpers or returning a fixed
 * -hwaccel flag. WndProc, OnResizeBegin, OnResizeEnd and OnMainFormResize share isResizing,
 * dpiResizePending, savedWidth, savedHeight and the DPI fields. A DPI change that arrives while
 * the user drags the window is therefore held back until the resize handler applies it through
 * ApplyDpiChange.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using App.Controls;

namespace ZenroDor
{
    public partial class MainFrm : Form
    {
        /// <summary>
        /// Returns an argument fragment that starts with a space, or an empty string meaning
        /// software decoding. An iListviewItem of -1 or less takes the codec name from
        /// iSourceFFmpegName and the pixel format text from iSourceFFmpegExtraHwaccelCmd instead of
        /// the list row. iCropPadding is read as WIDTHxHEIGHT and handed to the probe helpers. When
        /// iVAAPISeparateRenderSwitch is true, each fixed -hwaccel branch returns empty; the probe
        /// helpers receive the switch and decide for themselves.
        /// </summary>
        private string GetHardwareDecodeArgs(
            int iListviewItem,
            bool iVAAPISeparateRenderSwitch,
            string iSourceFFmpegName,
            string iSourceFFmpegExtraHwaccelCmd,
            bool iLoopSwitch,
            string iCropPadding
            )
        {
            // An exception anywhere in the body, for example from reading the list row or from a
            // probe helper, is swallowed by the empty catch. Control then ends at the final empty
            // return, so the caller falls back to software decoding.
            try
            {
                // initial NV hwaccel testing result value
                bool iNV_dec_mpeg2 = false;
                bool iNV_dec_vc1 = false;

                string dec_InputVideoCodecName = ""; //initial

                if (iListviewItem > -1)
                {
                    // Reads subitem 24 of the chosen row. A row or column index outside the list
                    // throws, which lands in the outer catch and yields the empty result.
                    dec_InputVideoCodecName = fileListView.Items[iListviewItem].SubItems[24].Text; //codec name
                }
                else
                {
                    dec_InputVideoCodecName = iSourceFFmpegName;
                }

                if (dec_InputVideoCodecName != null && dec_InputVideoCodecName != "")
                {
                    // Keeps only the text before the first space, e.g. "h264 (High)" becomes
                    // "h264". The later Contains checks therefore test just the bare codec word.
                    if (dec_InputVideoCodecName.IndexOf(" ") > -1)
                    {
                        dec_InputVideoCodecName = dec_InputVideoCodecName.Substring(0, dec_InputVideoCodecName.IndexOf(" "));
                    }
                }

                // A blank list cell or an empty caller name means there is nothing to match, so
                // decoding stays in software.
                if (dec_InputVideoCodecName == null || dec_InputVideoCodecName == "") //When dec_InputVideoCodecName is empty
                {
                    return "";
                }

                //yuv pix formatting
                string dec_InputVideoFormat = "";
                if (iListviewItem > -1)
                {
                    // Get_InputInformation gets iLoopSwitch by ref. iLoopSwitch is this method's
                    // own value parameter, so any change it makes stays inside this call.
                    dec_InputVideoFormat = Get_InputInformation(iListviewItem, ref iLoopSwitch, string.Empty);
                }
                else
                {
                    // In the caller-supplied path, the pixel format text comes straight from
                    // iSourceFFmpegExtraHwaccelCmd.
                    dec_InputVideoFormat = iSourceFFmpegExtraHwaccelCmd;
                }

                //initial dec_InputVideoFormatProfile
                CodecDefinitions.HwAccelMode dec_InputVideoFormatProfile = CodecDefinitions.HwAccelMode.None;

                // Matching is by substring in 420, 422, 444 order, e.g. "yuv420p10le" maps to
                // yuv420p. A format containing none of the three leaves the profile at None for
                // the helpers.
                if (dec_InputVideoFormat.Contains("yuv420"))
                {
                    dec_InputVideoFormatProfile = CodecDefinitions.HwAccelMode.yuv420p;
                }
                else if (dec_InputVideoFormat.Contains("yuv422"))
                {
                    dec_InputVideoFormatProfile = CodecDefinitions.HwAccelMode.yuv422p;
                }
                else if (dec_InputVideoFormat.Contains("yuv444"))
                {
                    dec_InputVideoFormatProfile = CodecDefinitions.HwAccelMode.yuv444p;
                }

                //SourceVideoHeight formatting

                //initial sourceInputHeight
                int width = 0;
                int height = 0;

                try
                {
                    // Splits at the first 'x', so "1920x1080" gives width 1920 and height 1080. A
                    // value with no 'x' leaves both at 0.
                    if (iCropPadding != null && iCropPadding != "")
                    {
                        if (iCropPadding.IndexOf("x") > -1)
                        {
                            width = Convert.ToInt32(iCropPadding.Substring(0, iCropPadding.IndexOf("x")));
                            height = Convert.ToInt32(iCropPadding.Substring(iCropPadding.IndexOf("x") + 1));
                        }
                    }
                }
                catch
                {
                    // A part that is empty or not numeric, such as "1920x", makes Convert.ToInt32
                    // throw. Both values are then reset to 0, so a half-parsed width is never
                    // passed on.
                    width = 0;
                    height = 0;
                }

                // mpeg2video, vc1 and h264 share one branch. Each codec is paired with its own
                // setting field (dec_mpeg2, dec_vc1 or dec_h264), so each compound test below only
                // fires for the codec that matched together with that codec's setting.
                if (dec_InputVideoCodecName.Contains("mpeg2video") ||
                    dec_InputVideoCodecName.Contains("vc1") ||
                    dec_InputVideoCodecName.Contains("h264"))
                {
                    // AUTO, NVDEC and QSV enter the probe path. The fixed -hwaccel branches
                    // further down are reached only when the matched codec's setting is none of
                    // these three.
                    if ((dec_InputVideoCodecName.Contains("mpeg2video") && dec_mpeg2 == "HW(AUTO)") ||
                        (dec_InputVideoCodecName.Contains("vc1") && dec_vc1 == "HW(AUTO)") ||
                        (dec_InputVideoCodecName.Contains("h264") && dec_h264 == "HW(AUTO)") ||

                        (dec_InputVideoCodecName.Contains("mpeg2video") && dec_mpeg2 == "HW(NVDEC)") ||
                        (dec_InputVideoCodecName.Contains("vc1") && dec_vc1 == "HW(NVDEC)") ||
                        (dec_InputVideoCodecName.Contains("h264") && dec_h264 == "HW(NVDEC)") ||

                        (dec_InputVideoCodecName.Contains("mpeg2video") && dec_mpeg2 == "HW(QSV)") ||
                        (dec_InputVideoCodecName.Contains("vc1") && dec_vc1 == "HW(QSV)") ||
                        (dec_InputVideoCodecName.Contains("h264") && dec_h264 == "HW(QSV)"))
                    {
                        CodecDefinitions.VideoCodec dec_cuvidengine =
                            CodecDefinitions.VideoCodec.None;

                        // The engine value is picked in mpeg2video, vc1, h264 order, and the same
                        // value goes to both the NVDEC and the QSV helper.
                        if (dec_InputVideoCodecName.Contains("mpeg2video"))
                        {
                            dec_cuvidengine = CodecDefinitions.VideoCodec.MPEG2_NV_V1;
                        }
                        else if (dec_InputVideoCodecName.Contains("vc1"))
                        {
                            dec_cuvidengine = CodecDefinitions.VideoCodec.VC1_NV_V1;
                        }
                        else if (dec_InputVideoCodecName.Contains("h264"))
                        {
                            dec_cuvidengine = CodecDefinitions.VideoCodec.H264_NV_V1;
                        }

                        // AUTO tries NVDEC first and falls through to the QSV loop only if no GPU
                        // succeeds. An NVDEC setting never tries QSV.
                        if ((dec_InputVideoCodecName.Contains("mpeg2video") && dec_mpeg2 == "HW(AUTO)") ||
                            (dec_InputVideoCodecName.Contains("vc1") && dec_vc1 == "HW(AUTO)") ||
                            (dec_InputVideoCodecName.Contains("h264") && dec_h264 == "HW(AUTO)") ||
                            (dec_InputVideoCodecName.Contains("mpeg2video") && dec_mpeg2 == "HW(NVDEC)") ||
                            (dec_InputVideoCodecName.Contains("vc1") && dec_vc1 == "HW(NVDEC)") ||
                            (dec_InputVideoCodecName.Contains("h264") && dec_h264 == "HW(NVDEC)"))
                        {
                            //NV_LOOP

                            for (int ii = 0; gpu_list[ii] != null; ii++)
                            {

                                //NVDEC DECODING
                                string dec_tstinput = CudaDecoderArguments.GetH264HwAccelArgs(gpu_list[ii], dec_InputVideoFormatProfile, iVAAPISeparateRenderSwitch, ref iNV_dec_mpeg2, dec_cuvidengine, width, height);

                                // gpu_list is walked from index 0 until a null entry. The first
                                // GPU for which the helper sets the flag wins, and that helper's
                                // string is returned unchanged.
                                if (iNV_dec_mpeg2)
                                {
                                    return dec_tstinput;
                                }
                            }
                        }

                        // This loop runs for AUTO after every NVDEC probe has failed, or directly
                        // for a QSV setting.
                        if ((dec_InputVideoCodecName.Contains("mpeg2video") && dec_mpeg2 == "HW(AUTO)") ||
                            (dec_InputVideoCodecName.Contains("vc1") && dec_vc1 == "HW(AUTO)") ||
                            (dec_InputVideoCodecName.Contains("h264") && dec_h264 == "HW(AUTO)") ||
                            (dec_InputVideoCodecName.Contains("mpeg2video") && dec_mpeg2 == "HW(QSV)") ||
                            (dec_InputVideoCodecName.Contains("vc1") && dec_vc1 == "HW(QSV)") ||
                            (dec_InputVideoCodecName.Contains("h264") && dec_h264 == "HW(QSV)"))
                        {
                            //QSV_LOOP

                            for (int ii = 0; gpu_list[ii] != null; ii++)
                            {

                                //QSV DECODING
                                string dec_tstinput = QsvCodecSupport.GetAvcDecodeArguments(gpu_list[ii], dec_InputVideoFormatProfile, iVAAPISeparateRenderSwitch, ref iNV_dec_vc1, dec_cuvidengine, width, height);

                                // If no GPU sets this flag, control leaves the whole codec branch
                                // without trying any fixed -hwaccel branch, and the method returns
                                // empty.
                                if (iNV_dec_vc1)
                                {
                                    return dec_tstinput;
                                }
                            }
                        }

                    } //NV or QSV or Auto

                    //GPU HWACCEL hack
                    else if ((dec_InputVideoCodecName.Contains("mpeg2video") && dec_mpeg2 == "HW(DXVA2)") ||
                             (dec_InputVideoCodecName.Contains("vc1") && dec_vc1 == "HW(DXVA2)") ||
                             (dec_InputVideoCodecName.Contains("h264") && dec_h264 == "HW(DXVA2)"))
                    {
                        // The separate-render switch suppresses each fixed -hwaccel flag in this
                        // method and falls back to software decoding.
                        if (iVAAPISeparateRenderSwitch)
                        {
                            return ""; //No HWACCEL
                        }

                        // Each fixed fragment carries its own leading space, like the probe
                        // results, so all results have the same shape.
                        return " -hwaccel dxva2";
                    }

                    else if ((dec_InputVideoCodecName.Contains("mpeg2video") && dec_mpeg2 == "HW(D3D11VA)") ||
                             (dec_InputVideoCodecName.Contains("vc1") && dec_vc1 == "HW(D3D11VA)") ||
                             (dec_InputVideoCodecName.Contains("h264") && dec_h264 == "HW(D3D11VA)"))
                    {
                        if (iVAAPISeparateRenderSwitch)
                        {
                            return ""; //No HWACCEL
                        }

                        // D3D11VA maps to the d3d11va hwaccel name under the same separate-render
                        // rule.
                        return " -hwaccel d3d11va";
                    }

                    else if ((dec_InputVideoCodecName.Contains("mpeg2video") && dec_mpeg2 == "HW(D3D12VA)") ||
                             (dec_InputVideoCodecName.Contains("vc1") && dec_vc1 == "HW(D3D12VA)") ||
                             (dec_InputVideoCodecName.Contains("h264") && dec_h264 == "HW(D3D12VA)"))
                    {
                        if (iVAAPISeparateRenderSwitch)
                        {
                            return ""; //No HWACCEL
                        }

                        // D3D12VA follows the same pattern with the d3d12va name.
                        return " -hwaccel d3d12va";
                    }

                    //GPU BuiltIn
                    else if ((dec_InputVideoCodecName.Contains("mpeg2video") && dec_mpeg2 == "HW(OPENCL)") ||
                             (dec_InputVideoCodecName.Contains("vc1") && dec_vc1 == "HW(OPENCL)") ||
                             (dec_InputVideoCodecName.Contains("h264") && dec_h264 == "HW(OPENCL)"))
                    {
                        if (iVAAPISeparateRenderSwitch)
                        {
                            return ""; //No HWACCEL
                        }

                        // OPENCL maps to the opencl hwaccel name. As in the other branches here,
                        // gpu_list is not probed.
                        return " -hwaccel opencl";
                    }

                    //VULKAN
                    else if ((dec_InputVideoCodecName.Contains("mpeg2video") && dec_mpeg2 == "HW(VULKAN)") ||
                             (dec_InputVideoCodecName.Contains("vc1") && dec_vc1 == "HW(VULKAN)") ||
                             (dec_InputVideoCodecName.Contains("h264") && dec_h264 == "HW(VULKAN)"))
                    {
                        if (iVAAPISeparateRenderSwitch)
                        {
                            return ""; //No HWACCEL
                        }

                        // If the setting matches no listed value, no branch returns, and the
                        // method ends at the final empty return.
                        return " -hwaccel vulkan";
                    }
                } //mpeg2 vc1 h264

                else if (dec_InputVideoCodecName.Contains("vp9"))
                {
                    // For vp9 only dec_vp9 is consulted. The AUTO, NVDEC and QSV order is the same
                    // as in the first group, but the VP9 helpers take no engine value.
                    if (dec_vp9 == "HW(AUTO)" ||
                        dec_vp9 == "HW(NVDEC)" ||
                        dec_vp9 == "HW(QSV)")
                    {
                        if (dec_vp9 == "HW(AUTO)" ||
                            dec_vp9 == "HW(NVDEC)")
                        {
                            //NV_LOOP

                            for (int ii = 0; gpu_list[ii] != null; ii++)
                            {
                                //NVDEC DECODING
                                string dec_tstinput = CudaDecoderArguments.GetVp9HwAccelArgs(gpu_list[ii], dec_InputVideoFormatProfile, iVAAPISeparateRenderSwitch, ref iNV_dec_mpeg2, width, height);

                                // The first GPU whose VP9 NVDEC probe sets the flag supplies the
                                // fragment.
                                if (iNV_dec_mpeg2)
                                {
                                    return dec_tstinput;
                                }
                            }
                        }

                        // For AUTO, QSV runs only after every NVDEC probe failed. A QSV setting
                        // skips NVDEC entirely.
                        if (dec_vp9 == "HW(AUTO)" ||
                            dec_vp9 == "HW(QSV)")
                        {
                            //QSV_LOOP

                            for (int ii = 0; gpu_list[ii] != null; ii++)
                            {
                                //QSV DECODING
                                string dec_tstinput = QsvCodecSupport.GetVp9DecodeArguments(gpu_list[ii], dec_InputVideoFormatProfile, iVAAPISeparateRenderSwitch, ref iNV_dec_vc1, width, height);

                                // If every QSV probe fails, the vp9 branch ends without a fixed
                                // flag, and the result is empty.
                                if (iNV_dec_vc1)
                                {
                                    return dec_tstinput;
                                }
                            }
                        }

                    } //NV&VP9 or QSV&VP9 Auto

                    //GPU HWACCEL hack
                    else if (dec_vp9 == "HW(DXVA2)")
                    {
                        // The fixed-flag mapping is the same as for the first group: DXVA2,
                        // D3D11VA, D3D12VA, OPENCL and VULKAN each return their -hwaccel name
                        // unless the separate-render switch is on.
                        if (iVAAPISeparateRenderSwitch)
                        {
                            return ""; //No HWACCEL
                        }

                        return " -hwaccel dxva2";
                    }

                    else if (dec_vp9 == "HW(D3D11VA)")
                    {
                        if (iVAAPISeparateRenderSwitch)
                        {
                            return ""; //No HWACCEL
                        }

                        return " -hwaccel d3d11va";
                    }
                    else if (dec_vp9 == "HW(D3D12VA)")
                    {
                        if (iVAAPISeparateRenderSwitch)
                        {
                            return ""; //No HWACCEL
                        }

                        return " -hwaccel d3d12va";
                    }

                    //GPU BuiltIn
                    else if (dec_vp9 == "HW(OPENCL)")
                    {
                        if (iVAAPISeparateRenderSwitch)
                        {
                            return ""; //No HWACCEL
                        }

                        return " -hwaccel opencl";
                    }

                    //VULKAN
                    else if (dec_vp9 == "HW(VULKAN)")
                    {
                        if (iVAAPISeparateRenderSwitch)
                        {
                            return ""; //No HWACCEL
                        }

                        return " -hwaccel vulkan";
                    }

                } //vp9

                else if (dec_InputVideoCodecName.Contains("hevc"))
                {
                    // hevc is tested after vp9 and before av1. Since each test uses Contains on
                    // the trimmed name, this order decides which branch claims a name.
                    if (dec_hevc == "HW(AUTO)" ||
                        dec_hevc == "HW(NVDEC)" ||
                        dec_hevc == "HW(QSV)")
                    {
                        if (dec_hevc == "HW(AUTO)" ||
                            dec_hevc == "HW(NVDEC)")
                        {
                            //NV_LOOP

                            for (int ii = 0; gpu_list[ii] != null; ii++)
                            {

                                //NVDEC DECODING
                                string dec_tstinput = CudaDecoderArguments.GetHevcHwAccelArgs(gpu_list[ii], dec_InputVideoFormatProfile, iVAAPISeparateRenderSwitch, ref iNV_dec_mpeg2, width, height);

                                // The NVDEC probe uses the HEVC helper with the same width, height
                                // and pixel profile as the other codecs.
                                if (iNV_dec_mpeg2)
                                {
                                    return dec_tstinput;
                                }
                            }
                        }

                        if (dec_hevc == "HW(AUTO)" ||
                            dec_hevc == "HW(QSV)")
                        {
                            //QSV_LOOP

                            for (int ii = 0; gpu_list[ii] != null; ii++)
                            {

                                //QSV DECODING
                                string dec_tstinput = QsvCodecSupport.GetHevcDecodeArguments(gpu_list[ii], dec_InputVideoFormatProfile, iVAAPISeparateRenderSwitch, ref iNV_dec_vc1, width, height);

                                // The QSV HEVC probe reports through the same shared flag as the
                                // other QSV loops.
                                if (iNV_dec_vc1)
                                {
                                    return dec_tstinput;
                                }
                            }
                        }

                    } //NV&hevc or QSV&hevc Auto

                    //GPU HWACCEL hack
                    else if (dec_hevc == "HW(DXVA2)")
                    {
                        // The hevc fixed flags mirror the other codecs, with dec_hevc as the
                        // setting read.
                        if (iVAAPISeparateRenderSwitch)
                        {
                            return ""; //No HWACCEL
                        }

                        return " -hwaccel dxva2";
                    }

                    else if (dec_hevc == "HW(D3D11VA)")
                    {
                        if (iVAAPISeparateRenderSwitch)
                        {
                            return ""; //No HWACCEL
                        }

                        return " -hwaccel d3d11va";
                    }

                    else if (dec_hevc == "HW(D3D12VA)")
                    {
                        if (iVAAPISeparateRenderSwitch)
                        {
                            return ""; //No HWACCEL
                        }

                        return " -hwaccel d3d12va";
                    }

                    //GPU BuiltIn
                    else if (dec_hevc == "HW(OPENCL)")
                    {
                        if (iVAAPISeparateRenderSwitch)
                        {
                            return ""; //No HWACCEL
                        }

                        return " -hwaccel opencl";
                    }

                    //VULKAN
                    else if (dec_hevc == "HW(VULKAN)")
                    {
                        if (iVAAPISeparateRenderSwitch)
                        {
                            return ""; //No HWACCEL
                        }

                        return " -hwaccel vulkan";
                    }
                }

                else if (dec_InputVideoCodecName.Contains("av1"))
                {
                    // The av1 branch follows the vp9 and hevc structure, with dec_av1 as the
                    // setting read.
                    if (dec_av1 == "HW(AUTO)" ||
                        dec_av1 == "HW(NVDEC)" ||
                        dec_av1 == "HW(QSV)")
                    {
                        if (dec_av1 == "HW(AUTO)" ||
                            dec_av1 == "HW(NVDEC)")
                        {
                            //NV_LOOP

                            for (int ii = 0; gpu_list[ii] != null; ii++)
                            {

                                //NVDEC DECODING
                                string dec_tstinput = CudaDecoderArguments.GetAv1HwAccelArgs(gpu_list[ii], dec_InputVideoFormatProfile, iVAAPISeparateRenderSwitch, ref iNV_dec_mpeg2, width, height);

                                // The first GPU that passes the AV1 NVDEC probe supplies the
                                // fragment; otherwise AUTO moves on to QSV.
                                if (iNV_dec_mpeg2)
                                {
                                    return dec_tstinput;
                                }
                            }
                        }

                        if (dec_av1 == "HW(AUTO)" ||
                            dec_av1 == "HW(QSV)")
                        {
                            //QSV_LOOP

                            for (int ii = 0; gpu_list[ii] != null; ii++)
                            {

                                //QSV DECODING
                                string dec_tstinput = QsvCodecSupport.GetAv1DecodeArguments(gpu_list[ii], dec_InputVideoFormatProfile, iVAAPISeparateRenderSwitch, ref iNV_dec_vc1, width, height);

                                // If every AV1 QSV probe fails, control falls to the final empty
                                // return.
                                if (iNV_dec_vc1)
                                {
                                    return dec_tstinput;
                                }
                            }
                        }

                    } //NV & AV1 or QSV & AV1 Auto

                    //GPU HWACCEL hack
                    else if (dec_av1 == "HW(DXVA2)")
                    {
                        // The av1 fixed flags use the same mapping and the same separate-render
                        // rule.
                        if (iVAAPISeparateRenderSwitch)
                        {
                            return ""; //No HWACCEL
                        }

                        return " -hwaccel dxva2";
                    }

                    else if (dec_av1 == "HW(D3D11VA)")
                    {
                        if (iVAAPISeparateRenderSwitch)
                        {
                            return ""; //No HWACCEL
                        }

                        return " -hwaccel d3d11va";
                    }

                    else if (dec_av1 == "HW(D3D12VA)")
                    {
                        if (iVAAPISeparateRenderSwitch)
                        {
                            return ""; //No HWACCEL
                        }

                        return " -hwaccel d3d12va";
                    }

                    //GPU BuiltIn
                    else if (dec_av1 == "HW(OPENCL)")
                    {
                        if (iVAAPISeparateRenderSwitch)
                        {
                            return ""; //No HWACCEL
                        }

                        return " -hwaccel opencl";
                    }

                    //VULKAN
                    else if (dec_av1 == "HW(VULKAN)")
                    {
                        if (iVAAPISeparateRenderSwitch)
                        {
                            return ""; //No HWACCEL
                        }

                        return " -hwaccel vulkan";
                    }
                }
                else
                {
                    // Codecs outside the five handled above use dec_def. Here AUTO and QSV both
                    // return empty without probing any GPU.
                    if (dec_def == "HW(AUTO)")
                    {
                        return ""; //No HWACCEL
                    }
                    //GPU HWACCEL
                    else if (dec_def == "HW(NVDEC)")
                    {
                        if (iVAAPISeparateRenderSwitch)
                        {
                            return ""; //No HWACCEL
                        }

                        // Unlike the per-codec branches, NVDEC here gives the generic cuda hwaccel
                        // flag without probing gpu_list.
                        return " -hwaccel cuda";
                    }

                    //GPU HWACCEL hack
                    else if (dec_def == "HW(DXVA2)")
                    {
                        if (iVAAPISeparateRenderSwitch)
                        {
                            return ""; //No HWACCEL
                        }

                        // The remaining dec_def values map to the same fixed flags as in the
                        // per-codec branches.
                        return " -hwaccel dxva2";
                    }

                    else if (dec_def == "HW(D3D11VA)")
                    {
                        if (iVAAPISeparateRenderSwitch)
                        {
                            return ""; //No HWACCEL
                        }

                        return " -hwaccel d3d11va";
                    }

                    else if (dec_def == "HW(D3D12VA)")
                    {
                        if (iVAAPISeparateRenderSwitch)
                        {
                            return ""; //No HWACCEL
                        }

                        return " -hwaccel d3d12va";
                    }

                    else if (dec_def == "HW(OPENCL)")
                    {
                        if (iVAAPISeparateRenderSwitch)
                        {
                            return ""; //No HWACCEL
                        }

                        return " -hwaccel opencl";
                    }

                    //VULKAN
                    else if (dec_def == "HW(VULKAN)")
                    {
                        if (iVAAPISeparateRenderSwitch)
                        {
                            return ""; //No HWACCEL
                        }

                        return " -hwaccel vulkan";
                    }
                    else if (dec_def == "HW(QSV)")
                    {
                        // A QSV setting gives software decoding for these other codecs.
                        return ""; //No HWACCEL
                    }
                }
            }
            catch
            {
            }

            // This is reached when no branch returned, when every probe failed, or after a
            // swallowed exception.
            return ""; //No HWACCEL
        }

        /// <summary>
        /// Makes the SDL and Vulkan choices mutually exclusive. It then stores both checked states,
        /// as the strings "True" and "False", under their two settings paths.
        /// </summary>
        private void OnSdlRendererClick(object sender, EventArgs e)
        {
            SdlRendererItem.Checked = true;
            VulkanRendererItem.Checked = false;

            try
            {
                // Each write has its own try, so a failure storing the first node still lets the
                // second be written.
                RapidNodeChanger("/AppSettings/DR_SDLRendererToolStripMenuItem", Convert.ToString(SdlRendererItem.Checked));
            }
            catch
            {
            }

            try
            {
                RapidNodeChanger("/AppSettings/DR_VulkanRendererToolStripMenuItem", Convert.ToString(VulkanRendererItem.Checked));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Mirror of OnSdlRendererClick: Vulkan is checked, SDL is cleared, and both states are
        /// stored.
        /// </summary>
        private void OnVulkanRendererClick(object sender, EventArgs e)
        {
            SdlRendererItem.Checked = false;
            VulkanRendererItem.Checked = true;

            try
            {
                RapidNodeChanger("/AppSettings/DR_SDLRendererToolStripMenuItem", Convert.ToString(SdlRendererItem.Checked));
            }
            catch
            {
            }

            try
            {
                RapidNodeChanger("/AppSettings/DR_VulkanRendererToolStripMenuItem", Convert.ToString(VulkanRendererItem.Checked));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same exclusive pair logic for the HDR renderer items, stored under their own two
        /// settings paths.
        /// </summary>
        private void OnHdrSdlRendererClick(object sender, EventArgs e)
        {
            HdrSdlRendererItem.Checked = true;
            HdrVulkanRendererItem.Checked = false;

            try
            {
                RapidNodeChanger("/AppSettings/HDRYCgCo_SDLRendererToolStripMenuItem", Convert.ToString(HdrSdlRendererItem.Checked));
            }
            catch
            {
            }

            try
            {
                RapidNodeChanger("/AppSettings/HDRYCgCo_VulkanRendererToolStripMenuItem", Convert.ToString(HdrVulkanRendererItem.Checked));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Mirror of OnHdrSdlRendererClick, with the HDR Vulkan item checked instead.
        /// </summary>
        private void OnHdrVulkanRendererClick(object sender, EventArgs e)
        {
            HdrSdlRendererItem.Checked = false;
            HdrVulkanRendererItem.Checked = true;

            try
            {
                RapidNodeChanger("/AppSettings/HDRYCgCo_SDLRendererToolStripMenuItem", Convert.ToString(HdrSdlRendererItem.Checked));
            }
            catch
            {
            }

            try
            {
                RapidNodeChanger("/AppSettings/HDRYCgCo_VulkanRendererToolStripMenuItem", Convert.ToString(HdrVulkanRendererItem.Checked));
            }
            catch
            {
            }
        }

        //Message
        protected override void WndProc(ref Message m)
        {
            // The base handler runs first, so default processing of every message, including the
            // DPI message, happens before the custom DPI logic.
            base.WndProc(ref m);

            // On systems older than Windows 8.1 no DPI handling below runs.
            if (false == WindowDpiHelper.IsWindows8Point1OrGreater())
            {
                return;
            }

            //WM_DPICHANGED
            if (m.Msg == 0x02E0)
            {
                // The low word of wParam holds the new DPI, e.g. 144 for a 150% monitor; only this
                // value is used.
                short shortperInch = WindowDpiHelper.GetLowWord(m.WParam.ToInt32());

                // currentDpi is always updated, but scaling happens only when the value differs
                // from the last applied DPI.
                currentDpi = shortperInch;
                if (previousDpi != shortperInch)
                {
                    // While a drag is in progress, the current size is saved and scaling is
                    // deferred. OnMainFormResize later applies it using these saved sizes.
                    if (isResizing)
                    {
                        savedWidth = Width;
                        savedHeight = Height;
                        dpiResizePending = true;
                    }
                    else
                    {
                        ApplyDpiChange();
                    }
                }
                else
                {
                    // A message that returns to the already-applied DPI cancels any deferred
                    // change, so nothing is rescaled.
                    if (dpiResizePending)
                    {
                        dpiResizePending = false;
                    }
                }
            } //WM_DPICHANGED
        }

        /// <summary>
        /// Recomputes the scale values through WindowDpiHelper, then resizes the title header, the
        /// notification item and every control by dpiScale. It expects WndProc to have set
        /// currentDpi beforehand. Any exception is swallowed, leaving the form at whatever scale it
        /// had reached.
        /// </summary>
        private void ApplyDpiChange()
        {
            try
            {
                // All five fields are passed by ref, and the lines below read usingUIDPI and
                // dpiScale as updated by this call.
                WindowDpiHelper.ApplyScaleFactor(ref usingUIDPI, ref usingUIFont, ref previousDpi, ref currentDpi, ref dpiScale);

                // The 22-pixel base header is scaled, e.g. a usingUIDPI of 1.5 gives 33 pixels.
                uiSettings.HeaderHeight = DisplayHelper.RoundToInt(22 * usingUIDPI);
                uiSettings.TextTop = SkinTitleBarTopPadding;

                UpdateNotification_Item_OnUiDPIChanged();
                Scale(new SizeF(dpiScale, dpiScale));

                // A deferred change restores the size saved in WndProc, scaled by dpiScale, e.g.
                // 800x600 at 1.25 becomes 1000x750. Both saved values must be positive.
                if (savedWidth > 0)
                {
                    if (savedHeight > 0)
                    {
                        Size = new Size(
                            DisplayHelper.RoundToInt(savedWidth * dpiScale)
                            , DisplayHelper.RoundToInt(savedHeight * dpiScale)
                            );
                        // Both are cleared so a later immediate change does not resize the window
                        // back to this older size.
                        savedWidth = savedHeight = 0;
                    }
                }

                Skin_Initialized(false);
            }
            catch
            {
            }
        }

        //Locking resize
        private void OnResizeBegin(object sender, EventArgs e)
        {
            // Marks a drag in progress, so WndProc saves the size and defers DPI scaling instead
            // of applying it at once.
            isResizing = true;
        }

        //ResizeEnd
        private void OnResizeEnd(object sender, EventArgs e)
        {
            isResizing = false;
            // The location is saved and the layout refreshed once per finished drag, not on every
            // intermediate resize.
            SaveMainLocation();

            RefreshLayout();
            ResizeBottomControls();

            // A pending theme switch is applied only once infoOutPanel is taller than 2 pixels.
            // Otherwise it stays pending until a later resize end.
            if (darkModePending)
            {
                if (infoOutPanel.Height > 2)
                {
                    darkModePending = false;
                    if (setDarkMode)
                    {
                        ApplyDarkTheme();
                    }
                    else
                    {
                        ApplyLightTheme();
                    }
                }
            }
        }

        /// <summary>
        /// Panels are aligned before the splitter position is saved, and the encoder panel is
        /// aligned after.
        /// </summary>
        private void RefreshLayout()
        {
            AlignPanels(false);
            SaveSplitterDistance();
            AlignEncPanel(false);
        }

        //WindowSizeMove fix
        private void OnMainFormResize(object sender, EventArgs e)
        {
            // A deferred DPI change is applied once TryResizeKeepingRatio returns true, or once
            // both width and height differ from the sizes saved in WndProc. Because && binds
            // tighter than ||, either condition alone is enough.
            if (dpiResizePending)
            {
                //User changes WindowSize
                if (WindowDpiHelper.TryResizeKeepingRatio(
                        this,
                        previousDpi,
                        currentDpi
                    )
                    ||
                    Width != savedWidth && Height != savedHeight
                    )
                {
                    // The flag is cleared before ApplyDpiChange runs, so resize events raised by
                    // that call do not enter this block again.
                    dpiResizePending = false;
                    ApplyDpiChange();
                }
            }
        }

        /// <summary>
        /// Sizes the search box to the menu strip's height and to 170 pixels scaled by usingUIDPI.
        /// </summary>
        private void AdjustStatusTextBox()
        {
            //Physical pixel
            int menuHeight = topMenuItem.Height;
            // With AutoSize off, the single-line TextBox accepts the explicit Height set below.
            // The property is set true first and then false.
            searchTextBox.AutoSize = true;
            searchTextBox.AutoSize = false;
            try
            {
                // For example, a usingUIDPI of 1.5 gives a width of 255 pixels.
                searchTextBox.Width = DisplayHelper.RoundToInt(170 * usingUIDPI);
                searchTextBox.Height = menuHeight;
            }
            catch
            {
                // If the scaled assignment throws, the box falls back to an unscaled 170 by 21
                // size.
                searchTextBox.Width = 170;
                searchTextBox.Height = 21;
            }
        }
    }
}
