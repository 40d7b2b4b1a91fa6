/*
 * Subclasses NumericUpDown without adding behaviour; the constructor only calls the base one.
 */
using System.Windows.Forms;

namespace ZenroDor.GarbetiaComp
{
    class GarbetiaNumericUpDown : NumericUpDown
    {
        public GarbetiaNumericUpDown()
            : base()
        {
        
        }
    }
}
