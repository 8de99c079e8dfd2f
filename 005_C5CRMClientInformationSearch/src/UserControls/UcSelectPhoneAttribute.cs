/*
 * Looks up the region of a phone number: the trimmed input is wrapped in a criterion, sent as JSON
 * to the information-search service, and the JSON reply is read back into a result shown in a
 * label.
 */
using System;
using C5.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;

namespace C5.CRM.Client.InformationSearch.UserControls
{
    /// <summary>
    /// 号码归属地查询
    /// </summary>
    public partial class UcSelectPhoneAttribute : UcBaseControl
    {
        public UcSelectPhoneAttribute()
        {
            InitializeComponent();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                string strCriterion = JsonConvert.SerializeObject(new PhoneAttributionCriterion { PhoneNumber = txtPhone.Text.Trim() });
                // Any service or parsing error goes to CommonUI.HandleUIException and leaves the
                // label's previous text unchanged.
                PhoneAttributionInfo resultInfo = JsonConvert.DeserializeObject<PhoneAttributionInfo>(
                    ServiceInvoker.Invoke<IInformationSearchService, string>(service => service.FindPhoneAttribution(strCriterion), ModuleName.CRM));
                // RetVal为1才是查到
                lblResult.Text = resultInfo != null && resultInfo.RetVal == 1
                    ? string.Format("归属地：{0} {1}", resultInfo.ProvName, resultInfo.CityName)
                    : "未查到号码归属地";
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
    }
}
