using System;
using System.Drawing;
using System.Windows.Forms;
using ZenroDor.GarbetiaComp;

namespace App.Controls
{
    /// <summary>
    /// Numeric box with a one-pixel border and flat up/down buttons: arrows in ArrowColor, the
    /// buttons filled with HoverColor under the mouse and with BackColor otherwise.
    /// </summary>
    internal class FlatNumericUpDown : GarbetiaNumericUpDown
    {
        private Color arrowColor = Color.Black;
        private Color borderColor = Color.Gray;
        private Color hoverColor = SystemColors.ControlLight;
        private bool hovered;
        private Control buttons;

        public FlatNumericUpDown()
        {
            // Child 0 is the up/down button pair, child 1 the text box; both report hovering.
            buttons = Controls[0];
            buttons.Paint += PaintButtons;
            foreach (Control child in Controls)
            {
                child.MouseEnter += OnHoverChanged;
                child.MouseLeave += OnHoverChanged;
            }
        }

        public Color ArrowColor
        {
            get { return arrowColor; }
            set { arrowColor = value; buttons.Invalidate(); }
        }

        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Invalidate(); }
        }

        public Color HoverColor
        {
            get { return hoverColor; }
            set { hoverColor = value; buttons.Invalidate(); }
        }

        /// <summary>
        /// As on Windows, a Text set later is the Value read: Mono leaves the flag on when the
        /// text it writes here is unchanged, and the next Text set is then taken for its own.
        /// </summary>
        protected override void UpdateEditText()
        {
            base.UpdateEditText();
            ChangingText = false;
        }

        /// <summary>
        /// Typed text becomes Value while the box still holds the focus, as on Windows.
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (UserEdit) ValidateEditText();
        }

        private void OnHoverChanged(object sender, EventArgs e)
        {
            hovered = ClientRectangle.Contains(PointToClient(Control.MousePosition));
            buttons.Invalidate();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            OnHoverChanged(this, e);
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            OnHoverChanged(this, e);
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// Paints over the system buttons: the upper half holds the up arrow, the lower half the
        /// down arrow.
        /// </summary>
        private void PaintButtons(object sender, PaintEventArgs e)
        {
            int w = buttons.Width;
            int h = buttons.Height / 2;
            using (SolidBrush fill = new SolidBrush(hovered ? hoverColor : BackColor))
            {
                e.Graphics.FillRectangle(fill, 0, 0, w, buttons.Height);
            }
            int cx = w / 2;
            using (SolidBrush arrow = new SolidBrush(arrowColor))
            {
                e.Graphics.FillPolygon(arrow, new Point[] { new Point(cx - 3, h / 2 + 2), new Point(cx + 3, h / 2 + 2), new Point(cx, h / 2 - 1) });
                e.Graphics.FillPolygon(arrow, new Point[] { new Point(cx - 3, h + h / 2 - 1), new Point(cx + 3, h + h / 2 - 1), new Point(cx, h + h / 2 + 2) });
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(borderColor))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
        }
    }
}
