/*
 * Hosts the monitor-station complaint query control. It can take its criterion either through the
 * constructor or through the property before Load, and on load passes it to the control and loads
 * data. Any selected complaint opens the claims-progress view built by reflection from the
 * OrdDelivery assembly, as long as the "NewWarrantyServicesPCUrl" switch is "是".
 * RefreshGridControl and the upgrade-closing handler rerun the control's search.
 */
using C5.CRM.Client.ComplaintConsult.UserControls;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Utility.Log;
using System;
using NORRAREL.SecurityCenter.Core;
using System.Windows.Forms;
using System.Reflection;  //动态 调用dll  

namespace C5.CRM.Client.ComplaintConsult
{
    [View("/ComplaintConsult/MonitorStationComplaintList")]
    public partial class FrmMonitorStationComplaintList : FrmBase
    {
        private ComplaintProblemCriterion m_complaintProblemCriterion;
        public ComplaintProblemCriterion ComplaintProblemCriterion
        {
            get { return m_complaintProblemCriterion; }
            set { m_complaintProblemCriterion = value; }
        }

        public FrmMonitorStationComplaintList()
        {
            InitializeComponent();
            ucComplaintQueryForMonitorStation1.ComplaintSelected += ucComplaintQueryForStation1_ComplaintSelected;
        }

        /// <summary>
        /// Assigns the criterion before Load fires, so Load queries with it. The parameterless
        /// constructor leaves it null and skips the automatic load.
        /// </summary>
        public FrmMonitorStationComplaintList(ComplaintProblemCriterion complaintProblemCriterion)
        {
            InitializeComponent();
            ComplaintProblemCriterion = complaintProblemCriterion;
            ucComplaintQueryForMonitorStation1.ComplaintSelected += ucComplaintQueryForStation1_ComplaintSelected;
        }

        private void FrmMonitorStationComplaintList_Load(object sender, EventArgs e)
        {
            // The designer never queries, and a null criterion means the grid starts empty.
            if (DesignMode == false && ComplaintProblemCriterion != null)
            {
                ucComplaintQueryForMonitorStation1.SetQueryParams(ComplaintProblemCriterion);
                ucComplaintQueryForMonitorStation1.LoadData();
            }
        }

        //此接口是客户改单调用的
        public void RefreshGridControl()
        {
            // Reuses the query parameters the control already holds.
            ucComplaintQueryForMonitorStation1.SearchData();
        }

        //跳转到赔付申请单详情
        private void ucComplaintQueryForStation1_ComplaintSelected(ComplaintProblemInfo complaintProblemInfo)
        {
            try
            {
                // Unlike the manager-area list, there is no TypeCode or ComplaintType filter:
                // every selection is handled, but only when the switch reads exactly "是".
                if (NORRAREL.SecurityCenter.Core.ServiceConfigs.GetServiceElement("NewWarrantyServicesPCUrl").ServiceAddress == "是")
                {
                    var value = "?BillId=" + complaintProblemInfo.Id + "&billCode=" + complaintProblemInfo.WaybillNo;
                    object[] parameters = new object[] { value };
                    // The assembly is loaded from the application base directory. A type that is
                    // not a FrmBase gives null through the as cast.
                    FrmBase frm = Assembly.LoadFrom(AppDomain.CurrentDomain.BaseDirectory + "\\C5.CRM.Client.OrdDelivery.dll").CreateInstance("C5.CRM.Client.OrdDelivery.QAComplaintClaimsList", true, BindingFlags.Default, null, parameters, null, null) as FrmBase;
                    FrmMainParent.GetFrmMain.LoadView(frm, "赔付申请理赔进度:" + complaintProblemInfo.WaybillNo, value);
                }
                
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }

        }

        private void frmUpgradeComplaintProcess_FrmUpgradeProcessClosing()
        {
            // Refreshes the grid after the upgrade process window closes.
            ucComplaintQueryForMonitorStation1.SearchData();
        }

    }
}
