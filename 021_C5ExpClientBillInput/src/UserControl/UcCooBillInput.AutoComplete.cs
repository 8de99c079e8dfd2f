/*
 * Handles the waybill input form's auto-complete picks and turns the form into a WaybillInputInfo.
 * When a contact, city, county, employee or destination station is picked, the handlers fill the
 * related fields and move focus to the next empty required field. Each city, county and station
 * field shows its name in Text and keeps its code in Tag. Province codes are held in
 * SendProvinceCode and ReceiveProvinceCode. Each handler turns off the triggers of the
 * auto-complete fields with SetTriggersState(false) before writing to them and turns them back on
 * at the end. GetText later reads the Tags, province codes and texts to build the record.
 */
namespace C5.Exp.Client.BillInput.UserControl
{
    using C5.CRM.Service.Contract;
    using C5.Exp.Service.Contract;
    using C5.Mdm.Client.Service;
    using C5.Mdm.Client.Service.AutoCompleteData;
    using C5.Mdm.Service.Contract;
    using DevExpress.XtraEditors;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.Data;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using NORRAREL.Framework.Client.CoreManager;
    using NORRAREL.Framework.Core.ServiceCode;
    using NORRAREL.Framework.Data;
    using NORRAREL.SecurityCenter.Core;
    using Framework = NORRAREL.Framework.Client.CoreManager;

    public partial class UcCooBillInput : Framework.UcBaseControl
    {
        /// <summary>
        /// Sets the receiver location from the district linked to a station, one step per district
        /// level. Level 2 sets only the province code. Level 3 is looked up as a city and set
        /// through SetReceiveCity. Level 4 is a county: its parent city is set first, then the
        /// county. Any other level, or a station or district that is not found, leaves the fields
        /// unchanged.
        /// </summary>
        private void SetDesDistrict(string stationCode)
        {
            DataRowView view = OrgDataService.FindOrgByCode(stationCode);
            if (view != null)
            {
                DataRow row = DistrictService.FindDistrict(view["stationSite_Code"] as string);
                if (row == null)
                {
                    return;
                }
                int districtLevel = Convert.ToInt32(row["district_level"]);
                string districtCode = row["district_Code"] as string;
                string districtName = row["district_name"] as string;
                switch (districtLevel)
                {
                    case 2:
                        this.ReceiveProvinceCode = districtCode;
                        return;

                    case 3:
                    {
                        DataRow cityRow = DistrictService.FindCityName(districtCode);
                        this.SetReceiveCity(cityRow);
                        return;
                    }

                    case 4:
                        break;

                    default:
                        return;
                }
                // The county is written only after SetReceiveCity, because SetReceiveCity clears
                // the county Text and Tag. If the county row is not found, the city stays as it
                // was but the county is still set from the district row.
                DataRow drDistrict = DistrictService.FindDistrictName(districtCode);
                if (drDistrict != null)
                {
                    DataRow countyCityRow = DistrictService.FindCityName(drDistrict["city_Code"] as string);
                    this.SetReceiveCity(countyCityRow);
                }
                this.atxtReceiveCounty.Text = districtName;
                this.atxtReceiveCounty.Tag = districtCode;
            }
        }

        /// <summary>
        /// Shows zero as a blank field rather than "0". Any other value uses the current culture's
        /// default ToString, so 12.5 shows as "12.5".
        /// </summary>
        private void SetDoubleValue(TextEdit textEdit, double value)
        {
            string str;
            if (value == 0.0)
            {
                str = "";
            }
            else
            {
                str = value.ToString();
            }
            textEdit.Text = str;
        }

        /// <summary>
        /// Builds the record to save from the form. If an existing record is being updated and the
        /// waybill number typed (trimmed, upper-cased) still matches it, that same object is
        /// reused, so its Id and increment services stay. Otherwise a new record gets a fresh Id
        /// and its increment services are built from the checkboxes and amount fields. The shared
        /// fields below are then written over either object.
        /// </summary>
        private WaybillInputInfo GetText()
        {
            ExpIncrementServiceInfo item;
            WaybillInputInfo info = new WaybillInputInfo();
            this.txtTotalAmt.Text = "";
            // A missing update record, an empty Id, or a changed waybill number all count as a new
            // waybill.
            if ((this.UpdateWaybillNoInfo == null) || string.IsNullOrEmpty(this.UpdateWaybillNoInfo.Id) || (this.txtWaybillNo.Text.Trim().ToUpper() != this.UpdateWaybillNoInfo.WaybillNo))
            {
                info.Id = "WBI" + Guid.NewGuid().ToString();
                info.CreateTerminal = ComputerHelper.GetNetCardMac();
                if (this.chkToPay.Checked)
                {
                    item = new ExpIncrementServiceInfo {
                        IncrementCode = IncrementConst.PAY_ON_ARRIVE,
                        IncrementAmt = Convert.ToDouble(this.txtToPaymentAmt.Text.Trim())
                    };
                    info.ExpIncrementServices.Add(item);
                }
                if (this.chkCollection.Checked)
                {
                    item = new ExpIncrementServiceInfo {
                        IncrementCode = IncrementConst.COLLECT_MONEY,
                        Attribute1 = this.txtCollectionAmt.Text.Trim()
                    };
                    info.ExpIncrementServices.Add(item);
                }
                // This checkbox also adds a pay-on-arrive entry and takes its amount from
                // txtToPaymentAmt.
                if (this.chkCivilToPay.Checked)
                {
                    item = new ExpIncrementServiceInfo {
                        IncrementCode = IncrementConst.PAY_ON_ARRIVE,
                        IncrementAmt = Convert.ToDouble(this.txtToPaymentAmt.Text.Trim())
                    };
                    info.ExpIncrementServices.Add(item);
                }
                // A declared goods value sets GoodsValue and also adds a price-keeping increment
                // that carries the same text in Attribute1.
                if (!string.IsNullOrEmpty(this.txtSupportAmt.Text))
                {
                    info.GoodsValue = Convert.ToDouble(this.txtSupportAmt.Text.Trim());
                    item = new ExpIncrementServiceInfo {
                        IncrementCode = IncrementConst.KEEP_PRICE,
                        Attribute1 = this.txtSupportAmt.Text.Trim()
                    };
                    info.ExpIncrementServices.Add(item);
                }
            }
            else
            {
                info = this.UpdateWaybillNoInfo;
            }
            info.WaybillNo = this.txtWaybillNo.Text.Trim().ToUpper();
            info.OpCode = 350;
            info.TakingEmpCode = this.atxtTakeUserCode.Text;
            info.TakingEmpName = this.atxtTakeUserName.Text.Trim();
            // The date text from the picker is joined to the current system time, so the result is
            // the picker's text followed by something like " 14:05:09".
            info.SendTime = this.detTakeDate.Text + CoreTime.SystemTime.ToString(" HH:mm:ss");
            info.SourceOrgCode = AuthManager.AuthUserInfo.StationId;
            info.ModifyTerminal = ComputerHelper.GetNetCardMac();
            info.CpuId = ComputerHelper.GetOnlyCpuID();
            info.VersionNo = Application.ProductVersion;
            info.SenderMobilePhone = this.atxtSendPhone.Text.Trim();
            info.SenderTel = this.atxtSendTel.Text.Trim();
            info.SenderName = this.atxtSendName.Text.Trim();
            info.SenderProv = this.SendProvinceCode;
            info.SenderCustomerCode = this.atxtSendCustomerCode.Text;
            info.SenderCustomerName = this.atxtSendCustomerName.Text.Trim();
            // Codes come from the Tags and are copied only when set. On a reused update record, an
            // empty Tag leaves the earlier value in place instead of clearing it. The same holds
            // for each amount skipped below because its text is empty.
            if (this.atxtSendCity.Tag != null)
            {
                info.SenderCity = this.atxtSendCity.Tag as string;
            }
            if (this.atxtSendCounty.Tag != null)
            {
                info.SenderTown = this.atxtSendCounty.Tag as string;
            }
            info.SenderApp = this.atxtSendAddress.Text.Trim();
            info.ReceiverMobilePhone = this.atxtReceivePhone.Text.Trim();
            info.ReceiverTel = this.atxtReceiveTel.Text.Trim();
            info.ReceiverName = this.atxtReceiveName.Text.Trim();
            info.ReceiverCorp = this.atxtReceiveCustomerName.Text.Trim();
            if (!string.IsNullOrEmpty(this.txtTransportAmt.Text))
            {
                info.TransAmt = Convert.ToDouble(this.txtTransportAmt.Text.Trim());
            }
            info.ReceiverProv = this.ReceiveProvinceCode;
            if (this.atxtReceiveCity.Tag != null)
            {
                info.ReceiverCity = this.atxtReceiveCity.Tag as string;
            }
            if (this.atxtReceiveCounty.Tag != null)
            {
                info.ReceiverTown = this.atxtReceiveCounty.Tag as string;
            }
            info.ReceiverApp = this.atxtReceiveAddress.Text.Trim();
            if (this.atxtDesOrg.Tag != null)
            {
                info.DesOrgCode = this.atxtDesOrg.Tag as string;
            }
            if (!string.IsNullOrEmpty(this.txtToPaymentAmt.Text))
            {
                info.ToTransAmt = Convert.ToDouble(this.txtToPaymentAmt.Text.Trim());
            }
            if (!string.IsNullOrEmpty(this.txtCollectionAmt.Text))
            {
                info.CollectionAmt = Convert.ToDouble(this.txtCollectionAmt.Text.Trim());
            }
            if (!string.IsNullOrEmpty(this.txtServiceAmt.Text))
            {
                info.ServiceAmt = Convert.ToDouble(this.txtServiceAmt.Text.Trim());
            }
            // Piece count is the only numeric field reset to 0 when empty. The other numeric
            // fields are just skipped.
            info.GoodsNumber = !string.IsNullOrEmpty(this.txtCount.Text) ? Convert.ToInt32(this.txtCount.Text) : 0;
            if (!string.IsNullOrEmpty(this.txtHeight.Text))
            {
                info.PkgHeight = Convert.ToDouble(this.txtHeight.Text);
            }
            if (!string.IsNullOrEmpty(this.txtLong.Text))
            {
                info.PkgLength = Convert.ToDouble(this.txtLong.Text);
            }
            if (!string.IsNullOrEmpty(this.txtWidth.Text))
            {
                info.PkgWidth = Convert.ToDouble(this.txtWidth.Text);
            }
            if (!string.IsNullOrEmpty(this.txtWeight.Text))
            {
                info.InputWeight = Convert.ToDouble(this.txtWeight.Text.Trim());
            }
            info.DeviceType = CommonConfig.DEVICE_TYPE_PC;
            info.Goods = this.txtContent.Text.Trim();
            info.Remark = this.txtRemark.Text.Trim();
            info.ExpressContentCode = (string) this.rgExpressType.EditValue;
            info.PayType = (string) this.rgPayType.EditValue;
            // EditValue.ToString() throws NullReferenceException if no express type is selected.
            info.EffectiveTypeCode = this.cbbExpressType.EditValue.ToString();
            info.BillType = CommonConfig.BillType_FT;
            info.IpAddress = ComputerHelper.GetNetCardIP();
            info.Status = 0.ToString();
            info.UploadStatus = 1.ToString();
            return info;
        }

        /// <summary>
        /// Checks the sender fields in order: city code, then phone or telephone (either one is
        /// enough), then name, then address. It focuses the first missing one and returns false.
        /// When all are filled, it moves on to the receiver phone and returns true.
        /// </summary>
        private bool SendInfoFocus()
        {
            // The city is checked by its Tag, not its Text. Typed text without a pick leaves the
            // Tag null, because atxtSendCity_EditValueChanged clears it.
            if ((this.atxtSendCity.Tag == null) || ((this.atxtSendCity.Tag as string) == ""))
            {
                this.atxtSendCity.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.atxtSendPhone.Text) && string.IsNullOrEmpty(this.atxtSendTel.Text))
            {
                this.atxtSendPhone.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.atxtSendName.Text))
            {
                this.atxtSendName.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.atxtSendAddress.Text))
            {
                this.atxtSendAddress.Focus();
                return false;
            }
            this.atxtReceivePhone.Focus();
            return true;
        }

        /// <summary>
        /// Fills the employee code and name from the picked row, then moves on to the express type.
        /// </summary>
        private void atxtTakeUserCode_ItemSelected(object obj)
        {
            DataRowView view = obj as DataRowView;
            if (view != null)
            {
                this.SetTriggersState(false);
                this.atxtTakeUserCode.Text = view["emp_Code"] as string;
                this.atxtTakeUserName.Text = view["emp_name"] as string;
                this.cbbExpressType.Focus();
                this.SetTriggersState(true);
            }
        }

        /// <summary>
        /// Fills the receiver block from a picked contact row, then moves focus with
        /// ReceiveInfoFocus.
        /// </summary>
        private void atxtReceivePhone_ItemSelected(object obj)
        {
            DataRowView view = obj as DataRowView;
            if (view != null)
            {
                this.SetTriggersState(false);
                this.atxtReceivePhone.Text = view["mobilePhone"] as string;
                this.atxtReceiveTel.Text = view["telephone"] as string;
                this.atxtReceiveName.Text = view["messager"] as string;
                DataRow row = DistrictService.FindCityName(view["city_Code"] as string);
                this.SetReceiveCity(row);
                // The county is written after SetReceiveCity, which clears it. If the contact's
                // city code is not found, the city is taken from the county's own city code
                // instead.
                DataRow row2 = DistrictService.FindDistrictName(view["county_Code"] as string);
                if (row2 != null)
                {
                    if (row == null)
                    {
                        row = DistrictService.FindCityName(row2["city_Code"] as string);
                        this.SetReceiveCity(row);
                    }
                    this.atxtReceiveCounty.Text = row2["district_name"] as string;
                    this.atxtReceiveCounty.Tag = row2["district_Code"] as string;
                }
                this.atxtReceiveAddress.Text = view["address"] as string;
                // The station lookup runs only when the contact has a station code. SetDesOrgPower
                // calls SetDesDistrict, which can overwrite the receiver city and county just
                // filled with the station's own district. The station Tag is set last, from the
                // contact's code.
                if (!string.IsNullOrEmpty(view["stationCode"] as string))
                {
                    DataRowView view2 = OrgDataService.FindOrgByCode(view["stationCode"] as string);
                    if (view2 != null)
                    {
                        this.atxtDesOrg.Text = view2["stationSite_name"] as string;
                        this.SetDesOrgPower(view2);
                        this.atxtDesOrg.Tag = view["stationCode"] as string;
                    }
                }
                this.ReceiveInfoFocus();
                this.SetTriggersState(true);
            }
        }

        /// <summary>
        /// Receiver version of SendInfoFocus. It focuses the first of city code, phone or
        /// telephone, name, address and destination station that is missing. When all are present
        /// it goes to the transport amount. It returns nothing.
        /// </summary>
        private void ReceiveInfoFocus()
        {
            if ((this.atxtReceiveCity.Tag == null) || (this.atxtReceiveCity.Tag.ToString() == ""))
            {
                this.atxtReceiveCity.Focus();
            }
            else if (string.IsNullOrEmpty(this.atxtReceivePhone.Text) && string.IsNullOrEmpty(this.atxtReceiveTel.Text))
            {
                this.atxtReceivePhone.Focus();
            }
            else if (string.IsNullOrEmpty(this.atxtReceiveName.Text))
            {
                this.atxtReceiveName.Focus();
            }
            else if (string.IsNullOrEmpty(this.atxtReceiveAddress.Text))
            {
                this.atxtReceiveAddress.Focus();
            }
            else if ((this.atxtDesOrg.Tag == null) || (((string) this.atxtDesOrg.Tag) == ""))
            {
                this.atxtDesOrg.Focus();
            }
            else
            {
                this.txtTransportAmt.Focus();
            }
        }

        /// <summary>
        /// Sets the destination station, applies its permissions and receiver location through
        /// SetDesOrgPower, then selects the transport amount so it can be typed over.
        /// </summary>
        private void atxtDesOrg_ItemSelected(object obj)
        {
            DataRowView view = obj as DataRowView;
            if (view != null)
            {
                this.SetTriggersState(false);
                this.atxtDesOrg.Text = view["stationSite_name"] as string;
                this.atxtDesOrg.Tag = view["stationSite_Code"] as string;
                this.SetDesOrgPower(view);
                this.txtTransportAmt.Focus();
                this.txtTransportAmt.SelectAll();
                this.SetTriggersState(true);
            }
        }

        /// <summary>
        /// Stores the station's pay-on-arrive and collection flags as strings, then resets the
        /// receiver location from the station's district. A permission warning is shown only when
        /// the waybill field holds text that BarcodeHelper recognises as a waybill number.
        /// </summary>
        private void SetDesOrgPower(DataRowView dataRow)
        {
            this.CanPostPay = dataRow["canPostPay"] as string;
            this.CanCollection = dataRow["canCollection"] as string;
            this.SetDesDistrict(dataRow["stationSite_Code"] as string);
            BarCodeType barCodeType = BarcodeHelper.GetBarCodeType(this.txtWaybillNo.Text);
            if (!string.IsNullOrEmpty(this.txtWaybillNo.Text) && (barCodeType == BarCodeType.WaybillNo))
            {
                // Both missing gives the combined message; otherwise each missing permission gets
                // its own message.
                if ((this.CanPostPay == IsCanPostPay.NoPostPay) && (this.CanCollection == IsCanCollection.NoCollection))
                {
                    this.lblSuccessMsg.Text = MessageData.DesOrg_NoPayAndCollectionPower;
                }
                else if (this.CanPostPay == IsCanPostPay.NoPostPay)
                {
                    this.lblSuccessMsg.Text = MessageData.DesOrg_NoToPayPower;
                }
                else if (this.CanCollection == IsCanCollection.NoCollection)
                {
                    this.lblSuccessMsg.Text = MessageData.DesOrg_NoCollectionPower;
                }
                else if (((this.lblSuccessMsg.Text == MessageData.DesOrg_NoPayAndCollectionPower) || (this.lblSuccessMsg.Text == MessageData.DesOrg_NoToPayPower)) || (this.lblSuccessMsg.Text == MessageData.DesOrg_NoCollectionPower))
                {
                    this.lblSuccessMsg.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Applies a picked sender city and moves to the next missing sender field.
        /// </summary>
        private void atxtSendCity_ItemSelected(object obj)
        {
            DataRowView view = obj as DataRowView;
            if (view != null)
            {
                this.SetTriggersState(false);
                this.SetSendCity(view.Row);
                this.SendInfoFocus();
                this.SetTriggersState(true);
            }
        }

        /// <summary>
        /// Text is written before Tag and the province. atxtSendCity_EditValueChanged clears the
        /// Tag, the province text and SendProvinceCode, so the reverse order would lose them. The
        /// county is cleared because it may belong to the previous city. A null row changes
        /// nothing.
        /// </summary>
        private void SetSendCity(DataRow dataRow)
        {
            if (dataRow != null)
            {
                this.atxtSendCity.Text = dataRow["city_Name"] as string;
                this.atxtSendCity.Tag = dataRow["city_Code"] as string;
                DataRow row = DistrictService.FindProvinceName(dataRow["province_Code"] as string);
                if (row != null)
                {
                    this.atxtSendProv.Text = row["district_name"] as string;
                    this.SendProvinceCode = row["district_Code"] as string;
                }
                this.atxtSendCounty.Text = string.Empty;
                this.atxtSendCounty.Tag = null;
            }
        }

        /// <summary>
        /// A picked county also sets its parent city and province. The county Text and Tag are
        /// written before the city. When the city's Text changes, its EditValueChanged handler
        /// clears the city Tag and province, and the lines after it set them again.
        /// </summary>
        private void atxtSendCounty_ItemSelected(object obj)
        {
            DataRowView view = obj as DataRowView;
            if (view != null)
            {
                this.SetTriggersState(false);
                this.atxtSendCounty.Text = view["district_name"] as string;
                this.atxtSendCounty.Tag = view["district_Code"] as string;
                DataRow row = DistrictService.FindCityName(view["city_Code"] as string);
                if (row != null)
                {
                    this.atxtSendCity.Text = row["city_Name"] as string;
                    this.atxtSendCity.Tag = row["city_Code"] as string;
                    DataRow row2 = DistrictService.FindProvinceName(row["province_Code"] as string);
                    if (row2 != null)
                    {
                        this.atxtSendProv.Text = row2["district_name"] as string;
                        this.SendProvinceCode = row2["district_Code"] as string;
                    }
                }
                this.SendInfoFocus();
                this.SetTriggersState(true);
            }
        }

        /// <summary>
        /// Applies a picked receiver city and jumps straight to the transport amount. It does not
        /// run the receiver field check.
        /// </summary>
        private void atxtReceiveCity_ItemSelected(object obj)
        {
            DataRowView view = obj as DataRowView;
            if (view != null)
            {
                this.SetTriggersState(false);
                this.SetReceiveCity(view.Row);
                this.txtTransportAmt.Focus();
                this.SetTriggersState(true);
            }
        }

        /// <summary>
        /// Unlike the sender side, the province code is taken directly from the city row, with no
        /// province lookup or province text field. The county is cleared because it may belong to
        /// the previous city.
        /// </summary>
        private void SetReceiveCity(DataRow dataRow)
        {
            if (dataRow != null)
            {
                this.atxtReceiveCity.Text = dataRow["city_Name"] as string;
                this.atxtReceiveCity.Tag = dataRow["city_Code"] as string;
                this.ReceiveProvinceCode = dataRow["province_Code"] as string;
                this.atxtReceiveCounty.Tag = null;
                this.atxtReceiveCounty.Text = string.Empty;
            }
        }

        /// <summary>
        /// A picked receiver county also sets its parent city and province code. If the city is not
        /// found, only the county changes.
        /// </summary>
        private void atxtReceiveCounty_ItemSelected(object obj)
        {
            DataRowView view = obj as DataRowView;
            if (view != null)
            {
                this.SetTriggersState(false);
                this.atxtReceiveCounty.Text = view["district_name"] as string;
                this.atxtReceiveCounty.Tag = view["district_Code"] as string;
                DataRow row = DistrictService.FindCityName(view["city_Code"] as string);
                if (row != null)
                {
                    this.atxtReceiveCity.Text = row["city_Name"] as string;
                    this.atxtReceiveCity.Tag = row["city_Code"] as string;
                    this.ReceiveProvinceCode = row["province_Code"] as string;
                }
                this.txtTransportAmt.Focus();
                this.SetTriggersState(true);
            }
        }

        /// <summary>
        /// Any edit to the sender city text drops its code and the province. Only a pick
        /// (SetSendCity or the county handler) sets them again.
        /// </summary>
        private void atxtSendCity_EditValueChanged(object sender, EventArgs e)
        {
            this.atxtSendProv.Text = string.Empty;
            this.atxtSendCity.Tag = null;
            this.SendProvinceCode = null;
        }

        /// <summary>
        /// Any edit to the receiver city text gives the county field a new AreaAutoCompleteGetData
        /// that searches by city name, and drops the city code and province code. The county Tag is
        /// left as it is.
        /// </summary>
        private void atxtReceiveCity_EditValueChanged(object sender, EventArgs e)
        {
            this.atxtReceiveCounty.AutoCompleteGetData = new AreaAutoCompleteGetData(AreaAutoCompleteGetData.SearchType.CityName);
            this.atxtReceiveCity.Tag = null;
            this.ReceiveProvinceCode = null;
        }

        /// <summary>
        /// Turns TriggersEnabled on or off for the employee, sender and receiver auto-complete
        /// fields together. Handlers call it with false before writing fields and with true after.
        /// atxtDesOrg is not in the list.
        /// </summary>
        private void SetTriggersState(bool state)
        {
            this.atxtTakeUserCode.TriggersEnabled = state;
            this.atxtTakeUserName.TriggersEnabled = state;
            this.atxtSendCity.TriggersEnabled = state;
            this.atxtSendCounty.TriggersEnabled = state;
            this.atxtSendAddress.TriggersEnabled = state;
            this.atxtSendCustomerCode.TriggersEnabled = state;
            this.atxtSendName.TriggersEnabled = state;
            this.atxtSendPhone.TriggersEnabled = state;
            this.atxtSendTel.TriggersEnabled = state;
            this.atxtSendStationCode.TriggersEnabled = state;
            this.atxtReceiveCity.TriggersEnabled = state;
            this.atxtReceiveCounty.TriggersEnabled = state;
            this.atxtReceiveAddress.TriggersEnabled = state;
            this.atxtReceiveCustomerName.TriggersEnabled = state;
            this.atxtReceiveName.TriggersEnabled = state;
            this.atxtReceivePhone.TriggersEnabled = state;
            this.atxtReceiveTel.TriggersEnabled = state;
        }

        /// <summary>
        /// Changing the customer code in any way clears the customer name, so the name shown does
        /// not belong to a different code.
        /// </summary>
        private void atxtSendCustomerCode_TextChanged(object sender, EventArgs e)
        {
            this.atxtSendCustomerName.Text = string.Empty;
        }

        private void atxtSendStationCode_TextChanged(object sender, EventArgs e)
        {
        }
    }
}
