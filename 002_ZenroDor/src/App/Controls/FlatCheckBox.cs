using System;
using System.Drawing;
using System.Windows.Forms;

namespace App.Controls
{
    /// <summary>
    /// Button-style check box that draws its own tick box in the left padding. FontSize is the
    /// box size in points and UiScale the DPI factor; Highlighted draws the tick in the accent
    /// colour instead of the text colour.
    /// </summary>
    internal class FlatCheckBox : CheckBox
    {
        private float uiScale = 1f;
        private bool highlighted;
        private float fontSize = 12f;
        private bool darkMode;

        public float UiScale
        {
            get { return uiScale; }
            set { uiScale = value; Invalidate(); }
        }

        public bool Highlighted
        {
            get { return highlighted; }
            set { highlighted = value; Invalidate(); }
        }

        public float FontSize
        {
            get { return fontSize; }
            set { fontSize = value; Invalidate(); }
        }

        public bool DarkMode
        {
            get { return darkMode; }
            set
            {
                // The panel colours of the theme, so the button face blends into the panel.
                darkMode = value;
                BackColor = FlatAppearance.BorderColor = FlatAppearance.CheckedBackColor = FlatAppearance.MouseDownBackColor = darkMode ? Color.FromArgb(30, 30, 30) : Color.FromArgb(248, 248, 248);
                FlatAppearance.MouseOverBackColor = darkMode ? Color.FromArgb(50, 50, 50) : Color.White;
                ForeColor = darkMode ? Color.Gray : Color.DimGray;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int size = (int)(fontSize * uiScale);
            Rectangle box = new Rectangle((int)(3 * uiScale), (Height - size) / 2, size, size);
            using (Pen pen = new Pen(darkMode ? Color.Gray : Color.DarkGray))
            {
                e.Graphics.DrawRectangle(pen, box);
            }
            if (Checked)
            {
                Color tick = highlighted ? (darkMode ? Color.SkyBlue : Color.DodgerBlue) : ForeColor;
                using (Pen pen = new Pen(tick, 2f * uiScale))
                {
                    e.Graphics.DrawLines(pen, new Point[] {
                        new Point(box.Left + size / 5, box.Top + size / 2),
                        new Point(box.Left + size * 2 / 5, box.Bottom - size / 4),
                        new Point(box.Right - size / 5, box.Top + size / 4) });
                }
            }
        }
    }
}
