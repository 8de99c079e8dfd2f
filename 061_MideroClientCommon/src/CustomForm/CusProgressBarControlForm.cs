/*
 * A fixed-size progress dialog that wraps a CusProgressBarControl and exposes it through the
 * CusProgressBar property. Callers create it, optionally with range, step and display settings,
 * then report progress through SetProgressBar. That call repaints and closes the dialog once the
 * reported maximum equals the bar's Maximum. The window cannot be resized and cannot be dragged by
 * its title bar.
 */
using DevExpress.XtraLayout;
using System;
using System.Drawing;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;

namespace Midero.Client.Common.CustomForm
{
    public partial class CusProgressBarControlForm : FrmBase
    {
        public CusProgressBarControlForm()
        {
            InitializeComponent();
            this.CusProgressBar = cusProgressBarControl1;
        }

        /// <summary>
        /// A call with no arguments picks the parameterless constructor, so these defaults, such as
        /// Maximum Int32.MaxValue, apply only when at least one argument is passed.
        /// </summary>
        public CusProgressBarControlForm(int minimum = 0, int maximumSize = Int32.MaxValue, int step = 1, int position = 0,
            bool isShowTitle = true,bool isPercentView = true)
        {
            InitializeComponent();
            this.CusProgressBar = cusProgressBarControl1;
            this.cusProgressBarControl1.ProgressBar.Properties.Minimum = minimum;
            this.cusProgressBarControl1.ProgressBar.Properties.Maximum = maximumSize;
            this.cusProgressBarControl1.ProgressBar.Properties.Step = step;
            this.cusProgressBarControl1.ProgressBar.Position = position;
            this.cusProgressBarControl1.ProgressBar.Properties.ShowTitle = isShowTitle;
            this.cusProgressBarControl1.ProgressBar.Properties.PercentView = isPercentView;
        }
        
        private void CusProgressBarControlForm_Load(object sender, EventArgs e)
        {
            // Copying the current size into both limits locks the dialog at its designed size.
            this.MaximumSize = this.Size;
            this.MinimumSize = this.Size;
            this.CloseBox = false;
        }

        /// <summary>
        /// 设置进度
        /// </summary>
        /// <param name="max">最大值</param>
        /// <param name="position">当前值</param>
        public void SetProgressBar(int max, int position)
        {
            cusProgressBarControl1.ProgressBar.Position = position;
            // DoEvents processes queued window messages, such as the repaint for the new position,
            // before returning to the caller.
            Application.DoEvents();
            CloseForm(max);
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        /// <param name="max"></param>
        private void CloseForm(int max)
        {
            // Closing depends on max, not position: with Maximum 100, SetProgressBar(100, 40)
            // closes the form, while SetProgressBar(50, 50) leaves it open.
            if (max == cusProgressBarControl1.ProgressBar.Properties.Maximum)
            {
                this.Close();
            }
        }

        public NORRAREL.Framework.Client.CoreManager.CusProgressBarControl CusProgressBar { get; set; }

        private const int WM_NCLBUTTONDOWN = 0xA1;   //表示捕获鼠标左键
        private const int HTCAPTION = 0x2;           //鼠标表示在“标题栏”区
        /// <summary>
        /// 重写该窗口消息处理函数,Windows每发送一次消息都要调用这个函数
        /// </summary>
        /// <param name="m">系统向指定窗口发送的消息</param>
        protected override void WndProc(ref Message m)

        {    

            // A left press on the caption starts a window move, so swallowing it keeps the dialog
            // where it was placed.
            if (m.Msg == WM_NCLBUTTONDOWN && m.WParam.ToInt32() == HTCAPTION) return;

            base.WndProc(ref m);

        }

    }
}
