/*
 * Draws one clickable notice row and holds that post's number, title, author, date and link.
 * PostListView sets every property before adding the row, including the three fixed column widths
 * and the four colors. OnPaint splits the row into number, title, author and date cells using the
 * same rule the list header uses. Mouse enter and leave toggle a hover flag that swaps the
 * background and text colors, and a click passes the stored link to DisplayHelper.OpenUrl.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App.Controls
{
    /// <summary>
    /// 공지사항 행(Row) 컨트롤 - 번호/제목/글쓴이/날짜를 표시
    /// </summary>
    internal class PostRow : UserControl
    {
        // ===== 속성들 =====
        private int m_number;
        /// <summary>
        /// Text fields start as empty strings, so a row that has not been filled in still paints
        /// without nulls.
        /// </summary>
        private string m_title = string.Empty;
        private string m_author = string.Empty;
        private DateTime m_date;
        private string m_link = string.Empty;

        // ===== 너비 설정 =====
        private int m_numWidth;
        /// <summary>
        /// Column widths in pixels, copied from the list at creation; the title column is derived
        /// from these in OnPaint.
        /// </summary>
        private int m_authorWidth;
        private int m_dateWidth;

        // ===== 테마 색상 =====
        private Color m_foreColor;
        private Color m_backColor;
        /// <summary>
        /// Background used while the mouse is over the row; it is exposed as DkPMBackColor, the
        /// same name the list uses for its header background.
        /// </summary>
        private Color m_hoverBackColor;
        private Color m_linkColor;

        /// <summary>
        /// True between mouse enter and mouse leave; OnPaint reads it to choose the hover colors.
        /// </summary>
        private bool m_hovered = false;
        private IContainer m_components;

        /// <summary>
        /// Double buffering avoids flicker when hover changes repaint the row.
        /// </summary>
        public PostRow()
        {
            this.DoubleBuffered = true;
        }

        public int Number { get { return m_number; } set { m_number = value; } }
        public string Title { get { return m_title; } set { m_title = value; } }
        public string Author { get { return m_author; } set { m_author = value; } }
        public DateTime Date { get { return m_date; } set { m_date = value; } }
        public string Link { get { return m_link; } set { m_link = value; } }

        public int NumWidth { get { return m_numWidth; } set { m_numWidth = value; } }
        public int AuthorWidth { get { return m_authorWidth; } set { m_authorWidth = value; } }
        public int DateWidth { get { return m_dateWidth; } set { m_dateWidth = value; } }

        public Color DkForeColor { get { return m_foreColor; } set { m_foreColor = value; } }
        public Color DkBackColor { get { return m_backColor; } set { m_backColor = value; } }
        public Color DkPMBackColor { get { return m_hoverBackColor; } set { m_hoverBackColor = value; } }
        public Color DkLinkColor { get { return m_linkColor; } set { m_linkColor = value; } }

        protected override CreateParams CreateParams
        {
            [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
            get
            {
                // Same WS_CLIPCHILDREN style as the list control, applied so that any child
                // controls are excluded from this row's painting.
                const int WS_CLIPCHILDREN = 0x02000000;
                CreateParams params1 = base.CreateParams;
                params1.Style |= WS_CLIPCHILDREN;
                return params1;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            try
            {
                var graphics = e.Graphics;

                // 배경 그리기
                var backColor = m_hovered ? DkPMBackColor : DkBackColor;
                // Hovered rows fill with the hover background, and all others with the normal
                // background.
                using (var backBrush = new SolidBrush(backColor))
                {
                    graphics.FillRectangle(backBrush, this.ClientRectangle);
                }

                // ===== 텍스트 그리기 =====
                var textColor = m_hovered ? DkLinkColor : DkForeColor;
                // Hovered text uses the link color, so the whole row reads as a link while the
                // mouse is over it.
                using (var textBrush = new SolidBrush(textColor))
                {
                    // Falls back to the system default font if the row's font is null.
                    var font = this.Font ?? SystemFonts.DefaultFont;

                    // 중앙 정렬 (번호, 날짜용)
                    var centerFormat = new StringFormat()
                    {
                        Alignment = StringAlignment.Center,
                        LineAlignment = StringAlignment.Center,
                        Trimming = StringTrimming.EllipsisCharacter,
                        FormatFlags = StringFormatFlags.NoWrap
                    };

                    // 왼쪽 정렬 (제목용)
                    var leftFormat = new StringFormat()
                    {
                        Alignment = StringAlignment.Near,
                        LineAlignment = StringAlignment.Center,
                        Trimming = StringTrimming.EllipsisCharacter,
                        FormatFlags = StringFormatFlags.NoWrap
                    };

                    // Mirrors PostListView.OnPaint, so cells line up under the header captions as
                    // long as both use the same widths.
                    int tableWidth = Math.Max(this.ClientSize.Width, NumWidth + AuthorWidth + DateWidth);
                    int titleWidth = tableWidth - (NumWidth + AuthorWidth + DateWidth);

                    // Cell heights follow the row's own height, which LayoutRows sets to the
                    // list's row height.
                    Rectangle numRect = new Rectangle(0, 0, NumWidth, this.Height);
                    Rectangle titleRect = new Rectangle(NumWidth, 0, titleWidth, this.Height);
                    Rectangle authorRect = new Rectangle(NumWidth + titleWidth, 0, AuthorWidth, this.Height);
                    Rectangle dateRect = new Rectangle(NumWidth + titleWidth + AuthorWidth, 0, DateWidth, this.Height);

                    // 번호, 날짜는 중앙 정렬
                    if (IsDrawable(numRect))
                        graphics.DrawString(Number.ToString(), font, textBrush, numRect, centerFormat);

                    // 제목은 왼쪽 정렬
                    if (titleWidth > 0)
                    {
                        // The title is left-aligned and trimmed with an ellipsis, while the other
                        // cells are centered.
                        if (IsDrawable(titleRect))
                            graphics.DrawString(Title, font, textBrush, titleRect, leftFormat);
                        if (IsDrawable(authorRect))
                            graphics.DrawString(Author, font, textBrush, authorRect, centerFormat);
                        // Dates are shown as year.month.day with zero padding; for example 5 March
                        // 2024 becomes 2024.03.05.
                        if (IsDrawable(dateRect))
                            graphics.DrawString(Date.ToString("yyyy.MM.dd"), font, textBrush, dateRect, centerFormat);
                    }
                    else
                    {
                        // 테이블이 너무 좁을 때: 제목만 표시
                        titleWidth = tableWidth - NumWidth;
                        // In the narrow case the title spans everything right of the number cell,
                        // and the author and date are not drawn.
                        titleRect = new Rectangle(NumWidth, 0, titleWidth, this.Height);
                        if (IsDrawable(titleRect))
                        {
                            graphics.DrawString(Title, font, textBrush, titleRect, leftFormat);
                        }
                    }

                    // Both formats are created on every paint and released here. An exception
                    // earlier in the block skips this, and the empty catch below swallows it.
                    centerFormat.Dispose();
                    leftFormat.Dispose();
                }
            }
            catch
            {
            }
        }

        private bool IsDrawable(Rectangle rect)
        {
            return rect.Width > 0 && rect.Height > 0;
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            // The row repaints in its hover colors and shows a hand cursor, signalling that it can
            // be clicked.
            m_hovered = true;
            this.Cursor = Cursors.Hand;
            this.Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            m_hovered = false;
            this.Cursor = Cursors.Default;
            this.Invalidate();
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            try
            {
                // An empty Link is passed through unchanged, and any exception from opening it is
                // discarded so a click never propagates an error.
                DisplayHelper.OpenUrl(Link);
            }
            catch
            {
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // A width change moves every cell boundary, so the whole row is repainted.
            this.Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (m_components != null) m_components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.m_components = new System.ComponentModel.Container();
        }
    }
}
