/*
 * Draws a notice-board table: the control paints a bold header strip itself and stacks one PostRow
 * child per post underneath it. AddPost builds a row, copies the current column widths and theme
 * colors into it, and then re-runs LayoutRows. LayoutRows and OnPaint use the same column
 * arithmetic: the number, author and date columns are fixed, and the title takes whatever width
 * remains. DarkMode and UiScale change shared fields that are read later, when rows are added and
 * when painting happens. Rows that already exist keep the widths and colors they were given when
 * they were created.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App.Controls
{
    /// <summary>
    /// 공지사항 테이블 컨트롤 - 헤더를 그리고 행들을 배치하는 역할
    /// </summary>
    internal class PostListView : UserControl
    {
        /// <summary>
        /// Rows in display order; LayoutRows stacks them top to bottom in this order, and
        /// ClearPosts disposes each one.
        /// </summary>
        private List<PostRow> m_rowsList = new List<PostRow>();
        private bool m_darkMode = false;
        private IContainer m_components;

        // [테마] 테이블 전용 색상
        private Color m_foreColor = Color.Black;
        /// <summary>
        /// Light-theme defaults. ApplyAppearance overwrites them from the constructor onward, and
        /// again each time DarkMode is set.
        /// </summary>
        private Color m_backColor = Color.White;
        private Color m_headerBackColor = Color.FromArgb(248, 248, 248);
        private Color m_linkColor = Color.FromArgb(0, 102, 204);

        // [크기 & 비율] 원본 고정 픽셀값 (30, 50, 80, 110)
        private int m_rowHeight = 30;
        /// <summary>
        /// Fixed column widths at scale 1.0. The title column gets no stored width; it is whatever
        /// is left of the table width after these three.
        /// </summary>
        private int m_numWidth = 50;
        private int m_authorWidth = 80;
        private int m_dateWidth = 110;
        /// <summary>
        /// Header captions. ApplyAppearance replaces them according to the current UI culture.
        /// </summary>
        private string m_numHeader = "번호";
        private string m_titleHeader = "제목";
        private string m_authorHeader = "글쓴이";
        private string m_dateHeader = "날짜";
        private float m_scale = 1.0f;

        /// <summary>
        /// Double buffering cuts flicker when the header is repainted on resize, and
        /// ApplyAppearance sets the culture-dependent captions and theme colors before first use.
        /// </summary>
        public PostListView()
        {
            this.DoubleBuffered = true;
            ApplyAppearance();
        }

        /// <summary>
        /// Plain setter with no repaint. Rows created afterwards copy this value, but existing rows
        /// and the header only pick it up on their next paint or creation.
        /// </summary>
        public Color DkForeColor
        {
            get { return m_foreColor; }
            set { m_foreColor = value; }
        }

        public Color DkBackColor
        {
            get { return m_backColor; }
            set { m_backColor = value; }
        }

        public Color DkPMBackColor
        {
            get { return m_headerBackColor; }
            set { m_headerBackColor = value; }
        }

        public Color DkLinkColor
        {
            get { return m_linkColor; }
            set { m_linkColor = value; }
        }

        /// <summary>
        /// 다크모드
        /// </summary>
        public bool DarkMode
        {
            get { return m_darkMode; }
            // Re-applying appearance replaces all four theme colors with the preset for the new
            // mode, discarding any custom values set through the Dk* properties.
            set { m_darkMode = value; ApplyAppearance(); }
        }

        /// <summary>
        /// 배율
        /// </summary>
        public float UiScale
        {
            get { return m_scale; }
            // Each size is the scale-1.0 pixel value times the scale; for example 1.5 gives
            // products 45, 75, 120 and 165. Nothing is re-laid out here, so these sizes reach rows
            // only through later AddPost calls or the next LayoutRows and paint.
            set
            {
                m_scale = value;
                m_rowHeight = DisplayHelper.RoundToInt(30f * m_scale);
                m_numWidth = DisplayHelper.RoundToInt(50f * m_scale);
                m_authorWidth = DisplayHelper.RoundToInt(80f * m_scale);
                m_dateWidth = DisplayHelper.RoundToInt(110f * m_scale);
            }
        }

        private void ApplyAppearance()
        {
            // Only an exact "ko-KR" UI culture name gets the Korean captions; every other culture,
            // including a neutral "ko", gets the English ones.
            if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "ko-KR")
            {
                m_numHeader = "번호";
                m_titleHeader = "제목";
                m_authorHeader = "글쓴이";
                m_dateHeader = "날짜";
            }
            else
            {
                m_numHeader = "No.";
                m_titleHeader = "Title";
                m_authorHeader = "Author";
                m_dateHeader = "Date";
            }

            if (DarkMode)
            {
                DkForeColor = Color.White;
                DkBackColor = Color.FromArgb(50, 50, 50);
                DkPMBackColor = Color.FromArgb(30, 30, 30);
                DkLinkColor = Color.White;
            }
            else
            {
                DkForeColor = Color.Black;
                DkBackColor = Color.White;
                DkPMBackColor = Color.FromArgb(248, 248, 248);
                DkLinkColor = Color.FromArgb(0, 102, 204);
            }

            // The control background uses the row background color, so the area below the last row
            // matches the rows.
            this.BackColor = DkBackColor;
        }

        protected override CreateParams CreateParams
        {
            [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
            get
            {
                // WS_CLIPCHILDREN keeps this control's own painting from drawing over the PostRow
                // children, which reduces flicker during header repaints.
                const int WS_CLIPCHILDREN = 0x02000000;
                CreateParams params1 = base.CreateParams;
                params1.Style |= WS_CLIPCHILDREN;
                return params1;
            }
        }

        /// <summary>
        /// 새 공지사항 행 생성
        /// </summary>
        public void AddPost(int number, string title, string author, DateTime date, string link)
        {
            try
            {
                // Null text fields become empty strings, so PostRow can draw and open them without
                // null checks. Widths and colors are copied by value at this moment.
                var row = new PostRow()
                {
                    Number = number,
                    Title = title ?? string.Empty,
                    Author = author ?? string.Empty,
                    Date = date,
                    Link = link ?? string.Empty,
                    NumWidth = m_numWidth,
                    AuthorWidth = m_authorWidth,
                    DateWidth = m_dateWidth,
                    DkBackColor = DkBackColor,
                    DkForeColor = DkForeColor,
                    DkPMBackColor = DkPMBackColor,
                    DkLinkColor = DkLinkColor
                };

                // Adding to both the list and Controls is required: the list drives layout order,
                // while Controls makes the row visible.
                m_rowsList.Add(row);
                this.Controls.Add(row);
                // Laying out all rows again on every add positions the new row below the existing
                // ones.
                LayoutRows();
            }
            catch
            {
            }
        }

        public void ClearPosts()
        {
            try
            {
                // Disposing each row releases its window handle. Controls.Clear afterwards leaves
                // no child controls behind, including any not tracked in m_rowsList.
                foreach (var row in m_rowsList)
                {
                    if (row != null) row.Dispose();
                }
                m_rowsList.Clear();
                this.Controls.Clear();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 행 화면 배치 및 크기 조정
        /// </summary>
        private void LayoutRows()
        {
            if (m_rowsList == null) return;

            // The first row starts one row height down, which leaves the band that OnPaint fills
            // with the header.
            int yOffset = m_rowHeight;
            // Rows never get narrower than the three fixed columns; at scale 1.0 that is 50+80+110
            // = 240, so a 200-pixel-wide client still gives 240-pixel rows.
            int rowWidth = Math.Max(this.ClientSize.Width, m_numWidth + m_authorWidth + m_dateWidth);

            foreach (var row in m_rowsList)
            {
                if (row != null)
                {
                    // Each row is placed directly under the previous one; with height 30, rows sit
                    // at y = 30, 60, 90 and so on.
                    row.Location = new Point(0, yOffset);
                    row.Width = rowWidth;
                    row.Height = m_rowHeight;
                    yOffset += row.Height;
                }
            }

            this.AutoScroll = false;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            try
            {
                var graphics = e.Graphics;

                // Same width rule as LayoutRows, so header columns line up with the row columns
                // drawn by PostRow.
                int tableWidth = Math.Max(this.ClientSize.Width, m_numWidth + m_authorWidth + m_dateWidth);

                // 헤더 배경
                using (var backBrush = new SolidBrush(DkPMBackColor))
                {
                    graphics.FillRectangle(backBrush, new Rectangle(0, 0, tableWidth, m_rowHeight));
                }

                // 헤더 텍스트 (굵게)
                using (var headerFont = new Font(this.Font ?? SystemFonts.DefaultFont, FontStyle.Bold))
                using (var textBrush = new SolidBrush(DkForeColor))
                using (var centerFormat = new StringFormat()
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Center,
                    Trimming = StringTrimming.EllipsisCharacter,
                    FormatFlags = StringFormatFlags.NoWrap
                })
                {

                    // The title gets the leftover width; at client width 500 and scale 1.0 that is
                    // 500 − 240 = 260.
                    int titleWidth = tableWidth - (m_numWidth + m_authorWidth + m_dateWidth);
                    if (titleWidth < 0) titleWidth = 0;

                    var numRect = new Rectangle(0, 0, m_numWidth, m_rowHeight);
                    var titleRect = new Rectangle(m_numWidth, 0, titleWidth, m_rowHeight);
                    var authorRect = new Rectangle(m_numWidth + titleWidth, 0, m_authorWidth, m_rowHeight);
                    var dateRect = new Rectangle(m_numWidth + titleWidth + m_authorWidth, 0, m_dateWidth, m_rowHeight);

                    if (IsDrawable(numRect))
                        graphics.DrawString(m_numHeader, headerFont, textBrush, numRect, centerFormat);

                    // With no room left for a title, only the number and title captions are drawn.
                    // The title then takes the remaining width, for example 240 − 50 = 190, and
                    // the author and date captions are omitted, matching PostRow's narrow case.
                    if (titleWidth > 0)
                    {
                        if (IsDrawable(titleRect))
                            graphics.DrawString(m_titleHeader, headerFont, textBrush, titleRect, centerFormat);
                        if (IsDrawable(authorRect))
                            graphics.DrawString(m_authorHeader, headerFont, textBrush, authorRect, centerFormat);
                        if (IsDrawable(dateRect))
                            graphics.DrawString(m_dateHeader, headerFont, textBrush, dateRect, centerFormat);
                    }
                    else
                    {
                        titleWidth = tableWidth - m_numWidth;
                        titleRect = new Rectangle(m_numWidth, 0, titleWidth, m_rowHeight);
                        if (IsDrawable(titleRect))
                            graphics.DrawString(m_titleHeader, headerFont, textBrush, titleRect, centerFormat);
                    }
                }
            }
            catch
            {
            }
        }

        private bool IsDrawable(Rectangle rect)
        {
            // Skips zero- or negative-size rectangles before DrawString is called.
            return rect.Width > 0 && rect.Height > 0;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // A width change alters the title column, so rows are re-stretched and the header is
            // repainted.
            LayoutRows();
            this.Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Child rows are owned by Controls and are disposed by the base class; only the
                // component container is released here.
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
