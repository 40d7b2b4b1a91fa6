using System;
using System.Drawing;
using System.Windows.Forms;

namespace App.Controls
{
    /// <summary>
    /// Combo box painted flat over the native look: a one-pixel border, a filled drop-down
    /// button (HoverColor under the mouse, DisabledColor when disabled) and an arrow.
    /// </summary>
    internal class FlatComboBox : ComboBox
    {
        private Color arrowColor = Color.Black;
        private Color buttonColor = SystemColors.Control;
        private Color borderColor = Color.Gray;
        private Color disabledColor = SystemColors.Control;
        private Color hoverColor = SystemColors.ControlLight;
        private bool hovered;

        public Color ArrowColor
        {
            get { return arrowColor; }
            set { arrowColor = value; Invalidate(); }
        }

        public Color ButtonColor
        {
            get { return buttonColor; }
            set { buttonColor = value; Invalidate(); }
        }

        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Invalidate(); }
        }

        public Color DisabledColor
        {
            get { return disabledColor; }
            set { disabledColor = value; Invalidate(); }
        }

        public Color HoverColor
        {
            get { return hoverColor; }
            set { hoverColor = value; Invalidate(); }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            hovered = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            hovered = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);

            if (m.Msg == 0x000F) // WM_PAINT
            {
                using (Graphics g = CreateGraphics())
                {
                    // The button takes the width of a scroll-bar arrow at the right edge.
                    int w = SystemInformation.VerticalScrollBarWidth;
                    Rectangle button = new Rectangle(Width - w - 1, 1, w, Height - 2);
                    Color fill = !Enabled ? disabledColor : hovered ? hoverColor : buttonColor;
                    using (SolidBrush brush = new SolidBrush(fill))
                    {
                        g.FillRectangle(brush, button);
                    }
                    int cx = button.Left + button.Width / 2;
                    int cy = button.Top + button.Height / 2;
                    using (SolidBrush arrow = new SolidBrush(arrowColor))
                    {
                        g.FillPolygon(arrow, new Point[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 2) });
                    }
                    using (Pen pen = new Pen(borderColor))
                    {
                        g.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
                    }
                }
            }
        }
    }
}
