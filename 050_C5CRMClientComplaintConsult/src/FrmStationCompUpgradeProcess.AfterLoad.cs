/*
 * Fills the station complaint-handling form from fields that other members of this partial class
 * have prepared. ShowLoadedData acts only when the field i equals 4 and _ComplaintProblemInfo is
 * set. It then fills labels, a binding source and embedded browsers from prepared HTML and lists,
 * sets layout visibility from the complaint's state, source and assist list, and calls the
 * complaint service through FindComplaintByWaybillNum. Two static fields are shared by every
 * instance of the form: a string-keyed JgWaybillAllInfo dictionary and a host value read from
 * system configuration.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSpreadsheet;
using C5.Common;
using C5.Common.Client;
using C5.CRM.Client.ComplaintConsult;
using C5.CRM.Client.Common;
using C5.CRM.Client.Config;
using C5.CRM.Client.InformationSearch;
using C5.CRM.Client.Ord;
using C5.CRM.Client.PrePayment;
using C5.CRM.Client.Service;
using C5.CRM.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.FileHelper;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Utility;
using Newtonsoft.Json;
using NORRAREL.WDGJ.Client.CommonBusiness;
using System.Security.Permissions;

namespace C5.CRM.Client.ComplaintConsult
{    
    /// <summary>
    /// 站部投诉处理流程
    /// </summary>
    public partial class FrmStationCompUpgradeProcess : FrmBase
    {
        /// <summary>
        /// Static, so one dictionary serves all instances of the form for as long as the type is
        /// loaded.
        /// </summary>
        public static Dictionary<string, JgWaybillAllInfo> JgWaybillAllInfos = new Dictionary<string, JgWaybillAllInfo>();

        private void ShowLoadedData()
        {
            // With any other value of i, or with no complaint loaded, the method returns without
            // touching the form and without stopping or logging stopwatchTest.
            if (i == 4)
            {
                if (_ComplaintProblemInfo != null)
                {
                    SetComplaintData();
                    //是否为黑名单客户
                    LoadBlacklistLabel();
                    // isBlacklist is read only after LoadBlacklistLabel has run, and the blacklist
                    // item is only ever made visible here, never hidden.
                    if (isBlacklist)
                        layoutBlacklist.ContentVisible = true;
                    if (_ComplaintProblemInfo?.OrderTag == 10)
                        layoutOrderSource.ContentVisible = true;
                    SetEnable(_ComplaintProblemInfo);
                    if (!String.IsNullOrEmpty(LoadStationErrorMessage))
                    { CommonUI.ShowErrorMessageBox(LoadStationErrorMessage); }
                    bindingSource1.DataSource = RelatedStationsCommonList;
                    WebBrowseHelper.ShowHtml(webReplyList, complaintStationReplayHtml);
                    WebBrowseHelper.ShowHtml(webLocalNoteList, complaintLocalNoteHtml);
                    // A non-empty otherInfoHtml turns the tab header red, but the browser's
                    // document text is assigned in either case.
                    if (!string.IsNullOrEmpty(otherInfoHtml))
                    {
                        xtraTabPage5.Appearance.Header.ForeColor = System.Drawing.Color.Red;
                    }
                    webOtherInfo.DocumentText = otherInfoHtml;
                    string html = complaintProccessBiz.SetComplaintProblemData(_ComplaintProblemInfo);
                    if (!string.IsNullOrEmpty(html))
                    {
                        if (!string.IsNullOrEmpty(html))
                        {
                            WebBrowseHelper.ShowHtml(webRegist, html);
                        }
                    }
                    // The label is cleared first so that old text does not remain when the service
                    // returns null or an empty list and ShowIsComplaint is skipped.
                    lblIsComplaint.Text = "";
                    OtherComplaintProblemInfoList = ServiceInvoker.Invoke((IComplaintConsultService service) => service.FindComplaintByWaybillNum(_ComplaintProblemInfo), ModuleName.CRM);
                    if (OtherComplaintProblemInfoList != null && OtherComplaintProblemInfoList.Count > 0)
                        ShowIsComplaint(OtherComplaintProblemInfoList);
                    // For StateId 60, 70, 90 or 100 the complaint content is hidden; every other
                    // state leaves it as it is.
                    if (_ComplaintProblemInfo.StateId == 60 || _ComplaintProblemInfo.StateId == 90 || _ComplaintProblemInfo.StateId == 100 || _ComplaintProblemInfo.StateId == 70)
                    {
                        HideComplaintContent();
                    }
                    // A non-empty ActiveAssistList shows the completion, appeal and upload items
                    // and disables and hides the first custom header button, which therefore must
                    // exist in layoutControlGroup7.
                    if (_ComplaintProblemInfo.ActiveAssistList != null && _ComplaintProblemInfo.ActiveAssistList.Count > 0)
                    {
                        layoutApplyComplete.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        layoutComplaintAppeal.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lciUploadVoice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lciUploadPic.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        layoutControlGroup7.CustomHeaderButtons[0].Properties.Enabled = false;
                        layoutControlGroup7.CustomHeaderButtons[0].Properties.Visible = false;
                    }
                    // These three items are made visible first, and the source check below may
                    // then hide them. If the order were swapped, the check would have no effect.
                    lciEconomicLoss.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lciPersonName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lciPersonIdcardno.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    // The match is a substring test, so any source name containing "12305" hides
                    // the three items.
                    if (_ComplaintProblemInfo != null && !string.IsNullOrEmpty(_ComplaintProblemInfo.ComplaintSourceName) && _ComplaintProblemInfo.ComplaintSourceName.Contains("12305"))
                    {
                        lciEconomicLoss.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lciPersonName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lciPersonIdcardno.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }
                    ApplyEndTypeVisible();
                    // stopwatchTest is started elsewhere. The logged total is the time until the
                    // form is filled.
                    stopwatchTest.Stop();
                    Logger.Write("total cost is :" + stopwatchTest.ElapsedMilliseconds);
                }
            }
        }

        /// <summary>
        /// Read once, when the type is first initialised, from the "CustomerBlacklistUrl"
        /// configuration key. Later changes to that setting are not picked up.
        /// </summary>
        private static string hostIp = SystemData.GetStringValue("CustomerBlacklistUrl");
    }
}
