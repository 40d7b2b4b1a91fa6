using System;
using System.Windows.Forms;

namespace App.Controls
{
    /// <summary>
    /// Preset tree view. The owner sets the colours; DarkMode records the theme they belong to.
    /// </summary>
    internal class GarbetiaTreeView : TreeView
    {
        private bool darkMode;

        public bool DarkMode
        {
            get { return darkMode; }
            set { darkMode = value; Invalidate(); }
        }
    }
}
