/*
 * Part of a user control class derived from the framework's UcBaseControl, holding two static
 * flags. Because they are static, every instance of the control in the process shares the same
 * values.
 */
using C5.Bll.AdminStationOrderType;
using C5.CRM.Service.Contract;
using C5.Exp.Client.BillInput.BMOControl;
using C5.Exp.Service.Contract.Request;
using C5.Exp.Service.Contract.Service;
using C5.Mdm.Client.Service;
using C5.RPC;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Utility;
using C5.Exp.Service.Contract.Model;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data.QueryEngine.Xml;
using NORRAREL.TMS.Common.ClsEncryp;
using static C5.Exp.Client.BillInput.BillInputConst;

namespace C5.Exp.Client.BillInput.UserControl
{
    public partial class UcInternationalInputBill : NORRAREL.Framework.Client.CoreManager.UcBaseControl
    {
        /// <summary>
        /// 保额是否可修改
        /// </summary>
        private static bool isCanUpdateInsured = true;

        /// <summary>
        /// Starts false. Being static, it is not reset when a new instance of the control is
        /// created.
        /// </summary>
        private static bool IsPostGisSuccess = false;
    }
}
