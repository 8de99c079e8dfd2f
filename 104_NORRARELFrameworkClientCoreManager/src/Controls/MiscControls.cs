/*
 * Small WinForms helpers: a progress bar with a caption that can be updated from any thread, a
 * wait form with preset texts, a hover tracker for a tray icon, and a dialog for picking grid
 * columns to export. The hover tracker needs the caller to call MouseEnter on each mouse move over
 * the icon; a timer then polls the cursor and reports when it leaves. The export dialog saves the
 * chosen captions to a text file named after ExportTempName under the application folder and
 * restores them the next time it loads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraWaitForm;

namespace NORRAREL.Framework.Client.CoreManager
{
    /// <summary>
    /// 带说明文字的进度条
    /// </summary>
    public class CusProgressBarControl : XtraUserControl
    {
        private readonly LabelControl lblText;

        public CusProgressBarControl()
        {
            // Docking runs from the last added control to the first, so the bar added last takes
            // the top 24 pixels and the label fills the rest.
            ProgressBar = new ProgressBarControl { Dock = DockStyle.Top, Height = 24 };
            lblText = new LabelControl { Dock = DockStyle.Fill };
            Controls.Add(lblText);
            Controls.Add(ProgressBar);
        }

        public ProgressBarControl ProgressBar { get; private set; }

        /// <summary>
        /// 显示处理说明
        /// </summary>
        public void SetProcessText(string text)
        {
            // Calls from a worker thread are passed to the UI thread, and Invoke waits until the
            // label is set.
            if (InvokeRequired)
            {
                Invoke(new Action<string>(SetProcessText), text);
                return;
            }
            lblText.Text = text;
        }
    }

    /// <summary>
    /// 等待窗体
    /// </summary>
    public class WaitingForm : WaitForm
    {
        public WaitingForm()
        {
            SetCaption("请稍候");
            SetDescription("正在加载...");
        }
    }

    /// <summary>
    /// 任务栏通知图标的鼠标进出：鼠标移到图标上时调用 MouseEnter，移开后触发离开
    /// </summary>
    public class NotifyIconMouseHelper
    {
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, so Tick and MouseEnter never run at the
        /// same time; it checks every 200 ms.
        /// </summary>
        private readonly Timer timer = new Timer { Interval = 200 };

        /// <summary>
        /// Last cursor position seen over the icon; Timer_Tick measures the distance from it.
        /// </summary>
        private Point position;

        private bool entered;

        public NotifyIconMouseHelper()
        {
            timer.Tick += Timer_Tick;
        }

        /// <summary>
        /// 鼠标进入（true）或离开（false）图标
        /// </summary>
        public event Action<object, bool> MouseEnterNotifyStatusChanged;

        public void MouseEnter()
        {
            // Updated even when already entered, so the 16-pixel box follows the cursor as it
            // moves across the icon.
            position = Cursor.Position;
            // Only the first entry raises the event; later calls just move the reference point.
            if (entered)
                return;
            entered = true;
            timer.Start();
            if (MouseEnterNotifyStatusChanged != null)
                MouseEnterNotifyStatusChanged(this, true);
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            Point now = Cursor.Position;
            // 图标约 16 像素见方，离开这个范围就算移开
            if (Math.Abs(now.X - position.X) <= 16 && Math.Abs(now.Y - position.Y) <= 16)
                return;
            // Example: reference point (100,100) and cursor at (110,90) keeps polling, while
            // (120,100) ends the hover and raises false.
            timer.Stop();
            entered = false;
            if (MouseEnterNotifyStatusChanged != null)
                MouseEnterNotifyStatusChanged(this, false);
        }
    }

    /// <summary>
    /// 选择要导出的列；ExportTempName 设置时记住这次的选择
    /// </summary>
    public class CusExportForm : XtraForm
    {
        private readonly CheckedListBox list;

        public CusExportForm(GridView view)
        {
            Text = "选择导出列";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(300, 400);
            // Starts empty, so a cancelled dialog leaves an empty list.
            ListColums = new List<string>();
            list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
            foreach (GridColumn column in view.Columns)
                list.Items.Add(column.Caption, true);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            var cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel };
            var ok = new Button { Text = "确定" };
            ok.Click += (s, e) => Confirm();
            var all = new CheckBox { Text = "全选", Checked = true, AutoSize = true };
            // The select-all box sets every item to its own state.
            all.CheckedChanged += (s, e) => { for (int i = 0; i < list.Items.Count; i++) list.SetItemChecked(i, all.Checked); };
            // Right-to-left flow puts the first control, cancel, at the right edge.
            buttons.Controls.AddRange(new Control[] { cancel, ok, all });
            Controls.Add(list);
            Controls.Add(buttons);
            // Esc closes the dialog with Cancel; the OK button has no DialogResult of its own, so
            // Confirm decides whether to close.
            CancelButton = cancel;
        }

        /// <summary>
        /// 选中的列标题；取消时为空
        /// </summary>
        public List<string> ListColums { get; private set; }

        /// <summary>
        /// 记录所选列的模板名
        /// </summary>
        public string ExportTempName { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            string file = TemplateFile();
            if (file == null || !File.Exists(file))
                return;
            // Items whose caption is not in the saved file are unchecked, so the last saved choice
            // replaces the default of all checked.
            var saved = new HashSet<string>(File.ReadAllLines(file));
            for (int i = 0; i < list.Items.Count; i++)
                list.SetItemChecked(i, saved.Contains((string)list.Items[i]));
        }

        private void Confirm()
        {
            // Items were added as strings, so the cast keeps the caption text.
            ListColums = list.CheckedItems.Cast<string>().ToList();
            // With nothing checked the dialog stays open, but ListColums is left as that empty
            // list.
            if (ListColums.Count == 0)
            {
                CommonUI.ShowNoticeMessageBox("请选择要导出的列");
                return;
            }
            string file = TemplateFile();
            if (file != null)
            {
                // Creates the folder on first use; the file is overwritten on every confirm.
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                File.WriteAllLines(file, ListColums);
            }
            // Setting DialogResult closes a modal dialog with OK.
            DialogResult = DialogResult.OK;
        }

        private string TemplateFile()
        {
            if (string.IsNullOrEmpty(ExportTempName))
                return null;
            // Removes characters that are not allowed in file names by splitting on them and
            // joining the parts, so "a/b" becomes "ab".
            string name = string.Concat(ExportTempName.Split(Path.GetInvalidFileNameChars()));
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ExportTemplates", name + ".txt");
        }
    }
}
