/*
 * Looks up insured-value discrepancy rows for one waybill through the CRM information-search
 * service and shows them in a read-only grid; the query button checks the trimmed input before
 * calling SelectInsuredProblem, which can also be called directly.
 */
using System;
using System.Data;
using C5.Common;
using C5.CRM.Service.Contract.IService;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;

namespace C5.CRM.Client.InformationSearch
{
    /// <summary>
    /// 保价差异信息查询
    /// </summary>
    public partial class UcInsuredProblemInfo : UcBaseControl
    {
        public UcInsuredProblemInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 按运单号查询保价差异数据
        /// </summary>
        public void SelectInsuredProblem(string waybillNo)
        {
            string json = ServiceInvoker.Invoke<IInformationSearchService, string>(service => service.FindInsuredProblemInfo(waybillNo), ModuleName.CRM);
            // An empty or null reply clears the grid; otherwise the JSON is read as a DataTable,
            // so the grid's columns follow whatever fields the service returns.
            gcInsured.DataSource = string.IsNullOrEmpty(json) ? null : JsonConvert.DeserializeObject<DataTable>(json);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txtWaybillNo.Text.Trim()))
                {
                    CommonUI.ShowNoticeMessageBox("请输入运单号！");
                    return;
                }
                SelectInsuredProblem(txtWaybillNo.Text.Trim());
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
    }
}
