/*
 * Shows a borderless dialog for editing the subtitle style string kept in MainFrm.substyle. That
 * string has two lines joined by Environment.NewLine: the first is a comma-separated list of field
 * names, and the second holds their values in the same order. Load splits the string into a
 * two-column list. Picking a row shows its value in a text box with help text, and for the four
 * colour fields also a swatch and an alpha slider that convert to and from the &HAABBGGRR form.
 * The change button copies the text box back into the row, and only OK joins the rows and writes
 * the string back to the owner. Shown, WndProc, Move and the scaling helpers rescale fonts,
 * controls and fixed widths when the monitor DPI changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Controls;
using ZenroDor.GarbetiaComp;
using ZenroDor.GarbetiaLang;

namespace ZenroDor.GarbetiaFrm
{
    public class SubtitleFrm : Form
    {
        /// <summary>
        /// Point size of the close button's "X" font. GarbetiaUI_LockSizeLocation_Adjust multiplies
        /// it in place on every scaling pass, so it holds the product of all factors applied so
        /// far. For example, 8 at a factor of 1.5 becomes 12.
        /// </summary>
        private float m_Font_emSize = 8.0f;
        /// <summary>
        /// Factor passed by ref to WindowDpiHelper.ApplyScaleFactor. It is then used for
        /// this.Scale, for the saved form size and for m_Font_emSize.
        /// </summary>
        private float w_scaleFactor = 1.0F;

        /// <summary>
        /// Read when the window handle is created, so the style bit is cleared before the window
        /// first appears. It matches MaximizeBox = false set in InitializeComponent.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                cp.Style &= ~0x00010000; //WS_MAXIMIZEBOX: Removes the maximize box.
                return cp;
            }
        }

        /// <summary>
        /// These skin colours are copied once in the constructor. SubtitleFrm_MouseEnter always
        /// scales from them rather than from the header's current colours, so repeated deactivation
        /// never darkens the colours step after step.
        /// </summary>
        private readonly Color SkinColorBack;
        private readonly Color SkinColorFont;
        private readonly Color SkinColorBorder;
        /// <summary>
        /// Channel multiplier used for the inactive look. A value of 0.8 turns a channel of 200
        /// into 160.
        /// </summary>
        private readonly double InActiveValue;

        private readonly MainFrm Frm;
        private Font DefaultFont;

        /// <summary>
        /// Set between ResizeBegin and ResizeEnd. While it is set, a DPI change is deferred instead
        /// of rescaling in the middle of the drag.
        /// </summary>
        private bool fResize = false;
        /// <summary>
        /// Marks a DPI rescale that WndProc deferred during a drag. SubtitleFrm_Move performs it
        /// later and then clears the flag.
        /// </summary>
        private bool DesignTimeScaling = false;

        /// <summary>
        /// Size saved when a DPI change arrives during a drag. SubtitleFrm_Scaling multiplies it by
        /// w_scaleFactor and resets both values to 0. A zero in either one means no saved size.
        /// </summary>
        private int defFormWidth = 0;
        private int defFormHeight = 0;

        /// <summary>
        /// DPI taken from CurrentAutoScaleDimensions in Shown. WndProc compares each WM_DPICHANGED
        /// value against it.
        /// </summary>
        private float m_DpiX;
        private float m_ScreenDpi;
        /// <summary>
        /// Screen DPI divided by 96, so 144 DPI gives 1.5. It scales the header height, the
        /// close-button margin, the value-box widths and the column widths.
        /// </summary>
        private float m_CONTROLDPI = 1.0F;

        /// <summary>
        /// InitializeComponent must run first because every other step touches its controls.
        /// FormSetLanguage only reads resource strings, so it can run before Frm is assigned.
        /// fnIni_SetSkin reads Frm and therefore has to come after the assignment.
        /// </summary>
        public SubtitleFrm(MainFrm frm)
        {
            InitializeComponent();
            FormSetLanguage();
            Frm = frm;
            InActiveValue = frm.InActiveValue;
            SkinColorBack = frm.SkinColorBack;
            SkinColorFont = frm.SkinColorFont;
            SkinColorBorder = frm.SkinColorBorder;
            fnIni_SetSkin();
        }

        /// <summary>
        /// Value-box widths at 96 DPI: the wide one for plain fields, the narrow one when the
        /// colour picker sits beside it. GarbetiaUI_LockSizeLocation_Adjust rescales both.
        /// </summary>
        public int Substyle_width_308 { get; set; } = 308;
        public int Substyle_width_108 { get; set; } = 108;

        /// <summary>
        /// Colours the panel, buttons, text box, list and group box from the owner's current light
        /// or dark palette. In dark mode the text box takes the panel background rather than the
        /// plain background.
        /// </summary>
        private void fnIni_SetSkin()
        {
            // Panel 관련
            subtitlepanel.BackColor = Frm.dkPMBackColor;
            subtitlepanel.ForeColor = Frm.dkMainForeColor;// 글꼴

            // 버튼 관련
            okbutton.DarkTheme = cancelbutton.DarkTheme = Frm.GetDarkMode;
            styleButton.DarkTheme = defbutton.DarkTheme = Frm.GetDarkMode;

            // TextBox 관련
            styletextBox.BackColor =  (Frm.GetDarkMode) ? Frm.dkPMBackColor : Frm.dkBackColor;
            styletextBox.ForeColor = Frm.dkForeColor;// 글꼴

            // ListView 관련
            sublistView.BackColor = Frm.dkLTVBackColor;
            sublistView.ForeColor = Frm.dkForeColor;
            sublistView.DarkMode = Frm.GetDarkMode;

            // GroupBox 관련
            groupBox.BackColor = Frm.dkPMBackColor;         // 그룹박스를 도킹한 Panel 색
            groupBox.ForeColor = Frm.dkMainForeColor;       // 그룹박스 글꼴 색
            groupBox.BorderColor = Frm.dkBorderColor;       // 그룹박스 테두리 색
        }

        private void FormSetLanguage()
        {
            // 폼 위쪽
            GarbetiaTheme.Text = Garbetia.subtitlefrm_GarbetiaTheme;

            // 리스트 컬럼과 버튼 텍스트
            sublistView.Columns[0].Text = Garbetia.subtitlefrm_format;
            sublistView.Columns[1].Text = Garbetia.subtitlefrm_style;

            styleButton.Text = Garbetia.subtitlefrm_styleButton;
            defbutton.Text = Garbetia.subtitlefrm_defbutton;
            okbutton.Text = Garbetia.subtitlefrm_okbutton;
            cancelbutton.Text = Garbetia.subtitlefrm_cancelbutton;
        }

        // 폼 로딩 완료시, 
        private void SubtitleFrm_Load(object sender, EventArgs e)
        {
            if (Frm.skinchange)
            {
                GarbetiaTheme.GradientStart = Frm.SkinColorBack;
                GarbetiaTheme.HighlightColor = Frm.SkinColorBack;
                GarbetiaTheme.GradientEnd = Frm.SkinColorBack;
                GarbetiaTheme.BorderColor = Frm.SkinColorBorder;
                GarbetiaTheme.TextColor = Frm.SkinColorFont;
                closeButton.HoverColor = DisplayHelper.GetHoverColor(Frm.SkinColorBack);

                closeButton.NormalColor = Frm.SkinColorBack;
                closeButton.GradientBottomColor = Frm.SkinColorBack;
                closeButton.HighlightColor = Frm.SkinColorBack;

                closeButton.TextColor = Frm.SkinColorFont;  // 텍스트 색상

                closeButton.NormalBorderColor = Frm.SkinColorBack;
                closeButton.HoverBorderColor = Frm.SkinColorBack;
            }
            
            // 스크롤바 테마를 explorer 스타일로 변경
            int dtmp = DisplayHelper.NativeMethods.SetWindowTheme(sublistView.Handle, "explorer", null);

            // Fills the list from the owner's current string. Frm.substyle itself is not touched
            // again until OK.
            Set_SubStyle(Frm.substyle);
        }

        /// <summary>
        /// Rebuilds the list from a two-line style string. The first line creates one item per
        /// comma field with an empty value column. The second line fills those values by position.
        /// Any further lines are read but ignored. The second line must not have more fields than
        /// the first, because each value indexes an item created from the first line. For example,
        /// "Name,Fontname" followed by "Default,Arial" gives the rows (Name, Default) and
        /// (Fontname, Arial).
        /// </summary>
        private void Set_SubStyle(string si_substyle)
        {
            sublistView.Items.Clear();
            int iLine = 0;
            int iCnt = 0;
            // StringSplitOptions.None keeps empty pieces. An empty input therefore yields one row
            // with empty text, and a trailing newline only adds an ignored third line.
            foreach (string rstr1 in si_substyle.Split(new string[] { System.Environment.NewLine }, StringSplitOptions.None))
            {
                foreach (string rstr2 in rstr1.Split(new char[] {','}))
                {
                    if (iLine == 0)
                    {
                        ListViewItem item = new ListViewItem(rstr2);
                        item.SubItems.Add("");
                        sublistView.Items.Add(item);
                    }
                    else if (iLine == 1)
                    {
                        sublistView.Items[iCnt].SubItems[1].Text = rstr2;
                        iCnt++;
                    }
                }
                iLine++;
            }
        }

        // 스타일 리스트 선택 변경 이벤트
        private void sublistView_SelectedIndexChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.ListView.SelectedIndexCollection c = sublistView.SelectedIndices;
            if (sublistView.Items.Count > 0)
            {
                if (c.Count > 0)
                {
                    styletextBox.Text = sublistView.Items[sublistView.SelectedIndices[0]].SubItems[1].Text;
                    styletextBox.Enabled = true;
                    // The name is trimmed and lowercased, so " Fontname" and "FONTNAME" both match
                    // "fontname". Unknown names fall through to the final else, which clears the
                    // help text.
                    string s_style = sublistView.Items[sublistView.SelectedIndices[0]].SubItems[0].Text.Trim().ToLower();
                    if (s_style == "format: name") 
                    {
                        // The "Format: Name" row is shown but cannot be edited here.
                        styletextBox.Enabled = false;
                        colorsetpanel.Visible = false;
                        styletextBox.Width = Substyle_width_308;
                        helplabel.Text = s_style + System.Environment.NewLine + Garbetia.subtitle_name;
                    }
                    else if (s_style == "fontname")
                    {
                        colorsetpanel.Visible = false;
                        styletextBox.Width = Substyle_width_308;
                        helplabel.Text = s_style + System.Environment.NewLine + Garbetia.subtitle_fontname;
                    }
                    else if (s_style == "fontsize")
                    {
                        colorsetpanel.Visible = false;
                        styletextBox.Width = Substyle_width_308;
                        helplabel.Text = s_style + System.Environment.NewLine + Garbetia.subtitle_fontsize;
                    }
                    else if (s_style == "primarycolour")
                    {
                        // Colour rows narrow the text box to make room for the swatch and slider
                        // panel. Their widths come from the DPI-scaled properties, so new widths
                        // only take effect on the next selection.
                        colorsetpanel.Visible = true;
                        styletextBox.Width = Substyle_width_108;
                        helplabel.Text = s_style + System.Environment.NewLine + Garbetia.subtitle_primarycolour;
                        int iAlpha = 0;
                        // The stored value becomes an opaque swatch colour, and the alpha byte
                        // goes separately to the slider, whose range is 0 to 255. Text that is not
                        // 8 hex digits after "&H" gives -1, which is opaque white, and leaves the
                        // alpha at 0.
                        colorpanel.BackColor = System.Drawing.Color.FromArgb(IntColorValue(styletextBox.Text, ref iAlpha));
                        alphatrackBar.Value = iAlpha;
                    }
                    else if (s_style == "secondarycolour")
                    {
                        colorsetpanel.Visible = true;
                        styletextBox.Width = Substyle_width_108;
                        int iAlpha = 0; 
                        helplabel.Text = s_style + System.Environment.NewLine + Garbetia.subtitle_secondarycolour;
                        colorpanel.BackColor = System.Drawing.Color.FromArgb(IntColorValue(styletextBox.Text, ref iAlpha));
                        alphatrackBar.Value = iAlpha;
                    }
                    else if (s_style == "outlinecolour")
                    {
                        colorsetpanel.Visible = true;
                        styletextBox.Width = Substyle_width_108;
                        int iAlpha = 0; 
                        helplabel.Text = s_style + System.Environment.NewLine + Garbetia.subtitle_outlinecolour;
                        colorpanel.BackColor = System.Drawing.Color.FromArgb(IntColorValue(styletextBox.Text, ref iAlpha));
                        alphatrackBar.Value = iAlpha;
                    }
                    else if (s_style == "backcolour")
                    {
                        colorsetpanel.Visible = true;
                        styletextBox.Width = Substyle_width_108;
                        int iAlpha = 0; 
                        helplabel.Text = s_style + System.Environment.NewLine + Garbetia.subtitle_backcolour;
                        colorpanel.BackColor = System.Drawing.Color.FromArgb(IntColorValue(styletextBox.Text, ref iAlpha));
                        alphatrackBar.Value = iAlpha;
                    }
                    else if (s_style == "bold")
                    {
                        colorsetpanel.Visible = false;
                        styletextBox.Width = Substyle_width_308;
                        helplabel.Text = s_style + System.Environment.NewLine + Garbetia.subtitle_bold;
                    }
                    else if (s_style == "italic")
                    {
                        colorsetpanel.Visible = false;
                        styletextBox.Width = Substyle_width_308;
                        helplabel.Text = s_style + System.Environment.NewLine + Garbetia.subtitle_italic;
                    }
                    else if (s_style == "underline")
                    {
                        colorsetpanel.Visible = false;
                        styletextBox.Width = Substyle_width_308;
                        helplabel.Text = s_style + System.Environment.NewLine + Garbetia.subtitle_underline;
                    }
                    else if (s_style == "strikeout")
                    {
                        colorsetpanel.Visible = false;
                        styletextBox.Width = Substyle_width_308;
                        helplabel.Text = s_style + System.Environment.NewLine + Garbetia.subtitle_strikeout;
                    }
                    else if (s_style == "scalex")
                    {
                        colorsetpanel.Visible = false;
                        styletextBox.Width = Substyle_width_308;
                        helplabel.Text = s_style + System.Environment.NewLine + Garbetia.subtitle_scalex;
                    }
                    else if (s_style == "scaley")
                    {
                        colorsetpanel.Visible = false;
                        styletextBox.Width = Substyle_width_308;
                        helplabel.Text = s_style + System.Environment.NewLine + Garbetia.subtitle_scaley;
                    }
                    else if (s_style == "spacing")
                    {
                        colorsetpanel.Visible = false;
                        styletextBox.Width = Substyle_width_308;
                        helplabel.Text = s_style + System.Environment.NewLine + Garbetia.subtitle_spacing;
                    }
                    else if (s_style == "angle")
                    {
                        colorsetpanel.Visible = false;
                        styletextBox.Width = Substyle_width_308;
                        helplabel.Text = s_style + System.Environment.NewLine + Garbetia.subtitle_angle;
                    }
                    else if (s_style == "borderstyle")
                    {
                        colorsetpanel.Visible = false;
                        styletextBox.Width = Substyle_width_308;
                        helplabel.Text = s_style + System.Environment.NewLine + Garbetia.subtitle_borderstyle;
                    }
                    else if (s_style == "outline")
                    {
                        colorsetpanel.Visible = false;
                        styletextBox.Width = Substyle_width_308;
                        helplabel.Text = s_style + System.Environment.NewLine + Garbetia.subtitle_outline;
                    }
                    else if (s_style == "shadow")
                    {
                        colorsetpanel.Visible = false;
                        styletextBox.Width = Substyle_width_308;
                        helplabel.Text = s_style + System.Environment.NewLine + Garbetia.subtitle_shadow;
                    }
                    else if (s_style == "alignment")
                    {
                        colorsetpanel.Visible = false;
                        styletextBox.Width = Substyle_width_308;
                        helplabel.Text = s_style + System.Environment.NewLine + Garbetia.subtitle_alignment;
                    }
                    else if (s_style == "marginl")
                    {
                        colorsetpanel.Visible = false;
                        styletextBox.Width = Substyle_width_308;
                        helplabel.Text = s_style + System.Environment.NewLine + Garbetia.subtitle_marginl;
                    }
                    else if (s_style == "marginr")
                    {
                        colorsetpanel.Visible = false;
                        styletextBox.Width = Substyle_width_308;
                        helplabel.Text = s_style + System.Environment.NewLine + Garbetia.subtitle_marginr;
                    }
                    else if (s_style == "marginv")
                    {
                        colorsetpanel.Visible = false;
                        styletextBox.Width = Substyle_width_308;
                        helplabel.Text = s_style + System.Environment.NewLine + Garbetia.subtitle_marginv;
                    }
                    else if (s_style == "encoding")
                    {
                        colorsetpanel.Visible = false;
                        styletextBox.Width = Substyle_width_308;
                        helplabel.Text = s_style + System.Environment.NewLine + Garbetia.subtitle_encoding;
                    }
                    else 
                    {
                        colorsetpanel.Visible = false;
                        styletextBox.Width = Substyle_width_308;
                        helplabel.Text = ""; 
                    }
                }
                else 
                {
                    styletextBox.Text = "";
                    colorsetpanel.Visible = false;
                    styletextBox.Width = Substyle_width_308;
                    helplabel.Text = "";
                }
            }
            else 
            {
                styletextBox.Text = "";
                colorsetpanel.Visible = false;
                styletextBox.Width = Substyle_width_308;
                helplabel.Text = "";
            }
        }

        /// <summary>
        /// Parses "&amp;HAABBGGRR" case-insensitively. The first byte pair is returned through a,
        /// and the remaining bytes are reordered to RRGGBB and made opaque. For example,
        /// "&amp;H80FF8000" gives a = 128 and 0xFF0080FF, which is red 0, green 128, blue 255. The
        /// result is -1 on a wrong length or on bad colour digits, and a becomes 0 on a bad alpha
        /// pair.
        /// </summary>
        private int IntColorValue(string cstr, ref int a)
        {
            cstr = cstr.ToLower();
            string hcstr = cstr.Replace("&h", "");
            if (hcstr.Length == 8)
            {
                try
                {
                    a = int.Parse(hcstr.Substring(0, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                }
                catch { a = 0; }
                string bstr = hcstr.Substring(2, 2);
                string gstr = hcstr.Substring(4, 2);
                string rstr = hcstr.Substring(6, 2);
                int colorValue;
                try
                {
                    string fullstr = rstr + gstr + bstr;
                    // Adding 0xFF000000 to a value of at most 0xFFFFFF sets the alpha byte without
                    // carrying. unchecked allows the cast of that constant to a negative int.
                    colorValue = unchecked((int)0xFF000000) + int.Parse(fullstr, System.Globalization.NumberStyles.AllowHexSpecifier);
                }
                catch { colorValue = -1; }
                return colorValue;
            }
            else return -1;
        }

        /// <summary>
        /// Encodes the slider value and the panel colour back into the same "&amp;HAABBGGRR" form
        /// that IntColorValue reads. For example, alpha 128 with red 0, green 128 and blue 255
        /// gives "&amp;H80FF8000".
        /// </summary>
        public string ColorToHEX(Panel PanelName, int AlphaV)
        {
            string strHex = AlphaV.ToString("X2").ToUpper() 
                + PanelName.BackColor.B.ToString("X2").ToUpper()
                + PanelName.BackColor.G.ToString("X2").ToUpper() 
                + PanelName.BackColor.R.ToString("X2").ToUpper();
            return "&H" + strHex;
        }

        // RGB색상 변경 선택 창
        private void styleInColorButton_Click(object sender, EventArgs e)
        {
            // The dialog opens on the swatch's current colour. Only the text box is updated
            // afterwards; the list row changes when the change button is pressed.
            colorDialog1.Color = colorpanel.BackColor;
            DialogResult dr = colorDialog1.ShowDialog();
            colorpanel.BackColor = colorDialog1.Color;
            styletextBox.Text = ColorToHEX(colorpanel, alphatrackBar.Value);
        }

        /// <summary>
        /// Re-encodes the text on every slider move, using the swatch's existing RGB with the new
        /// alpha.
        /// </summary>
        private void colorTrackBarScroll(object sender, EventArgs e)
        {
            styletextBox.Text = ColorToHEX(colorpanel, alphatrackBar.Value);
        }

        // 기본값 눌렀을때  
        private void defbutton_Click(object sender, EventArgs e)
        {
            Set_SubStyle(Frm.defsubstyle);
        }

        // 확인버튼 누를때
        private void okbutton_Click(object sender, EventArgs e)
        {
            string s_format = "";
            string s_style = "";
            int iCnt = 0;
            while (sublistView.Items.Count > iCnt)
            {
                if (iCnt == 0)
                {
                    s_format = sublistView.Items[iCnt].SubItems[0].Text;
                    s_style = sublistView.Items[iCnt].SubItems[1].Text;
                }
                else
                {
                    s_format = s_format + "," + sublistView.Items[iCnt].SubItems[0].Text;
                    s_style = s_style + "," + sublistView.Items[iCnt].SubItems[1].Text;
                }
                iCnt++;
            }
            Frm.substyle = s_format + System.Environment.NewLine + s_style;
            Close();
        }

        // 취소버튼 누를때
        private void cancelbutton_Click(object sender, EventArgs e)
        {
            Close();
        }

        // 닫기버튼 누를때
        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        // 변경버튼 누를때 입력창의 값을 선택한 스타일에 반영
        private void onstyletextBox_TextChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.ListView.SelectedIndexCollection c = sublistView.SelectedIndices;
            if (sublistView.Items.Count > 0)
            {
                if (c.Count > 0)
                {
                    sublistView.Items[sublistView.SelectedIndices[0]].SubItems[1].Text = styletextBox.Text;
                }
            }
        }

        /// <summary>
        /// DefaultFont must already hold a font when this runs; Shown sets it before the first
        /// scaling pass. The panel gets the header font's name and size, and each button gets a new
        /// font that also carries its style, followed by a repaint.
        /// </summary>
        private void setFont()
        {
            this.Font = GarbetiaTheme.Font = DefaultFont;
            subtitlepanel.Font = new System.Drawing.Font(GarbetiaTheme.Font.Name, GarbetiaTheme.Font.Size);

            GarbetiaTheme.Invalidate();
            okbutton.Font = new System.Drawing.Font(GarbetiaTheme.Font.Name, GarbetiaTheme.Font.Size, GarbetiaTheme.Font.Style);
            cancelbutton.Font = new System.Drawing.Font(GarbetiaTheme.Font.Name, GarbetiaTheme.Font.Size, GarbetiaTheme.Font.Style);
            defbutton.Font = new System.Drawing.Font(GarbetiaTheme.Font.Name, GarbetiaTheme.Font.Size, GarbetiaTheme.Font.Style);
            styleButton.Font = new System.Drawing.Font(GarbetiaTheme.Font.Name, GarbetiaTheme.Font.Size, GarbetiaTheme.Font.Style);

            //Font를 변경한 후에는 Invalidate() 호출해 갱신 필요.
            okbutton.Invalidate(); cancelbutton.Invalidate(); defbutton.Invalidate(); styleButton.Invalidate();
        }
        
        /// <summary>
        /// The bool is false when called from Activated and true when called from Deactivate; true
        /// applies InActiveValue. If the header colours are all equal (a flat skin), every skin
        /// colour channel is multiplied by that value, and with the factor 1.0 the originals come
        /// back. Otherwise only the title text changes: DimGray when activated, or a grey of 255
        /// times InActiveValue, such as 204 for 0.8.
        /// </summary>
        private void SubtitleFrm_MouseEnter(bool b_FormActive)
        {
            if (GarbetiaTheme.GradientStart == GarbetiaTheme.HighlightColor)
            {
                if (GarbetiaTheme.HighlightColor == GarbetiaTheme.GradientEnd)
                {
                    try
                    {
                        double dActiveValue = 1.0;

                        if (b_FormActive)
                        {
                            dActiveValue = InActiveValue;
                        }

                        Color mc1 = System.Drawing.Color.FromArgb(SkinColorBack.A, (int)(SkinColorBack.R * dActiveValue), (int)(SkinColorBack.G * dActiveValue), (int)(SkinColorBack.B * dActiveValue));
                        Color mcolor = System.Drawing.Color.FromArgb(SkinColorBorder.A, (int)(SkinColorBorder.R * dActiveValue), (int)(SkinColorBorder.G * dActiveValue), (int)(SkinColorBorder.B * dActiveValue));
                        Color mastercolor = System.Drawing.Color.FromArgb(SkinColorFont.A, (int)(SkinColorFont.R * dActiveValue), (int)(SkinColorFont.G * dActiveValue), (int)(SkinColorFont.B * dActiveValue));

                        GarbetiaTheme.GradientStart = mc1;
                        GarbetiaTheme.HighlightColor = mc1;
                        GarbetiaTheme.GradientEnd = mc1;
                        GarbetiaTheme.BorderColor = mcolor;
                        GarbetiaTheme.TextColor = mastercolor;
                        closeButton.HoverColor = DisplayHelper.GetHoverColor(mc1);

                        closeButton.NormalColor = mc1;
                        closeButton.GradientBottomColor = mc1;
                        closeButton.HighlightColor = mc1;

                        closeButton.TextColor = mastercolor;  // 텍스트 색상

                        closeButton.NormalBorderColor = mc1;
                        closeButton.HoverBorderColor = mc1;
                        GarbetiaTheme.Invalidate();
                        closeButton.Invalidate();
                    }
                    catch { }
                    return;
                }
            }
            try
            {
                Color mastercolor = System.Drawing.Color.DimGray;

                if (b_FormActive)
                {
                    mastercolor = System.Drawing.Color.FromArgb(255, (int)(255 * InActiveValue), (int)(255 * InActiveValue), (int)(255 * InActiveValue));
                }

                GarbetiaTheme.TextColor = mastercolor;
                closeButton.TextColor = mastercolor;  // 텍스트 색상
                GarbetiaTheme.Invalidate();
                closeButton.Invalidate();
            }
            catch { }
        }

        private void SubtitleFrm_FormActivated(object sender, EventArgs e)
        {
            SubtitleFrm_MouseEnter(false);   
        }
        
        private void SubtitleFrm_FormDeactivated(object sender, EventArgs e)
        {
            SubtitleFrm_MouseEnter(true);
        }

        private void SubtitleFrm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape reaches the form even while a child control has focus.
            if (e.KeyCode == Keys.Escape)
            {
                closeButton_Click(null, null);
            }
        }

        /// <summary>
        /// Commas are refused because they separate the fields when OK joins and Set_SubStyle
        /// splits the string.
        /// </summary>
        private void styletextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ',')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Reads the DPI, scales, centres over the owner and then fades in. The form is created
        /// with Opacity 0 in InitializeComponent, and FadeIn comes last. For centring, an owner 800
        /// pixels wide and a form 452 wide give an offset of 174.
        /// </summary>
        private void SubtitleFrm_Shown(object sender, EventArgs e)
        {
            m_DpiX = this.CurrentAutoScaleDimensions.Width;
            m_ScreenDpi = WindowDpiHelper.GetFormDpi(this);
            m_CONTROLDPI = m_ScreenDpi / 96F;
            DefaultFont = MainFrm.setUIFont;
            SubtitleFrm_Scaling();
            try
            {                               //Center to Frmb
                int Half_Width = (Owner.Width - this.Width) / 2;
                int Half_Height = (Owner.Height - this.Height) / 2;
                Location = new Point(Owner.Left + Half_Width, Owner.Top + Half_Height);
            }
            catch
            {                               //Move to Owner TopLeft
                Location = new Point(Owner.Left, Owner.Top);
            }
            WindowDpiHelper.KeepFormOnScreen(this);
            DisplayHelper.FadeIn(this);
        }

        // WM_DPICHANGED:[0x02E0]
        // Sent when the effective dots per inch (dpi) for a window has changed.
        // The effective dpi is the scaling factor of the window and depends on the dpi
        //     of the monitor displaying the window. This message is sent in two cases.
        //     1. When a window is moved to a monitor that has a different dpi, this message
        //        is sent to the window first.
        //     2. When the dpi of a monitor has changed, all windows on that monitor will
        //        receive this message.
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);

            const int WM_DPICHANGED = 0x02E0;
            
            if (!WindowDpiHelper.IsWindows8Point1OrGreater())
            {
                return;
            }
            
            if (m.Msg == WM_DPICHANGED)
            {
                short newDpiValue = WindowDpiHelper.GetLowWord(m.WParam.ToInt32());
                m_ScreenDpi = (float)newDpiValue;
                if (m_DpiX != (float)newDpiValue)
                {
                    if (fResize)
                    {
                        // 크기 조정 중에는 현재 크기를 저장해 두고 이동 후에 조정
                        defFormWidth = this.Width;
                        defFormHeight = this.Height;
                        DesignTimeScaling = true;
                        return;
                    }
                    else
                    {
                        SubtitleFrm_Scaling();
                        return;
                    }
                }
                else
                {
                    if (DesignTimeScaling)
                    {
                        DesignTimeScaling = false;
                    }
                }
            }
        }
        
        /// <summary>
        /// ApplyScaleFactor updates the DPI fields, the font and w_scaleFactor by ref before they
        /// are used below. A size saved during a drag is restored scaled, so 452 at 1.25 becomes
        /// 565. Any exception aborts the rest of the pass silently.
        /// </summary>
        private void SubtitleFrm_Scaling()
        {
            try
            {
                WindowDpiHelper.ApplyScaleFactor(ref m_CONTROLDPI, ref DefaultFont, ref m_DpiX, ref m_ScreenDpi, ref w_scaleFactor);
                GarbetiaTheme.HeaderHeight = DisplayHelper.RoundToInt(22F * m_CONTROLDPI);
                GarbetiaTheme.TextTop = MainFrm.SkinTitleBarTopPadding;
                setFont();

                this.Scale(new SizeF(w_scaleFactor, w_scaleFactor)); // 컨트롤 사이즈 조절
                if (defFormWidth > 0)
                {
                    if (defFormHeight > 0)
                    {
                        this.Size = new Size(DisplayHelper.RoundToInt(defFormWidth * w_scaleFactor), DisplayHelper.RoundToInt(defFormHeight * w_scaleFactor));
                        defFormWidth = defFormHeight = 0;
                    }
                }
                GarbetiaUI_LockSizeLocation_Adjust(); //컨트롤 사이즈 조절
            }
            catch { }
        }

        private void SubtitleFrm_ResizeBegin(object sender, EventArgs e)
        {
            fResize = true;
        }

        private void SubtitleFrm_ResizeEnd(object sender, EventArgs e)
        {
            fResize = false;
        }

        /// <summary>
        /// Moves also arrive during a drag. The deferred rescale runs once the helper reports a
        /// resize, or once both width and height differ from the saved size.
        /// </summary>
        private void SubtitleFrm_Move(object sender, EventArgs e)
        {
            if (DesignTimeScaling)
            { 
                if (WindowDpiHelper.TryResizeKeepingRatio(this, m_DpiX, m_ScreenDpi) 
                    || (this.Width != defFormWidth && this.Height != defFormHeight))
                {
                    DesignTimeScaling = false;
                    SubtitleFrm_Scaling();
                }
            }
        }

        /// <summary>
        /// Places the close button at the right edge, 3 pixels times the DPI ratio from the edge,
        /// with its bottom on the header line. It also scales the value-box and column widths from
        /// their 96-DPI values; at 1.25, 308 and 108 become 385 and 135. If the scaled values
        /// throw, the 96-DPI values are used.
        /// </summary>
        private void GarbetiaUI_LockSizeLocation_Adjust()
        {
            m_Font_emSize *= w_scaleFactor;
            closeButton.Font = new System.Drawing.Font("Verdana", m_Font_emSize);
            closeButton.Invalidate();

            // This settings for Close Button Location
            try
            {
                closeButton.Location = new Point(this.Width - closeButton.Width - DisplayHelper.RoundToInt(3F * m_CONTROLDPI), GarbetiaTheme.HeaderHeight - closeButton.Height);
            }
            catch
            {
                closeButton.Location = new Point(this.Width - closeButton.Width - 3, GarbetiaTheme.HeaderHeight - closeButton.Height);
            }
            groupBox.DEFAULT_UI_DPI = m_CONTROLDPI;

            try
            {
                Substyle_width_308 = DisplayHelper.RoundToInt(308F * m_CONTROLDPI);
                Substyle_width_108 = DisplayHelper.RoundToInt(108F * m_CONTROLDPI);
            }
            catch
            {
                Substyle_width_308 = 308;
                Substyle_width_108 = 108;
            }
            try
            {
                this.sublistView.Columns[0].Width = DisplayHelper.RoundToInt(135F * m_CONTROLDPI);
                this.sublistView.Columns[1].Width = DisplayHelper.RoundToInt(175F * m_CONTROLDPI);
            }
            catch
            {
                this.sublistView.Columns[0].Width = 135;
                this.sublistView.Columns[1].Width = 175;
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

        private IContainer components;
        private Panel subtitlepanel;
        private GarbetiaGroupBox groupBox;
        private TextBox styletextBox;
        private EncodeListView sublistView;
        private ColumnHeader formatColumnHeader;
        private ColumnHeader styleColumnHeader;
        private Label helplabel;
        private Panel colorpanel;
        private TrackBar alphatrackBar;
        private ColorDialog colorDialog1;
        private Panel colorsetpanel;
        private Label label3;
        private Label label2;
        private ImageButton closeButton;
        private ImageButton cancelbutton;
        private ImageButton okbutton;
        private ImageButton defbutton;
        private WindowHeader GarbetiaTheme;
        private ImageButton styleButton;

        /// <summary>
        /// Builds the control tree at 96 DPI with DPI autoscaling. The change button is wired to
        /// onstyletextBox_TextChanged and the swatch click to the colour dialog. The alpha slider
        /// is given a 0 to 255 range, and the form starts at Opacity 0 with KeyPreview on.
        /// </summary>
        private void InitializeComponent()
        {
            this.subtitlepanel = new Panel();
            this.cancelbutton = new ImageButton();
            this.okbutton = new ImageButton();
            this.defbutton = new ImageButton();
            this.groupBox = new GarbetiaGroupBox();
            this.styleButton = new ImageButton();
            this.colorsetpanel = new Panel();
            this.label3 = new Label();
            this.label2 = new Label();
            this.colorpanel = new Panel();
            this.alphatrackBar = new TrackBar();
            this.helplabel = new Label();
            this.sublistView = new EncodeListView();
            this.formatColumnHeader = new ColumnHeader();
            this.styleColumnHeader = new ColumnHeader();
            this.styletextBox = new TextBox();
            this.colorDialog1 = new ColorDialog();
            this.closeButton = new ImageButton();
            this.GarbetiaTheme = new WindowHeader();
            this.subtitlepanel.SuspendLayout();
            this.groupBox.SuspendLayout();
            this.colorsetpanel.SuspendLayout();
            ((ISupportInitialize)(this.alphatrackBar)).BeginInit();
            this.SuspendLayout();
            // 
            // subtitlepanel
            // 
            this.subtitlepanel.Controls.Add(this.cancelbutton);
            this.subtitlepanel.Controls.Add(this.okbutton);
            this.subtitlepanel.Controls.Add(this.defbutton);
            this.subtitlepanel.Controls.Add(this.groupBox);
            this.subtitlepanel.Location = new Point(4, 22);
            this.subtitlepanel.Name = "subtitlepanel";
            this.subtitlepanel.Size = new Size(444, 427);
            this.subtitlepanel.TabIndex = 1;
            // 
            // cancelbutton
            // 
            this.cancelbutton.HoverColor = Color.White;
            this.cancelbutton.NormalColor = Color.FromArgb(248, 248, 248);
            this.cancelbutton.GradientBottomColor = Color.White;
            this.cancelbutton.HighlightColor = Color.FromArgb(224, 224, 224);
            this.cancelbutton.TextColor = Color.DimGray;
            this.cancelbutton.NormalBorderColor = Color.FromArgb(224, 224, 224);
            this.cancelbutton.HoverBorderColor = Color.White;
            this.cancelbutton.ButtonImage = null;
            this.cancelbutton.DarkTheme = false;
            this.cancelbutton.Location = new Point(333, 387);
            this.cancelbutton.Name = "cancelbutton";
            this.cancelbutton.Size = new Size(100, 30);
            this.cancelbutton.TabIndex = 14;
            this.cancelbutton.Text = "취소";
            this.cancelbutton.Click += new EventHandler(this.cancelbutton_Click);
            // 
            // okbutton
            // 
            this.okbutton.HoverColor = Color.White;
            this.okbutton.NormalColor = Color.FromArgb(248, 248, 248);
            this.okbutton.GradientBottomColor = Color.White;
            this.okbutton.HighlightColor = Color.FromArgb(224, 224, 224);
            this.okbutton.TextColor = Color.DimGray;
            this.okbutton.NormalBorderColor = Color.FromArgb(224, 224, 224);
            this.okbutton.HoverBorderColor = Color.White;
            this.okbutton.ButtonImage = null;
            this.okbutton.DarkTheme = false;
            this.okbutton.Location = new Point(228, 387);
            this.okbutton.Name = "okbutton";
            this.okbutton.Size = new Size(100, 30);
            this.okbutton.TabIndex = 13;
            this.okbutton.Text = "확인";
            this.okbutton.Click += new EventHandler(this.okbutton_Click);
            // 
            // defbutton
            // 
            this.defbutton.HoverColor = Color.White;
            this.defbutton.NormalColor = Color.FromArgb(248, 248, 248);
            this.defbutton.GradientBottomColor = Color.White;
            this.defbutton.HighlightColor = Color.FromArgb(224, 224, 224);
            this.defbutton.TextColor = Color.DimGray;
            this.defbutton.NormalBorderColor = Color.FromArgb(224, 224, 224);
            this.defbutton.HoverBorderColor = Color.White;
            this.defbutton.ButtonImage = null;
            this.defbutton.DarkTheme = false;
            this.defbutton.Location = new Point(13, 387);
            this.defbutton.Name = "defbutton";
            this.defbutton.Size = new Size(100, 30);
            this.defbutton.TabIndex = 12;
            this.defbutton.Text = "기본값";
            this.defbutton.Click += new EventHandler(this.defbutton_Click);
            // 
            // groupBox
            // 
            this.groupBox.BorderColor = Color.FromArgb(224, 224, 224);
            this.groupBox.Controls.Add(this.styleButton);
            this.groupBox.Controls.Add(this.colorsetpanel);
            this.groupBox.Controls.Add(this.helplabel);
            this.groupBox.Controls.Add(this.sublistView);
            this.groupBox.Controls.Add(this.styletextBox);
            this.groupBox.DEFAULT_UI_DPI = 1F;
            this.groupBox.Location = new Point(14, 13);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new Size(418, 366);
            this.groupBox.TabIndex = 2;
            this.groupBox.TabStop = false;
            // 
            // styleButton
            // 
            this.styleButton.HoverColor = Color.White;
            this.styleButton.NormalColor = Color.FromArgb(248, 248, 248);
            this.styleButton.GradientBottomColor = Color.White;
            this.styleButton.HighlightColor = Color.FromArgb(224, 224, 224);
            this.styleButton.TextColor = Color.DimGray;
            this.styleButton.NormalBorderColor = Color.FromArgb(224, 224, 224);
            this.styleButton.HoverBorderColor = Color.White;
            this.styleButton.ButtonImage = null;
            this.styleButton.DarkTheme = false;
            this.styleButton.Location = new Point(335, 232);
            this.styleButton.Name = "styleButton";
            this.styleButton.Size = new Size(65, 23);
            this.styleButton.TabIndex = 13;
            this.styleButton.Text = "변경";
            this.styleButton.Click += new EventHandler(this.onstyletextBox_TextChanged);
            // 
            // colorsetpanel
            // 
            this.colorsetpanel.Controls.Add(this.label3);
            this.colorsetpanel.Controls.Add(this.label2);
            this.colorsetpanel.Controls.Add(this.colorpanel);
            this.colorsetpanel.Controls.Add(this.alphatrackBar);
            this.colorsetpanel.Location = new Point(134, 228);
            this.colorsetpanel.Name = "colorsetpanel";
            this.colorsetpanel.Size = new Size(195, 27);
            this.colorsetpanel.TabIndex = 12;
            this.colorsetpanel.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(121, 4);
            this.label3.Name = "label3";
            this.label3.Size = new Size(33, 12);
            this.label3.TabIndex = 13;
            this.label3.Text = "100%";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(6, 4);
            this.label2.Name = "label2";
            this.label2.Size = new Size(21, 12);
            this.label2.TabIndex = 12;
            this.label2.Text = "0%";
            // 
            // colorpanel
            // 
            this.colorpanel.Cursor = Cursors.Hand;
            this.colorpanel.Location = new Point(170, 1);
            this.colorpanel.Name = "colorpanel";
            this.colorpanel.Size = new Size(25, 25);
            this.colorpanel.TabIndex = 11;
            this.colorpanel.Click += new EventHandler(this.styleInColorButton_Click);
            // 
            // alphatrackBar
            // 
            this.alphatrackBar.AutoSize = false;
            this.alphatrackBar.Location = new Point(42, 3);
            this.alphatrackBar.Maximum = 255;
            this.alphatrackBar.Name = "alphatrackBar";
            this.alphatrackBar.Size = new Size(70, 25);
            this.alphatrackBar.TabIndex = 10;
            this.alphatrackBar.TickStyle = TickStyle.None;
            this.alphatrackBar.Scroll += new EventHandler(this.colorTrackBarScroll);
            // 
            // helplabel
            // 
            this.helplabel.BorderStyle = BorderStyle.Fixed3D;
            this.helplabel.Location = new Point(20, 262);
            this.helplabel.Name = "helplabel";
            this.helplabel.Padding = new Padding(3);
            this.helplabel.Size = new Size(380, 93);
            this.helplabel.TabIndex = 9;
            // 
            // sublistView
            // 
            this.sublistView.Columns.AddRange(new ColumnHeader[] {
            this.formatColumnHeader,
            this.styleColumnHeader});
            this.sublistView.FullRowSelect = true;
            this.sublistView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.sublistView.HideSelection = false;
            this.sublistView.AllowItemDrag = true;
            this.sublistView.InsertionIndex = -1;
            this.sublistView.InsertionMode = InsertionMode.Before;
            this.sublistView.DarkMode = false;
            this.sublistView.EnableCustomDraw = false;
            this.sublistView.Location = new Point(20, 11);
            this.sublistView.MultiSelect = false;
            this.sublistView.Name = "sublistView";
            this.sublistView.EmptyText = null;
            this.sublistView.Size = new Size(379, 213);
            this.sublistView.TabIndex = 8;
            this.sublistView.UseCompatibleStateImageBehavior = false;
            this.sublistView.View = View.Details;
            this.sublistView.SelectedIndexChanged += new EventHandler(this.sublistView_SelectedIndexChanged);
            // 
            // formatColumnHeader
            // 
            this.formatColumnHeader.Text = "포맷";
            this.formatColumnHeader.Width = 135;
            // 
            // styleColumnHeader
            // 
            this.styleColumnHeader.Text = "스타일";
            this.styleColumnHeader.Width = 175;
            // 
            // styletextBox
            // 
            this.styletextBox.Location = new Point(20, 232);
            this.styletextBox.Name = "styletextBox";
            this.styletextBox.Size = new Size(308, 21);
            this.styletextBox.TabIndex = 5;
            this.styletextBox.KeyPress += new KeyPressEventHandler(this.styletextBox_KeyPress);
            // 
            // closeButton
            // 
            this.closeButton.HoverColor = Color.White;
            this.closeButton.NormalColor = Color.FromArgb(248, 248, 248);
            this.closeButton.GradientBottomColor = Color.White;
            this.closeButton.HighlightColor = Color.FromArgb(224, 224, 224);
            this.closeButton.TextColor = Color.DimGray;
            this.closeButton.NormalBorderColor = Color.FromArgb(224, 224, 224);
            this.closeButton.HoverBorderColor = Color.White;
            this.closeButton.Font = new Font("Verdana", 8F);
            this.closeButton.ButtonImage = null;
            this.closeButton.DarkTheme = false;
            this.closeButton.Location = new Point(0, 0);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new Size(25, 20);
            this.closeButton.TabIndex = 33;
            this.closeButton.Text = "X";
            this.closeButton.Click += new EventHandler(this.closeButton_Click);
            // 
            // GarbetiaTheme
            // 
            this.GarbetiaTheme.IsActive = false;
            this.GarbetiaTheme.GradientStart = Color.FromArgb(248, 248, 248);
            this.GarbetiaTheme.HighlightColor = Color.FromArgb(255, 255, 255);
            this.GarbetiaTheme.GradientEnd = Color.FromArgb(235, 235, 235);
            this.GarbetiaTheme.BorderColor = Color.FromArgb(215, 215, 215);
            this.GarbetiaTheme.TextColor = Color.DimGray;
            this.GarbetiaTheme.Dock = DockStyle.Fill;
            this.GarbetiaTheme.HeaderHeight = 22;
            this.GarbetiaTheme.Location = new Point(0, 0);
            this.GarbetiaTheme.Name = "GarbetiaTheme";
            this.GarbetiaTheme.SideMargin = 37;
            this.GarbetiaTheme.Size = new Size(452, 453);
            this.GarbetiaTheme.TabIndex = 34;
            this.GarbetiaTheme.Text = "자막 스타일";
            this.GarbetiaTheme.TextTop = 3;
            // 
            // SubtitleFrm
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(452, 453);
            this.Controls.Add(this.subtitlepanel);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.GarbetiaTheme);
            this.ForeColor = Color.DimGray;
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SubtitleFrm";
            this.Opacity = 0D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "자막 스타일";
            this.Activated += new EventHandler(this.SubtitleFrm_FormActivated);
            this.Deactivate += new EventHandler(this.SubtitleFrm_FormDeactivated);
            this.Load += new EventHandler(this.SubtitleFrm_Load);
            this.Shown += new EventHandler(this.SubtitleFrm_Shown);
            this.ResizeBegin += new EventHandler(this.SubtitleFrm_ResizeBegin);
            this.ResizeEnd += new EventHandler(this.SubtitleFrm_ResizeEnd);
            this.KeyDown += new KeyEventHandler(this.SubtitleFrm_KeyDown);
            this.Move += new EventHandler(this.SubtitleFrm_Move);
            this.subtitlepanel.ResumeLayout(false);
            this.groupBox.ResumeLayout(false);
            this.groupBox.PerformLayout();
            this.colorsetpanel.ResumeLayout(false);
            this.colorsetpanel.PerformLayout();
            ((ISupportInitialize)(this.alphatrackBar)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
