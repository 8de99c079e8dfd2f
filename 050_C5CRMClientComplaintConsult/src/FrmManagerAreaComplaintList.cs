/*
 * Hosts the manager-area complaint query control and reacts to its selections. A criterion set
 * through ComplaintProblemCriterion before Load is handed to the control, which then loads its
 * data. Selecting a complaint with TypeCode 1 and ComplaintType 1, 2 or 3 can open the
 * claims-progress view. That happens only while the "NewWarrantyServicesPCUrl" switch is "是". The
 * view is built by reflection from the OrdDelivery assembly and opened in the main frame.
 * RefreshGridControl and the upgrade-closing handler both rerun the control's search.
 */
using C5.CRM.Client.ComplaintConsult.UserControls;
using C5.CRM.Service.Contract;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Utility.Log;
using System;
using NORRAREL.SecurityCenter.Core;
using System.Windows.Forms;
using System.Reflection;  //动态 调用dll  

namespace C5.CRM.Client.ComplaintConsult
{
    [View("/ComplaintConsult/FrmManagerAreaComplaintList")]
    public partial class FrmManagerAreaComplaintList : FrmBase
    {
        /// <summary>
        /// Stays null until a caller assigns the property; if it is still null when Load fires, no
        /// data is loaded automatically.
        /// </summary>
        private ComplaintProblemCriterion m_complaintProblemCriterion;
        public ComplaintProblemCriterion ComplaintProblemCriterion
        {
            get { return m_complaintProblemCriterion; }
            set { m_complaintProblemCriterion = value; }
        }

        public FrmManagerAreaComplaintList()
        {
            InitializeComponent();
            // Subscribed once in the constructor, so the handler runs for each selection while the
            // form exists.
            ucComplaintQueryForManageArea1.ComplaintSelected += ucComplaintQueryForManageArea1_ComplaintSelected;
        }

        private void ucComplaintQueryForManageArea1_ComplaintSelected(ComplaintProblemInfo complaintProblemInfo)
        {
            // Failures in the config lookup, the assembly load or the view opening go to
            // CommonUI.HandleUIException instead of leaving the event handler.
            try
            {
                //发文网点 1
                if (complaintProblemInfo.TypeCode == 1)
                {
                    //改单，2
                    if (complaintProblemInfo.ComplaintType == 2)
                    {
                        // The config entry's ServiceAddress serves as an on/off switch: only the
                        // exact text "是" opens the view, and any other value leaves the selection
                        // without effect.
                        if (NORRAREL.SecurityCenter.Core.ServiceConfigs.GetServiceElement("NewWarrantyServicesPCUrl").ServiceAddress == "是")
                        {
                            // For example, Id 15 and WaybillNo "A100" give
                            // "?BillId=15&billCode=A100". That string is both the constructor
                            // argument and the third LoadView argument.
                            var value = "?BillId=" + complaintProblemInfo.Id + "&billCode=" + complaintProblemInfo.WaybillNo;
                            object[] parameters = new object[] { value };
                            // Loads the assembly from the application base directory and creates
                            // QAComplaintClaimsList, matching the name case-insensitively, with
                            // value as its only constructor argument. The as cast gives null if
                            // the object is not a FrmBase.
                            FrmBase frm = Assembly.LoadFrom(AppDomain.CurrentDomain.BaseDirectory + "\\C5.CRM.Client.OrdDelivery.dll").CreateInstance("C5.CRM.Client.OrdDelivery.QAComplaintClaimsList", true, BindingFlags.Default, null, parameters, null, null) as FrmBase;
                            FrmMainParent.GetFrmMain.LoadView(frm, "赔付申请理赔进度:" + complaintProblemInfo.WaybillNo, value);
                        }
                         
                    }
                    //再投，1
                    else if (complaintProblemInfo.ComplaintType == 1)
                    {
                        // Types 1 and 3 follow exactly the same steps as type 2. Types outside
                        // 1–3, or a TypeCode other than 1, lead to no action.
                        if (NORRAREL.SecurityCenter.Core.ServiceConfigs.GetServiceElement("NewWarrantyServicesPCUrl").ServiceAddress == "是")
                        {
                            var value = "?BillId=" + complaintProblemInfo.Id + "&billCode=" + complaintProblemInfo.WaybillNo;
                            object[] parameters = new object[] { value };
                            FrmBase frm = Assembly.LoadFrom(AppDomain.CurrentDomain.BaseDirectory + "\\C5.CRM.Client.OrdDelivery.dll").CreateInstance("C5.CRM.Client.OrdDelivery.QAComplaintClaimsList", true, BindingFlags.Default, null, parameters, null, null) as FrmBase;
                            FrmMainParent.GetFrmMain.LoadView(frm, "赔付申请理赔进度:" + complaintProblemInfo.WaybillNo, value);
                        }
                    }
                    //理赔，3
                    else if (complaintProblemInfo.ComplaintType == 3)
                    {
                        if (NORRAREL.SecurityCenter.Core.ServiceConfigs.GetServiceElement("NewWarrantyServicesPCUrl").ServiceAddress == "是")
                        {
                            var value = "?BillId=" + complaintProblemInfo.Id + "&billCode=" + complaintProblemInfo.WaybillNo;
                            object[] parameters = new object[] { value };
                            FrmBase frm = Assembly.LoadFrom(AppDomain.CurrentDomain.BaseDirectory + "\\C5.CRM.Client.OrdDelivery.dll").CreateInstance("C5.CRM.Client.OrdDelivery.QAComplaintClaimsList", true, BindingFlags.Default, null, parameters, null, null) as FrmBase;
                            FrmMainParent.GetFrmMain.LoadView(frm, "赔付申请理赔进度:" + complaintProblemInfo.WaybillNo, value);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void frmUpgradeComplaintProcess_FrmUpgradeProcessClosing()
        {
            // Reruns the control's search so the grid shows the current state after the upgrade
            // process window closes.
            ucComplaintQueryForManageArea1.SearchData();
        }

        //此接口是客户改单调用的
        public void RefreshGridControl()
        {
            // Uses SearchData rather than LoadData, so the query parameters already held by the
            // control are reused.
            ucComplaintQueryForManageArea1.SearchData();
        }

        private void FrmManagerAreaComplaintList_Load(object sender, EventArgs e)
        {
            // The DesignMode test keeps the designer from running queries. The criterion must be
            // assigned before Load fires to take effect.
            if (DesignMode == false && ComplaintProblemCriterion != null)
            {
                // Parameters are set before LoadData so that the load uses this criterion.
                ucComplaintQueryForManageArea1.SetQueryParams(ComplaintProblemCriterion);
                ucComplaintQueryForManageArea1.LoadData();
            }
        }
    }
}
