/*
 * Base form for business views. It adds a lazily built in-form progress overlay, an ErrorProvider
 * wrapper, overridable shortcut handlers, and virtual notify and redirect hooks that the main form
 * calls. The progress methods move onto the UI thread themselves, so worker threads can call them.
 * ProcessCmdKey routes the listed keys to the HotKey methods, and WndProc hands WM_HOTKEY messages
 * to HotKeyProccess.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;

namespace NORRAREL.Framework.Client.CoreManager
{
    /// <summary>
    /// 业务窗体基类：进度提示、错误提示、快捷键、主窗体通知
    /// </summary>
    public class FrmBase : XtraForm
    {
        /// <summary>
        /// Win32 message id posted when a hot key registered with the system is pressed.
        /// </summary>
        private const int WM_HOTKEY = 0x0312;

        /// <summary>
        /// Created on the first ShowProgress call and reused afterwards; progressLabel holds its
        /// caption.
        /// </summary>
        private Panel progressPanel;

        private Label progressLabel;

        /// <summary>
        /// Created on the first SetError call with this form as its container, so it goes away with
        /// the form.
        /// </summary>
        private ErrorProvider errorProvider;

        /// <summary>
        /// 视图地址（菜单地址或网页地址）
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// 预览图片
        /// </summary>
        public Image PreviewImage { get; set; }

        /// <summary>
        /// 打开时页签插在当前选中页签之后（否则加在最后）
        /// </summary>
        public bool InsertAfterSelectedPage { get; set; }

        /// <summary>
        /// 整理进程占用的内存（Windows）
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        public static extern int SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);

        #region 进度

        /// <summary>
        /// 显示进度提示
        /// </summary>
        public void ShowProgress()
        {
            ShowProgress("正在处理，请稍候...");
        }

        /// <summary>
        /// 显示进度提示
        /// </summary>
        public void ShowProgress(string caption)
        {
            // Invoke blocks the calling worker until the overlay is shown; the re-entered call
            // then runs the body on the UI thread.
            if (InvokeRequired)
            {
                Invoke(new Action<string>(ShowProgress), caption);
                return;
            }
            // The panel is built once; later calls only change the text and re-center it.
            if (progressPanel == null)
            {
                progressLabel = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
                progressPanel = new Panel { Size = new Size(280, 60), BorderStyle = BorderStyle.FixedSingle, BackColor = Color.White };
                progressPanel.Controls.Add(progressLabel);
                progressPanel.Controls.Add(new ProgressBar { Dock = DockStyle.Bottom, Height = 14, Style = ProgressBarStyle.Marquee });
                Controls.Add(progressPanel);
            }
            progressLabel.Text = caption;
            // Centers the panel in the client area and clamps it at 0 when the form is smaller
            // than the panel. A 1000×600 client area gives (1000-280)/2 = 360 and (600-60)/2 =
            // 270.
            progressPanel.Location = new Point(Math.Max(0, (ClientSize.Width - progressPanel.Width) / 2), Math.Max(0, (ClientSize.Height - progressPanel.Height) / 2));
            progressPanel.Visible = true;
            // BringToFront keeps the overlay above controls added after it. Refresh paints it at
            // once, so it shows even when the UI thread goes straight into long work.
            progressPanel.BringToFront();
            progressPanel.Refresh();
        }

        /// <summary>
        /// 隐藏进度提示
        /// </summary>
        public void HideProgress()
        {
            if (InvokeRequired)
            {
                Invoke(new Action(HideProgress));
                return;
            }
            // Hiding before any ShowProgress call does nothing.
            if (progressPanel != null)
                progressPanel.Visible = false;
        }

        #endregion

        #region 错误提示

        /// <summary>
        /// 在控件旁显示错误，message 为空时清除
        /// </summary>
        public void SetError(Control control, string message)
        {
            SetError(control, message, ErrorType.Default, ErrorIconAlignment.MiddleRight);
        }

        public void SetError(Control control, string message, ErrorType errorType)
        {
            SetError(control, message, errorType, ErrorIconAlignment.MiddleRight);
        }

        public void SetError(Control control, string message, ErrorType errorType, ErrorIconAlignment alignment)
        {
            if (control == null)
                return;
            if (errorProvider == null)
                errorProvider = new ErrorProvider(this) { BlinkStyle = ErrorBlinkStyle.NeverBlink };
            errorProvider.SetIconAlignment(control, alignment);
            // A null message is treated as empty, and an empty message clears the icon for this
            // control. Focus moves to the control only when an error is actually set.
            errorProvider.SetError(control, message ?? "");
            if (!string.IsNullOrEmpty(message))
                control.Focus();
        }

        #endregion

        #region 通知

        /// <summary>
        /// 主窗体或其他页面发来的通知
        /// </summary>
        /// <param name="append">附加数据</param>
        /// <param name="msgtype">消息类型</param>
        public virtual void OnNotify(object[] append, string msgtype)
        {
        }

        /// <summary>
        /// 通知（单号）
        /// </summary>
        public virtual void OnNotify(string jobNo)
        {
        }

        /// <summary>
        /// 转到新地址
        /// </summary>
        public virtual void OnRedirect(string url)
        {
            Url = url;
        }

        /// <summary>
        /// 转到新地址并带参数
        /// </summary>
        public virtual void OnRedirect(string url, object param)
        {
            // Forwards to the one-argument form and drops the parameter, so a subclass that
            // overrides only OnRedirect(string) also sees these redirects. Without an override,
            // the new address is just stored in Url.
            OnRedirect(url);
        }

        #endregion

        #region 快捷键

        protected virtual void HotKeyF1() { }
        protected virtual void HotKeyF2() { }
        protected virtual void HotKeyF3() { }
        protected virtual void HotKeyF4() { }
        protected virtual void HotKeyF5() { }
        protected virtual void HotKeyF6() { }
        protected virtual void HotKeyF7() { }
        protected virtual void HotKeyF8() { }
        protected virtual void HotKeyCtrlS() { }
        protected virtual void HotKeyCtrlR() { }
        protected virtual void HotKeyCtrlF() { }

        /// <summary>
        /// 系统热键（WM_HOTKEY，WParam 为热键编号）
        /// </summary>
        public virtual void HotKeyProccess(Message m)
        {
        }

        /// <summary>
        /// Returning true marks a listed key as handled, so it reaches neither the focused control
        /// nor the base handling. Modifiers must match exactly, so Shift+F1 or Ctrl+Shift+S fall
        /// through to base.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.F1: HotKeyF1(); return true;
                case Keys.F2: HotKeyF2(); return true;
                case Keys.F3: HotKeyF3(); return true;
                case Keys.F4: HotKeyF4(); return true;
                case Keys.F5: HotKeyF5(); return true;
                case Keys.F6: HotKeyF6(); return true;
                case Keys.F7: HotKeyF7(); return true;
                case Keys.F8: HotKeyF8(); return true;
                case Keys.Control | Keys.S: HotKeyCtrlS(); return true;
                case Keys.Control | Keys.R: HotKeyCtrlR(); return true;
                case Keys.Control | Keys.F: HotKeyCtrlF(); return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void WndProc(ref Message m)
        {
            // The hot key message still goes to base after the hook runs.
            if (m.Msg == WM_HOTKEY)
                HotKeyProccess(m);
            base.WndProc(ref m);
        }

        #endregion
    }
}
