/*
 * Fetches upgrade-complaint records for export by handing the control's ComplaintProblemCriterion
 * filter, wrapped in a PageCriterion, to the service's UpgradeComplaintDataExport call and
 * returning its list.
 */
using C5.Common.Client;
using C5.CRM.Client.ComplaintConsult.UIModel;
using C5.CRM.Client.Common;
using C5.CRM.Client.Common.Command;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Utility;
using System.Collections.Generic;
using NORRAREL.TORSADEX.Client.CommonBusiness;
using DevExpress.XtraGrid.Columns;
using C5.CRM.Client.Ord.Common;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    /// <summary>
    /// 升级客诉查询控件
    /// </summary>
    public partial class UcUpgradeComplaintQuery : UcBaseControl
    {

        /// <summary>
        /// 导出客诉信息
        /// </summary>
        private IList<ComplaintDataInfo> ExportComplaintData(IComplaintConsultService service)
        {
            // Only Criterion is set, so paging fields keep the PageCriterion defaults;
            // ComplaintProblemCriterion is read at call time, so the filter current then is
            // exported.
            return service.UpgradeComplaintDataExport(new PageCriterion<ComplaintProblemCriterion>() { Criterion = ComplaintProblemCriterion });
        }
    }
}
