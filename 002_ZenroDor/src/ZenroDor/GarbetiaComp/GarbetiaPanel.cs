using System.Windows.Forms;

namespace ZenroDor.GarbetiaComp
{
    /// <summary>
    /// Plain Panel used by the forms as a layout container.
    /// </summary>
    class GarbetiaPanel : Panel
    {
    }
}
