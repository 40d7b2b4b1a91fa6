/*
 * Adjusts the text area inside a TextBoxBase by sending Win32 edit-control messages to its window
 * handle. SetInnerMargins reads the current formatting rectangle with EM_GETRECT, shrinks it by
 * the given margins, and writes it back with EM_SETRECT. Reading Handle forces the control's
 * window to be created if it does not exist yet.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ZenroDor.GarbetiaUtil
{
    public static class GarbetiaRichTextBox
    {
        /// <summary>
        /// Win32 edit-control message numbers; for both, lParam points to a four-int rectangle.
        /// </summary>
        private const int EM_GETRECT = 0xb2;     // ゲッター
        private const int EM_SETRECT = 0xb3;     // セッター

        // 座標情報を受け取る用の構造体
        private struct TextRect
        {
            /// <summary>
            /// Fields are declared in left, top, right, bottom order so the struct's sequential
            /// layout matches the rectangle the native message reads.
            /// </summary>
            public readonly int Left;
            public readonly int Top;
            public readonly int Right;
            public readonly int Bottom;

            private TextRect(int left, int top, int right, int bottom)
            {
                Left = left;
                Top = top;
                Right = right;
                Bottom = bottom;
            }

            /// <summary>
            /// Converts from edges: Right is X + Width and Bottom is Y + Height. For example, X 5
            /// and Width 190 gives Right 195.
            /// </summary>
            public TextRect(Rectangle r)
                : this(r.Left, r.Top, r.Right, r.Bottom)
            {

            }
        }

        // SendMessageを使用してエディットコントロールの情報をやりとりします
        [DllImport("User32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
        private static extern int SendMessage(IntPtr hWnd, UInt32 msg, Int32 wParam, ref TextRect lParam);

        // SendMessageを使用してエディットコントロールの情報をやりとりします
        [DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
        private static extern int SendMessage(IntPtr hWnd, int msg, IntPtr wParam, ref Rectangle lParam);

        /// <summary>
        /// デフォルトパディングを変更します
        /// </summary>
        /// <param name="textBox">テキストボックスです</param>
        /// <param name="left">左端です。1以上の値を設定する必要があります。</param>
        /// <param name="top">上端です。0以上の値を設定する必要があります。</param>
        /// <param name="right">右端余白です</param>
        /// <param name="bottom">下端余白です</param>
        public static void SetInnerMargins(this TextBoxBase textBox, int left, int top, int right, int bottom)
        {
            // 現在の設定を取得する
            Rectangle rect = GetDefaultMargins(textBox);
            // Example: if the read Width is 200 and left and right are 5 each, the new Width is
            // 190; TextRect then gives Right = 5 + 190 = 195.
            Rectangle margin = new Rectangle(left, top, rect.Width - left - right, rect.Height - top - bottom);
            SetDefaultMargins(textBox, margin);
        }

        // デフォルトパディングを設定します

        /// <summary>
        /// マージンを設定します
        /// </summary>
        /// <param name="textBox">コントロールです</param>
        /// <param name="r">マージンです。</param>
        private static void SetDefaultMargins(this TextBoxBase textBox, Rectangle r)
        {
            TextRect rect = new TextRect(r);
            // Passed by ref so the struct is marshaled as a pointer in lParam.
            SendMessage(textBox.Handle, EM_SETRECT, 0, ref rect);
        }

        // デフォルトパディングを取得します

        /// <summary>
        /// マージンを取得します
        /// </summary>
        /// <param name="textBox">対象コントロールです</param>
        private static Rectangle GetDefaultMargins(this TextBoxBase textBox)
        {
            Rectangle rect = new Rectangle();
            // Passed by ref so the native call can fill the empty rectangle in place before it is
            // returned.
            SendMessage(textBox.Handle, EM_GETRECT, IntPtr.Zero, ref rect);
            return rect;
        }
    }
}
