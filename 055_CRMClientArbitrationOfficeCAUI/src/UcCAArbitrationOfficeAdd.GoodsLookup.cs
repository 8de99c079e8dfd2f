/*
 * Manages up to five goods rows on the arbitration-office add control, numbered 1 to 5 by control
 * suffix and by the iType argument. Each row has a goods-name autocomplete box, a brand text box
 * and big and small category lookups. Picking a name from the autocomplete records it in the
 * shared dGoodsMap and fills that row's brand and categories from goodsList by id, and changing a
 * big category reloads that row's small-category lookup. FreshGoodsByAo later compares the filled
 * rows with goodsList. For visible rows whose goods are not there, it removes them from dGoodsMap,
 * rebuilds the autocomplete for the given station and clears the row.
 */
#region Using Namespaces

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.Net;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Client.ArbitrationOffice.UI;
using NORRAREL.Framework.Utility;
using NORRAREL.WDGJ.Client.CommonBusiness;
using CRM.Client.ArbitrationOffice.Business;
using System.Data;
using NORRAREL.Framework.Client.CoreManager.Controls;
using CRM.Service.ArbitrationOffice.Contract.Consts;
using C5.CRM.Service.Contract.Enum;
using NORRAREL.Framework.Cef.Core;
using Code = CRM.Client.ArbitrationOffice.CAUI.Properties.Resources;
using NORRAREL.Framework.Core;

#endregion Using Namespaces

namespace CRM.Client.ArbitrationOffice.CAUI
{
    /// <summary>
    /// 仲裁机构_提货人签收
    /// </summary>
    public partial class UcCAArbitrationOfficeAdd : UcBaseControl
    {
        /// <summary>
        /// 刷新物品信息(下拉框，库中不存在的新增商品信息)
        /// </summary>
        /// <param name="sApplyStationCode">登记网点</param>
        public void FreshGoodsByAo(string sApplyStationCode)
        {
            // Any exception is only logged with its message, so rows already reset before the
            // failure stay reset and the caller gets no signal.
            try
            {
                // A new map is built on each call and holds goods name to brand for rows whose
                // name, brand and category combination has no match in goodsList.
                Dictionary<string, string> dNewGoodsMap = new Dictionary<string, string>();

                // 01 根据各种关系更新不存在商品信息
                if (this.dGoodsMap != null && this.dGoodsMap.Count > 0)
                {
                    // 判断商品物品名称下拉框选中的不为-1，但是物品信息库中无对应的信息
                    if (!(LpGoodsBigType1.EditValue == null || LpGoodsBigType1.EditValue.ToString() == ""
                        || LpGoodsBigType1.EditValue.ToString() == "-1")
                        && !(LpGoodsSmallType1.EditValue == null || LpGoodsSmallType1.EditValue.ToString() == ""
                        || LpGoodsSmallType1.EditValue.ToString() == "-1")
                        && !string.IsNullOrEmpty(autoTxtGoodsName1.Text.Trim())
                        && !string.IsNullOrEmpty(txtBrandName1.Text.Trim()))
                    {
                        // A row counts as known only if one goodsList entry matches all four
                        // fields. For example, name "A", brand "X", big "1" and small "2" is new
                        // when the only "A" entry in the list has brand "Y".
                        var qOrgGoods = goodsList.Where(n => n.goodsName == autoTxtGoodsName1.Text.Trim()
                        && n.brandName == txtBrandName1.Text.Trim()
                        && n.bigId == LpGoodsBigType1.EditValue.ToString()
                        && n.smallId == LpGoodsSmallType1.EditValue.ToString()).ToList();
                        // Only rows with no match go on; a row that matches the list is left alone
                        // in both passes.
                        if (qOrgGoods.Count == 0)
                        {
                            // Duplicates are skipped by name key or by brand value on its own.
                            // With row 1 as ("A","X") and row 2 as ("B","X"), row 2 is not added
                            // because "X" is already a value.
                            if (!dNewGoodsMap.ContainsKey(autoTxtGoodsName1.Text.Trim())
                                && !dNewGoodsMap.ContainsValue(txtBrandName1.Text.Trim()))
                            {
                                dNewGoodsMap.Add(autoTxtGoodsName1.Text.Trim(), txtBrandName1.Text.Trim());
                            }
                        }
                    }

                    // Row 2 follows the same rule as row 1: both categories must be real choices
                    // (not null, empty or "-1"), and the name and brand must be non-blank after
                    // trimming.
                    if (!(LpGoodsBigType2.EditValue == null || LpGoodsBigType2.EditValue.ToString() == ""
                        || LpGoodsBigType2.EditValue.ToString() == "-1")
                        && !(LpGoodsSmallType2.EditValue == null || LpGoodsSmallType2.EditValue.ToString() == ""
                        || LpGoodsSmallType2.EditValue.ToString() == "-1")
                        && !string.IsNullOrEmpty(autoTxtGoodsName2.Text.Trim())
                        && !string.IsNullOrEmpty(txtBrandName2.Text.Trim()))
                    {
                        var qOrgGoods = goodsList.Where(n => n.goodsName == autoTxtGoodsName2.Text.Trim()
                        && n.brandName == txtBrandName2.Text.Trim()
                        && n.bigId == LpGoodsBigType2.EditValue.ToString()
                        && n.smallId == LpGoodsSmallType2.EditValue.ToString()).ToList();
                        if (qOrgGoods.Count == 0)
                        {
                            if (!dNewGoodsMap.ContainsKey(autoTxtGoodsName2.Text.Trim())
                                && !dNewGoodsMap.ContainsValue(txtBrandName2.Text.Trim()))
                            {
                                dNewGoodsMap.Add(autoTxtGoodsName2.Text.Trim(), txtBrandName2.Text.Trim());
                            }
                        }
                    }

                    // Row 3, same checks and same duplicate rule as row 1.
                    if (!(LpGoodsBigType3.EditValue == null || LpGoodsBigType3.EditValue.ToString() == ""
                        || LpGoodsBigType3.EditValue.ToString() == "-1")
                        && !(LpGoodsSmallType3.EditValue == null || LpGoodsSmallType3.EditValue.ToString() == ""
                        || LpGoodsSmallType3.EditValue.ToString() == "-1")
                        && !string.IsNullOrEmpty(autoTxtGoodsName3.Text.Trim())
                        && !string.IsNullOrEmpty(txtBrandName3.Text.Trim()))
                    {
                        var qOrgGoods = goodsList.Where(n => n.goodsName == autoTxtGoodsName3.Text.Trim()
                        && n.brandName == txtBrandName3.Text.Trim()
                        && n.bigId == LpGoodsBigType3.EditValue.ToString()
                        && n.smallId == LpGoodsSmallType3.EditValue.ToString()).ToList();
                        if (qOrgGoods.Count == 0)
                        {
                            if (!dNewGoodsMap.ContainsKey(autoTxtGoodsName3.Text.Trim())
                                && !dNewGoodsMap.ContainsValue(txtBrandName3.Text.Trim()))
                            {
                                dNewGoodsMap.Add(autoTxtGoodsName3.Text.Trim(), txtBrandName3.Text.Trim());
                            }
                        }
                    }

                    // Row 4, same checks and same duplicate rule as row 1.
                    if (!(LpGoodsBigType4.EditValue == null || LpGoodsBigType4.EditValue.ToString() == ""
                        || LpGoodsBigType4.EditValue.ToString() == "-1")
                        && !(LpGoodsSmallType4.EditValue == null || LpGoodsSmallType4.EditValue.ToString() == ""
                        || LpGoodsSmallType4.EditValue.ToString() == "-1")
                        && !string.IsNullOrEmpty(autoTxtGoodsName4.Text.Trim())
                        && !string.IsNullOrEmpty(txtBrandName4.Text.Trim()))
                    {
                        var qOrgGoods = goodsList.Where(n => n.goodsName == autoTxtGoodsName4.Text.Trim()
                        && n.brandName == txtBrandName4.Text.Trim()
                        && n.bigId == LpGoodsBigType4.EditValue.ToString()
                        && n.smallId == LpGoodsSmallType4.EditValue.ToString()).ToList();
                        if (qOrgGoods.Count == 0)
                        {
                            if (!dNewGoodsMap.ContainsKey(autoTxtGoodsName4.Text.Trim())
                                && !dNewGoodsMap.ContainsValue(txtBrandName4.Text.Trim()))
                            {
                                dNewGoodsMap.Add(autoTxtGoodsName4.Text.Trim(), txtBrandName4.Text.Trim());
                            }
                        }
                    }

                    // Row 5, same checks and same duplicate rule as row 1.
                    if (!(LpGoodsBigType5.EditValue == null || LpGoodsBigType5.EditValue.ToString() == ""
                        || LpGoodsBigType5.EditValue.ToString() == "-1")
                        && !(LpGoodsSmallType5.EditValue == null || LpGoodsSmallType5.EditValue.ToString() == ""
                        || LpGoodsSmallType5.EditValue.ToString() == "-1")
                        && !string.IsNullOrEmpty(autoTxtGoodsName5.Text.Trim())
                        && !string.IsNullOrEmpty(txtBrandName5.Text.Trim()))
                    {
                        var qOrgGoods = goodsList.Where(n => n.goodsName == autoTxtGoodsName5.Text.Trim()
                        && n.brandName == txtBrandName5.Text.Trim()
                        && n.bigId == LpGoodsBigType5.EditValue.ToString()
                        && n.smallId == LpGoodsSmallType5.EditValue.ToString()).ToList();
                        if (qOrgGoods.Count == 0)
                        {
                            if (!dNewGoodsMap.ContainsKey(autoTxtGoodsName5.Text.Trim())
                                && !dNewGoodsMap.ContainsValue(txtBrandName5.Text.Trim()))
                            {
                                dNewGoodsMap.Add(autoTxtGoodsName5.Text.Trim(), txtBrandName5.Text.Trim());
                            }
                        }
                    }
                }
                // 02 重新加载物品信息
                if (dNewGoodsMap != null && dNewGoodsMap.Count > 0)
                {
                    // Row 1 is reset only while its layout item is shown with Always. A row hidden
                    // in the layout keeps its values even if it was collected above.
                    if (layoutControlItem34.Visibility == LayoutVisibility.Always)
                    {
                        if (!string.IsNullOrEmpty(autoTxtGoodsName1.Text.Trim())
                            && !string.IsNullOrEmpty(txtBrandName1.Text.Trim()))
                        {
                            // The key and the value are looked up separately. The row is reset
                            // when its name is any key and its brand is any value in the map, not
                            // only when they were added as a pair.
                            if (dNewGoodsMap.ContainsKey(autoTxtGoodsName1.Text.Trim())
                                && dNewGoodsMap.ContainsValue(txtBrandName1.Text.Trim()))
                            {
                                // The name is removed from dGoodsMap so the row no longer counts
                                // as a recorded selection after it is cleared.
                                this.dGoodsMap.Remove(autoTxtGoodsName1.Text.Trim());
                                // The autocomplete is rebuilt with the current customer, the
                                // station passed in and VipResponse, so its list reflects that
                                // station.
                                AutoCompleteHelper.InitGoodsInfoAutoComplete(
                               autoTxtGoodsName1, CustomerCode, sApplyStationCode, VipResponse, false);//新下拉列表
                                // Name and brand are cleared and both lookups are set back to
                                // their first entry, so the row starts empty again.
                                autoTxtGoodsName1.Text = string.Empty;
                                txtBrandName1.Text = string.Empty;
                                LpGoodsBigType1.ItemIndex = 0;
                                LpGoodsSmallType1.ItemIndex = 0;
                            }
                        }
                    }
                    // Row 2 is reset only while layoutControlItem36 is shown with Always, in the
                    // same steps as row 1.
                    if (layoutControlItem36.Visibility == LayoutVisibility.Always)
                    {
                        // A row with a blank name or brand is skipped even if the map holds
                        // entries.
                        if (!string.IsNullOrEmpty(autoTxtGoodsName2.Text.Trim()) && !string.IsNullOrEmpty(txtBrandName2.Text.Trim()))
                        {
                            if (dNewGoodsMap.ContainsKey(autoTxtGoodsName2.Text.Trim()) && dNewGoodsMap.ContainsValue(txtBrandName2.Text.Trim()))
                            {
                                // The steps run in the same order as row 1: remove the map entry,
                                // rebuild the autocomplete, then clear the fields and lookups.
                                this.dGoodsMap.Remove(autoTxtGoodsName2.Text.Trim());
                                AutoCompleteHelper.InitGoodsInfoAutoComplete(
                               autoTxtGoodsName2, CustomerCode, sApplyStationCode, VipResponse, false);//新下拉列表
                                autoTxtGoodsName2.Text = string.Empty;
                                txtBrandName2.Text = string.Empty;
                                LpGoodsBigType2.ItemIndex = 0;
                                LpGoodsSmallType2.ItemIndex = 0;
                            }
                        }
                    }
                    // Row 3 is gated by layoutControlItem38.
                    if (layoutControlItem38.Visibility == LayoutVisibility.Always)
                    {
                        if (!string.IsNullOrEmpty(autoTxtGoodsName3.Text.Trim()) && !string.IsNullOrEmpty(txtBrandName3.Text.Trim()))
                        {
                            if (dNewGoodsMap.ContainsKey(autoTxtGoodsName3.Text.Trim()) && dNewGoodsMap.ContainsValue(txtBrandName3.Text.Trim()))
                            {
                                // Row 3 goes through the same remove, rebuild and clear steps as
                                // row 1.
                                this.dGoodsMap.Remove(autoTxtGoodsName3.Text.Trim());
                                AutoCompleteHelper.InitGoodsInfoAutoComplete(
                              autoTxtGoodsName3, CustomerCode, sApplyStationCode, VipResponse, false);//新下拉列表
                                autoTxtGoodsName3.Text = string.Empty;
                                txtBrandName3.Text = string.Empty;
                                LpGoodsBigType3.ItemIndex = 0;
                                LpGoodsSmallType3.ItemIndex = 0;
                            }
                        }
                    }
                    // Row 4 is gated by layoutControlItem39.
                    if (layoutControlItem39.Visibility == LayoutVisibility.Always)
                    {
                        if (!string.IsNullOrEmpty(autoTxtGoodsName4.Text.Trim()) && !string.IsNullOrEmpty(txtBrandName4.Text.Trim()))
                        {
                            if (dNewGoodsMap.ContainsKey(autoTxtGoodsName4.Text.Trim()) && dNewGoodsMap.ContainsValue(txtBrandName4.Text.Trim()))
                            {
                                // Row 4 goes through the same remove, rebuild and clear steps as
                                // row 1.
                                this.dGoodsMap.Remove(autoTxtGoodsName4.Text.Trim());
                                AutoCompleteHelper.InitGoodsInfoAutoComplete(
                               autoTxtGoodsName4, CustomerCode, sApplyStationCode, VipResponse, false);//新下拉列表
                                autoTxtGoodsName4.Text = string.Empty;
                                txtBrandName4.Text = string.Empty;
                                LpGoodsBigType4.ItemIndex = 0;
                                LpGoodsSmallType4.ItemIndex = 0;
                            }
                        }
                    }
                    // Row 5 is gated by layoutControlItem40.
                    if (layoutControlItem40.Visibility == LayoutVisibility.Always)
                    {
                        if (!string.IsNullOrEmpty(autoTxtGoodsName5.Text.Trim()) && !string.IsNullOrEmpty(txtBrandName5.Text.Trim()))
                        {
                            if (dNewGoodsMap.ContainsKey(autoTxtGoodsName5.Text.Trim()) && dNewGoodsMap.ContainsValue(txtBrandName5.Text.Trim()))
                            {
                                // Row 5 goes through the same remove, rebuild and clear steps as
                                // row 1.
                                this.dGoodsMap.Remove(autoTxtGoodsName5.Text.Trim());
                                AutoCompleteHelper.InitGoodsInfoAutoComplete(
                               autoTxtGoodsName5, CustomerCode, sApplyStationCode, VipResponse, false);//新下拉列表
                                autoTxtGoodsName5.Text = string.Empty;
                                txtBrandName5.Text = string.Empty;
                                LpGoodsBigType5.ItemIndex = 0;
                                LpGoodsSmallType5.ItemIndex = 0;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is written to the log, and nothing is rethrown to the
                // caller.
                Logger.Write("刷新物品信息失败:" + ex.Message);
            }
        }

        /// <summary>
        /// Reloads row 1's small-category lookup from the big category shown now, so the small
        /// choices follow the current big category.
        /// </summary>
        private void LpGoodsBigType1_TextChanged(object sender, EventArgs e)
        {
            // A null category value loads the same empty list as the "请选择" entry (-1).
            new ComBoxHelper().InitHpGoodsLookUpEdit(this.LpGoodsSmallType1, (this.LpGoodsBigType1.EditValue ?? "-1").ToString(), true);
        }

        /// <summary>
        /// Same as row 1 for row 2: the small-category lookup is reloaded for the big category
        /// chosen.
        /// </summary>
        private void LpGoodsBigType2_TextChanged(object sender, EventArgs e)
        {
            new ComBoxHelper().InitHpGoodsLookUpEdit(this.LpGoodsSmallType2, (this.LpGoodsBigType2.EditValue ?? "-1").ToString(), true);
        }

        /// <summary>
        /// Same as row 1 for row 3.
        /// </summary>
        private void LpGoodsBigType3_TextChanged(object sender, EventArgs e)
        {
            new ComBoxHelper().InitHpGoodsLookUpEdit(this.LpGoodsSmallType3, (this.LpGoodsBigType3.EditValue ?? "-1").ToString(), true);
        }

        /// <summary>
        /// Same as row 1 for row 4.
        /// </summary>
        private void LpGoodsBigType4_TextChanged(object sender, EventArgs e)
        {
            new ComBoxHelper().InitHpGoodsLookUpEdit(this.LpGoodsSmallType4, (this.LpGoodsBigType4.EditValue ?? "-1").ToString(), true);
        }

        /// <summary>
        /// Same as row 1 for row 5.
        /// </summary>
        private void LpGoodsBigType5_TextChanged(object sender, EventArgs e)
        {
            new ComBoxHelper().InitHpGoodsLookUpEdit(this.LpGoodsSmallType5, (this.LpGoodsBigType5.EditValue ?? "-1").ToString(), true);
        }
        /// <summary>
        /// 商品名称选中后带出品名和其他信息
        /// </summary>
        /// <param name="goodsId"></param>
        /// <param name="iType"></param>
        private void initGoodsInfo(string goodsId, int iType)
        {
            // Any exception is logged with a fixed message and the exception itself is dropped, so
            // the row stays partly filled.
            try
            {
                // With goodsList null or empty, nothing is filled and the row keeps whatever the
                // user typed.
                if (goodsList != null && goodsList.Count > 0)
                {
                    // Goods are matched on id only. This is the id stored in the name box's Tag by
                    // the ItemSelected handlers.
                    var qGoods = goodsList.Where(n => n.id == goodsId).ToList();

                    if (qGoods != null && qGoods.Count > 0)
                    {
                        // If several entries share the id, the first one in list order is used.
                        var info = qGoods[0];
                        // iType picks the row to fill. Values outside 1 to 5 match no branch, so
                        // nothing changes.
                        if (iType == 1)
                        {
                            // Each field is written only when the goods entry has a non-empty
                            // value, so an empty brand or category in the list does not wipe out
                            // what the row already shows.
                            if (!string.IsNullOrEmpty(info.brandName))
                            {
                                txtBrandName1.Text = info.brandName;
                            }
                            // The big category is set before the small one. If the big lookup's
                            // TextChanged handler reloads the small list, that list belongs to the
                            // new big category before smallId is assigned.
                            if (!string.IsNullOrEmpty(info.bigId))
                            {
                                LpGoodsBigType1.EditValue = info.bigId;
                            }
                            if (!string.IsNullOrEmpty(info.smallId))
                            {
                                LpGoodsSmallType1.EditValue = info.smallId;
                            }
                        }
                        // Row 2 is filled from the same entry, under the same non-empty rules as
                        // row 1.
                        if (iType == 2)
                        {
                            if (!string.IsNullOrEmpty(info.brandName))
                            {
                                txtBrandName2.Text = info.brandName;
                            }
                            if (!string.IsNullOrEmpty(info.bigId))
                            {
                                LpGoodsBigType2.EditValue = info.bigId;
                            }
                            if (!string.IsNullOrEmpty(info.smallId))
                            {
                                LpGoodsSmallType2.EditValue = info.smallId;
                            }
                        }
                        // Row 3, same rules as row 1.
                        if (iType == 3)
                        {
                            if (!string.IsNullOrEmpty(info.brandName))
                            {
                                txtBrandName3.Text = info.brandName;
                            }
                            if (!string.IsNullOrEmpty(info.bigId))
                            {
                                LpGoodsBigType3.EditValue = info.bigId;
                            }
                            if (!string.IsNullOrEmpty(info.smallId))
                            {
                                LpGoodsSmallType3.EditValue = info.smallId;
                            }
                        }
                        // Row 4, same rules as row 1.
                        if (iType == 4)
                        {
                            if (!string.IsNullOrEmpty(info.brandName))
                            {
                                txtBrandName4.Text = info.brandName;
                            }
                            if (!string.IsNullOrEmpty(info.bigId))
                            {
                                LpGoodsBigType4.EditValue = info.bigId;
                            }
                            if (!string.IsNullOrEmpty(info.smallId))
                            {
                                LpGoodsSmallType4.EditValue = info.smallId;
                            }
                        }
                        // Row 5, same rules as row 1.
                        if (iType == 5)
                        {
                            if (!string.IsNullOrEmpty(info.brandName))
                            {
                                txtBrandName5.Text = info.brandName;
                            }
                            if (!string.IsNullOrEmpty(info.bigId))
                            {
                                LpGoodsBigType5.EditValue = info.bigId;
                            }
                            if (!string.IsNullOrEmpty(info.smallId))
                            {
                                LpGoodsSmallType5.EditValue = info.smallId;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // The message does not include the goods id or the exception text.
                Logger.Write("根据商品名称查询商品信息出错");
            }
        }

        #region 事件

        /// <summary>
        /// Runs when a suggestion is picked in row 1's name box: it writes the name and id into the
        /// box, records the name in dGoodsMap, then fills the rest of the row.
        /// </summary>
        private void autoTxtGoodsName1_ItemSelected(object obj)
        {
            try
            {
                // Selections that are not a DataRowView are ignored.
                DataRowView dataItem = obj as DataRowView;
                if (dataItem != null)
                {
                    // Triggers are turned off while Text and Tag are written and turned back on
                    // right after, so both values are set while triggers are disabled.
                    autoTxtGoodsName1.TriggersEnabled = false;
                    autoTxtGoodsName1.Text = dataItem["goodsName"].ToString();
                    autoTxtGoodsName1.Tag = dataItem["id"].ToString();
                    autoTxtGoodsName1.TriggersEnabled = true;
                    // The brand stored here is read before initGoodsInfo fills the brand box. If
                    // the box was empty, the map gets name to "". The add is skipped when the name
                    // is already a key or that brand text is already a value.
                    if (!this.dGoodsMap.ContainsKey(dataItem["goodsName"].ToString())
                        && !this.dGoodsMap.ContainsValue(txtBrandName1.Text.Trim()))
                    {
                        this.dGoodsMap.Add(dataItem["goodsName"].ToString(), txtBrandName1.Text.Trim());
                    }
                    // Tag was just set to the row's id string, which initGoodsInfo uses to look
                    // the goods up in goodsList.
                    if (this.autoTxtGoodsName1.Tag != null)
                    {
                        initGoodsInfo(this.autoTxtGoodsName1.Tag.ToString(), 1);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors here go to the shared UI exception handler rather than the logger used by
                // the other methods.
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Row 2 version of the row 1 selection handler: set the name and id with triggers off,
        /// record the name against the current brand, then fill the row with iType 2.
        /// </summary>
        private void autoTxtGoodsName2_ItemSelected(object obj)
        {
            try
            {
                DataRowView dataItem = obj as DataRowView;
                if (dataItem != null)
                {
                    autoTxtGoodsName2.TriggersEnabled = false;
                    autoTxtGoodsName2.Text = dataItem["goodsName"].ToString();
                    autoTxtGoodsName2.Tag = dataItem["id"].ToString();
                    autoTxtGoodsName2.TriggersEnabled = true;
                    // As in row 1, the brand read here is the text in place before initGoodsInfo
                    // overwrites it.
                    if (!this.dGoodsMap.ContainsKey(dataItem["goodsName"].ToString())
                        && !this.dGoodsMap.ContainsValue(txtBrandName2.Text.Trim()))
                    {
                        this.dGoodsMap.Add(dataItem["goodsName"].ToString(), txtBrandName2.Text.Trim());
                    }
                    if (this.autoTxtGoodsName2.Tag != null)
                    {
                        initGoodsInfo(this.autoTxtGoodsName2.Tag.ToString(), 2);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Row 3 version of the row 1 selection handler, filling with iType 3.
        /// </summary>
        private void autoTxtGoodsName3_ItemSelected(object obj)
        {
            try
            {
                DataRowView dataItem = obj as DataRowView;
                if (dataItem != null)
                {
                    autoTxtGoodsName3.TriggersEnabled = false;
                    autoTxtGoodsName3.Text = dataItem["goodsName"].ToString();
                    autoTxtGoodsName3.Tag = dataItem["id"].ToString();
                    autoTxtGoodsName3.TriggersEnabled = true;
                    // Name to brand is recorded under the same key-or-value duplicate rule as the
                    // other rows.
                    if (!this.dGoodsMap.ContainsKey(dataItem["goodsName"].ToString())
                        && !this.dGoodsMap.ContainsValue(txtBrandName3.Text.Trim()))
                    {
                        this.dGoodsMap.Add(dataItem["goodsName"].ToString(), txtBrandName3.Text.Trim());
                    }
                    if (this.autoTxtGoodsName3.Tag != null)
                    {
                        initGoodsInfo(this.autoTxtGoodsName3.Tag.ToString(), 3);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 物品选中4
        /// </summary>
        /// <param name="obj"></param>
        private void autoTxtGoodsName4_ItemSelected(object obj)
        {
            // Row 4 handler: same steps as row 1, filling with iType 4.
            try
            {
                DataRowView dataItem = obj as DataRowView;
                if (dataItem != null)
                {
                    autoTxtGoodsName4.TriggersEnabled = false;
                    autoTxtGoodsName4.Text = dataItem["goodsName"].ToString();
                    autoTxtGoodsName4.Tag = dataItem["id"].ToString();
                    autoTxtGoodsName4.TriggersEnabled = true;
                    // The brand is read before initGoodsInfo runs, so it is the value typed or
                    // left from before.
                    if (!this.dGoodsMap.ContainsKey(dataItem["goodsName"].ToString())
                        && !this.dGoodsMap.ContainsValue(txtBrandName4.Text.Trim()))
                    {
                        this.dGoodsMap.Add(dataItem["goodsName"].ToString(), txtBrandName4.Text.Trim());
                    }
                    if (this.autoTxtGoodsName4.Tag != null)
                    {
                        initGoodsInfo(this.autoTxtGoodsName4.Tag.ToString(), 4);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 物品选中5
        /// </summary>
        /// <param name="obj"></param>
        private void autoTxtGoodsName5_ItemSelected(object obj)
        {
            // Row 5 handler: same steps as row 1, filling with iType 5.
            try
            {
                DataRowView dataItem = obj as DataRowView;
                if (dataItem != null)
                {
                    autoTxtGoodsName5.TriggersEnabled = false;
                    autoTxtGoodsName5.Text = dataItem["goodsName"].ToString();
                    autoTxtGoodsName5.Tag = dataItem["id"].ToString();
                    autoTxtGoodsName5.TriggersEnabled = true;
                    // Same duplicate rule: skipped if the name is a key or the current brand is a
                    // value.
                    if (!this.dGoodsMap.ContainsKey(dataItem["goodsName"].ToString())
                        && !this.dGoodsMap.ContainsValue(txtBrandName5.Text.Trim()))
                    {
                        this.dGoodsMap.Add(dataItem["goodsName"].ToString(), txtBrandName5.Text.Trim());
                    }
                    if (this.autoTxtGoodsName5.Tag != null)
                    {
                        initGoodsInfo(this.autoTxtGoodsName5.Tag.ToString(), 5);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 撤销物品名称
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // SetDic runs first, so it runs while goodsSelect still holds entry 2.
            SetDic();
            // Entry 2 is removed from goodsSelect before the controls are rebuilt from it.
            goodsSelect.Remove(2);
            // SetGoodsControl runs last and sees goodsSelect without entry 2.
            SetGoodsControl();
        }

        #endregion
    }
}
