/*
 * Shows the station's complaint list in a query control that fills the form, and opens the
 * upgrade-complaint process form for whichever complaint the control reports as selected. A
 * criterion passed in before the form loads is copied into the query control and run on Load.
 * Without a criterion, the form opens empty and waits for the user to search. When a process form
 * opened from here closes, it re-runs the control's search so the list refreshes.
 */
using System;
using System.Windows.Forms;
using C5.CRM.Common;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Client.ComplaintConsult.UserControls;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 网点投诉列表：通知打开时带入查询条件并查询，选中投诉打开投诉处理
    /// </summary>
    public class FrmStationComplaintList : FrmBase
    {
        private UcComplaintQueryForStation ucComplaintQueryForStation1;

        public ComplaintProblemCriterion ComplaintProblemCriterion { get; set; }

        public FrmStationComplaintList()
        {
            ucComplaintQueryForStation1 = new UcComplaintQueryForStation { Dock = DockStyle.Fill, FrmBase = this };
            Controls.Add(ucComplaintQueryForStation1);
            Text = "网点投诉";
            ucComplaintQueryForStation1.ComplaintSelected += ComplaintSelected;
            Load += FrmStationComplaintList_Load;
        }

        public FrmStationComplaintList(ComplaintProblemCriterion complaintProblemCriterion)
            : this()
        {
            // Assigned after the chained constructor, which has only subscribed to Load, so the
            // criterion is in place before the Load handler reads it.
            ComplaintProblemCriterion = complaintProblemCriterion;
        }

        private void FrmStationComplaintList_Load(object sender, EventArgs e)
        {
            // A null criterion skips the automatic query entirely.
            if (ComplaintProblemCriterion != null)
            {
                ucComplaintQueryForStation1.SetQueryParams(ComplaintProblemCriterion);
                ucComplaintQueryForStation1.LoadData();
            }
        }

        private void ComplaintSelected(ComplaintProblemInfo complaintProblemInfo)
        {
            try
            {
                var frm = new FrmUpgradeComplaintProcess(ComplaintType.StationUpgrade, UsePosition.Station);
                // Subscribing SearchData to the closing event makes the list re-query when the
                // process form closes.
                frm.FrmUpgradeProcessClosing += ucComplaintQueryForStation1.SearchData;
                frm.ShowEdit(complaintProblemInfo.Id);
            }
            catch (Exception ex)
            {
                // Failures in building or showing the process form are passed to ExceptionHelper
                // instead of escaping the event handler.
                ExceptionHelper.HandleException(ex);
            }
        }
    }
}
