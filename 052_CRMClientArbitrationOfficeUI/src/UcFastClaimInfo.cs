/*
 * Fills the gcPay grid with the claim payment records that the arbitration problem service returns
 * for one application ID. Any failure goes to the shared UI exception handler rather than being
 * thrown to the caller.
 */
using System;
using System.Collections.Generic;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using C5.Common;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.Contract.IService;

namespace CRM.Client.ArbitrationOffice.UI
{
    /// <summary>
    /// 快速理赔信息(理赔上报及支付记录)
    /// </summary>
    public partial class UcFastClaimInfo : UcBaseControl
    {
        public UcFastClaimInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 按申请单编号查询理赔上报记录
        /// </summary>
        public void InitFastClaimInfo(string applyId)
        {
            try
            {
                // The service call finishes before the assignment, so if it throws,
                // gcPay.DataSource is never set and the grid keeps its previous rows.
                gcPay.DataSource = ServiceInvoker.Invoke<IArbitrationProblemService, IList<ProblemPayInfo>>(q => q.PayFind(applyId), ModuleName.CRM);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
    }
}
