/*
 * Handles an edit request by passing encoder option "ac" with value "2" to ApplyEncoderOption.
 */
using System;
using System.Windows.Forms;

namespace ZenroDor.GarbetiaFrm {
    /// <summary>
    ///   독립 편집프로그램창
    /// </summary>
    public partial class EditFrm : Form {

        /// <summary>
        /// Ignores sender and event arguments, so every caller gets the same option.
        /// </summary>
        private void OnEditRequested(object sender, EventArgs e) {
            ApplyEncoderOption("ac", "2");
        }
    }
}
