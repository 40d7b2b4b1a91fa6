using System.Drawing;
using System.Windows.Forms;

namespace ZenroDor.GarbetiaComp
{
    /// <summary>
    /// Group box drawn flat: a one-pixel frame in BorderColor, broken by the caption.
    /// DEFAULT_UI_DPI is the DPI factor the caption offset is scaled by.
    /// </summary>
    class GarbetiaGroupBox : GroupBox
    {
        private Color borderColor = Color.FromArgb(224, 224, 224);
        private float defaultUiDpi = 1f;

        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Invalidate(); }
        }

        public float DEFAULT_UI_DPI
        {
            get { return defaultUiDpi; }
            set { defaultUiDpi = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Size text = TextRenderer.MeasureText(Text, Font);
            int top = text.Height / 2;
            e.Graphics.Clear(BackColor);
            using (Pen pen = new Pen(borderColor))
            {
                e.Graphics.DrawRectangle(pen, 0, top, Width - 1, Height - top - 1);
            }
            if (Text.Length > 0)
            {
                int x = (int)(6 * defaultUiDpi);
                using (SolidBrush brush = new SolidBrush(BackColor))
                {
                    e.Graphics.FillRectangle(brush, x, 0, text.Width, text.Height);
                }
                TextRenderer.DrawText(e.Graphics, Text, Font, new Point(x, 0), ForeColor);
            }
        }
    }
}
