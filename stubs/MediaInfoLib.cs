// Stand-in for the MediaInfo library's C# binding, which no package registry serves here.
// It has only the members BrabeVex calls and hands each one to the real library that
// Debian's libmediainfo0v5 installs (libmediainfo.so.0), through its narrow-character C API
// with UTF-8 text, so the reports are the library's own.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

namespace MediaInfoLib
{
    public class MediaInfo
    {
        private const string Library = "libmediainfo.so.0";

        [DllImport(Library)] private static extern IntPtr MediaInfoA_New();
        [DllImport(Library)] private static extern void MediaInfoA_Delete(IntPtr handle);
        [DllImport(Library)] private static extern UIntPtr MediaInfoA_Open(IntPtr handle, byte[] fileName);
        [DllImport(Library)] private static extern void MediaInfoA_Close(IntPtr handle);
        [DllImport(Library)] private static extern IntPtr MediaInfoA_Inform(IntPtr handle, UIntPtr reserved);
        [DllImport(Library)] private static extern IntPtr MediaInfoA_Option(IntPtr handle, byte[] option, byte[] value);

        private IntPtr handle;

        public MediaInfo()
        {
            handle = MediaInfoA_New();
            MediaInfoA_Option(handle, Utf8("CharSet"), Utf8("UTF-8"));
        }

        ~MediaInfo()
        {
            if (handle != IntPtr.Zero)
                MediaInfoA_Delete(handle);
        }

        /// <summary>1 when the library could read the file, 0 otherwise.</summary>
        public int Open(string fileName)
        {
            return (int)MediaInfoA_Open(handle, Utf8(fileName));
        }

        public void Close()
        {
            MediaInfoA_Close(handle);
        }

        public string Inform()
        {
            return FromUtf8(MediaInfoA_Inform(handle, UIntPtr.Zero));
        }

        public string Option(string option)
        {
            return Option(option, "");
        }

        public string Option(string option, string value)
        {
            return FromUtf8(MediaInfoA_Option(handle, Utf8(option), Utf8(value)));
        }

        private static byte[] Utf8(string text)
        {
            return Encoding.UTF8.GetBytes(text + "\0");
        }

        private static string FromUtf8(IntPtr text)
        {
            if (text == IntPtr.Zero)
                return "";
            List<byte> bytes = new List<byte>();
            for (int i = 0; ; i++)
            {
                byte b = Marshal.ReadByte(text, i);
                if (b == 0)
                    break;
                bytes.Add(b);
            }
            return Encoding.UTF8.GetString(bytes.ToArray());
        }
    }
}
