/*
 * Runs the adjustment tab of the billing form. Four lookup dropdowns each pick which source value
 * the adjust* fields of every grid row take, and the adjust button sends those rows and choices to
 * the billing service. BindAjustCcb fills the dropdowns once and resets each to option "0" on
 * later calls. Each dropdown's EditValueChanged handler then rewrites the matching adjust*
 * properties on every LhBillingDetails in the grid's list and refreshes the view. btnAjust_Click
 * reads the filtered rows back, converts each adjustWeight string into weight, picks a stored
 * query criterion by onlineAdjust, stamps the dropdown codes onto it and calls onlineAdjustment.
 * The file also copies waybill numbers to the clipboard and builds the big-query criterion from
 * either a waybill list or a date range.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Midero.Entity;
using Midero.BLL;
using NORRAREL.SecurityCenter.Core;
using Midero.Client.Common;
using NORRAREL.Framework.Utility;

namespace Midero.Client.BillSettle
{
    public partial class FrmFeeBilingSub : FrmBase
    {
        #region 绑定下拉框
        /// <summary>
        /// Every dropdown follows the same pattern. On the first call (DataSource still null) it
        /// builds a two-column table and wires up the value and display members. On every later
        /// call it only moves the selection back to the first row, "0". Either way, all four
        /// filters start out at the neutral option.
        /// </summary>
        private void BindAjustCcb()
        {
            // The null check keeps the lookup column from being added again on repeat calls;
            // Columns.Add is only reached while the editor has no data source.
            if (ccbSettcode.Properties.DataSource == null)
            {
                DataTable dtSettCode = AdjustDataTable();
                // Row values are the loop index as text ("0", "1", ...). The change handler and
                // btnAjust_Click both branch on these strings, so the order of rows here is part
                // of that contract.
                for (int i = 0; i <= 7; i++)
                {
                    DataRow dr = dtSettCode.NewRow();
                    dr["Column1"] = i.ToString();
                    if (i == 0)
                        dr["Column2"] = "全部";
                    else if (i == 1)
                        dr["Column2"] = "账单结算对象";
                    else if (i == 2)
                        dr["Column2"] = "计费结算对象";
                    else if (i == 3)
                        dr["Column2"] = "物料业务员";
                    else if (i == 4)
                        dr["Column2"] = "物料发放客户";
                    else if (i == 5)
                        dr["Column2"] = "扫描业务员";
                    else if (i == 6)
                        dr["Column2"] = "取件业务员";
                    else if (i == 7)
                        dr["Column2"] = "物料结算编码";
                    dtSettCode.Rows.Add(dr);
                }

                ccbSettcode.Properties.ValueMember = "Column1";
                ccbSettcode.Properties.DisplayMember = "Column2";
                // A single visible column, Column2, with an empty caption, so the popup shows only
                // the label text and no header name.
                ccbSettcode.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Column2", ""));
                ccbSettcode.Properties.DataSource = dtSettCode;
                // The value is set to "0" before the first row is selected, so EditValue is never
                // null afterwards. btnAjust_Click and the change handlers call
                // EditValue.ToString() and int.Parse on it.
                ccbSettcode.EditValue = "0";
                ccbSettcode.ItemIndex = 0;
            }
            else 
            {
                // Resets the selection on repeat calls. The change handler may run as a result and
                // clear the grid's adjust fields if the value changes back to "0".
                ccbSettcode.ItemIndex = 0;
            }

            // Same pattern for the weight source. Its values feed ccbWeight_EditValueChanged and
            // the weightType code in btnAjust_Click.
            if (ccbWeight.Properties.DataSource == null)
            {
                DataTable dtWeight = AdjustDataTable();
                for (int i = 0; i <= 3; i++)
                {
                    DataRow dr = dtWeight.NewRow();
                    dr["Column1"] = i.ToString();
                    if (i == 0)
                        dr["Column2"] = "全部";
                    else if (i == 1)
                        dr["Column2"] = "揽收重量";
                    else if (i == 2)
                        dr["Column2"] = "分公司计费重量";
                    dtWeight.Rows.Add(dr);
                }

                ccbWeight.Properties.ValueMember = "Column1";
                ccbWeight.Properties.DisplayMember = "Column2";
                ccbWeight.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Column2", ""));
                ccbWeight.Properties.DataSource = dtWeight;
                ccbWeight.EditValue = "0";
                ccbWeight.ItemIndex = 0;
            }
            else
            {
                ccbWeight.ItemIndex = 0;
            }

            // Same pattern for the destination source. Only three rows are added here.
            if (ccbDesorg.Properties.DataSource == null)
            {
                DataTable dtDesorg = AdjustDataTable();
                for (int i = 0; i <= 2; i++)
                {
                    DataRow dr = dtDesorg.NewRow();
                    dr["Column1"] = i.ToString();
                    if (i == 0)
                        dr["Column2"] = "全部";
                    else if (i == 1)
                        dr["Column2"] = "揽收目的地";
                    else if (i == 2)
                    {
                        // The third row carries the value "3", not "2". That makes it land on the
                        // order-destination branch in ccbDesorg_EditValueChanged, which reads
                        // extend3. It also makes desOrgType 3 in btnAjust_Click.
                        dr["Column1"] = "3";
                        dr["Column2"] = "订单目的地";
                    }
                    dtDesorg.Rows.Add(dr);
                }

                ccbDesorg.Properties.ValueMember = "Column1";
                ccbDesorg.Properties.DisplayMember = "Column2";
                ccbDesorg.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Column2", ""));
                ccbDesorg.Properties.DataSource = dtDesorg;
                ccbDesorg.EditValue = "0";
                ccbDesorg.ItemIndex = 0;
            }
            else
            {
                ccbDesorg.ItemIndex = 0;
            }


            // Same pattern for the effective-type source. Values "3" and "4" are resolved through
            // the cached effective relations, both in the change handler and when the adjustment
            // is submitted.
            if (ccbEffectiveType.Properties.DataSource == null)
            {
                DataTable dtEffectiveType = AdjustDataTable();
                for (int i = 0; i <= 4; i++)
                {
                    DataRow dr = dtEffectiveType.NewRow();
                    dr["Column1"] = i.ToString();
                    if (i == 0)
                        dr["Column2"] = "全部";
                    else if (i == 1)
                        dr["Column2"] = "揽收时效";
                    else if (i == 2)
                        dr["Column2"] = "汽运";
                    else if (i == 3)
                        dr["Column2"] = "航空";
                    dtEffectiveType.Rows.Add(dr);
                }

                ccbEffectiveType.Properties.ValueMember = "Column1";
                ccbEffectiveType.Properties.DisplayMember = "Column2";
                ccbEffectiveType.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Column2", ""));
                ccbEffectiveType.Properties.DataSource = dtEffectiveType;
                ccbEffectiveType.EditValue = "0";
                ccbEffectiveType.ItemIndex = 0;
            }
            else
            {
                ccbEffectiveType.ItemIndex = 0;
            }

        }

        /// <summary>
        /// Creates a fresh table on every call, so each dropdown owns its own DataTable. Both
        /// columns are strings because the dropdown values are compared as text.
        /// </summary>
        private DataTable AdjustDataTable()
        {
            DataTable dt = new DataTable();
            dt.Columns.AddRange(
                new[]
                        {
                            new DataColumn("Column1", typeof (string)), 
                            new DataColumn("Column2", typeof (string))
                        });
            return dt;
        }
        #endregion

        /// <summary>
        /// Collects the grid rows and validates the typed weights. It then fills the chosen query
        /// criterion with the four dropdown codes and the row list, and asks the billing BLL to
        /// perform the adjustment. Any exception, including a null EditValue, goes to
        /// HandleUIException.
        /// </summary>
        private void btnAjust_Click(object sender, EventArgs e)
        {
            try
            {
                // Takes the rows in the grid's current filter and sort. Rows hidden by a column
                // filter are not sent.
                var lists = this.gvAdjustDetail.DataController.GetAllFilteredAndSortedRows();
                if (lists == null || lists.Count == 0)
                {
                    CommonUI.ShowNoticeMessageBox("请重新查询");
                    return;
                }
                List<LhBillingDetails> lstBill = new List<LhBillingDetails>();
                string helpingStr = "";
                foreach (var lh in lists)
                {
                    // Each adjustWeight string is checked before the row is accepted. A row whose
                    // text fails decimal.TryParse, or parses to zero or less, is skipped, and its
                    // waybill number is appended to helpingStr. For example, "1.5" gives weight
                    // 1.5 and the row is kept; "-2" or "abc" drop the row.
                    LhBillingDetails lhdetails = lh as LhBillingDetails;
                    string weight = lhdetails.adjustWeight;
                    decimal decWeight = 0;
                    // An empty or null adjustWeight is not an error. decWeight stays 0, so the row
                    // is still included with weight 0.
                    if (!String.IsNullOrEmpty(weight))
                    {
                        if (!decimal.TryParse(weight, out decWeight))
                        {
                            helpingStr = helpingStr + lhdetails.waybillNo + "调整计费重量格式不正确";
                            continue;
                        }
                        else if (decWeight <= 0)
                        {
                            helpingStr = helpingStr + lhdetails.waybillNo + "调整计费重量格式不正确";
                            continue;
                        }
                    }

                    // Writes onto the same object the grid shows. The as-cast yields a reference,
                    // so the grid row's weight is overwritten too.
                    lhdetails.weight = decWeight;
                    lstBill.Add(lhdetails);
                }

                // A single page of up to 1000 is requested. Only the page settings are fixed here;
                // everything else comes from the stored criterion chosen below.
                BasePageReq<BillQueryCritertion> pageReq = new BasePageReq<BillQueryCritertion>() { pageSize = 1000, pageIndex = 1 };

                // onlineAdjust chooses the base criterion. 1 uses _pageQueryCritertion, 2 uses
                // _pageFailCritertion, and any other value uses _pageCritertion. The dropdown
                // codes that follow are written onto whichever one is picked.
                if (onlineAdjust == 1)//在线调整
                {
                    pageReq.critertion = _pageQueryCritertion;
                }
                else if (onlineAdjust == 2)//揽件失败
                {
                    pageReq.critertion = _pageFailCritertion;
                }
                else//系统对账调整
                {
                    pageReq.critertion = _pageCritertion;
                }
                // int.Parse relies on the dropdown values being numeric strings, as set by
                // BindAjustCcb. For example, choosing the third settlement row gives codeType 2.
                pageReq.critertion.codeType = int.Parse(ccbSettcode.EditValue.ToString());
                pageReq.critertion.weightType = int.Parse(ccbWeight.EditValue.ToString());
                pageReq.critertion.desOrgType = int.Parse(ccbDesorg.EditValue.ToString());
                pageReq.critertion.onlineAdjust = onlineAdjust;

                // Mode 3 shares the online-adjust path on the service side: the criterion is sent
                // with onlineAdjust 1 even though mode 3 picked _pageCritertion above.
                if (onlineAdjust == 3)
                {
                    pageReq.critertion.onlineAdjust = 1;
                }
                // Values "0", "1" and "2" are passed through unchanged. "3" and "4" are replaced
                // by a code from the cached relations, using the same lookup as
                // ccbEffectiveType_EditValueChanged, so the submitted code matches what the grid
                // previewed.
                var effectiveType = ccbEffectiveType.EditValue.ToString();
                if ("0".Equals(effectiveType) || "1".Equals(effectiveType) || "2".Equals(effectiveType))
                {
                    pageReq.critertion.effectiveType = ccbEffectiveType.EditValue.ToString();
                }
                else
                {
                    var relationList = CacheBll.Instance.GetEffectiveRelations().Values.ToList();
                    if ("3".Equals(effectiveType))
                    {
                        // Takes the first relation of type "effective" whose parentId equals the
                        // enum member's name. If none matches, effectiveType is sent as null.
                        var effective = relationList.Where(d => d.type == "effective" && d.parentId == EffectiveType.空运.ToString()).ToList();
                        pageReq.critertion.effectiveType = effective.Count > 0 ? Convert.ToString(effective[0].code) : null;
                    }
                    else
                    {
                        var effective = relationList.Where(d => d.type == "effective" && d.parentId == EffectiveType.航空.ToString()).ToList();
                        pageReq.critertion.effectiveType = effective.Count > 0 ? Convert.ToString(effective[0].code) : null;
                    }
                }

                // The accepted rows travel in lstOmitWaybillNo. Rows skipped for a bad weight are
                // simply absent from this list.
                pageReq.critertion.lstOmitWaybillNo = lstBill;
                // If all four dropdowns are still on "0", nothing is sent. The criterion has
                // already been modified by then, but onlineAdjustment is not called.
                if (pageReq.critertion.codeType == 0 && pageReq.critertion.weightType == 0
                    && pageReq.critertion.desOrgType == 0 && "0".Equals(effectiveType))
                {
                    CommonUI.ShowNoticeMessageBox("计费结算对象编码、计费重量、计费目的地名称、计费时效至少得填写一个");
                    return;
                }

                string err = string.Empty;
                // Errors come back through the out parameter rather than as exceptions; only a
                // non-empty message is shown to the user.
                _billingDetailsBll.onlineAdjustment(pageReq, out err);
                if (!string.IsNullOrEmpty(err))
                {
                    CommonUI.ShowNoticeMessageBox(err);
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAuditClose_Click(object sender, EventArgs e)
        {
            // The tab is first set to page 0 and then to the target page. This makes the last
            // assignment a real change of selection even if the target page was already active.
            // The diff page is then hidden. Modes other than 1 and 2 do nothing here.
            if (onlineAdjust == 1)
            {
                xtraTabControl2.SelectedTabPageIndex = 0;
                xtraTabControl2.SelectedTabPageIndex = 1;
                xtraDiff.PageVisible = false;
            }
            else if (onlineAdjust == 2)
            {
                xtraTabControl2.SelectedTabPageIndex = 0;
                xtraTabControl2.SelectedTabPageIndex = 2;
                xtraDiff.PageVisible = false;
            }
        }

        private void ccbSettcode_EditValueChanged(object sender, EventArgs e)
        {
            /*
             * 0-全部
             * 1-账单结算编码
             * 2-计费结算对象
             * 3-物料业务员
             * 4-物料发放客户
             * 5-扫描业务员
             * 6-取件业务员
             * 7-物料结算编码
             */

            string sv = ccbSettcode.EditValue.ToString();
            // The handler works on the grid's backing list, not its view, so the change reaches
            // every row, including filtered-out ones. If the data source is not a
            // List<LhBillingDetails>, or is empty, nothing changes.
            var gridSouce = gcAdjustDetail.DataSource as List<LhBillingDetails>;
            if (gridSouce != null && gridSouce.Count > 0)
            {
                // Option "0" clears both fields. Each other option copies one code/name pair.
                // adjustSettCode gets "code-name" for display and adjustSettCodec gets the bare
                // code. For example, settCode "A1" with SettName "North" gives "A1-North" and
                // "A1".
                if (sv == "0")
                {
                    foreach (var item in gridSouce)
                    {
                        item.adjustSettCode = null;
                        item.adjustSettCodec = null;
                    }
                    gvAdjustDetail.RefreshData();
                }
                else if (sv == "1")
                {
                    foreach (var item in gridSouce)
                    {
                        // A row with an empty source code gets both adjust fields cleared, so it
                        // never keeps a value left over from an earlier selection. Values outside
                        // "0"–"7" change nothing.
                        if (!String.IsNullOrEmpty(item.settCode))
                        {
                            item.adjustSettCode = item.settCode + "-" + item.SettName;
                            item.adjustSettCodec = item.settCode;
                        }
                        else
                        {
                            item.adjustSettCode = null;
                            item.adjustSettCodec = null;
                        }
                    }
                    gvAdjustDetail.RefreshData();
                }
                else if (sv == "2")
                {
                    foreach (var item in gridSouce)
                    {
                        if (!String.IsNullOrEmpty(item.billingCode))
                        {
                            item.adjustSettCode = item.billingCode + "-" + item.OriginSettName;
                            item.adjustSettCodec = item.billingCode;
                        }
                        else
                        {
                            item.adjustSettCode = null;
                            item.adjustSettCodec = null;
                        }
                    }
                    gvAdjustDetail.RefreshData();
                }
                else if (sv == "3")
                {
                    foreach (var item in gridSouce)
                    {
                        if (!String.IsNullOrEmpty(item.matEmp))
                        {
                            item.adjustSettCode = item.matEmp + "-" + item.matempname;
                            item.adjustSettCodec = item.matEmp;
                        }
                        else
                        {
                            item.adjustSettCode = null;
                            item.adjustSettCodec = null;
                        }
                    }
                    gvAdjustDetail.RefreshData();
                }
                else if (sv == "4")
                {
                    foreach (var item in gridSouce)
                    {
                        if (!String.IsNullOrEmpty(item.matCustomer))
                        {
                            item.adjustSettCode = item.matCustomer + "-" + item.matcusname;
                            item.adjustSettCodec = item.matCustomer;
                        }
                        else
                        {
                            item.adjustSettCode = null;
                            item.adjustSettCodec = null;
                        }
                    }
                    gvAdjustDetail.RefreshData();
                }
                else if (sv == "5")
                {
                    foreach (var item in gridSouce)
                    {
                        if (!String.IsNullOrEmpty(item.empCode))
                        {
                            item.adjustSettCode = item.empCode + "-" + item.EmpName;
                            item.adjustSettCodec = item.empCode;
                        }
                        else
                        {
                            item.adjustSettCode = null;
                            item.adjustSettCodec = null;
                        }
                    }
                    gvAdjustDetail.RefreshData();
                }
                else if (sv == "6")
                {
                    foreach (var item in gridSouce)
                    {
                        if (!String.IsNullOrEmpty(item.takingEmp))
                        {
                            item.adjustSettCode = item.takingEmp + "-" + item.takingEmpName;
                            item.adjustSettCodec = item.takingEmp;
                        }
                        else
                        {
                            item.adjustSettCode = null;
                            item.adjustSettCodec = null;
                        }
                    }
                    gvAdjustDetail.RefreshData();
                }
                else if (sv == "7")
                {
                    foreach (var item in gridSouce)
                    {
                        if (!String.IsNullOrEmpty(item.matCode))
                        {
                            item.adjustSettCode = item.matCode + "-" + item.MatName;
                            item.adjustSettCodec = item.matCode;
                        }
                        else
                        {
                            item.adjustSettCode = null;
                            item.adjustSettCodec = null;
                        }
                    }
                    gvAdjustDetail.RefreshData();
                }
            }
        }

        private void ccbWeight_EditValueChanged(object sender, EventArgs e)
        {
            /*
             * 0-全部
             * 1-揽件重量
             * 2-营业部揽件重量
             * 3-分公司营业部揽件较大值
             */
            string sv = ccbWeight.EditValue.ToString();
            // Same list-wide update for adjustWeight. This is the string btnAjust_Click later
            // parses into weight.
            var gridSouce = gcAdjustDetail.DataSource as List<LhBillingDetails>;
            if (gridSouce != null && gridSouce.Count > 0)
            {
                if (sv == "0")
                {
                    foreach (var item in gridSouce)
                    {
                        item.adjustWeight = null;
                    }
                    gvAdjustDetail.RefreshData();
                }
                else if (sv == "1")
                {
                    foreach (var item in gridSouce)
                    {
                        // ToString uses the current culture, as does decimal.TryParse in
                        // btnAjust_Click, so the text reads back as the same number.
                        item.adjustWeight = item.opWeight.ToString();
                    }
                    gvAdjustDetail.RefreshData();
                }
                else if (sv == "2")
                {
                    foreach (var item in gridSouce)
                    {
                        item.adjustWeight = item.onestopWeight.ToString();
                    }
                    gvAdjustDetail.RefreshData();
                }
                else if (sv == "3")
                {
                    foreach (var item in gridSouce)
                    {
                        // Option "3" takes the largest of the four stored weights. For example,
                        // weight 1.2, opWeight 2.0, onestopWeight 1.8 and originCentWeight 0 give
                        // adjustWeight "2.0".
                        decimal[] decs = { item.weight, item.opWeight, item.onestopWeight, item.originCentWeight };
                        item.adjustWeight = decs.Max().ToString();
                    }
                    gvAdjustDetail.RefreshData();
                }
            }
        }

        private void ccbDesorg_EditValueChanged(object sender, EventArgs e)
        {
            /*
             * 0-全部
             * 1-揽件目的地
             * 2-营业部揽件目的地
             * 3-订单目的地
             */
            string sv = ccbDesorg.EditValue.ToString();
            // Same list-wide update for the destination pair. adjustDesOrgName holds "code-name"
            // and adjustDesOrgCode holds the code, cleared when the chosen source code is empty.
            var gridSouce = gcAdjustDetail.DataSource as List<LhBillingDetails>;
            if (gridSouce != null && gridSouce.Count > 0)
            {
                if (sv == "0")
                {
                    foreach (var item in gridSouce)
                    {
                        item.adjustDesOrgName = null;
                        item.adjustDesOrgCode = null;
                    }
                    gvAdjustDetail.RefreshData();
                }
                else if (sv == "1")
                {
                    foreach (var item in gridSouce)
                    {
                        if (!String.IsNullOrEmpty(item.opDesOrgCode))
                        {
                            item.adjustDesOrgName = item.opDesOrgCode + "-" + item.OpDesOrgName;
                            item.adjustDesOrgCode = item.opDesOrgCode;
                        }
                        else
                        {
                            item.adjustDesOrgName = null;
                            item.adjustDesOrgCode = null;
                        }

                    }
                    gvAdjustDetail.RefreshData();
                }
                else if (sv == "2")
                {
                    foreach (var item in gridSouce)
                    {
                        if (!String.IsNullOrEmpty(item.onestopDesOrgCode))
                        {
                            item.adjustDesOrgName = item.onestopDesOrgCode + "-" + item.OnestopDesOrgName;
                            item.adjustDesOrgCode = item.onestopDesOrgCode;
                        }
                        else
                        {
                            item.adjustDesOrgName = null;
                            item.adjustDesOrgCode = null;
                        }
                    }
                    gvAdjustDetail.RefreshData();
                }
                else if (sv == "3")
                {
                    foreach (var item in gridSouce)
                    {
                        // Option "3" matches the row value "3" that BindAjustCcb gives the
                        // order-destination entry. The order destination code is read from
                        // extend3.
                        if (!String.IsNullOrEmpty(item.extend3))
                        {
                            item.adjustDesOrgName = item.extend3 + "-" + item.orderDesName;
                            item.adjustDesOrgCode = item.extend3;
                        }
                        else
                        {
                            item.adjustDesOrgName = null;
                            item.adjustDesOrgCode = null;
                        }
                    }
                    gvAdjustDetail.RefreshData();
                }
            }
        }

        private void ccbEffectiveType_EditValueChanged(object sender, EventArgs e)
        {
            /*
             * 0-全部
             * 1-揽件时效
             * 2-营业部揽件时效
             * 3-汽/火运
             * 4-航空
             */
            string sv = ccbEffectiveType.EditValue.ToString();
            var gridSouce = gcAdjustDetail.DataSource as List<LhBillingDetails>;
            // The relation cache is read on every change, even when the grid is empty or the
            // choice is "0", "1" or "2".
            var relationList = CacheBll.Instance.GetEffectiveRelations().Values.ToList();
            if (gridSouce != null && gridSouce.Count > 0)
            {
                if (sv == "0")
                {
                    foreach (var item in gridSouce)
                    {
                        item.adjustEffectiveTypeName = null;
                        item.adjustEffectiveTypeCode = null;
                    }
                    gvAdjustDetail.RefreshData();
                }
                else if (sv == "1")
                {
                    foreach (var item in gridSouce)
                    {
                        // Option "1" copies the row's own stored name and code directly, with no
                        // check for empty values.
                        item.adjustEffectiveTypeName = item.OPEffectiveTypeName;
                        item.adjustEffectiveTypeCode = item.opEffectiveTypeCode;
                    }
                    gvAdjustDetail.RefreshData();
                }
                else if (sv == "2")
                {
                    foreach (var item in gridSouce)
                    {
                        item.adjustEffectiveTypeName = item.UpEffectiveTypeName;
                        item.adjustEffectiveTypeCode = item.onestopEffectiveTypeCode;
                    }
                    gvAdjustDetail.RefreshData();
                }
                else if (sv == "3")
                {
                    // Options "3" and "4" give every row the same name and code: those of the
                    // first cached relation of type "effective" under the matching enum parent. If
                    // no relation matches, both fields are cleared.
                    var effective = relationList.Where(d => d.type == "effective"
                   && d.parentId == EffectiveType.空运.ToString()).ToList();
                    if (effective != null && effective.Count > 0)
                    {
                        foreach (var item in gridSouce)
                        {
                            item.adjustEffectiveTypeName = effective[0].name;
                            item.adjustEffectiveTypeCode = effective[0].code;
                        }
                        gvAdjustDetail.RefreshData();
                    }
                    else
                    {
                        foreach (var item in gridSouce)
                        {
                            item.adjustEffectiveTypeName = null;
                            item.adjustEffectiveTypeCode = null;
                        }
                        gvAdjustDetail.RefreshData();
                    }
                }
                else if (sv == "4")
                {
                    var effective = relationList.Where(d => d.type == "effective"
                   && d.parentId == EffectiveType.航空.ToString()).ToList();
                    if (effective != null && effective.Count > 0)
                    {
                        foreach (var item in gridSouce)
                        {
                            item.adjustEffectiveTypeName = effective[0].name;
                            item.adjustEffectiveTypeCode = effective[0].code;
                        }
                        gvAdjustDetail.RefreshData();
                    }
                    else
                    {
                        foreach (var item in gridSouce)
                        {
                            item.adjustEffectiveTypeName = null;
                            item.adjustEffectiveTypeCode = null;
                        }
                        gvAdjustDetail.RefreshData();
                    }
                }
            }
        }

        #region 调整明细重置筛选查询条件
        /// <summary>
        /// Clears the column filters on the adjustment grid view, so later reads of filtered rows
        /// cover the whole list again.
        /// </summary>
        private void btnEmptyFilter_Click(object sender, EventArgs e)
        {
            BaseHelper.ClearFilter(gvAdjustDetail);
        }
        #endregion

        /// <summary>
        /// 榜单复制按钮
        /// </summary>
        /// <param name="gridView"></param>
        private void CopyWaybillNos(GridView gridView)
        {
            try
            {
                // Any exception in the try block, including a null data source or a clipboard
                // failure, ends in the failure notice rather than an error box.
                var data = gridView.DataSource as List<LhBillingDetails>;
                // DataRowCount is checked first. When it is 0, the empty-data notice appears even
                // if the backing list has items.
                if (gridView.DataRowCount == 0 || data.Count == 0)
                {
                    BaseHelper.ShowNotice("数据源为空\r\n请先点击查询按钮");
                    return;
                }
                var lst = new List<LhBillingDetails>();
                // With a filter active, the visible rows are copied in the grid's filter and sort
                // order. Without a filter, the backing list is copied in its stored order,
                // ignoring any column sort.
                if (gridView.ActiveFilterCriteria != null)     //数据源经过过了
                {
                    var filterSource =
                        gridView.DataController.GetAllFilteredAndSortedRows();
                    foreach (var item in filterSource)
                    {
                        lst.Add(item as LhBillingDetails);
                    }
                }
                else                                                        //未经过过滤
                {
                    lst = data;
                }
                // One waybill number per line, separated by CRLF. For example, rows "A" and "B"
                // give "A\r\nB".
                string result =
                    string.Join("\r\n", from s in lst select s.waybillNo);
                Clipboard.SetText(result);
                BaseHelper.ShowNotice("单号已复制");
            }
            catch (Exception)
            {
                BaseHelper.ShowNotice("单号复制失败，请重新复制");
            }
        }

        /// <summary>
        /// 查询条件
        /// </summary>
        public bool BigQueryCritertion()
        {
            // A new criterion replaces the old one on every call. Filters from a previous query
            // never carry over; the false returns leave a partly filled object behind.
            _pageBigCritertion = new BillQueryCritertion();
            _pageBigCritertion.createOrgCode = AuthManager.AuthUserInfo.StationId;

            // A non-blank waybill box takes priority. When it is used, the date range, time type
            // and settlement codes are not set.
            if (!string.IsNullOrEmpty(txtHisNo.Text.Trim()))
            {
                // The numbers are upper-cased, and CRLF line breaks and spaces become commas
                // before validation. A lone LF is not replaced. For example, "ab1 cd2" becomes
                // "AB1,CD2".
                var wayBillNo = txtHisNo.Text.Trim().ToUpper();
                //替换回车符、空格符
                var values = wayBillNo.Replace("\r\n", ",").Replace(" ", ",");
                string helpStr;
                _pageBigCritertion.wayBillNos = Validation.WayBillNoValidation(values, "运单号", out helpStr, 500);
                // Validation reports problems through helpStr. Any non-empty text rejects the
                // query, and this method itself shows no message for it.
                if (!string.IsNullOrEmpty(helpStr)) return false;  //单号匹配正则
            }
            else
            {
                DateTime nowStartTime = this.dtpStartBigTime.Value;
                DateTime nowEndTime = this.dtpEndBigTime.Value;

                // The cast truncates the day count. For example, a start on the 1st at 00:00 and
                // an end on the 2nd at 12:00 give 1.5 days, counted as 1.
                int day = (int)(nowEndTime - nowStartTime).TotalDays;
                // The end must be strictly later than the start; equal times are rejected too.
                // Focus moves to the end picker so it can be corrected.
                if (nowEndTime <= nowStartTime)
                {
                    CommonUI.ShowErrorMessageBox("结束时间必须大于开始时间！");
                    this.dtpEndBigTime.Focus();
                    return false;
                }

                // Ranges above 31 whole days are rejected. Because of the truncation, 31.9 days
                // still passes.
                if (day > 31)
                {
                    CommonUI.ShowErrorMessageBox("只能查询起始结束时间间距为31天内的数据!");
                    this.dtpEndBigTime.Focus();
                    return false;
                }
                //此处表达式取值为数量除以每批处理的数量
                //如果能够整除则取当前的商 如果不能整除或不够1则取值为当前的商加1
                if (DaysOfDiff > 7)
                {
                    // sumDays is the number of 7-day batches, computed from the DaysOfDiff member
                    // rather than the local day count. For example, DaysOfDiff 15 gives 15/7 ≈
                    // 2.14, rounded up to 3. Any value of 7 or less gives 1.
                    decimal sumDaysNub = Math.Ceiling(Convert.ToDecimal(DaysOfDiff) / 7);
                    sumDays = (int)sumDaysNub;
                }
                else
                    sumDays = 1;

                // The helper functions format the start and end boundaries for the query.
                // billStatus -1 is sent as part of every date-range query.
                _pageBigCritertion.startTime = UtilityHelper.FormatConditionBeginTimeMs(nowStartTime);
                _pageBigCritertion.endTime = UtilityHelper.FormatConditionEndTimeMs(nowEndTime);
                _pageBigCritertion.billStatus = -1;

                // The scan-time checkbox wins over the import-time checkbox. If neither is
                // checked, useTimeType keeps the value the new criterion starts with.
                if (chkScanBigTime.Checked)
                {
                    _pageBigCritertion.useTimeType = 1;
                }
                else if (chkImportBigTime.Checked)
                {
                    _pageBigCritertion.useTimeType = 4;
                }

                // An empty settlement list is sent as null instead of an empty list.
                if (settleBigList.Count > 0)
                {
                    _pageBigCritertion.settCodes = settleBigList;
                }
                else _pageBigCritertion.settCodes = null;

            }
            // True means _pageBigCritertion is ready for the query. Callers should stop on false,
            // since the criterion may then be incomplete.
            return true;
        }
    }
}
