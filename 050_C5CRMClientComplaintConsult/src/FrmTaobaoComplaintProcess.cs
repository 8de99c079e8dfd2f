/*
 * Opens a Taobao complaint for editing as a main-window tab, with the use position chosen by the
 * caller. ShowEdit fetches the complaint by id through the control and opens the tab only when a
 * record comes back.
 */
using C5.CRM.Client.ComplaintConsult.UserControls;
using C5.CRM.Common;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 淘宝投诉处理
    /// </summary>
    public partial class FrmTaobaoComplaintProcess : FrmBase
    {
        public FrmTaobaoComplaintProcess(UsePosition usePosition)
        {
            InitializeComponent();
            ucTaobaoComplaint1.ComplaintType = ComplaintType.Taobao;
            ucTaobaoComplaint1.UsePosition = usePosition;
            ucTaobaoComplaint1.EditStatus = EditStatus.Edit;
        }

        /// <summary>
        /// 按投诉主键取投诉信息并以页签打开
        /// </summary>
        /// <param name="id">投诉主键</param>
        public void ShowEdit(string id)
        {
            ComplaintProblemInfo complaintProblemInfo = ucTaobaoComplaint1.GetComplaintById(id);
            // On a null lookup the method returns without loading any view.
            if (complaintProblemInfo == null)
            {
                return;
            }
            FrmMainParent.GetFrmMain.LoadView(this, complaintProblemInfo.WaybillNo, 5);
        }
    }
}
