/*
 * Dialog that asks the user to pick main or minor duty and exposes the choice as
 * StationDutyTypeName, which is 0 or 1 after OK and stays null otherwise.
 */
using System;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 修改责任网点的责任类型（0 主要责任，1 次要责任）
    /// </summary>
    public partial class FrmStationDutyTypeUpdate : FrmBase
    {
        /// <summary>
        /// 选中的责任类型
        /// </summary>
        public int? StationDutyTypeName { get; private set; }

        public FrmStationDutyTypeUpdate()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Neither radio button starts checked, so OK is refused until one is picked.
            if (!rbtnMain.Checked && !rbtnMinor.Checked)
            {
                CommonUI.ShowNoticeMessageBox("请选择责任类型！");
                return;
            }
            // The guard above ensures one button is checked, so anything other than main means
            // minor: main gives 0, minor gives 1.
            StationDutyTypeName = rbtnMain.Checked ? 0 : 1;
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
