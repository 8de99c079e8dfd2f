using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Service.ArbitrationOffice.Contract;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;
using Newtonsoft.Json.Linq;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;

namespace CRM.Client.ArbitrationOffice.UI
{
	partial class UcArbitrationOfficeAdd
	{
		private void initGoodsInfo(string goodsId, int iType)
		{
			try
			{
				List<CRM.Service.ArbitrationOffice.Contract.HpGoodsInfo> matchingGoods;
				if (UcArbitrationOfficeAdd.goodsList != null && UcArbitrationOfficeAdd.goodsList.Count > 0 && (matchingGoods = Enumerable.ToList<CRM.Service.ArbitrationOffice.Contract.HpGoodsInfo>(Enumerable.Where<CRM.Service.ArbitrationOffice.Contract.HpGoodsInfo>(UcArbitrationOfficeAdd.goodsList, (CRM.Service.ArbitrationOffice.Contract.HpGoodsInfo n) => n.id == goodsId))) != null && matchingGoods.Count > 0)
				{
					CRM.Service.ArbitrationOffice.Contract.HpGoodsInfo hpGoodsInfo = matchingGoods[0];
					if (iType == 1)
					{
						if (!string.IsNullOrEmpty(hpGoodsInfo.brandName))
						{
							this.txtBrandName1.Text = hpGoodsInfo.brandName;
						}
						if (!string.IsNullOrEmpty(hpGoodsInfo.bigId))
						{
							this.LpGoodsBigType1.EditValue = hpGoodsInfo.bigId;
						}
						if (!string.IsNullOrEmpty(hpGoodsInfo.smallId))
						{
							this.LpGoodsSmallType1.EditValue = hpGoodsInfo.smallId;
						}
					}
					if (iType == 2)
					{
						if (!string.IsNullOrEmpty(hpGoodsInfo.brandName))
						{
							this.txtBrandName2.Text = hpGoodsInfo.brandName;
						}
						if (!string.IsNullOrEmpty(hpGoodsInfo.bigId))
						{
							this.LpGoodsBigType2.EditValue = hpGoodsInfo.bigId;
						}
						if (!string.IsNullOrEmpty(hpGoodsInfo.smallId))
						{
							this.LpGoodsSmallType2.EditValue = hpGoodsInfo.smallId;
						}
					}
					if (iType == 3)
					{
						if (!string.IsNullOrEmpty(hpGoodsInfo.brandName))
						{
							this.txtBrandName3.Text = hpGoodsInfo.brandName;
						}
						if (!string.IsNullOrEmpty(hpGoodsInfo.bigId))
						{
							this.LpGoodsBigType3.EditValue = hpGoodsInfo.bigId;
						}
						if (!string.IsNullOrEmpty(hpGoodsInfo.smallId))
						{
							this.LpGoodsSmallType3.EditValue = hpGoodsInfo.smallId;
						}
					}
					if (iType == 4)
					{
						if (!string.IsNullOrEmpty(hpGoodsInfo.brandName))
						{
							this.txtBrandName4.Text = hpGoodsInfo.brandName;
						}
						if (!string.IsNullOrEmpty(hpGoodsInfo.bigId))
						{
							this.LpGoodsBigType4.EditValue = hpGoodsInfo.bigId;
						}
						if (!string.IsNullOrEmpty(hpGoodsInfo.smallId))
						{
							this.LpGoodsSmallType4.EditValue = hpGoodsInfo.smallId;
						}
					}
					if (iType == 5)
					{
						if (!string.IsNullOrEmpty(hpGoodsInfo.brandName))
						{
							this.txtBrandName5.Text = hpGoodsInfo.brandName;
						}
						if (!string.IsNullOrEmpty(hpGoodsInfo.bigId))
						{
							this.LpGoodsBigType5.EditValue = hpGoodsInfo.bigId;
						}
						if (!string.IsNullOrEmpty(hpGoodsInfo.smallId))
						{
							this.LpGoodsSmallType5.EditValue = hpGoodsInfo.smallId;
						}
					}
				}
			}
			catch (Exception)
			{
				Logger.Write("根据商品名称查询商品信息出错");
			}
		}

		private void autoTxtGoodsName2_ItemSelected(object obj)
		{
			try
			{
				DataRowView dataRowView = obj as DataRowView;
				if (dataRowView != null)
				{
					this.autoTxtGoodsName2.TriggersEnabled = false;
					this.autoTxtGoodsName2.Text = dataRowView["goodsName"].ToString();
					this.autoTxtGoodsName2.Tag = dataRowView["id"].ToString();
					this.autoTxtGoodsName2.TriggersEnabled = true;
					if (!this.dGoodsMap.ContainsKey(dataRowView["goodsName"].ToString()) && !this.dGoodsMap.ContainsValue(this.txtBrandName2.Text.Trim()))
					{
						this.dGoodsMap.Add(dataRowView["goodsName"].ToString(), this.txtBrandName2.Text.Trim());
					}
					if (this.autoTxtGoodsName2.Tag != null)
					{
						this.initGoodsInfo(this.autoTxtGoodsName2.Tag.ToString(), 2);
					}
				}
			}
			catch (Exception ex)
			{
				CommonUI.HandleUIException(ex);
			}
		}

		private void autoTxtGoodsName3_ItemSelected(object obj)
		{
			try
			{
				DataRowView dataRowView = obj as DataRowView;
				if (dataRowView != null)
				{
					this.autoTxtGoodsName3.TriggersEnabled = false;
					this.autoTxtGoodsName3.Text = dataRowView["goodsName"].ToString();
					this.autoTxtGoodsName3.Tag = dataRowView["id"].ToString();
					this.autoTxtGoodsName3.TriggersEnabled = true;
					if (!this.dGoodsMap.ContainsKey(dataRowView["goodsName"].ToString()) && !this.dGoodsMap.ContainsValue(this.txtBrandName3.Text.Trim()))
					{
						this.dGoodsMap.Add(dataRowView["goodsName"].ToString(), this.txtBrandName3.Text.Trim());
					}
					if (this.autoTxtGoodsName3.Tag != null)
					{
						this.initGoodsInfo(this.autoTxtGoodsName3.Tag.ToString(), 3);
					}
				}
			}
			catch (Exception ex)
			{
				CommonUI.HandleUIException(ex);
			}
		}

		private void autoTxtGoodsName4_ItemSelected(object obj)
		{
			try
			{
				DataRowView dataRowView = obj as DataRowView;
				if (dataRowView != null)
				{
					this.autoTxtGoodsName4.TriggersEnabled = false;
					this.autoTxtGoodsName4.Text = dataRowView["goodsName"].ToString();
					this.autoTxtGoodsName4.Tag = dataRowView["id"].ToString();
					this.autoTxtGoodsName4.TriggersEnabled = true;
					if (!this.dGoodsMap.ContainsKey(dataRowView["goodsName"].ToString()) && !this.dGoodsMap.ContainsValue(this.txtBrandName4.Text.Trim()))
					{
						this.dGoodsMap.Add(dataRowView["goodsName"].ToString(), this.txtBrandName4.Text.Trim());
					}
					if (this.autoTxtGoodsName4.Tag != null)
					{
						this.initGoodsInfo(this.autoTxtGoodsName4.Tag.ToString(), 4);
					}
				}
			}
			catch (Exception ex)
			{
				CommonUI.HandleUIException(ex);
			}
		}

		private void autoTxtGoodsName5_ItemSelected(object obj)
		{
			try
			{
				DataRowView dataRowView = obj as DataRowView;
				if (dataRowView != null)
				{
					this.autoTxtGoodsName5.TriggersEnabled = false;
					this.autoTxtGoodsName5.Text = dataRowView["goodsName"].ToString();
					this.autoTxtGoodsName5.Tag = dataRowView["id"].ToString();
					this.autoTxtGoodsName5.TriggersEnabled = true;
					if (!this.dGoodsMap.ContainsKey(dataRowView["goodsName"].ToString()) && !this.dGoodsMap.ContainsValue(this.txtBrandName5.Text.Trim()))
					{
						this.dGoodsMap.Add(dataRowView["goodsName"].ToString(), this.txtBrandName5.Text.Trim());
					}
					if (this.autoTxtGoodsName5.Tag != null)
					{
						this.initGoodsInfo(this.autoTxtGoodsName5.Tag.ToString(), 5);
					}
				}
			}
			catch (Exception ex)
			{
				CommonUI.HandleUIException(ex);
			}
		}

		private void simpleButton1_Click(object sender, EventArgs e)
		{
			this.SetDic();
			this.goodsSelect.Remove(2);
			this.SetGoodsControl();
		}

		private void HideGoods_Two()
		{
			this.layoutControlItem36.Visibility = LayoutVisibility.Never;
			this.layoutControlItem49.Visibility = LayoutVisibility.Never;
			this.layoutControlItem50.Visibility = LayoutVisibility.Never;
			this.layoutControlItem51.Visibility = LayoutVisibility.Never;
			this.layoutControlItem64.Visibility = LayoutVisibility.Never;
			this.simpleButton1.Visible = false;
			this.autoTxtGoodsName2.Tag = null;
			this.autoTxtGoodsName2.Text = string.Empty;
			this.txtBrandName2.Text = string.Empty;
			this.LpGoodsBigType2.ItemIndex = 0;
			this.LpGoodsSmallType2.ItemIndex = 0;
		}

		private void HideGoods_Three()
		{
			this.layoutControlItem38.Visibility = LayoutVisibility.Never;
			this.layoutControlItem52.Visibility = LayoutVisibility.Never;
			this.layoutControlItem53.Visibility = LayoutVisibility.Never;
			this.layoutControlItem54.Visibility = LayoutVisibility.Never;
			this.layoutControlItem65.Visibility = LayoutVisibility.Never;
			this.simpleButton2.Visible = false;
			this.autoTxtGoodsName3.Tag = null;
			this.autoTxtGoodsName3.Text = string.Empty;
			this.txtBrandName3.Text = string.Empty;
			this.LpGoodsBigType3.ItemIndex = 0;
			this.LpGoodsSmallType3.ItemIndex = 0;
		}

		private void HideGoods_Four()
		{
			this.layoutControlItem39.Visibility = LayoutVisibility.Never;
			this.layoutControlItem55.Visibility = LayoutVisibility.Never;
			this.layoutControlItem56.Visibility = LayoutVisibility.Never;
			this.layoutControlItem57.Visibility = LayoutVisibility.Never;
			this.layoutControlItem66.Visibility = LayoutVisibility.Never;
			this.simpleButton3.Visible = false;
			this.autoTxtGoodsName4.Tag = null;
			this.autoTxtGoodsName4.Text = string.Empty;
			this.txtBrandName4.Text = string.Empty;
			this.LpGoodsBigType4.ItemIndex = 0;
			this.LpGoodsSmallType4.ItemIndex = 0;
		}

		private void HideGoods_Five()
		{
			this.layoutControlItem44.Visibility = LayoutVisibility.Never;
			this.layoutControlItem58.Visibility = LayoutVisibility.Never;
			this.layoutControlItem59.Visibility = LayoutVisibility.Never;
			this.layoutControlItem60.Visibility = LayoutVisibility.Never;
			this.layoutControlItem67.Visibility = LayoutVisibility.Never;
			this.simpleButton4.Visible = false;
			this.autoTxtGoodsName5.Tag = null;
			this.autoTxtGoodsName5.Text = string.Empty;
			this.txtBrandName5.Text = string.Empty;
			this.LpGoodsBigType5.ItemIndex = 0;
			this.LpGoodsSmallType5.ItemIndex = 0;
		}

		private void simpleButton2_Click(object sender, EventArgs e)
		{
			this.SetDic();
			this.goodsSelect.Remove(3);
			this.SetGoodsControl();
		}

		private void simpleButton3_Click(object sender, EventArgs e)
		{
			this.SetDic();
			this.goodsSelect.Remove(4);
			this.SetGoodsControl();
		}

		private void simpleButton4_Click(object sender, EventArgs e)
		{
			this.SetDic();
			this.goodsSelect.Remove(5);
			this.SetGoodsControl();
		}

		private void autoTxtGoodsName1_TextChanged(object sender, EventArgs e)
		{
			this.autoTxtGoodsName1.Tag = null;
		}

		private void autoTxtGoodsName2_TextChanged(object sender, EventArgs e)
		{
			this.autoTxtGoodsName2.Tag = null;
		}

		private void autoTxtGoodsName3_TextChanged(object sender, EventArgs e)
		{
			this.autoTxtGoodsName3.Tag = null;
		}

		private void autoTxtGoodsName4_TextChanged(object sender, EventArgs e)
		{
			this.autoTxtGoodsName4.Tag = null;
		}

		private void autoTxtGoodsName5_TextChanged(object sender, EventArgs e)
		{
			this.autoTxtGoodsName5.Tag = null;
		}

		private void autoTxtGoodsName1_Enter(object sender, EventArgs e)
		{
			this.autoTxtGoodsName1.ShowList();
		}

		private void autoTxtGoodsName2_Enter(object sender, EventArgs e)
		{
			this.autoTxtGoodsName2.ShowList();
		}

		private void autoTxtGoodsName3_Enter(object sender, EventArgs e)
		{
			this.autoTxtGoodsName3.ShowList();
		}

		private void autoTxtGoodsName4_Enter(object sender, EventArgs e)
		{
			this.autoTxtGoodsName4.ShowList();
		}

		private void autoTxtGoodsName5_Enter(object sender, EventArgs e)
		{
			this.autoTxtGoodsName5.ShowList();
		}

		private void txtWorth_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (this.orderGoodsInfo != null)
			{
				FrmGoodsDetails frmGoodsDetails = new FrmGoodsDetails(this.orderGoodsInfo);
				frmGoodsDetails.ShowDialog();
			}
		}

		private void InitVipNew()
		{
			if (string.IsNullOrEmpty(this.textEdit3.Text.Trim()))
			{
				return;
			}
			try
			{
				this.labelControl2.Text = string.Empty;
				this.isHKJ = string.Empty;
				string serviceAddress = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
				string url = serviceAddress + "/arbitrage/getVipFlag";
				JObject jObject = new JObject();
				jObject["waybillNo"] = this.textEdit3.Text.Trim();
				BodyResponse<VipFlagResponse> bodyResponse = EncryptHttpHelper.OpenHttpRequest<VipFlagResponse, JObject>(url, jObject);
				if (bodyResponse != null && bodyResponse.status == "0" && bodyResponse.Data != null)
				{
					VipFlagResponse data = bodyResponse.Data;
					if (data != null && data.isHKJ)
					{
						this.isHKJ = "H";
						if (string.IsNullOrEmpty(this.labelControl2.Text.Trim()))
						{
							this.labelControl2.Text = "航";
						}
						else
						{
							this.labelControl2.Text += "航";
						}
					}
					if (data != null && data.isTongCheng)
					{
						if (string.IsNullOrEmpty(this.labelControl2.Text.Trim()))
						{
							this.labelControl2.Text = "同";
						}
						else
						{
							this.labelControl2.Text += " 同";
						}
					}
					if (data != null && data.VipFlag && data.IsAccurateArrival)
					{
						this.labelControl2.Text += " 圆";
					}
					else
					{
						if (data != null && data.VipFlag)
						{
							this.labelControl2.Text += " VIP";
						}
						if (data != null && data.IsAccurateArrival)
						{
							this.labelControl2.Text += " 圆";
						}
					}
				}
			}
			catch (Exception ex)
			{
				Logger.Write("单号2查询VIP标识报错：" + ex);
			}
		}

		private void textEdit3_Leave(object sender, EventArgs e)
		{
			string checkMessage = new BaseCommon().CheckWaybillNo(this.textEdit3.Text.Trim());
			if (!string.IsNullOrEmpty(checkMessage))
			{
				CommonUI.ShowNoticeMessageBox(checkMessage);
				return;
			}
			this.InitVipNew();
			this.autoCompleteTextBox2.Tag = null;
			this.autoCompleteTextBox2.Text = string.Empty;
			this.textEdit5.Text = string.Empty;
			if (!string.IsNullOrEmpty(this.textEdit3.Text.Trim()) && this.textEdit3.Text.Trim().Length > 9 && this.textEdit3.Text.Trim().Length <= 18 && this.cbbSmallApplyType.EditValue.ToString() == "3308")
			{
				IList<CRM.Service.ArbitrationOffice.Contract.A_ProblemApply> sendInfoByWaybillNo = this.getSendInfoByWaybillNo(this.textEdit3.Text.Trim());
				if (sendInfoByWaybillNo != null && sendInfoByWaybillNo.Count > 0)
				{
					this.autoCompleteTextBox2.Text = sendInfoByWaybillNo[0].sendStationName;
					this.autoCompleteTextBox2.Tag = sendInfoByWaybillNo[0].SendStationId;
					this.textEdit5.Text = sendInfoByWaybillNo[0].SendDate;
					if (this.autoCompleteTextBox1.Tag != null && !string.IsNullOrEmpty(this.autoCompleteTextBox1.Tag as string) && !string.IsNullOrEmpty(sendInfoByWaybillNo[0].SendStationId) && (this.autoCompleteTextBox1.Tag as string) == sendInfoByWaybillNo[0].SendStationId)
					{
						this.txtResponsStation.Tag = sendInfoByWaybillNo[0].SendStationId;
						return;
					}
				}
				else
				{
					this.autoCompleteTextBox2.Tag = null;
					this.autoCompleteTextBox2.Text = string.Empty;
					this.textEdit5.Text = string.Empty;
				}
			}
		}

		private void textEdit3_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					this.textEdit3_Leave(null, null);
				}
			}
			catch (Exception ex)
			{
				CommonUI.HandleUIException(ex);
			}
		}

		private void autoCompleteTextBox2_ItemSelected(object obj)
		{
			try
			{
				DataRowView dataRowView = obj as DataRowView;
				if (dataRowView != null)
				{
					this.autoCompleteTextBox2.TriggersEnabled = false;
					this.autoCompleteTextBox2.Text = dataRowView["NAME"].ToString();
					this.autoCompleteTextBox2.Tag = dataRowView["CODE"].ToString();
					this.autoCompleteTextBox2.TriggersEnabled = true;
				}
			}
			catch (Exception ex)
			{
				CommonUI.HandleUIException(ex);
			}
		}

		private void autoCompleteTextBox1_ItemSelected(object obj)
		{
			try
			{
				DataRowView dataRowView = obj as DataRowView;
				if (dataRowView != null)
				{
					this.autoCompleteTextBox1.TriggersEnabled = false;
					this.autoCompleteTextBox1.Text = dataRowView["NAME"].ToString();
					this.autoCompleteTextBox1.Tag = dataRowView["CODE"].ToString();
					this.autoCompleteTextBox1.TriggersEnabled = true;
				}
			}
			catch (Exception ex)
			{
				CommonUI.HandleUIException(ex);
			}
		}

		private void txtReceiverAddress_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			try
			{
				if (!string.IsNullOrEmpty(this.txtReceiverAddress.Text.Trim()))
				{
					AoPhoneResponseInfo aoPhoneResponseInfo = new AoCommonHelper().querySensInfo(this.txtWaybillNo.Text.Trim());
					if (aoPhoneResponseInfo != null && !string.IsNullOrEmpty(aoPhoneResponseInfo.receiverAddress))
					{
						this.txtReceiverAddress.Text = aoPhoneResponseInfo.receiverAddress;
					}
				}
			}
			catch (Exception ex)
			{
				CommonUI.HandleUIException(ex);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
