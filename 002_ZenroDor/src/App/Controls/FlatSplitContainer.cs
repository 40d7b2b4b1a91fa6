using System;
using System.Drawing;
using System.Windows.Forms;

namespace App.Controls
{
    /// <summary>
    /// Split container whose splitter is filled flat, dark or light by DarkMode.
    /// </summary>
    internal class FlatSplitContainer : SplitContainer
    {
        private bool darkMode;

        public bool DarkMode
        {
            get { return darkMode; }
            set { darkMode = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (SolidBrush brush = new SolidBrush(darkMode ? Color.FromArgb(45, 45, 45) : Color.FromArgb(240, 240, 240)))
            {
                e.Graphics.FillRectangle(brush, SplitterRectangle);
            }
        }
    }
}
