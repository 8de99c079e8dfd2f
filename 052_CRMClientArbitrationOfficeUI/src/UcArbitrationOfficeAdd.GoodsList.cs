/*
 * Runs the goods section of the arbitration entry control: up to five goods rows, each with a
 * goods name autocomplete, a brand text box and big/small category lookups, shown or hidden
 * through their layout items. The add button reveals the next row only when the last visible row
 * is complete and no duplicate is reported, then loads that row's category lists and name
 * autocomplete. SetDic reads every visible row through GetGoodsInfo into goodsSelect, keyed by row
 * number. SetGoodsControl relies on goodsSelect having been filled that way and writes it back
 * into rows 1 onward through ChangeGoodsControl. Other handlers limit a text box to digits, reload
 * small categories when a big category changes, open an embedded browser page for customer goods
 * and refresh the goods list when it closes, and apply an autocomplete pick to row 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Client.ArbitrationOffice.Business.Service;
using CRM.Service.ArbitrationOffice.Contract;
using DevExpress.XtraLayout.Utils;
using NORRAREL.Framework.Cef.Core;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using System.Data;

namespace CRM.Client.ArbitrationOffice.UI
{
    public partial class UcArbitrationOfficeAdd : UcBaseControl
    {
        #region 按钮事件
        /// <summary>
        /// Rows are chained: row k+1 opens only when row k has a name, a brand and both categories
        /// filled, and row k+1 is still hidden. If the last visible row is incomplete, the click
        /// changes nothing and shows no message.
        /// </summary>
        private void BtnAddGoods_Click(object sender, EventArgs e)
        {
            // Row 1 is tracked by layoutControlItem34 and rows 2 to 5 by 36, 38, 39 and 44. The
            // limit notice appears only when all five are shown, and nothing else runs after it.
            if (layoutControlItem36.Visibility == LayoutVisibility.Always &&
                layoutControlItem38.Visibility == LayoutVisibility.Always &&
                layoutControlItem39.Visibility == LayoutVisibility.Always &&
                layoutControlItem44.Visibility == LayoutVisibility.Always &&
                layoutControlItem34.Visibility == LayoutVisibility.Always)
            {
                CommonUI.ShowNoticeMessageBox("最多仅可添加5件商品哟！");
                return;
            }
            //重复品名校验
            string message = CheckGoodsNew();
            // Any non-empty text from CheckGoodsNew blocks the add; that text itself is not shown,
            // only the fixed duplicate notice.
            if (!string.IsNullOrEmpty(message))
            {
                CommonUI.ShowNoticeMessageBox("已填写相同物品，请重新填写！");
                return;
            }
            // Checks that row 1 is complete and row 2 is still hidden. The blocks below are
            // independent ifs, not else-if, so the row 2 check is also evaluated in the same
            // click.
            if (!String.IsNullOrEmpty(autoTxtGoodsName1.Text.Trim()) && !String.IsNullOrEmpty(txtBrandName1.Text.Trim())
                && LpGoodsBigType1.EditValue!=null && LpGoodsSmallType1.EditValue!=null
                && layoutControlItem36.Visibility==LayoutVisibility.Never)
            {
                // The row's main layout item and its four companion items are switched to Always
                // together.
                layoutControlItem36.Visibility = LayoutVisibility.Always;
                layoutControlItem49.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem50.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem51.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem64.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                // simpleButton1 pairs with row 2, simpleButton2 with row 3, and so on up to
                // simpleButton4 with row 5.
                simpleButton1.Visible = true;//第二行加载时加载删除按钮

                // Clearing the new row's brand is what stops the cascade. The row 2 check that
                // follows needs txtBrandName2 to be non-empty, so one click opens only one row
                // even though the name box is not cleared.
                txtBrandName2.Text = string.Empty;

                ComBoxHelper cbhelper = new ComBoxHelper();
                //加载大类小类，加载第二行
                cbhelper.InitHpGoodsLookUpEdit(LpGoodsBigType2, "", true);

                // The big list was just loaded with an empty parent. The small list is loaded here
                // only when no big category is selected (null, "-1" or empty); otherwise it is not
                // loaded in this step.
                if (LpGoodsBigType2.EditValue == null || (LpGoodsBigType2.EditValue != null &&
                    (LpGoodsBigType2.EditValue.ToString() == "-1" || LpGoodsBigType2.EditValue.ToString() == "")))
                {
                    // Convert.ToString turns a null EditValue into an empty string, so the parent
                    // passed is either empty or "-1".
                    cbhelper.InitHpGoodsLookUpEdit(LpGoodsSmallType2, Convert.ToString(LpGoodsBigType2.EditValue), true);
                }
                //加载电子面单商品名称

                AutoCompleteHelper.InitGoodsInfoAutoComplete(autoTxtGoodsName2, CustomerCode, AuthManager.AuthUserInfo.StationCode, VipResponse, false);
            }

            // Same step from row 2 to row 3. It passes only if row 2 was already visible and
            // filled before this click, because a row opened just above has an empty brand.
            if (!String.IsNullOrEmpty(autoTxtGoodsName2.Text.Trim()) && !String.IsNullOrEmpty(txtBrandName2.Text.Trim())
                && LpGoodsBigType2.EditValue!=null && LpGoodsSmallType2.EditValue!=null
                && layoutControlItem38.Visibility == LayoutVisibility.Never)
            {

                layoutControlItem38.Visibility = LayoutVisibility.Always;
                layoutControlItem52.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem53.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem54.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem65.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                simpleButton2.Visible = true;

                // Clearing row 3's brand keeps the row 4 check below from firing in the same
                // click.
                txtBrandName3.Text = string.Empty;

                ComBoxHelper cbhelper = new ComBoxHelper();
                cbhelper.InitHpGoodsLookUpEdit(LpGoodsBigType3, "", true);

                if (LpGoodsBigType3.EditValue == null || (LpGoodsBigType3.EditValue != null &&
                    (LpGoodsBigType3.EditValue.ToString() == "-1" || LpGoodsBigType3.EditValue.ToString() == "")))
                {
                    cbhelper.InitHpGoodsLookUpEdit(LpGoodsSmallType3, Convert.ToString(LpGoodsBigType3.EditValue), true);
                }
                //加载电子面单商品名称

                AutoCompleteHelper.InitGoodsInfoAutoComplete(autoTxtGoodsName3, CustomerCode, AuthManager.AuthUserInfo.StationCode, VipResponse, false);
            }

            // Same step from row 3 to row 4, under the same one-row-per-click rule.
            if (!String.IsNullOrEmpty(autoTxtGoodsName3.Text.Trim()) && !String.IsNullOrEmpty(txtBrandName3.Text.Trim())
                && LpGoodsBigType3.EditValue != null && LpGoodsSmallType3.EditValue != null
                && layoutControlItem39.Visibility == LayoutVisibility.Never)
            {
                layoutControlItem39.Visibility = LayoutVisibility.Always;

                layoutControlItem55.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem56.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem57.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem66.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                simpleButton3.Visible = true;

                txtBrandName4.Text = string.Empty;

                ComBoxHelper cbhelper = new ComBoxHelper();

                cbhelper.InitHpGoodsLookUpEdit(LpGoodsBigType4, "", true);

                if (LpGoodsBigType4.EditValue == null || (LpGoodsBigType4.EditValue != null &&
                    (LpGoodsBigType4.EditValue.ToString() == "-1" || LpGoodsBigType4.EditValue.ToString() == "")))
                {
                    cbhelper.InitHpGoodsLookUpEdit(LpGoodsSmallType4, Convert.ToString(LpGoodsBigType4.EditValue), true);
                }
                //加载电子面单商品名称

                AutoCompleteHelper.InitGoodsInfoAutoComplete(autoTxtGoodsName4, CustomerCode, AuthManager.AuthUserInfo.StationCode, VipResponse, false);
            }

            // Same step from row 4 to row 5.
            if (!String.IsNullOrEmpty(autoTxtGoodsName4.Text.Trim()) && !String.IsNullOrEmpty(txtBrandName4.Text.Trim())
                && LpGoodsBigType4.EditValue != null && LpGoodsSmallType4.EditValue != null
                && layoutControlItem44.Visibility == LayoutVisibility.Never)
            {
                layoutControlItem44.Visibility =LayoutVisibility.Always;

                layoutControlItem58.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem59.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem60.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem67.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;


                simpleButton4.Visible = true;


                // No block follows for row 5. Once it is shown, all five layout items are Always,
                // so the next click stops at the limit check.
                txtBrandName5.Text = string.Empty;

                ComBoxHelper cbhelper = new ComBoxHelper();

                cbhelper.InitHpGoodsLookUpEdit(LpGoodsBigType5, "", true);

                if (LpGoodsBigType5.EditValue == null || (LpGoodsBigType5.EditValue != null &&
                    (LpGoodsBigType5.EditValue.ToString() == "-1" || LpGoodsBigType5.EditValue.ToString() == "")))
                {
                    cbhelper.InitHpGoodsLookUpEdit(LpGoodsSmallType5, Convert.ToString(LpGoodsBigType5.EditValue), true);
                }
                //加载电子面单商品名称

                AutoCompleteHelper.InitGoodsInfoAutoComplete(autoTxtGoodsName5, CustomerCode, AuthManager.AuthUserInfo.StationCode, VipResponse, false);
            }
        }

        /// <summary>
        /// 将商品信息放进goodsSelect集合
        /// </summary>
        public void SetDic()
        {
            // Cleared first so that only the rows visible now are collected.
            goodsSelect.Clear();
            // Keys are row numbers, not positions. If only rows 1 and 3 were visible, the keys
            // would be 1 and 3, with no 2.
            if (layoutControlItem34.Visibility == LayoutVisibility.Always)
            {
                // GetGoodsInfo reads the big and small EditValue with ToString, so every visible
                // row collected here needs both categories selected.
                goodsSelect.Add(1, GetGoodsInfo(1));
            }
            if (layoutControlItem36.Visibility == LayoutVisibility.Always)
            {
                goodsSelect.Add(2, GetGoodsInfo(2));
            }
            if (layoutControlItem38.Visibility == LayoutVisibility.Always)
            {
                goodsSelect.Add(3, GetGoodsInfo(3));
            }
            if (layoutControlItem39.Visibility == LayoutVisibility.Always)
            {
                goodsSelect.Add(4, GetGoodsInfo(4));
            }
            if (layoutControlItem44.Visibility == LayoutVisibility.Always)
            {
                goodsSelect.Add(5, GetGoodsInfo(5));
            }
        }

        /// <summary>
        /// 根据control里面的值填充HpGoodsInfo并返回
        /// </summary>
        /// <returns></returns>
        public HpGoodsInfo GetGoodsInfo(int index)
        {
            HpGoodsInfo goodsInfo = new HpGoodsInfo();

            // Seller fields default to "0". They are replaced only when VipResponse exists,
            // matches the trimmed waybill number in txtWaybillNo and has a non-empty SellerId, so
            // a VipResponse for another waybill is ignored.
            goodsInfo.sellerId = "0";
            goodsInfo.sellerName = "0";
            if (VipResponse != null && VipResponse.WaybillNo == txtWaybillNo.Text.Trim()
                && !string.IsNullOrEmpty(VipResponse.SellerId))
            {
                goodsInfo.sellerId = VipResponse.SellerId;
                goodsInfo.sellerName = VipResponse.SellerName;

            }

            // Only indexes 1 to 5 fill the goods fields; any other index returns an object with
            // just the seller fields set.
            switch (index)
            {
                case 1:
                    // goodsId is taken from the name box Tag only when the Tag is a non-empty
                    // string; otherwise it keeps HpGoodsInfo's default. The Tag is set by an
                    // autocomplete pick or by ChangeGoodsControl.
                    if (autoTxtGoodsName1.Tag != null && !string.IsNullOrEmpty(autoTxtGoodsName1.Tag as string))
                    {
                        goodsInfo.goodsId = autoTxtGoodsName1.Tag as string;
                    }
                    goodsInfo.goodsName = autoTxtGoodsName1.Text.Trim();
                    goodsInfo.brandName = txtBrandName1.Text.Trim();
                    // EditValue.ToString() needs a selected big and small category, while bigName
                    // and smallName take the lookups' trimmed display text.
                    goodsInfo.bigId = LpGoodsBigType1.EditValue.ToString();
                    goodsInfo.bigName = LpGoodsBigType1.Text.Trim();
                    goodsInfo.smallId = LpGoodsSmallType1.EditValue.ToString();
                    goodsInfo.smallName = LpGoodsSmallType1.Text.Trim();
                    break;
                case 2:
                    if (autoTxtGoodsName2.Tag != null && !string.IsNullOrEmpty(autoTxtGoodsName2.Tag as string))
                    {
                        goodsInfo.goodsId = autoTxtGoodsName2.Tag as string;
                    }
                    goodsInfo.goodsName = autoTxtGoodsName2.Text.Trim();
                    goodsInfo.brandName = txtBrandName2.Text.Trim();
                    goodsInfo.bigId = LpGoodsBigType2.EditValue.ToString();
                    goodsInfo.bigName = LpGoodsBigType2.Text.Trim();
                    goodsInfo.smallId = LpGoodsSmallType2.EditValue.ToString();
                    goodsInfo.smallName = LpGoodsSmallType2.Text.Trim();
                    break;
                case 3:
                    if (autoTxtGoodsName3.Tag != null && !string.IsNullOrEmpty(autoTxtGoodsName3.Tag as string))
                    {
                        goodsInfo.goodsId = autoTxtGoodsName3.Tag as string;
                    }
                    goodsInfo.goodsName = autoTxtGoodsName3.Text.Trim();
                    goodsInfo.brandName = txtBrandName3.Text.Trim();
                    goodsInfo.bigId = LpGoodsBigType3.EditValue.ToString();
                    goodsInfo.bigName = LpGoodsBigType3.Text.Trim();
                    goodsInfo.smallId = LpGoodsSmallType3.EditValue.ToString();
                    goodsInfo.smallName = LpGoodsSmallType3.Text.Trim();
                    break;
                case 4:
                    if (autoTxtGoodsName4.Tag != null && !string.IsNullOrEmpty(autoTxtGoodsName4.Tag as string))
                    {
                        goodsInfo.goodsId = autoTxtGoodsName4.Tag as string;
                    }
                    goodsInfo.goodsName = autoTxtGoodsName4.Text.Trim();
                    goodsInfo.brandName = txtBrandName4.Text.Trim();
                    goodsInfo.bigId = LpGoodsBigType4.EditValue.ToString();
                    goodsInfo.bigName = LpGoodsBigType4.Text.Trim();
                    goodsInfo.smallId = LpGoodsSmallType4.EditValue.ToString();
                    goodsInfo.smallName = LpGoodsSmallType4.Text.Trim();
                    break;
                case 5:
                    if (autoTxtGoodsName5.Tag != null && !string.IsNullOrEmpty(autoTxtGoodsName5.Tag as string))
                    {
                        goodsInfo.goodsId = autoTxtGoodsName5.Tag as string;
                    }
                    goodsInfo.goodsName = autoTxtGoodsName5.Text.Trim();
                    goodsInfo.brandName = txtBrandName5.Text.Trim();
                    goodsInfo.bigId = LpGoodsBigType5.EditValue.ToString();
                    goodsInfo.bigName = LpGoodsBigType5.Text.Trim();
                    goodsInfo.smallId = LpGoodsSmallType5.EditValue.ToString();
                    goodsInfo.smallName = LpGoodsSmallType5.Text.Trim();
                    break;
            }

            return goodsInfo;
        }

        /// <summary>
        /// 根据goodsSelect来重置UI界面的商品列表
        /// </summary>
        public void SetGoodsControl()
        {
            // With an empty goodsSelect nothing changes, and the rows keep what they showed.
            if (goodsSelect.Count > 0)
            {
                // Entries are written into consecutive rows starting at 1, in enumeration order
                // and whatever their keys, so gaps between kept rows close up.
                int n = 1;
                foreach (var item in goodsSelect)
                {
                    ChangeGoodsControl(n, true, item.Value);
                    n++;
                }
                // The loop starts at n, which is Count + 1 after the loop above, and stops once i
                // reaches Count, so only that one row is hidden. With Count 3, n is 4: row 4 is
                // hidden and row 5 is left as it was. With Count 5, index 6 matches no case and
                // nothing is hidden.
                for (int i = n; i > goodsSelect.Count(); i--)
                {
                    ChangeGoodsControl(i, false, null);
                }
            }

        }

        /// <summary>
        /// 改變商品列表控件顯示內容和是否顯示
        /// </summary>
        /// <param name="index"></param>
        /// <param name="visable"></param>
        public void ChangeGoodsControl(int index, bool visable, HpGoodsInfo goodsInfo)
        {
            // Indexes outside 1 to 5 do nothing. Row 1 has no hide branch, so passing false for it
            // leaves it unchanged; rows 2 to 5 hide through their HideGoods_ methods.
            switch (index)
            {
                case 1:
                    // goodsInfo is dereferenced only when visable is true, so a null goodsInfo
                    // works only together with false.
                    if (visable)
                    {
                        // When id is empty the Tag takes goodsId instead, so it follows the
                        // content placed in that row.
                        if (!string.IsNullOrEmpty(goodsInfo.id))
                        {
                            autoTxtGoodsName1.Tag = goodsInfo.id;
                        }
                        else
                        {
                            autoTxtGoodsName1.Tag = goodsInfo.goodsId;
                        }
                        autoTxtGoodsName1.Text = goodsInfo.goodsName;
                        txtBrandName1.Text = goodsInfo.brandName;
                        // Category IDs go into EditValue, the same property GetGoodsInfo reads
                        // back with ToString, so a row written here returns those IDs when it is
                        // read again.
                        LpGoodsBigType1.EditValue = goodsInfo.bigId;
                        LpGoodsSmallType1.EditValue = goodsInfo.smallId;
                    }
                    break;
                case 2:
                    if (visable)
                    {
                        if (!string.IsNullOrEmpty(goodsInfo.id))
                        {
                            autoTxtGoodsName2.Tag = goodsInfo.id;
                        }
                        else
                        {
                            autoTxtGoodsName2.Tag = goodsInfo.goodsId;
                        }
                        autoTxtGoodsName2.Text = goodsInfo.goodsName;
                        txtBrandName2.Text = goodsInfo.brandName;
                        LpGoodsBigType2.EditValue = goodsInfo.bigId;
                        LpGoodsSmallType2.EditValue = goodsInfo.smallId;
                    }
                    else
                    {
                        HideGoods_Two();
                    }
                    break;
                case 3:
                    if (visable)
                    {
                        if (!string.IsNullOrEmpty(goodsInfo.id))
                        {
                            autoTxtGoodsName3.Tag = goodsInfo.id;
                        }
                        else
                        {
                            autoTxtGoodsName3.Tag = goodsInfo.goodsId;
                        }
                        autoTxtGoodsName3.Text = goodsInfo.goodsName;
                        txtBrandName3.Text = goodsInfo.brandName;
                        LpGoodsBigType3.EditValue = goodsInfo.bigId;
                        LpGoodsSmallType3.EditValue = goodsInfo.smallId;
                    }
                    else
                    {
                        HideGoods_Three();
                    }
                    break;
                case 4:
                    if (visable)
                    {
                        if (!string.IsNullOrEmpty(goodsInfo.id))
                        {
                            autoTxtGoodsName4.Tag = goodsInfo.id;
                        }
                        else
                        {
                            autoTxtGoodsName4.Tag = goodsInfo.goodsId;
                        }
                        autoTxtGoodsName4.Text = goodsInfo.goodsName;
                        txtBrandName4.Text = goodsInfo.brandName;
                        LpGoodsBigType4.EditValue = goodsInfo.bigId;
                        LpGoodsSmallType4.EditValue = goodsInfo.smallId;
                    }
                    else
                    {
                        HideGoods_Four();
                    }
                    break;
                case 5:
                    if (visable)
                    {
                        if (!string.IsNullOrEmpty(goodsInfo.id))
                        {
                            autoTxtGoodsName5.Tag = goodsInfo.id;
                        }
                        else
                        {
                            autoTxtGoodsName5.Tag = goodsInfo.goodsId;
                        }
                        autoTxtGoodsName5.Text = goodsInfo.goodsName;
                        txtBrandName5.Text = goodsInfo.brandName;
                        LpGoodsBigType5.EditValue = goodsInfo.bigId;
                        LpGoodsSmallType5.EditValue = goodsInfo.smallId;
                    }
                    else
                    {
                        HideGoods_Five();
                    }
                    break;
            }
        }
        #endregion

        #region 控件事件

        private void textEdit1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every key outside '0' to '9' is marked handled, which drops it. Backspace (char 8)
            // is then let through so the text can still be edited. For example, 'a' is dropped,
            // while '7' and Backspace reach the box.
            e.Handled = e.KeyChar < '0' || e.KeyChar > '9';
            if (e.KeyChar == 8)
            {
                e.Handled = false;
            }
        }
        //第二商品的大类
        private void LpGoodsBigType2_TextChanged(object sender, EventArgs e)
        {
            // Reloads row 2's small category list for the chosen big category whenever the big
            // value is non-null and non-empty. A cleared big category leaves the previous small
            // list in place.
            if (LpGoodsBigType2.EditValue != null && !string.IsNullOrEmpty(LpGoodsBigType2.EditValue.ToString()))
            {
                //加载后台小类
                ComBoxHelper cbhelper = new ComBoxHelper();
                cbhelper.InitHpGoodsLookUpEdit(LpGoodsSmallType2, LpGoodsBigType2.EditValue.ToString(), true);
            }
        }

        //第三商品类型大类
        private void LpGoodsBigType3_TextChanged(object sender, EventArgs e)
        {
            // Same reload for row 3; an empty big value leaves row 3's small list unchanged.
            if (LpGoodsBigType3.EditValue != null && !string.IsNullOrEmpty(LpGoodsBigType3.EditValue.ToString()))
            {
                //加载后台小类
                ComBoxHelper cbhelper = new ComBoxHelper();
                cbhelper.InitHpGoodsLookUpEdit(LpGoodsSmallType3, LpGoodsBigType3.EditValue.ToString(), true);
            }
        }
        private void LpGoodsBigType4_TextChanged(object sender, EventArgs e)
        {
            // Same reload for row 4 from its big category.
            if (LpGoodsBigType4.EditValue != null && !string.IsNullOrEmpty(LpGoodsBigType4.EditValue.ToString()))
            {
                //加载后台小类
                ComBoxHelper cbhelper = new ComBoxHelper();
                cbhelper.InitHpGoodsLookUpEdit(LpGoodsSmallType4, LpGoodsBigType4.EditValue.ToString(), true);
            }
        }
        private void LpGoodsBigType5_TextChanged(object sender, EventArgs e)
        {
            // Same reload for row 5 from its big category.
            if (LpGoodsBigType5.EditValue != null && !string.IsNullOrEmpty(LpGoodsBigType5.EditValue.ToString()))
            {
                //加载后台小类
                ComBoxHelper cbhelper = new ComBoxHelper();
                cbhelper.InitHpGoodsLookUpEdit(LpGoodsSmallType5, LpGoodsBigType5.EditValue.ToString(), true);
            }
        }

        private void BtnUpdateGoods_Click(object sender, EventArgs e)
        {
            // A CustomerCode of "0" triggers a lookup by the trimmed waybill number, and the first
            // returned A_ProblemApply supplies the code and name. If nothing is found, or no
            // waybill was entered, CustomerCode stays "0" and is sent as kCode.
            if (CustomerCode == "0")
            {
                if (!string.IsNullOrEmpty(txtWaybillNo.Text.Trim()))
                {
                    IList<A_ProblemApply> aProblemApplies = searchCustomerInfo(txtWaybillNo.Text.Trim());
                    if (aProblemApplies !=null && aProblemApplies.Count > 0)
                    {
                        this.CustomerCode = aProblemApplies[0].CustomerCode;
                        this.CustomerName = aProblemApplies[0].CustomerName;
                    }
                }
            }
            // The page address comes from the service configuration entry CustomerGoodsFromUrl.
            // The station code and customer code are appended to it as the orgCode and kCode query
            // values.
            string customerGoodsFromUrl = ServiceConfigs.GetServiceElement("CustomerGoodsFromUrl").ServiceAddress;
            var asi = new FrmCefSharp(customerGoodsFromUrl + "?orgCode=" + AuthManager.AuthUserInfo.StationCode + "&kCode=" + this.CustomerCode);

            asi.StartPosition = FormStartPosition.CenterParent;
            // The title shows the customer code and name only when a customer is set; with "0" it
            // shows just the fixed caption.
            if (CustomerCode != "0")
                asi.Text = "客户商品信息管理 " + CustomerCode + " " + CustomerName;
            else
                asi.Text = "客户商品信息管理 ";
            asi.Width = 850;
            asi.Height = 600;
            // The goods list is reloaded only when the dialog returns Cancel, which ShowDialog
            // also gives when the window is closed from its title bar. The reload uses the current
            // customer, station and VipResponse, and FreshGoodsByAo is then called.
            if (asi.ShowDialog() == DialogResult.Cancel)
            {
                // CustomerCode here may have been updated by the waybill lookup above, so the
                // reload can use a different customer than the one the control started with.
                goodsList = new CommonDataService().getHpGoodsInfo(CustomerCode, AuthManager.AuthUserInfo.StationCode, VipResponse, false);
                FreshGoodsByAo();
            }
        }
        #endregion

        #region AUTOTEXT的Item选中事件
        /// <summary>
        /// Handles a pick from row 1's goods name autocomplete. obj is expected to be a DataRowView
        /// with goodsName and id columns, and anything else is ignored. Exceptions go to
        /// CommonUI.HandleUIException instead of leaving the event.
        /// </summary>
        private void autoTxtGoodsName1_ItemSelected(object obj)
        {
            try
            {
                DataRowView dataRow = obj as DataRowView;
                if (dataRow != null)
                {
                    // Triggers are switched off while Text and Tag are written from the picked
                    // row, and switched back on afterwards.
                    this.autoTxtGoodsName1.TriggersEnabled = false;
                    autoTxtGoodsName1.Text = dataRow["goodsName"].ToString();
                    // The Tag holds the picked row's id as a string, which GetGoodsInfo later
                    // reads as goodsId.
                    autoTxtGoodsName1.Tag = dataRow["id"].ToString();
                    this.autoTxtGoodsName1.TriggersEnabled = true;

                    //加入到字典里面
                    if (!dGoodsMap.ContainsKey(dataRow["goodsName"].ToString()) &&
                        !dGoodsMap.ContainsValue(txtBrandName1.Text.Trim()))
                    {
                        dGoodsMap.Add(dataRow["goodsName"].ToString(), txtBrandName1.Text.Trim());
                    }

                    // The Tag was just assigned a string, so initGoodsInfo is called on every
                    // handled pick, with row number 1.
                    if (autoTxtGoodsName1.Tag != null)
                    {
                        initGoodsInfo(autoTxtGoodsName1.Tag.ToString(), 1);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }

        }

        #endregion

    }

}
