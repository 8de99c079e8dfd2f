/*
 * Holds the form's shared state: fixed limits, one query criterion per result grid or export,
 * business-layer objects, paging counters and id bounds, loaded detail lists, and the settlement
 * object lists that the event handlers fill and clear.
 */
using System;
using System.Collections.Generic;
using Midero.BLL;
using Midero.Entity;
using Midero.Entity.Criterion;
using NORRAREL.Framework.Client.Net;

namespace Midero.Client.BillSettle
{
    /// <summary>
    /// 二级结算对象账单：查询条件、分页状态、结算对象列表及限制数
    /// </summary>
    public partial class FrmFeeBilingSub
    {
        #region 限制
        /// <summary>
        /// 未选结算对象时可查询的天数
        /// </summary>
        private const int StationOrgTotal = 7;
        /// <summary>
        /// 生成账单、补计费的起止时间间距上限（天）
        /// </summary>
        private const int DaysOfReBillDiff = 31;
        /// <summary>
        /// 单次生成账单的条数上限
        /// </summary>
        private const int billingCreateCount = 500000;
        /// <summary>
        /// 在线调整的条数上限
        /// </summary>
        private const int adjustBillingCount = 60000;
        /// <summary>
        /// 超过此条数改为后台导出
        /// </summary>
        private const int exportCount = 60000;
        #endregion

        #region 查询条件
        /// <summary>
        /// Each grid or export has its own criterion instance, so conditions set for one result do
        /// not change another's.
        /// </summary>
        private BillQueryCritertion _pageQueryCritertion = new BillQueryCritertion();
        private BillQueryCritertion _pageFailCritertion = new BillQueryCritertion();
        private BillQueryCritertion _pageMasterCritertion = new BillQueryCritertion();
        private BillQueryCritertion _pageMasterExportCritertion = new BillQueryCritertion();
        private BillQueryCritertion _pageBigCritertion = new BillQueryCritertion();
        private BillQueryCritertion _pageErrorCritertion = new BillQueryCritertion();
        private BillQueryCritertion _pageDeleteCritertion = new BillQueryCritertion();
        private BillQueryCritertion _pageCritertion = new BillQueryCritertion();
        /// <summary>
        /// It has no initial value, so it stays null until assigned.
        /// </summary>
        private RebillingCritertion _critertion;
        /// <summary>
        /// Starts at StationOrgTotal, so a query with no settlement object spans 7 days unless
        /// something else changes it.
        /// </summary>
        private int DaysOfDiff = StationOrgTotal;
        private int sumDays;
        private int onlineAdjust;
        private string SettCode = string.Empty;
        #endregion

        #region 业务对象
        private readonly LhBillingDetailsBll _billingDetailsBll = new LhBillingDetailsBll();
        private readonly TMdmOrgBll _orgBll = new TMdmOrgBll();
        private readonly LhSalesmanAccountBll _accountBll = new LhSalesmanAccountBll();
        private readonly InOutMonitorBll InOutBll = new InOutMonitorBll();
        private ResultMap resultMap;
        private string error;
        #endregion

        #region 分页及明细
        /// <summary>
        /// Suffixes 1 and 2 pair the counts, page totals and min and max ids of two separate result
        /// sets.
        /// </summary>
        private int DataCount1;
        private int DataCount2;
        private int DataWeightCount;
        private int PageTotalIndex1;
        private int PageTotalIndex2;
        private int count;
        private long minId1;
        private long maxId1;
        private long minId2;
        private long maxId2;
        /// <summary>
        /// The success, failure and history detail lists start empty rather than null.
        /// </summary>
        private List<LhBillingDetails> succseeDetails = new List<LhBillingDetails>();
        private List<LhBillingDetails> failDetails = new List<LhBillingDetails>();
        private List<LhBillingDetails> hisDetails = new List<LhBillingDetails>();
        private List<LhBillingDetails> _lhBillingDetails;
        private LhBillingDetails lhDetailsUpdateMattype;
        private string waybillNo;
        /// <summary>
        /// 自定义列的配置名称
        /// </summary>
        private readonly string successDetailsCustom = "FrmFeeBilingSub_gvBillSuccessDetail";
        /// <summary>
        /// Each key is the form name joined to its grid name with an underscore, one key per detail
        /// grid.
        /// </summary>
        private readonly string failDetailsCustom = "FrmFeeBilingSub_gvBillFailDetail";
        #endregion

        #region 结算对象
        /// <summary>
        /// The string lists hold codes and the Settle lists hold the names shown in the grids. The
        /// S and F pairs are kept in step by the selection and delete handlers.
        /// </summary>
        private List<string> settleObjectListS = new List<string>();
        private List<string> settleObjectListF = new List<string>();
        private List<string> settleObjectListM = new List<string>();
        private List<Settle> settleObjectS = new List<Settle>();
        private List<Settle> settleObjectF = new List<Settle>();
        private List<Settle> settleBig = new List<Settle>();
        private List<string> settleBigList = new List<string>();
        #endregion

        #region 导出
        /// <summary>
        /// frm and frmFeeBillingAdjust each hold at most one dialog reference and are null until
        /// created.
        /// </summary>
        private FrmExport frm;
        private int exportType;
        private bool select;
        private DateTime? exportDate;
        private FrmFeeBillingAdjust frmFeeBillingAdjust;
        #endregion
    }
}
