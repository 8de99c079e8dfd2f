using C5.Mdm.Client.Service.Properties;
using NORRAREL.Framework.Client.CoreManager;
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace C5.Mdm.Client.Service.Controls
{
    [View("/Mdm/Logger")]
    public partial class FrmLogger : FrmBase
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmLogger()
        {
            InitializeComponent();
            this.GetLogger();
        }

        /// <summary>
        /// 获取日志内容
        /// </summary>
        private void GetLogger() {

            // The box is cleared first, so a missing log file leaves it empty rather than showing
            // the previous text.
            this.textBox1.Text = null;
            if (File.Exists(ApplicationResource.tempLibraryPath + "logger.txt")) {
                // FileShare.ReadWrite lets the log be read while the logger still holds it open
                // for writing. The reader is disposed first,
                // then the stream is closed again.
                FileStream fs = new FileStream(ApplicationResource.tempLibraryPath + "logger.txt", FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                using (StreamReader sr = new StreamReader(fs, Encoding.Default)) {
                    this.textBox1.Text += sr.ReadToEnd();
                }
                fs.Close();
                fs.Dispose();
            }
        }

        /// <summary>
        /// 读取日志
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRead_Click(object sender, EventArgs e)
        {
            this.GetLogger();
        }

        /// <summary>
        /// 清空日志
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            if (File.Exists(ApplicationResource.tempLibraryPath + "logger.txt")) {
                // The file is deleted instead of truncated; the next reload shows an empty box
                // until something writes the log again.
                File.Delete(ApplicationResource.tempLibraryPath + "logger.txt");
            }
            this.textBox1.Text = null;
            CommonUI.ShowNoticeMessageBox("清空日志成功！");
        }

    }
}
