/*
 * Adds a hidden operation column and loading by arbitration apply ID to the reward and punishment
 * grid. Both overloads feed the base SetValues, so binding works the same way whichever one is
 * used.
 */
using System.Collections.Generic;
using CRM.Service.ArbitrationOffice.Contract;

namespace CRM.Client.ArbitrationOffice.UI
{
    /// <summary>
    /// 奖罚信息(新)：按仲裁单号查询责任信息，带操作列
    /// </summary>
    public class UcRewardPunishmentNew : UcRewardPunishment
    {
        /// <summary>
        /// 操作列，承载页面按状态显示
        /// </summary>
        public DevExpress.XtraGrid.Columns.GridColumn gridcOperations;

        public UcRewardPunishmentNew()
        {
            this.gridcOperations = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridcOperations.Caption = "操作";
            this.gridcOperations.Name = "gridcOperations";
            // The column has no FieldName and starts hidden. It shows nothing until the hosting
            // page sets it up and makes it visible.
            this.gridcOperations.Visible = false;
            // The base constructor has already run InitializeComponent at this point, so gridView1
            // exists and the column can be appended to it.
            this.gridView1.Columns.Add(this.gridcOperations);
            this.Name = "UcRewardPunishmentNew";
        }

        /// <summary>
        /// 按仲裁单号加载责任奖罚信息
        /// </summary>
        public void GetRewardPunishmentNew(string applyId)
        {
            // Whatever getLiabilityListByApplyId returns is bound as it is, with no filtering.
            SetValues(new AoCommonHelper().getLiabilityListByApplyId(applyId));
        }

        /// <summary>
        /// 显示仲裁单的责任奖罚信息
        /// </summary>
        public void GetRewardPunishmentNew(IList<LiabilitysInfo> liabilitysInfos, ProblemApplyInfo applyInfo)
        {
            SetValues(liabilitysInfos);
        }
    }
}
