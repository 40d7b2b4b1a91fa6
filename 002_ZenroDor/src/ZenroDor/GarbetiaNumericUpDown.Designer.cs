namespace ZenroDor {
    internal class GarbetiaNumericUpDown : System.Windows.Forms.NumericUpDown {
        public GarbetiaNumericUpDown() {
        }
    }
}
