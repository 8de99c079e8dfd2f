/*
 * Three thin wrappers send the control's current ComplaintProblemInfo to a complaint service
 * passed in by the caller: one reports a new complaint and returns the service's bool result, one
 * updates it, and one repeals it. ComplaintProblemInfo must be filled before any of them is
 * called.
 */
using C5.Common;
using C5.CRM.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using DevExpress.XtraEditors;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Utility;
using DevExpress.XtraEditors.Controls;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    public partial class UcTTSComplaintBase : UcBaseControl
    {
        #region 新增工单

        /// <summary>
        /// NoInlining keeps each wrapper as a separate method frame instead of letting the JIT fold
        /// it into its caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool ReportComplaint(IComplaintConsultService service)
        {
            return service.ReportComplaint(ComplaintProblemInfo);
        }

        #endregion

        #region 修改工单

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateComplaint(IComplaintConsultService service)
        {
            service.UpdateComplaint(ComplaintProblemInfo);
        }

        #endregion

        #region 撤销工单

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Repeal(IComplaintConsultService service)
        { 
            service.Repeal(ComplaintProblemInfo);
        }

        #endregion
    }
}
