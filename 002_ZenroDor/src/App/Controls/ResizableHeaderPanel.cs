/*
 * Draws a title-bar style panel that fills its parent window and lets the user move and resize
 * that window by dragging the panel itself. Pointer moves map a 5 to 7 pixel edge band to a resize
 * cursor. A left press maps the same zones to a Win32 hit-test code and hands a non-client
 * left-button-down for the parent's handle to the default window procedure, so the system runs the
 * resize, or the move when the press is inside the header strip. Painting goes into an off-screen
 * bitmap: background, a vertical gradient under the header, title text scaled by HeaderHeight /
 * 22, frame rectangles and a divider line. Each colour setter that has a cached pen or brush
 * replaces it before invalidating.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZenroDor;
using System.Drawing.Drawing2D;

namespace App.Controls
{
    /// <summary>
    /// Pens and the text brush live as long as the control and are swapped by the property setters,
    /// while the gradient brush is rebuilt on size changes and on every paint.
    /// </summary>
    class ResizableHeaderPanel : System.Windows.Forms.Control
    {
        /// <summary>
        /// Only assigned inside OnPaint; both fields are reset to null once the frame has been
        /// copied to the screen or drawing has failed.
        /// </summary>
        private Graphics bufferGraphics;
        private Bitmap bufferBitmap;
        /// <summary>
        /// Header gradient area: it starts 2 pixels down and is headerHeight - 4 tall, so at the
        /// default height of 22 it covers rows 2 to 19.
        /// </summary>
        private Rectangle gradientRect;

        private Color headerBackColor;
        private Color highlightColor;
        private Color gradientEndColor;
        private Color borderColor;
        private Color textColor;

        /// <summary>
        /// textTop is the title's vertical offset at the 22-pixel reference height and is scaled in
        /// OnPaint; textInset narrows the text area only when the title is too wide to fit.
        /// </summary>
        private int textTop;
        private int textInset;
        /// <summary>
        /// When true, the system-menu style bit is cleared on the parent for the length of an edge
        /// resize.
        /// </summary>
        private bool resizeEnabled;
        /// <summary>
        /// Height of the title strip in pixels; the default of 22 is also the reference value used
        /// to scale the text position.
        /// </summary>
        private int headerHeight;

        private Pen borderPen;
        private Pen headerBackPen;
        private Pen highlightPen;

        private SolidBrush textBrush;
        private LinearGradientBrush gradientBrush;

        /// <summary>
        /// The defaults give a light grey header fading to a darker grey, a white inner highlight
        /// and a mid-grey border. The pens and text brush are created here so every colour setter
        /// has a previous instance to dispose.
        /// </summary>
        public ResizableHeaderPanel()
        {
            DoubleBuffered = true;
            headerBackColor = Color.FromArgb(248, 248, 248);
            highlightColor = Color.FromArgb(255, 255, 255);
            gradientEndColor = Color.FromArgb(235, 235, 235);
            borderColor = Color.FromArgb(215, 215, 215);
            textColor = Color.DimGray;
            textTop = 3;
            borderPen = new Pen(borderColor);
            headerBackPen = new Pen(headerBackColor);
            highlightPen = new Pen(highlightColor);
            textBrush = new SolidBrush(textColor);
            Font = MainFrm.usingUIFont;
            textInset = 0;
            resizeEnabled = false;
            headerHeight = 22;
        }


        protected override void OnHandleCreated(EventArgs e)
        {
            // Runs once the native window exists: the panel fills its parent, and a parent Form
            // takes the current header background and DimGray text so the form's own colours match
            // the panel.
            Dock = DockStyle.Fill;
            if (Parent is Form)
            {
                Form clickedFrm = (Form)Parent;
                clickedFrm.BackColor = headerBackColor;
                clickedFrm.ForeColor = Color.DimGray;
            }
            base.OnHandleCreated(e);
        }

        /// <summary>
        /// Uses the same zones as OnMouseDown, so the cursor shown matches the hit-test code a
        /// press would send; keep the two methods in step. The bands are 5 pixels deep at the top
        /// and 7 at the other edges, and within a band the 15 pixels nearest a corner switch to a
        /// diagonal cursor.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Bands are tested top, left, bottom, right, so a corner pixel belongs to the first
            // band that contains it. Example: with Width 300, a pointer at (290, 2) is in the top
            // band and past 285, so it gets the NE-SW diagonal.
            if (e.Y < 5)
            {
                Cursor = Cursors.SizeNS;
                if (e.X < 15)
                    Cursor = Cursors.SizeNWSE;

                if (e.X > Width - 15)
                    Cursor = Cursors.SizeNESW;
            }
            else if (e.X < 7)
            {
                Cursor = Cursors.SizeWE;
                if (e.Y < 15)
                    Cursor = Cursors.SizeNWSE;

                if (e.Y > Height - 15)
                    Cursor = Cursors.SizeNESW;
            }
            else if (e.Y > Height - 7)
            {
                Cursor = Cursors.SizeNS;
                if (e.X < 15)
                    Cursor = Cursors.SizeNESW;

                if (e.X > Width - 15)
                    Cursor = Cursors.SizeNWSE;
            }
            else if (e.X > Width - 7)
            {
                Cursor = Cursors.SizeWE;
                if (e.Y < 15)
                    Cursor = Cursors.SizeNESW;

                if (e.Y > Height - 15)
                    Cursor = Cursors.SizeNWSE;
            }
            else
                Cursor = Cursors.Default;

            base.OnMouseMove(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // If user left clicks
            if (e.Button == MouseButtons.Left)
            {
                // Find where his mouse is location wise
                int cursor = -1;

                // Same zones as OnMouseMove, mapped to hit-test codes. Example: with Height 400, a
                // pointer at (3, 390) is not in the top band but is in the left band, and 390 >
                // 385 gives HTBOTTOMLEFT.
                if (e.Y < 5)
                {
                    cursor = (int)WindowMessages.HTTOP;
                    if (e.X < 15)
                        cursor = (int)WindowMessages.HTTOPLEFT;

                    if (e.X > Width - 15)
                        cursor = (int)WindowMessages.HTTOPRIGHT;
                }
                else if (e.X < 7)
                {
                    cursor = (int)WindowMessages.HTLEFT;
                    if (e.Y < 15)
                        cursor = (int)WindowMessages.HTTOPLEFT;

                    if (e.Y > Height - 15)
                        cursor = (int)WindowMessages.HTBOTTOMLEFT;
                }
                else if (e.Y > Height - 7)
                {
                    cursor = (int)WindowMessages.HTBOTTOM;
                    if (e.X < 15)
                        cursor = (int)WindowMessages.HTBOTTOMLEFT;

                    if (e.X > Width - 15)
                        cursor = (int)WindowMessages.HTBOTTOMRIGHT;
                }
                else if (e.X > Width - 7)
                {
                    cursor = (int)WindowMessages.HTRIGHT;

                    if (e.Y < 15)
                        cursor = (int)WindowMessages.HTTOPRIGHT;

                    if (e.Y > Height - 15)
                        cursor = (int)WindowMessages.HTBOTTOMRIGHT;
                }

                // A value other than -1 means the press landed on an edge or corner, so a system
                // resize starts; otherwise the press may start a move.
                if (cursor != -1)
                {
                    // Resize the parent
                    try
                    {
                        // Clears WS_SYSMENU in the window style (index -16) for the duration of the
                        // resize and sets it again afterwards; this runs only when ResizeEnabled
                        // is on.
                        if (resizeEnabled)
                        {
                            if (Parent != null)
                            {
                                int windowStyle = DisplayHelper.NativeMethods.GetWindowLong(Parent.Handle, -16);
                                DisplayHelper.NativeMethods.SetWindowLong(Parent.Handle, -16, windowStyle & ~DisplayHelper.WS_SYSMENU);
                            }
                        }
                    }
                    catch { }

                    try
                    {
                        // Drops the mouse capture held by this control before handing the press to
                        // the system, so the system's drag loop can take the pointer.
                        Capture = false;

                        // The hit-test code travels as wParam, which tells the default window
                        // procedure which edge or corner to size from. The steps that follow run
                        // after the system's size loop has ended.
                        Message m = Message.Create(Parent.Handle, (int)WindowMessages.WM_NCLBUTTONDOWN, (IntPtr)cursor, IntPtr.Zero);
                        DefWndProc(ref m);
                    }
                    catch { }

                    try
                    {
                        // Repaints the parent at its new size.
                        if (Parent != null)
                            Parent.Refresh();
                    }
                    catch { }

                    try
                    {
                        // Sets the system-menu bit again after it was cleared above. Each step
                        // sits in its own try, so a failure in one still lets the later steps run.
                        if (resizeEnabled)
                        {
                            if (Parent != null)
                            {
                                int windowStyle = DisplayHelper.NativeMethods.GetWindowLong(Parent.Handle, -16);
                                DisplayHelper.NativeMethods.SetWindowLong(Parent.Handle, -16, windowStyle | DisplayHelper.WS_SYSMENU);
                            }
                        }
                    }
                    catch { }
                }
                else
                {
                    // The strip starts at the parent's Location, which is in screen coordinates
                    // for a top-level form, and spans this panel's Width and headerHeight. It is
                    // tested against the screen cursor position as a 1x1 rectangle, and only a
                    // press inside it starts a move.
                    Rectangle buttonArea = new Rectangle(Parent.Location.X, Parent.Location.Y, Width, headerHeight);
                    if (buttonArea.IntersectsWith(new Rectangle(Control.MousePosition.X, Control.MousePosition.Y, 1, 1)) == true)
                    {
                        // Move the parent
                        try
                        {
                            Capture = false;
                            // HTCAPTION makes the system treat the press as a title-bar drag,
                            // which moves the parent window.
                            Message dragMessage = Message.Create(Parent.Handle, (int)WindowMessages.WM_NCLBUTTONDOWN, (IntPtr)(int)WindowMessages.HTCAPTION, IntPtr.Zero);
                            DefWndProc(ref dragMessage);
                        }
                        catch { }
                        try
                        {
                            if (Parent != null)
                                Parent.Refresh();
                        }
                        catch { }
                    }
                }
            }
            base.OnMouseDown(e);
        }

        public Color HeaderBackColor
        {
            get
            {
                return headerBackColor;
            }
            set
            {
                // The gradient also starts from this colour, but its brush is only rebuilt on the
                // next paint or size change.
                headerBackColor = value;
                headerBackPen.Dispose();
                headerBackPen = new Pen(headerBackColor);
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

        public Color GradientEndColor
        {
            get
            {
                return gradientEndColor;
            }
            set
            {
                // The gradient brush is rebuilt at once only when the control has a size; with
                // zero width or height the setter just invalidates.
                gradientEndColor = value;

                if (Height > 0 && Width > 0)
                {
                    gradientRect = new Rectangle(0, 2, Width, headerHeight - 4);
                    if (gradientBrush != null)
                        gradientBrush.Dispose();
                    gradientBrush = new LinearGradientBrush(gradientRect, headerBackColor, gradientEndColor, 90f);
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
                // Given at the 22-pixel scale. Example: a value of 3 at HeaderHeight 33 places the
                // text box 4.5 pixels down.
                textTop = value;
                Invalidate();
            }
        }

        public int TextInset
        {
            get
            {
                return textInset;
            }
            set
            {
                // Pixels taken off the text width when the title is too wide, scaled by
                // HeaderHeight / 22 like TextTop.
                textInset = value;
                Invalidate();
            }
        }

        public bool ResizeEnabled
        {
            get
            {
                return resizeEnabled;
            }
            set
            {
                // Takes effect on the next edge press; painting does not read this flag.
                resizeEnabled = value;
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
                // The gradient, divider, frame rectangles and title position all follow the new
                // value on the next paint, which also rebuilds the gradient brush.
                headerHeight = value;
                Invalidate();
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            // Keeps the gradient brush sized to the new width; skipped while either dimension is
            // zero.
            if (Height > 0)
            {
                if (Width > 0)
                {
                    gradientRect = new Rectangle(0, 2, Width, headerHeight - 4);
                    if (gradientBrush != null)
                        gradientBrush.Dispose();
                    gradientBrush = new LinearGradientBrush(gradientRect, headerBackColor, gradientEndColor, 90f);
                    Invalidate();
                }
            }
            base.OnSizeChanged(e);
        }

        /// <summary>
        /// Left empty because OnPaint covers every pixel with the cleared bitmap, so erasing first
        /// would only add a second fill.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pevent)
        { }

        /// <summary>
        /// Builds a full frame in a fresh bitmap sized to the control and copies it to the screen
        /// with one DrawImage. Any exception, such as new Bitmap refusing a zero width, is
        /// swallowed: that paint draws nothing and the fields are reset.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                using (bufferBitmap = new Bitmap(Width, Height))
                {
                    if (bufferBitmap != null)
                    {
                        using (bufferGraphics = Graphics.FromImage(bufferBitmap))
                        {
                            // Controlback
                            bufferGraphics.Clear(headerBackColor);

                            // Shadepart
                            gradientRect = new Rectangle(0, 2, Width, headerHeight - 4);
                            // Rebuilt on every paint so the gradient follows the current width,
                            // HeaderHeight and HeaderBackColor.
                            if (gradientBrush != null)
                                gradientBrush.Dispose();
                            gradientBrush = new LinearGradientBrush(gradientRect, headerBackColor, gradientEndColor, 90f);
                            bufferGraphics.FillRectangle(gradientBrush, gradientRect);

                            // The Texts stuff
                            SizeF textSize = e.Graphics.MeasureString(Text, Font);
                            float updatedTitleMarginX = 5F;
                            float updatedTitleMarginY = textTop;

                            // Scale factor against the default header height. Example:
                            // HeaderHeight 33 gives 1.5, so TextTop 3 becomes a top offset of 4.5.
                            float titleSizeRatio = headerHeight / 22F;

                            updatedTitleMarginY *= titleSizeRatio;

                            float shrinkRatio;

                            // Chooses the text box width. Example: Width 200, TextInset 10, ratio
                            // 1: a title up to 180 pixels wide gets width 194, a wider one gets
                            // 190, and EllipsisCharacter trims anything that still doesn't fit.
                            // The left edge stays at 5 in both cases.
                            if (textSize.Width <= Width - textInset * titleSizeRatio * 2)
                            {
                                shrinkRatio = Width - 6F;
                            }
                            else
                            {
                                shrinkRatio = Width - textInset * titleSizeRatio;
                            }

                            // The box is one pixel taller than the measured text and Far alignment
                            // puts the text at its bottom, so the title's top lands one pixel
                            // below updatedTitleMarginY.
                            float updatedTitleMarginHeight = textSize.Height + 1F;

                            RectangleF updatedTitleMaring = new RectangleF(updatedTitleMarginX, updatedTitleMarginY, shrinkRatio, updatedTitleMarginHeight);

                            using (StringFormat sf = new StringFormat())
                            {
                                sf.Alignment = StringAlignment.Center;
                                sf.LineAlignment = StringAlignment.Far;
                                sf.Trimming = StringTrimming.EllipsisCharacter;
                                // Ampersands are drawn as plain characters rather than turning
                                // into mnemonic underlines.
                                sf.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
                                bufferGraphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

                                // The Texts
                                bufferGraphics.DrawString(Text, Font, textBrush, updatedTitleMaring, sf);
                            }

                            // 3D effect
                            bufferGraphics.DrawRectangle(headerBackPen, 1, 1, Width - 3, headerHeight - 3);
                            // The highlight frame starts at the header's bottom edge and reaches
                            // past the bitmap's bottom; the border rectangle drawn next covers the
                            // outermost row and column.
                            bufferGraphics.DrawRectangle(highlightPen, 1, headerHeight, Width - 3, Height - headerHeight + 2);
                            bufferGraphics.DrawRectangle(borderPen, 0, 0, Width - 1, Height - 1);

                            // The Linebreak thingy.
                            if (headerBackColor == highlightColor)
                            {
                                // The divider is drawn in the border colour unless the header
                                // back, highlight and gradient end colours are all equal. In that
                                // case it uses the header back colour between columns 1 and Width
                                // - 2, so no line shows across a flat, single-colour header.
                                if (highlightColor == gradientEndColor)
                                {
                                    bufferGraphics.DrawLine(headerBackPen, 1, headerHeight - 1, Width - 2, headerHeight - 1);
                                }
                                else
                                {
                                    bufferGraphics.DrawLine(borderPen, 0, headerHeight - 1, Width, headerHeight - 1);
                                }
                            }
                            else
                            {
                                bufferGraphics.DrawLine(borderPen, 0, headerHeight - 1, Width, headerHeight - 1);
                            }

                            // Finally draw the buffered graphics
                            e.Graphics.DrawImage(bufferBitmap, 0, 0);
                        }

                        // Their using blocks have already disposed the graphics and bitmap;
                        // clearing the fields leaves no reference to disposed objects.
                        bufferGraphics = null;
                    }
                }

                bufferBitmap = null;
            }
            catch
            {
                bufferGraphics = null;
                bufferBitmap = null;
            }
        }
    }
}
