/*
 * Lets the user pick a management department to send an application back to. ShowEdit stores the
 * application and fills the lookup list. Confirming raises Replayed, so subscribers can read
 * ProblemApplyInfo and the selection in the public DepartmentNameEdit before the form closes.
 */
using System;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Client.CoreManager;

namespace CRM.Client.ArbitrationOffice.UI
{
    /// <summary>
    /// 退回部门：选择管理区后回传给处理页面
    /// </summary>
    public partial class FrmBackToManagement : FrmBase
    {
        /// <summary>
        /// 确定退回时发生
        /// </summary>
        public event Action Replayed;

        public ProblemApplyInfo ProblemApplyInfo { get; private set; }

        public FrmBackToManagement()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载申请单与管理区列表（第一项为“全部”）
        /// </summary>
        public void ShowEdit(ProblemApplyInfo problemApplyInfo)
        {
            ProblemApplyInfo = problemApplyInfo;
            new ComBoxHelper().InitManageOrg(DepartmentNameEdit);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Raised before Close so handlers still see the selected value; Cancel closes without
            // raising it.
            if (Replayed != null)
            {
                Replayed();
            }
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
