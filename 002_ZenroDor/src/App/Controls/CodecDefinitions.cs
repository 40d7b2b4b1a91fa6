namespace App.Controls
{
    /// <summary>
    /// The argument slots of the hardware-decode probes (CudaDecoderArguments, QsvCodecSupport).
    /// MainFrm fills them from the input's pixel format and codec, under the names of those.
    /// </summary>
    public static class CodecDefinitions
    {
        /// <summary>
        /// The input's pixel-format profile. 4:2:0 is what every NVDEC and QSV decoder takes
        /// (MAGICYUV, Intel); 4:4:4 only the newer NVDEC cards (Hevc).
        /// </summary>
        public enum HwAccelMode
        {
            None = 0,
            yuv420p = 1,
            MAGICYUV = yuv420p,
            Intel = yuv420p,
            yuv422p = 2,
            yuv444p = 3,
            Hevc = yuv444p
        }

        /// <summary>The input's codec, for the decoders that are picked by codec.</summary>
        public enum VideoCodec
        {
            None = 0,
            Mpeg1 = 1,
            Mpeg2 = 2,
            MPEG2_NV_V1 = Mpeg2,
            Vc1 = 3,
            VC1_NV_V1 = Vc1,
            H264 = 4,
            H264_NV_V1 = H264
        }
    }
}
