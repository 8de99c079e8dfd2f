using System;
using System.Data;
using C5.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;

namespace C5.CRM.Client.InformationSearch.UserControls
{
    /// <summary>
    /// 话务记录查询
    /// </summary>
    public partial class UcTelephoneRecordSelect : UcBaseControl
    {
        /// <summary>
        /// 最近一次的查询条件
        /// </summary>
        public IncomingCallsCriterion IncomingCallsCriterion { get; set; }

        public UcTelephoneRecordSelect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 按条件查询话务记录
        /// </summary>
        public void TelSelectQueryData(IncomingCallsCriterion criterion)
        {
            IncomingCallsCriterion = criterion;
            string strCriterion = JsonConvert.SerializeObject(criterion);
            string json = ServiceInvoker.Invoke<IInformationSearchService, string>(service => service.FindIncomingCalls(strCriterion), ModuleName.CRM);
            gcRecord.DataSource = string.IsNullOrEmpty(json) ? null : JsonConvert.DeserializeObject<DataTable>(json);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                TelSelectQueryData(new IncomingCallsCriterion { CustomerTel = txtTel.Text.Trim() });
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
    }
}
