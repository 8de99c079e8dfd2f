/*
 * List of station complaints hosted in a query control; when a criterion is passed to the
 * constructor, it is applied and searched as soon as the control loads. Selecting a complaint of
 * type 1 opens the complaint process form, and closing that form re-runs the search so the list
 * reflects the handled complaint.
 */
using System;
using System.Windows.Forms;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.CoreManager.Choose;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Core.ExceptionPolicy;

namespace C5.CRM.Client.StationComplaintConsult
{
    /// <summary>
    /// 快递投诉
    /// </summary>
    [View("/StationComplaintConsult/StationComplaintList")]
    public partial class FrmStationComplaintQueryList : FrmBase
    {
        public ComplaintProblemCriterion ComplaintProblemCriterion { get; set; }

        public FrmStationComplaintQueryList()
        {
            components = null;
            InitializeComponent();
            // Both constructors subscribe to selection; only the second one also sets a criterion.
            ucStationComplaintQuery1.ComplaintSelected += ucComplaintQueryForStation1_ComplaintSelected;
        }

        public FrmStationComplaintQueryList(ComplaintProblemCriterion complaintProblemCriterion)
        {
            components = null;
            InitializeComponent();
            this.ComplaintProblemCriterion = complaintProblemCriterion;
            ucStationComplaintQuery1.ComplaintSelected +=
                ucComplaintQueryForStation1_ComplaintSelected;
        }

        /// <summary>
        /// This handler is attached to the embedded control's Load event, not to the form's.
        /// </summary>
        private void FrmStationComplaintList_Load(object sender, EventArgs e)
        {
            if (DesignMode == false)
            {
                // Without a criterion nothing is queried on load and the control stays empty until
                // searched.
                if (ComplaintProblemCriterion != null)
                {
                    ucStationComplaintQuery1.SetQueryParams(ComplaintProblemCriterion);
                    ucStationComplaintQuery1.LoadData();
                }
            }
        }

        void ucComplaintQueryForStation1_ComplaintSelected(ComplaintProblemInfo complaintProblemInfo)
        {
            try
            {
                //服务类型


                if (complaintProblemInfo.ComplaintType == 2)
                {

                }
                else
                {
                    // Only type 1 builds a form, so type 2 and any other type open nothing.
                    FrmComplaintProcess frmUpgradeComplaintProcess = null;
                    // 投诉类型

                    if (complaintProblemInfo.ComplaintType == 1)
                    {
                        frmUpgradeComplaintProcess = new FrmComplaintProcess(complaintProblemInfo);
                    }

                    if (frmUpgradeComplaintProcess != null)
                    {
                        // The closing handler is attached before the form is shown so the refresh
                        // on close is not missed.
                        frmUpgradeComplaintProcess.FrmUpgradeProcessClosing += frmUpgradeComplaintProcess_FrmUpgradeProcessClosing;
                        frmUpgradeComplaintProcess.ShowEdit(complaintProblemInfo.WaybillNo);
                        //绑定投诉问题处理界面
                        frmUpgradeComplaintProcess.ProcessComplaint(complaintProblemInfo);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from building, showing or binding the process form go to the shared
                // handler instead of escaping the selection event.
                ExceptionHelper.HandleException(ex);
            }
        }
        //升级投诉问题处理界面关闭完成的事件
        void frmUpgradeComplaintProcess_FrmUpgradeProcessClosing()
        {
            // Re-runs the search with the control's current parameters.
            ucStationComplaintQuery1.SearchData();
        }
    }
}
