/*
 * Fills the arbitration-office add/edit control from three kinds of source: a worry-free record
 * handed in by the caller, a lookup by waybill number for editing, and an apply record or id
 * passed from a web or list view. Records come from the ArbitrationOfficeService through
 * EncryptHttpHelper, and a null result means either a failed call or no match. Fetched or passed
 * records go through InitApplyProInfo, which rebuilds the shared applyInfo field and, for small
 * apply type "2060", also loads goods rows. Each entry point then loads pictures into
 * galleryControl1 and sets button visibility and the fields sQueryType, sQueryWeb, sPerfect and
 * IsLook, which stay on the control as shared state.
 */
namespace CRM.Client.ArbitrationOffice.UI
{
	using CRM.Client.ArbitrationOffice.Business;
	using CRM.Service.ArbitrationOffice.Contract;
	using DevExpress.XtraBars.Ribbon;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Controls;
	using DevExpress.XtraLayout;
	using DevExpress.XtraLayout.Utils;
	using C5.Mdm.Client.Service;
	using C5.Mdm.Service.Contract;
	using Newtonsoft.Json;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Windows.Forms;
	using NORRAREL.Framework.Client.CoreManager;
	using NORRAREL.Framework.Client.Net;
	using NORRAREL.Framework.Core;
	using NORRAREL.SecurityCenter.Core;

	public partial class UcArbitrationOfficeAdd : UcBaseControl
    {
        /// <summary>
        /// Stores the three arguments in fields, shows a status text for the worry state, locks the
        /// responsible station and waybill, and then fills the form. State "5" is filled from the
        /// stored apply record when one exists, and every other state is filled straight from
        /// WorryInfo. Any exception is passed to CommonUI.HandleUIException rather than thrown to
        /// the caller.
        /// </summary>
        public void SetValueByWorryFree(ArbitrationWorrySearch WorryInfo, List<PictureInfo> picDatas,
            ReplyContentInsert replyContentInsert)
        {
            try
            {
                _worryInfo = WorryInfo;
                replyInfo = replyContentInsert;
                this.PicDatas = picDatas;
                // Stays empty when WorryInfo or its state is null or the state is outside "1" to
                // "10", so lblWorry is then cleared.
                string Temps = @"";

                if (WorryInfo != null && WorryInfo.state != null)
                {
                    switch (WorryInfo.state)
                    {
                        case "1":
                            Temps = @"预赔付待发件方完善";
                            break;

                        case "2":
                            Temps = @"已赔付待发件方确认";
                            break;

                        case "3":
                            Temps = "正式上报";
                            break;

                        case "4":
                            Temps = "超时未完善系统撤销";
                            break;

                        case "5":
                            Temps = "无责撤销申请中";
                            break;

                        case "6":
                            Temps = "同意完结";
                            break;

                        case "7":
                            Temps = "撤销完结";
                            break;

                        case "8":
                            Temps = "超时未审核系统撤销";
                            break;

                        case "9":
                            Temps = "超时未确认系统撤销";
                            break;

                        case "10":
                            Temps = "发件方已完善";
                            break;
                    }
                }
                lblWorry.Text = Temps;
                txtResponsStation.Enabled = false;//初始化引起异常的网点不能修改
                layoutControlItem37.Enabled = false;
                txtWaybillNo.ReadOnly = true;//初始化运单不能修改

                // The complaint type is only set to "2060" when it already has a value, so an
                // empty editor stays empty.
                if (lpFYComplaintType.EditValue != null)
                {
                    lpFYComplaintType.EditValue = "2060";
                }
                // Clears the small apply type before the branches below, so a value from an
                // earlier record cannot remain when the new source has none.
                cbbSmallApplyType.EditValue = null;
                cbbSmallApplyType.Text = string.Empty;
                // Only state "5" asks the service for the stored apply record, looked up by the
                // worry id with no waybill filter.
                if (_worryInfo.state == "5")
                {
                    var ProDt = GetConsultInfoById(WorryInfo.id, null);
                    if (ProDt != null && ProDt.Count > 0)
                    {
                        // Only the first returned record is used.
                        var drow = ProDt[0];
                        lpFYComplaintType.EditValue = drow.SmallApplyType;
                        cbbSmallApplyType.EditValue = drow.ApplyType;

                        txtWaybillNo.Text = drow.WaybillNo;
                        txtSendPeople.Text = drow.SenderName;
                        txtSendTelephoneNo.Text = drow.SenderPhone;
                        txtReceiverName.Text = drow.ReceiverName;
                        txtReceiverPhone.Text = drow.ReceiverPhone;
                        txtReceiverAddress.Text = drow.ReceiverAddress;
                        GoodsTypeEdit.EditValue = drow.GoodsType;
                        txtGoodsName.Text = drow.GoodsName;
                        // The department name on LbDeptName decides which extra fields are filled;
                        // a name matching none of the three checked names gets only the common
                        // fields below.
                        if (LbDeptName.Text == "遗失组" || LbDeptName.Text == "延误组")
                        {
                            GoodsTypeEdit.EditValue = drow.GoodsType;
                            txtGoodsName.Text = drow.GoodsName;
                            // The declared worth is shown only when the complaint type is neither
                            // "2060" nor "2061".
                            if (lpFYComplaintType.EditValue != null && (lpFYComplaintType.EditValue.ToString() != "2060" && lpFYComplaintType.EditValue.ToString() != "2061"))
                            {
                                txtWorth.Text = drow.Worth.ToString();
                            }
                            if (LbDeptName.Text == "遗失组")
                            {
                                if (drow.InternalsAmount.HasValue)
                                {
                                    txtInternalsAmount.Text = drow.InternalsAmount.ToString();
                                }
                                // The checkbox is only ever set to checked here; it is not
                                // unchecked when IsReissue is anything other than "1".
                                if (drow.IsReissue != null && drow.IsReissue == "1") CheckBuFa.Checked = true;
                                TxtLogisticsCompany.Text = drow.ReissueExpressCompany;
                                TxtLogisticsNo.Text = drow.ReissueWaybillNo;
                            }
                        }
                        else if (LbDeptName.Text == "费用组")
                        {
                            TxtGoodsSize.Text = drow.CargoMeasurement;
                            txtWorth.Text = drow.Weight.ToString();
                            txtGoodsName.Text = drow.Amount;
                            TxtLogisticsCompany.Text = drow.ActualWeight;
                        }
                        txtRemarks.Text = drow.InquiryProcess;
                        TxtApplyerNamePhone.Text = drow.ApplyerPhone;
                        // For a nullable amount with no value, ToString returns an empty string,
                        // so the price box keeps its current text instead of being set to blank.
                        if (!string.IsNullOrEmpty(drow.ClaimAmount.ToString()))
                        {
                            txtApplyerPrice.Text = drow.ClaimAmount.ToString();
                        }
                        lpAccountType.EditValue = drow.Accounttype;
                        TxtApplyerName.Text = drow.AccountName;
                        txtAlipayAccount.Text = drow.AlipayAccount;

                        txtResponsStation.Text = drow.LiabilityStationName;
                        txtResponsStation.Tag = drow.LiabilityStationCode;
                    }
                    else
                    {
                        txtWaybillNo.Text = WorryInfo.WaybillNo;
                        if (WorryInfo.applyType != null) lpFYComplaintType.EditValue = WorryInfo.applyType;
                        if (WorryInfo.smallApplyType != null) cbbSmallApplyType.EditValue = WorryInfo.smallApplyType;
                        var dtConsultPrice = replyContentInsert.ConsultPrice;
                        // The claim price comes from replyContentInsert rather than WorryInfo, so
                        // that argument must be non-null on this path.
                        txtApplyerPrice.Text = replyContentInsert.ConsultPrice.ToString();
                        txtSendPeople.Text = WorryInfo.senderName;
                        txtSendTelephoneNo.Text = WorryInfo.senderPhone;
                        txtReceiverName.Text = WorryInfo.receiverName;
                        txtReceiverPhone.Text = WorryInfo.receiverPhone;
                        txtReceiverAddress.Text = WorryInfo.receiverAddress;
                        if (WorryInfo.goodsType != null) GoodsTypeEdit.EditValue = WorryInfo.goodsType;
                        txtGoodsName.Text = WorryInfo.goodsName;
                        txtResponsStation.Text = WorryInfo.applyerStationName;
                        txtResponsStation.Tag = WorryInfo.applyerStationCode;
                    }
                }
                else
                {
                    txtWaybillNo.Text = WorryInfo.WaybillNo;
                    if (WorryInfo.applyType != null) lpFYComplaintType.EditValue = WorryInfo.applyType;
                    if (WorryInfo.smallApplyType != null) cbbSmallApplyType.EditValue = WorryInfo.smallApplyType;
                    var dtConsultPrice = replyContentInsert.ConsultPrice;
                    txtApplyerPrice.Text = replyContentInsert.ConsultPrice.ToString();
                    txtSendPeople.Text = WorryInfo.senderName;
                    txtSendTelephoneNo.Text = WorryInfo.senderPhone;
                    txtReceiverName.Text = WorryInfo.receiverName;
                    txtReceiverPhone.Text = WorryInfo.receiverPhone;
                    txtReceiverAddress.Text = WorryInfo.receiverAddress;
                    if (WorryInfo.goodsType != null) GoodsTypeEdit.EditValue = WorryInfo.goodsType;
                    txtGoodsName.Text = WorryInfo.goodsName;
                    txtResponsStation.Text = WorryInfo.applyerStationName;
                    txtResponsStation.Tag = WorryInfo.applyerStationCode;
                    // The station lookup runs only when the station code is non-blank after
                    // trimming, and it gets the trimmed code and trimmed waybill number.
                    if (txtResponsStation.Tag != null && !string.IsNullOrEmpty(txtResponsStation.Tag.ToString().Trim()))
                    {
                        AbnormalStationText(txtResponsStation.Tag.ToString().Trim(),txtWaybillNo.Text.Trim());
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Queries the claim-by-id service with whichever of the id or waybill number is non-empty.
        /// It returns the service's item list, or null when the response is missing, its status is
        /// not "0", or the call throws; in that last case the error is also shown through
        /// HandleUIException.
        /// </summary>
        private IList<A_ProblemApply> GetConsultInfoById(string WorryId, string WaybillNo)
        {
            try
            {
                const string queryMethod = "claim/searchClaimMidById";
                string service = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                // The method path has no leading slash, so the URL is only well formed if the
                // configured service address ends with one.
                string url = service + queryMethod;

                A_ProblemApplyCriterion CriteriaBase = new A_ProblemApplyCriterion();
                if (!string.IsNullOrEmpty(WorryId) && WorryId != null)
                    CriteriaBase.Id = WorryId;
                if (!string.IsNullOrEmpty(WaybillNo) && WaybillNo != null)
                    CriteriaBase.WaybillNo = WaybillNo;

                var response = EncryptHttpHelper.OpenHttpRequest<DataBody<A_ProblemApply>, A_ProblemApplyCriterion>(url,CriteriaBase);
                if (response == null || (response != null && response.status != "0"))
                {
                    return null;
                }

                return response.Data.items;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
        }

        //问询件编辑件
        public void UpdateArbitrationPerfect(string WaybillNo, string Handle)
        {
            try
            {
                if (Handle == "Update")
                {
                    BtnUpdate.Visible = true;
                    btnSubmit.Visible = false;
                }
                else
                {
                    BtnUpdate.Visible = false;
                    btnSubmit.Visible = false;
                    btnReset.Visible = false;
                    layoutControlItem42.ContentVisible = false;
                    layoutControlItem41.ContentVisible = false;
                    layoutControlItem43.ContentVisible = false;
                    sQueryType = "fromMe";
                }

                // Keeps the mode in sPerfect so that later actions on the control can tell edit
                // from view.
                sPerfect = Handle;
                lpFYComplaintType.Enabled = false;
                layoutControlItem5.Enabled = false;
                // Clears the form before loading, so fields from a previously shown record cannot
                // mix with the new one.
                ClearValue();
                var ProDt = GetConsultInfoById(null, WaybillNo);

                if (ProDt != null && ProDt.Count > 0)
                {
                    InitProValue(ProDt);
                }
                else
                {
                    txtWaybillNo.Text = WaybillNo;
                    // Station info is looked up only for a trimmed waybill of 10 to 18 characters;
                    // for example, a 12-character number triggers the lookup, while a 9-character
                    // number does not.
                    if (!string.IsNullOrEmpty(txtWaybillNo.Text.Trim()) && (txtWaybillNo.Text.Trim().Length > 9 && txtWaybillNo.Text.Trim().Length <= 18))
                    {
                        InitStationInfo(txtWaybillNo.Text.Trim());
                    }
                    string Worth = GetAreaWorth();
                    if (lpFYComplaintType.EditValue != null)
                    {
                        lpFYComplaintType.EditValue = "2060";
                    }

                    // The area worth is written only when the complaint type is outside
                    // "2060"/"2061" and GetAreaWorth returned a non-empty string.
                    if (lpFYComplaintType.EditValue != null && (lpFYComplaintType.EditValue.ToString() != "2060" && lpFYComplaintType.EditValue.ToString() != "2061"))
                    {
                        if (!string.IsNullOrEmpty(Worth))
                        {
                            this.txtWorth.Text = Worth;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Uses only the first record: it rebuilds applyInfo and the form through InitApplyProInfo,
        /// then loads the pictures stored for that apply id into the gallery.
        /// </summary>
        private void InitProValue(IList<A_ProblemApply> ProList)
        {
            if (ProList != null && ProList.Count > 0)
            {
                var Proitem = ProList[0];

                InitApplyProInfo(Proitem);
                IList<ProblemApplyPicInfo> l_ProblemApplyPicInfos = new AoCommonHelper().getProblemApplyPicByApplyId(Proitem.Id);
               new BaseCommon().SetGalleryControlPictureServer(this.galleryControl1, l_ProblemApplyPicInfos, m_WaybillImage);
            }
        }

        /// <summary>
        /// Loads a record for revision from a web request. There is no try/catch here, so a failed
        /// number conversion in InitApplyProInfo reaches the caller.
        /// </summary>
        public void SetWorryDataRevisionByWeb(string WorryId, string queryType)
        {

            const int PerfectId = (int) ArbitrationState.PerfectPassive;
            sWorryTo = "Worry";
            txtWaybillNo.Properties.ReadOnly = true;
            BtnSearch.Enabled = false;
            BtnUpdate.Visible = true;
            btnSubmit.Visible = false;
            lpFYComplaintType.Enabled = false;
            layoutControlItem5.Enabled = false;
            IList<A_ProblemApply> dr = new List<A_ProblemApply>();
            sQueryWeb = queryType;

            // A WorryId that passes the shipping-barcode check is treated as a waybill number;
            // anything else is used as the record id.
            if (BarcodeHelper.Vaildate(WorryId, BarCodeType.SHIP))
            {
                dr = GetConsultInfoById(null, WorryId);
            }
            else
            {
                dr = GetConsultInfoById(WorryId, null);
            }
            if (dr != null && dr.Count > 0)
            {
                A_ProblemApply Proitem = dr[0];
                InitApplyProInfo(Proitem);

                Logger.Write("索赔金额：" + Proitem.ClaimAmount);
                var ConsultPrice = Proitem.ClaimAmount;
                txtApplyerPrice.Text = Proitem.ClaimAmount.ToString();

                // Replaces the state name for records in the PerfectPassive state; this runs only
                // after InitApplyProInfo has created a fresh applyInfo.
                if (applyInfo.State == PerfectId)
                    applyInfo.StateName = "发件网点已完善";

                IList<ProblemApplyPicInfo> l_ProblemApplyPicInfos = new AoCommonHelper().getProblemApplyPicByApplyId(Proitem.Id);
                new BaseCommon().SetGalleryControlPictureServer(this.galleryControl1, l_ProblemApplyPicInfos, m_WaybillImage);
            }

            txtResponsStation.Enabled = false;//初始化引起异常的网点不能修改
            layoutControlItem37.Enabled = false;
            // "0" opens the record read-only as "fromMe" with all action buttons hidden. Any other
            // value opens it as "toMe" with update allowed and IsLook set.
            if (queryType == "0")
            {
                IsLook = false;
                BtnUpdate.Visible = false;
                btnSubmit.Visible = false;
                btnReset.Visible = false;
                layoutControlItem42.ContentVisible = false;
                layoutControlItem41.ContentVisible = false;
                layoutControlItem43.ContentVisible = false;
                sQueryType = "fromMe";
            }
            else
            {
                IsLook = true;
                sQueryType = "toMe";
                layoutControlItem41.ContentVisible = true;
                BtnUpdate.Visible = true;
            }

            // An empty queryType first takes the "toMe" branch above and then has IsLook reset to
            // false, so it keeps the "toMe" layout without the IsLook flag.
            if (queryType == "")
            {
                IsLook = false;
            }
        }

        /// <summary>
        /// Works like SetWorryDataRevisionByWeb, but the record and its pictures are supplied by
        /// the caller, so no service call is made for them. It sets sQueryType to the given value
        /// and leaves IsLook unchanged.
        /// </summary>
        public void SetWorryDataRevision(A_ProblemApply a_applyInfo, IList<ProblemApplyPicInfo> picDatas, string queryType)
        {
            const int PerfectId = (int)ArbitrationState.PerfectPassive;

            BtnUpdate.Visible = true;
            btnSubmit.Visible = false;
            lpFYComplaintType.Enabled = false;
            layoutControlItem5.Enabled = false;
            InitApplyProInfo(a_applyInfo);

            if (applyInfo.State == PerfectId)
                applyInfo.StateName = "发件网点已完善";
            txtResponsStation.Enabled = false;//初始化引起异常的网点不能修改
            layoutControlItem37.Enabled = false;

            if (lpFYComplaintType.EditValue != null && (lpFYComplaintType.EditValue.ToString() != "2060" && lpFYComplaintType.EditValue.ToString() != "2061"))
            {

                // The worth box is made read-only only when the complaint type is neither "2060"
                // nor "2061".
                txtWorth.Properties.ReadOnly = true;
            }
            new BaseCommon().SetGalleryControlPictureServer(this.galleryControl1, picDatas, m_WaybillImage);
            sQueryType = queryType;
            // Only the exact value "fromMe" hides the update, submit and reset buttons. Any other
            // value keeps update visible from the start of the method.
            if (queryType == "fromMe")
            {
                BtnUpdate.Visible = false;
                btnSubmit.Visible = false;
                btnReset.Visible = false;
                layoutControlItem42.ContentVisible = false;
                layoutControlItem41.ContentVisible = false;
                layoutControlItem43.ContentVisible = false;
            }
        }

        /// <summary>
        /// Replaces applyInfo with a new object on every call, so values from an earlier record
        /// never carry over. The service's string fields State, SmallApplyType, ApplyType, Amount
        /// and ActualWeight are converted to numbers only when non-empty, and a non-numeric value
        /// makes Convert throw.
        /// </summary>
        private void InitApplyProInfo(A_ProblemApply a_applyInfo)
        {
            this.applyInfo = new ProblemApplyInfo();
            this.applyInfo.Id = a_applyInfo.Id;
            if (!string.IsNullOrEmpty(a_applyInfo.State)) this.applyInfo.State = Convert.ToInt32(a_applyInfo.State);
            if (!string.IsNullOrEmpty(a_applyInfo.SmallApplyType)) this.applyInfo.SmallApplyType = Convert.ToDecimal(a_applyInfo.SmallApplyType);
            if (!string.IsNullOrEmpty(a_applyInfo.ApplyType)) this.applyInfo.ApplyType = Convert.ToDecimal(a_applyInfo.ApplyType);
            // Only small apply type "2060" shows the goods panel and loads its goods rows, keyed
            // by the id just copied into applyInfo.
            if (a_applyInfo.SmallApplyType == "2060")
            {
                this.layoutControlItem33.Visibility = LayoutVisibility.Always;
                this.panelControl1.Visible = true;
                List<AoGoodsInfo> aoGoodsInfos = SearchAoGoodsInfos(this.applyInfo.Id);
                if (aoGoodsInfos != null && aoGoodsInfos.Count>0)
                {
                    this.initUpdateGoodsInfo(aoGoodsInfos);
                }
            }
            this.applyInfo.isRefund=a_applyInfo.isRefund;
            this.applyInfo.shortQuantityWeight=a_applyInfo.shortWeightQuantity;
            this.applyInfo.internalWornType=a_applyInfo.internalWornType;
            this.applyInfo.WaybillNo = a_applyInfo.WaybillNo;
            this.applyInfo.SenderName = a_applyInfo.SenderName;
            this.applyInfo.SenderPhone = a_applyInfo.SenderPhone;
            this.applyInfo.ReceiverName = a_applyInfo.ReceiverName;
            this.applyInfo.ReceiverPhone = a_applyInfo.ReceiverPhone;
            this.applyInfo.ReceiverAddress = a_applyInfo.ReceiverAddress;
            this.applyInfo.GoodsType = a_applyInfo.GoodsType;
            this.applyInfo.GoodsName = a_applyInfo.GoodsName;
            this.applyInfo.Worth = a_applyInfo.Worth;
            this.applyInfo.ReissueExpressCompany = a_applyInfo.ReissueExpressCompany;
            this.applyInfo.ReissueWaybillNo = a_applyInfo.ReissueWaybillNo;
            this.applyInfo.CargoMeasurement = a_applyInfo.CargoMeasurement;
            this.applyInfo.Weight = a_applyInfo.Weight;
            if (!string.IsNullOrEmpty(a_applyInfo.Amount)) this.applyInfo.Amount = Convert.ToDecimal(a_applyInfo.Amount);
            if (!string.IsNullOrEmpty(a_applyInfo.ActualWeight)) this.applyInfo.ActualWeight = Convert.ToDouble(a_applyInfo.ActualWeight);
            this.applyInfo.InsuranceAmount = a_applyInfo.InsuranceAmount;
            this.applyInfo.InquiryProcess = a_applyInfo.InquiryProcess;
            this.applyInfo.ApplyerPhone = a_applyInfo.ApplyerPhone;
            this.applyInfo.ClaimAmount = a_applyInfo.ClaimAmount;
            this.applyInfo.AccountType = a_applyInfo.Accounttype;
            this.applyInfo.AccountName = a_applyInfo.AccountName;
            this.applyInfo.AlipayAccount = a_applyInfo.AlipayAccount;

            this.applyInfo.SubLiabilityStationName = a_applyInfo.SubLiabilityStationName;
            this.applyInfo.SubLiabilityStationCode = a_applyInfo.SubLiabilityStationCode;
            this.applyInfo.LiabilityStationName = a_applyInfo.LiabilityStationName;
            this.applyInfo.LiabilityStationCode = a_applyInfo.LiabilityStationCode;
            this.applyInfo.InternalsAmount = a_applyInfo.InternalsAmount;
            this.applyInfo.Worth = a_applyInfo.Worth;
            this.applyInfo.ClaimAmount = a_applyInfo.ClaimAmount;
            // Runs only after every field of the new applyInfo has been assigned.
            InterfaceSetValue();
        }

        /// <summary>
        /// Fetches the goods rows for an apply id. It returns null when the response is missing,
        /// its status is not "0", or the call throws, and in that last case the error is only
        /// logged, not shown in the UI. It also returns null when the data or its item list is
        /// null.
        /// </summary>
        public List<AoGoodsInfo> SearchAoGoodsInfos(string applyId)
        {
            List<AoGoodsInfo> list = null;
            try
            {
                const string queryMethod = "arbitrageConsult/searchGoodsInfoByApplyId";
                string service = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                string url = service + queryMethod;

                A_ProblemApplyCriterion CriteriaBase = new A_ProblemApplyCriterion();
                CriteriaBase.Id = applyId;
                BodyResponse<DataBody<AoGoodsInfo>> response = EncryptHttpHelper.OpenHttpRequest<DataBody<AoGoodsInfo>, A_ProblemApplyCriterion>(url, CriteriaBase);
                if (response == null || (response != null && response.status != "0"))
                {
                    return null;
                }
                if (response != null && response.Data !=null && response.Data.items != null)
                {
                    list = response.Data.items;
                }

                return list;
            }
            catch (Exception ex)
            {
                Logger.Write("根据Id查询商品信息：" + ex.Message);
                return null;
            }
        }
    }
}
