/*
 * Lets the user edit the video and audio filter chains as two ordered ListViews of name/parameter
 * rows, then hands the rebuilt chains back to the owning MainFrm. On Load, openfilterparam parses
 * Frm.OpenfilterparamV and Frm.OpenfilterparamA (strings shaped like ` -vf "a=1,b=2"`) into rows
 * through addItemListView and endAppend. The user then adds rows through VFAddFrm/AFAddFrm, which
 * report back through the public vf1text/vf2text and af1text/af2text fields; removes, reorders or
 * reloads defaults; and edits parameters through the text boxes. okbutton runs addlistbuild to
 * turn each list back into one string for Frm.SavefilterparamV/A. Window size and column widths
 * are kept in 96-DPI units in the public width, height and LV fields, and are scaled in Shown,
 * WndProc, Move and resizeFont as the monitor DPI changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using App.Controls;

namespace ZenroDor.GarbetiaFrm
{
    public partial class FilterFrm : Form
    {
        /// <summary>
        /// Base UI font taken from MainFrm.setUIFont in Shown; resizeButtons builds a fresh Font
        /// from it for each themed control.
        /// </summary>
        private Font uiFont;

        /// <summary>
        /// Ratio of the form's DPI to 96, for example 1.5 at 144 DPI. It stays 1.0 until Shown, so
        /// anything scaled by it before then is left unscaled.
        /// </summary>
        private float csizew = 1.0f;
        /// <summary>
        /// Multiplied by pscale in place every time roundedForm runs, and the result becomes the
        /// exit button's font size.
        /// </summary>
        private float MINIMUM_LABEL_SIZE = 8.0f;

        /// <summary>
        /// DPI read from CurrentAutoScaleDimensions in Shown; WndProc compares it against the DPI
        /// that WM_DPICHANGED reports to decide whether a rescale is needed.
        /// </summary>
        private float scale;        //px
        private float currentScale;   //px        
        /// <summary>
        /// Relative factor filled in by WindowDpiHelper.ApplyScaleFactor and passed to Scale() in
        /// resizeFont.
        /// </summary>
        private float pscale = 1.0f;   //pt

        /// <summary>
        /// True between ResizeBegin and ResizeEnd, so a DPI change that arrives mid-drag is
        /// deferred rather than applied at once.
        /// </summary>
        private bool ReSizing;
        /// <summary>
        /// Set by WndProc when a DPI change had to be deferred; Move applies it later and clears
        /// it.
        /// </summary>
        private bool needChangeSize;
        /// <summary>
        /// Size captured when a DPI change was deferred. resizeFont reapplies it scaled by pscale
        /// and then resets it to zero so it is used only once.
        /// </summary>
        private int curWidth;
        private int curHeight;

        /// <summary>
        /// Written by the VFAddFrm/AFAddFrm dialogs, which receive this form. A non-empty first
        /// text adds a row, and the add handlers clear all four before and after the dialog runs.
        /// </summary>
        public String vf1text = "";
        public String vf2text = "";
        public String af1text = "";
        public String af2text = "";

        /// <summary>
        /// Window size and column widths in 96-DPI units, seeded by the constructor and refreshed
        /// on close so the caller can read them back and store them.
        /// </summary>
        public int widthValue;
        public int heightValue;
        public int videoLV0;
        public int videoLV1;
        public int audioLV0;
        public int audioLV1;

        /// <summary>
        /// Minimum size in 96-DPI units, matching the designer's MinimumSize; Shown scales it by
        /// csizew.
        /// </summary>
        private int Width_Min = 510;
        private int Height_Min = 473;

        internal MainFrm Frm { get; set; }

        /// <summary>
        /// Brightness factor copied from MainFrm; setExitColor multiplies colour channels by it
        /// when the form loses focus.
        /// </summary>
        private double InActiveValue { get; set; }
        
        /// <summary>
        /// Designer defaults that the constructor always overwrites with the owner's skin colours.
        /// </summary>
        private Color SkinColorBack { get; set; } = Color.FromArgb(59, 61, 76);
        private Color SkinColorFont { get; set; } = Color.FromArgb(195, 198, 214);
        private Color SkinColorBorder { get; set; } = Color.FromArgb(28, 30, 35);

        /// <summary>
        /// Opacity applied to this form while a child dialog is modal; it is reset to 1 once the
        /// child closes.
        /// </summary>
        private double OpacityValue { get; set; }

        /// <summary>
        /// InitializeComponent must run first because languageLoad and setColor touch the controls,
        /// and Frm must be set before setColor, which reads its colours. Each column width is
        /// written to the ListView and also stored as the remembered value.
        /// </summary>
        public FilterFrm(MainFrm frm, int _wid, int _hei, int _videoLV0, int _videoLV1, int _audioLV0, int _audioLV1)
        {
            InitializeComponent();

            languageLoad();

            Frm = frm;
            InActiveValue = frm.InActiveValue;

            SkinColorBack = frm.SkinColorBack;
            SkinColorFont = frm.SkinColorFont;
            SkinColorBorder = frm.SkinColorBorder;

            setColor();

            OpacityValue = frm.OpacityValue;

            widthValue = _wid;
            heightValue = _hei;

            videoLV0 = videolistView.Columns[0].Width = _videoLV0;
            videoLV1 = videolistView.Columns[1].Width = _videoLV1;
            audioLV0 = audiolistView.Columns[0].Width = _audioLV0;
            audioLV1 = audiolistView.Columns[1].Width = _audioLV1;           
        }

        /// <summary>
        /// Applies the active or dimmed look to the title bar and close button. A skinned header is
        /// recognised when HeaderBackColor, HighlightColor and GradientEndColor are equal, which
        /// FilterFrm_Load arranges. In that case every channel of the skin colours is scaled and
        /// truncated: back (59,61,76) with InActiveValue 0.8 gives (47,48,60). Because the values
        /// are recomputed from the SkinColor* properties, repeated dimming does not compound.
        /// </summary>
        private void setExitColor(bool dim)
        {
            if (GarbetiaTheme.HeaderBackColor == GarbetiaTheme.HighlightColor)
            {
                if (GarbetiaTheme.HighlightColor == GarbetiaTheme.GradientEndColor)
                {
                    try
                    {
                        double value = 1;
                        if (dim) value = InActiveValue;

                        Color ColorBack = Color.FromArgb(SkinColorBack.A, (int)(SkinColorBack.R * value), (int)(SkinColorBack.G * value), (int)(SkinColorBack.B * value));
                        Color ColorBorder = Color.FromArgb(SkinColorBorder.A, (int)(SkinColorBorder.R * value), (int)(SkinColorBorder.G * value), (int)(SkinColorBorder.B * value));
                        Color ColorFont = Color.FromArgb(SkinColorFont.A, (int)(SkinColorFont.R * value), (int)(SkinColorFont.G * value), (int)(SkinColorFont.B * value));

                        GarbetiaTheme.HeaderBackColor = ColorBack;
                        GarbetiaTheme.HighlightColor = ColorBack;
                        GarbetiaTheme.GradientEndColor = ColorBack;

                        GarbetiaTheme.BorderColor = ColorBorder;
                        GarbetiaTheme.TextColor = ColorFont;

                        // The hover colour is derived from the back colour; every other
                        // exit-button colour is set to the plain back colour so the button blends
                        // into the header.
                        exitbutton.HoverColor = DisplayHelper.GetHoverColor(ColorBack);

                        exitbutton.NormalColor = ColorBack;
                        exitbutton.GradientBottomColor = ColorBack;
                        exitbutton.HighlightColor = ColorBack;
                        exitbutton.TextColor = ColorFont;
                        exitbutton.NormalBorderColor = ColorBack;
                        exitbutton.HoverBorderColor = ColorBack;

                        GarbetiaTheme.Invalidate();
                        exitbutton.Invalidate();
                    }
                    catch { }

                    // A skinned header is finished here; the code below handles only the unskinned
                    // designer look.
                    return;
                }
            }
            
            // Unskinned header: only the text changes, to a grey of 255×InActiveValue per channel
            // when dimmed, or back to DimGray when active.
            try
            {
                Color ColorFont = Color.DimGray;
                if (dim) ColorFont = Color.FromArgb(255, (int)(255 * InActiveValue), (int)(255 * InActiveValue), (int)(255 * InActiveValue));

                GarbetiaTheme.TextColor = ColorFont;
                exitbutton.TextColor = ColorFont;

                GarbetiaTheme.Invalidate();
                exitbutton.Invalidate();
            }
            catch { }
        }

        /// <summary>
        /// Fills the exposed background with the header's BorderColor instead of the default form
        /// background.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            try
            {
                using (SolidBrush brush = new SolidBrush(GarbetiaTheme.BorderColor))
                    pevent.Graphics.FillRectangle(brush, pevent.ClipRectangle);
            }
            catch { }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Clears the Win32 WS_MAXIMIZEBOX style bit from the window's creation parameters.
                cp.Style &= ~0x00010000;

                return cp;
            }
        }

        /// <summary>
        /// Copies the owner's light or dark palette onto the panels, lists, text boxes and every
        /// themed button. vfButton starts in the active tab colour because the video tab is the one
        /// shown first.
        /// </summary>
        private void setColor()
        {
            Color backColor = Frm.dkPMBackColor;
            vinpanel.BackColor = ainpanel.BackColor = backColor;
            filterpanel.BackColor = backColor;

            filterpanel.ForeColor = Frm.dkMainForeColor;

            garbetiaSeperator1.DarkMode = garbetiaSeperator2.DarkMode = Frm.GetDarkMode;

            cancelbutton.DarkTheme = okbutton.DarkTheme = vfdefbutton.DarkTheme = afdefbutton.DarkTheme = vfButton.DarkTheme = afButton.DarkTheme = vfaddbutton.DarkTheme = vfremovebutton.DarkTheme = vfppbutton.DarkTheme = vftopbutton.DarkTheme = vfbottombutton.DarkTheme = afaddbutton.DarkTheme = afremovebutton.DarkTheme = afppbutton.DarkTheme = aftopbutton.DarkTheme = afbottombutton.DarkTheme = vfchangebutton.DarkTheme = afchangebutton.DarkTheme = Frm.GetDarkMode;            

            videolistView.BackColor = audiolistView.BackColor = Frm.dkLTVBackColor;
            videolistView.ForeColor = audiolistView.ForeColor = Frm.dkForeColor;
            videolistView.DarkMode = audiolistView.DarkMode = Frm.GetDarkMode;

            vfButton.NormalColor = Frm.tabActiveColor;

            // In dark mode the text boxes use the panel background; otherwise they use
            // dkBackColor.
            textBox1.BackColor = textBox2.BackColor = Frm.GetDarkMode ? Frm.dkPMBackColor : Frm.dkBackColor;
            textBox1.ForeColor = textBox2.ForeColor = Frm.dkForeColor;
        }

        /// <summary>
        /// Replaces the designer's captions with localised strings. Both tabs share the same add,
        /// remove, move and help texts.
        /// </summary>
        private void languageLoad()
        {   
            GarbetiaTheme.Text = GarbetiaLang.Garbetia.filterfrm_GarbetiaTheme; 
            vfButton.Text               = GarbetiaLang.Garbetia.filterfrm_vfButton;
            afButton.Text               = GarbetiaLang.Garbetia.filterfrm_afButton;

            videolistView.Columns[0].Text = GarbetiaLang.Garbetia.filterfrm_name;
            videolistView.Columns[1].Text = GarbetiaLang.Garbetia.filterfrm_parameter;

            audiolistView.Columns[0].Text = GarbetiaLang.Garbetia.filterfrm_name;
            audiolistView.Columns[1].Text = GarbetiaLang.Garbetia.filterfrm_parameter;

            vfaddbutton.Text            = GarbetiaLang.Garbetia.filterfrm_addbutton;
            afaddbutton.Text            = GarbetiaLang.Garbetia.filterfrm_addbutton;

            vfremovebutton.Text         = GarbetiaLang.Garbetia.filterfrm_removebutton;
            afremovebutton.Text         = GarbetiaLang.Garbetia.filterfrm_removebutton;

            vfppbutton.Text             = GarbetiaLang.Garbetia.filterfrm_ppbutton;
            afppbutton.Text             = GarbetiaLang.Garbetia.filterfrm_ppbutton;

            vftopbutton.Text            = GarbetiaLang.Garbetia.filterfrm_topbutton;
            aftopbutton.Text            = GarbetiaLang.Garbetia.filterfrm_topbutton;

            vfbottombutton.Text         = GarbetiaLang.Garbetia.filterfrm_bottombutton;
            afbottombutton.Text         = GarbetiaLang.Garbetia.filterfrm_bottombutton;

            vfchangebutton.Text         = GarbetiaLang.Garbetia.filterfrm_changebutton;
            afchangebutton.Text         = GarbetiaLang.Garbetia.filterfrm_changebutton;

            vfhelplabel.Text            = GarbetiaLang.Garbetia.filterfrm_helplabel;
            afhelplabel.Text            = GarbetiaLang.Garbetia.filterfrm_helplabel;

            vfdefbutton.Text            = GarbetiaLang.Garbetia.filterfrm_vfdefbutton;
            afdefbutton.Text            = GarbetiaLang.Garbetia.filterfrm_afdefbutton;

            okbutton.Text               = GarbetiaLang.Garbetia.filterfrm_okbutton;
            cancelbutton.Text           = GarbetiaLang.Garbetia.filterfrm_cancelbutton;
        }        

        /// <summary>
        /// When the owner is skinned, the header takes the skin colours, and its three header
        /// colours become equal, which is the condition setExitColor checks.
        /// </summary>
        private void FilterFrm_Load(object sender, EventArgs e)
        {
            if (Frm.skinchange)
            {
                GarbetiaTheme.HeaderBackColor = Frm.SkinColorBack;
                GarbetiaTheme.HighlightColor = Frm.SkinColorBack;
                GarbetiaTheme.GradientEndColor = Frm.SkinColorBack;
                GarbetiaTheme.BorderColor = Frm.SkinColorBorder;
                GarbetiaTheme.TextColor = Frm.SkinColorFont;

                exitbutton.HoverColor = DisplayHelper.GetHoverColor(Frm.SkinColorBack);
                exitbutton.NormalColor = Frm.SkinColorBack;
                exitbutton.GradientBottomColor = Frm.SkinColorBack;
                exitbutton.HighlightColor = Frm.SkinColorBack;
                exitbutton.TextColor = Frm.SkinColorFont;
                exitbutton.NormalBorderColor = Frm.SkinColorBack;
                exitbutton.HoverBorderColor = Frm.SkinColorBack;
            }

            // If a named settings entry is selected on the owner, its name is appended to the
            // title.
            if (Frm._selsettings)
            {
                GarbetiaTheme.Text += " - " + Frm._selsettings_name;
                GarbetiaTheme.Invalidate();
            }

            // Calls the Win32 SetWindowTheme with "explorer" on both lists; reading Handle creates
            // the native control if it does not exist yet.
            int teme = DisplayHelper.NativeMethods.SetWindowTheme(videolistView.Handle, "explorer", null);
            int teme2 = DisplayHelper.NativeMethods.SetWindowTheme(audiolistView.Handle, "explorer", null);

            // Fills both lists from the owner's current filter strings; this replaces any rows
            // already present.
            openfilterparam(videolistView, Frm.OpenfilterparamV);
            openfilterparam(audiolistView, Frm.OpenfilterparamA);
        }

        /// <summary>
        /// Appends a blank row, then fills row num from one filter term. The text before the first
        /// "=" is the name, with any ` -vf "` or ` -af "` prefix removed; every later "=" piece is
        /// rejoined into the parameter. Example: ` -vf "scale=w=1280` gives name "scale" and
        /// parameter "w=1280". openfilterparam clears the list first and passes num in sequence
        /// from 0, so num names the row just added.
        /// </summary>
        private void addItemListView(int num, ListView listview, string ff)
        {
            ListViewItem item = new ListViewItem("");
            item.SubItems.Add("");

            ListViewItem it = listview.Items.Add(item);

            if (listview.Items.Count > num)
            {
                string[] ss = ff.Split(new string[] { "=" }, StringSplitOptions.None);

                bool art = false;

                foreach (string s in ss)
                {
                    if (!art)
                    {
                        string s_ = s;
                        if (s_.IndexOf(" -vf \"") > -1) listview.Items[num].SubItems[0].Text = s.Replace(" -vf \"", "");
                        else if (s_.IndexOf(" -af \"") > -1) listview.Items[num].SubItems[0].Text = s.Replace(" -af \"", "");
                        else listview.Items[num].SubItems[0].Text = s;

                        art = true;
                    }
                    else
                    {
                        if (listview.Items[num].SubItems[1].Text == "") listview.Items[num].SubItems[1].Text = s;
                        else listview.Items[num].SubItems[1].Text += "=" + s;
                    }
                }
            }
        }

        /// <summary>
        /// Removes the closing quote left by the last term in the string, checking the parameter
        /// column and then the name column of the last row only. When the parameter is empty, the
        /// quote is on the name.
        /// </summary>
        private void endAppend(ListView listview)
        {
            const int col_size = 2;

            if (listview.Items.Count > 0)
            {
                for (int i = col_size - 1; i >= 0; i--)
                {
                    int row_pos = listview.Items.Count - 1;
                    int str_length = listview.Items[row_pos].SubItems[i].Text.Length;

                    if (str_length > 0)
                    {
                        if (listview.Items[row_pos].SubItems[i].Text.Substring(str_length - 1) == "\"")
                        {
                            listview.Items[row_pos].SubItems[i].Text = listview.Items[row_pos].SubItems[i].Text.Substring(0, listview.Items[row_pos].SubItems[i].Text.Length - 1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Splits the filter string on commas while keeping commas that belong to one term. Pieces
        /// inside single quotes are collected in ff1, and pieces ending in a backslash escape are
        /// collected in ff2 until a closing piece arrives. Example: ` -vf
        /// "scale=1280:720,setsar=1"` yields rows scale/1280:720 and setsar/1 after endAppend
        /// strips the final quote. Empty pieces, as in ",," or a trailing comma, are skipped, and
        /// an empty string yields an empty list.
        /// </summary>
        private void openfilterparam(ListView listview, string param)
        {
            listview.Items.Clear();

            int itemn = 0;
            bool aaaaa = false;
            string ff1 = string.Empty;
            bool bbbbb = false;
            string ff2 = string.Empty;

            foreach (string ff in param.Split(new char[] { ',' }))
            {
                if (ff != "" && ff != null)
                {
                    int index = ff.IndexOf('\'');
                    // c is the number of single quotes in the piece, and flipping aaaaa c times
                    // keeps track of whether the text is now inside a quoted span. Example:
                    // `text='a` opens a span, `b'` closes it, and the two are joined as
                    // `text='a,b'`.
                    int c = ff.Split(new char[] { '\'' }).Length - 1;

                    for (int i = 0; i < c; i++) aaaaa = !aaaaa;

                    // A piece that is inside quotes, or that contains a quote, is appended to ff1
                    // together with the comma the split removed.
                    if (aaaaa || (!aaaaa && index > -1)) ff1 += ff + ",";

                    else
                    {
                        if (ff1 != string.Empty)
                        {
                            // A quoted group whose last piece ended in a backslash continues as an
                            // escaped comma, so it moves into ff2 together with the current piece.
                            // ff1 always ends with a comma, which guarantees at least two
                            // characters here.
                            if (ff1.Substring(ff1.Length - 2, 2) == "\\,")
                            {
                                bbbbb = true;
                                ff2 += ff1 + ff + ",";
                                ff1 = string.Empty;
                                continue;
                            }

                            // The trailing comma added during collection is dropped before the
                            // joined quoted term becomes a row.
                            ff1 = ff1.Remove(ff1.Length - 1);
                            addItemListView(itemn++, listview, ff1.Replace(Environment.NewLine, ""));

                            ff1 = string.Empty;
                        }

                        // A piece ending in "\" escapes the comma that followed it, so the piece
                        // is held in ff2 until the next piece without a trailing backslash
                        // completes the term. Example: `a\` and `b` become the single term `a\,b`.
                        if (ff.Substring(ff.Length - 1, 1) == "\\")
                        {
                            bbbbb = true;
                            ff2 += ff + ",";
                        }
                        else
                        {
                            if (bbbbb)
                            {
                                if (ff2 != string.Empty)
                                {
                                    ff2 += ff;
                                    addItemListView(itemn++, listview, ff2.Replace(Environment.NewLine, ""));

                                    bbbbb = false;
                                    ff2 = string.Empty;
                                    continue;
                                }
                            }

                            addItemListView(itemn++, listview, ff.Replace(Environment.NewLine, ""));
                        }
                    }
                }
            }

            // Terms still being collected when the input ends are flushed as final rows; ff2 was
            // built with a trailing comma, which is removed first.
            if (ff1 != string.Empty)
            {
                ff1 = ff1.Remove(ff1.Length - 1);
                addItemListView(itemn++, listview, ff1.Replace(Environment.NewLine, ""));
            }

            if (bbbbb)
            {
                if (ff2 != string.Empty)
                {
                    ff2 = ff2.Remove(ff2.Length - 1);
                    addItemListView(itemn++, listview, ff2.Replace(Environment.NewLine, ""));
                }
            }            

            endAppend(listview);
        }

        /// <summary>
        /// Shows the selected row's parameter in textBox1 and a help text for known filter names,
        /// compared trimmed and lower-cased. The properties button appears only for shanasubtitle.
        /// When nothing is selected, which also raises this event, the box, the help text and the
        /// button are cleared.
        /// </summary>
        private void videolistView_SelectedIndexChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.ListView.SelectedIndexCollection indices = videolistView.SelectedIndices;

            if (videolistView.Items.Count > 0)
            {
                if (indices.Count > 0)
                {                    
                    textBox1.Text = videolistView.Items[videolistView.SelectedIndices[0]].SubItems[1].Text;

                    string name = videolistView.Items[videolistView.SelectedIndices[0]].SubItems[0].Text.Trim().ToLower();

                    if (name == "scale")
                    {
                        vfhelplabel.Text = name + Environment.NewLine + GarbetiaLang.Garbetia.filter_vf_scale;
                        vfppbutton.Visible = false;
                    }
                    else if (name == "setsar")
                    {
                        vfhelplabel.Text = name + Environment.NewLine + GarbetiaLang.Garbetia.filter_vf_setsar;
                        vfppbutton.Visible = false;
                    }
                    else if (name == "shanasubtitle")
                    {
                        vfhelplabel.Text = name + Environment.NewLine + GarbetiaLang.Garbetia.filter_vf_shanasubtitle;
                        vfppbutton.Visible = true;
                    }
                    else if (name == "yadif")
                    {
                        vfhelplabel.Text = name + Environment.NewLine + GarbetiaLang.Garbetia.filter_vf_yadif;
                        vfppbutton.Visible = false;
                    }
                    else
                    {
                        vfhelplabel.Text = "";
                        vfppbutton.Visible = false;
                    }

                    return;
                }
            }

            textBox1.Text = "";
            vfhelplabel.Text = "";
            vfppbutton.Visible = false;            
        }

        /// <summary>
        /// Audio counterpart of the video handler. Only aresample has a help text, and no
        /// properties button is involved.
        /// </summary>
        private void audiolistView_SelectedIndexChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.ListView.SelectedIndexCollection indices = audiolistView.SelectedIndices;

            if (audiolistView.Items.Count > 0)
            {
                if (indices.Count > 0)
                {
                    textBox2.Text = audiolistView.Items[audiolistView.SelectedIndices[0]].SubItems[1].Text;

                    string name = audiolistView.Items[audiolistView.SelectedIndices[0]].SubItems[0].Text.Trim().ToLower();

                    if (name == "aresample")
                        afhelplabel.Text = name + Environment.NewLine + GarbetiaLang.Garbetia.filter_af_aresample;                    
                    else
                        afhelplabel.Text = "";

                    return;
                }
            }
            
            textBox2.Text = "";
            afhelplabel.Text = "";
        }

        /// <summary>
        /// Inverse of openfilterparam. Rows are joined as name or name=parameter, separated by
        /// commas, wrapped as ` -vf "…"` or ` -af "…"`. Example: rows scale/1280:720 and setsar/""
        /// with "vf" give ` -vf "scale=1280:720,setsar"`. An empty list returns "" with no quotes.
        /// </summary>
        private String addlistbuild(ListView listview, string vforaf)
        {
            String a = "";
            
            int q = 0;
            while (listview.Items.Count > q)
            {
                if (q == 0)
                {
                    string sub2 = listview.Items[q].SubItems[1].Text;

                    if (sub2 == "")
                        a = " -" + vforaf + " \"" + listview.Items[q].SubItems[0].Text;
                    else
                        a = " -" + vforaf + " \"" + listview.Items[q].SubItems[0].Text + "=" + sub2;
                }
                else
                {
                    string sub2 = listview.Items[q].SubItems[1].Text;

                    if (sub2 == "")
                        a = a + "," + listview.Items[q].SubItems[0].Text;
                    else
                        a = a + "," + listview.Items[q].SubItems[0].Text + "=" + sub2;
                }

                q++;
            }

            if (a != "")
                a = a + "\"";

            return a;
        }

        /// <summary>
        /// Wired to the video list's MouseDoubleClick, so a double-click opens properties only
        /// while the button is visible, which means a shanasubtitle row is selected.
        /// </summary>
        private void vfppbutton_MouseClick(object sender, MouseEventArgs e)
        {
            if(vfppbutton.Visible)
            {
                vfppbutton_Click(null, null);
            }            
        }
        
        /// <summary>
        /// Closing without saving: the edited lists are discarded, but FormClosed still records the
        /// size and column widths.
        /// </summary>
        private void exitbutton_Click(object sender, EventArgs e)
        {            
            Close();
        }

        /// <summary>
        /// The only path that writes the edited chains back to the owner; both are saved before the
        /// form closes.
        /// </summary>
        private void okbutton_Click(object sender, EventArgs e)
        {
            Frm.SavefilterparamV(addlistbuild(videolistView, "vf"));
            Frm.SavefilterparamA(addlistbuild(audiolistView, "af"));

            Close();
        }

        private void cancelbutton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Reloads the video list from the owner's default string. Nothing is saved until OK is
        /// pressed.
        /// </summary>
        private void vfdefbutton_Click(object sender, EventArgs e)
        {
            vfhelplabel.Text = "";
            openfilterparam(videolistView, Frm.deffilterV);
        }

        private void afdefbutton_Click(object sender, EventArgs e)
        {
            afhelplabel.Text = "";
            openfilterparam(audiolistView, Frm.deffilterA);
        }

        private void vfaddbutton_Click(object sender, EventArgs e)
        {
            vf1text = "";
            vf2text = "";

            // This form is passed in so the dialog can set vf1text/vf2text. Opacity is lowered
            // while the dialog is modal and restored to 1 afterwards.
            using (VFAddFrm frm = new VFAddFrm(this))
            {
                Opacity = OpacityValue;
                DialogResult dResult = frm.ShowDialog(this);
                Opacity = 1;
            }

            // An empty name means the dialog added nothing; otherwise a row with the returned name
            // and parameter goes to the end of the chain.
            if (vf1text != "")
            {
                ListViewItem item = new ListViewItem(vf1text);
                item.SubItems.Add(vf2text);

                ListViewItem it = videolistView.Items.Add(item);
            }

            vf1text = "";
            vf2text = "";
        }

        /// <summary>
        /// MultiSelect is off, so this removes at most the one selected row and clears the editor
        /// and help text that showed it.
        /// </summary>
        private void vfremovebutton_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lv in videolistView.SelectedItems)
            {
                lv.Remove();

                textBox1.Text = "";
                vfhelplabel.Text = "";
            }
        }

        /// <summary>
        /// Only shanasubtitle has a properties dialog, which is given the owner MainFrm instead of
        /// this form.
        /// </summary>
        private void vfppbutton_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.ListView.SelectedIndexCollection indices = videolistView.SelectedIndices;

            if (videolistView.Items.Count > 0)
            {
                if (indices.Count > 0)
                {
                    if (videolistView.Items[videolistView.SelectedIndices[0]].SubItems[0].Text.Trim().ToLower() == "shanasubtitle")
                    {
                        using (SubtitleFrm frm = new SubtitleFrm(Frm))
                        {
                            Opacity = OpacityValue;
                            DialogResult dResult = frm.ShowDialog(this);
                            Opacity = 1;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Moves the selected video row through DisplayHelper.OrderUpDown, with true for up and
        /// false for down. Row order is the order in which addlistbuild writes the filters.
        /// </summary>
        private void vftopbutton_Click(object sender, EventArgs e)
        {
            DisplayHelper driver = new DisplayHelper();
            driver.OrderUpDown(ref videolistView, true);
        }

        private void vfbottombutton_Click(object sender, EventArgs e)
        {
            DisplayHelper driver = new DisplayHelper();
            driver.OrderUpDown(ref videolistView, false);
        }

        private void afaddbutton_Click(object sender, EventArgs e)
        {
            af1text = "";
            af2text = "";

            using (AFAddFrm frm = new AFAddFrm(this))
            {
                Opacity = OpacityValue;
                DialogResult dResult = frm.ShowDialog(this);
                Opacity = 1;
            }

            if (af1text != "")
            {
                ListViewItem item = new ListViewItem(af1text);
                item.SubItems.Add(af2text);

                ListViewItem it = audiolistView.Items.Add(item);
            }

            af1text = "";
            af2text = "";
        }

        private void afremovebutton_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lv in audiolistView.SelectedItems)
            {
                lv.Remove();

                textBox2.Text = "";
                afhelplabel.Text = "";
            }
        }

        private void aftopbutton_Click(object sender, EventArgs e)
        {
            DisplayHelper driver = new DisplayHelper();
            driver.OrderUpDown(ref audiolistView, true);
        }

        private void afbottombutton_Click(object sender, EventArgs e)
        {
            DisplayHelper driver = new DisplayHelper();
            driver.OrderUpDown(ref audiolistView, false);
        }

        /// <summary>
        /// Writes textBox1 into the parameter column of the selected row; the filter name cannot be
        /// changed here.
        /// </summary>
        private void vfchangebutton_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.ListView.SelectedIndexCollection indices = videolistView.SelectedIndices;

            if (videolistView.Items.Count > 0)
            {
                if (indices.Count > 0)
                {
                    videolistView.Items[videolistView.SelectedIndices[0]].SubItems[1].Text = textBox1.Text;
                }
            }
        }

        private void afchangebutton_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.ListView.SelectedIndexCollection indices = audiolistView.SelectedIndices;

            if (audiolistView.Items.Count > 0)
            {
                if (indices.Count > 0)
                {
                    audiolistView.Items[audiolistView.SelectedIndices[0]].SubItems[1].Text = textBox2.Text;
                }
            }
        }

        /// <summary>
        /// Applies uiFont to the form, the header and each button, giving every button its own new
        /// Font instance, and then repaints them.
        /// </summary>
        private void resizeButtons()
        {
            this.Font = GarbetiaTheme.Font = uiFont;

            filterpanel.Font = new Font(uiFont.Name, uiFont.Size);
            GarbetiaTheme.Invalidate();

            vfButton.Font                   = new Font(uiFont.Name, uiFont.Size, uiFont.Style);
            afButton.Font                   = new Font(uiFont.Name, uiFont.Size, uiFont.Style);
            vfdefbutton.Font                = new Font(uiFont.Name, uiFont.Size, uiFont.Style);
            afdefbutton.Font                = new Font(uiFont.Name, uiFont.Size, uiFont.Style);
            vfaddbutton.Font                = new Font(uiFont.Name, uiFont.Size, uiFont.Style);
            afaddbutton.Font                = new Font(uiFont.Name, uiFont.Size, uiFont.Style);
            vfremovebutton.Font             = new Font(uiFont.Name, uiFont.Size, uiFont.Style);
            afremovebutton.Font             = new Font(uiFont.Name, uiFont.Size, uiFont.Style);
            vfppbutton.Font                 = new Font(uiFont.Name, uiFont.Size, uiFont.Style);
            afppbutton.Font                 = new Font(uiFont.Name, uiFont.Size, uiFont.Style);
            vftopbutton.Font                = new Font(uiFont.Name, uiFont.Size, uiFont.Style);
            aftopbutton.Font                = new Font(uiFont.Name, uiFont.Size, uiFont.Style);
            vfbottombutton.Font             = new Font(uiFont.Name, uiFont.Size, uiFont.Style);
            afbottombutton.Font             = new Font(uiFont.Name, uiFont.Size, uiFont.Style);
            vfchangebutton.Font             = new Font(uiFont.Name, uiFont.Size, uiFont.Style);
            afchangebutton.Font             = new Font(uiFont.Name, uiFont.Size, uiFont.Style);

            cancelbutton.Font               = new Font(uiFont.Name, uiFont.Size, uiFont.Style);
            okbutton.Font                   = new Font(uiFont.Name, uiFont.Size, uiFont.Style);
            exitbutton.Font                 = new Font(uiFont.Name, uiFont.Size, uiFont.Style);

            vfButton.Invalidate();
            afButton.Invalidate();
            vfdefbutton.Invalidate();
            afdefbutton.Invalidate();
            vfaddbutton.Invalidate();
            afaddbutton.Invalidate();
            vfremovebutton.Invalidate();
            afremovebutton.Invalidate();
            vfppbutton.Invalidate();
            afppbutton.Invalidate();
            vftopbutton.Invalidate();
            aftopbutton.Invalidate();
            vfbottombutton.Invalidate();
            afbottombutton.Invalidate();
            vfchangebutton.Invalidate();
            afchangebutton.Invalidate();
            cancelbutton.Invalidate();
            okbutton.Invalidate();
            exitbutton.Invalidate();
        }

        /// <summary>
        /// The two panels sit at the same location and size, so toggling Visible works like tabs.
        /// The matching defaults button and the tab colours follow the visible panel.
        /// </summary>
        private void vfButton_Click(object sender, EventArgs e)
        {
            videopanel.Visible = true;
            audiopanel.Visible = false;
            vfdefbutton.Visible = true;
            afdefbutton.Visible = false;

            vfButton.NormalColor = Frm.tabActiveColor;
            afButton.NormalColor = Frm.tabInActiveColor;
        }

        private void afButton_Click(object sender, EventArgs e)
        {
            audiopanel.Visible = true;
            videopanel.Visible = false;
            afdefbutton.Visible = true;
            vfdefbutton.Visible = false;

            vfButton.NormalColor = Frm.tabInActiveColor;
            afButton.NormalColor = Frm.tabActiveColor;
        }

        private void FilterFrm_Activated(object sender, EventArgs e)
        {
            setExitColor(false);
        }

        private void FilterFrm_Deactivate(object sender, EventArgs e)
        {
            setExitColor(true);
        }

        /// <summary>
        /// KeyPreview is on, so Escape reaches the form even when a child control has focus, and it
        /// closes the form like the X button.
        /// </summary>
        private void FilterFrm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) exitbutton_Click(null, null);            
        }

        /// <summary>
        /// Draws a one-pixel border around the panel; vfButtonResize sets a Padding of 1 so the
        /// child panel does not cover it.
        /// </summary>
        private void videopanel_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, videopanel.ClientRectangle, Frm.dkBorderColor, ButtonBorderStyle.Solid);
        }

        private void audiopanel_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, audiopanel.ClientRectangle, Frm.dkBorderColor, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Pins the close button to the top-right corner with a 3px gap scaled by csizew, its
        /// bottom level with the header. At 96 DPI with a 510px form and a 25×20 button this gives
        /// (482, 2).
        /// </summary>
        private void FilterFrm_Resize(object sender, EventArgs e)
        {
            try
            {
                exitbutton.Location = new Point(this.Width - exitbutton.Width - DisplayHelper.RoundToInt(3 * csizew), GarbetiaTheme.HeaderHeight - exitbutton.Height);
            }
            catch
            {
                exitbutton.Location = new Point(this.Width - exitbutton.Width - 3, GarbetiaTheme.HeaderHeight - exitbutton.Height);
            }
        }

        /// <summary>
        /// Converts the final size and column widths back to 96-DPI units for the caller. Example:
        /// a width of 765 at csizew 1.5 is stored as 510. The catch stores the raw pixel values.
        /// </summary>
        private void FilterFrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                widthValue = DisplayHelper.RoundToInt(this.Width / csizew);
                heightValue = DisplayHelper.RoundToInt(this.Height / csizew);

                videoLV0 = DisplayHelper.RoundToInt(videolistView.Columns[0].Width / csizew);
                videoLV1 = DisplayHelper.RoundToInt(videolistView.Columns[1].Width / csizew);

                audioLV0 = DisplayHelper.RoundToInt(audiolistView.Columns[0].Width / csizew);
                audioLV1 = DisplayHelper.RoundToInt(audiolistView.Columns[1].Width / csizew);
            }
            catch
            {
                widthValue = this.Width;
                heightValue = this.Height;

                videoLV0 = videolistView.Columns[0].Width;
                videoLV1 = videolistView.Columns[1].Width;

                audioLV0 = audiolistView.Columns[0].Width;
                audioLV1 = audiolistView.Columns[1].Width;
            }
        }

        /// <summary>
        /// Records widths only while the form is visible at full opacity. This skips the changes
        /// made during setup, when designer Opacity is 0, and while a child dialog has lowered the
        /// opacity.
        /// </summary>
        private void videolistView_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
            if (this.Visible)
            {
                if (Opacity == 1)
                {
                    videoLV0 = DisplayHelper.RoundToInt(videolistView.Columns[0].Width / csizew);
                    videoLV1 = DisplayHelper.RoundToInt(videolistView.Columns[1].Width / csizew);
                }
            }
        }

        private void audiolistView_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
            if (this.Visible)
            {
                if (Opacity == 1)
                {
                    audioLV0 = DisplayHelper.RoundToInt(audiolistView.Columns[0].Width / csizew);
                    audioLV1 = DisplayHelper.RoundToInt(audiolistView.Columns[1].Width / csizew);
                }
            }
        }

        /// <summary>
        /// Runs the DPI setup once the handle exists. csizew = DPI/96, then the fonts are rescaled,
        /// the saved size is applied, and the form is centred and faded in. A stored size of 0
        /// means none was saved, so the default 510×473 is scaled instead, for example to 765×710
        /// at 144 DPI.
        /// </summary>
        private void FilterFrm_Shown(object sender, EventArgs e)
        {
            scale = this.CurrentAutoScaleDimensions.Width;

            currentScale = WindowDpiHelper.GetFormDpi(this);
            csizew = currentScale / 96.0f;

            uiFont = MainFrm.setUIFont;
            resizeFont();

            try
            {
                if (widthValue == 0) widthValue = DisplayHelper.RoundToInt(510 * csizew);
                else widthValue = DisplayHelper.RoundToInt(widthValue * csizew);

                if (heightValue == 0) heightValue = DisplayHelper.RoundToInt(473 * csizew);
                else heightValue = DisplayHelper.RoundToInt(heightValue * csizew);
            }
            catch
            {
                widthValue = 510;
                heightValue = 473;
            }

            this.Width = widthValue;
            this.Height = heightValue;

            try
            {
                Width_Min = DisplayHelper.RoundToInt(510f * csizew);
                Height_Min = DisplayHelper.RoundToInt(473f * csizew);
            }
            catch
            {

            }

            // The minimum size is set only after the scaled size, so the saved size is applied
            // first.
            this.MinimumSize = new Size(Width_Min, Height_Min);

            //중앙위치
            try
            {
                // Centres the form over its owner, so the owner's size and position determine
                // where it appears.
                int tempW = (Owner.Width - this.Width) / 2;
                int tempH = (Owner.Height - this.Height) / 2;

                Location = new Point(Owner.Left + tempW, Owner.Top + tempH);
            }
            catch
            {
                Location = new Point(Owner.Left, Owner.Top);
            }
            
            // Brings the form back onto a visible screen before fading it in from the designer's
            // opacity of 0.
            WindowDpiHelper.KeepFormOnScreen(this);
            DisplayHelper.FadeIn(this);
        }

        /// <summary>
        /// base.WndProc runs first so default handling is never skipped. WM_DPICHANGED is handled
        /// only on Windows 8.1 or newer.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);

            if (!WindowDpiHelper.IsWindows8Point1OrGreater()) return;

            // WM_DPICHANGED
            if (m.Msg == 0x2E0)
            {
                // The low word of wParam holds the new horizontal DPI.
                short DPI = WindowDpiHelper.GetLowWord(m.WParam.ToInt32());
                currentScale = DPI;

                if (scale != DPI)
                {
                    // During a user drag, the current size is remembered and the rescale is
                    // postponed until Move; otherwise the form rescales at once.
                    if (ReSizing)
                    {
                        curWidth = this.Width;
                        curHeight = this.Height;

                        needChangeSize = true;
                        return;
                    }
                    else
                    {
                        resizeFont();
                    }
                }
                else
                {
                    // The DPI matches the original again, for example after the window was dragged
                    // back, so any pending deferred rescale is dropped.
                    if (needChangeSize)
                    {
                        needChangeSize = false;
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes the scale state through ApplyScaleFactor, then rescales the header height (22
        /// at 96 DPI), fonts and layout. A size captured during a deferred change is reapplied
        /// multiplied by pscale and then reset, and roundedForm finishes the layout.
        /// </summary>
        private void resizeFont()
        {
            try
            {
                WindowDpiHelper.ApplyScaleFactor(ref csizew, ref uiFont, ref scale, ref currentScale, ref pscale);

                GarbetiaTheme.HeaderHeight = DisplayHelper.RoundToInt(22 * csizew);
                GarbetiaTheme.TextTop = MainFrm.SkinTitleBarTopPadding;

                resizeButtons();

                this.Scale(new SizeF(pscale, pscale));

                if (curWidth > 0)
                {
                    if (curHeight > 0)
                        this.Size = new Size(DisplayHelper.RoundToInt(curWidth * pscale), DisplayHelper.RoundToInt(curHeight * pscale));
                }
                curWidth = curHeight = 0;

                roundedForm();

            }
            catch
            {

            }
        }

        /// <summary>
        /// Marks that the user is dragging or resizing, which WndProc checks before applying a DPI
        /// change.
        /// </summary>
        private void FilterFrm_ResizeBegin(object sender, EventArgs e)
        {
            ReSizing = true;
        }

        private void FilterFrm_ResizeEnd(object sender, EventArgs e)
        {
            ReSizing = false;
        }

        /// <summary>
        /// Applies a deferred DPI change once either TryResizeKeepingRatio succeeds or both
        /// dimensions differ from the size captured in WndProc.
        /// </summary>
        private void FilterFrm_Move(object sender, EventArgs e)
        {
            if (needChangeSize)
            {
                if (WindowDpiHelper.TryResizeKeepingRatio(this, scale, currentScale) || (this.Width != curWidth && this.Height != curHeight))
                {
                    needChangeSize = false;
                    resizeFont();
                }
            }
        }

        /// <summary>
        /// Finishes a rescale: it fits the panel, resizes and repositions the close button, and
        /// reapplies the column widths from their 96-DPI values (135 becomes 270 at csizew 2.0).
        /// The catch falls back to the designer widths of 135 and 175.
        /// </summary>
        private void roundedForm()
        {
            WindowDpiHelper.FitPanelToForm(filterpanel, this);

            MINIMUM_LABEL_SIZE *= pscale;
            exitbutton.Font = new Font("Verdana", MINIMUM_LABEL_SIZE);

            exitbutton.Invalidate();

            FilterFrm_Resize(null, null);

            try
            {
                int c1 = DisplayHelper.RoundToInt(videoLV0 * csizew);
                int c2 = DisplayHelper.RoundToInt(videoLV1 * csizew);
                int c3 = DisplayHelper.RoundToInt(audioLV0 * csizew);
                int c4 = DisplayHelper.RoundToInt(audioLV1 * csizew);

                videolistView.Columns[0].Width = c1;
                videolistView.Columns[1].Width = c2;
                audiolistView.Columns[0].Width = c3;
                audiolistView.Columns[1].Width = c4;
            }
            catch
            {
                videolistView.Columns[0].Width = 135;
                videolistView.Columns[1].Width = 175;
                audiolistView.Columns[0].Width = 135;
                audiolistView.Columns[1].Width = 175;
            }

            vfButtonResize(false);
        }

        /// <summary>
        /// Keeps vfButton exactly 1px left of videopanel. At designer values 7−6=1, so nothing
        /// moves; if scaling leaves them at 11 and 8, both tab buttons shift by 2. afButton then
        /// overlaps vfButton by 2px (6+77−2=81 at designer size). A true msg shows a diagnostic
        /// message box; this file passes only false.
        /// </summary>
        private void vfButtonResize(bool msg)
        {
            int PixelSnap = filterpanel.Left + videopanel.Left;

            try
            {
                int PixelSnap2 = filterpanel.Left + vfButton.Left;

                if (PixelSnap - PixelSnap2 != 1)
                {
                    if(msg) MessageBox.Show("vfButton afButton 조절");

                    vfButton.Left += PixelSnap - PixelSnap2 - 1;
                    afButton.Left += PixelSnap - PixelSnap2 - 1;
                }
            }
            catch { }

            afButton.Left = vfButton.Left + vfButton.Width - 2;

            videopanel.Padding = new Padding(1);
            audiopanel.Padding = new Padding(1);
        }
    }
}
