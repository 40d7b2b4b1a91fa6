/*
 * Holds the state of one external encoding or concatenation job and builds the process that runs
 * it. EncInfo carries the command-line fragments, paths and control flags, and EncStat holds the
 * display strings and bitrate-graph values. EncThreadInfo ties both to the job's Process and
 * BackgroundWorker. A job is reset with EncThreadInfoInit, after which its new EncStat takes
 * EncStatGraphInit; once EncInfo is filled in, EncoderProcessInit builds a configured Process
 * without starting it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;

namespace ZenroDor.GarbetiaUtil
{
    public class GarbetiaFFmpeg
    {
        /// <summary>
        /// Most strings are pasted as given into the argument line by EncoderProcessInit, and many
        /// sit next to each other with no separator, so each fragment must bring its own leading
        /// space and quoting.
        /// </summary>
        public class EncInfo
        {
            public bool internalSubExt;

            public string internalSubExtParam;

            /// <summary>
            /// When this and pass2Apass1process are both true, EncThreadInfoInit keeps this EncInfo
            /// object instead of creating a new one.
            /// </summary>
            public bool pass2;

            public bool pass2Apass1process;

            public int listIndex;

            public string outputpath;

            public string savefilename;

            public string encparamV;

            public string inputparamV;

            public string startparamPRE;

            public string assfileopen;

            public string logofileopen;

            public string subfileopen;

            public string filter_complex;

            public string filterparamV;

            public string filterparamA;

            public string endparam;

            public string x264optsV;

            public bool videonone;

            public bool audionone;

            public string inputPath;

            public string inputFileName;

            public bool ENCSTOP;

            public bool ISFAILPROCESS;

            public bool CONCATSTOP;

            public bool ISCONCAT;

            public string concatsavepath;

            public float concatenatenowtime;

            public float concatenatedurationtime;

            /// <summary>
            /// Not reset by EncThreadInfoInit, so it survives whenever the EncInfo object is kept.
            /// </summary>
            public DateTime encliststart;

            public double timespan;

            public double exspeed;

            public bool SuspendB;

            public string encOneMsgLog;

            public string encOneFileAllLog;
        }

        /// <summary>
        /// The display strings start empty after EncThreadInfoInit; the graph fields are set
        /// separately by EncStatGraphInit.
        /// </summary>
        public class EncStat
        {
            public int GRAPH_X_LINE;

            public int GRAPH_Y_LINE;

            public int GRAPH_X2_LINE;

            public int GRAPH_Y2_LINE;

            public float BITRATE_GRAPH;

            public float MAX_BITRATE_GRAPH;

            public bool GRAPH_INIT;

            public string playtime;

            public string duration;

            public string realduration;

            public string realdurations;

            public string speeds;

            public string encframe;

            public string encfps;

            public string encq;

            public string encsize;

            public string encbitrate;

            public string encspeed;

            public string encdup;

            public string encdrop;

            public string filesizelabels;

            public string encspeedlabels;

            public string encinfolabel;

            public string poslabels;

            public string Progressbarlabel;

            public string remaining_info;

            public string elapsed_info;
        }

        /// <summary>
        /// One per job, tying its settings and progress to the process and worker that run it.
        /// </summary>
        public class EncThreadInfo
        {
            public EncInfo EncInfo;

            public EncStat EncStat;

            public Process EncProcess;

            public BackgroundWorker EncWorker;

            public int EncThreadListIndex;
        }

        public GarbetiaFFmpeg()
        {
        }

        /// <summary>
        /// Needs a non-null EncStat, so it belongs after EncThreadInfoInit, which replaces EncStat
        /// and leaves these fields at 0 and false. GRAPH_X_LINE starts at -1 while the other
        /// coordinates start at 0. Neither method here reassigns the ref parameter, so every change
        /// lands on the shared object.
        /// </summary>
        public static void EncStatGraphInit(ref EncThreadInfo _threadInfo)
        {
            _threadInfo.EncStat.GRAPH_X_LINE = -1;
            _threadInfo.EncStat.GRAPH_Y_LINE = 0;
            _threadInfo.EncStat.GRAPH_X2_LINE = 0;
            _threadInfo.EncStat.GRAPH_Y2_LINE = 0;
            _threadInfo.EncStat.BITRATE_GRAPH = 0f;
            _threadInfo.EncStat.MAX_BITRATE_GRAPH = 0f;
            _threadInfo.EncStat.GRAPH_INIT = true;
        }

        /// <summary>
        /// _threadInfo must be non-null. The EncInfo object is replaced unless both pass2 and
        /// pass2Apass1process are set. When it is kept, those two flags and encliststart carry over
        /// while every field below is reset; when it is replaced, both flags are false and
        /// encliststart is the default DateTime.
        /// </summary>
        public static void EncThreadInfoInit(ref EncThreadInfo _threadInfo, int idx)
        {
            bool flag;
            if (_threadInfo.EncInfo == null)
            {
                flag = true;
            }
            else
            {
                // True in every case except pass2 and pass2Apass1process both set: pass2 false
                // gives true, and pass2 true with pass2Apass1process false also gives true.
                flag = (!_threadInfo.EncInfo.pass2 ? true : !_threadInfo.EncInfo.pass2Apass1process);
            }
            if (flag)
            {
                _threadInfo.EncInfo = new EncInfo()
                {
                    pass2 = false,
                    pass2Apass1process = false
                };
            }
            // Always a new object, so anything still holding the old EncStat keeps the old values.
            _threadInfo.EncStat = new EncStat();
            // Empty strings rather than null matter here: EncoderProcessInit calls Replace on
            // inputparamV, filterparamV, filterparamA and encparamV, which would throw on null.
            _threadInfo.EncInfo.internalSubExt = false;
            _threadInfo.EncInfo.internalSubExtParam = string.Empty;
            _threadInfo.EncInfo.listIndex = idx;
            _threadInfo.EncInfo.outputpath = string.Empty;
            _threadInfo.EncInfo.savefilename = string.Empty;
            _threadInfo.EncInfo.encparamV = string.Empty;
            _threadInfo.EncInfo.inputparamV = string.Empty;
            _threadInfo.EncInfo.startparamPRE = string.Empty;
            _threadInfo.EncInfo.assfileopen = string.Empty;
            _threadInfo.EncInfo.logofileopen = string.Empty;
            _threadInfo.EncInfo.subfileopen = string.Empty;
            _threadInfo.EncInfo.filter_complex = string.Empty;
            _threadInfo.EncInfo.filterparamV = string.Empty;
            _threadInfo.EncInfo.filterparamA = string.Empty;
            _threadInfo.EncInfo.endparam = string.Empty;
            _threadInfo.EncInfo.x264optsV = string.Empty;
            _threadInfo.EncInfo.videonone = false;
            _threadInfo.EncInfo.audionone = false;
            _threadInfo.EncInfo.inputPath = string.Empty;
            _threadInfo.EncInfo.inputFileName = string.Empty;
            _threadInfo.EncInfo.ENCSTOP = false;
            _threadInfo.EncInfo.ISFAILPROCESS = false;
            _threadInfo.EncInfo.CONCATSTOP = false;
            _threadInfo.EncInfo.ISCONCAT = false;
            _threadInfo.EncInfo.concatsavepath = string.Empty;
            _threadInfo.EncInfo.concatenatenowtime = 0f;
            _threadInfo.EncInfo.concatenatedurationtime = 0f;
            _threadInfo.EncInfo.timespan = 0;
            _threadInfo.EncInfo.exspeed = 0;
            _threadInfo.EncInfo.SuspendB = false;
            _threadInfo.EncInfo.encOneMsgLog = string.Empty;
            _threadInfo.EncInfo.encOneFileAllLog = string.Empty;
            _threadInfo.EncStat.playtime = string.Empty;
            _threadInfo.EncStat.duration = string.Empty;
            _threadInfo.EncStat.realduration = string.Empty;
            _threadInfo.EncStat.realdurations = string.Empty;
            _threadInfo.EncStat.speeds = string.Empty;
            _threadInfo.EncStat.encframe = string.Empty;
            _threadInfo.EncStat.encfps = string.Empty;
            _threadInfo.EncStat.encq = string.Empty;
            _threadInfo.EncStat.encsize = string.Empty;
            _threadInfo.EncStat.encbitrate = string.Empty;
            _threadInfo.EncStat.encspeed = string.Empty;
            _threadInfo.EncStat.encdup = string.Empty;
            _threadInfo.EncStat.encdrop = string.Empty;
            _threadInfo.EncStat.filesizelabels = string.Empty;
            _threadInfo.EncStat.encspeedlabels = string.Empty;
            _threadInfo.EncStat.encinfolabel = string.Empty;
            _threadInfo.EncStat.poslabels = string.Empty;
            _threadInfo.EncStat.Progressbarlabel = string.Empty;
            _threadInfo.EncStat.remaining_info = string.Empty;
            _threadInfo.EncStat.elapsed_info = string.Empty;
        }

        /// <summary>
        /// Each call puts a new Process in EncProcess and only configures it. Both layouts launch
        /// the same executable, found under the tools folder beside the application in the
        /// subfolder that FFARCH names. gui_hwnd is inserted as given with no space before it, so
        /// it must supply its own.
        /// </summary>
        public static void EncoderProcessInit(bool isConcat, ref EncThreadInfo _threadInfo, string FFARCH, string gui_hwnd)
        {
            _threadInfo.EncProcess = new Process();
            if (!isConcat)
            {
                _threadInfo.EncProcess.StartInfo.FileName = string.Concat(Application.StartupPath, "\\tools\\", FFARCH, "\\ZenroDor.sha");
                ProcessStartInfo startInfo = _threadInfo.EncProcess.StartInfo;
                // Order matters. Input options come before -i, then the overlay and subtitle
                // inputs and filters, then encoder options, then the quoted output path. Newlines
                // are stripped from multi-line fields so they become a single argument line. The
                // output file is outputpath plus the system's path separator plus savefilename.
                string[] str = new string[] { _threadInfo.EncInfo.inputparamV.Replace(Environment.NewLine, ""), gui_hwnd, _threadInfo.EncInfo.startparamPRE, " -hide_msg -y -i \"", _threadInfo.EncInfo.inputPath, "\" ", _threadInfo.EncInfo.assfileopen, _threadInfo.EncInfo.logofileopen, _threadInfo.EncInfo.subfileopen, _threadInfo.EncInfo.filter_complex, _threadInfo.EncInfo.filterparamV.Replace(Environment.NewLine, ""), _threadInfo.EncInfo.filterparamA.Replace(Environment.NewLine, ""), _threadInfo.EncInfo.endparam, " ", _threadInfo.EncInfo.encparamV.Replace(Environment.NewLine, ""), _threadInfo.EncInfo.x264optsV, " \"", _threadInfo.EncInfo.outputpath, System.IO.Path.DirectorySeparatorChar.ToString(), _threadInfo.EncInfo.savefilename, "\"" };
                // With every fragment empty except inputPath in.mp4, outputpath out and
                // savefilename a.mkv, this yields  -hide_msg -y -i "in.mp4"   "out\a.mkv" on
                // Windows, with three spaces between the two quoted paths.
                startInfo.Arguments = string.Concat(str);
                // Standard input is redirected so the caller can write to the process, and output
                // and error are decoded as UTF-8; redirection needs UseShellExecute false, which
                // is set below.
                _threadInfo.EncProcess.StartInfo.RedirectStandardInput = true;
                _threadInfo.EncProcess.StartInfo.RedirectStandardOutput = true;
                _threadInfo.EncProcess.StartInfo.RedirectStandardError = true;
                _threadInfo.EncProcess.StartInfo.StandardOutputEncoding = Encoding.UTF8;
                _threadInfo.EncProcess.StartInfo.StandardErrorEncoding = Encoding.UTF8;
                _threadInfo.EncProcess.StartInfo.Verb = "runas";
                _threadInfo.EncProcess.StartInfo.UseShellExecute = false;
                _threadInfo.EncProcess.StartInfo.CreateNoWindow = true;
                // Returns here so the concat settings below are not applied on top.
                return;
            }
            _threadInfo.EncProcess.StartInfo.FileName = string.Concat(Application.StartupPath, "\\tools\\", FFARCH, "\\ZenroDor.sha");
            ProcessStartInfo processStartInfo = _threadInfo.EncProcess.StartInfo;
            // In ffmpeg option syntax, -f concat reads inputPath as a list of files to join and
            // -safe 0 accepts any path in that list. +genpts generates missing timestamps, and
            // -codec copy writes the streams to concatsavepath unchanged. The output path, save
            // name and encoding fragments play no part in this branch.
            string[] concatsavepath = new string[] { " -f concat -fflags +genpts -safe 0", gui_hwnd, " -hide_msg -y -i \"", _threadInfo.EncInfo.inputPath, "\" -codec copy \"", _threadInfo.EncInfo.concatsavepath, "\"" };
            processStartInfo.Arguments = string.Concat(concatsavepath);
            // Same stream and window settings as the encode branch, so output from both kinds of
            // job can be read the same way.
            _threadInfo.EncProcess.StartInfo.RedirectStandardInput = true;
            _threadInfo.EncProcess.StartInfo.RedirectStandardOutput = true;
            _threadInfo.EncProcess.StartInfo.RedirectStandardError = true;
            _threadInfo.EncProcess.StartInfo.StandardOutputEncoding = Encoding.UTF8;
            _threadInfo.EncProcess.StartInfo.StandardErrorEncoding = Encoding.UTF8;
            _threadInfo.EncProcess.StartInfo.Verb = "runas";
            _threadInfo.EncProcess.StartInfo.UseShellExecute = false;
            _threadInfo.EncProcess.StartInfo.CreateNoWindow = true;
        }
    }
}
