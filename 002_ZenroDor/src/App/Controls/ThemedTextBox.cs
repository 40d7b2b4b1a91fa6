/*
 * Wraps a borderless single-line TextBox in a user control, so the control can draw its own
 * one-pixel border and switch between light and dark colours. The inner box sits 5 pixels from the
 * left and is resized to keep equal margins on both sides. Text reads and writes the inner box
 * directly, and setting DarkMode recolours both the outer control and the inner box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App.Controls
{
    class ThemedTextBox : UserControl
    {
        private bool darkMode;
        private IContainer components;
        private TextBox textBox = new TextBox();

        public ThemedTextBox()
        {
            this.DoubleBuffered = true;

            TextBox.Multiline = false;
            TextBox.BorderStyle = BorderStyle.None;

            // Runs before the box is added, while darkMode is still false, so a new control starts
            // in light colours.
            ApplyTheme();

            TextBox.Location = new Point(5, 1);

            Controls.Add(TextBox);
        }

        public override string Text
        {
            get
            {
                return TextBox.Text;
            }
            set
            {
                TextBox.Text = value;
            }
        }

        private TextBox TextBox
        {
            get
            {
                return textBox;
            }
            set
            {
                textBox = value;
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
            }
        }

        private void ApplyTheme()
        {
            if (DarkMode == true)
            {
                // Chained assignments give the inner box and this control the same colours, so the
                // margin around the inner box matches its background.
                TextBox.ForeColor = ForeColor = Color.Gray;
                TextBox.BackColor = BackColor = Color.FromArgb(50, 50, 50);
            }
            else
            {
                TextBox.ForeColor = ForeColor = Color.DimGray;
                TextBox.BackColor = BackColor = Color.White;
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            try
            {
                // Mirrors the left margin on the right: with Left 5 and Width 200, the inner width
                // is 190.
                TextBox.Width = Width - TextBox.Left * 2;
            }
            catch { }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // In dark mode the border is the same 50,50,50 grey as the background, so it doesn't
            // stand out; light mode uses a light grey.
            if (DarkMode == true)
            {
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, Color.FromArgb(255, 50, 50, 50), ButtonBorderStyle.Solid);
            }
            else
            {
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, Color.FromArgb(255, 224, 224, 224), ButtonBorderStyle.Solid);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is only created by InitializeComponent; while it is null, only the base
            // class disposes.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
