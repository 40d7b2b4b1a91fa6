using System;
using System.Drawing;
using System.Windows.Forms;
using App.Controls;
using ZenroDor.GarbetiaLang;

namespace ZenroDor.GarbetiaFrm
{
    /// <summary>
    /// Builds the -x264opts string for the settings editor from the chosen preset and tune
    /// (App.Controls.X264Presets), the fastdecode/zerolatency ticks, the profile and a GOP length.
    /// </summary>
    public class X264optsFrm : Form
    {
        #region 선언부
        private EditFrm editFrm;
        // The string built by OK or ExternalOpen; null until one of them runs.
        private string builtOptions;

        public string PROFILEV = "";
        public string PRESETV = "";
        public string TUNEV = "";
        public string MODEV = "";
        public bool FDV;
        public bool ZLV;

        private System.ComponentModel.IContainer components = null;
        private ResizableHeaderPanel GarbetiaTheme;
        private Label GOPlabel;
        private FlatNumericUpDown gopNumericUpDown;
        private ImageButton okButton;
        #endregion

        public X264optsFrm(EditFrm frm)
        {
            InitializeComponent();
            GarbetiaTheme.Text = Garbetia.x264optsfrm_GarbetiaTheme;
            GOPlabel.Text = Garbetia.x264optsfrm_GOPlabel;
            okButton.Text = Garbetia.x264optsfrm_OKButton;
            editFrm = frm;
            gopNumericUpDown.Value = ReadKeyint(editFrm.x264optscom);
        }

        /// <summary>
        /// Runs the dialog without showing it: the options are built from the values set by the
        /// caller, as if OK had been pressed.
        /// </summary>
        public void ExternalOpen(bool autoOpen, string fileName)
        {
            if (autoOpen)
            {
                builtOptions = BuildOptions();
            }
        }

        /// <summary>
        /// Hands the built string to the editor. Without OK or ExternalOpen the editor keeps its own.
        /// </summary>
        public void ExternalSave()
        {
            if (builtOptions != null)
            {
                editFrm.x264optscom = builtOptions;
            }
        }

        private string BuildOptions()
        {
            // Later keys win in x264, so the tune goes after the preset and the ticks after both.
            string options = PresetOptions(PRESETV) + ":" + TuneOptions(TUNEV);
            if (FDV)
            {
                options = options + ":" + X264Presets.FirstPassParams;
            }
            if (ZLV)
            {
                options = options + ":" + X264Presets.RealtimeThreadedParams;
            }
            // The encoder applies the profile before these options, so its limits are restated last.
            if (PROFILEV == "baseline")
            {
                options = options + ":no-8x8dct:no-cabac:bframes=0:weightp=0";
            }
            else if (PROFILEV == "main")
            {
                options = options + ":no-8x8dct";
            }
            if (gopNumericUpDown.Value > 0)
            {
                options = options + ":keyint=" + Convert.ToString(gopNumericUpDown.Value);
            }
            return options;
        }

        private static string PresetOptions(string preset)
        {
            switch (preset)
            {
                case "ultrafast":
                case "superfast":
                    return X264Presets.UltrafastPreset;
                case "veryfast":
                    return X264Presets.VeryfastPreset;
                case "faster":
                case "fast":
                    return X264Presets.FastPreset;
                case "slow":
                    return X264Presets.SlowPreset;
                case "slower":
                    return X264Presets.SlowerPreset;
                case "veryslow":
                    return X264Presets.VerySlowPreset;
                case "placebo":
                    return X264Presets.PlaceboPreset;
                default:
                    return X264Presets.MediumPreset;
            }
        }

        private static string TuneOptions(string tune)
        {
            switch (tune)
            {
                case "film":
                    return X264Presets.PsyTuneDeblockNegative;
                case "animation":
                    return X264Presets.PsyTuneDeblockPositive;
                case "grain":
                    return X264Presets.PsyTuneLowDeadzone;
                case "stillimage":
                    return X264Presets.PsyTuneStrongPsy;
                case "psnr":
                    return X264Presets.NoPsyAqOff;
                case "ssim":
                    return X264Presets.NoPsyAqVariance;
                default:
                    return X264Presets.PsyTuneDefault;
            }
        }

        /// <summary>
        /// The keyint value of an options string, 0 when it has none.
        /// </summary>
        private static decimal ReadKeyint(string options)
        {
            foreach (string item in options.Split(':'))
            {
                if (item.StartsWith("keyint="))
                {
                    try { return Convert.ToDecimal(item.Substring(7)); }
                    catch { return 0m; }
                }
            }
            return 0m;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            builtOptions = BuildOptions();
            Close();
        }

        private void X264optsFrm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.GarbetiaTheme = new ResizableHeaderPanel();
            this.GOPlabel = new Label();
            this.gopNumericUpDown = new FlatNumericUpDown();
            this.okButton = new ImageButton();
            this.SuspendLayout();
            // 
            // GOPlabel
            // 
            this.GOPlabel.Location = new Point(10, 34);
            this.GOPlabel.Size = new Size(120, 20);
            // 
            // gopNumericUpDown
            // 
            this.gopNumericUpDown.Location = new Point(134, 32);
            this.gopNumericUpDown.Maximum = 1000m;
            this.gopNumericUpDown.Size = new Size(70, 21);
            // 
            // okButton
            // 
            this.okButton.Location = new Point(134, 62);
            this.okButton.Size = new Size(70, 24);
            this.okButton.Click += new EventHandler(this.okButton_Click);
            // 
            // GarbetiaTheme
            // 
            this.GarbetiaTheme.Dock = DockStyle.Fill;
            this.GarbetiaTheme.HeaderHeight = 22;
            this.GarbetiaTheme.ResizeEnabled = false;
            this.GarbetiaTheme.TextTop = 3;
            // 
            // X264optsFrm
            // 
            this.ClientSize = new Size(214, 96);
            this.Controls.Add(this.GOPlabel);
            this.Controls.Add(this.gopNumericUpDown);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.GarbetiaTheme);
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "X264optsFrm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.KeyDown += new KeyEventHandler(this.X264optsFrm_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
