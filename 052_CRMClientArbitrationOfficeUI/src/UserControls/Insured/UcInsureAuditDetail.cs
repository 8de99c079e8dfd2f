/*
 * Fills the read-only audit fields of an insured-value application by copying the reviewer,
 * station, time and result from an InsuredApplyInfo into the designer's boxes.
 */
using NORRAREL.Framework.Client.CoreManager;
using CRM.Service.ArbitrationOffice.Contract;

namespace CRM.Client.ArbitrationOffice.UI.UserControls.Insured
{
    /// <summary>
    /// 保价审核信息(审核人、审核网点、审核时间、审核结果)
    /// </summary>
    public partial class UcInsureAuditDetail : UcBaseControl
    {
        public UcInsureAuditDetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示审核信息
        /// </summary>
        public void SetValue(InsuredApplyInfo applyInfo)
        {
            this.txtExamineUser.Text = applyInfo.InsuredExamineUserName;
            this.txtExamineStation.Text = applyInfo.InsuredExamineStationName;
            // A missing examine time leaves the box empty. A set one is shown to the second in
            // 24-hour yyyy-MM-dd HH:mm:ss form. A null applyInfo throws here, because every line
            // dereferences it.
            this.txtExamineTime.Text = applyInfo.InsuredExamineTime.HasValue ? applyInfo.InsuredExamineTime.Value.ToString("yyyy-MM-dd HH:mm:ss") : string.Empty;
            this.txtArbitrageResult.Text = applyInfo.ArbitrageResult;
        }
    }
}
