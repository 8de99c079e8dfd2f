/*
 * Fills the arbitration-office add/edit control from an existing problem application so it can be
 * edited. Three entry points (SetValueNew and two SetValue overloads) store the application in
 * applyInfo, lock or unlock the applicant fields depending on ToArbitrageTime, hand off to
 * InterfaceSetValue or InterfaceSetValueNew, and adopt the application's customer. The
 * two-parameter SetValueNew and one-parameter SetValue also show the goods area for small apply
 * type 2060, load its goods through SearchAoGoodsInfos and pass them to initUpdateGoodsInfo. They
 * then call GetProblemInfos on the waybill and lock the type selectors when a matching record is
 * in state "35". Shared state includes applyInfo, CustomerCode, CustomerName, VipResponse,
 * dGoodsMap, the goodsList field and sUpdateG.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using System.Collections.Generic;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Client.ArbitrationOffice.Business.Service;
using NORRAREL.Framework.Client.Net;
using Newtonsoft.Json;
using NORRAREL.WDGJ.Client.CommonBusiness;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;
using System.Data;
using C5.Common;

using CRM.Client.ArbitrationOffice.UI;


namespace CRM.Client.ArbitrationOffice.CAUI
{
    public partial class UcCAArbitrationOfficeAdd : UcBaseControl
    {
        /// <summary>
        /// Copies up to five goods entries into the five fixed goods rows, by list index. A null or
        /// empty list changes nothing, and entries past index 4 match no case and are ignored. Row
        /// 1 is filled without changing any layout visibility, while rows 2 to 5 are revealed as
        /// they are filled.
        /// </summary>
        private void initUpdateGoodsInfo(IList<CRM.Service.ArbitrationOffice.Contract.AoGoodsInfo> iGoodsList)
        {
            CRM.Service.ArbitrationOffice.Contract.AoGoodsInfo goodsInfo = new CRM.Service.ArbitrationOffice.Contract.AoGoodsInfo() { };

            if (iGoodsList != null && iGoodsList.Count > 0)
            {
                // A customer code of "0" with no VipResponse gives the goods lookup no usable
                // customer, so the customer is taken from the waybill's problem records. This
                // happens only when a waybill number has been typed.
                if (CustomerCode == "0" && VipResponse == null && !string.IsNullOrEmpty(txtWaybillNo.Text))
                {
                    //根据面单号查询客户信息和货物信息
                    IList<A_ProblemApply> WaybillAfterSalesList = searchCustomerInfo(txtWaybillNo.Text);
                    if (WaybillAfterSalesList != null && WaybillAfterSalesList.Count > 0)
                    {
                        // Only the first returned record is used. If the lookup returns null or
                        // nothing, CustomerCode stays "0".
                        CustomerCode = WaybillAfterSalesList[0].CustomerCode;
                        CustomerName = WaybillAfterSalesList[0].CustomerName;
                    }
                }
                // Runs after the customer lookup so it uses the resolved CustomerCode together
                // with the station code text. This sets the goodsList field; the goodsList
                // declared inside SetValue and SetValueNew is a separate local.
                goodsList = new CommonDataService().getHpGoodsInfo(CustomerCode, autoSationCode.Text, this.VipResponse, false);
                for (int iGoods = 0; iGoods < iGoodsList.Count; iGoods++)
                {
                    //一条信息一行输入框
                    switch (iGoods)
                    {
                        // Row 1 assigns its big-type EditValue without rebuilding the big-type
                        // lookup first, so it relies on that lookup already holding its items.
                        // Rows 2 to 5 rebuild theirs.
                        case 0:
                            //记下货物名称和品牌到字典
                            goodsInfo = iGoodsList[iGoods];
                            autoTxtGoodsName1.Text = goodsInfo.goodsName;
                            autoTxtGoodsName1.Tag = goodsInfo.goodsId;
                            // Records the goods name with its brand name in the dictionary, so
                            // each row's goods name is paired with the brand shown beside it.
                            dGoodsMap.Add(goodsInfo.goodsName, goodsInfo.brandName);
                            txtBrandName1.Text = goodsInfo.brandName;

                            LpGoodsBigType1.EditValue = goodsInfo.goodsBigCode;
                            // The small-type list depends on the chosen big type, so it is loaded
                            // only for a real big type. If goodsBigCode is null or "-1", the
                            // small-type lookup keeps whatever items it had, and goodsSmallCode is
                            // still assigned on the next line.
                            if (LpGoodsBigType1.EditValue != null && LpGoodsBigType1.EditValue.ToString() != "-1")
                            {
                                new ComBoxHelper().InitHpGoodsLookUpEdit(LpGoodsSmallType1, LpGoodsBigType1.EditValue.ToString(), true);
                            }
                            // The small code is set only after the small-type items are loaded, so
                            // the value can match an entry in the new list.
                            LpGoodsSmallType1.EditValue = goodsInfo.goodsSmallCode;

                            // Autocomplete is bound with the same customer, station and
                            // VipResponse that were used for the goods lookup above.
                            AutoCompleteHelper.InitGoodsInfoAutoComplete(autoTxtGoodsName1, CustomerCode, autoSationCode.Text, VipResponse, false);
                            break;

                        case 1:
                            //记下货物名称和品牌到字典
                            goodsInfo = iGoodsList[iGoods];
                            autoTxtGoodsName2.Text = goodsInfo.goodsName;
                            autoTxtGoodsName2.Tag = goodsInfo.goodsId;
                            txtBrandName2.Text = goodsInfo.brandName;

                            dGoodsMap.Add(goodsInfo.goodsName, goodsInfo.brandName);

                            // Loads the top-level big-type items (empty parent code) before
                            // assigning EditValue, so goodsBigCode can select an existing item.
                            new ComBoxHelper().InitHpGoodsLookUpEdit(LpGoodsBigType2, "", true);
                            LpGoodsBigType2.EditValue = goodsInfo.goodsBigCode;

                            if (LpGoodsBigType2.EditValue != null && LpGoodsBigType2.EditValue.ToString() != "-1")
                            {
                                new ComBoxHelper().InitHpGoodsLookUpEdit(LpGoodsSmallType2, LpGoodsBigType2.EditValue.ToString(), true);
                            }
                            LpGoodsSmallType2.EditValue = goodsInfo.goodsSmallCode;

                            // Row 2 starts hidden. These five layout items and simpleButton1 are
                            // made visible only when a second goods entry exists.
                            layoutControlItem38.Visibility = LayoutVisibility.Always;
                            layoutControlItem49.Visibility = LayoutVisibility.Always;
                            layoutControlItem53.Visibility = LayoutVisibility.Always;
                            layoutControlItem54.Visibility = LayoutVisibility.Always;
                            layoutControlItem64.Visibility = LayoutVisibility.Always;
                            this.simpleButton1.Visible = true;
                            AutoCompleteHelper.InitGoodsInfoAutoComplete(autoTxtGoodsName2, CustomerCode, autoSationCode.Text, VipResponse, false);
                            break;
                        case 2:
                            //记下货物名称和品牌到字典
                            goodsInfo = iGoodsList[2];
                            autoTxtGoodsName3.Text = goodsInfo.goodsName;
                            autoTxtGoodsName3.Tag = goodsInfo.goodsId;
                            txtBrandName3.Text = goodsInfo.brandName;
                            dGoodsMap.Add(goodsInfo.goodsName, goodsInfo.brandName);

                            new ComBoxHelper().InitHpGoodsLookUpEdit(LpGoodsBigType3, "", true);
                            LpGoodsBigType3.EditValue = goodsInfo.goodsBigCode;


                            if (LpGoodsBigType3.EditValue != null && LpGoodsBigType3.EditValue.ToString() != "-1")
                            {
                                new ComBoxHelper().InitHpGoodsLookUpEdit(LpGoodsSmallType3, LpGoodsBigType3.EditValue.ToString(), true);
                            }
                            LpGoodsSmallType3.EditValue = goodsInfo.goodsSmallCode;

                            // Reveals row 3 only when a third goods entry exists, in the same way
                            // as row 2.
                            layoutControlItem39.Visibility = LayoutVisibility.Always;
                            layoutControlItem50.Visibility = LayoutVisibility.Always;
                            layoutControlItem55.Visibility = LayoutVisibility.Always;
                            layoutControlItem56.Visibility = LayoutVisibility.Always;
                            layoutControlItem65.Visibility = LayoutVisibility.Always;
                            this.simpleButton2.Visible = true;

                            AutoCompleteHelper.InitGoodsInfoAutoComplete(autoTxtGoodsName3, CustomerCode, autoSationCode.Text, VipResponse, false);
                            break;
                        case 3:
                            //记下货物名称和品牌到字典
                            goodsInfo = iGoodsList[3];
                            autoTxtGoodsName4.Text = goodsInfo.goodsName;
                            autoTxtGoodsName4.Tag = goodsInfo.goodsId;
                            txtBrandName4.Text = goodsInfo.brandName;
                            dGoodsMap.Add(goodsInfo.goodsName, goodsInfo.brandName);

                            new ComBoxHelper().InitHpGoodsLookUpEdit(LpGoodsBigType4, "", true);
                            LpGoodsBigType4.EditValue = goodsInfo.goodsBigCode;

                            if (LpGoodsBigType4.EditValue != null && LpGoodsBigType4.EditValue.ToString() != "-1")
                            {
                                new ComBoxHelper().InitHpGoodsLookUpEdit(LpGoodsSmallType4, LpGoodsBigType4.EditValue.ToString(), true);
                            }
                            LpGoodsSmallType4.EditValue = goodsInfo.goodsSmallCode;

                            // Reveals row 4's layout items and simpleButton3 when a fourth entry
                            // exists.
                            layoutControlItem44.Visibility = LayoutVisibility.Always;
                            layoutControlItem48.Visibility = LayoutVisibility.Always;
                            layoutControlItem57.Visibility = LayoutVisibility.Always;
                            layoutControlItem58.Visibility = LayoutVisibility.Always;
                            layoutControlItem66.Visibility = LayoutVisibility.Always;
                            this.simpleButton3.Visible = true;
                            AutoCompleteHelper.InitGoodsInfoAutoComplete(autoTxtGoodsName4, CustomerCode, autoSationCode.Text, VipResponse, false);
                            break;
                        case 4:
                            //记下货物名称和品牌到字典
                            goodsInfo = iGoodsList[4];
                            autoTxtGoodsName5.Text = goodsInfo.goodsName;
                            autoTxtGoodsName5.Tag = goodsInfo.goodsId;
                            txtBrandName5.Text = goodsInfo.brandName;
                            dGoodsMap.Add(goodsInfo.goodsName, goodsInfo.brandName);

                            new ComBoxHelper().InitHpGoodsLookUpEdit(LpGoodsBigType5, "", true);
                            LpGoodsBigType5.EditValue = goodsInfo.goodsBigCode;

                            if (LpGoodsBigType5.EditValue != null && LpGoodsBigType5.EditValue.ToString() != "-1")
                            {
                                new ComBoxHelper().InitHpGoodsLookUpEdit(LpGoodsSmallType5, LpGoodsBigType5.EditValue.ToString(), true);
                            }
                            LpGoodsSmallType5.EditValue = goodsInfo.goodsSmallCode;

                            // Row 5 is the last row handled, so a sixth goods entry is never
                            // shown.
                            layoutControlItem45.Visibility = LayoutVisibility.Always;
                            layoutControlItem47.Visibility = LayoutVisibility.Always;
                            layoutControlItem59.Visibility = LayoutVisibility.Always;
                            layoutControlItem60.Visibility = LayoutVisibility.Always;
                            layoutControlItem67.Visibility = LayoutVisibility.Always;
                            this.simpleButton4.Visible = true;
                            AutoCompleteHelper.InitGoodsInfoAutoComplete(autoTxtGoodsName5, CustomerCode, autoSationCode.Text, VipResponse, false);
                            break;
                    }
                }
            }
        }



        /// <summary>
        /// Fills the control from a response wrapper. The application comes from ProblemApplyInfo
        /// and the picture data goes to InterfaceSetValueNew. Unlike the one-parameter SetValue, it
        /// also logs entry, shows BtnUpdate and reads InternalsAmount from applyInfo.
        /// </summary>
        public void SetValueNew(CRM.Service.ArbitrationOffice.Contract.ProblemApplyResponseInfo info)
        {
            // Only applications whose SmallApplyType equals this value get the goods area and
            // internals amount.
            const int smallApplyType = 2060;
            NORRAREL.Framework.Core.Logger.Write("SetValueNew集中区进来了1....");
            this.BtnUpdate.Visible = true;
            this.applyInfo = info.ProblemApplyInfo;
            txtResponsStation.Enabled = false;
            // The chained assignment sets the updateClaimAmount field to false and then disables
            // the claim-amount box with the same value.
            txtApplyerPrice.Enabled = updateClaimAmount = false;
            // The goods area is hidden first and shown again only for the matching small apply
            // type. This keeps a reused control from showing an earlier application's goods area.
            layoutControlItem33.Visibility = LayoutVisibility.Never;
            
            // Both branches set every field explicitly. If an application that has already been
            // transferred is followed by one that has not, the applicant fields are unlocked
            // again.
            if (applyInfo.ToArbitrageTime.HasValue)//已经转仲裁的单子不能再修改仲裁状态
            {
                lpAccountType.Enabled = false;
                TxtApplyerName.Enabled = false;
                txtAlipayAccount.Enabled = false;
                txtWorth.Properties.ReadOnly = true;
                TxtApplyerNamePhone.Enabled = false;
            }else
            {
                lpAccountType.Enabled = true;
                TxtApplyerName.Enabled = true;
                txtAlipayAccount.Enabled = true;
                txtWorth.Properties.ReadOnly = false;
                TxtApplyerNamePhone.Enabled = true;
            }
            InterfaceSetValueNew(info.ProblemApplyPicInfo);
            // An empty customer code keeps the previous CustomerCode and CustomerName.
            // initUpdateGoodsInfo may then resolve the customer from the waybill if the code is
            // "0".
            if (!string.IsNullOrEmpty(applyInfo.CustomerCode))
            {
                CustomerCode = applyInfo.CustomerCode;
                CustomerName = applyInfo.CustomerName;
            }
            if (applyInfo.SmallApplyType == smallApplyType)
            {
                layoutControlItem33.Visibility = LayoutVisibility.Always;
                // This local goodsList is separate from the field that initUpdateGoodsInfo
                // refreshes.
                List<AoGoodsInfo> goodsList = SearchAoGoodsInfos(applyInfo.Id);
                if (goodsList != null && goodsList.Count > 0)
                {
                    // sUpdateG is set only when goods were found. Otherwise it keeps its earlier
                    // value.
                    sUpdateG = "G";
                    initUpdateGoodsInfo(goodsList);
                }
                if (applyInfo.InternalsAmount.HasValue)//非丢失损毁问题件，内件品名和内件数量存在时显示
                {
                    this.txtInternalsAmount.Text = applyInfo.InternalsAmount.ToString();
                }
            }

            // If GetProblemInfos fails, it returns null and the type selectors are left as they
            // are.
            IList<A_ProblemApply> WaybillAfterSalesList = this.GetProblemInfos(applyInfo.WaybillNo);
            if (WaybillAfterSalesList != null && WaybillAfterSalesList.Count > 0)
            {
                // Only records whose State equals "35" lock the type fields. Nothing in this
                // method re-enables them, so a lock from an earlier application stays on a reused
                // control.
                WaybillAfterSalesList = WaybillAfterSalesList.Where(n => n.State == "35").ToList();
                if(WaybillAfterSalesList.Count > 0)// 已批准的问题件，不允许更改问题件类型
                {
                    cbbSmallApplyType.Enabled = false;
                    layoutControlItem5.Enabled = false;
                    lpFYComplaintType.Enabled = false;
                    layoutControlItem4.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Follows the same steps as SetValueNew for a bare ProblemApplyInfo. It calls
        /// InterfaceSetValue without picture data, does not log or show BtnUpdate, and reads
        /// InternalsAmount from info, which is the same object as applyInfo.
        /// </summary>
        public void SetValue(CRM.Service.ArbitrationOffice.Contract.ProblemApplyInfo info)
        {
            const int smallApplyType = 2060;

            this.applyInfo = info;
            txtResponsStation.Enabled = false;
            txtApplyerPrice.Enabled = updateClaimAmount = false;
            layoutControlItem33.Visibility = LayoutVisibility.Never;
            if (applyInfo.ToArbitrageTime.HasValue)//已经转仲裁的单子不能再修改仲裁状态
            {
                lpAccountType.Enabled = false;
                TxtApplyerName.Enabled = false;
                txtAlipayAccount.Enabled = false;
                txtWorth.Properties.ReadOnly = true;
                TxtApplyerNamePhone.Enabled = false;
            }
            else
            {
                lpAccountType.Enabled = true;
                TxtApplyerName.Enabled = true;
                txtAlipayAccount.Enabled = true;
                txtWorth.Properties.ReadOnly = false;
                TxtApplyerNamePhone.Enabled = true;
            }
            InterfaceSetValue();
            if (!string.IsNullOrEmpty(applyInfo.CustomerCode))
            {
                CustomerCode = applyInfo.CustomerCode;
                CustomerName = applyInfo.CustomerName;
            }
            if (applyInfo.SmallApplyType == smallApplyType)
            {
                layoutControlItem33.Visibility = LayoutVisibility.Always;
                List<AoGoodsInfo> goodsList = SearchAoGoodsInfos(applyInfo.Id);
                if (goodsList != null && goodsList.Count > 0)
                {
                    sUpdateG = "G";
                    initUpdateGoodsInfo(goodsList);
                }
                // The internals amount is written only when it has a value. Otherwise
                // txtInternalsAmount keeps its current text.
                if (info.InternalsAmount.HasValue)//非丢失损毁问题件，内件品名和内件数量存在时显示
                {
                    this.txtInternalsAmount.Text = info.InternalsAmount.ToString();
                }
            }
            IList<A_ProblemApply> WaybillAfterSalesList = this.GetProblemInfos(applyInfo.WaybillNo);
            if (WaybillAfterSalesList != null && WaybillAfterSalesList.Count > 0)
            {
                WaybillAfterSalesList = WaybillAfterSalesList.Where(n => n.State == "35").ToList();
                if (WaybillAfterSalesList.Count > 0)// 已批准的问题件，不允许更改问题件类型
                {
                    cbbSmallApplyType.Enabled = false;
                    layoutControlItem5.Enabled = false;
                    lpFYComplaintType.Enabled = false;
                    layoutControlItem4.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Looks up the arbitration records for a waybill number through the encrypted HTTP helper.
        /// It returns the items, or null when the response, its Data or its items are missing. Any
        /// exception, including a null waybillNo failing in ToString, is logged and also gives
        /// null, so callers must check for null.
        /// </summary>
        public IList<A_ProblemApply> GetProblemInfos(object waybillNo)
        {
            IList<A_ProblemApply> BelvaTixInfos = null;
            try
            {
                ProblemApplyCriterion arbitrageCriterion = new ProblemApplyCriterion();
                arbitrageCriterion.WaybillNo = waybillNo.ToString();
                // The service address comes from the ArbitrationOfficeService configuration entry,
                // and the endpoint path is appended to it directly.
                string serverPath = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                string url = serverPath + "/arbitrageConsult/searchArbitrageByWaybillNo";
                // Posts the criterion, which carries only WaybillNo, and reads the reply as a page
                // of A_ProblemApply items.
                BodyResponse<DataBody<A_ProblemApply>> response = EncryptHttpHelper.OpenHttpRequest<DataBody<A_ProblemApply>, ProblemApplyCriterion>(url, arbitrageCriterion);
                if (response != null && response.Data != null && response.Data.items != null)
                {
                    BelvaTixInfos = response.Data.items;
                }
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Core.Logger.Write("根据单号查询仲裁信息异常:" + ex.Message);
            }
            return BelvaTixInfos;
        }

        /// <summary>
        /// 赋值方法
        /// </summary>
        /// <param name="info"></param>
        public void SetValue(CRM.Service.ArbitrationOffice.Contract.ProblemApplyInfo info, string from)
        {
            // This overload also stores the caller's from value in updateType and disables the
            // station code box. It does not touch the goods area, the internals amount,
            // layoutControlItem33 or the type-locking check that the other overloads perform.
            this.applyInfo = info;
            this.updateType = from;

            autoSationCode.Enabled = false;
            txtResponsStation.Enabled = false;
            txtApplyerPrice.Enabled = updateClaimAmount = false;
            if (applyInfo.ToArbitrageTime.HasValue)//已经转仲裁的单子不能再修改仲裁状态
            {
                lpAccountType.Enabled = false;
                TxtApplyerName.Enabled = false;
                txtAlipayAccount.Enabled = false;
                txtResponsStation.Enabled = false;
                txtWorth.Properties.ReadOnly = true;
                txtApplyerPrice.Enabled = updateClaimAmount = false;
                TxtApplyerNamePhone.Enabled = false;
            }
            else
            {
                lpAccountType.Enabled = true;
                TxtApplyerName.Enabled = true;
                txtAlipayAccount.Enabled = true;
                txtWorth.Properties.ReadOnly = false;
                TxtApplyerNamePhone.Enabled = true;
            }
            // InterfaceSetValue runs before the application's customer is adopted, so during that
            // call CustomerCode still holds its previous value.
            InterfaceSetValue();
            if (!string.IsNullOrEmpty(applyInfo.CustomerCode))
            {
                CustomerCode = applyInfo.CustomerCode;
                CustomerName = applyInfo.CustomerName;
            }
        }
    }
}
