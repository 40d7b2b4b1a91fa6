/*
 * Draws a window-style frame that fills its parent: a header band with a vertical gradient and a
 * centered caption, an outline around the body, an outer border and a separator under the header.
 * Each color is kept as a field with a matching pen or brush. Its setter disposes the old object,
 * creates a new one and invalidates, and Dispose releases whatever remains. Sizes follow
 * HeaderHeight, using 22 pixels as the base for scaling the text offset and side margin. A left
 * press inside the header strip is passed to DefWndProc for the parent's handle, and any other
 * left press just refreshes the parent.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace App.Controls
{
    internal class WindowHeader : Control
    {
        private Graphics graphics;

        private Bitmap bitmap;

        /// <summary>
        /// Gradient band of the header, inset two pixels from the top and HeaderHeight - 4 pixels
        /// tall. At the default height of 22 it is Rectangle(0, 2, Width, 18).
        /// </summary>
        private Rectangle headerRectangle;

        private Color gradientStart;

        private Color highlightColor;

        private Color gradientEnd;

        private Color borderColor;

        private Color textColor;

        private int textTop;

        private int sideMargin;

        private bool isActive;

        private int headerHeight;

        private Pen borderPen;

        private Pen gradientStartPen;

        private Pen highlightPen;

        private SolidBrush textBrush;

        /// <summary>
        /// Created only once the control has a size or is painted, so it can still be null at
        /// Dispose.
        /// </summary>
        private LinearGradientBrush gradientBrush;

        public WindowHeader()
        {
            DoubleBuffered = true;
            gradientStart = Color.FromArgb(248, 248, 248);
            highlightColor = Color.FromArgb(255, 255, 255);
            gradientEnd = Color.FromArgb(235, 235, 235);
            borderColor = Color.FromArgb(215, 215, 215);
            textColor  = Color.DimGray;
            textTop = 3;
            borderPen = new Pen(borderColor);
            gradientStartPen = new Pen(gradientStart);
            highlightPen = new Pen(highlightColor);
            textBrush = new SolidBrush(textColor);
            // The font is read once from the static field ZenroDor.MainFrm.usingUIFont.
            // Reassigning that field later does not reach headers that already exist.
            Font = ZenroDor.MainFrm.usingUIFont;
            sideMargin = 0;
            // 22 is also the divisor OnPaint uses to scale TextTop and SideMargin, so at this
            // default both apply unscaled.
            headerHeight = 22;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                borderPen.Dispose();
                gradientStartPen.Dispose();
                highlightPen.Dispose();
                textBrush.Dispose();
                // The null check is needed because the brush exists only after OnSizeChanged,
                // GradientEnd or OnPaint has built it.
                if (gradientBrush != null)
                {
                    gradientBrush.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            // Docking is set once the handle exists, so the header covers its parent's whole
            // client area.
            Dock = DockStyle.Fill;
            var form = Parent as Form;
            if (form != null)
            {
                // A Form parent takes the header's start color as its background, so any uncovered
                // area matches the header.
                form.BackColor = gradientStart;
                form.ForeColor = Color.DimGray;
            }
            base.OnHandleCreated(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Builds a strip at the parent's Location, Width wide and HeaderHeight tall, and
                // tests it against Control.MousePosition, which is in screen coordinates. For a
                // top-level form, Location is in screen coordinates too.
                var rectangle = new Rectangle(Parent.Location.X, Parent.Location.Y, Width, headerHeight);
                if (rectangle.IntersectsWith(new Rectangle(Control.MousePosition.X, Control.MousePosition.Y, 1, 1)))
                {
                    try
                    {
                        // Mouse capture is released first. Message 161 with wParam 2 is then built
                        // for the parent's handle and handed to DefWndProc.
                        Capture = false;
                        var m = Message.Create(Parent.Handle, 161, new IntPtr(2), IntPtr.Zero);
                        DefWndProc(ref m);
                    }
                    catch
                    {
                    }

                    // The parent is refreshed after the message returns. Errors from either step
                    // are swallowed, so no exception leaves the mouse handler.
                    try
                    {
                        Parent.Refresh();
                    }
                    catch
                    {
                    }
                }
                else
                {
                    try
                    {
                        if (Parent != null)
                        {
                            Parent.Refresh();
                        }
                    }
                    catch
                    {
                    }
                }
            }
            base.OnMouseDown(e);
        }

        public Color GradientStart
        {
            get
            {
                return gradientStart;
            }
            set
            {
                gradientStart = value;
                // The old pen is disposed before it is replaced. The gradient brush is not rebuilt
                // here, but OnPaint rebuilds it on every paint, so the new start color still
                // reaches the gradient.
                gradientStartPen.Dispose();
                gradientStartPen = new Pen(gradientStart);
                Invalidate();
            }
        }

        public Color HighlightColor
        {
            get
            {
                return highlightColor;
            }
            set
            {
                highlightColor = value;
                highlightPen.Dispose();
                highlightPen = new Pen(highlightColor);
                Invalidate();
            }
        }

        public Color GradientEnd
        {
            get
            {
                return gradientEnd;
            }
            set
            {
                gradientEnd = value;
                // The brush is rebuilt here only while Height is positive. Otherwise the new color
                // waits for the brush that OnPaint builds, and Invalidate runs in either case.
                if (Height > 0)
                {
                    headerRectangle = new Rectangle(0, 2, Width, headerHeight - 4);
                    if (gradientBrush != null)
                    {
                        gradientBrush.Dispose();
                    }
                    gradientBrush = new LinearGradientBrush(headerRectangle, gradientStart, gradientEnd, 90f);
                    Invalidate();
                }
                Invalidate();
            }
        }

        public Color BorderColor
        {
            get
            {
                return borderColor;
            }
            set
            {
                borderColor = value;
                borderPen.Dispose();
                borderPen = new Pen(borderColor);
                Invalidate();
            }
        }

        public Color TextColor
        {
            get
            {
                return textColor;
            }
            set
            {
                textColor = value;
                textBrush.Dispose();
                textBrush = new SolidBrush(textColor);
                Invalidate();
            }
        }

        public int TextTop
        {
            get
            {
                return textTop;
            }
            set
            {
                textTop = value;
                Invalidate();
            }
        }

        public int SideMargin
        {
            get
            {
                return sideMargin;
            }
            set
            {
                sideMargin = value;
                Invalidate();
            }
        }

        public bool IsActive
        {
            get
            {
                return isActive;
            }
            set
            {
                isActive = value;
                Invalidate();
            }
        }

        public int HeaderHeight
        {
            get
            {
                return headerHeight;
            }
            set
            {
                headerHeight = value;
                Invalidate();
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            // Both dimensions must be positive before a brush is built. A collapsed header keeps
            // its previous brush.
            if (Height > 0)
            {
                if (Width > 0)
                {
                    headerRectangle = new Rectangle(0, 2, Width, headerHeight - 4);
                    if (gradientBrush != null)
                    {
                        gradientBrush.Dispose();
                    }
                    gradientBrush = new LinearGradientBrush(headerRectangle, gradientStart, gradientEnd, 90f);
                    Invalidate();
                }
            }
            base.OnSizeChanged(e);
        }

        /// <summary>
        /// Empty because OnPaint clears the whole bitmap with gradientStart, so no separate
        /// background pass is needed.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                var buffer = bitmap = new Bitmap(Width, Height);
                try
                {
                    if (bitmap != null)
                    {
                        var canvas = graphics = Graphics.FromImage(bitmap);
                        try
                        {
                            graphics.Clear(gradientStart);
                            // The band and brush are rebuilt on each paint from the current
                            // HeaderHeight and colors. This way, changes made through setters that
                            // leave the brush alone still appear.
                            headerRectangle = new Rectangle(0, 2, Width, headerHeight - 4);
                            if (gradientBrush != null)
                            {
                                gradientBrush.Dispose();
                            }
                            gradientBrush = new LinearGradientBrush(headerRectangle, gradientStart, gradientEnd, 90f);
                            graphics.FillRectangle(gradientBrush, headerRectangle);
                            // The text is measured with the screen Graphics but drawn on the
                            // bitmap's Graphics.
                            var sizeF = e.Graphics.MeasureString(Text, Font);
                            var x = 5f;
                            float y = textTop;
                            // Scale factor relative to the 22-pixel base. For example,
                            // HeaderHeight 33 gives 1.5, so TextTop 3 becomes y = 4.5.
                            var num = headerHeight / 22f;
                            y *= num;
                            float width;
                            // Example with Width 200, SideMargin 20 and factor 1, where the limit
                            // is 160. A caption 120 wide gets a 194-wide box (Width - 6). A
                            // caption 180 wide gets 180 (Width - margin) and is trimmed with an
                            // ellipsis if it still does not fit.
                            if (sizeF.Width <= Width - sideMargin * num * 2f)
                            {
                                width = Width - 6;
                            }
                            else
                            {
                                width = Width - sideMargin * num;
                            }
                            // The box is one pixel taller than the text. With LineAlignment Far
                            // the caption sits on its bottom edge, and Center alignment centers it
                            // horizontally within the box starting at x = 5.
                            var height = sizeF.Height + 1f;
                            var layoutRectangle = new RectangleF(x, y, width, height);
                            using (var stringFormat = new StringFormat())
                            {
                                stringFormat.Alignment = StringAlignment.Center;
                                stringFormat.LineAlignment = StringAlignment.Far;
                                stringFormat.Trimming = StringTrimming.EllipsisCharacter;
                                // With HotkeyPrefix None, an '&' in Text is shown as written
                                // instead of underlining the next character.
                                stringFormat.HotkeyPrefix = HotkeyPrefix.None;
                                graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
                                graphics.DrawString(Text, Font, textBrush, layoutRectangle, stringFormat);
                            }
                            // Drawn in this order: a start-color rectangle just inside the header,
                            // a highlight rectangle around the body below the header, then the
                            // outer border over the edges.
                            graphics.DrawRectangle(gradientStartPen, 1, 1, Width - 3, headerHeight - 3);
                            graphics.DrawRectangle(highlightPen, 1, headerHeight, Width - 3, Height - headerHeight - 2);
                            graphics.DrawRectangle(borderPen, 0, 0, Width - 1, Height - 1);
                            // When all three header colors are equal, the header is flat, so the
                            // separator uses the start color and is inset by one pixel. Otherwise
                            // it is a full-width border-colored line on row HeaderHeight - 1.
                            if (gradientStart == highlightColor && highlightColor == gradientEnd)
                            {
                                graphics.DrawLine(gradientStartPen, 1, headerHeight - 1, Width - 2, headerHeight - 1);
                            }
                            else
                            {
                                graphics.DrawLine(borderPen, 0, headerHeight - 1, Width, headerHeight - 1);
                            }
                            e.Graphics.DrawImage(bitmap, 0, 0);
                        }
                        finally
                        {
                            if (canvas != null)
                            {
                                canvas.Dispose();
                            }
                        }
                        graphics = null;
                    }
                }
                finally
                {
                    if (buffer != null)
                    {
                        buffer.Dispose();
                    }
                }
                bitmap = null;
            }
            catch
            {
                graphics = null;
                bitmap = null;
            }
        }

    }
}
