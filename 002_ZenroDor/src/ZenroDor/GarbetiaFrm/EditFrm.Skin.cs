/*
 * Gives the edit form its skin. The constructor builds the controls, sends the mouse-wheel events
 * of many controls to one shared handler, stacks the layout panels at their parent's origin and
 * applies translations. It then copies the inactive level, the three skin colors and the opacity
 * from the main form it is given. ApplySkin recolors the header bar and the main panel from those
 * copied colors, dimming them by the inactive level when asked, so the main form's values must
 * already be copied for it to give the expected colors. The window style is also changed each time
 * the handle is created.
 */
#region

using System.Drawing;
using System.Windows.Forms;
using App.Controls;

#endregion

namespace ZenroDor.GarbetiaFrm
{
    public partial class EditFrm : Form
    {
        #region 全局变量与属性

        /// <summary>
        ///     模拟Menu的边框颜色
        /// </summary>
        public static Color mnBorderColor = Color.Silver;

        /// <summary>
        ///     模拟Menu的背景颜色
        /// </summary>
        public static Color mnBackColor = Color.White;

        /// <summary>
        ///     模拟Menu的选中颜色
        /// </summary>
        public static Color mnSelColor = Color.SkyBlue;

        /// <summary>
        ///     模拟Menu的颜色
        /// </summary>
        public static Color mnPressColor = Color.White;

        private float scaleX = 1.0f;
        private float scaleY = 8.0f;
        private float scaleZ = 1.0f;
        private int baseWidth = 770;
        private int baseHeight = 330;
        private int minWidth = 770;
        private int minHeight = 632;
        private string emptyText = string.Empty;
        public string x264optscom = "";
        /// <summary>
        /// Default skin colors; the constructor overwrites all three with the main form's values,
        /// so these defaults hold only until construction ends.
        /// </summary>
        private Color skinColorBack = Color.FromArgb(59, 61, 76);
        private Color skinColorFont = Color.FromArgb(195, 198, 214);
        private Color skinColorBorder = Color.FromArgb(28, 30, 35);

        /// <summary>
        /// Default values kept as preformatted strings: two decimals for 01 to 06 and for 10, one
        /// decimal for 07 to 09, and whole numbers for 11 to 15.
        /// </summary>
        private string valueText01 = "1.00";
        private string valueText02 = "0.00";
        private string valueText03 = "1.00";
        private string valueText04 = "1.00";
        private string valueText05 = "0.00";
        private string valueText06 = "1.00";
        private string valueText07 = "1.0";
        private string valueText08 = "1.5";
        private string valueText09 = "2.0";
        private string valueText10 = "0.00";
        private string valueText11 = "0";
        private string valueText12 = "22";
        private string valueText13 = "10";
        private string valueText14 = "10";
        private string valueText15 = "20";

        #region "Genral"

        /// <summary>
        ///     获取主窗体类型窗体
        /// </summary>
        internal MainFrm Frm
        {
            // Backed by the mainFrm field; the constructor sets it to the form passed in before
            // any of that form's values are copied.
            get { return mainFrm; }
            set { mainFrm = value; }
        }

        /// <summary>
        ///     存储失去焦点时的透明度值
        /// </summary>
        private double InActiveValue
        {
            get { return inActiveLevel; }
            set { inActiveLevel = value; }
        }

        /// <summary>
        ///     基础色
        /// </summary>
        private Color SkinColorBack
        {
            get { return skinColorBack; }
            set { skinColorBack = value; }
        }

        /// <summary>
        ///     基础色系字体
        /// </summary>
        private Color SkinColorFont
        {
            get { return skinColorFont; }
            set { skinColorFont = value; }
        }

        /// <summary>
        ///     边框颜色
        /// </summary>
        private Color SkinColorBorder
        {
            get { return skinColorBorder; }
            set { skinColorBorder = value; }
        }

        /// <summary>
        ///     窗体透明度
        /// </summary>
        private double OpacityValue
        {
            get { return opacityLevel; }
            set { opacityLevel = value; }
        }

        #endregion

        #endregion

        #region 窗体

        /// <summary>
        /// Throws a NullReferenceException if frm is null, because frm's members are read during
        /// construction; _wid and _hei are only stored here, in widthValue and heightValue.
        /// </summary>
        public EditFrm(MainFrm frm, int _wid, int _hei)
        {
            // Runs before any of the controls below are touched, because the wheel subscriptions
            // and ResetLayout rely on these control fields already being set.
            InitializeControls();

            // All these controls share one wheel handler, so any change to OnSkinMouseWheel
            // affects every one of them.
            VideoTag.MouseWheel += OnSkinMouseWheel;
            videoCodecBox.MouseWheel += OnSkinMouseWheel;
            audioCodecBox.MouseWheel += OnSkinMouseWheel;
            skinItem15.MouseWheel += OnSkinMouseWheel;
            audioCodecNameBox.MouseWheel += OnSkinMouseWheel;
            formatBox.MouseWheel += OnSkinMouseWheel;
            profileBox.MouseWheel += OnSkinMouseWheel;
            skinItem17.MouseWheel += OnSkinMouseWheel;
            skinItem20.MouseWheel += OnSkinMouseWheel;
            skinItem23.MouseWheel += OnSkinMouseWheel;
            skinItem26.MouseWheel += OnSkinMouseWheel;
            skinItem43.MouseWheel += OnSkinMouseWheel;
            skinItem29.MouseWheel += OnSkinMouseWheel;
            skinItem32.MouseWheel += OnSkinMouseWheel;
            skinItem40.MouseWheel += OnSkinMouseWheel;
            presetBox.MouseWheel += OnSkinMouseWheel;
            skinItem12.MouseWheel += OnSkinMouseWheel;
            skinItem19.MouseWheel += OnSkinMouseWheel;
            skinItem22.MouseWheel += OnSkinMouseWheel;
            skinItem25.MouseWheel += OnSkinMouseWheel;
            skinItem28.MouseWheel += OnSkinMouseWheel;
            skinItem44.MouseWheel += OnSkinMouseWheel;
            skinItem39.MouseWheel += OnSkinMouseWheel;
            skinItem09.MouseWheel += OnSkinMouseWheel;
            skinItem18.MouseWheel += OnSkinMouseWheel;
            skinItem21.MouseWheel += OnSkinMouseWheel;
            skinItem24.MouseWheel += OnSkinMouseWheel;
            skinItem27.MouseWheel += OnSkinMouseWheel;
            skinItem30.MouseWheel += OnSkinMouseWheel;
            skinItem33.MouseWheel += OnSkinMouseWheel;
            skinItem38.MouseWheel += OnSkinMouseWheel;
            skinItem41.MouseWheel += OnSkinMouseWheel;
            skinItem08.MouseWheel += OnSkinMouseWheel;
            skinItem13.MouseWheel += OnSkinMouseWheel;
            skinItem35.MouseWheel += OnSkinMouseWheel;
            skinItem36.MouseWheel += OnSkinMouseWheel;
            skinItem37.MouseWheel += OnSkinMouseWheel;
            FrameRate.MouseWheel += OnSkinMouseWheel;
            Bitrate.MouseWheel += OnSkinMouseWheel;
            bitrateBox.MouseWheel += OnSkinMouseWheel;
            skinItem31.MouseWheel += OnSkinMouseWheel;
            skinItem34.MouseWheel += OnSkinMouseWheel;
            skinItem42.MouseWheel += OnSkinMouseWheel;
            RateControlMode.MouseWheel += OnSkinMouseWheel;

            // Panels are reset and texts translated before the main form's skin values are copied
            // in.
            ResetLayout();
            ApplyTranslations();
            Frm = frm;
            InActiveValue = frm.InActiveValue;
            // The three colors are copied before ApplyDarkTheme runs, so it sees the main form's
            // colors rather than the field defaults.
            SkinColorBack = frm.SkinColorBack;
            SkinColorFont = frm.SkinColorFont;
            SkinColorBorder = frm.SkinColorBorder;
            ApplyDarkTheme();
            OpacityValue = frm.OpacityValue;
            // Kept as given; the constructor does not use them to resize the form.
            widthValue = _wid;
            heightValue = _hei;
        }

        /// <summary>
        ///     根据状态更改颜色
        /// </summary>
        /// <param name="c">是否失去焦点</param>
        private void ApplySkin(bool c)
        {
            // The flat branch is taken when the bar's header, highlight and gradient-end colors
            // are all equal. Because this branch then sets all three to one color, the bar keeps
            // taking it on later calls.
            if ((skinBarMain.HeaderBackColor == skinBarMain.HighlightColor) &&
                (skinBarMain.HighlightColor == skinBarMain.GradientEndColor))
            {
                // All three FromArgb calls run before any control property is set. A level above 1
                // can push a channel past 255 and make FromArgb throw an ArgumentException, which
                // is caught, so the skin is left unchanged.
                try
                {
                    // num stays 1.0 when c is false, so the colors are used as they are. When c is
                    // true, each RGB channel is scaled by InActiveValue and truncated by the int
                    // cast, while alpha is kept. With the default back color 59,61,76 and a level
                    // of 0.8, the result is 47,48,60.
                    double num = 1.0;
                    if (c)
                    {
                        num = InActiveValue;
                    }
                    Color color = Color.FromArgb(SkinColorBack.A,
                        (int) (SkinColorBack.R*num), (int) (SkinColorBack.G*num),
                        (int) (SkinColorBack.B*num));
                    Color penColor = Color.FromArgb(SkinColorBorder.A,
                        (int) (SkinColorBorder.R*num), (int) (SkinColorBorder.G*num),
                        (int) (SkinColorBorder.B*num));
                    Color color3 = Color.FromArgb(SkinColorFont.A,
                        (int) (SkinColorFont.R*num), (int) (SkinColorFont.G*num),
                        (int) (SkinColorFont.B*num));
                    skinBarMain.HeaderBackColor = color;
                    skinBarMain.HighlightColor = color;
                    skinBarMain.GradientEndColor = color;
                    skinBarMain.BorderColor = penColor;
                    skinBarMain.TextColor = color3;
                    // The panel's hover color is derived from the dimmed back color, so it dims
                    // along with everything else.
                    skinPanelMain.HoverColor = DisplayHelper.GetHoverColor(color);
                    skinPanelMain.NormalColor = color;
                    skinPanelMain.GradientBottomColor = color;
                    skinPanelMain.HighlightColor = color;
                    skinPanelMain.TextColor = color3;
                    skinPanelMain.NormalBorderColor = color;
                    skinPanelMain.HoverBorderColor = color;
                    // Repaint both controls so the new colors show without waiting for another
                    // paint event.
                    skinBarMain.Invalidate();
                    skinPanelMain.Invalidate();
                    return;
                }
                catch
                {
                    return;
                }
            }
            try
            {
                // In the non-flat branch, only the text colors change. They become DimGray when c
                // is false, or an equal-channel gray of 255 times InActiveValue when c is true;
                // for example, 0.5 gives 127,127,127 after truncation.
                Color colorLow = Color.DimGray;
                if (c)
                {
                    colorLow = Color.FromArgb(0xff, (int) (255.0*InActiveValue),
                        (int) (255.0*InActiveValue), (int) (255.0*InActiveValue));
                }
                skinBarMain.TextColor = colorLow;
                skinPanelMain.TextColor = colorLow;
                skinBarMain.Invalidate();
                skinPanelMain.Invalidate();
            }
            catch
            {
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // -65537 equals ~0x10000, so this clears only bit 16 of the style, which is
                // WS_MAXIMIZEBOX for a top-level window. It runs every time the handle is created.
                createParams.Style &= -65537;
                return createParams;
            }
        }

        /// <summary>
        ///     初始化左方Panel置顶
        /// </summary>
        private void ResetLayout()
        {
            // Moves every layout panel to its parent's top-left corner so they overlap at the same
            // spot; the order of these assignments has no effect on the result.
            layoutPanel09.Location = new Point(0, 0);
            layoutPanel01.Location = new Point(0, 0);
            layoutPanel02.Location = new Point(0, 0);
            layoutPanel03.Location = new Point(0, 0);
            layoutPanel04.Location = new Point(0, 0);
            layoutPanel05.Location = new Point(0, 0);
            layoutPanel06.Location = new Point(0, 0);
            layoutPanel07.Location = new Point(0, 0);
            layoutPanel08.Location = new Point(0, 0);
            layoutPanel10.Location = new Point(0, 0);
            layoutPanel11.Location = new Point(0, 0);
            layoutPanel12.Location = new Point(0, 0);
            layoutPanel13.Location = new Point(0, 0);
            layoutPanel14.Location = new Point(0, 0);
            layoutPanel15.Location = new Point(0, 0);
        }

        #endregion
    }
}
