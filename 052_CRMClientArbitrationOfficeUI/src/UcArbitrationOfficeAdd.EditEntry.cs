/*
 * Loads an existing arbitration application into the add/edit control so it can be edited.
 * SetValue and SetValueNew follow the same sequence: store applyInfo, fill the base fields, adopt
 * the stored customer, and for small apply type "2060" fill up to five goods rows through
 * initUpdateGoodsInfo. Each then locks or unlocks the fields by department and state, and disables
 * the complaint type controls when GetProblemInfos finds a record in state "35". They share the
 * fields applyInfo, CustomerCode, CustomerName, VipResponse, goodsList, dGoodsMap, iGoodsCount and
 * updateClaimAmount. The entry methods pass exceptions to CommonUI.HandleUIException, while
 * GetProblemInfos logs them and returns null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.WDGJ.Client.CommonBusiness;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Client.ArbitrationOffice.Business;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.Net;
using CRM.Client.ArbitrationOffice.Business.Service;
using DevExpress.XtraEditors.Repository;
using System.Linq;

namespace CRM.Client.ArbitrationOffice.UI
{
    /// <summary>
    /// 新增仲裁申请单
    /// </summary>
    public partial class UcArbitrationOfficeAdd : UcBaseControl
    {
        /// <summary>
        /// 新增|修改 动态物品初始化
        /// </summary>
        /// <param name="iGoodsList"></param>
        private void initUpdateGoodsInfo(IList<AoGoodsInfo> iGoodsList)
        {
            // goods is overwritten from the list in whichever switch case runs, so this initial
            // instance is never shown.
            AoGoodsInfo goods = new AoGoodsInfo();
            // A null or empty list changes nothing: no customer lookup, no goods catalogue load
            // and no rows are filled.
            if (iGoodsList != null && iGoodsList.Count > 0)
            {
                //如果老数据CustomerCode=0即查询当前客户信息                
                if (CustomerCode == "0" && VipResponse == null)
                {
                    var result = searchCustomerInfo(txtWaybillNo.Text);
                    // Only the first match is used. With no match, CustomerCode stays "0" and the
                    // catalogue below is loaded for "0".
                    if (result != null && result.Count > 0)
                    {
                        CustomerCode = result[0].CustomerCode;
                        CustomerName = result[0].CustomerName;
                    }
                }

                // The catalogue goes into goodsList for the resolved customer and the logged-in
                // user's station. It must run after the lookup above so it uses the resolved code.
                goodsList = new CommonDataService().getHpGoodsInfo(CustomerCode, AuthManager.AuthUserInfo.StationCode, VipResponse, false);

                // The index picks a fixed UI row. Indices 0 to 4 fill rows 1 to 5, and any further
                // items are ignored, so a six-item list shows five rows.
                for (int i = 0; i < iGoodsList.Count; i++)
                {
                    switch (i)
                    {
                        // Row 1 only receives values: no layout items or buttons are made visible
                        // for it, and its big-type lookup gets no InitHpGoodsLookUpEdit call here.
                        case 0:
                            goods = iGoodsList[i];
                            this.autoTxtGoodsName1.Text = goods.goodsName;
                            this.autoTxtGoodsName1.Tag = goods.goodsId;

                            // Records the name-to-brand pair for this row in dGoodsMap.
                            dGoodsMap.Add(goods.goodsName, goods.brandName);
                            this.txtBrandName1.Text = goods.brandName;

                            // The small-type list depends on the big type. It is filled from the
                            // big code only when that code is non-null and not "-1", and the small
                            // code is assigned after that so it can match an entry in the freshly
                            // built list.
                            LpGoodsBigType1.EditValue = goods.goodsBigCode;
                            if (LpGoodsBigType1.EditValue != null && LpGoodsBigType1.EditValue.ToString() != "-1")
                            {
                                new ComBoxHelper().InitHpGoodsLookUpEdit(LpGoodsSmallType1, LpGoodsBigType1.EditValue.ToString(), true);
                            }
                            LpGoodsSmallType1.EditValue = goods.goodsSmallCode;
                            // Row 1's autocomplete passes true as its last argument, while rows 2
                            // to 5 pass false.
                            AutoCompleteHelper.InitGoodsInfoAutoComplete(this.autoTxtGoodsName1, CustomerCode, AuthManager.AuthUserInfo.StationCode, VipResponse, true);

                            break;
                        // Rows 2 to 5 repeat one pattern: set the name, id and brand, rebuild the
                        // big-type list with an empty parent, set big and small codes, show the
                        // row's layout items and its button, then attach the autocomplete.
                        case 1:
                            goods = iGoodsList[i];
                            this.autoTxtGoodsName2.Text = goods.goodsName;
                            this.autoTxtGoodsName2.Tag = goods.goodsId;
                            this.txtBrandName2.Text = goods.brandName;
                            dGoodsMap.Add(goods.goodsName, goods.brandName);
                            // The big-type list is built with an empty parent code before the
                            // stored big code is assigned to it.
                            new ComBoxHelper().InitHpGoodsLookUpEdit(LpGoodsBigType2, "", true);
                            LpGoodsBigType2.EditValue = goods.goodsBigCode;
                            if (LpGoodsBigType2.EditValue != null && LpGoodsBigType2.EditValue.ToString() != "-1")
                            {
                                new ComBoxHelper().InitHpGoodsLookUpEdit(LpGoodsSmallType2, LpGoodsBigType2.EditValue.ToString(), true);
                            }
                            LpGoodsSmallType2.EditValue = goods.goodsSmallCode;
                            // Makes row 2's layout items and simpleButton1 visible. Rows beyond
                            // the list length keep their current visibility.
                            layoutControlItem36.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutControlItem49.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutControlItem50.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutControlItem51.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutControlItem64.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            this.simpleButton1.Visible = true;

                            AutoCompleteHelper.InitGoodsInfoAutoComplete(this.autoTxtGoodsName2, CustomerCode, AuthManager.AuthUserInfo.StationCode, VipResponse, false);
                            break;
                        case 2:
                            // The literal index 2 equals i in this case, as 3 and 4 do in the next
                            // two cases.
                            goods = iGoodsList[2];
                            this.autoTxtGoodsName3.Text = goods.goodsName;
                            this.autoTxtGoodsName3.Tag = goods.goodsId;
                            this.txtBrandName3.Text = goods.brandName;
                            dGoodsMap.Add(goods.goodsName, goods.brandName);
                            new ComBoxHelper().InitHpGoodsLookUpEdit(LpGoodsBigType3, "", true);
                            LpGoodsBigType3.EditValue = goods.goodsBigCode;
                            if (LpGoodsBigType3.EditValue != null && LpGoodsBigType3.EditValue.ToString() != "-1")
                            {
                                new ComBoxHelper().InitHpGoodsLookUpEdit(LpGoodsSmallType3, LpGoodsBigType3.EditValue.ToString(), true);
                            }
                            LpGoodsSmallType3.EditValue = goods.goodsSmallCode;
                            layoutControlItem38.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutControlItem52.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutControlItem53.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutControlItem54.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutControlItem65.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            // For row 3, the visible button is simpleButton2.
                            this.simpleButton2.Visible = true;
                            AutoCompleteHelper.InitGoodsInfoAutoComplete(this.autoTxtGoodsName3, CustomerCode, AuthManager.AuthUserInfo.StationCode, VipResponse, false);
                            break;
                        case 3:
                            goods = iGoodsList[3];
                            this.autoTxtGoodsName4.Text = goods.goodsName;
                            this.autoTxtGoodsName4.Tag = goods.goodsId;
                            this.txtBrandName4.Text = goods.brandName;
                            dGoodsMap.Add(goods.goodsName, goods.brandName);
                            new ComBoxHelper().InitHpGoodsLookUpEdit(LpGoodsBigType4, "", true);
                            LpGoodsBigType4.EditValue = goods.goodsBigCode;
                            if (LpGoodsBigType4.EditValue != null && LpGoodsBigType4.EditValue.ToString() != "-1")
                            {
                                new ComBoxHelper().InitHpGoodsLookUpEdit(LpGoodsSmallType4, LpGoodsBigType4.EditValue.ToString(), true);
                            }
                            LpGoodsSmallType4.EditValue = goods.goodsSmallCode;
                            layoutControlItem39.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutControlItem55.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutControlItem56.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutControlItem57.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutControlItem66.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            // For row 4, the visible button is simpleButton3.
                            this.simpleButton3.Visible = true;
                            AutoCompleteHelper.InitGoodsInfoAutoComplete(this.autoTxtGoodsName4, CustomerCode, AuthManager.AuthUserInfo.StationCode, VipResponse, false);
                            break;
                        case 4:
                            goods = iGoodsList[4];
                            this.autoTxtGoodsName5.Text = goods.goodsName;
                            this.autoTxtGoodsName5.Tag = goods.goodsId;
                            this.txtBrandName5.Text = goods.brandName;
                            dGoodsMap.Add(goods.goodsName, goods.brandName);
                            new ComBoxHelper().InitHpGoodsLookUpEdit(LpGoodsBigType5, "", true);
                            LpGoodsBigType5.EditValue = goods.goodsBigCode;
                            if (LpGoodsBigType5.EditValue != null && LpGoodsBigType5.EditValue.ToString() != "-1")
                            {
                                new ComBoxHelper().InitHpGoodsLookUpEdit(LpGoodsSmallType5, LpGoodsBigType5.EditValue.ToString(), true);
                            }
                            LpGoodsSmallType5.EditValue = goods.goodsSmallCode;
                            layoutControlItem44.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutControlItem58.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutControlItem59.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutControlItem60.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            layoutControlItem67.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            // For row 5, the visible button is simpleButton4.
                            this.simpleButton4.Visible = true;
                            AutoCompleteHelper.InitGoodsInfoAutoComplete(this.autoTxtGoodsName5, CustomerCode, AuthManager.AuthUserInfo.StationCode, VipResponse, false);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// 网页修改单仲裁单时调用
        /// </summary>
        /// <param name="info"></param>
        /// <param name="list"></param>
        public void SetValueNew<T>(ProblemApplyResponseInfo info, IList<T> list = null) where T : PictureBaseInfo
        {
            try
            {
                // Marks in the log that the web-modification path was entered.
                Logger.Write("SetValueNew网页修改跳转进来了......");
                // The application record comes from the wrapper, and its picture info is passed
                // separately to InterfaceSetValueNew.
                this.applyInfo = info.ProblemApplyInfo;
                InterfaceSetValueNew(info.ProblemApplyPicInfo);
                // Applicant name and Alipay account start disabled, but the branch further down
                // re-enables them whenever the lost-group condition is false.
                this.TxtApplyerName.Enabled = false;
                this.txtAlipayAccount.Enabled = false;

                // Unlike SetValue, this path shows the update button and layoutControlItem41's
                // content.
                BtnUpdate.Visible = true;
                layoutControlItem41.ContentVisible = true;

                // The stored customer replaces the current one only when non-empty. Otherwise the
                // current value stays, and initUpdateGoodsInfo may later resolve it from the
                // waybill if it is "0".
                if (!string.IsNullOrEmpty(applyInfo.CustomerCode))
                {
                    CustomerCode = applyInfo.CustomerCode;
                    CustomerName = applyInfo.CustomerName;
                }
                // Comparing through ToString matches "2060" whatever the property's declared type.
                // Other types skip the goods rows and internal amount.
                if (applyInfo.SmallApplyType.ToString() == "2060")
                {
                    //物品条目
                    var goodsInfo = this.SearchAoGoodsInfos(applyInfo.Id);
                    if (goodsInfo != null && goodsInfo.Count > 0)
                    {
                        // iGoodsCount follows the loaded list. For example, three goods give
                        // iGoodsCount 3, with rows 2 and 3 made visible inside
                        // initUpdateGoodsInfo.
                        this.iGoodsCount = goodsInfo.Count;
                        this.layoutControlItem33.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        this.panelControl1.Visible = true;
                        this.initUpdateGoodsInfo(goodsInfo);
                    }
                    //内件金额
                    if (applyInfo.InternalsAmount != null)
                    {
                        this.txtInternalsAmount.Text = applyInfo.InternalsAmount.ToString();
                    }
                }

                //修改默认选中事业部
                this.txtResponsStation.Enabled = false;
                this.layoutControlItem37.Enabled = false;
                this.txtApplyerPrice.Enabled = false;
                //赔款方式
                if ((applyInfo.ToArbitrageTime != null || applyInfo.ApplySource == "3") && LbDeptName.Text == "遗失组")
                {
                    this.lpAccountType.Enabled = false;
                    this.TxtApplyerName.Enabled = false;
                    this.txtAlipayAccount.Enabled = false;
                    this.txtWorth.Properties.ReadOnly = true;
                    // updateClaimAmount records whether the claim amount may be changed, matching
                    // txtWorth's read-only state set just above.
                    updateClaimAmount = false;
                    this.TxtApplyerNamePhone.Enabled = false;
                }
                else
                {
                    this.lpAccountType.Enabled = true;
                    this.TxtApplyerName.Enabled = true;
                    this.txtAlipayAccount.Enabled = true;
                    this.txtWorth.Properties.ReadOnly = false;
                    updateClaimAmount = true;
                    this.TxtApplyerNamePhone.Enabled = true;
                }

                // Returns every arbitration record for the waybill, or null if the request failed.
                IList<A_ProblemApply> result = GetProblemInfos(applyInfo.WaybillNo);

                if (result != null && result.Count > 0)
                {
                    // Any record in state "35" disables the complaint type and small apply type
                    // controls. With no match these controls are left as they were, not
                    // re-enabled.
                    result = result.Where(n => n.State == "35").ToList();
                    if (result.Count > 0)
                    {
                        lpFYComplaintType.Enabled = false;
                        cbbSmallApplyType.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception stops the remaining steps, so fields already set keep their values
                // and later locks are not applied.
                CommonUI.HandleUIException(ex);
            }
        }


        /// <summary>
        /// 入口界面
        /// </summary>
        /// <param name="info">包含图片</param>
        /// <param name="list">通用参数集合</param>
        public void SetValue<T>(ProblemApplyInfo info, IList<T> list = null) where T : PictureBaseInfo
        {
            try
            {
                // The record is taken as given, and InterfaceSetValue fills the base fields
                // without separate picture info.
                this.applyInfo = info;
                // The customer adoption and goods loading below rely on applyInfo, which must be
                // stored before this point.
                InterfaceSetValue();
                if (!string.IsNullOrEmpty(applyInfo.CustomerCode))
                {
                    CustomerCode = applyInfo.CustomerCode;
                    CustomerName = applyInfo.CustomerName;
                }
                if (applyInfo.SmallApplyType.ToString() == "2060")
                {
                    //物品条目
                    var goodsInfo = this.SearchAoGoodsInfos(applyInfo.Id);
                    if (goodsInfo != null && goodsInfo.Count > 0)
                    {
                        this.iGoodsCount = goodsInfo.Count;
                        this.layoutControlItem33.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        this.panelControl1.Visible = true;
                        this.initUpdateGoodsInfo(goodsInfo);
                    }
                    //内件金额
                    if (info.InternalsAmount != null)
                    {
                        // info and applyInfo are the same object here, so this reads the same
                        // amount SetValueNew reads from applyInfo.
                        this.txtInternalsAmount.Text = info.InternalsAmount.ToString();
                    }
                }

                //修改默认选中事业部
                this.txtResponsStation.Enabled = false;
                this.layoutControlItem37.Enabled = false;
                this.txtApplyerPrice.Enabled = false;
                //赔款方式
                if ((applyInfo.ToArbitrageTime != null || applyInfo.ApplySource == "3") && LbDeptName.Text == "遗失组")
                {
                    this.lpAccountType.Enabled = false;
                    this.TxtApplyerName.Enabled = false;
                    this.txtAlipayAccount.Enabled = false;
                    this.txtWorth.Properties.ReadOnly = true;
                    updateClaimAmount = false;
                    this.TxtApplyerNamePhone.Enabled = false;
                }
                else
                {
                    this.lpAccountType.Enabled = true;
                    this.TxtApplyerName.Enabled = true;
                    this.txtAlipayAccount.Enabled = true;
                    this.txtWorth.Properties.ReadOnly = false;
                    updateClaimAmount = true;
                    this.TxtApplyerNamePhone.Enabled = true;
                }

                IList<A_ProblemApply> result = GetProblemInfos(applyInfo.WaybillNo);

                if (result != null && result.Count > 0)
                {
                    result = result.Where(n => n.State == "35").ToList();
                    if (result.Count > 0)
                    {
                        lpFYComplaintType.Enabled = false;
                        cbbSmallApplyType.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 根据单号查询仲裁信息
        /// </summary>
        /// <param name="waybillNo"></param>
        /// <returns></returns>
        public IList<A_ProblemApply> GetProblemInfos(object waybillNo)
        {
            // Stays null on any failure or when the response lacks data. Callers check for null
            // and for a zero count before using it.
            IList<A_ProblemApply> result = null;
            try
            {
                ProblemApplyCriterion searApplyCriterion = new ProblemApplyCriterion();
                // A null waybillNo throws here, inside the try, so the result is a logged message
                // and a null return.
                searApplyCriterion.WaybillNo = waybillNo.ToString();

                // The base address comes from the "ArbitrationOfficeService" entry in the service
                // configuration, with the search path appended.
                string ALLServiceUrl = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                string methodUrl = ALLServiceUrl + "/arbitrageConsult/searchArbitrageByWaybillNo";

                // Sends the criterion, holding only the waybill number, to the endpoint and reads
                // back a body whose Data holds the matching items.
                BodyResponse<DataBody<A_ProblemApply>> srt = EncryptHttpHelper.OpenHttpRequest<DataBody<A_ProblemApply>, ProblemApplyCriterion>(methodUrl, searApplyCriterion);
                // Each level of the response is checked, so a missing body, data or items list all
                // give null rather than an empty list.
                if ((srt != null) && (srt.Data != null) && (srt.Data.items != null))
                {
                    result = srt.Data.items;
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged and nothing is rethrown, so a caller cannot tell a
                // failed request from a waybill with no records.
                Logger.Write("根据单号查询仲裁信息异常:" + ex.Message);
            }

            return result;
        }
    }
}
