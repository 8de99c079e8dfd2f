/*
 * Fills this search control from the application held in the problemApply field and handles the
 * control's remaining UI events. InterfaceSetValue is the main path: it copies problemApply fields
 * into text boxes, relabels shared layout items by department, enables buttons by state and builds
 * the status labels. Along the way it calls GetProblemApplyInfoByWaybillNo for repeat reports and
 * reads ArbWorrylist, which has the same element type that CheckWorry returns. Both network
 * helpers append a path to the "ArbitrationOfficeService" address, send a criterion through
 * EncryptHttpHelper and log failures instead of throwing. The violation-station handlers fill
 * TxtWeiGuiStation from problemApplyNew and clear it again when the station is a sub-department or
 * is disabled.
 */
using CRM.Client.ArbitrationOffice.Business;
using CRM.Client.ArbitrationOffice.Business.Service;
using CRM.Service.ArbitrationOffice.Contract;
using C5.CRM.Client.Common;
using C5.CRM.Common;
using C5.Mdm.Client.Service;
using C5.WDGJ.Client.CommonBusiness;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core;
using CommonDataService = CRM.Client.ArbitrationOffice.Business.Service.CommonDataService;
namespace CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOfficeNew
{
    public partial class UcArbitrationOfficeBaseInfoSearchbyM : UserControl
    {
        /// <summary>
        /// 界面初始化信息
        /// </summary>
        public void InterfaceSetValue()
        {
            // The whole fill runs in one try block. An exception is only logged, so the controls
            // after the failing step keep whatever values they held before.
            try
            {
                // With no application loaded, nothing is changed and every control keeps its
                // previous content.
                if (problemApply == null)
                {
                    return;
                }
                txtWaybillNo.Text = problemApply.WaybillNo;
                // The visibility is set to true first and hidden only for the four listed sources,
                // so the result depends only on the current application.
                layoutControlItem50.ContentVisible = true;
                // ApplySource is text, so each enum member is cast to int and formatted before
                // comparing. A member whose value is 5 matches only the exact string "5".
                if (problemApply.ApplySource == ((int)ArbitrationApplySource.ESMAutomaticUpload).ToString() ||
                   problemApply.ApplySource == ((int)ArbitrationApplySource.NewArbitration).ToString() ||
                   problemApply.ApplySource == ((int)ArbitrationApplySource.BagArbitration).ToString() ||
                   problemApply.ApplySource == ((int)ArbitrationApplySource.HuopeiArbitration).ToString())
                {                    
                    layoutControlItem50.ContentVisible = false;
                }
                // Both buttons start disabled and are enabled only when the state matches one of
                // the five listed states, again compared as formatted integers.
                bntUrge.Enabled = false;
                btn_updateGoodsList.Enabled = false;
                if (problemApply.State == ((int)ProblemApplyState.ProblemApplyChuLiWanCheng).ToString() ||
                    problemApply.State == ((int)ProblemApplyState.ProblemApplyState_YiShenPi).ToString() ||
                    problemApply.State == ((int)ProblemApplyState.快速理赔通过).ToString() ||
                    problemApply.State == ((int)ProblemApplyState.快速理赔拒绝).ToString() ||
                    problemApply.State == ((int)ProblemApplyState.已经回访).ToString())
                {
                    bntUrge.Enabled = true;
                    btn_updateGoodsList.Enabled = true;
                }
                // Hidden by default; only the first department name combined with SmallApplyType
                // "2060" shows it again.
                layoutControlItem72.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.initGoodsControls();
                // depNo stays null for any department name outside the three handled below, and
                // that null is passed on to InitApplyTypeNew.
                string depNo = null;
                if (problemApply.DeptName == "遗失组")
                {
                    depNo = "001";
                    // The goods controls are initialised before this call, and the goods info is
                    // loaded only for the "遗失组" department.
                    initGoodsInfo();
                    if (problemApply.SmallApplyType == "2060")
                    {
                        layoutControlItem72.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }
                    textEdit1.Text = problemApply.InternalsAmount.ToString();
                }
                else if (problemApply.DeptName == "延误组")
                {
                    depNo = "004";
                }
                else if (problemApply.DeptName == "费用组")
                {
                    depNo = "003";
                }
                // Each lookup is filled before its EditValue is assigned so that the value can
                // match a loaded row. The big-type lookup receives SmallApplyType, while
                // cbbSmallApplyType receives ApplyType.
                ComBoxHelper comBoxHelper = new ComBoxHelper();
                comBoxHelper.InitBigType(null, lpFYComplaintType, true, false);
                lpFYComplaintType.EditValue = problemApply.SmallApplyType;
                comBoxHelper.InitApplyTypeNew(depNo, null, cbbSmallApplyType, true, false);
                cbbSmallApplyType.EditValue = problemApply.ApplyType;
                txtSendPeople.Text = problemApply.SenderName;
                txtSendTelephoneNo.Text = problemApply.SenderPhone;
                txtReceiverName.Text = problemApply.ReceiverName;
                txtReceiverPhone.Text = problemApply.ReceiverPhone;
                txtReceiverAddress.Text = problemApply.ReceiverAddress;
                txtCustomerCode.Text = problemApply.CustomerCode;
                txtCustomerName.Text = problemApply.CustomerName;
                // The caption starts as the plain label, and DealOrderFlagText may append flag
                // text to it. The caption is replaced and turned red only when something was
                // actually appended, so an empty TagArray leaves the layout caption unchanged.
                string applyWaybillNoRed = "运单号";
                if (!string.IsNullOrEmpty(problemApply.TagArray))
                {
                    applyWaybillNoRed += new CommonDataDealHelper().DealOrderFlagText(problemApply.TagArray);
                }
                if (applyWaybillNoRed != "运单号")
                {
                    layoutControlItem1.Text = applyWaybillNoRed;
                    layoutControlItem1.AppearanceItemCaption.ForeColor = Color.Red;
                }
                labelControl1.Text = problemApply.DeptName;
                string intellig = string.Empty;
                // The label is touched only for a non-empty code. Codes other than "1", "2" and
                // "3" leave intellig empty, so only the prefix is shown.
                if (problemApply.ArbitrationPerfectType != null && !string.IsNullOrEmpty(problemApply.ArbitrationPerfectType))
                {
                    switch (problemApply.ArbitrationPerfectType)
                    {
                        case "1":
                            intellig = "人工补充完整";
                            break;
                        case "2":
                            intellig = "智能获取完整";
                            break;
                        case "3":
                            intellig = "获取不全";
                            break;
                    }
                    labelControl7.Text = "智能仲裁:" + intellig;
                }
                // The same four layout items and text boxes carry different data by department.
                // The two listed groups show goods type, goods name, trade amount and reissue
                // company. Every other department shows size, quantity, actual weight and volume
                // weight.
                if (problemApply.DeptName == "遗失组" || problemApply.DeptName == "延误组")
                {
                    layoutControlItem28.Text = "货物类型";
                    txtGoodsType.Text = problemApply.GoodsTypeName;
                    layoutControlItem12.Text = "货物名称";
                    txtGoodsName.Text = problemApply.GoodsName;
                    layoutControlItem13.Text = "交易金额";
                    txtWorth.Text = problemApply.Worth.ToString();
                    layoutControlItem18.Text = "补发公司";
                    TxtLogisticsCompany.Text = problemApply.ReissueExpressCompany;
                    TxtLogisticsNo.Text = problemApply.ReissueWaybillNo;
                }
                else
                {
                    layoutControlItem28.Text = "货物尺寸";
                    txtGoodsType.Text = problemApply.CargoMeasurement;  //货物尺寸：QM、SX等等    
                    layoutControlItem12.Text = "数量";
                    txtGoodsName.Text = problemApply.Amount;
                    layoutControlItem13.Text = "实际重量";
                    txtWorth.Text = problemApply.Weight.ToString();
                    layoutControlItem18.Text = "体积重量";
                    TxtLogisticsCompany.Text = problemApply.ActualWeight;
                    // When a chip code is present it takes over layoutControlItem4 and
                    // TxtBranceApproveTime. Because that box is then non-empty, the
                    // BranceApproveTime fill further down is skipped.
                    if (!string.IsNullOrEmpty(problemApply.ChipCode))
                    {
                        layoutControlItem4.Text="芯片号";
                        TxtBranceApproveTime.Text = problemApply.ChipCode;
                    }
                }
                txtApplyerStation.Text = problemApply.ApplyerStationName;
                // The station id is kept in Tag while the name is shown as Text.
                txtApplyerStation.Tag = problemApply.ApplyerStationId;
                TxtApplyerUserName.Text = problemApply.ApplyerName;
                // The account-type lookup is bound first so that the stored Accounttype can select
                // a matching row.
                InitAccountType();  //初始化账户类型
                lpAccountType.EditValue = problemApply.Accounttype;
                TxtApplyerName.Text = problemApply.AccountName;
                txtAlipayAccount.Text = problemApply.AlipayAccount;
                txtApplyerPrice.Text = problemApply.ClaimAmount.ToString();
                // A non-null sub liability station takes precedence over the liability station.
                // Tag carries the code and Text carries the name.
                if (problemApply.SubLiabilityStationCode == null)
                {
                    txtResponsStation.Tag = problemApply.LiabilityStationCode;
                    txtResponsStation.Text = problemApply.LiabilityStationName;
                }
                else
                {
                    txtResponsStation.Tag = problemApply.SubLiabilityStationCode;
                    txtResponsStation.Text = problemApply.SubLiabilityStationName;
                }
                string applyRemark = problemApply.InquiryProcess;
                TxtRemarks.Text = applyRemark;
                // For ApplyType "3308", CostDescribe holds a JSON array of stations. Each entry
                // becomes one bracketed line appended after the inquiry text and a line break. For
                // example, two entries give lines numbered 单号1 and 单号2. Malformed JSON makes
                // JsonConvert throw, which ends the whole fill in the outer catch.
                if (problemApply.ApplyType == "3308")
                {
                    if (!string.IsNullOrEmpty(problemApply.CostDescribe))
                    {
                        var list = new List<CostStationRequest>();//转寄补收寄件网点信息有多个
                        list = JsonConvert.DeserializeObject<List<CostStationRequest>>(problemApply.CostDescribe);
                        if (list != null && list.Count > 0)
                        {
                            string str = string.Empty;

                            for (int i = 0; i < list.Count; i++)
                            {
                                str += string.Format("[单号{0}:{1},揽收/取件网点：{2}-{3},揽收/取件时间:{4}]\r\n", i + 1, list[i].WaybillNo, list[i].SendStationId, list[i].SendStationName, list[i].SendDate);
                            }
                            applyRemark = applyRemark + "\r\n" + str;
                        }

                        TxtRemarks.Text = applyRemark;
                    }
                }
                TxtCreateTime.Text = problemApply.ApplyerDate;
                // Filled only when the chip-code branch above left the box empty.
                if (string.IsNullOrEmpty(TxtBranceApproveTime.Text))
                    TxtBranceApproveTime.Text = problemApply.BranceApproveTime;
                TxtReportTime.Text = problemApply.ZhuanReportDate;
                TxtUpdateReportTime.Text = problemApply.LastReportTime;
                // A received time overwrites TxtBranceApproveTime even if a chip code was shown.
                // It also reuses TxtLogisticsNo for the delay days, relabelling both items to
                // match.
                if (problemApply.CustomerReceivedTime != null)
                {
                    TxtBranceApproveTime.Text = problemApply.CustomerReceivedTime;
                    layoutControlItem19.Text = "延误天数";
                    TxtLogisticsNo.Text = problemApply.DelayDay;
                    if (problemApply.ApplyType == "679" || problemApply.ApplyType == "1363"
                         | problemApply.ApplyType == "682")
                    {
                        layoutControlItem4.Text = "实际转出时间";
                    }
                    else
                        layoutControlItem4.Text = "客户实际收到时间";
                }
                // hasAccusation is a field set outside this method; only a true value writes the
                // label.
                if (hasAccusation)
                {
                    labAccusationFlag.Text = "已举报";
                }
                //是否保价
                if (Convert.ToInt32(problemApply.InsuranceAmount) > 0)
                {
                    // Insured only when the amount converts to an integer above zero; otherwise
                    // the label is cleared and TxtBaoJiaPrice is left as it was.
                    TxtBaoJiaPrice.Text = problemApply.InsuranceAmount.ToString();
                    labelControl4.Text = "保价";
                }
                else
                    labelControl4.Text = string.Empty;

                // For states "21", "18" and "23", the negotiation text is appended to the label's
                // existing text. Every other state replaces the label with StateName.
                if (problemApply.State == "21" || problemApply.State == "18" ||
                    problemApply.State == "23")
                {
                    switch (problemApply.State)
                    {
                        case "21":
                            labelControl3.Text = labelControl3.Text + "协商中";
                            break;
                        case "18":
                            labelControl3.Text = labelControl3.Text + "协商撤销";
                            break;
                        case "23":
                            labelControl3.Text = labelControl3.Text + "协商系统撤销";
                            break;
                        default:
                            break;
                    }
                }
                else
                    labelControl3.Text = problemApply.StateName;
                // Reset to "30" on every fill. Edits to it are checked by textBox1_KeyPress
                // through CheckWeight.
                textBox1.Text = "30";
                // For example, ApplyCount 3 gives "重复上报3次" and triggers a network lookup for the
                // revoke text, while 1 gives "上报次数1". The lookup result may be replaced further
                // down by the ESM, worry-state or source "7" branches.
                if (Convert.ToInt32(problemApply.ApplyCount) > 1)
                {
                    labelControl2.Text = "重复上报" + problemApply.ApplyCount + "次";
                    LblWorryFreeLabel.Text = GetProblemApplyInfoByWaybillNo(problemApply.WaybillNo);
                    LblWorryFreeLabel.ToolTip = LblWorryFreeLabel.Text;
                }
                else
                    labelControl2.Text = "上报次数" + problemApply.ApplyCount;
                // Only the exact values "Y" and "0" set these labels; anything else, including
                // null, clears them.
                if (problemApply.HaveToPay != null && problemApply.HaveToPay == "Y")
                    labelControl5.Text = "已理赔";
                else
                    labelControl5.Text = "";
                if (problemApply.IsReply != null && problemApply.IsReply=="0")
                    labelControl6.Text = "已回复";
                else
                    labelControl6.Text = "";
                // Hidden by default and shown only for ESM-sourced applications. A non-numeric
                // ApplySource makes Convert.ToInt32 throw, which falls into the outer catch.
                layoutControlItem43.ContentVisible = false;
                if (problemApply.ApplySource != null && Convert.ToInt32(problemApply.ApplySource) == (int)ArbitrationApplySource.ESM)
                {
                    LblWorryFreeLabel.Text = "无忧转仲裁";
                    LblWorryFreeLabel.ToolTip = LblWorryFreeLabel.Text;
                    layoutControlItem39.ContentVisible = true;
                    layoutControlItem43.ContentVisible = true;
                }
                else
                {
                    if (problemApply.ApplySource != null && Convert.ToInt32(problemApply.ApplySource) == (int)ArbitrationApplySource.表单上报)
                    {
                        textBox1.Text = "30";
                        layoutControlItem39.ContentVisible = true;
                    }
                    // Only the first entry of ArbWorrylist is read. A state code outside "1" to
                    // "11" leaves state empty, so the label shows just the prefix and the suffix.
                    IList<ArbitrationWorrySearch> resultlist = ArbWorrylist;
                    if (resultlist != null && resultlist.Count > 0)
                    {
                        if (resultlist[0] != null && resultlist[0].state != null)
                        {
                            string state = "";
                            switch (resultlist[0].state)
                            {
                                case "1":
                                    state = "预赔付待发件方完善";
                                    break;
                                case "2":
                                    state = "已赔付待发件方确认";
                                    break;
                                case "3":
                                    state = "正式上报";
                                    break;
                                case "4":
                                    state = "超时未完善系统撤销";
                                    break;
                                case "5":
                                    state = "无责撤销申请中";
                                    break;
                                case "6":
                                    state = "同意完结";
                                    break;
                                case "7":
                                    state = "撤销完结";
                                    break;
                                case "8":
                                    state = "超时未审核系统撤销";
                                    break;
                                case "9":
                                    state = "超时未确认系统撤销";
                                    break;
                                case "10":
                                    state = "发件方已完善";
                                    break;
                                case "11":
                                    state = "放弃完结";
                                    break;
                            }
                            LblWorryFreeLabel.Text = "无忧状态:" + state + "(原价处理)";
                            LblWorryFreeLabel.ToolTip = LblWorryFreeLabel.Text;
                        }
                    }
                }
                // This is the last write to LblWorryFreeLabel, so source "7" with these two small
                // types overrides every earlier label text.
                if (problemApply.ApplySource != null && problemApply.ApplySource == "7" &&
                    (problemApply.SmallApplyType == "2060" || problemApply.SmallApplyType == "2061"))
                {
                    LblWorryFreeLabel.Text = "客户工单";
                    LblWorryFreeLabel.ToolTip = LblWorryFreeLabel.Text;
                }
            }
            catch (Exception ex)
            {
                Logger.Write("处理界面初始化信息错误：" + ex);
            }
        }

        /// <summary>
        /// 扫描仲裁
        /// </summary>
        /// <param name="list"></param>
        public void SetFlag(IList<A_ProblemApply> list)
        {
            // A null or empty list changes nothing. After sorting by ApplyerDate ascending, the
            // first element is the earliest report and the last is the newest.
            if (list != null && list.Count > 0)
            {
                list = list.OrderBy(t => t.ApplyerDate).ToList<A_ProblemApply>();
                var firstModel = list[0];
                // The earliest report sets the label first. A channel match on the newest report
                // below overwrites it, so the newest report wins when both apply.
                if (Convert.ToInt32(firstModel.State) == (int)ProblemApplyState.公投撤销 && firstModel.RevokeType == "2290")
                {
                    labelControl8.Text = "公诉仲裁转类型";
                }
                var model = list[list.Count - 1];//最新的上报
                // A null channel or channel 1 leaves the label alone. Otherwise the enum entry
                // with the same value supplies the text, and no match leaves the label unchanged.
                if (model.ApplyChannel != null && model.ApplyChannel != 1)
                {
                    var flagDes = EnumDescription.GetFieldTexts(typeof(ArbitrationApplyChannel));
                    foreach (var item in flagDes)
                    {
                        if (item.EnumValue == Convert.ToInt32(model.ApplyChannel))
                        {
                            labelControl8.Text = item.EnumDisplayText;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 根据运单号获取撤销公投公诉信息
        /// </summary>
        /// <param name="waybillNo"></param>
        public string GetProblemApplyInfoByWaybillNo(string waybillNo)
        {
            // The method returns an empty string when nothing matches or an exception is caught,
            // but returns null when the service reply is missing or its status is not "0".
            string result = "";
            try
            {
                IList<A_ProblemApply> data = new List<A_ProblemApply>();
                var service = ServiceConfigs.GetServiceElement("ArbitrationOfficeService");
                var serviceAdress = service.ServiceAddress;
                string requestUrl = serviceAdress + "arbitrageConsult/searchArbitrageByWaybillNo";
                  A_ProblemApplyCriterion paramCriterion = new A_ProblemApplyCriterion
                  {
                      WaybillNo =waybillNo
                  };
                  var Response = EncryptHttpHelper.OpenHttpRequest<DataBody<A_ProblemApply>, A_ProblemApplyCriterion>(requestUrl, paramCriterion);
                  if (Response == null || (Response != null && Response.status != "0"))
                  {
                      return null;
                  }
                
                if (Response != null && Response.Data != null && Response.Data.items != null)
                {
                    data = Response.Data.items;
                    // Only records whose State is "16" count, and only the first such record's
                    // RevokeType and ApplySource are used.
                    List<A_ProblemApply> revokeList = data.Where(i => i.State == 16.ToString()).ToList<A_ProblemApply>();
                    if(revokeList!=null&& revokeList.Count>0)
                    {
                        // The dictionary is fetched only when a revoked record exists.
                        IList<AoDictInfo> AoDictInfoList = CommonDataService.FindAoDictList();
                        if(AoDictInfoList!=null&&AoDictInfoList.Count>0)
                        {
                            // A dictionary entry matches when its trimmed Type equals REVOKE_TYPE
                            // case-insensitively, it is not marked deleted, and its Code equals
                            // the revoke type.
                            List<AoDictInfo> AoDictInfoSourceList = AoDictInfoList.Where(
                                item => item.Type.Trim().ToUpper() == DictType.REVOKE_TYPE.ToString().ToUpper() && item.DeleteTag == "N"
                                    && item.Code == revokeList[0].RevokeType).ToList();
                            if(AoDictInfoSourceList.Count>0)
                            {
                                // With a null source, result stays empty and only the dictionary
                                // name is returned. Otherwise the source's display text comes
                                // first; for example, source text "A" plus name "B" gives "AB".
                                if(revokeList[0].ApplySource!=null)
                                {
                                    var flagDes = EnumDescription.GetFieldTexts(typeof(ArbitrationApplySource));
                                    foreach(var item in flagDes)
                                    {
                                        if(item.EnumValue==Convert.ToInt32(revokeList[0].ApplySource))
                                        {
                                            result = item.EnumDisplayText;
                                        }
                                    }
                                }
                                result = result + AoDictInfoSourceList[0].Name;
                            }
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                // Only the exception message is logged here, unlike the full exception logged in
                // InterfaceSetValue.
                Logger.Write("处理界面根据运单号查询仲裁信息报错："+ex.Message);
            }
            return result;

        }
        /// <summary>
        /// 根据运单号查询无忧信息
        /// </summary>
        /// <param name="problemApplyInfo"></param>
        public IList<ArbitrationWorrySearch> CheckWorry(A_ProblemApply problemApplyInfo)
        {
            // Any failure, including a reply without Data, ends in the catch and returns null, so
            // callers must handle a null list.
            try
            {
                var service = ServiceConfigs.GetServiceElement("ArbitrationOfficeService");
                var serviceAdress = service.ServiceAddress;
                string requestUrl = serviceAdress + "/claim/exportClaimList";
                IList<string> stringDataList = new List<string>();
                // The criterion always carries exactly one waybill number: the one from the given
                // application.
                stringDataList.Add(problemApplyInfo.WaybillNo);
                ArbitrationWorrySearchCriterion paramCriterion = new ArbitrationWorrySearchCriterion();
                paramCriterion.waybillNoList = stringDataList;//运单号
                paramCriterion.ApplyerStationCode =  new List<string>();
                // The sub liability station is added before the liability station. Either one is
                // added only when it is non-null, so the list can be empty.
                if (problemApplyInfo.SubLiabilityStationCode != null) paramCriterion.ApplyerStationCode.Add(problemApplyInfo.SubLiabilityStationCode);
                if (problemApplyInfo.LiabilityStationCode != null) paramCriterion.ApplyerStationCode.Add(problemApplyInfo.LiabilityStationCode);  //本部门
                var data = EncryptHttpHelper.OpenHttpRequest<NewPageData<ArbitrationWorrySearch>, ArbitrationWorrySearchCriterion>(requestUrl, paramCriterion);
                IList<ArbitrationWorrySearch> pdfList = data.Data.DataBody;
                return pdfList;
            }
            catch (Exception ex)
            {
                Logger.Write("查询是否无有效接口/claim/exportClaimList错误:" + ex);
                return null;
            }
        }
        /// <summary>
        /// 账户类型为手填，返回类型
        /// </summary>
        /// <returns></returns>
        public DataTable ReturnTypeTable()
        {
            // Builds three rows whose stored value equals their display text, so EditValue holds
            // the readable account name.
            DataTable accountTable = new DataTable();
            accountTable.Columns.Add("AccountType");
            accountTable.Columns.Add("AccountTypeName");
            DataRow row = accountTable.NewRow();
            row = accountTable.NewRow();
            row["AccountType"] = "支付宝";
            row["AccountTypeName"] = "支付宝";
            accountTable.Rows.Add(row);
            row = accountTable.NewRow();
            row["AccountType"] = "微信";
            row["AccountTypeName"] = "微信";
            accountTable.Rows.Add(row);
            row = accountTable.NewRow();
            row["AccountType"] = "银行卡";
            row["AccountTypeName"] = "银行卡";
            accountTable.Rows.Add(row);
            return accountTable;
        }
        /// <summary>
        /// 查询界面仲裁账户类型初始化
        /// </summary>
        public void InitAccountType()
        {
            // ItemIndex 0 preselects the first row. InterfaceSetValue then replaces that selection
            // with the stored account type.
            lpAccountType.Properties.DataSource = ReturnTypeTable();
            lpAccountType.Properties.ValueMember = "AccountType";
            lpAccountType.Properties.DisplayMember = "AccountTypeName";
            lpAccountType.Properties.Columns.Add(new LookUpColumnInfo("AccountTypeName", " "));
            lpAccountType.ItemIndex = 0;
        }
        public void BtnSearch_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 拖进控件时触发
        /// </summary>
        public void galleryControl1_DragEnter(object sender, DragEventArgs e)
        {
            //DataFormats.FileDrop：数组，文件路径用作参数  
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                //效果为Copy      
                e.Effect = DragDropEffects.Copy;
            }
        }

        public void lpFYComplaintType_TextChanged(object sender, EventArgs e)
        {
            try
            {
                ComBoxHelper comBoxHelper = new ComBoxHelper();
                // The small-type list is rebuilt with no department and the newly selected big
                // type. Any exception, for example from an empty selection, goes to
                // CommonUI.HandleUIException.
                comBoxHelper.InitApplyTypeNew(null, lpFYComplaintType.EditValue.ToString(), cbbSmallApplyType, true);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        public void UcArbitrationOfficeBaseInfoSearchbyM_Load(object sender, EventArgs e)
        {
            try
            {
                // The station autocomplete is set up only at run time, never inside the designer.
                if (!DesignMode)
                {
                    MdmAutoCompleteHelper.InitStationAutoComplete(TxtWeiGuiStation);
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        public void TxtWeiGuiStation_ItemSelected(Object obj)
        {
            // Selections that are not DataRowView items are ignored.
            DataRowView row = obj as DataRowView;
            if (row != null)
            {
                // Triggers are switched off while Text and Tag are set from the chosen row and
                // switched back on before the disabled check.
                this.TxtWeiGuiStation.TriggersEnabled = false;
                this.TxtWeiGuiStation.Text = row["NAME"].ToString();
                this.TxtWeiGuiStation.Tag = row["CODE"].ToString();
                this.TxtWeiGuiStation.TriggersEnabled = true;
                // A row marked USED "N" is shown in a notice and then cleared, leaving Text empty
                // and Tag null.
                if (row["USED"] != null && row["USED"].ToString() == "N")
                {
                    CommonUI.ShowNoticeMessageBox("网点【" + row["NAME"] + "】已禁用");
                    this.TxtWeiGuiStation.Text = string.Empty;
                    this.TxtWeiGuiStation.Tag = null;
                    return;
                }
            }
        }

        #region 使用申请网点
        public void simpleButton1_Click(object sender, EventArgs e)
        {
            //与申请网点同步的时候显示 申请网点  点击查找
            TxtWeiGuiStation.Text = problemApplyNew.ApplyerStationName;
            // Fills the violation station from the applicant station. The id in Tag is then used
            // to look up the organisation row.
            TxtWeiGuiStation.Tag = problemApplyNew.ApplyerStationId;
            DataRowView row = null;
            // The checks run only when OrgIsBranch returns true and the row has columns. Otherwise
            // the applicant station stays filled unchecked.
            bool isBranch = OrgDataService.OrgIsBranch(this.TxtWeiGuiStation.Tag as string, ref row);
            if (isBranch)
            {
                if (row != null && row.Row != null && row.Row.ItemArray.Length > 0)
                {
                    // A sub-department is rejected before the disabled check, and either rejection
                    // clears both Text and Tag.
                    if (row["TYPE"].ToString().ToUpper() == C5.Common.StationType.SUB_DEPARTMENT)
                    {
                        CommonUI.ShowNoticeMessageBox("违规网点必须是分公司，请重新输入");
                        this.TxtWeiGuiStation.Text = string.Empty;
                        this.TxtWeiGuiStation.Tag = null;
                        return;
                    }
                    if (row["USED"] != null && row["USED"].ToString() == "N")
                    {
                        CommonUI.ShowNoticeMessageBox("网点【" + row["NAME"] + "】已禁用");
                        this.TxtWeiGuiStation.Text = string.Empty;
                        this.TxtWeiGuiStation.Tag = null;
                        return;
                    }
                }
            }
        }

        public void simpleButton2_Click(object sender, EventArgs e)
        {
            //与责任网点同步的时候显示 责任网点  点击查找
            TxtWeiGuiStation.Text = problemApplyNew.LiabilityStationName;
            // Same flow as the applicant button, but the liability station's code and name are
            // used instead.
            TxtWeiGuiStation.Tag = problemApplyNew.LiabilityStationCode;
            DataRowView row = null;
            // Validation again depends on OrgIsBranch returning true with a non-empty row.
            bool isBranch = OrgDataService.OrgIsBranch(this.TxtWeiGuiStation.Tag as string, ref row);
            if (isBranch)
            {
                if (row != null && row.Row != null && row.Row.ItemArray.Length > 0)
                {
                    // A sub-department or a disabled station clears the field and shows a notice.
                    if (row["TYPE"].ToString().ToUpper() == C5.Common.StationType.SUB_DEPARTMENT)
                    {
                        CommonUI.ShowNoticeMessageBox("违规网点必须是分公司，请重新输入");
                        this.TxtWeiGuiStation.Text = string.Empty;
                        this.TxtWeiGuiStation.Tag = null;
                        return;
                    }
                    if (row["USED"] != null && row["USED"].ToString() == "N")
                    {
                        CommonUI.ShowNoticeMessageBox("网点【" + row["NAME"] + "】已禁用");
                        this.TxtWeiGuiStation.Text = string.Empty;
                        this.TxtWeiGuiStation.Tag = null;
                        return;
                    }
                }
            }
        }
        #endregion

        public void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The trimmed text is passed to CheckWeight together with the key event, and
                // exceptions go to CommonUI.HandleUIException.
                this.CheckWeight(e, this.textBox1.Text.Trim());
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
    }
}
