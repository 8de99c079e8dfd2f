/*
 * Drives up to five fixed rows of goods editors on this control. Each row has a name box, a brand
 * box, and big-type and small-type lookups. Entry i of iGoodsList maps to row i+1, and entries
 * past the fifth have no row. InitGoodsEnab sets whether the rows for existing entries can be
 * edited. getGoods reads the same rows back into HpGoodsInfo objects tagged with problemApply.
 * EditValueChanged refills a row's small-type lookup whenever its big-type lookup changes. A
 * button handler halves the amount in textBox1.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Core;

namespace CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOfficeNew
{
    public partial class UcArbitrationOfficeBaseInfoSearchbyM : UserControl
    {
        /// <summary>
        /// Applies isUpdate to all four editors of each row that has a matching entry in
        /// iGoodsList. Rows past the list's count keep their current state. Example: with 3
        /// entries, rows 1 to 3 follow isUpdate and rows 4 and 5 are left alone.
        /// </summary>
        private void InitGoodsEnab()
        {
            // A null or empty list leaves every row unchanged.
            if (iGoodsList != null && iGoodsList.Count > 0)
            {
                for (int i = 0; i < iGoodsList.Count; i++)
                {
                    switch (i)
                    {
                        case 0:
                            autoTxtGoodsName1.Enabled = isUpdate;
                            txtBrandName1.Enabled = isUpdate;
                            this.LpGoodsBigType1.Enabled = isUpdate;
                            this.LpGoodsSmallType1.Enabled = isUpdate;
                            break;
                        case 1:
                            autoTxtGoodsName2.Enabled = isUpdate;
                            txtBrandName2.Enabled = isUpdate;
                            this.LpGoodsBigType2.Enabled = isUpdate;
                            this.LpGoodsSmallType2.Enabled = isUpdate;
                            break;
                        case 2:
                            autoTxtGoodsName3.Enabled = isUpdate;
                            txtBrandName3.Enabled = isUpdate;
                            this.LpGoodsBigType3.Enabled = isUpdate;
                            this.LpGoodsSmallType3.Enabled = isUpdate;
                            break;
                        case 3:
                            autoTxtGoodsName4.Enabled = isUpdate;
                            txtBrandName4.Enabled = isUpdate;
                            this.LpGoodsBigType4.Enabled = isUpdate;
                            this.LpGoodsSmallType4.Enabled = isUpdate;
                            break;
                        case 4:
                            autoTxtGoodsName5.Enabled = isUpdate;
                            txtBrandName5.Enabled = isUpdate;
                            this.LpGoodsBigType5.Enabled = isUpdate;
                            this.LpGoodsSmallType5.Enabled = isUpdate;
                            break;
                        // Indexes of 5 and above have no row of controls, so those entries are
                        // skipped.
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Returns one HpGoodsInfo per iGoodsList entry, up to five. Values are read from the
        /// on-screen editors of the matching row, so edits the user made are what gets returned.
        /// problemApply must be set first. Any exception is logged, and the items added before it
        /// are still returned.
        /// </summary>
        private List<HpGoodsInfo> getGoods()
        {
            // Declared outside the try so the catch path can still return it, possibly empty or
            // partly filled.
            List<HpGoodsInfo> GoodsInfoList = new List<HpGoodsInfo>();
            try
            {
                if (iGoodsList != null && iGoodsList.Count > 0)
                {
                    for (int i = 0; i < iGoodsList.Count; i++)
                    {
                        // A new object is built for every index but is only added inside a case,
                        // so for indexes of 5 and above it is dropped.
                        HpGoodsInfo goodInfo = new HpGoodsInfo();
                        goodInfo.applyId = this.problemApply.Id;
                        goodInfo.waybillNo = this.problemApply.WaybillNo;
                        // Every row takes its customer code and name from the first entry, not
                        // from entry i.
                        goodInfo.customerCode = iGoodsList[0].customerCode;
                        goodInfo.customerName = iGoodsList[0].customerName;
                        switch (i)
                        {
                            case 0:
                                goodInfo.goodsName = autoTxtGoodsName1.Text;
                                // goodsId is only set when the name editor carries a Tag;
                                // otherwise it keeps the object's default.
                                if (autoTxtGoodsName1.Tag != null)
                                {
                                    goodInfo.goodsId = (string)autoTxtGoodsName1.Tag;
                                }
                                goodInfo.brandName = txtBrandName1.Text;
                                // These are direct casts, so a non-null EditValue that is not a
                                // string throws. The catch then returns only the rows added so
                                // far.
                                goodInfo.bigId = (string)LpGoodsBigType1.EditValue;
                                goodInfo.bigName = LpGoodsBigType1.Text;
                                goodInfo.smallId = (string)LpGoodsSmallType1.EditValue;
                                goodInfo.smallName = LpGoodsSmallType1.Text;
                                GoodsInfoList.Add(goodInfo);
                                break;
                            case 1:
                                goodInfo.goodsName = autoTxtGoodsName2.Text;
                                if (autoTxtGoodsName2.Tag != null)
                                {
                                    goodInfo.goodsId = (string)autoTxtGoodsName2.Tag;
                                }
                                goodInfo.brandName = txtBrandName2.Text;
                                goodInfo.bigId = (string)LpGoodsBigType2.EditValue;
                                goodInfo.bigName = LpGoodsBigType2.Text;
                                goodInfo.smallId = (string)LpGoodsSmallType2.EditValue;
                                goodInfo.smallName = LpGoodsSmallType2.Text;
                                GoodsInfoList.Add(goodInfo);
                                break;
                            case 2:
                                goodInfo.goodsName = autoTxtGoodsName3.Text;
                                if (autoTxtGoodsName3.Tag != null)
                                {
                                    goodInfo.goodsId = (string)autoTxtGoodsName3.Tag;
                                }
                                goodInfo.brandName = txtBrandName3.Text;
                                goodInfo.bigId = (string)LpGoodsBigType3.EditValue;
                                goodInfo.bigName = LpGoodsBigType3.Text;
                                goodInfo.smallId = (string)LpGoodsSmallType3.EditValue;
                                goodInfo.smallName = LpGoodsSmallType3.Text;
                                GoodsInfoList.Add(goodInfo);
                                break;
                            case 3:
                                goodInfo.goodsName = autoTxtGoodsName4.Text;
                                if (autoTxtGoodsName4.Tag != null)
                                {
                                    goodInfo.goodsId = (string)autoTxtGoodsName4.Tag;
                                }
                                goodInfo.brandName = txtBrandName4.Text;
                                goodInfo.bigId = (string)LpGoodsBigType4.EditValue;
                                goodInfo.bigName = LpGoodsBigType4.Text;
                                goodInfo.smallId = (string)LpGoodsSmallType4.EditValue;
                                goodInfo.smallName = LpGoodsSmallType4.Text;
                                GoodsInfoList.Add(goodInfo);
                                break;
                            case 4:
                                goodInfo.goodsName = autoTxtGoodsName5.Text;
                                if (autoTxtGoodsName5.Tag != null)
                                {
                                    goodInfo.goodsId = (string)autoTxtGoodsName5.Tag;
                                }
                                goodInfo.brandName = txtBrandName5.Text;
                                goodInfo.bigId = (string)LpGoodsBigType5.EditValue;
                                goodInfo.bigName = LpGoodsBigType5.Text;
                                goodInfo.smallId = (string)LpGoodsSmallType5.EditValue;
                                goodInfo.smallName = LpGoodsSmallType5.Text;
                                GoodsInfoList.Add(goodInfo);
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Write("getGoods exception" + ex);
            }
            return GoodsInfoList;
        }

        /// <summary>
        /// Shared handler for the five big-type lookups. When one of them gets a real selection,
        /// the small-type lookup in the same row is reloaded using the chosen big-type id. Dispatch
        /// is by control Name, so a renamed lookup falls through the switch and its small-type list
        /// is no longer refreshed.
        /// </summary>
        private void EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit txt = sender as DevExpress.XtraEditors.LookUpEdit;
            try
            {
                // Senders that are not a LookUpEdit, or that have no name, are ignored because the
                // switch keys on Name.
                if (txt == null || (txt != null && string.IsNullOrEmpty(txt.Name)))
                {
                    return;
                }
                // Null, "-1" and empty values count as no selection, so the small-type lookup
                // keeps whatever items it already had.
                if (txt.EditValue != null && txt.EditValue.ToString() != "-1" && txt.EditValue.ToString() != "")
                {
                    switch (txt.Name)
                    {
                        case "LpGoodsBigType1":
                            // A new helper is created per change, and it fills LpGoodsSmallType1
                            // with the items for the selected big-type id.
                            ComBoxHelper helper = new ComBoxHelper();
                            helper.InitHpGoodsLookUpEdit(LpGoodsSmallType1, txt.EditValue.ToString(), true);
                            break;
                        case "LpGoodsBigType2":
                            ComBoxHelper helper2 = new ComBoxHelper();
                            helper2.InitHpGoodsLookUpEdit(LpGoodsSmallType2, txt.EditValue.ToString(), true);
                            break;
                        case "LpGoodsBigType3":
                            ComBoxHelper helper3 = new ComBoxHelper();
                            helper3.InitHpGoodsLookUpEdit(LpGoodsSmallType3, txt.EditValue.ToString(), true);
                            break;
                        case "LpGoodsBigType4":
                            ComBoxHelper helper4 = new ComBoxHelper();
                            helper4.InitHpGoodsLookUpEdit(LpGoodsSmallType4, txt.EditValue.ToString(), true);
                            break;
                        case "LpGoodsBigType5":
                            ComBoxHelper helper5 = new ComBoxHelper();
                            helper5.InitHpGoodsLookUpEdit(LpGoodsSmallType5, txt.EditValue.ToString(), true);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // txt is non-null here, because a null sender returns before any statement that
                // can throw.
                Logger.Write(string.Format("处理界面基本信息 商品大类EditValueChanged出错，错误原因：{0},错误控件为：{1}", ex, txt.Name));
            }
        }

        /// <summary>
        /// Halves the amount in textBox1 and rounds it to two decimals. Example: 25.5 becomes
        /// 12.75. Math.Round on a decimal rounds midpoints to even, so 10.01 halves to 5.005 and
        /// shows as 5.00. Text that is not a number makes Convert.ToDecimal throw, and the empty
        /// catch leaves the box unchanged.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(textBox1.Text.Trim()))
                {
                    decimal everyMoney = Convert.ToDecimal(textBox1.Text.Trim());
                    textBox1.Text = Math.Round(everyMoney / 2, 2).ToString();
                }
                else
                {
                    // An empty box falls back to a base of 30, so it ends up showing "15".
                    textBox1.Text = Math.Round((Convert.ToDouble(30) / 2), 2).ToString();
                }
                
            }
            catch { }
        }

        /// <summary>
        /// The components container is released only when disposing is true, and the base
        /// UserControl disposal always runs afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
