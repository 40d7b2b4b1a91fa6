/*
 * Copies the text between ", vol=" and the next "(" into SDLVOL; for example ", vol=-5.0(dB)"
 * yields "-5.0". If either marker is missing, SDLVOL keeps its value, and exceptions are
 * swallowed.
 */
using System;

namespace ZenroDor.GarbetiaUtil
{
    class GarbetiaSDL
    {
        public static void SDL_SAVE(string str, ref string SDLVOL)
        {
            try
            {
                if (str != "")
                {
                    int volindex = str.IndexOf(", vol=");
                    if (volindex != -1)
                    {
                        string substr = str.Substring(volindex + 6);
                        int endindex = substr.IndexOf("(");
                        if (endindex != -1)
                        {
                            SDLVOL = substr.Substring(0, endindex);
                        }
                    }
                }
            }catch{ }
        }
    }
}
