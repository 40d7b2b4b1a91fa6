using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace Tests
{
    /// <summary>Short media files made with Debian's ffmpeg, and reflection on the forms' own members.</summary>
    public static class Media
    {
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "zenrodor-tests");

        public static string Make(string name, string args)
        {
            Directory.CreateDirectory(Folder);
            string path = Path.Combine(Folder, name);
            if (!File.Exists(path))
            {
                var p = Process.Start(new ProcessStartInfo("ffmpeg", "-loglevel error -y " + args + " \"" + path + "\"") { UseShellExecute = false });
                p.WaitForExit();
            }
            return path;
        }

        public static string Video => Make("video.mp4", "-f lavfi -i testsrc=size=320x240:rate=25 -f lavfi -i sine=frequency=440 -t 2 -c:v libx264 -c:a aac");
        public static string Audio => Make("audio.wav", "-f lavfi -i sine=frequency=440 -t 1");

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }
    }
}
