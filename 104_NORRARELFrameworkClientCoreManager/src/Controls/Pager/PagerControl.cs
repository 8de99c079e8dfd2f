/*
 * A paging bar that asks its owner for one page of data at a time through the LoadData event and
 * binds the result to an optional BindingSource. GoToPage is the one path for navigation: the
 * buttons, the page box and both reload methods call it. It clamps the page, raises LoadData with
 * the number from ToLoadPageIndex, stores the returned total, and redraws the labels and button
 * states. Subclasses change that page number and the label texts by overriding ToLoadPageIndex and
 * the two format methods. Setting PageSize, PageIndex or TotalRecords only redraws; no data is
 * loaded until GoToPage runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NORRAREL.Framework.Client.CoreManager
{
    /// <summary>
    /// 分页控件：翻页时通过 LoadData 取当前页的数据，绑定到 BindingSource
    /// （PageIndex 从 1 开始；LoadData 收到的页号从 0 开始）
    /// </summary>
    [DefaultEvent("LoadData")]
    public class PagerControl : UserControl
    {
        /// <summary>
        /// 取一页数据
        /// </summary>
        /// <param name="pageIndex">页号</param>
        /// <param name="pageSize">每页条数</param>
        /// <param name="totalRecords">总条数</param>
        /// <returns>当前页的数据</returns>
        public delegate object LoadDataEventHandler(int pageIndex, int pageSize, out int totalRecords);

        private readonly Label lblRecord;

        private readonly Label lblPage;

        private readonly TextBox txtPageIndex;

        private readonly Button btnFirst;

        private readonly Button btnPrevious;

        private readonly Button btnNext;

        private readonly Button btnLast;

        /// <summary>
        /// Current page, counted from 1 and never below 1.
        /// </summary>
        private int pageIndex = 1;

        /// <summary>
        /// Kept at 1 or more, so TotalPages never divides by zero.
        /// </summary>
        private int pageSize = 15;

        private int totalRecords;

        private string pageDisplayFormat;

        private string recordDisplayFormat;

        private string recordSimpleDisplayFormat;

        public PagerControl()
        {
            // These setters run before the child controls exist; UpdateDisplay returns early
            // because lblRecord is still null.
            PageDisplayFormat = "页,共{0}页";
            RecordDisplayFormat = "显示从{0}条数据到{1}条数据，共{2}条数据";
            Height = 36;

            var panel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false, Padding = new Padding(0, 5, 0, 0) };
            btnFirst = CreateButton("btnFirst", "首页", () => GoToPage(1));
            // On page 1 this asks for page 0, which GoToPage raises to 1.
            btnPrevious = CreateButton("btnPrevious", "上一页", () => GoToPage(PageIndex - 1));
            txtPageIndex = new TextBox { Name = "txtPageIndex", Width = 40, TextAlign = HorizontalAlignment.Center };
            txtPageIndex.KeyDown += TxtPageIndex_KeyDown;
            lblPage = new Label { Name = "lblPage", AutoSize = true, Margin = new Padding(3, 6, 3, 0) };
            btnNext = CreateButton("btnNext", "下一页", () => GoToPage(PageIndex + 1));
            // Uses TotalPages from the last load; when that is 0, GoToPage(0) ends on page 1.
            btnLast = CreateButton("btnLast", "末页", () => GoToPage(TotalPages));
            panel.Controls.AddRange(new Control[] { btnFirst, btnPrevious, txtPageIndex, lblPage, btnNext, btnLast });
            lblRecord = new Label { Name = "lblRecord", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
            Controls.Add(lblRecord);
            Controls.Add(panel);
            // First display, before any load, shows zero records and disables every button.
            UpdateDisplay();
        }

        /// <summary>
        /// 取一页数据
        /// </summary>
        public event LoadDataEventHandler LoadData;

        /// <summary>
        /// 当前页数据绑定的数据源
        /// </summary>
        [DefaultValue(null)]
        public BindingSource BindingSource { get; set; }

        /// <summary>
        /// 每页条数
        /// </summary>
        public int PageSize
        {
            get { return pageSize; }
            // Zero or a negative value becomes 1.
            set { pageSize = value > 0 ? value : 1; UpdateDisplay(); }
        }

        /// <summary>
        /// 当前页（从 1 开始）
        /// </summary>
        public int PageIndex
        {
            get { return pageIndex; }
            // Not clamped against TotalPages here; only GoToPage clamps at the top.
            set { pageIndex = value > 0 ? value : 1; UpdateDisplay(); }
        }

        /// <summary>
        /// 总条数
        /// </summary>
        public int TotalRecords
        {
            get { return totalRecords; }
            set { totalRecords = Math.Max(0, value); UpdateDisplay(); }
        }

        /// <summary>
        /// 总页数
        /// </summary>
        [Browsable(false)]
        public int TotalPages
        {
            // Ceiling division. With page size 15: 31 records give (31 + 14) / 15 = 3 pages, 30
            // give 2, and 0 give 0.
            get { return (TotalRecords + PageSize - 1) / PageSize; }
        }

        /// <summary>
        /// 页数的显示格式，{0} 为总页数（有 {1} 时见 FormatPageText）
        /// </summary>
        public string PageDisplayFormat
        {
            get { return pageDisplayFormat; }
            set { pageDisplayFormat = value; UpdateDisplay(); }
        }

        /// <summary>
        /// 记录数的显示格式，{0}、{1} 为本页的起止序号，{2} 为总条数（只有 {0} 时为总条数）
        /// </summary>
        public string RecordDisplayFormat
        {
            get { return recordDisplayFormat; }
            set { recordDisplayFormat = value; UpdateDisplay(); }
        }

        /// <summary>
        /// 设置时代替 RecordDisplayFormat 显示记录数
        /// </summary>
        public string RecordSimpleDisplayFormat
        {
            get { return recordSimpleDisplayFormat; }
            set { recordSimpleDisplayFormat = value; UpdateDisplay(); }
        }

        public bool Marked { get; set; }

        /// <summary>
        /// 从第一页重新取数
        /// </summary>
        public void ReLoadData()
        {
            // Goes back to page 1 and loads it.
            GoToPage(1);
        }

        /// <summary>
        /// 重新取当前页
        /// </summary>
        public void RefreshData()
        {
            // Loads the current page again, clamped if the total has shrunk.
            GoToPage(PageIndex);
        }

        /// <summary>
        /// LoadData 收到的页号
        /// </summary>
        protected virtual int ToLoadPageIndex(int page)
        {
            // The base control passes a page number counted from 0, so page 1 is requested as 0.
            return page - 1;
        }

        /// <summary>
        /// 翻到指定的页（超出时取边界页）并取数
        /// </summary>
        protected virtual void GoToPage(int page)
        {
            // Clamps at the top only when a total is known; before the first load any page number
            // is passed on as typed.
            if (TotalPages > 0 && page > TotalPages)
                page = TotalPages;
            // Anything below 1, including 0 when there are no pages, becomes page 1.
            pageIndex = Math.Max(1, page);
            if (LoadData != null)
            {
                int total;
                // The handler returns the page data and reports the new total through the out
                // value; the BindingSource gets the data as its new DataSource.
                object data = LoadData(ToLoadPageIndex(pageIndex), PageSize, out total);
                // A negative total is treated as no records.
                totalRecords = Math.Max(0, total);
                if (BindingSource != null)
                    BindingSource.DataSource = data;
            }
            // Redraws even when no handler is attached, so the buttons still follow PageIndex.
            UpdateDisplay();
        }

        /// <summary>
        /// 页数文字
        /// </summary>
        protected virtual string FormatPageText()
        {
            // 有 {1} 的格式：{0} 当前页、{1} 总页数、{2} 本页条数、{3} 总条数；否则 {0} 为总页数
            if (PageDisplayFormat != null && PageDisplayFormat.Contains("{1}"))
                return Format(PageDisplayFormat, PageIndex, TotalPages, Math.Max(0, Math.Min(PageSize, TotalRecords - (PageIndex - 1) * PageSize)), TotalRecords);
            // Example for the four-value format above: 31 records, page size 15, page 3 gives
            // current page 3, 3 pages, min(15, 31 − 30) = 1 row on the page, and 31 records. The
            // default format receives only the page count.
            return Format(PageDisplayFormat, TotalPages);
        }

        /// <summary>
        /// 记录数文字
        /// </summary>
        protected virtual string FormatRecordText()
        {
            // Example with page size 15 and 31 records: page 2 shows 16 to 30, and page 3 shows 31
            // to 31. With no records both are 0.
            int start = TotalRecords == 0 ? 0 : (PageIndex - 1) * PageSize + 1;
            int end = Math.Min(PageIndex * PageSize, TotalRecords);
            // A non-empty simple format replaces the full one.
            string format = string.IsNullOrEmpty(RecordSimpleDisplayFormat) ? RecordDisplayFormat : RecordSimpleDisplayFormat;
            // 只有 {0} 的格式（“共{0}条记录”）显示总条数
            if (format != null && !format.Contains("{1}") && !format.Contains("{2}"))
                return Format(format, TotalRecords);
            // Start, end and total fill {0}, {1} and {2}.
            return Format(format, start, end, TotalRecords);
        }

        /// <summary>
        /// 是否显示页号输入框
        /// </summary>
        protected bool PageIndexInputVisible
        {
            get { return txtPageIndex.Visible; }
            set { txtPageIndex.Visible = value; }
        }

        /// <summary>
        /// 按格式填入数值；填不进的格式原样显示
        /// </summary>
        protected static string Format(string format, params object[] args)
        {
            // Null or empty formats show nothing.
            if (string.IsNullOrEmpty(format))
                return string.Empty;
            try
            {
                return string.Format(format, args);
            }
            catch (FormatException)
            {
                // A format that string.Format rejects, for example one with a stray brace, is
                // shown as written rather than throwing.
                return format;
            }
        }

        private void UpdateDisplay()
        {
            // Null only during construction, before the labels are created.
            if (lblRecord == null)
                return;
            lblRecord.Text = FormatRecordText();
            lblPage.Text = FormatPageText();
            txtPageIndex.Text = PageIndex.ToString();
            // Previous and first are enabled only after page 1; next and last only before the
            // final page, so all are disabled when there are no pages.
            btnFirst.Enabled = btnPrevious.Enabled = PageIndex > 1;
            btnNext.Enabled = btnLast.Enabled = PageIndex < TotalPages;
        }

        private Button CreateButton(string name, string text, Action click)
        {
            var button = new Button { Name = name, Text = text, AutoSize = true, Height = 23 };
            button.Click += (s, e) => click();
            return button;
        }

        private void TxtPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
                return;
            // SuppressKeyPress stops Enter from going on to KeyPress.
            e.Handled = e.SuppressKeyPress = true;
            int page;
            // Non-numeric text is replaced by the current page number.
            if (int.TryParse(txtPageIndex.Text.Trim(), out page))
                GoToPage(page);
            else
                UpdateDisplay();
        }
    }

    /// <summary>
    /// 按上一页/下一页方向取数的分页控件（LoadData 收到的页号从 1 开始，IsNext 为翻页方向）
    /// </summary>
    public class NewPagerControl : PagerControl
    {
        public NewPagerControl()
        {
            // Starts out as forward.
            IsNext = true;
        }

        /// <summary>
        /// 最近一次翻页是否向后翻
        /// </summary>
        public bool IsNext { get; set; }

        protected override int ToLoadPageIndex(int page)
        {
            // This variant passes the page number counted from 1.
            return page;
        }

        protected override void GoToPage(int page)
        {
            // Computed before the base clamps the page. Reloading the same page counts as forward;
            // going from page 3 to page 2 sets false.
            IsNext = page >= PageIndex;
            base.GoToPage(page);
        }
    }

    /// <summary>
    /// 基础数据界面的分页控件（LoadData 收到的页号从 1 开始，显示当前页与总条数）
    /// </summary>
    public class LHPagerControl : PagerControl
    {
        public LHPagerControl()
        {
            // {0} here is the current page, filled by FormatPageText below.
            PageDisplayFormat = "第{0}页";
            RecordDisplayFormat = "共{0}条记录";
            // This variant hides the page box, so the buttons are the only way to move.
            PageIndexInputVisible = false;
        }

        protected override int ToLoadPageIndex(int page)
        {
            return page;
        }

        protected override string FormatPageText()
        {
            // Only the current page is passed, so {1} and above in a custom format fall back to
            // the raw text.
            return Format(PageDisplayFormat, PageIndex);
        }

        protected override string FormatRecordText()
        {
            // Passes only the total; the start and end numbers are never shown.
            return Format(string.IsNullOrEmpty(RecordSimpleDisplayFormat) ? RecordDisplayFormat : RecordSimpleDisplayFormat, TotalRecords);
        }
    }
}
