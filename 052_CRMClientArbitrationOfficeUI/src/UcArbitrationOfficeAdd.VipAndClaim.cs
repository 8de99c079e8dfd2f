/*
 * Looks up a waybill's VIP data and builds the flag label, derives the claim amount from the delay
 * days, opens a web page inside the host window, asks a service to match a package record, and
 * checks the goods rows for repeated name and brand pairs. InitVip posts the trimmed waybill
 * number to the arbitration service and keeps the reply in VipResponse, together with the customer
 * code, name, star level and isHKJ. SetClaimAmount runs on every change to the delay-day box and
 * when the pointer leaves it. It reads VipResponse and applyInfo to choose the amount table, so
 * its result depends on InitVip having run for the current waybill. The goods helpers hide layout
 * items, reload the sub-category lookup and scan the five goods rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using C5.Common.Client;
using NORRAREL.Framework.Client.CoreManager;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Client.Net;
using CRM.Client.ArbitrationOffice.Business;
using C5.Mdm.Client.Service;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Cef.Core;
using C5.CRM.Common;
using C5.CRM.Service.Contract;
using NORRAREL.SecurityCenter.Core;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace CRM.Client.ArbitrationOffice.UI
{
    /// <summary>
    /// 仲裁办-增加
    /// </summary>
    public partial class UcArbitrationOfficeAdd : UcBaseControl
    {
        #region 自定义方法

        #region 查询vip标识

        /// <summary>
        /// 判断根据订单号查询vip标识，如果查询过换订单号，否则不进行查询
        /// </summary>
        private void InitVip()
        {
            // An empty or whitespace waybill number ends the method before any field is reset, so
            // the previous VIP values and label stay as they were.
            if (string.IsNullOrEmpty(txtWaybillNo.Text.Trim()))
                return;
            // The lookup runs once per waybill number. VipResponse is cleared before the request
            // and set only when the status is "0" and data is returned.
            if (VipResponse != null && VipResponse.WaybillNo == txtWaybillNo.Text.Trim())
                return;
            // The star level, the air flag and the label are reset before the request, so a failed
            // lookup leaves level 0, no flag and an empty label.
            customerStarLevel = 0;
            isHKJ = string.Empty;
            VipResponse = null;
            try
            {
                lbVipFlag.Text = string.Empty;
                // The endpoint is the configured address of the ArbitrationOfficeService entry
                // plus a fixed path, and the body carries only the trimmed waybill number.
                string baseUrl = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                string url = baseUrl + "/arbitrage/getVipFlag";
                JObject body = new JObject();
                body["waybillNo"] = txtWaybillNo.Text.Trim();
                // A null response, a status other than "0", or missing data leaves VipResponse
                // null, so every flag check below is skipped and the label stays empty.
                BodyResponse<VipFlagResponse> response = EncryptHttpHelper.OpenHttpRequest<VipFlagResponse, JObject>(url, body);
                if (response != null && response.status == "0" && response.Data != null)
                {
                    VipResponse = response.Data;
                    Logger.Write("查询订单标识:" + JsonConvert.SerializeObject(VipResponse));
                    // A missing customer code is stored as "0" with an empty name instead of being
                    // left null.
                    if (string.IsNullOrEmpty(VipResponse.CustomerCode))
                    {
                        CustomerCode = "0";
                        CustomerName = string.Empty;
                    }
                    else
                    {
                        CustomerCode = VipResponse.CustomerCode;
                        CustomerName = VipResponse.CustomerName;
                    }
                    // When the service returns no level, customerStarLevel keeps the 0 set above.
                    if (VipResponse != null && VipResponse.customerStarLevel.HasValue)
                    {
                        customerStarLevel = VipResponse.customerStarLevel.Value;                        
                    }
                }
                // Label parts are appended in a fixed order: "航", then "同", then either " 圆" alone
                // or " VIP" followed by " 圆". For example, isHKJ and isTongCheng true with VipFlag
                // and IsAccurateArrival false gives "航 同".
                if (VipResponse != null && VipResponse.isHKJ == true)
                {
                    isHKJ = "H";
                    if (string.IsNullOrEmpty(lbVipFlag.Text.Trim()))
                    {
                        lbVipFlag.Text = "航";
                    }                        
                    else
                        lbVipFlag.Text = lbVipFlag.Text + "航";                    
                }
                if (VipResponse != null && VipResponse.isTongCheng == true)
                {
                    // A space goes before "同" only when a part is already present, so a lone "同"
                    // has no leading space; the parts below always add one.
                    if (string.IsNullOrEmpty(lbVipFlag.Text.Trim()))
                    {
                        lbVipFlag.Text = "同";
                    }
                    else
                        lbVipFlag.Text = lbVipFlag.Text + " 同";
                }
                // When VipFlag and IsAccurateArrival are both set, only " 圆" is shown and VipFlag
                // is cleared on the stored response. Later readers of VipResponse therefore see it
                // as not VIP, and a repeat call for the same waybill returns early without
                // rebuilding the label.
                if (VipResponse != null && VipResponse.VipFlag && VipResponse.IsAccurateArrival)
                {
                    lbVipFlag.Text += " 圆";
                    VipResponse.VipFlag = false;
                }
                else
                {
                    if (VipResponse != null && VipResponse.VipFlag)
                    {
                        lbVipFlag.Text = lbVipFlag.Text + " VIP";
                    }
                    if (VipResponse != null && VipResponse.IsAccurateArrival)
                    {
                        lbVipFlag.Text = lbVipFlag.Text + " 圆";
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from the request, is logged and swallowed, and
                // fields assigned before the failure keep their values.
                Logger.Write("查询VIP标识报错：" + ex);
            }
        }

        #endregion

        #region 延误测试

        /// <summary>
        /// Recalculates the amount when the pointer leaves the box; the same work also runs on
        /// every text change below.
        /// </summary>
        private void txtDelayDay_MouseLeave(object sender, EventArgs e)
        {
            SetClaimAmount();
        }

        private void txtDelayDay_TextChanged(object sender, EventArgs e)
        {
            SetClaimAmount();
        }

        /// <summary>
        /// In delay mode this sets txtApplyerPrice from the delay days; otherwise it restores the
        /// saved amount and sets whether the box can be edited.
        /// </summary>
        private void SetClaimAmount()
        {            
            // Delay mode needs both the department label "延误组" and the delay-day item shown; any
            // other combination takes the else branch.
            if (LbDeptName.Text == "延误组" && lciDelayDay.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                // In delay mode the price box is locked when updateClaimAmount is true; when it is
                // false, Enabled is left as it was.
                if (updateClaimAmount)
                    txtApplyerPrice.Enabled = false;
                // The price is reset to "0" before validation, so a non-numeric, zero or negative
                // entry leaves "0" in the box.
                txtApplyerPrice.Text = "0";
                if (!IsNumberic(txtDelayDay.Text.Trim()))
                {
                    return;//判断是否为整数类型
                }

                if (!(Convert.ToInt32(txtDelayDay.Text.Trim()) > 0))//判断第输入数字是否大于0
                {
                    return;
                }
                int day1 = Convert.ToInt32(txtDelayDay.Text.Trim());
                // Days above 6 are capped at 6, so 9 days reads the same entry as 6 days.
                if (day1 > 6)
                    day1 = 6;
                double claimAmount = 0;
                string configValues = "";
                Logger.Write("航空件标识:" + isHKJ);
                // The air table is used when the VIP response has isHKJ set, or when the apply
                // record's TagArray contains "91". Contains is a substring test on the text. The
                // isHKJ string field is only logged here and plays no part in this choice.
                if ((VipResponse != null && VipResponse.isHKJ) || (applyInfo != null && !string.IsNullOrEmpty(applyInfo.TagArray) && applyInfo.TagArray.Contains("91")))
                {
                    // Each entry is read from system data by key, with a comma-separated default
                    // used when the key has no value.
                    switch (day1)
                    {
                        case 1:
                            configValues = SystemData.GetStringValue("DelayDayHK1", "20,10,10");
                            break;
                        case 2:
                            configValues = SystemData.GetStringValue("DelayDayHK2", "40,20,20");
                            break;
                        case 3:
                            configValues = SystemData.GetStringValue("DelayDayHK3", "60,30,30");
                            break;
                        case 4:
                            configValues = SystemData.GetStringValue("DelayDayHK4", "80,40,40");
                            break;
                        case 5:
                            configValues = SystemData.GetStringValue("DelayDayHK5", "100,50,50");
                            break;
                        case 6:
                            configValues = SystemData.GetStringValue("DelayDayHK6", "100,50,50");
                            break;
                    }
                }
                else
                {
                    switch (day1)
                    {
                        case 1:
                            configValues = SystemData.GetStringValue("DelayDay1", "10,5,5");
                            break;
                        case 2:
                            configValues = SystemData.GetStringValue("DelayDay2", "20,10,10");
                            break;
                        case 3:
                            configValues = SystemData.GetStringValue("DelayDay3", "30,15,15");
                            break;
                        case 4:
                            configValues = SystemData.GetStringValue("DelayDay4", "40,20,20");
                            break;
                        case 5:
                            configValues = SystemData.GetStringValue("DelayDay5", "50,25,25");
                            break;
                        case 6:
                            configValues = SystemData.GetStringValue("DelayDay6", "50,25,25");
                            break;
                    }
                }
                // Only the second comma-separated item is used. For 3 days on the standard table,
                // the default "30,15,15" gives 15; for 2 days on the air table, "40,20,20" gives
                // 20.
                claimAmount = Convert.ToDouble(configValues.Split(',')[1]);
                // Adjustments apply only to a positive base with a selected sub-type other than
                // "-1". Sub-types "677", "683" and "2615" add 50, "682" replaces the amount with
                // 50, and any other sub-type keeps it. For example, 15 with "677" becomes 65.
                if (claimAmount > 0 && cbbSmallApplyType.EditValue != null && cbbSmallApplyType.EditValue.ToString() != "-1")
                {
                    if ((cbbSmallApplyType.EditValue.ToString() == "677" || cbbSmallApplyType.EditValue.ToString() == "683") || cbbSmallApplyType.EditValue.ToString() == "2615")
                    {
                        claimAmount += 50;
                    }
                    else if (cbbSmallApplyType.EditValue.ToString() == "682")
                    {
                        claimAmount = 50;
                    }
                }
                // A whole double is written without decimals, so 65 appears as "65".
                txtApplyerPrice.Text = claimAmount.ToString();
            }
            else//纠错
            {
                // Outside delay mode the box can be edited exactly when updateClaimAmount is true.
                txtApplyerPrice.Enabled = updateClaimAmount;
                // While BtnUpdate is visible and applyInfo exists, the saved ClaimAmount is put
                // back, replacing any "0" left by delay mode; otherwise the text is left
                // unchanged.
                if (BtnUpdate.Visible)
                {
                    if (applyInfo != null)
                        txtApplyerPrice.Text = applyInfo.ClaimAmount.ToString();                    
                }
            }
        }
        #endregion

        /// <summary>
        /// 跳转网页
        /// </summary>
        /// <param name="url"></param>
        private void jumpWeb(string url, string title, string @params)
        {
            try
            {
                // The URL is the only constructor argument given to the form that is created by
                // reflection.
                object[] parameters = { url };
                string dllPath = System.AppDomain.CurrentDomain.BaseDirectory;
                // The assembly is loaded by file name from the application base directory. The
                // form is then created by its full type name with case ignored, and the as-cast
                // gives null if the object is not that type.
                System.Reflection.Assembly assembly = System.Reflection.Assembly.LoadFile(dllPath + "NORRAREL.Framework.Cef.Core.dll");
                FrmCefSharp frmCefSharp = assembly.CreateInstance("NORRAREL.Framework.Cef.Core.FrmCefSharp", true, System.Reflection.BindingFlags.Default, null, parameters, null, null) as FrmCefSharp;

                FrmMainParent.GetFrmMain.LoadView(frmCefSharp, title, url, false);
                // OnRedirect receives the params only when the host's current base form carries
                // the requested title; otherwise the view is loaded without them.
                if (FrmMainParent.GetFrmMain.FrmBase.Text == title)
                {
                    FrmMainParent.GetFrmMain.FrmBase.OnRedirect(url, @params);
                }
            }
            catch (Exception ex)
            {
                // Load failures are logged and not rethrown, so the caller gets no signal.
                Logger.Write("疑似无着件页面加载失败：" + ex);
            }
        }

        /// <summary>
        /// 匹配疑似无着件运单
        /// </summary>
        /// <returns></returns>
        private HeadlessPackageMatchInfo MatchHPNew(ProblemApplyInfo proInfo)
        {
            try
            {
                // The method returns an info object whose orderNumber is the service's
                // value.Message when data comes back. When the response or its data is null,
                // orderNumber stays unset. Null is returned only after an exception.
                HeadlessPackageMatchInfo response = new HeadlessPackageMatchInfo();
                string baseUrl = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                string url = baseUrl + "/arbitrage/checkMatchHP";
                BodyResponse<ProblemAReportResponseInfo> hb = EncryptHttpHelper.OpenHttpRequest<ProblemAReportResponseInfo, ProblemApplyInfo>(url, proInfo);
                if (hb != null && hb.Data != null)
                {
                    response.orderNumber = hb.Data.value.Message;
                }
                return response;
            }
            catch (Exception ex)
            {
                // The failure is logged with the waybill number, and the method falls through to
                // return null.
                Logger.Write("单号:" + proInfo.WaybillNo + "疑似无着件接口查询失败：" + ex);
            }
            return null;
        }

        #endregion

        #region 商品信息

        /// <summary>
        /// 品名大类发生改变时，加载品名小类信息
        /// </summary>
        /// <param name="index"></param>
        private void LpGoodsBigType1_TextChanged(object sender, EventArgs e)
        {
            ComBoxHelper helper = new ComBoxHelper();
            // Nothing is loaded while no value is selected.
            if (LpGoodsBigType1.EditValue == null)
                return;
            // The sub-category editor is refilled from the current category value each time the
            // category text changes.
            helper.InitHpGoodsLookUpEdit(LpGoodsSmallType1, LpGoodsBigType1.EditValue.ToString(),true);
        }
                
        /// <summary>
        /// 商品信息隐藏
        /// </summary>
        private void GoodsControl()
        {
            #region 商品信息显示
            // Twenty layout items and four buttons are hidden; nothing in this method shows them
            // again.
            layoutControlItem36.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem49.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem50.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem51.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem38.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem52.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem53.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem54.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem39.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem55.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem56.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem57.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem44.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem58.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem59.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem60.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;


            layoutControlItem64.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem65.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem66.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem67.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            simpleButton1.Visible = false;
			simpleButton2.Visible = false;
			simpleButton3.Visible = false;
			simpleButton4.Visible = false;
            #endregion
        }

        /// <summary>
        /// 检测商品明细信息有没有重复（存在）
        /// </summary>
        /// <returns></returns>
        private string CheckGoodsNew()
        {
            List<HpGoodsInfo> listHpGoods = new List<HpGoodsInfo>();
            // A row counts only when both its goods name and its brand are non-empty after
            // trimming; a row with only one of them filled is ignored.
            if (!string.IsNullOrEmpty(autoTxtGoodsName1.Text.Trim()) && !string.IsNullOrEmpty(txtBrandName1.Text.Trim()))
            {
                HpGoodsInfo hpGoodsInfo = new HpGoodsInfo();
                hpGoodsInfo.goodsName = autoTxtGoodsName1.Text.Trim();
                hpGoodsInfo.brandName = txtBrandName1.Text.Trim();
                listHpGoods.Add(hpGoodsInfo);
            }
            if (!string.IsNullOrEmpty(autoTxtGoodsName2.Text.Trim()) && !string.IsNullOrEmpty(txtBrandName2.Text.Trim()))
            {
                HpGoodsInfo hpGoodsInfo = new HpGoodsInfo();
                hpGoodsInfo.goodsName = autoTxtGoodsName2.Text.Trim();
                hpGoodsInfo.brandName = txtBrandName2.Text.Trim();
                listHpGoods.Add(hpGoodsInfo);
            }
            if (!string.IsNullOrEmpty(autoTxtGoodsName3.Text.Trim()) && !string.IsNullOrEmpty(txtBrandName3.Text.Trim()))
            {
                HpGoodsInfo hpGoodsInfo = new HpGoodsInfo();
                hpGoodsInfo.goodsName = autoTxtGoodsName3.Text.Trim();
                hpGoodsInfo.brandName = txtBrandName3.Text.Trim();
                listHpGoods.Add(hpGoodsInfo);
            }
            if (!string.IsNullOrEmpty(autoTxtGoodsName4.Text.Trim()) && !string.IsNullOrEmpty(txtBrandName4.Text.Trim()))
            {
                HpGoodsInfo hpGoodsInfo = new HpGoodsInfo();
                hpGoodsInfo.goodsName = autoTxtGoodsName4.Text.Trim();
                hpGoodsInfo.brandName = txtBrandName4.Text.Trim();
                listHpGoods.Add(hpGoodsInfo);
            }
            if (!string.IsNullOrEmpty(autoTxtGoodsName5.Text.Trim()) && !string.IsNullOrEmpty(txtBrandName5.Text.Trim()))
            {
                HpGoodsInfo hpGoodsInfo = new HpGoodsInfo();
                hpGoodsInfo.goodsName = autoTxtGoodsName5.Text.Trim();
                hpGoodsInfo.brandName = txtBrandName5.Text.Trim();
                listHpGoods.Add(hpGoodsInfo);
            }
            if (listHpGoods.Count > 0)
            {
                // Rows are grouped by their name and brand pair through CompareEach, so what
                // counts as equal depends on that type. The first group with more than one row
                // returns "returngoods". For example, rows 1 and 4 both holding the same name and
                // brand form one group of two.
                List<IGrouping<CompareEach<string, string>, HpGoodsInfo>> result = listHpGoods.GroupBy(p => new CompareEach<string, string>(p.goodsName, p.brandName)).ToList();
                foreach (var list in result)
                {
                    List<HpGoodsInfo> l = list.ToList();
                    if (l.Count > 1)
                    {
                        return "returngoods";
                    }
                }
            }
            // An empty string means no repeat was found, which includes the case where no row
            // qualified.
            return "";
        }

        #endregion
    }
}
