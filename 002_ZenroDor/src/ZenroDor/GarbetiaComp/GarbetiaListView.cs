/*
 * A double-buffered ListView that can keep its horizontal scroll bar hidden: while HSCROLL_VISIBLE
 * is false, WndProc clears the WS_HSCROLL style bit through GetWindowLong and SetWindowLong on
 * every WM_NCCALCSIZE and reflected notify message, before the default handling runs.
 */
using System;
using System.Windows.Forms;

namespace ZenroDor.GarbetiaComp
{
    class GarbetiaListView : ListView
    {
        private const Int32 GWL_STYLE = (-16);
        private const Int32 WS_HSCROLL = 0x00100000;
        /// <summary>
        /// Starts true, so nothing is hidden until HSCROLL_VISIBLE is set to false. Setting it back
        /// to true only stops the clearing and does not restore the bit.
        /// </summary>
        private bool hscroll_visible;

        public GarbetiaListView()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer, true);

            hscroll_visible = true;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // GarbetiaListView
            // 
            this.Name = "GarbetiaListView";
            this.ResumeLayout(false);

        }

        public bool HSCROLL_VISIBLE
        {
            set { hscroll_visible = value; }
            get { return hscroll_visible; }
        }
        


        private void hide_hscroll()
        {
            if (!hscroll_visible) {
                Int32 style = App.Controls.DisplayHelper.NativeMethods.GetWindowLong(Handle, GWL_STYLE);

                // The style is written only when the bit is actually set, which avoids a
                // SetWindowLong call on every message.
                if ((style & WS_HSCROLL) == WS_HSCROLL) {
                    App.Controls.DisplayHelper.NativeMethods.SetWindowLong(Handle, GWL_STYLE, style & ~WS_HSCROLL);
                }
            }
        }

        protected override void WndProc(ref Message m)
        {
            int msg = m.Msg;

            if (msg == 0x0083) // WM_NCCALCSIZE
            {
                // Clearing the bit before base.WndProc means the frame size computed for this
                // message already leaves out the scroll bar.
                this.hide_hscroll();     // Hide any 'Horizontal ScrollBar'

                base.WndProc(ref m);  // Default message processing

                return;
            }
            else if (msg == 0x204E)    // OCM_NOTIFY
            {
                this.hide_hscroll();     // Hide any 'Horizontal ScrollBar'

                base.WndProc(ref m);   // Default message processing

                return;
            }

            // Call the default message handler

            base.WndProc(ref m);
        }
    }
}
