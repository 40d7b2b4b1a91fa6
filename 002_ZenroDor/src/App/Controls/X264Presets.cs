/*
 * Holds x264 encoder settings as strings, each a colon-separated list of key=value pairs and bare
 * flags, where a no- prefix turns a flag off. The speed presets form a ladder from fastest to
 * slowest, the psy tunes carry psychovisual and rate-control values, and the last two strings are
 * short override sets.
 */
using System.Windows.Forms;

namespace App.Controls {
    internal class X264Presets {
        /// <summary>
        /// The fastest rung drops nearly every costly tool: no B-frames, CABAC, deblocking,
        /// lookahead or scene-cut detection, one reference frame and subme=0.
        /// </summary>
        public static string UltrafastPreset = "no-8x8dct:bframes=0:no-mbtree:aq-mode=0:b-adapt=0:direct=spatial:no-cabac:me=dia:no-mixed-refs:partitions=none:rc-lookahead=0:ref=1:subme=0:trellis=0:weightp=0:merange=16:no-weightb:fast-pskip:no-deblock:scenecut=0";
        public static string VeryfastPreset = "8x8dct:bframes=3:no-mbtree:aq-mode=1:b-adapt=1:direct=spatial:cabac:me=dia:no-mixed-refs:partitions=i8x8,i4x4:rc-lookahead=0:ref=1:subme=1:trellis=0:weightp=1:merange=16:weightb:fast-pskip:deblock=0,0:scenecut=40";
        /// <summary>
        /// Up the ladder from Ultrafast to Placebo, ref goes 1,1,1,2,2,3,5,8, subme 0,1,2,4,6,7,8,9
        /// and rc-lookahead 0,0,10,20,30,40,50,60.
        /// </summary>
        public static string FastPreset = "8x8dct:bframes=3:mbtree:aq-mode=1:b-adapt=1:direct=spatial:cabac:me=hex:no-mixed-refs:partitions=default:rc-lookahead=10:ref=1:subme=2:trellis=0:weightp=1:merange=16:weightb:fast-pskip:deblock=0,0:scenecut=40";
        public static string MediumPreset = "8x8dct:bframes=3:mbtree:aq-mode=1:b-adapt=1:direct=spatial:cabac:me=hex:no-mixed-refs:partitions=default:rc-lookahead=20:ref=2:subme=4:trellis=1:weightp=1:merange=16:weightb:fast-pskip:deblock=0,0:scenecut=40";
        public static string SlowPreset = "8x8dct:bframes=3:mbtree:aq-mode=1:b-adapt=1:direct=spatial:cabac:me=hex:mixed-refs:partitions=default:rc-lookahead=30:ref=2:subme=6:trellis=1:weightp=1:merange=16:weightb:fast-pskip:deblock=0,0:scenecut=40";
        public static string SlowerPreset = "8x8dct:bframes=3:mbtree:aq-mode=1:b-adapt=1:direct=spatial:cabac:me=hex:mixed-refs:partitions=default:rc-lookahead=40:ref=3:subme=7:trellis=1:weightp=2:merange=16:weightb:fast-pskip:deblock=0,0:scenecut=40";
        public static string VerySlowPreset = "8x8dct:bframes=3:mbtree:aq-mode=1:b-adapt=2:direct=auto:cabac:me=umh:mixed-refs:partitions=default:rc-lookahead=50:ref=5:subme=8:trellis=1:weightp=2:merange=16:weightb:fast-pskip:deblock=0,0:scenecut=40";
        public static string PlaceboPreset = "8x8dct:bframes=3:mbtree:aq-mode=1:b-adapt=2:direct=auto:cabac:me=umh:mixed-refs:partitions=all:rc-lookahead=60:ref=8:subme=9:trellis=2:weightp=2:merange=16:weightb:fast-pskip:deblock=0,0:scenecut=40";
        /// <summary>
        /// Past Placebo, bframes rises to 8 and then 16, with ref=16 and merange=24; MaxBframes
        /// adds tesa search, subme=11 and no-fast-pskip.
        /// </summary>
        public static string LargeBframesPreset = "8x8dct:bframes=8:mbtree:aq-mode=1:b-adapt=2:direct=auto:cabac:me=umh:mixed-refs:partitions=all:rc-lookahead=60:ref=16:subme=10:trellis=2:weightp=2:merange=24:weightb:fast-pskip:deblock=0,0:scenecut=40";
        public static string MaxBframesPreset = "8x8dct:bframes=16:mbtree:aq-mode=1:b-adapt=2:direct=auto:cabac:me=tesa:mixed-refs:partitions=all:rc-lookahead=60:ref=16:subme=11:trellis=2:weightp=2:merange=24:weightb:no-fast-pskip:deblock=0,0:scenecut=40";
        /// <summary>
        /// Every psy tune but this one also sets deblock, and the two no-psy strings set aq-mode,
        /// keys the presets hold too, so which value takes effect depends on the order the strings
        /// are combined in.
        /// </summary>
        public static string PsyTuneDefault = "psy-rd=1.00,0.00:psy:aq-strength=1.0:dct-decimate:deadzone-inter=21:deadzone-intra=11:ipratio=1.40:pbratio=1.30:qcomp=0.60";
        public static string PsyTuneDeblockNegative = "deblock=-1,-1:psy-rd=1.00,0.15:psy:aq-strength=1.0:dct-decimate:deadzone-inter=21:deadzone-intra=11:ipratio=1.40:pbratio=1.30:qcomp=0.60";
        public static string PsyTuneDeblockPositive = "deblock=1,1:psy-rd=0.40,0.00:psy:aq-strength=0.6:dct-decimate:deadzone-inter=21:deadzone-intra=11:ipratio=1.40:pbratio=1.30:qcomp=0.60";
        /// <summary>
        /// Deadzones of 6 instead of 21 and 11, plus no-dct-decimate, keep finer detail.
        /// </summary>
        public static string PsyTuneLowDeadzone = "deblock=-2,-2:psy-rd=1.00,0.25:psy:aq-strength=0.5:no-dct-decimate:deadzone-inter=6:deadzone-intra=6:ipratio=1.1:pbratio=1.1:qcomp=0.8";
        public static string PsyTuneStrongPsy = "deblock=-3,-3:psy-rd=2.0,0.7:psy:aq-strength=1.2:dct-decimate:deadzone-inter=21:deadzone-intra=11:ipratio=1.40:pbratio=1.30:qcomp=0.60";
        public static string NoPsyAqOff = "aq-mode=0:psy-rd=1.00,0.00:no-psy:aq-strength=1.0:dct-decimate:deadzone-inter=21:deadzone-intra=11:ipratio=1.40:pbratio=1.30:qcomp=0.60";
        public static string NoPsyAqVariance = "aq-mode=2:psy-rd=1.00,0.00:no-psy:aq-strength=1.0:dct-decimate:deadzone-inter=21:deadzone-intra=11:ipratio=1.40:pbratio=1.30:qcomp=0.60";
        /// <summary>
        /// First-pass settings that drop CABAC, deblocking and weighted prediction.
        /// </summary>
        public static string FirstPassParams = "no-cabac:no-deblock:no-weightb:weightp=0";
        /// <summary>
        /// Low-latency settings: no B-frames, macroblock tree or lookahead, constant frame rate and
        /// slice-based threading.
        /// </summary>
        public static string RealtimeThreadedParams = "bframes=0:force-cfr:no-mbtree:sliced-threads:rc-lookahead=0";
    }
}
