/*
 * Holds two fixed video filter chains that tone-map to BT.709 limited-range yuv420p, one through
 * zscale and tonemap, the other through libplacebo.
 */
namespace App.Controls
{
    class ToneMapFilters
    {
        public static string HableToneMapFilter = "zscale=transfer=linear:npl=100,format=gbrpf32le,zscale=primaries=bt709,tonemap=tonemap=hable:desat=0,"
                            + "zscale=transfer=bt709:matrix=bt709:range=tv,format=yuv420p";

        public static string LibplaceboToneMapFilter = "libplacebo=tonemapping=auto:colorspace=bt709:color_primaries=bt709:color_trc=bt709:range=limited:format=yuv420p";
    }
}
