using System.Windows.Forms;

namespace ZenroDor.GarbetiaComp
{
    /// <summary>
    /// Panel painted through a back buffer, so owner-drawn content does not flicker.
    /// </summary>
    class GarbetiaPanelDoubleBuffered : Panel
    {
        public GarbetiaPanelDoubleBuffered()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer, true);
        }
    }
}
