/*
 * Looks up the destination station for an order from the sender and receiver addresses and lets
 * the operator pick one. btnSelectStation_Click checks the input and builds a Baidu place-search
 * query. It calls SendPlaceDays through ServiceInvoker for the sender address and, when a receiver
 * city is filled in, again for both. It turns the results into a DataTable shown in gridControl1,
 * or writes the station straight into atxtAcceptStation. gridView1_DoubleClick and
 * atxtAcceptStation_ItemSelected then set the station text and Tag and switch between "网销件" and
 * "加盟商件", sharing the fields _isbnetOdrer, agingCode and atxtAcceptStationBefore.
 */
using System;
using C5.CRM.Client.Ord;
using NORRAREL.Framework.Client.CoreManager;
using System.Windows.Forms;
using NORRAREL.Framework.Client.Net;
using C5.CRM.Service.Contract.IService;
using System.Linq;
using C5.Common;
using C5.CRM.Common;
using C5.Mdm.Client.Service;
using System.Data;
using System.Collections.Generic;
using C5.CRM.Service.Contract.Model;
using System.Drawing;
using C5.Gis.PostGis;
using C5.Common.Client;
using C5.Mdm.Service.Contract.Model;
using C5.CRM.Service.Contract;
using C5.Gis;

namespace C5.CRM.Client.Ord
{
    /// <summary>
    /// 订单相关
    /// </summary>
    public partial class ucOrder : UcBaseControl
    {
        /// <summary>
        /// 选择网点按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectStation_Click(object sender, EventArgs e)
        {
            // The lookup needs valid receive input and a non-empty sender detail address, because
            // that address is the search query sent to the service.
            if (!IsInputReceiveInfo())
            {
                return;
            }
            if (string.IsNullOrEmpty(s_txt_address.Text))
            {
                return;
            }
            // Leave and Enter on the sender address rerun this lookup only while ReceiveAddress
            // differs from the sender address text, so storing it here feeds that comparison.
            ReceiveAddress = r_txt_address.Text;
            // The lookup runs only when the system setting IsCallGispost is "1", which is also the
            // default when the setting is missing; otherwise the click stops after the checks
            // above.
            if (SystemData.GetStringValue("IsCallGispost", "1") == "1")
            {
                String isBnetOrgCode = "";
                // IsUsableName returns a non-empty message when the receive address is not usable;
                // the message is shown and focus goes back to the sender address before any
                // service call.
                var streetCode = NORRAREL.Framework.Client.CoreManager.UtilityHelper.IsUsableName(ReceiveAddress);
                if (!string.IsNullOrEmpty(streetCode))
                {
                    CommonUI.ShowMessageBox(streetCode);
                    s_txt_address.Focus();
                    return;
                }
                //调百度查询的地址
                var searchAddres = s_txt_address.Text.Trim();
                var searchRecAddres = r_acp_city.Text.Trim();
                var searchRecTown = r_acp_area.Text.Trim();
                // The query joins the sender province, city, town and detail address, and the
                // region joins the receiver province, city, area and address; the whole string is
                // handed to PostGisSend rather than requested here.
                var baiduUrl = "http://api.map.baidu.com/place/v2/search?query=" + SendProvinceName +
                               SendCityName + SendTownName + searchAddres + "&tag=快递&region=" + RecProvinceName +
                               searchRecAddres + searchRecTown + ReceiveAddress + "&output=xml&ak=YOUR_BAIDU_AK";
                var acceptStationInfos = new List<AcceptStationInfo>();
                // The receiver lookup is nested inside this check, so it never runs without a
                // sender city. The list therefore ends with zero, one or two entries: the sender
                // result only when it has an OrgCode, the receiver result only when IsBNet is
                // "true".
                if (!string.IsNullOrEmpty(s_acp_city.Text))
                {
                    var stationInfo = ServiceInvoker.Invoke<ICalderenOrderService, AcceptStationInfo>(
                        service => service.SendPlaceDays(PostGisXmlHelper.PostGisSend(SendProvinceName, SendProvinceName,
                            SendCityName, SendTownName, searchAddres, "1082", "13", "1", baiduUrl)), ModuleName.CRM);
                    if (stationInfo != null && !string.IsNullOrEmpty(stationInfo.OrgCode))
                    {
                        acceptStationInfos.Add(stationInfo);
                    }
                    if (!string.IsNullOrEmpty(r_acp_city.Text))
                    {
                        var stationInfo1 = ServiceInvoker.Invoke<ICalderenOrderService, AcceptStationInfo>(
                            service => service.SendPlaceDays(PostGisXmlHelper.PostGisSend(SendProvinceName,
                                RecProvinceName, SendCityName, SendTownName, searchAddres, ReceiveAddress, "13",
                                "1", baiduUrl)), ModuleName.CRM);
                        // A receiver result is kept only when it is flagged IsBNet "true", and in
                        // that case the grid is shown at once.
                        if (stationInfo1 != null && stationInfo1.IsBNet != null && stationInfo1.IsBNet == "true")
                        {
                            acceptStationInfos.Add(stationInfo1);
                            gridControl1.Visible = true;
                        }
                    }
                }

                // These column names are the ones gridView1_DoubleClick reads back (OrgCode,
                // OrgName, ServiceType, Deadline, EffectiveTypeCode), so renaming one here breaks
                // the pick.
                DataTable dt = new DataTable();
                dt.Columns.Add("OrgCode", typeof (string));
                dt.Columns.Add("OrgName", typeof (string));
                dt.Columns.Add("ServiceType", typeof (string));
                dt.Columns.Add("Deadline", typeof (string));
                dt.Columns.Add("EffectiveTypeName", typeof (string));
                dt.Columns.Add("EffectiveTypeCode", typeof (string));
                // An empty list means neither call gave a usable station, so the grid is hidden
                // and nothing is selected.
                if (acceptStationInfos.Count < 1) //表示经纬度都解析失败了
                {
                    CommonUI.ShowMessageBox("经纬度解析失败");
                    gridControl1.Visible = false;
                    return;
                }
                if (acceptStationInfos.Count < 2) //表示只有一个网点
                {
                    if (acceptStationInfos[0] == null) //经纬度解析成功。但是没有获取到网点
                    {
                        CommonUI.ShowMessageBox("没有获取到对应的网点信息");
                        return;
                    }
                    // A non-empty BaiduGisReturnResult that contains the timeout text is read as
                    // an OrgResponseInfo, and its ErrorMsg stops the lookup. Otherwise the entry's
                    // OrgCode becomes isBnetOrgCode, which the branch below needs.
                    if (!string.IsNullOrEmpty(acceptStationInfos[0].BaiduGisReturnResult))
                    {
                        if (acceptStationInfos[0].BaiduGisReturnResult.Contains("百度GIS服务超时"))
                        {
                            var result =
                                XmlHelper.XmlDeserializeFromString<OrgResponseInfo>(
                                    acceptStationInfos[0].BaiduGisReturnResult);
                            if (result.ErrorMsg != null)
                            {
                                CommonUI.ShowMessageBox(result.ErrorMsg + ",请重试，或者联系管理员");
                                return;
                            }
                        }
                        isBnetOrgCode = acceptStationInfos[0].OrgCode; //百度成功返回（且没超时）
                    }
                    // When the service says the org can accept, the station box is cleared,
                    // disabled and greyed, and AcceptStationFlag becomes 1. No rows are added, so
                    // the grid shown at the end is empty.
                    if (acceptStationInfos[0].OrgCanAcceptReturnResult == "true")
                    {
                        atxtAcceptStation.Text = string.Empty;
                        atxtAcceptStation.Enabled = false;
                        atxtAcceptStation.BackColor = Color.Gainsboro;
                        AcceptStationFlag = 1;
                    }
                    else
                    {
                        // When the org cannot accept, the box stays editable with
                        // AcceptStationFlag 0. Without an isBnetOrgCode the grid is hidden and the
                        // address error is shown.
                        atxtAcceptStation.Enabled = true;
                        atxtAcceptStation.BackColor = Color.White;
                        AcceptStationFlag = 0;
                        if (!string.IsNullOrEmpty(isBnetOrgCode))
                        {
                            var orgDataView = OrgDataService.FindOrgByCode(isBnetOrgCode);
                            if (orgDataView != null)
                            {
                                // A single entry flagged IsBNet "false" is written straight into
                                // the station box as a franchise parcel, with no grid. The method
                                // returns here after re-enabling the address triggers.
                                if (acceptStationInfos.Count == 1 && acceptStationInfos[0].IsBNet == "false")
                                {
                                    atxtAcceptStation.Text = orgDataView["Name"] as string;
                                    atxtAcceptStation.Tag = orgDataView["Code"] as string;
                                    labNetType.Text = "加盟商件";
                                    ShowValueAdded();
                                    #region debug
                                    // atxtAcceptStationBefore holds the code last picked as 网销件
                                    // from the grid. If that pick differs from this station, the
                                    // 网销 state and agingCode are reset and the operator must
                                    // choose the item type again.
                                    if (_isbnetOdrer && atxtAcceptStation.Tag.ToString() != atxtAcceptStationBefore)
                                    {
                                        _isbnetOdrer = false;
                                        agingCode = string.Empty;
                                        CommonUI.ShowMessageBox("请重新选择物品类型");
                                    }
                                    #endregion
                                    IsPostGisSuccess = true;
                                    atxtAcceptStation.Focus();
                                    SetTriggersState(true);
                                    return;
                                }

                                //我司加盟商件，如果有增值重量区间 说明是网销件
                                if (acceptStationInfos[0].BNetJsonResult != null && acceptStationInfos[0].BNetJsonResult.data != null &&
                                    acceptStationInfos[0].BNetJsonResult.data.Count > 0) //采用传过来的 百度查出来的类型
                                {
                                    // Each data item becomes its own row with the same OrgCode and
                                    // Extend3 but its own Deadline and effective type. For
                                    // example, two items give two rows, and the operator picks the
                                    // service time by double-clicking one.
                                    foreach (var item in acceptStationInfos[0].BNetJsonResult.data)
                                    {
                                        dt.Rows.Add(acceptStationInfos[0].OrgCode,
                                            acceptStationInfos[0].Extend3,
                                            "标准快递",
                                            item.Deadline,
                                            item.EffectiveTypeName,
                                            item.EffectiveTypeCode);
                                    }
                                }
                                else //代表非网销件
                                {
                                    // Without data items a single row is added with an empty
                                    // Deadline and effective code, so the double-click takes the
                                    // no-expiry-check 网销 path.
                                    dt.Rows.Add(acceptStationInfos[0].OrgCode,
                                            acceptStationInfos[0].Extend3,
                                            "标准快递",
                                            "",
                                            "四十八小时件", "");
                                }
                            }
                            else
                            {
                                // If the org code is not found in the org data, the grid is hidden
                                // and the method returns without a message.
                                gridControl1.Visible = false;
                                return;
                            }
                        }
                        else //没有获取到网点信息 （当初为了展示增值重量区间 所加的）
                        {
                            gridControl1.Visible = false;
                            CommonUI.ShowMessageBox("无法获取目的网点信息，请确认地址的合法性");
                            return;
                        }

                    }
                }
                else //表示两个网点
                {
                    // With two entries, those flagged IsBNet "true" get 标准快递 rows built as in the
                    // single case. Other entries get one 快运件 row named from the org data, or from
                    // Extend3 when the org code is not found.
                    for (int i = 0; i < acceptStationInfos.Count; i++)
                    {
                        if (acceptStationInfos[i].IsBNet == "true")
                        {
                            if (acceptStationInfos[i].BNetJsonResult != null && acceptStationInfos[i].BNetJsonResult.data != null
                                && acceptStationInfos[i].BNetJsonResult.data.Count > 0)
                            {
                                foreach(var item in acceptStationInfos[i].BNetJsonResult.data )
                                {
                                    dt.Rows.Add(acceptStationInfos[i].OrgCode,
                                    acceptStationInfos[i].Extend3,
                                    "标准快递",
                                    item.Deadline,
                                    item.EffectiveTypeName,
                                    item.EffectiveTypeCode);
                                }
                            }else
                            {
                                dt.Rows.Add(acceptStationInfos[i].OrgCode,
                                    acceptStationInfos[i].Extend3,
                                    "标准快递",
                                    "",
                                    "四十八小时件", "");
                            }
                            
                        }
                        else if (acceptStationInfos[i].IsBNet != "true")
                        {
                            var odv = OrgDataService.FindOrgByCode(acceptStationInfos[i].OrgCode);
                            if (odv != null)
                            {
                                dt.Rows.Add(acceptStationInfos[i].OrgCode, odv["Name"] as string, "快运件", "",
                                   "四十八小时件", "");
                            }
                            else
                            {
                                dt.Rows.Add(acceptStationInfos[i].OrgCode, acceptStationInfos[i].Extend3, "快运件", "",
                                  "四十八小时件", "");
                            }
    
                        }
                    }
                }

                // Each path that reaches here shows the grid, even an empty one, marks
                // IsPostGisSuccess and re-enables the address triggers disabled during selection.
                gridControl1.DataSource = dt;
                gridControl1.Visible = true;
                IsPostGisSuccess = true;
                atxtAcceptStation.Focus();
                SetTriggersState(true);
                return;
            }
        }

        /// <summary>
        /// Enter on the button reruns the click with null arguments; the click handler never reads
        /// sender or e.
        /// </summary>
        private void btnSelectStation_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                btnSelectStation_Click(null, null);
            }
        }

        /// <summary>
        /// 接受网点被选择
        /// </summary>
        /// <param name="obj"></param>
        private void atxtAcceptStation_ItemSelected(object obj)
        {
            // Only DataRowView items are handled; any other selected object is ignored.
            DataRowView selectedView = obj as DataRowView;
            if (selectedView != null)
            {
                // The address triggers are off while the station is being set and are turned back
                // on at the end.
                SetTriggersState(false);
                // A department is replaced by its parent org, when one is found, so the station
                // name and code come from the parent.
                if (selectedView["STypeFlag"].ToString() == StationType.DEPARTMENT)
                {
                    string parentOrgId = OrgDataService.FindParentOrgIdByCode(selectedView["Code"].ToString());
                    if (!string.IsNullOrEmpty(parentOrgId))
                    {
                        DataRowView parentOrgRowView = OrgDataService.FindOrgById(parentOrgId);
                        if (parentOrgRowView != null)
                        {
                            selectedView = parentOrgRowView;
                        }
                    }
                }
                atxtAcceptStation.Text = selectedView["Name"] as string;
                atxtAcceptStation.Tag = selectedView["Code"] as string;
                #region debug多次放价
                // This matters only after a 网销件 pick from the grid. A different code falls back to
                // 加盟商件 with value-added options shown and agingCode cleared, while the same code
                // keeps 网销件 and hides them.
                if (_isbnetOdrer)
                {
                    if (atxtAcceptStation.Tag.ToString() != atxtAcceptStationBefore)
                    {
                        labNetType.Text = "加盟商件";
                        ShowValueAdded();
                        _isbnetOdrer = false;
                        agingCode = string.Empty;
                        CommonUI.ShowMessageBox("请重新选择物品类型");
                    }
                    else
                    {
                        labNetType.Text = "网销件";
                        HideValueAdded();
                    }
                }
                #endregion
                SetTriggersState(true);
            }

        }

        /// <summary>
        /// 设置放价控件的enabled属性
        /// </summary>
        private void SetTriggersState(bool state)
        {
            // Here state true enables the sender address box's triggers and false disables them.
            s_txt_address.TriggersEnabled = state;
        }

        private void s_txt_address_ItemSelected(object obj)
        {
        }

        /// <summary>
        /// For example, city text X and area text Y with an empty detail box give X followed by Y.
        /// </summary>
        private void s_acp_area_Leave(object sender, EventArgs e)
        {
            //如果地区不为空并且详细地址为空，则自动补充地区到详细地址
            if (!string.IsNullOrEmpty(s_acp_area.Text) && string.IsNullOrEmpty(s_txt_address.Text))
            {
                s_txt_address.Text = s_acp_city.Text + s_acp_area.Text;
            }
        }

        /// <summary>
        /// Leaving the box reruns the lookup only for a changed, non-empty address when
        /// IsSaveRecipientAddress is false and the receiver city is empty. In that case only the
        /// sender-side call in the lookup runs.
        /// </summary>
        private void s_txt_address_Leave(object sender, EventArgs e)
        {
            if (ReceiveAddress != s_txt_address.Text && !string.IsNullOrEmpty(s_txt_address.Text) &&
                !IsSaveRecipientAddress && r_acp_city.Text == string.Empty)
            {
                btnSelectStation_Click(null, new EventArgs());
            }
        }

        /// <summary>
        /// This applies the same conditions as leaving the box, but triggers on the Enter key.
        /// </summary>
        private void s_txt_address_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return && ReceiveAddress != s_txt_address.Text &&
                !string.IsNullOrEmpty(s_txt_address.Text) && !IsSaveRecipientAddress && r_acp_city.Text == string.Empty)
            {
                btnSelectStation_Click(null, new EventArgs());
            }
        }

        /// <summary>
        /// 设置客户信息
        /// </summary>
        /// <param name="obj"></param>
        public void SetCustomerInfo(CustomerCallInfo obj)
        {
            customerCallInfo = obj;
        }

        /// <summary>
        /// This fills the receiver detail box the same way as the sender side, only when it is
        /// empty.
        /// </summary>
        private void r_acp_area_Leave(object sender, EventArgs e)
        {
            //如果地区不为空并且详细地址为空，则自动补充地区到详细地址
            if (!string.IsNullOrEmpty(r_acp_area.Text) && string.IsNullOrEmpty(r_txt_address.Text))
            {
                r_txt_address.Text = r_acp_city.Text + r_acp_area.Text;
            }
        }


        /// <summary>
        /// 修改和赋值CustomerTelephone的结构，调整电话显示和隐藏业务部分
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void btnAddPhone_Click(object sender, EventArgs e)
        {
            // DoAdd runs first. The phone is taken from the customer call info only when the box
            // is empty and that info exists, so typed text is kept.
            DoAdd();
            if (string.IsNullOrEmpty(this.s_acp_phone.Text) && this.CustomerCallInfo != null)
            {
                this.s_acp_phone.Text = this.CustomerCallInfo.Mobilephone;
            }
        }
        /// <summary>
        /// 添加寄件人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSenderName_Click(object sender, EventArgs e)
        {
            // This uses the same fill rule as the phone button, applied to the customer name.
            DoAdd();
            if (string.IsNullOrEmpty(this.s_txt_name.Text) && this.CustomerCallInfo != null) //如果框里有值时，再点时不再填充客户姓名
            {
                this.s_txt_name.Text = this.CustomerCallInfo.CusName;
            }
        }


        /// <summary>
        /// 更多电话：按钮被单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOtherPhone_Click(object sender, EventArgs e)
        {
            // This uses the same fill rule again, applied to the other-phone box with the
            // customer's Phone value.
            DoAdd();
            if (string.IsNullOrEmpty(this.s_acp_otherPhone.Text) && this.CustomerCallInfo != null)
            {
                this.s_acp_otherPhone.Text = CustomerCallInfo.Phone;
            }
        }

        private void atxtAcceptStation_TextChanged(object sender, EventArgs e)
        {
            // Any text change drops the stored code, so a hand-typed name never keeps an earlier
            // pick's code. Every assignment in this file sets Tag after Text, so the code survives
            // this reset.
            atxtAcceptStation.Tag = string.Empty;
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // A 快运件 row is taken as a franchise parcel: the plain org name and code are copied and
            // any 网销 state and agingCode are cleared.
            if ((string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["ServiceType"]) == "快运件")
            {
                atxtAcceptStation.Text = gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["OrgName"]);
                atxtAcceptStation.Tag = gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["OrgCode"]);
                labNetType.Text = "加盟商件";
                ShowValueAdded();
                gridControl1.Visible = false;
                #region debug 加盟商件
                _isbnetOdrer = false;
                agingCode = string.Empty;
                #endregion
                return;
            }
            else
            {
                // When a row has a Deadline earlier than CoreTime.SystemTime, the pick is
                // rejected: the station, its code and the remembered code are all cleared.
                if (Convert.ToString(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Deadline"])) != "") //时效
                {
                    if (Convert.ToDateTime(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Deadline"])) < CoreTime.SystemTime)
                    {
                        atxtAcceptStation.Text = string.Empty;
                        atxtAcceptStation.Tag = string.Empty;
                        atxtAcceptStationBefore = string.Empty;
                        #region debug 网销
                        _isbnetOdrer = false;
                        agingCode = string.Empty;
                        #endregion
                        gridControl1.Visible = false;
                        return;
                    }
                    // The text becomes the org name followed by the service type in parentheses;
                    // for example, org N with 标准快递 shows as "N(标准快递)".
                    atxtAcceptStation.Text = gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["OrgName"]) + "(" +
                                         gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ServiceType"]) + ")";
                    atxtAcceptStation.Tag = gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["OrgCode"]);
                    // The picked code is remembered so that later autocomplete picks or
                    // single-station results can tell whether the station changed.
                    atxtAcceptStationBefore = atxtAcceptStation.Tag.ToString();

                    #region debug 网销
                    // The row's EffectiveTypeCode is stored both as agingCode and as
                    // GetOrderInfo.ServiceType for the 网销件 order.
                    _isbnetOdrer = true;
                    //取agingCode
                    agingCode = gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["EffectiveTypeCode"]);
                    GetOrderInfo.ServiceType = gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["EffectiveTypeCode"]);
                    #endregion

                    labNetType.Text = "网销件";
                    HideValueAdded();
                    gridControl1.Visible = false;
                    return;
                }
                // A row with an empty Deadline skips the expiry check but is otherwise handled
                // like a dated 网销件 row.
                atxtAcceptStation.Text = gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["OrgName"]) + "(" +
                                       gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ServiceType"]) + ")";
                atxtAcceptStation.Tag = gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["OrgCode"]);
                GetOrderInfo.ServiceType = gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["EffectiveTypeCode"]);
                atxtAcceptStationBefore = atxtAcceptStation.Tag.ToString();
                #region debug 网销
                _isbnetOdrer = true;
                agingCode = gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["EffectiveTypeCode"]);
                #endregion
                gridControl1.Visible = false;
                labNetType.Text = "网销件";
                HideValueAdded();
                return;
            }
        }
    }
}
