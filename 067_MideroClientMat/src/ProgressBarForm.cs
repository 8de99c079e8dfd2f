/*
 * Hosts a single DevExpress progress bar in a fixed 300 by 30 dialog centred on its parent;
 * nothing here sets or advances the bar's value.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Midero.Client.Mat
{
    /// <summary>
    /// 进度条窗体
    /// </summary>
    public class ProgressBarForm : Form
    {
        private ProgressBarControl progressBar;

        public ProgressBarForm()
        {
            this.progressBar = new ProgressBarControl();
            // Fill docking makes the bar take the whole client area.
            this.progressBar.Dock = DockStyle.Fill;
            this.Controls.Add(this.progressBar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new System.Drawing.Size(300, 30);
        }
    }
}
