/*
 * Opens an upgraded complaint as a main-window tab in edit mode, with the complaint type and use
 * position chosen by the caller. The constructor configures the control, and ShowEdit then fetches
 * the complaint by id and opens the tab only when the lookup returns a record. Closing the form
 * raises FrmUpgradeProcessClosing so subscribers can react.
 */
using System;
using System.Windows.Forms;
using C5.CRM.Client.ComplaintConsult.UserControls;
using C5.CRM.Common;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 升级投诉处理
    /// </summary>
    public partial class FrmUpgradeComplaintProcess : FrmBase
    {
        /// <summary>
        /// 处理窗体关闭时通知列表刷新
        /// </summary>
        public event Action FrmUpgradeProcessClosing;

        public FrmUpgradeComplaintProcess(ComplaintType complaintType, UsePosition usePosition)
        {
            InitializeComponent();
            ucUpgradeComplaint1.ComplaintType = complaintType;
            ucUpgradeComplaint1.UsePosition = usePosition;
            ucUpgradeComplaint1.EditStatus = EditStatus.Edit;
        }

        /// <summary>
        /// 按投诉主键取投诉信息并以页签打开
        /// </summary>
        /// <param name="id">投诉主键</param>
        public void ShowEdit(string id)
        {
            ComplaintProblemInfo complaintProblemInfo = ucUpgradeComplaint1.GetComplaintById(id);
            // When the lookup returns null, no tab is opened.
            if (complaintProblemInfo == null)
            {
                return;
            }
            FrmMainParent.GetFrmMain.LoadView(this, complaintProblemInfo.WaybillNo, 5);
        }

        private void FrmUpgradeComplaintProcess_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Invoked only when a handler is subscribed, which avoids a NullReferenceException.
            if (FrmUpgradeProcessClosing != null)
            {
                FrmUpgradeProcessClosing();
            }
        }
    }
}
