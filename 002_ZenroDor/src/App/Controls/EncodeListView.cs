using System;
using System.Drawing;
using System.Windows.Forms;
using ZenroDor.GarbetiaComp;

namespace App.Controls
{
    /// <summary>
    /// Double-buffered list view of the file, filter, segment and subtitle lists. With
    /// AllowItemDrag the selected rows can be dragged to a new place; a line marks the insertion
    /// point. EmptyText is drawn while the list has no rows.
    /// </summary>
    internal class EncodeListView : GarbetiaListView
    {
        private bool allowItemDrag;
        private int insertionIndex = -1;
        private InsertionMode insertionMode;
        private bool darkMode;
        private string emptyText;

        public bool AllowItemDrag
        {
            get { return allowItemDrag; }
            set
            {
                allowItemDrag = value;
                // Rows dragged inside the list are dropped on the list itself.
                if (value)
                {
                    AllowDrop = true;
                }
            }
        }

        /// <summary>
        /// Row the insertion line is drawn at, or -1 for none.
        /// </summary>
        public int InsertionIndex
        {
            get { return insertionIndex; }
            set
            {
                insertionIndex = value;
                Invalidate();
            }
        }

        public InsertionMode InsertionMode
        {
            get { return insertionMode; }
            set
            {
                insertionMode = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Read by the owners' header drawing; here it picks the colours of the insertion line
        /// and the empty text.
        /// </summary>
        public bool DarkMode
        {
            get { return darkMode; }
            set
            {
                darkMode = value;
                Invalidate();
            }
        }

        public string EmptyText
        {
            get { return emptyText; }
            set
            {
                emptyText = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Row under the last mouse press, or null when the press was below the last row.
        /// </summary>
        public ListViewItem ClickedItem { get; private set; }

        // Set by the Designers; the list draws no item text of its own.
        public bool EnableCustomDraw { get; set; }
        public bool OwnerDrawText { get; set; }
        public Color ItemTextForeColor { get; set; }
        public Color? SelectedTextForeColor { get; set; }
        public bool ItemHeightChanged { get; set; }
        public bool ImageEnabled { get; set; }
        public object RESERVED { get; set; }
        public bool HighlightOnHover { get; set; }
        public Image DragImage { get; set; }

        /// <summary>
        /// Row whose height covers y (client coordinates), whatever the column.
        /// </summary>
        private ListViewItem RowAt(int y)
        {
            foreach (ListViewItem item in Items)
            {
                Rectangle bounds = item.Bounds;
                if (y >= bounds.Top && y < bounds.Bottom)
                {
                    return item;
                }
            }
            return null;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            ClickedItem = RowAt(e.Y);
            base.OnMouseDown(e);
        }

        // Mono's ListViewItem.Checked ignores a NewValue an ItemCheck handler puts back, so a
        // refused change is undone once it is made.
        private int refusedCheck = -1;
        private bool undoingCheck;

        protected override void OnItemCheck(ItemCheckEventArgs e)
        {
            if (undoingCheck)
            {
                return;
            }
            base.OnItemCheck(e);
            refusedCheck = e.NewValue == e.CurrentValue ? e.Index : -1;
        }

        protected override void OnItemChecked(ItemCheckedEventArgs e)
        {
            if (undoingCheck)
            {
                return;
            }
            if (e.Item.Index == refusedCheck)
            {
                undoingCheck = true;
                e.Item.Checked = !e.Item.Checked;
                undoingCheck = false;
                return;
            }
            base.OnItemChecked(e);
        }

        protected override void OnItemDrag(ItemDragEventArgs e)
        {
            base.OnItemDrag(e);
            if (allowItemDrag)
            {
                // The list itself is the drag data, so drops from other sources are told apart.
                DoDragDrop(this, DragDropEffects.Move);
                InsertionIndex = -1;
            }
        }

        private bool IsOwnDrag(DragEventArgs e)
        {
            return allowItemDrag && e.Data.GetData(typeof(EncodeListView)) == this;
        }

        protected override void OnDragOver(DragEventArgs e)
        {
            if (IsOwnDrag(e))
            {
                // The mark goes before the row whose upper half holds the pointer, else after
                // the last row above it.
                int y = PointToClient(new Point(e.X, e.Y)).Y;
                int index = -1;
                InsertionMode mode = InsertionMode.Before;
                foreach (ListViewItem item in Items)
                {
                    Rectangle bounds = item.Bounds;
                    index = item.Index;
                    if (y < bounds.Top + bounds.Height / 2)
                    {
                        mode = InsertionMode.Before;
                        break;
                    }
                    mode = InsertionMode.After;
                }
                if (index != insertionIndex || mode != insertionMode)
                {
                    insertionMode = mode;
                    InsertionIndex = index;
                }
                e.Effect = DragDropEffects.Move;
            }
            base.OnDragOver(e);
        }

        protected override void OnDragLeave(EventArgs e)
        {
            InsertionIndex = -1;
            base.OnDragLeave(e);
        }

        protected override void OnDragDrop(DragEventArgs e)
        {
            if (IsOwnDrag(e) && insertionIndex > -1)
            {
                MoveSelectedItems();
            }
            base.OnDragDrop(e);
        }

        /// <summary>
        /// Moves the selected rows, in their order, to the insertion point and keeps them
        /// selected.
        /// </summary>
        private void MoveSelectedItems()
        {
            int target = insertionMode == InsertionMode.After ? insertionIndex + 1 : insertionIndex;
            ListViewItem[] moved = new ListViewItem[SelectedItems.Count];
            SelectedItems.CopyTo(moved, 0);
            // Each moved row above the target shifts it up by one once removed.
            foreach (ListViewItem item in moved)
            {
                if (item.Index < target)
                {
                    target--;
                }
            }
            BeginUpdate();
            foreach (ListViewItem item in moved)
            {
                Items.Remove(item);
            }
            for (int i = 0; i < moved.Length; i++)
            {
                Items.Insert(target + i, moved[i]);
                moved[i].Selected = true;
            }
            EndUpdate();
            InsertionIndex = -1;
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);

            if (m.Msg == 0x000F) // WM_PAINT
            {
                bool showEmpty = Items.Count == 0 && !string.IsNullOrEmpty(emptyText);
                bool showMark = insertionIndex > -1 && insertionIndex < Items.Count;
                if (showEmpty || showMark)
                {
                    using (Graphics g = CreateGraphics())
                    {
                        if (showEmpty)
                        {
                            TextRenderer.DrawText(g, emptyText, Font, ClientRectangle, darkMode ? Color.DarkGray : Color.Gray,
                                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
                        }
                        if (showMark)
                        {
                            Rectangle bounds = Items[insertionIndex].Bounds;
                            int y = insertionMode == InsertionMode.After ? bounds.Bottom - 1 : bounds.Top;
                            using (Pen pen = new Pen(darkMode ? Color.White : Color.Black, 2f))
                            {
                                g.DrawLine(pen, 0, y, ClientSize.Width, y);
                            }
                        }
                    }
                }
            }
        }
    }
}
