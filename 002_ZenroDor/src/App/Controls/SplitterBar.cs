/*
 * Paints a thin divider that fills its whole area with a background color and draws two adjacent
 * one-pixel lines across its middle, running horizontally or vertically depending on Orientation.
 * ApplyTheme sets the colors when the bar is constructed and whenever DarkMode changes.
 * RecalculateCenter places the lines, and it runs on resize and when Orientation changes. OnPaint
 * draws into a temporary bitmap and copies it to the screen in one step.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace App.Controls
{
    internal class SplitterBar : Control
    {
        private Orientation orientation;

        private Color backgroundColor;

        private Pen firstPen;

        private Pen secondPen;

        private Graphics graphics;

        private Bitmap bitmap;

        /// <summary>
        /// Offset of the first line along the cross axis; the second line sits one pixel further
        /// on. RecalculateCenter keeps it current, so OnPaint only reads it.
        /// </summary>
        private int center;

        private bool darkMode;

        public SplitterBar()
        {
            DoubleBuffered = true;
            // darkMode is still false here, so a new bar starts with the light colors. P1 and P2
            // are null on this first call, which the null checks in ApplyTheme allow for.
            ApplyTheme();
        }

        public Orientation Orientation
        {
            get
            {
                return orientation;
            }
            set
            {
                orientation = value;
                // The measuring axis changes with the direction, so the old offset would be wrong
                // until it is recalculated.
                RecalculateCenter();
                Invalidate();
            }
        }

        private Color C1
        {
            get
            {
                return backgroundColor;
            }
            set
            {
                backgroundColor = value;
            }
        }

        private Pen P1
        {
            get
            {
                return firstPen;
            }
            set
            {
                firstPen = value;
            }
        }

        private Pen P2
        {
            get
            {
                return secondPen;
            }
            set
            {
                secondPen = value;
            }
        }

        public bool DarkMode
        {
            get
            {
                return darkMode;
            }
            set
            {
                darkMode = value;
                ApplyTheme();
                Invalidate();
            }
        }

        /// <summary>
        /// Each call builds new pens and disposes the pens it replaces.
        /// </summary>
        private void ApplyTheme()
        {
            if (P1 != null)
            {
                P1.Dispose();
            }
            if (P2 != null)
            {
                P2.Dispose();
            }
            // In dark mode both pens share one color, so the two lines read as a single two-pixel
            // stroke. In light mode the grey P1 and the white P2 form a contrasting pair.
            if (DarkMode)
            {
                C1 = Color.FromArgb(30, 30, 30);
                P1 = new Pen(Color.FromArgb(50, 50, 50));
                P2 = new Pen(Color.FromArgb(50, 50, 50));
            }
            else
            {
                C1 = Color.FromArgb(248, 248, 248);
                P1 = new Pen(Color.FromArgb(230, 230, 230));
                P2 = new Pen(Color.FromArgb(255, 255, 255));
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            RecalculateCenter();
            base.OnSizeChanged(e);
        }

        /// <summary>
        /// Horizontal bars center on Height and every other orientation centers on Width. For
        /// example, a horizontal bar 8 pixels high gives 8 / 2 - 1 = 3, so the lines land on rows 3
        /// and 4. A height of 1 gives -1 through integer division, which puts the first line above
        /// the visible area.
        /// </summary>
        public void RecalculateCenter()
        {
            if (orientation != Orientation.Horizontal)
            {
                center = Width / 2 - 1;
            }
            else
            {
                center = Height / 2 - 1;
            }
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
                            graphics.Clear(C1);
                            // A horizontal bar draws P1 on top and P2 below it. A vertical bar
                            // swaps the order, with P2 on the left and P1 on the right.
                            if (orientation == Orientation.Horizontal)
                            {
                                graphics.DrawLine(P1, 0, center, Width, center);
                                graphics.DrawLine(P2, 0, center + 1, Width, center + 1);
                            }
                            else
                            {
                                graphics.DrawLine(P2, center, 0, center, Height);
                                graphics.DrawLine(P1, center + 1, 0, center + 1, Height);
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

        /// <summary>
        /// Left empty because OnPaint clears the whole area with C1 itself.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
        }

    }
}
