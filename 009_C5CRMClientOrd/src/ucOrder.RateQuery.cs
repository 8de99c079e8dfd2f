/*
 * Part of the ucOrder control that runs the standard-rate query and reacts to a few order inputs.
 * The query button handler checks the sender and receiver city choices and the weight and
 * dimension fields, and turns them into a whole-kilogram billing weight. It sends that weight and
 * the address fields to IInformationSearchService through ServiceInvoker, deserializes the
 * returned JSON into StandardPriceInfo entries and writes them into panel A and two economy
 * panels, B1 and B2. InitDisplayInfo has to run at the start of each query, because B1 and B2 are
 * picked by whether their type label is still empty. The city TextChanged handlers clear the Tag,
 * province and code fields that the query reads, so a retyped city is rejected until it is picked
 * again.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using NORRAREL.SecurityCenter.Core;
using C5.CRM.Client.Common;
using C5.Mdm.Client.Service.AutoCompleteData;
using Newtonsoft.Json;
using C5.Common;
using C5.Common.Client;
using C5.CRM.Client.Common.LogHelper;
using C5.CRM.Common.LogHelperService;
using C5.CRM.Common.Model;
using C5.Mdm.Client.Service.ServiceProxy;
using C5.Mdm.Service.Contract.IService;
using C5.Mdm.Service.Contract.Model;
using C5.CRM.Service.Contract.Model.BussinessGuide;                  

namespace C5.CRM.Client.Ord
{
    public partial class ucOrder : UcBaseControl
    {
        //标准报价查询
        private void btn_StandardRateQuery_Click(object sender, EventArgs e)
        {
            #region 变量定义
            // Holds the billing weight in whole kilograms, despite its name; every path that
            // reaches the service call assigns it.
            int strWeight;          //重量 
            #endregion

            // Clearing must come first: an economy entry goes to B1 only while labWebTypeB1 is
            // empty, and to B2 only while labWebTypeB2 is empty, so text left from an earlier
            // query would send new results to the wrong panel or drop them.
            InitDisplayInfo();
            string gg = order_txt_weigth.Text.Trim();
            string txtL = order_txt_length.Text.Trim();
            string txtW = order_txt_width.Text.Trim();
            string txtH = order_txt_heigth.Text.Trim();

            priceRemark = "";
            // A null Tag means the city was not picked from the autocomplete list, or was edited
            // afterwards (s_acp_city_TextChanged clears it), so the text alone is not enough.
            if (string.IsNullOrEmpty(s_acp_city.Text) || s_acp_city.Tag == null)
            {
                CommonUI.ShowNoticeMessageBox("发方市信息无效请重新选择!", s_acp_city);
                return;
            }
            if (string.IsNullOrEmpty(r_acp_city.Text) || r_acp_city.Tag == null)
            {
                CommonUI.ShowNoticeMessageBox("收方市信息无效请重新选择!", r_acp_city);
                return;
            }


            // At least one of the four fields must be filled; only when weight, length, width and
            // height are all empty does the query stop here.
            if (gg == "" && txtL == "" && txtW == "" && txtH == "")
            {
                CommonUI.ShowNoticeMessageBox("请检查填写的货品重量与货品体积均不能为空.");
                return;
            }
            // Dimensions are all or nothing: for example, length and width filled with height
            // empty shows this notice and stops.
            if (txtL != "" || txtW != "" || txtH != "")
            {
                if (txtL == "" || txtW == "" || txtH == "")
                {
                    CommonUI.ShowNoticeMessageBox("请您输入完整的货品体积!");
                    return;
                }
            }

            List<StandardPriceInfo> priceInfo;
            // With all three dimensions given, a volumetric weight is worked out and weighed
            // against any entered weight; otherwise the entered weight is used alone.
            if (txtL != "" && txtW != "" && txtH != "")
            {
                if (!string.IsNullOrEmpty(order_txt_length.Text) && !UtilityHelper.IsInt(this.order_txt_length.Text))
                {
                    CommonUI.ShowNoticeMessageBox("长度只能为数值类型.", order_txt_length);
                    return;
                }
                if (!string.IsNullOrEmpty(order_txt_width.Text) && !UtilityHelper.IsInt(this.order_txt_width.Text))
                {
                    CommonUI.ShowNoticeMessageBox("宽度只能为数值类型.", order_txt_width);
                    return;
                }
                if (!string.IsNullOrEmpty(order_txt_heigth.Text) && !UtilityHelper.IsInt(this.order_txt_heigth.Text))
                {
                    CommonUI.ShowNoticeMessageBox("高度只能为数值类型.", order_txt_heigth);
                    return;
                }
                // Product divided by 6000, rounded up: 40×30×20 = 24000, /6000 = 4 → 4; 41×30×20 =
                // 24600, /6000 = 4.1 → 5.
                int v = Convert.ToInt32(Math.Ceiling((Convert.ToDouble(txtL) * Convert.ToDouble(txtW) * Convert.ToDouble(txtH)) / 6000));
                if (gg != "")
                {
                    if (!UtilityHelper.IsFloat(this.order_txt_weigth.Text))
                    {
                        CommonUI.ShowNoticeMessageBox("重量只能为数值类型.", order_txt_weigth);
                        return;
                    }
                    // The larger value wins and the entered weight is rounded up: v = 5 with
                    // weight 3.2 gives 5; v = 5 with weight 6.3 gives 7.
                    if ((Convert.ToDouble(v) > Convert.ToDouble(gg)))
                    {
                        strWeight = v;
                    }
                    else
                    {
                        strWeight = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(gg)));
                    }
                }
                else
                {
                    strWeight = v;
                }
            }
            else
            {
                // Weight-only path: IsFloat accepts decimals, and the value is rounded up, so 2.1
                // becomes 3.
                if (!UtilityHelper.IsFloat(this.order_txt_weigth.Text))
                {
                    CommonUI.ShowNoticeMessageBox("重量只能为数值类型.", order_txt_weigth);
                    return;
                }

                strWeight = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(gg)));
            }

            //开始查询标准报价
            priceInfo = JsonConvert.DeserializeObject<List<StandardPriceInfo>>(ServiceInvoker.Invoke<IInformationSearchService, string>(
                    service => service.GetStandardFreightA(SendProvinceId, SendProvinceName, s_acp_city_code, s_acp_city.Text.Trim(), s_acp_area.Text.Trim(), RecProvinceId, RecProvinceName, r_acp_city_code, r_acp_city.Text.Trim(), r_acp_area.Text.Trim(), strWeight, AuthManager.AuthUserInfo.StationId), ModuleName.CRM));
            


            // A null or empty result list leaves every label blank, as InitDisplayInfo set them.
            if (priceInfo != null && priceInfo.Count > 0)
            {
                // Entries are routed by NetType: 标品 goes to panel A, 经济 goes to the first free
                // economy panel, and any other type writes its result into labWebTypeA. That can
                // overwrite text an earlier 标品 entry put there, so the order of entries matters.
                for (int i = 0; i < priceInfo.Count; i++)
                {
                    if (priceInfo[i].NetType == "标品")
                    {
                        //判断运价是不是数字，如果包含1.25倍加价，走加价逻辑
                        if (System.Text.RegularExpressions.Regex.IsMatch(priceInfo[i].result, "([0-9]+.[0-9]{2})"))
                        {
                            // The collect-on-delivery figure is result × 1.25, with 15 as the
                            // floor: 10.00 → 12.5 → shown as 15; 20.00 → 25.
                            string freightCollect = "15";
                            if (((double.Parse(priceInfo[i].result)) * 1.25) > 15)
                            {
                                freightCollect = Convert.ToString((double.Parse(priceInfo[i].result)) * 1.25);
                            }

                            this.labWebTypeA.Text = "标品网络(公司运价)";
                            this.lalAgingAndMoneyA.Text = "首重总价(" + priceInfo[i].result + "元)";
                            this.labFreightCollectA.Text = "标品网络到付加价(" + freightCollect + "元)";

                        }
                        else
                        {
                            this.labWebTypeA.Text = priceInfo[i].result;

                        }
                        // First 1 kg is shown at StandPrice and the remaining strWeight − 1 kg at
                        // OverWeightPrice: strWeight 5 with OverWeightPrice 2 shows 续重4KG and ￥8.
                        if (priceInfo[i].StandardRateQueryInfo != null)
                        {
                            this.labFirstWeightA.Text = "首重1KG:";
                            this.labFirstMoneyA.Text = "￥" + priceInfo[i].StandardRateQueryInfo.StandPrice + "元";
                            this.labAddedWeightA.Text = "续重" + (strWeight - 1) + "KG:";
                            this.labAddedMoneyA.Text = "￥" + (((strWeight - 1)) * (priceInfo[i].StandardRateQueryInfo.OverWeightPrice)) + "元";
                        }
                        else
                        {
                            this.labFirstWeightA.Text = "";
                            this.labFirstMoneyA.Text = "";
                            this.labAddedWeightA.Text = "";
                            this.labAddedMoneyA.Text = "";
                        }


                    }
                    else if (priceInfo[i].NetType == "经济")
                    {
                        // Once B1 and B2 both have text, a third or later economy entry is not
                        // shown.
                        if (this.labWebTypeB1.Text == "")
                        {
                            if (System.Text.RegularExpressions.Regex.IsMatch(priceInfo[i].result, "([0-9]+.[0-9]{2})"))
                            {

                                this.labWebTypeB1.Text = "经济网络网络";
                                // Serverdata.data is read from its first element for each entry.
                                this.labAgingAndMoneyB1.Text = "时效(" + (priceInfo[i].Serverdata != null && priceInfo[i].Serverdata.data[0] != null ? priceInfo[i].Serverdata.data[0].EffectiveTypeName : "") + ")";
                                this.labMoneyB1.Text = "首重总价(" + priceInfo[i].result + "元)";
                            }
                            else
                            {
                                this.labWebTypeB1.Text = priceInfo[i].result;

                            }
                            // Breakdown only when the first data element has both prices;
                            // otherwise the four breakdown labels are blanked.
                            if (priceInfo[i].Serverdata != null && priceInfo[i].Serverdata.data[0] != null)
                            {
                                if (priceInfo[i].Serverdata.data[0].firstWeightPrice != null && priceInfo[i].Serverdata.data[0].continuedPrice != null)
                                {
                                    float continuedWeight;
                                    // Continued weight is the billing weight minus the service's
                                    // firstWeight, never below zero: firstWeight 3 with strWeight
                                    // 5 gives 2; with strWeight 2 it gives 0.
                                    if (Convert.ToInt32(priceInfo[i].Serverdata.data[0].firstWeight) >= strWeight)
                                    {
                                        continuedWeight = 0;
                                    }
                                    else
                                    {
                                        continuedWeight = (strWeight - Convert.ToInt32(priceInfo[i].Serverdata.data[0].firstWeight));
                                    }
                                    this.labFirstWeightB1.Text = "首重" + priceInfo[i].Serverdata.data[0].firstWeight + "KG:";
                                    this.labFirstMoneyB1.Text = "￥" + priceInfo[i].Serverdata.data[0].firstWeightPrice + "元";
                                    this.labAddedWeightB1.Text = "续重" + continuedWeight + "KG:";
                                    // Continued money is continuedWeight times continuedPrice
                                    // converted to int: 2 × 4 shows ￥8.
                                    this.labAddedMoneyB1.Text = "￥" + (continuedWeight * Convert.ToInt32(priceInfo[i].Serverdata.data[0].continuedPrice)) + "元";
                                }
                                else
                                {
                                    this.labFirstWeightB1.Text = "";
                                    this.labFirstMoneyB1.Text = "";
                                    this.labAddedWeightB1.Text = "";
                                    this.labAddedMoneyB1.Text = "";
                                }

                            }
                        }
                        else if (this.labWebTypeB2.Text == "")
                        {

                            // Same handling as B1, for the second economy entry.
                            if (System.Text.RegularExpressions.Regex.IsMatch(priceInfo[i].result, "([0-9]+.[0-9]{2})"))
                            {

                                this.labWebTypeB2.Text = "经济网络网络";
                                this.labAgingAndMoneyB2.Text = "时效(" + (priceInfo[i].Serverdata != null && priceInfo[i].Serverdata.data[0] != null ? priceInfo[i].Serverdata.data[0].EffectiveTypeName : "") + ")";
                                this.labMoneyB2.Text = "首重总价(" + priceInfo[i].result + "元)";
                            }
                            else
                            {
                                this.labWebTypeB2.Text = priceInfo[i].result;

                            }
                            if (priceInfo[i].Serverdata != null && priceInfo[i].Serverdata.data[0] != null)
                            {
                                if (priceInfo[i].Serverdata.data[0].firstWeightPrice != null && priceInfo[i].Serverdata.data[0].continuedPrice != null)
                                {
                                    float continuedWeight1;
                                    if (Convert.ToInt32(priceInfo[i].Serverdata.data[0].firstWeight) >= strWeight)
                                    {
                                        continuedWeight1 = 0;
                                    }
                                    else
                                    {
                                        continuedWeight1 = (strWeight - Convert.ToInt32(priceInfo[i].Serverdata.data[0].firstWeight));
                                    }
                                    this.labFirstWeightB2.Text = "首重" + priceInfo[i].Serverdata.data[0].firstWeight + "KG:";
                                    this.labFirstMoneyB2.Text = "￥" + priceInfo[i].Serverdata.data[0].firstWeightPrice + "元";
                                    this.labAddedWeightB2.Text = "续重" + continuedWeight1 + "KG:";
                                    this.labAddedMoneyB2.Text = "￥" + (continuedWeight1 * Convert.ToInt32(priceInfo[i].Serverdata.data[0].continuedPrice)) + "元";
                                }
                                else
                                {
                                    this.labFirstWeightB2.Text = "";
                                    this.labFirstMoneyB2.Text = "";
                                    this.labAddedWeightB2.Text = "";
                                    this.labAddedMoneyB2.Text = "";
                                }
                            }

                        }

                    }
                    else
                    {
                        //其他网络类型直接显示返回结果
                        this.labWebTypeA.Text = priceInfo[i].result;
                    }
                }
            }

        }


        /// <summary>
        /// 初始化实际运费/标准运费界面显示
        /// </summary>
        private void InitDisplayInfo()
        {
            // Resets every result label of panels A, B1 and B2, plus labNetType, to empty text.
            this.labWebTypeA.Text = "";
            this.lalAgingAndMoneyA.Text = "";
            this.labFreightCollectA.Text = "";
            this.labFirstWeightA.Text = "";
            this.labFirstMoneyA.Text = "";
            this.labAddedWeightA.Text = "";
            this.labAddedMoneyA.Text = "";

            this.labWebTypeB1.Text = "";
            this.labMoneyB1.Text = "";
            this.labFirstWeightB1.Text = "";
            this.labFirstMoneyB1.Text = "";
            this.labAddedWeightB1.Text = "";
            this.labAddedMoneyB1.Text = "";
            this.labAgingAndMoneyB1.Text = "";

            this.labWebTypeB2.Text = "";
            this.labMoneyB2.Text = "";
            this.labFirstWeightB2.Text = "";
            this.labFirstMoneyB2.Text = "";
            this.labAddedWeightB2.Text = "";
            this.labAddedMoneyB2.Text = "";
            this.labAgingAndMoneyB2.Text = "";

            // labNetType is also cleared by chkStationOrder_CheckedChanged.
            this.labNetType.Text = "";

        }



    
        /// <summary>
        /// Checking locks the accept station to the logged-in user's station (name as Text, id as
        /// Tag) and enables the salesman field. Unchecking clears both fields and disables the
        /// salesman.
        /// </summary>
        private void chkStationOrder_CheckedChanged(object sender, EventArgs e)
        {
            if (chkStationOrder.Checked)
            {

                s_acp_saleMan.Enabled = true;
                s_acp_saleMan.BackColor = Color.White;

                atxtAcceptStation.Text = AuthManager.AuthUserInfo.StationName;
                atxtAcceptStation.Tag = AuthManager.AuthUserInfo.StationId;
                atxtAcceptStation.Enabled = false;
                atxtAcceptStation.BackColor = Color.Gainsboro;

                // Both branches reset _isbnetOdrer and labNetType before ShowValueAdded, so it
                // runs with the net-order state already cleared.
                _isbnetOdrer = false;
                this.labNetType.Text = String.Empty;

                ShowValueAdded();
            }
            else
            {
                // When AcceptStationFlag is 1 the accept station stays locked even after
                // unchecking; only its text and Tag are cleared.
                if (AcceptStationFlag == 1)
                {
                    atxtAcceptStation.Enabled = false;
                    atxtAcceptStation.BackColor = Color.Gainsboro;
                }
                else
                {
                    atxtAcceptStation.Enabled = true;
                    atxtAcceptStation.BackColor = Color.White;
                }

                atxtAcceptStation.Text = "";
                atxtAcceptStation.Tag = null;

                s_acp_saleMan.Enabled = false;
                s_acp_saleMan.BackColor = Color.Gainsboro;
                s_acp_saleMan.Text = "";
                s_acp_saleMan.Tag = null;

                _isbnetOdrer = false;
                this.labNetType.Text = String.Empty;
                ShowValueAdded();
            }
        }




        private void lbtnShowWay_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Reads the B2BSwitch system setting, with "Close" as the default; only the exact
            // value "Open" picks the short notice, and any other value lists the per-carrier
            // channel codes.
            string _val = SystemData.GetStringValue("B2BSwitch", "Close");

            StringBuilder sbuilder = new StringBuilder();

            if (_val == "Open")
            {
                sbuilder.AppendLine("该网点渠道范围不包含在规定渠道范围，属于地部竞争对手范围,对方渠道编码依次为：");
            }
            else
            {
                sbuilder.AppendLine("申通35斤: R106090180R106145800R106159350R106023559R106023540R106023536R106023537R106023550R106023582");
                sbuilder.AppendLine("韵达35斤: R104399060R104614450R104839390R104623630R105188233R104689256R104623627R104623626R104623625");
                sbuilder.AppendLine("百世35斤: R105045370R104497770R104482682R104482684R105374351R104576641R104482683R105374352R104659422");
                sbuilder.AppendLine("圆通35斤: R103880308R106042080R105766919R105766920R103786278R103819526R103460556R103508069");

            }


            // Shows the built text, one line per AppendLine, in a single notice box.
            CommonUI.ShowNoticeMessageBox(sbuilder.ToString());

        }

        #region 地址选择
        private void s_acp_city_TextChanged(object sender, EventArgs e)
        {
            // Clearing the Tag makes the query reject the city until it is picked again. The
            // sender province id and name, city code, area text and area Tag are cleared too, so
            // no stale values reach GetStandardFreightA.
            s_acp_city.Tag = null;
            s_acp_area.Tag = null;
            SendProvinceId = SendProvinceName = String.Empty;
            s_acp_city_code = s_acp_area.Text = string.Empty;



        }

        private void s_acp_area_TextChanged(object sender, EventArgs e)
        {
            // Editing the area text drops its earlier selection.
            s_acp_area.Tag = null;
        }
        private void r_acp_city_TextChanged(object sender, EventArgs e)
        {
            // Receiver counterpart of s_acp_city_TextChanged; it also replaces the area box's
            // autocomplete source with a new AreaAutoCompleteGetData using SearchType 市区, which
            // the sender side does not do.
            r_acp_city.Tag = null;
            r_acp_area.Tag = null;
            r_acp_area.AutoCompleteGetData = new AreaAutoCompleteGetData(AreaAutoCompleteGetData.SearchType.市区);
            RecProvinceId = RecProvinceName = String.Empty;
            // Sets the receiver city code and area text to empty in one chained assignment.
            r_acp_city_code = r_acp_area.Text = "";
        }

        private void r_acp_area_TextChanged(object sender, EventArgs e)
        {
            // Editing the receiver area text drops its earlier selection.
            r_acp_area.Tag = null;
        }
        #endregion
        /// <summary>
        /// Returns true whatever the inputs hold.
        /// </summary>
        private bool IsInputReceiveInfo()
        {
            return true;
        }
    }
}
