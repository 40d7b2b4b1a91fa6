using System.Drawing;

namespace App.Controls
{
    /// <summary>
    /// Images the forms use by name. The artwork is not in the repo, so each is a blank
    /// (transparent) 16x16 placeholder.
    /// </summary>
    internal static class GarbetiaImages
    {
        private static readonly Bitmap blank = new Bitmap(16, 16);

        public static Bitmap search
        {
            get { return blank; }
        }

        public static Bitmap search_dark
        {
            get { return blank; }
        }

        public static Bitmap crop
        {
            get { return blank; }
        }

        public static Bitmap crop_dark
        {
            get { return blank; }
        }
    }
}
