/*
 * Loads an existing arbitration case from the applyInfo field into this add/edit control, so the
 * case can be viewed or changed. Both fill methods follow the same path: they set the edit-mode
 * layout, copy fields onto the controls and rebuild the account-type lookup through
 * InitAccountType and SelectAccountTypeByType. They then load the gallery pictures, query the
 * responsible station and finish with InitVip. InterfaceSetValueNew takes the pictures from its
 * caller, also adds tag letters to the flag label and masks the receiver address.
 * InterfaceSetValue instead fetches the pictures through GetProblemApplyPicByApplyId. applyInfo
 * must be set before either fill method is called.
 */
using DevExpress.XtraSplashScreen;

using Newtonsoft.Json;

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using NORRAREL.Framework.Client.Net;

using CRM.Client.ArbitrationOffice.Business;
using CRM.Client.ArbitrationOffice.UI.AbnormalComplaints.CouponPickUp;
using CRM.Service.ArbitrationOffice.Contract;

using C5.Common.Client;

using DevExpress.XtraBars.Ribbon.Gallery;

using NORRAREL.Framework.Client.CoreManager;

using NORRAREL.Framework.Client.FileHelper;

using NORRAREL.Framework.Core;

using NORRAREL.SecurityCenter.Core;

namespace CRM.Client.ArbitrationOffice.UI
{
	public partial class UcArbitrationOfficeAdd : UcBaseControl
	{
		
		/// <summary>
		/// 赋值
		/// </summary>
		public void InterfaceSetValueNew(IList<ProblemApplyPicInfo> picList)
		{
			// Any exception goes to CommonUI.HandleUIException, so a failure partway through
			// leaves the fields filled so far and skips the rest.
			try
			{
				// With no case loaded, nothing changes and isUpdate keeps its previous value.
				if (applyInfo == null)
					return;
				// isUpdate puts the control in edit mode. state caches State.Value, and a null
				// State throws InvalidOperationException, which the catch below handles.
				isUpdate = true;
				state = (int)applyInfo.State.Value;
				// For State 21 or 10 the responsible-station editor and its layout item are
				// locked. Every other state unlocks them, so reusing the control for another case
				// resets the lock.
				if (applyInfo.State == 21 || applyInfo.State == 10)
				{
					this.txtResponsStation.Enabled = false;
					this.layoutControlItem37.Enabled = false;
				}
				else
				{
					this.txtResponsStation.Enabled = true;
					this.layoutControlItem37.Enabled = true;
				}
				// In edit mode item 42 is hidden, item 41 is shown and Reset is disabled.
				layoutControlItem42.ContentVisible = false;
				this.btnReset.Enabled = false;
				layoutControlItem41.ContentVisible = true;
				// The label is cleared first because each flag check below appends to it.
				this.lbVipFlag.Text = string.Empty;
				// 是否航空件
				if (!string.IsNullOrEmpty(applyInfo.TagArray) && applyInfo.TagArray.Contains("91"))
				{
					isHKJ = "H";
					if (!string.IsNullOrEmpty(this.lbVipFlag.Text.Trim()))
					{
						this.lbVipFlag.Text = this.lbVipFlag.Text + "航";
					}
					else
					{
						this.lbVipFlag.Text = "航";
					}
				}
				// For tags containing both values, with IsAccurateArrival 1 and IsVip true, the
				// label builds up as "航", "航同", "航同 圆" and then "航同 圆 Vip".
				if (!string.IsNullOrEmpty(applyInfo.TagArray) && applyInfo.TagArray.Contains("81"))
				{
					if (!string.IsNullOrEmpty(this.lbVipFlag.Text.Trim()))
					{
						this.lbVipFlag.Text = this.lbVipFlag.Text + "同";
					}
					else
					{
						this.lbVipFlag.Text = " 同";
					}
				}
				if (applyInfo.IsAccurateArrival != null && applyInfo.IsAccurateArrival > 0)
				{
					this.lbVipFlag.Text = this.lbVipFlag.Text + " 圆";
				}
				if (applyInfo.IsVip == true)
				{
					this.lbVipFlag.Text = this.lbVipFlag.Text + " Vip";
				}
				// The case id and the whole record are kept on the control along with the editors.
				_applyInfoId = applyInfo.Id;
				Info = applyInfo;
				// Both lookups hold string forms of integers. A null source value converts to 0,
				// so the lookup receives "0".
				this.lpFYComplaintType.EditValue = Convert.ToInt32(applyInfo.SmallApplyType).ToString();
				this.cbbSmallApplyType.EditValue = Convert.ToInt32(applyInfo.ApplyType).ToString();
				// The refund box is only ever checked here, never cleared.
				if (applyInfo.isRefund == 1)
				{
					this.checkBox1.Checked = true;
				}
				#region 短少件
				if (applyInfo.shortQuantityWeight != null)
				{
					this.txtShortWeightAmount.Text = applyInfo.shortQuantityWeight.ToString();
				}
				// internalWornType counts from 1 while the radio index counts from 0, so a value
				// of 2 selects index 1. A null or 0 value leaves the current selection.
				if (applyInfo.internalWornType != null && applyInfo.internalWornType != 0)
				{
					this.radioGroup1.SelectedIndex = Convert.ToInt32(applyInfo.internalWornType - 1);
				}
				#endregion
				// CostDescribe holds a JSON array. Entry 0 fills the first send-station row, and
				// entry 1 fills the second row and locks its waybill field. Malformed JSON throws,
				// and the catch then skips the rest of the fill.
				if (!string.IsNullOrEmpty(applyInfo.CostDescribe))
				{
					List<CostStationRequest> costStation = JsonConvert.DeserializeObject<List<CostStationRequest>>(applyInfo.CostDescribe);
					if (costStation != null && costStation.Count > 0)
					{
						if (costStation[0] != null)
						{
							this.autoCompleteTextBox1.Text = costStation[0].SendStationName;
							this.autoCompleteTextBox1.Tag = costStation[0].SendStationId;
							this.textEdit2.Text = costStation[0].SendDate;
						}
						if (costStation.Count > 1 && costStation[1] != null)
						{
							this.textEdit3.Text = costStation[1].WaybillNo;
							this.textEdit3.Enabled = false;
							this.layoutControlItem19.Enabled = false;
							this.autoCompleteTextBox2.Text = costStation[1].SendStationName;
							this.autoCompleteTextBox2.Tag = costStation[1].SendStationId;
							this.textEdit5.Text = costStation[1].SendDate;
						}
					}
				}
				this.txtWaybillNo.Text = applyInfo.WaybillNo;
				this.txtSendPeople.Text = applyInfo.SenderName;
				this.txtSendTelephoneNo.Text = applyInfo.SenderPhone;
				this.txtReceiverName.Text = applyInfo.ReceiverName;
				this.txtReceiverPhone.Text = applyInfo.ReceiverPhone;
				// The address is split on "区" and only the part before the first one is kept. For
				// example, "A市B区C路1号" is shown as "A市B区******".
				if (!string.IsNullOrEmpty(applyInfo.ReceiverAddress) && applyInfo.ReceiverAddress.Trim().Contains("区"))
				{
					var arrRec = applyInfo.ReceiverAddress.Split(Convert.ToChar("区"));
					if (arrRec.Length > 0)
					{
						this.txtReceiverAddress.Text = arrRec[0] + "区******";
					}
				}
				else
					this.txtReceiverAddress.Text = applyInfo.ReceiverAddress;
				// Goods type and name are set for every department. The department branches below
				// may then overwrite them.
				this.GoodsTypeEdit.EditValue = applyInfo.GoodsType;
				this.txtGoodsName.Text = applyInfo.GoodsName;
				// The department label decides which fields fill which boxes. For "费用组", the
				// worth, goods-name and logistics-company boxes receive Weight, Amount and
				// ActualWeight instead.
				if (LbDeptName.Text == "遗失组" || LbDeptName.Text == "延误组")
				{
					this.GoodsTypeEdit.EditValue = applyInfo.GoodsType;
					this.txtGoodsName.Text = applyInfo.GoodsName;
					this.txtWorth.Text = applyInfo.Worth.ToString();
					if (LbDeptName.Text == "遗失组")
					{
						if (applyInfo.InternalsAmount != null)
						{
							this.txtInternalsAmount.Text = applyInfo.InternalsAmount.ToString();
						}
						if (applyInfo.IsReissue == 1) CheckBuFa.Checked = true;
						this.TxtLogisticsCompany.Text = applyInfo.ReissueExpressCompany;
						this.TxtLogisticsNo.Text = applyInfo.ReissueWaybillNo;
					}
				}
				else if (LbDeptName.Text == "费用组")
				{
					this.TxtGoodsSize.Text = applyInfo.CargoMeasurement;
					this.txtWorth.Text = applyInfo.Weight.ToString();
					this.txtGoodsName.Text = applyInfo.Amount.ToString();
					this.TxtLogisticsCompany.Text = applyInfo.ActualWeight.ToString();
				}
				this.txtRemarks.Text = applyInfo.InquiryProcess;
				this.TxtApplyerNamePhone.Text = applyInfo.ApplyerPhone;
				// The claim amount is shown for every complaint type except "2060" and "2061". A
				// null ClaimAmount gives an empty string, so the box is left unchanged.
				if (this.lpFYComplaintType.EditValue != null &&
					(this.lpFYComplaintType.EditValue.ToString() != "2060" && this.lpFYComplaintType.EditValue.ToString() != "2061"))
				{
					if (!string.IsNullOrEmpty(applyInfo.ClaimAmount.ToString()))
					{
						this.txtApplyerPrice.Text = applyInfo.ClaimAmount.ToString();
					}
				}
				// When the station has accounts, InitAccountType fills the account fields from its
				// first account and also replaces the applicant phone set above. The next four
				// lines then put back the type, name, account and applicant phone from the case.
				InitAccountType();
				this.lpAccountType.EditValue = applyInfo.AccountType;
				this.TxtApplyerName.Text = applyInfo.AccountName;
				this.txtAlipayAccount.Text = applyInfo.AlipayAccount;
				this.TxtApplyerNamePhone.Text = applyInfo.ApplyerPhone;
				// A non-null sub-station code takes priority over the liability station. Tag holds
				// the code and Text holds the name.
				if (applyInfo.SubLiabilityStationCode != null)
				{
					this.txtResponsStation.Text = applyInfo.SubLiabilityStationName;
					this.txtResponsStation.Tag = applyInfo.SubLiabilityStationCode;
				}
				else
				{
					this.txtResponsStation.Text = applyInfo.LiabilityStationName;
					this.txtResponsStation.Tag = applyInfo.LiabilityStationCode;
				}
				// Pictures are loaded for every state except 10.
				if (applyInfo.State != 10)
				{
					BaseCommon bc = new BaseCommon();
					bc.SetGalleryControlPictureServer(galleryControl1, picList, m_WaybillImage);
				}
				this.txtDelayDay.Text = applyInfo.DelayDay.ToString();
				if (applyInfo.CustomerReceivedTime != null)
				{
					dtReciveTime.DateTime = Convert.ToDateTime(applyInfo.CustomerReceivedTime);
				}
				// This must run after the station Tag and the waybill number are set above. It is
				// skipped when the station code is blank.
				if (this.txtResponsStation.Tag != null && !string.IsNullOrEmpty(this.txtResponsStation.Tag.ToString().Trim()))
				{
					AbnormalStationText(this.txtResponsStation.Tag.ToString().Trim(), this.txtWaybillNo.Text.Trim());
				}
				// The chip code is written only into an empty chip box, so a value already there
				// is kept.
				if (applyInfo != null && !string.IsNullOrEmpty(applyInfo.ChipCode) && string.IsNullOrEmpty(this.txtChip.Text))
				{
					this.txtChip.Text = applyInfo.ChipCode;
				}
				// InitVip runs last, after all case fields are in place.
				InitVip();
			}
			catch (Exception ex)
			{
				CommonUI.HandleUIException(ex);
			}
		}
		/// <summary>
		/// 赋值
		/// </summary>
		public void InterfaceSetValue()
		{
			// Same flow as InterfaceSetValueNew, except that here the pictures are fetched from
			// the service and the address is not masked.
			try
			{
				if (applyInfo == null)
					return;
				isUpdate = true;
				// A null State throws here and is handled by the catch.
				state = (int)applyInfo.State.Value;
				if (applyInfo.State == 21 || applyInfo.State == 10)
				{
					this.txtResponsStation.Enabled = false;
					this.layoutControlItem37.Enabled = false;
				}
				else
				{
					this.txtResponsStation.Enabled = true;
					this.layoutControlItem37.Enabled = true;
				}
				layoutControlItem42.ContentVisible = false;
				this.btnReset.Enabled = false;
				layoutControlItem41.ContentVisible = true;
				// Here each flag replaces the label instead of appending to it, and no tag letters
				// are added.
				this.lbVipFlag.Text = string.Empty;
				if (applyInfo.IsAccurateArrival != null && applyInfo.IsAccurateArrival > 0)
				{
					this.lbVipFlag.Text = "圆";
				}
				// When both flags are set, IsVip wins and the label reads "Vip".
				if (applyInfo.IsVip == true)
				{
					this.lbVipFlag.Text = "Vip";
				}
				_applyInfoId = applyInfo.Id;
				Info = applyInfo;
				this.lpFYComplaintType.EditValue =  Convert.ToInt32(applyInfo.SmallApplyType).ToString();
				this.cbbSmallApplyType.EditValue = Convert.ToInt32(applyInfo.ApplyType).ToString();
				if (applyInfo.isRefund == 1)
				{
					this.checkBox1.Checked = true;
				}
				#region 短少件
				if (applyInfo.shortQuantityWeight != null)
				{
					this.txtShortWeightAmount.Text = applyInfo.shortQuantityWeight.ToString();
				}
				if (applyInfo.internalWornType != null && applyInfo.internalWornType != 0)
				{
					this.radioGroup1.SelectedIndex = Convert.ToInt32(applyInfo.internalWornType - 1);
				}
				#endregion
				if (!string.IsNullOrEmpty(applyInfo.CostDescribe))
				{
					List<CostStationRequest> costStation = JsonConvert.DeserializeObject<List<CostStationRequest>>(applyInfo.CostDescribe);
					if (costStation != null && costStation.Count > 0)
					{
						if (costStation[0] != null)
						{
							this.autoCompleteTextBox1.Text = costStation[0].SendStationName;
							this.autoCompleteTextBox1.Tag = costStation[0].SendStationId;
							this.textEdit2.Text = costStation[0].SendDate;
						}
						if (costStation.Count > 1 && costStation[1] != null)
						{
							this.textEdit3.Text = costStation[1].WaybillNo;
							this.textEdit3.Enabled = false;
							this.layoutControlItem19.Enabled = false;
							this.autoCompleteTextBox2.Text = costStation[1].SendStationName;
							this.autoCompleteTextBox2.Tag = costStation[1].SendStationId;
							this.textEdit5.Text = costStation[1].SendDate;
						}
					}
				}
				this.txtWaybillNo.Text = applyInfo.WaybillNo;
				this.txtSendPeople.Text = applyInfo.SenderName;
				this.txtSendTelephoneNo.Text = applyInfo.SenderPhone;
				this.txtReceiverName.Text = applyInfo.ReceiverName;
				this.txtReceiverPhone.Text = applyInfo.ReceiverPhone;
				// The receiver address is shown in full, unlike in InterfaceSetValueNew.
				this.txtReceiverAddress.Text = applyInfo.ReceiverAddress;
				this.GoodsTypeEdit.EditValue = applyInfo.GoodsType;
				this.txtGoodsName.Text = applyInfo.GoodsName;
				if (LbDeptName.Text == "遗失组" || LbDeptName.Text == "延误组")
				{
					this.GoodsTypeEdit.EditValue = applyInfo.GoodsType;
					this.txtGoodsName.Text = applyInfo.GoodsName;
					this.txtWorth.Text = applyInfo.Worth.ToString();
					if (LbDeptName.Text == "遗失组")
					{
						if (applyInfo.InternalsAmount != null)
						{
							this.txtInternalsAmount.Text = applyInfo.InternalsAmount.ToString();
						}
						if (applyInfo.IsReissue == 1) CheckBuFa.Checked = true;
						this.TxtLogisticsCompany.Text = applyInfo.ReissueExpressCompany;
						this.TxtLogisticsNo.Text = applyInfo.ReissueWaybillNo;
					}
				}
				else if (LbDeptName.Text == "费用组")
				{
					this.TxtGoodsSize.Text = applyInfo.CargoMeasurement;
					this.txtWorth.Text = applyInfo.Weight.ToString();
					this.txtGoodsName.Text = applyInfo.Amount.ToString();
					this.TxtLogisticsCompany.Text = applyInfo.ActualWeight.ToString();
				}
				this.txtRemarks.Text = applyInfo.InquiryProcess;
				this.TxtApplyerNamePhone.Text = applyInfo.ApplyerPhone;
				if (this.lpFYComplaintType.EditValue != null &&
					(this.lpFYComplaintType.EditValue.ToString() != "2060" && this.lpFYComplaintType.EditValue.ToString() != "2061"))
				{
					if (!string.IsNullOrEmpty(applyInfo.ClaimAmount.ToString()))
					{
						this.txtApplyerPrice.Text = applyInfo.ClaimAmount.ToString();
					}
				}
				// The account lookup is rebuilt first and then overwritten with the case values,
				// in the same order as in InterfaceSetValueNew.
				InitAccountType();
				this.lpAccountType.EditValue = applyInfo.AccountType;
				this.TxtApplyerName.Text = applyInfo.AccountName;
				this.txtAlipayAccount.Text = applyInfo.AlipayAccount;
				this.TxtApplyerNamePhone.Text = applyInfo.ApplyerPhone;
				if (applyInfo.SubLiabilityStationCode != null)
				{
					this.txtResponsStation.Text = applyInfo.SubLiabilityStationName;
					this.txtResponsStation.Tag = applyInfo.SubLiabilityStationCode;
				}
				else
				{
					this.txtResponsStation.Text = applyInfo.LiabilityStationName;
					this.txtResponsStation.Tag = applyInfo.LiabilityStationCode;
				}
				if (applyInfo.State != 10)
				{
					// The fetch returns null when the call fails or finds no pictures, and that
					// null is passed straight to the gallery.
					IList<ProblemApplyPicInfo> picList = GetProblemApplyPicByApplyId(applyInfo);
					BaseCommon bc = new BaseCommon();
					bc.SetGalleryControlPictureServer(galleryControl1, picList, m_WaybillImage);
				}
				this.txtDelayDay.Text = applyInfo.DelayDay.ToString();
				if (applyInfo.CustomerReceivedTime != null)
				{
					dtReciveTime.DateTime = Convert.ToDateTime(applyInfo.CustomerReceivedTime);
				}
				if (this.txtResponsStation.Tag != null && !string.IsNullOrEmpty(this.txtResponsStation.Tag.ToString().Trim()))
				{
					AbnormalStationText(this.txtResponsStation.Tag.ToString().Trim(), this.txtWaybillNo.Text.Trim());
				} 
				if (applyInfo != null && !string.IsNullOrEmpty(applyInfo.ChipCode) && string.IsNullOrEmpty(this.txtChip.Text))
				{
					this.txtChip.Text = applyInfo.ChipCode;
				}
				InitVip();
			}
			catch (Exception ex)
			{
				CommonUI.HandleUIException(ex);
			}
		}

		/// <summary>
		/// 根据问题件ID获取添加的图片附件信息
		/// </summary>
		public IList<ProblemApplyPicInfo> GetProblemApplyPicByApplyId(ProblemApplyInfo proInfo)
		{
			// The result stays null unless the service answers with status "0" and at least one
			// picture. Errors are shown to the user and null is returned.
			IList<ProblemApplyPicInfo> proApplyPicByWidList = null;
			try
			{
				// The address comes from the "NewArbitrationOfficeService" entry. The path here
				// starts with a slash, and the whole case record is sent as the request body.
				string solServiceUrl = NORRAREL.SecurityCenter.Core.ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
				string methodUrlEr = solServiceUrl + "/v1/ao/arbitrage/getProblemApplyPicByApplyId";
				var bodyResponse = NORRAREL.Framework.Client.Net.EncryptHttpHelper.OpenHttpRequest<NewPageData<CRM.Service.ArbitrationOffice.Contract.ProblemApplyPicInfo>, CRM.Service.ArbitrationOffice.Contract.ProblemApplyInfo>(methodUrlEr, proInfo);
				if (bodyResponse != null && bodyResponse.status == "0" && bodyResponse.Data.DataBody != null && bodyResponse.Data.DataBody.Count > 0)
				{
					var pageData = bodyResponse.Data;

					if (pageData.DataBody != null && pageData.DataBody.Count > 0)
					{
						proApplyPicByWidList = pageData.DataBody;
					}
				}
			}
			catch (Exception e)
			{
				CommonUI.HandleUIException(e);
			}

			return proApplyPicByWidList;
		}
		/// <summary>
		/// 获取账户类型
		/// </summary>
		public DataTable SelectAccountTypeByType()
		{
			try
			{
				DataSet ds = new DataSet();
				// This uses a different configured service, and the path is appended without a
				// leading slash, so that address must end with one.
				string Url = NORRAREL.SecurityCenter.Core.ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
				string newUrl = Url + "v1/stationAccounttype/get";
				// The request is scoped to the logged-in user's station and login name.
				StationAccountCriterion request = new StationAccountCriterion();
				request.StationCode = AuthManager.AuthUserInfo.StationId;
				request.CreateUserCode = AuthManager.AuthUserInfo.LoginName;
				var bodyResponse = NORRAREL.Framework.Client.Net.EncryptHttpHelper.OpenHttpRequest<CRM.Service.ArbitrationOffice.Contract.DataBody<StationAccountTypeInfo>, StationAccountCriterion>(newUrl, request);
				// A missing response or any status other than "0" returns null and leaves
				// stationAccountTypeInfo unchanged.
				if (bodyResponse == null || bodyResponse != null && bodyResponse.status != "0")
				{
					return null;
				}
				// The raw item list is cached in stationAccountTypeInfo alongside the table
				// returned here.
				stationAccountTypeInfo = bodyResponse.Data.items;
				if (bodyResponse != null)
				{
					// InitAccountType reads the AccountType, AccountName, AccountNumber and
					// AccountPhone columns from the first table.
					ds = new ListDataTableHelper().ToDataTable<StationAccountTypeInfo>(bodyResponse.Data.items, new string[] { "AccountTypeInfo" });
				}
				return ds.Tables[0];
			}
			catch (Exception e)
			{
				CommonUI.HandleUIException(e);
			}
			// Reached only after an exception has been shown to the user.
			return null;
		}
		/// <summary>
		/// 账户类型
		/// </summary>
		private void InitAccountType()
		{
			try
			{
				//清除
				this.lpAccountType.Properties.Columns.Clear();
				// The columns are cleared before rebinding, so repeated calls do not stack
				// duplicate lookup columns.
				var dtTableReason = SelectAccountTypeByType();
				// The source may be null when the fetch failed. The lookup is then empty and the
				// account fields are not touched.
				this.lpAccountType.Properties.DataSource = dtTableReason;
				// Value and display both use AccountType, shown in a single column with a blank
				// caption.
				this.lpAccountType.Properties.ValueMember = "AccountType";
				this.lpAccountType.Properties.DisplayMember = "AccountType";
				this.lpAccountType.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AccountType", " "));
				if (dtTableReason != null && dtTableReason.Rows.Count > 0)
				{
					// Only row 0 prefills the fields. The other rows can only be picked from the
					// lookup.
					this.lpAccountType.EditValue = dtTableReason.Rows[0]["AccountType"];
					this.TxtApplyerName.Text = dtTableReason.Rows[0]["AccountName"].ToString();
					this.txtAlipayAccount.Text = dtTableReason.Rows[0]["AccountNumber"].ToString();
					this.TxtApplyerNamePhone.Text = dtTableReason.Rows[0]["AccountPhone"].ToString();
				}
			}
			catch (Exception e)
			{
				CommonUI.HandleUIException(e);
			}
		}
		/// <summary>
		/// 重置
		/// </summary>
		private void btnReset_Click(object sender, EventArgs e)
		{
			// ClearValue runs only after the user confirms. Both fill methods disable this button.
			if (CommonUI.ShowQuestionMessageBox("您确定要重置吗?") == DialogResult.Yes)
			{
				ClearValue();
			}
		}
	}
}
