/*
 * Handles two goods-section buttons on the arbitration-office entry control. The add handler
 * reveals the next hidden goods row, up to five rows. It first refuses when all five rows already
 * show, or when CheckGoodsNew reports something. Each revealed row gets fresh type lookups and a
 * goods-name autocomplete tied to CustomerCode and the selected station code. The update handler
 * opens an embedded browser page for managing the customer's goods. When that dialog returns
 * Cancel, it reloads goodsList and calls FreshGoodsByAo. Both handlers share CustomerCode,
 * VipResponse and the station text boxes.
 */
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NORRAREL.Framework.Client.CoreManager;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Client.ArbitrationOffice.Business.Service;
using CRM.Service.ArbitrationOffice.Contract;
using System;
using System.Windows.Forms;

namespace CRM.Client.ArbitrationOffice.CAUI
{
    public partial class UcCAArbitrationOfficeAdd : UcBaseControl
    {
        /// <summary>
        /// Adds a goods row. Each later row is gated by one layout item (38, 39, 44, 45), with row
        /// 1's item 36 also in the capacity check. A row is revealed only when the row before it
        /// has a name, brand, big type and small type filled in. Revealing a row clears that row's
        /// brand box, and the next block requires that brand to be non-empty. So one click shows at
        /// most one new row, because the sequential ifs cannot cascade.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // When all five row items are Always, the form already holds five goods, so it shows
            // the limit notice and returns without touching any row.
            if (layoutControlItem36.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always &&
                layoutControlItem38.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always &&
                layoutControlItem39.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always &&
                layoutControlItem44.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always &&
                layoutControlItem45.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                CommonUI.ShowNoticeMessageBox("最多仅可添加5件商品哟！");
                return;
            }

            // Any non-empty result from CheckGoodsNew blocks the add with the same-goods notice,
            // so the rows must be checked before a new one is exposed.
            string nameRes = CheckGoodsNew();
            if (!string.IsNullOrEmpty(nameRes))
            {
                CommonUI.ShowNoticeMessageBox("已填写相同物品，请重新填写！");
                return;
            }
            // Row 2 opens only if row 1 is complete and row 2 is still hidden (Never). If row 2
            // already shows, control falls through to the row 3 check.
            if (!string.IsNullOrEmpty(autoTxtGoodsName1.Text.Trim()) &&
                !string.IsNullOrEmpty(txtBrandName1.Text.Trim()) && LpGoodsBigType1.EditValue != null &&
                LpGoodsSmallType1.EditValue != null &&
                layoutControlItem38.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Never)
            {
                // These five layout items together make up row 2. All must be switched to Always
                // or the row shows only partly.
                layoutControlItem38.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem49.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem53.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem54.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem64.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                // Shows row 2's button and blanks its brand. The blank brand is what keeps the row
                // 3 block below from firing in the same click.
                simpleButton2.Visible = true;
                txtBrandName2.Text = string.Empty;
                ComBoxHelper comBoxHelper = new ComBoxHelper();
                // Reloads the big-type lookup for the new row with an empty parent code.
                comBoxHelper.InitHpGoodsLookUpEdit(LpGoodsBigType2, "", true);

                // True when no real big type is chosen: null, "-1" or empty. In that case the
                // small-type list is loaded for that value. Convert.ToString turns null into an
                // empty string.
                if ((LpGoodsBigType2.EditValue == null) || (LpGoodsBigType2.EditValue != null && (LpGoodsBigType2.EditValue.ToString() == "-1" || LpGoodsBigType2.EditValue.ToString() == "")))
                {
                    comBoxHelper.InitHpGoodsLookUpEdit(LpGoodsSmallType2, Convert.ToString(LpGoodsBigType2.EditValue), true);
                }
                


                string orgCode2 = "";
                // The station code counts only when both the code and the resolved station name
                // are present. A typed code without a name leaves orgCode2 empty.
                if (!string.IsNullOrEmpty(autoSationCode.Text) && !string.IsNullOrEmpty(txtStationName.Text))
                {
                    orgCode2 = autoSationCode.Text;
                }

                // Autocomplete is bound only when at least one of customer code or station code is
                // known. With both empty, the name box keeps whatever source it had.
                if (!string.IsNullOrEmpty(CustomerCode) || !string.IsNullOrEmpty(orgCode2))
                {
                    AutoCompleteHelper.InitGoodsInfoAutoComplete(autoTxtGoodsName2, CustomerCode, orgCode2, VipResponse, false);
                }
            }
            // Same pattern for row 3: row 2 must be complete and row 3 hidden.
            if (!string.IsNullOrEmpty(autoTxtGoodsName2.Text.Trim()) &&
                !string.IsNullOrEmpty(txtBrandName2.Text.Trim()) && LpGoodsBigType2.EditValue != null &&
                LpGoodsSmallType2.EditValue != null &&
                layoutControlItem39.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Never)
            {
                layoutControlItem39.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem50.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem55.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem56.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem65.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                simpleButton3.Visible = true;
                txtBrandName3.Text = string.Empty;

                ComBoxHelper comBoxHelper = new ComBoxHelper();
                // Reloads the big-type lookup for row 3 before its small-type list is decided.
                comBoxHelper.InitHpGoodsLookUpEdit(LpGoodsBigType3, "", true);



                if ((LpGoodsBigType3.EditValue == null) || (LpGoodsBigType3.EditValue != null && (LpGoodsBigType3.EditValue.ToString() == "-1" || LpGoodsBigType3.EditValue.ToString() == "")))
                {
                    comBoxHelper.InitHpGoodsLookUpEdit(LpGoodsSmallType3, Convert.ToString(LpGoodsBigType3.EditValue), true);
                }



                // Station code for row 3, taken under the same code-and-name rule as row 2.
                string orgCode3 = "";
                if (!string.IsNullOrEmpty(autoSationCode.Text) && !string.IsNullOrEmpty(txtStationName.Text))
                {
                    orgCode3 = autoSationCode.Text;
                }

                if (!string.IsNullOrEmpty(CustomerCode) || !string.IsNullOrEmpty(orgCode3))
                {
                    AutoCompleteHelper.InitGoodsInfoAutoComplete(autoTxtGoodsName3, CustomerCode, orgCode3, VipResponse, false);
                }
            }
            // Same pattern for row 4: row 3 must be complete and row 4 hidden.
            if (!string.IsNullOrEmpty(autoTxtGoodsName3.Text.Trim()) &&
                !string.IsNullOrEmpty(txtBrandName3.Text.Trim()) && LpGoodsBigType3.EditValue != null &&
                LpGoodsSmallType3.EditValue != null &&
                layoutControlItem44.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Never)
            {
                layoutControlItem44.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem48.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem57.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem58.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem66.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                // Shows row 4's button and blanks its brand so the row 5 check fails during this
                // click.
                simpleButton4.Visible = true;
                txtBrandName4.Text = string.Empty;
                ComBoxHelper comBoxHelper = new ComBoxHelper();
                comBoxHelper.InitHpGoodsLookUpEdit(LpGoodsBigType4, "", true);
                if ((LpGoodsBigType4.EditValue == null) || (LpGoodsBigType4.EditValue != null && (LpGoodsBigType4.EditValue.ToString() == "-1" || LpGoodsBigType4.EditValue.ToString() == "")))
                {
                    comBoxHelper.InitHpGoodsLookUpEdit(LpGoodsSmallType4, Convert.ToString(LpGoodsBigType4.EditValue), true);
                }


                // Station code for row 4, taken under the same code-and-name rule.
                string orgCode5 = "";
                if (!string.IsNullOrEmpty(autoSationCode.Text) && !string.IsNullOrEmpty(txtStationName.Text))
                {
                    orgCode5 = autoSationCode.Text;
                }

                if (!string.IsNullOrEmpty(CustomerCode) || !string.IsNullOrEmpty(orgCode5))
                {
                    AutoCompleteHelper.InitGoodsInfoAutoComplete(autoTxtGoodsName4, CustomerCode, orgCode5, VipResponse, false);
                }
            }
            // Row 5 is the last one. Once it shows, the capacity check at the top stops further
            // adds.
            if (!string.IsNullOrEmpty(autoTxtGoodsName4.Text.Trim()) &&
                !string.IsNullOrEmpty(txtBrandName4.Text.Trim()) && LpGoodsBigType4.EditValue != null &&
                LpGoodsSmallType4.EditValue != null &&
                layoutControlItem45.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Never)
            {
                layoutControlItem45.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem47.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem59.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem60.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem67.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                simpleButton5.Visible = true;
                txtBrandName5.Text = string.Empty;
                ComBoxHelper comBoxHelper = new ComBoxHelper();
                comBoxHelper.InitHpGoodsLookUpEdit(LpGoodsBigType5, "", true);
                // Same no-selection test as the other rows, applied to row 5's big type.
                if ((LpGoodsBigType5.EditValue == null) || (LpGoodsBigType5.EditValue != null && (LpGoodsBigType5.EditValue.ToString() == "-1" || LpGoodsBigType5.EditValue.ToString() == "")))
                {
                    comBoxHelper.InitHpGoodsLookUpEdit(LpGoodsSmallType5, Convert.ToString(LpGoodsBigType5.EditValue), true);
                }


                // Station code for row 5, taken under the same code-and-name rule.
                string orgCode6 = "";
                if (!string.IsNullOrEmpty(autoSationCode.Text) && !string.IsNullOrEmpty(txtStationName.Text))
                {
                    orgCode6 = autoSationCode.Text;
                }

                if (!string.IsNullOrEmpty(CustomerCode) || !string.IsNullOrEmpty(orgCode6))
                {
                    AutoCompleteHelper.InitGoodsInfoAutoComplete(autoTxtGoodsName5, CustomerCode, orgCode6, VipResponse, false);
                }
            }
        }

        /// <summary>
        /// Opens the customer goods management page for the selected station. Without both station
        /// code and name it only shows a notice asking the user to choose a reporting station
        /// first.
        /// </summary>
        private void BtnUpdateGoods_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(autoSationCode.Text) || string.IsNullOrEmpty(txtStationName.Text))
            {
                CommonUI.ShowNoticeMessageBox("请选择上报网点，再点修改按钮");
            }
            else
            {
                string orgCode = string.Empty;
                if (!string.IsNullOrEmpty(autoSationCode.Text) && !string.IsNullOrEmpty(txtStationName.Text))
                {
                    orgCode = autoSationCode.Text;
                }

                // A CustomerCode of "0" means no customer is set. If a waybill number is entered,
                // the customer is looked up by the trimmed number and the first match supplies
                // both code and name. No match keeps "0".
                if (CustomerCode == "0" && !string.IsNullOrEmpty(txtWaybillNo.Text.Trim()))
                {
                    var customerInfo = searchCustomerInfo(txtWaybillNo.Text.Trim());
                    if (customerInfo != null && customerInfo.Count > 0)
                    {
                        CustomerCode = customerInfo[0].CustomerCode;
                        CustomerName = customerInfo[0].CustomerName;
                    }
                }

                // The page address comes from the service configuration entry
                // CustomerGoodsFromUrl. Station and customer codes are appended as the orgCode and
                // kCode query parameters, so with "0" the page receives kCode=0.
                var url = NORRAREL.SecurityCenter.Core.ServiceConfigs.GetServiceElement("CustomerGoodsFromUrl").ServiceAddress;
                var frm = new NORRAREL.Framework.Cef.Core.FrmCefSharp(url + "?orgCode=" + orgCode + "&kCode=" + CustomerCode);
                frm.StartPosition = FormStartPosition.CenterParent;
                // The title includes the customer code and name only for a real customer, not for
                // "0".
                if (CustomerCode != "0")
                    frm.Text = "客户商品信息管理 " + CustomerCode + " " + CustomerName;
                else
                    frm.Text = "客户商品信息管理 ";
                frm.Width = 850;
                frm.Height = 600;
                // Only a Cancel result triggers the reload, using the same customer code and
                // station code that were passed to the page.
                if (frm.ShowDialog() == DialogResult.Cancel)
                {
                    // Refreshes the cached goods list first, then repaints the goods on the form,
                    // since FreshGoodsByAo runs after goodsList is replaced.
                    goodsList = new CommonDataService().getHpGoodsInfo(CustomerCode, orgCode, VipResponse,false);
                    FreshGoodsByAo(orgCode);//刷新商品信息
                }
            }
        }        
    }
}
