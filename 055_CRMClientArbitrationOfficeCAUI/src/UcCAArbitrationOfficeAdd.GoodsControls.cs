/*
 * Manages the five goods-entry rows of the new-arbitration form, along with the waybill lookups
 * that fill customer and dispatch details. A remove button makes SetDic take a snapshot of every
 * visible row into goodsSelect, keyed by row number, through GetGoodsInfo. The clicked key is then
 * dropped, and SetGoodsControl writes the remaining entries back into rows 1..n, hiding the one
 * row left over. Leaving the second waybill box or pressing Enter in it validates the number,
 * queries a remote flag service for customer and badge data, and for sub-type 3308 fills in the
 * sending station and date. Other handlers keep goods-name Tags in step with typing and handle
 * picks in the autocomplete lists.
 */
using CRM.Client.ArbitrationOffice.Business;
using CRM.Service.ArbitrationOffice.Contract;
using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;

namespace CRM.Client.ArbitrationOffice.CAUI
{
    /// <summary>
    /// 新增仲裁单
    /// </summary>
    public partial class UcCAArbitrationOfficeAdd : UcBaseControl
    {
        /// <summary>
        /// 隐藏货物信息2
        /// </summary>
        private void HideGoods_Two()
        {
            // 默认隐藏， 如果由添加货物信息再显示
            layoutControlItem38.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // Row 2 is made up of this layout item and the four that follow. SetDic only tests
            // layoutControlItem38 to decide whether row 2 is in use, so all five must be hidden
            // and shown together.
            layoutControlItem49.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem53.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem54.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem64.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // The remove button for row 2 is hidden along with the row. A hidden row therefore
            // cannot be removed a second time.
            this.simpleButton2.Visible = false;

            // Tag holds the id of a goods item picked from the list. It is cleared together with
            // the text, so a row shown again later does not carry the old id into GetGoodsInfo.
            this.autoTxtGoodsName2.Tag = null;
            this.autoTxtGoodsName2.Text = string.Empty;
            this.txtBrandName2.Text = string.Empty;
            // The big-type and small-type lookups go back to their first item rather than to no
            // value. GetGoodsInfo calls EditValue.ToString() directly, so a reset row still yields
            // a value there.
            LpGoodsBigType2.ItemIndex = 0;
            LpGoodsSmallType2.ItemIndex = 0;
        }

        /// <summary>
        /// 隐藏货物信息3
        /// </summary>
        private void HideGoods_Three()
        {
            // 默认隐藏， 如果由添加货物信息再显示
            layoutControlItem39.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // Row 3 follows the same five-item pattern as row 2. layoutControlItem39 is the item
            // that SetDic tests.
            layoutControlItem50.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem55.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem56.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem65.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // Same cleanup as for row 2: the button is hidden, and the name, Tag, brand and both
            // lookups are reset.
            this.simpleButton3.Visible = false;

            this.autoTxtGoodsName3.Tag = null;
            this.autoTxtGoodsName3.Text = string.Empty;
            this.txtBrandName3.Text = string.Empty;
            LpGoodsBigType3.ItemIndex = 0;
            LpGoodsSmallType3.ItemIndex = 0;
        }

        /// <summary>
        /// 隐藏货物信息4
        /// </summary>
        private void HideGoods_Four()
        {
            // 默认隐藏， 如果由添加货物信息再显示
            layoutControlItem44.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // Row 4 follows the same pattern. layoutControlItem44 is the item that SetDic tests.
            layoutControlItem48.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem57.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem58.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem66.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            this.simpleButton4.Visible = false;

            this.autoTxtGoodsName4.Tag = null;
            this.autoTxtGoodsName4.Text = string.Empty;
            this.txtBrandName4.Text = string.Empty;
            LpGoodsBigType4.ItemIndex = 0;
            LpGoodsSmallType4.ItemIndex = 0;
        }

        /// <summary>
        /// 隐藏货物信息5
        /// </summary>
        private void HideGoods_Five()
        {
            // 默认隐藏， 如果由添加货物信息再显示
            layoutControlItem45.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // Row 5 follows the same pattern. layoutControlItem45 is the item that SetDic tests.
            layoutControlItem47.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem59.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem60.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem67.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            this.simpleButton5.Visible = false;

            this.autoTxtGoodsName5.Tag = null;
            this.autoTxtGoodsName5.Text = string.Empty;
            this.txtBrandName5.Text = string.Empty;
            LpGoodsBigType5.ItemIndex = 0;
            LpGoodsSmallType5.ItemIndex = 0;
        }

        /// <summary>
        /// 货物信息3单击事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        void simpleButton3_Click(object sender, EventArgs e)
        {
            // The snapshot must come first, because SetGoodsControl rebuilds every row from
            // goodsSelect alone. Rows not captured here would be overwritten or hidden.
            SetDic();
            // Drops the clicked row by its key. For example, with rows 1, 2 and 3 visible,
            // removing key 3 leaves keys 1 and 2.
            goodsSelect.Remove(3);
            // Refills the rows from the remaining entries and hides the one slot freed by the
            // removal. In the example, rows 1 and 2 are rewritten and row 3 is hidden.
            SetGoodsControl();
        }

        /// <summary>
        /// 货物信息4单击事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        void simpleButton4_Click(object sender, EventArgs e)
        {
            SetDic();
            goodsSelect.Remove(4);
            SetGoodsControl();
        }

        /// <summary>
        /// 货物信息5单击事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        void simpleButton5_Click(object sender, EventArgs e)
        {
            SetDic();
            goodsSelect.Remove(5);
            SetGoodsControl();
        }

        /// <summary>
        /// 货物1名称改变
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        void autoTxtGoodsName1_TextChanged(object sender, EventArgs e)
        {
            // Typing by hand drops the id of any item picked earlier. GetGoodsInfo then sends only
            // the typed name, with no goodsId.
            autoTxtGoodsName1.Tag = null;
        }

        /// <summary>
        /// 货物2名称改变
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        void autoTxtGoodsName2_TextChanged(object sender, EventArgs e)
        {
            // Same rule for row 2: editing the name clears the stored goods id.
            autoTxtGoodsName2.Tag = null;
        }

        /// <summary>
        /// 货物3名称改变
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        void autoTxtGoodsName3_TextChanged(object sender, EventArgs e)
        {
            // Same rule for row 3.
            autoTxtGoodsName3.Tag = null;
        }

        /// <summary>
        /// 货物4名称改变
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        void autoTxtGoodsName4_TextChanged(object sender, EventArgs e)
        {
            // Same rule for row 4.
            autoTxtGoodsName4.Tag = null;
        }

        /// <summary>
        /// 货物5名称改变
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        void autoTxtGoodsName5_TextChanged(object sender, EventArgs e)
        {
            // Same rule for row 5.
            autoTxtGoodsName5.Tag = null;
        }

        /// <summary>
        /// 设置下拉列表
        /// </summary>
        public void SetDic()
        {
            // The collection is rebuilt from scratch on each call, so keys match the row numbers
            // currently on screen, from 1 to 5.
            this.goodsSelect.Clear();

            // A row counts only when its first layout item is exactly Always. Any other visibility
            // value leaves that row out of the snapshot.
            if (layoutControlItem36.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                goodsSelect.Add(1, GetGoodsInfo(1));
            }
            if (layoutControlItem38.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                goodsSelect.Add(2, GetGoodsInfo(2));
            }
            if (layoutControlItem39.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                goodsSelect.Add(3, GetGoodsInfo(3));
            }
            if (layoutControlItem44.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                goodsSelect.Add(4, GetGoodsInfo(4));
            }
            if (layoutControlItem45.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                goodsSelect.Add(5, GetGoodsInfo(5));
            }
        }

        /// <summary>
        /// 获取货物信息
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>返回值</returns>
        public HpGoodsInfo GetGoodsInfo(int index)
        {
            // Builds one goods record from row index. Seller fields start as "0" and are replaced
            // only when the stored VIP response matches the waybill now typed.
            HpGoodsInfo goodsInfo = new HpGoodsInfo();
            goodsInfo.sellerId = "0";
            goodsInfo.sellerName = "0";

            // The VIP response is used only when its WaybillNo equals the trimmed txtWaybillNo
            // text. Seller data from a different waybill is never attached.
            if (this.VipResponse != null && this.VipResponse.WaybillNo == this.txtWaybillNo.Text.Trim())
            {
                // 卖家id不为空，取卖家信息
                if (!string.IsNullOrEmpty(this.VipResponse.SellerId))
                {
                    goodsInfo.sellerId = this.VipResponse.SellerId;
                    goodsInfo.sellerName = this.VipResponse.SellerName;
                }
            }

            switch (index)
            {
                case 1:
                    // The id is taken only when Tag holds a non-empty string. Otherwise goodsId
                    // keeps the default value of its type.
                    if (this.autoTxtGoodsName1.Tag != null && !string.IsNullOrEmpty(this.autoTxtGoodsName1.Tag as string))
                    {
                        goodsInfo.goodsId = this.autoTxtGoodsName1.Tag as string;
                    }

                    goodsInfo.goodsName = this.autoTxtGoodsName1.Text.Trim();
                    goodsInfo.brandName = this.txtBrandName1.Text.Trim();
                    // Both lookup ids come from EditValue.ToString(), so each lookup needs a
                    // non-null EditValue at this point.
                    goodsInfo.bigId = LpGoodsBigType1.EditValue.ToString();
                    goodsInfo.bigName = LpGoodsBigType1.Text.Trim();
                    goodsInfo.smallId = LpGoodsSmallType1.EditValue.ToString();
                    goodsInfo.smallName = LpGoodsSmallType1.Text.Trim();
                    break;
                case 2:
                    if (this.autoTxtGoodsName2.Tag != null && !string.IsNullOrEmpty(this.autoTxtGoodsName2.Tag as string))
                    {
                        goodsInfo.goodsId = this.autoTxtGoodsName2.Tag as string;
                    }

                    goodsInfo.goodsName = this.autoTxtGoodsName2.Text.Trim();
                    goodsInfo.brandName = this.txtBrandName2.Text.Trim();
                    goodsInfo.bigId = LpGoodsBigType2.EditValue.ToString();
                    goodsInfo.bigName = LpGoodsBigType2.Text.Trim();
                    goodsInfo.smallId = LpGoodsSmallType2.EditValue.ToString();
                    goodsInfo.smallName = LpGoodsSmallType2.Text.Trim();
                    break;
                case 3:
                    if (this.autoTxtGoodsName3.Tag != null && !string.IsNullOrEmpty(this.autoTxtGoodsName3.Tag as string))
                    {
                        goodsInfo.goodsId = this.autoTxtGoodsName3.Tag as string;
                    }

                    goodsInfo.goodsName = this.autoTxtGoodsName3.Text.Trim();
                    goodsInfo.brandName = this.txtBrandName3.Text.Trim();
                    goodsInfo.bigId = LpGoodsBigType3.EditValue.ToString();
                    goodsInfo.bigName = LpGoodsBigType3.Text.Trim();
                    goodsInfo.smallId = LpGoodsSmallType3.EditValue.ToString();
                    goodsInfo.smallName = LpGoodsSmallType3.Text.Trim();
                    break;
                case 4:
                    if (this.autoTxtGoodsName4.Tag != null && !string.IsNullOrEmpty(this.autoTxtGoodsName4.Tag as string))
                    {
                        goodsInfo.goodsId = this.autoTxtGoodsName4.Tag as string;
                    }

                    goodsInfo.goodsName = this.autoTxtGoodsName4.Text.Trim();
                    goodsInfo.brandName = this.txtBrandName4.Text.Trim();
                    goodsInfo.bigId = LpGoodsBigType4.EditValue.ToString();
                    goodsInfo.bigName = LpGoodsBigType4.Text.Trim();
                    goodsInfo.smallId = LpGoodsSmallType4.EditValue.ToString();
                    goodsInfo.smallName = LpGoodsSmallType4.Text.Trim();
                    break;
                case 5:
                    if (this.autoTxtGoodsName5.Tag != null && !string.IsNullOrEmpty(this.autoTxtGoodsName5.Tag as string))
                    {
                        goodsInfo.goodsId = this.autoTxtGoodsName5.Tag as string;
                    }

                    goodsInfo.goodsName = this.autoTxtGoodsName5.Text.Trim();
                    goodsInfo.brandName = this.txtBrandName5.Text.Trim();
                    goodsInfo.bigId = LpGoodsBigType5.EditValue.ToString();
                    goodsInfo.bigName = LpGoodsBigType5.Text.Trim();
                    goodsInfo.smallId = LpGoodsSmallType5.EditValue.ToString();
                    goodsInfo.smallName = LpGoodsSmallType5.Text.Trim();
                    break;
                // An index outside 1..5 returns a record with only the seller fields set.
                default:
                    break;
            }
            return goodsInfo;
        }

        /// <summary>
        /// 设置货物控件
        /// </summary>
        public void SetGoodsControl()
        {
            // With an empty collection nothing is changed at all. No row is refilled or hidden.
            if (goodsSelect.Count > 0)
            {

                int tempCount = 1;
                foreach (var item in goodsSelect)
                {
                    // Entries are written to consecutive rows starting at 1, in the order
                    // goodsSelect enumerates them. Their keys are not used, which is what closes
                    // the gap left by a removed row.
                    ChangeGoodsControl(tempCount, true, item.Value);
                    tempCount++;
                }

                // After the loop tempCount is Count+1, so the loop body runs exactly once and
                // hides row Count+1. For example, with Count 2, i starts at 3, row 3 is hidden,
                // and the loop stops at 2.
                for (int i = tempCount; i > goodsSelect.Count; i--)
                {
                    ChangeGoodsControl(i, false, null);
                }
            }
        }

        /// <summary>
        /// 改变控件状态
        /// </summary>
        /// <param name="index">index</param>
        /// <param name="visable">visable</param>
        /// <param name="goodsInfo">goodsInfo</param>
        public void ChangeGoodsControl(int index, bool visable, HpGoodsInfo goodsInfo)
        {
            switch (index)
            {
                case 1:
                    // 货物信息1显示
                    if (visable)
                    {
                        // Text is written before Tag. Any TextChanged handler that clears Tag
                        // therefore runs first, and the stored id is restored afterwards. When
                        // goodsId is empty, Tag is left as it is.
                        autoTxtGoodsName1.Text = goodsInfo.goodsName;
                        if (!string.IsNullOrEmpty(goodsInfo.goodsId))
                        {
                            autoTxtGoodsName1.Tag = goodsInfo.goodsId;
                        }
                        txtBrandName1.Text = goodsInfo.brandName;
                        // The lookups are given the stored ids rather than item indexes, so each
                        // row shows the same big and small type it had before.
                        LpGoodsBigType1.EditValue = goodsInfo.bigId;
                        LpGoodsSmallType1.EditValue = goodsInfo.smallId;
                    }
                    // Row 1 has no hide branch. Calling this method with index 1 and visable false
                    // changes nothing.
                    break;
                // Rows 2 to 5 hide themselves through their HideGoods helpers when visable is
                // false. Those helpers also reset the row's values.
                case 2:
                    // 货物信息2显示
                    if (visable)
                    {
                        autoTxtGoodsName2.Text = goodsInfo.goodsName;
                        if (!string.IsNullOrEmpty(goodsInfo.goodsId))
                        {
                            autoTxtGoodsName2.Tag = goodsInfo.goodsId;
                        }
                        txtBrandName2.Text = goodsInfo.brandName;
                        LpGoodsBigType2.EditValue = goodsInfo.bigId;
                        LpGoodsSmallType2.EditValue = goodsInfo.smallId;
                    }
                    else
                    {
                        // 隐藏货物信息2
                        HideGoods_Two();
                    }
                    break;
                case 3:
                    // 货物信息3显示
                    if (visable)
                    {
                        autoTxtGoodsName3.Text = goodsInfo.goodsName;
                        if (!string.IsNullOrEmpty(goodsInfo.goodsId))
                        {
                            autoTxtGoodsName3.Tag = goodsInfo.goodsId;
                        }
                        txtBrandName3.Text = goodsInfo.brandName;
                        LpGoodsBigType3.EditValue = goodsInfo.bigId;
                        LpGoodsSmallType3.EditValue = goodsInfo.smallId;
                    }
                    else
                    {
                        // 隐藏货物信息3
                        HideGoods_Three();
                    }
                    break;
                case 4:
                    // 货物信息4显示
                    if (visable)
                    {
                        autoTxtGoodsName4.Text = goodsInfo.goodsName;
                        if (!string.IsNullOrEmpty(goodsInfo.goodsId))
                        {
                            autoTxtGoodsName4.Tag = goodsInfo.goodsId;
                        }
                        txtBrandName4.Text = goodsInfo.brandName;
                        LpGoodsBigType4.EditValue = goodsInfo.bigId;
                        LpGoodsSmallType4.EditValue = goodsInfo.smallId;
                    }
                    else
                    {
                        // 隐藏货物信息4
                        HideGoods_Four();
                    }
                    break;
                case 5:
                    // 货物信息5显示
                    if (visable)
                    {
                        autoTxtGoodsName5.Text = goodsInfo.goodsName;
                        if (!string.IsNullOrEmpty(goodsInfo.goodsId))
                        {
                            autoTxtGoodsName5.Tag = goodsInfo.goodsId;
                        }
                        txtBrandName5.Text = goodsInfo.brandName;
                        LpGoodsBigType5.EditValue = goodsInfo.bigId;
                        LpGoodsSmallType5.EditValue = goodsInfo.smallId;
                    }
                    else
                    {
                        // 隐藏货物信息5
                        HideGoods_Five();
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 货物1名称单击
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void autoTxtGoodsName1_Enter(object sender, EventArgs e)
        {
            // Entering the box opens the suggestion list straight away, without waiting for typed
            // input.
            autoTxtGoodsName1.ShowList();
        }

        /// <summary>
        /// 货物2名称单击
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void autoTxtGoodsName2_Enter(object sender, EventArgs e)
        {
            // Same behaviour for row 2.
            autoTxtGoodsName2.ShowList();
        }

        /// <summary>
        /// 货物3名称单击
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void autoTxtGoodsName3_Enter(object sender, EventArgs e)
        {
            // Same behaviour for row 3.
            autoTxtGoodsName3.ShowList();
        }

        /// <summary>
        /// 货物4名称单击
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void autoTxtGoodsName4_Enter(object sender, EventArgs e)
        {
            // Same behaviour for row 4.
            autoTxtGoodsName4.ShowList();
        }

        /// <summary>
        /// 货物5名称单击
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void autoTxtGoodsName5_Enter(object sender, EventArgs e)
        {
            // Same behaviour for row 5.
            autoTxtGoodsName5.ShowList();
        }
        private void txtWorth_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The details dialog opens only once orderGoodsInfo has been set. Otherwise the button
            // does nothing.
            if (this.orderGoodsInfo != null)
            {
                FrmGoodsDetails goodsInfo = new FrmGoodsDetails(orderGoodsInfo);
                goodsInfo.ShowDialog();
            }
        }

        /// <summary>
        /// 新增时根据单号获取客户信息
        /// </summary>
        private void InitVipNew()
        {
            // An empty waybill skips the request, which leaves the customer fields and the badge
            // label as they were.
            if (string.IsNullOrEmpty(this.textEdit3.Text.Trim()))
            {
                return;
            }
            try
            {
                // The badge label is cleared before the request. A failed call or a non-"0" status
                // therefore leaves it blank.
                labelControl3.Text = string.Empty;
                // The endpoint is built from the configured address of the
                // ArbitrationOfficeService entry plus a fixed path. The body is a JSON object
                // holding only waybillNo.
                string serviceIp = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                string url = serviceIp + "/arbitrage/getVipFlag";
                JObject setJSON = new JObject();
                setJSON["waybillNo"] = this.textEdit3.Text.Trim();
                BodyResponse<VipFlagResponse> response = EncryptHttpHelper.OpenHttpRequest<VipFlagResponse, JObject>(url, setJSON);
                // Only status "0" with non-null Data counts as success. Any other reply leaves
                // CustomerCode, CustomerName and customerStarLevel unchanged.
                if (response != null && response.status == "0" && response.Data != null)
                {
                    VipFlagResponse vipModel = response.Data;
                    // A missing customer code is stored as "0" with an empty name, matching the
                    // "0" seller defaults used in GetGoodsInfo.
                    if (string.IsNullOrEmpty(vipModel.CustomerCode))
                    {
                        CustomerCode = "0";
                        CustomerName = string.Empty;
                    }
                    else
                    {
                        CustomerCode = vipModel.CustomerCode;
                        CustomerName = vipModel.CustomerName;
                    }
                    // The star level is copied only when the service returns one. Otherwise the
                    // earlier value is kept.
                    if (vipModel != null && vipModel.customerStarLevel != null)
                    {
                        customerStarLevel = (int)vipModel.customerStarLevel;
                    }

                    // Badges are added to the label in a fixed order: air, same-city, then VIP and
                    // accurate-arrival. Because the label was cleared above, the air badge starts
                    // an empty label.
                    if (vipModel != null && vipModel.isHKJ) //航空件
                    {
                        this.isHKJ = "H";
                        if (string.IsNullOrEmpty(this.labelControl3.Text.Trim()))
                        {
                            this.labelControl3.Text = "航";
                        }
                        else
                            this.labelControl3.Text = this.labelControl2.Text + "航";
                    }
                    // The same-city badge starts the label when it is empty, or is added with a
                    // leading space. For example, air plus same-city gives "航 同".
                    if (vipModel != null && vipModel.isTongCheng)
                    {
                        if (string.IsNullOrEmpty(this.labelControl3.Text.Trim()))
                        {
                            this.labelControl3.Text = "同";
                        }
                        else
                            this.labelControl3.Text = this.labelControl3.Text + " 同";
                    }
                    // When VIP and accurate-arrival are both set, only " 圆" is added. When just
                    // one is set, its own badge is added. For example, VIP alone after air gives
                    // "航 VIP".
                    if (vipModel != null && vipModel.VipFlag && vipModel.IsAccurateArrival)
                    {
                        this.labelControl3.Text = this.labelControl3.Text + " 圆";
                    }
                    else
                    {
                        if (vipModel != null && vipModel.VipFlag)
                        {
                            this.labelControl3.Text = this.labelControl3.Text + " VIP";
                        }
                        if (vipModel != null && vipModel.IsAccurateArrival)
                        {
                            this.labelControl3.Text = this.labelControl3.Text + " 圆";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from the request or from parsing are logged here and not shown to the
                // user. The form stays usable with whatever values were set before the error.
                Logger.Write("单号2查询VIP标识报错：" + ex);
            }
        }

        private void textEdit3_Leave(object sender, EventArgs e)
        {
            // Validation runs first. An invalid number shows the returned message and exits before
            // any field is cleared or looked up.
            string message = new BaseCommon().CheckWaybillNo(this.textEdit3.Text.Trim());
            if (!string.IsNullOrEmpty(message))
            {
                CommonUI.ShowNoticeMessageBox(message);
                return;
            }
            // The sending station and date are cleared on every valid leave. A new waybill never
            // keeps dispatch data from the previous one.
            this.autoCompleteTextBox2.Text = string.Empty;
            this.autoCompleteTextBox2.Tag = null;
            this.textEdit5.Text = string.Empty;
            // Lookups run only for trimmed lengths from 10 to 18. Shorter or longer valid input
            // just leaves the cleared fields empty.
            if (!string.IsNullOrEmpty(this.textEdit3.Text.Trim())
                && this.textEdit3.Text.Trim().Length > 9
                && this.textEdit3.Text.Trim().Length <= 18)
            {
                InitVipNew();
                
                // 根据单号查询服务信息
                if (cbbSmallApplyType.EditValue.ToString() == "3308") // 转运时效
                {
                    // Only the first dispatch record returned is used. For sub-type 3308 it fills
                    // the sending station name, its id in Tag, and the send date.
                    var sendInfo = getSendInfoByWaybillNo(this.textEdit3.Text.Trim());
                    if (sendInfo != null && sendInfo.Count > 0)
                    {
                        autoCompleteTextBox2.Text = sendInfo[0].sendStationName;
                        autoCompleteTextBox2.Tag = sendInfo[0].SendStationId;
                        this.textEdit5.Text = sendInfo[0].SendDate;

                        // 设置责任网点信息
                        if (autoCompleteTextBox1.Tag != null && !string.IsNullOrEmpty(autoCompleteTextBox1.Tag as string))
                        {
                            // 判断当前登陆网点与运单网点是否一致，一致设置责任网点信息，不一致责任网点不变
                            if (!string.IsNullOrEmpty(sendInfo[0].SendStationId) && autoCompleteTextBox1.Tag as string == sendInfo[0].SendStationId)
                            {
                                // The responsible station is overwritten only when the selected
                                // station in autoCompleteTextBox1 matches the sending station id.
                                // In any other case it keeps its current value.
                                txtResponsStation.Text = sendInfo[0].sendStationName;
                                txtResponsStation.Tag = sendInfo[0].SendStationId;
                            }
                        }

                    }
                    else
                    {
                        // With no dispatch record found, the sending fields stay empty.
                        autoCompleteTextBox2.Text = string.Empty;
                        autoCompleteTextBox2.Tag = null;
                        this.textEdit5.Text = string.Empty;
                    }
                }
            }
        }

        private void textEdit3_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Enter reuses the leave logic with null arguments; that logic does not read
                    // sender or e. Here its exceptions go to the shared UI handler.
                    this.textEdit3_Leave(null, null);
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 选择责任网点
        /// </summary>
        /// <param name="obj">obj</param>
        private void autoCompleteTextBox1_ItemSelected(object obj)
        {
            try
            {
                // Only DataRowView items are handled; any other object is ignored. The row must
                // have NAME and CODE columns.
                DataRowView dr = obj as DataRowView;
                if (dr != null)
                {
                    // Triggers are switched off while Text and Tag are written from the row, then
                    // switched back on. Assigning the text this way does not set off the control's
                    // own triggered behaviour.
                    autoCompleteTextBox1.TriggersEnabled = false;
                    autoCompleteTextBox1.Text = dr["NAME"].ToString();
                    autoCompleteTextBox1.Tag = dr["CODE"].ToString();
                    autoCompleteTextBox1.TriggersEnabled = true;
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
                DataRowView dr = obj as DataRowView;
                if (dr != null)
                {
                    // Same pattern for the sending station box: NAME goes to the text and CODE to
                    // the Tag, with triggers off while writing.
                    autoCompleteTextBox2.TriggersEnabled = false;
                    this.autoCompleteTextBox2.Text = dr["NAME"].ToString();
                    this.autoCompleteTextBox2.Tag = dr["CODE"].ToString();
                    autoCompleteTextBox2.TriggersEnabled = true;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 选择自动带入地址按钮
        /// </summary>
        private void txtReceiverAddress_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // The lookup runs only when the address box already has text. Its content is
                // replaced only by a non-empty receiver address found through the main waybill
                // number.
                if (!string.IsNullOrEmpty(this.txtReceiverAddress.Text.Trim()))
                {
                    // The query uses txtWaybillNo, not textEdit3. The address comes from the main
                    // waybill even when the second box holds a different number.
                    AoPhoneResponseInfo senderInfo = new AoCommonHelper().querySensInfo(this.txtWaybillNo.Text.Trim());
                    if (senderInfo != null && !string.IsNullOrEmpty(senderInfo.receiverAddress))
                    {
                        this.txtReceiverAddress.Text = senderInfo.receiverAddress;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing">是否释放托管资源</param>
        protected override void Dispose(bool disposing)
        {
            // Standard dispose pattern. The designer's component container is released only on an
            // explicit dispose, and the base class always finishes the cleanup.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
