/*
 * A small time-picking dialog. The picker starts at the current time, and OK copies its value into
 * NextTime before closing with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;

namespace Midero.Client.InOutMonitor
{
    /// <summary>
    /// 选择快件入妈妈驿站的时间（确定后由 NextTime 取值）
    /// </summary>
    public partial class FrmMMYZDate : FrmBase
    {
        /// <summary>
        /// 入驿站时间
        /// </summary>
        public DateTime? NextTime { get; private set; }

        public FrmMMYZDate()
        {
            InitializeComponent();
            dtNextTime.Value = DateTime.Now;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            NextTime = dtNextTime.Value;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel leaves NextTime null, so callers should read it only after an OK result.
            DialogResult = DialogResult.Cancel;
        }
    }
}
