/*
 * When the import button is clicked, reads rows of waybill number, duty station code and duty
 * money from Excel and passes all of them to the penalty service in a single call.
 */
using System;
using System.Collections.Generic;
using C5.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;

namespace C5.CRM.Client.Penalty
{
    /// <summary>
    /// 淘宝考核数据导入：按Excel修改淘宝返处罚金额
    /// </summary>
    [View("/Penalty/FrmTaobaoDataImprot")]
    public partial class FrmTaobaoDataImprot : FrmBase
    {
        public FrmTaobaoDataImprot()
        {
            InitializeComponent();
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            IList<ExcelMapper> headMappers = new List<ExcelMapper>
            {
                new ExcelMapper("WayBillOrOrderNo", "运单号"),
                new ExcelMapper("StationCode", "责任网点代码"),
                new ExcelMapper("DutyMoney", "考核金额")
            };
            // Every mapped row is sent without any per-row check, and an empty list of rejected
            // rows is always returned; an exception from the service call is not caught in this
            // callback.
            ExcelUtil.Import<ComplaintDutyInfo>(this, headMappers, duties =>
            {
                ServiceInvoker.Invoke<IPenaltyService>(service => service.UpdateTaobaoDutyMoney(duties), ModuleName.CRM);
                return new List<int>();
            });
        }
    }
}
