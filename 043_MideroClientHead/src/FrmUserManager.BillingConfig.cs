/*
 * Runs the region, billing-configuration and sub-org billing grids of the user-management form.
 * Row buttons open modal edit dialogs or call business-layer delete methods, query buttons fill
 * binding sources through chargBll, and export buttons write lists to .xlsx files. The queries
 * store their results in the chargeList and chargeListSub fields, and the billing exports read
 * those fields, so an export reflects the last query run. GetStationCodes parses the station text
 * box before chargSelect queries. A successful delete or a confirmed sub-org add reruns the
 * matching query to refresh its grid.
 */
using Midero.BLL;
using Midero.Client.Common;
using Midero.Entity;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using Midero.Cache;
using System.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using System;

namespace Midero.Client.Head
{
    /// <summary>
    ///  联盟公司维护
    /// </summary>
    public partial class FrmUserManager : FrmBase
    {
        /// <summary>
        /// 修改和删除在外面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rptUpdate_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Acts on the focused region row; nothing happens when no row is focused or the row is
            // not an LhRegionProvince.
            LhRegionProvince reg = gvRegion.GetFocusedRow() as LhRegionProvince;
            if (reg == null)
                return;
            try
            {
                string msg;
                // Index 0 opens the edit dialog and index 1 deletes at once with no confirmation
                // prompt; any other index does nothing.
                switch (e.Button.Index)
                {
                    case 0://修改

                        //实例化修改窗体 
                        FrmRegion frmRif = new FrmRegion(reg, this.reginList);
                        // The region grid is not rebound here after the dialog closes.
                        frmRif.Owner = this;
                        frmRif.ShowDialog();
                        break;
                    case 1: // 删除
                        // DelRegin reports failure through its return value and msg; a false
                        // result is wrapped in an exception so it shows through the same
                        // HandleUIException path as thrown errors.
                        bool mark = LhUnionOpBll.DelRegin(reg, out msg);
                        if (mark)
                        {
                            BindRgion();
                        }
                        else
                        {
                            //删除失败了
                            CommonUI.HandleUIException(new Exception(msg));
                        }
                        break;

                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 切换时查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Region data is loaded only when the page at index 3 is selected, and it is reloaded
            // on every switch to that page.
            if (xtraTabControl1.SelectedTabPageIndex == 3)
            {
                BindRgion();
            }
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRegionExport_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid stops the export with a notice.
                if (gvRegion.RowCount == 0)
                {
                    //无数据
                    CommonUI.ShowNoticeMessageBox("区域数据为空,请确认有数据！");
                    return;
                }
                // The list is taken from the binding source; the as cast yields null if DataSource
                // is not a List<LhRegionProvince>. The format yyyyMMddHHmmssfff gives a 17-digit
                // timestamp (4+2+2+2+2+2+3) down to milliseconds.
                List<LhRegionProvince> lsit = bdsRegion.DataSource as List<LhRegionProvince>;
                BaseHelper.ExportData<LhRegionProvince>(gvRegion, lsit, "区域" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".xlsx", true);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 计费新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnChargAdd_Click(object sender, EventArgs e)
        {
            // The billing grid is not re-queried here after the dialog closes.
            FrmCharg frmRif = new FrmCharg();
            frmRif.Owner = this;
            frmRif.ShowDialog();
        }

        /// <summary>
        /// 计费删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnChargDel_Click(object sender, EventArgs e)
        {
            try
            {
                // GetSelectedRows returns grid row handles; with none selected a notice is shown
                // and nothing is deleted.
                if (gvCharg.GetSelectedRows().Count() == 0)
                {
                    CommonUI.ShowNoticeMessageBox("请选择删除的计费配置数据");
                    return;
                }
                DialogResult dr = CommonUI.ShowQuestionMessageBox("确定要删除计费配置数据吗？");
                if (dr == DialogResult.Yes)
                {
                    LhChargInfo info = new LhChargInfo();
                    List<string> lst = new List<string>();
                    // Every selected row's stationCode goes into one list so a single DelCharg
                    // call removes them all. If any handle does not yield an LhChargInfo, the
                    // method returns and nothing is deleted. Repeated codes are added as they are.
                    foreach (int row in gvCharg.GetSelectedRows())
                    {
                        LhChargInfo infos = gvCharg.GetRow(row) as LhChargInfo;
                        if (infos == null)
                            return;
                        lst.Add(infos.stationCode);
                    }

                    info.stationCodes = lst;
            
                    string msg = "";
                    // DelCharg receives a fresh LhChargInfo with only stationCodes set. On success
                    // chargSelect reruns with whatever filter is currently in the text box.
                    bool mark = chargBll.DelCharg(info, out msg);
                    if (mark)
                    {
                        //删除成功了
                        //查询
                        chargSelect();
                    }
                    else
                    {
                        //删除失败了
                        CommonUI.HandleUIException(new Exception(msg));
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnChargSelect_Click(object sender, EventArgs e)
        {
            chargSelect();
        }

        /// <summary>
        /// 计费查询
        /// </summary>
        public void chargSelect()
        {
            try
            {
                // The finally block calls HideProgress on every path, including the early error
                // branches.
                ShowProgress("查询中...");
                LhChargInfo cus = new LhChargInfo();
                // Accepts at most 20 codes. A blank box, no valid code, or too many codes all
                // produce an empty list, and that empty list is still sent as the filter.
                List<string> stCodes = GetStationCodes(txtStationInfo, 20);
                cus.stationCodes = stCodes;
                string mgs = "";
                // chargeList is assigned before mgs is checked, so the export sees this result
                // even when the grid keeps its previous rows.
                chargeList = chargBll.GetChargList(out mgs, cus);
                // A non-empty mgs means the business layer reported a query failure.
                if (string.IsNullOrEmpty(mgs))
                {
                    bdsCharg.DataSource = chargeList;
                    gvCharg.RefreshData();
                }
                else
                {
                    HideProgress();
                    CommonUI.HandleUIException(new Exception(mgs));
                }
            }
            catch (Exception ex)
            {
                HideProgress();
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                HideProgress();
            }
        }

        /// <summary>
        /// 310操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rsOp_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Uses the focused row of gvStationInfo and opens FrmFill310 modally; nothing is
            // refreshed afterwards.
            LhUnionOp info = gvStationInfo.GetFocusedRow() as LhUnionOp;
            if (info != null)
            {
                FrmFill310 frmF = new FrmFill310(info);
                frmF.ShowDialog();
            }
        }

        /// <summary>
        /// 清空
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void layoutControlItem49_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the text is cleared; the billing grid keeps its rows until the next query.
            txtStationInfo.Text = string.Empty;
        }

        /// <summary>
        /// 获取网点代码
        /// </summary>
        /// <param name="txtWayBillNo"></param>
        /// <returns></returns>
        private List<string> GetStationCodes(DevExpress.XtraEditors.MemoEdit txtWayBillNo, int count = 20)
        {
            // Keyed by the code itself, so repeated codes collapse to one entry.
            Dictionary<string, string> stCodes = new Dictionary<string, string>();
            if (string.IsNullOrEmpty(txtWayBillNo.Text.Trim()))
            {
                return new List<string>();
            }
            // Upper-casing before deduplication makes "ab12cd" and "AB12CD" count as one code.
            string strCodes = txtWayBillNo.Text.Trim().ToUpper();
            string reCodes = string.Empty;
            // Line breaks, spaces and full-width commas all become ASCII commas, and
            // RemoveEmptyEntries drops the empty pieces that runs of separators leave. For
            // example, "AB12CD\r\n  XY34ZZ，AB12CD" becomes "AB12CD,,,XY34ZZ,AB12CD", which splits
            // into three tokens. Tabs are not treated as separators.
            reCodes = strCodes.Replace("\r\n", ",").Replace("\n", ",").Replace("\r", ",").Replace(" ", ",").Replace("，", ",");
            string[] noArr = reCodes.Split(new string[] { "," }, System.StringSplitOptions.RemoveEmptyEntries);

            Regex rex = new Regex(@"^[A-Za-z0-9]+$");
            foreach (string no in noArr)
            {
                string stationCode = no.Trim();
                // Only tokens of exactly six letters or digits are kept; "AB12C" or "AB12CD7" are
                // dropped without any notice.
                if (stationCode.Length == 6 && rex.IsMatch(stationCode))
                {
                    if (!stCodes.ContainsKey(stationCode))
                    {
                        stCodes.Add(stationCode, stationCode);
                    }
                }
            }
            if (stCodes.Count == 0)
            {
                return new List<string>();
            }
            // The limit is checked after filtering and deduplication. Twenty-one distinct valid
            // codes give a notice and an empty list, while 25 tokens holding only 20 distinct
            // valid codes pass.
            if (stCodes.Count > count)
            {
                CommonUI.ShowNoticeMessageBox(string.Format("最多输入{0}个网点代码！", count));
                return new List<string>();
            }
            return stCodes.Values.ToList();
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExportConfig_Click(object sender, EventArgs e)
        {
            // Exports chargeList from the last chargSelect call, not the binding source.
            string fileName = "计费配置导出" + System.DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒") + ".xlsx";
            BaseHelperInit.ExportData<LhChargInfo>(gvCharg, chargeList, fileName,false);
        }

        /// <summary>
        /// 明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemHyperLinkEdit8_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            LhChargInfo info = gvCharg.GetFocusedRow() as LhChargInfo;
            if (info == null)
                return;
            // Only button 0 acts: it opens FrmCharg with the focused record. The grid is not
            // re-queried after the dialog closes.
            switch (e.Button.Index)
            {
                case 0://修改
                    //实例化修改窗体 
                    FrmCharg frmRif = new FrmCharg(info);
                    frmRif.Owner = this;
                    frmRif.ShowDialog();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 分部计费配置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSubOrg_EditValueChanged(object sender, EventArgs e)
        {
            // Any edit clears Tag, so a code filters the query only when it was picked from the
            // list; typed text alone leaves the sub-org query unfiltered.
            txtSubOrg.Tag = null;
        }

        /// <summary>
        /// 选择项
        /// </summary>
        /// <param name="obj"></param>
        private void txtSubOrg_ItemSelected(object obj)
        {
            DataRowView row = obj as DataRowView;
            if (row != null)
            {
                // Tag is set after Text. The EditValueChanged handler clears Tag, so the reverse
                // order would lose the code if changing Text raises that event.
                txtSubOrg.Text = (row["code"] as string) + "-" + row["name"];
                txtSubOrg.Tag = row["code"] as string;
            }
        }

        /// <summary>
        /// 分部删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repOp_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only button 0 deletes, and only after a Yes confirmation.
            LhChargInfo info = gvSubOrg.GetFocusedRow() as LhChargInfo;
            if (info == null)
                return;
            switch (e.Button.Index)
            {
                case 0:
                    DialogResult dr = CommonUI.ShowQuestionMessageBox("确定要删除分部计费配置数据吗？");
                    if (dr == DialogResult.Yes)
                    {
                        string msg = "";
                        bool mark = chargBll.DelChargSub(info, out msg);
                        if (mark)
                        {
                            //删除成功了
                            //查询
                            btnSubOrgQuery_Click(null, null); 
                        }
                        else
                        {
                            //删除失败了
                            CommonUI.HandleUIException(new Exception(msg));
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 查询 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSubOrgQuery_Click(object sender, EventArgs e)
        {
            try
            {
                ShowProgress("查询中...");
                LhChargInfo cus = new LhChargInfo();
                // The ?. guards a null Tag, which leaves stationCode unset and the query
                // unfiltered.
                if (!string.IsNullOrEmpty(txtSubOrg.Tag?.ToString()))
                {
                    cus.stationCode = txtSubOrg.Tag.ToString();
                }
                string mgs = "";
                // As in chargSelect, chargeListSub is replaced even when an error message comes
                // back.
                chargeListSub = chargBll.GetChargListForSub(out mgs, cus);
                if (string.IsNullOrEmpty(mgs))
                {
                    bdsSubOrg.DataSource = chargeListSub;
                    gvSubOrg.RefreshData();
                }
                else
                {
                    HideProgress();
                    CommonUI.HandleUIException(new Exception(mgs));
                }
            }
            catch (Exception ex)
            {
                HideProgress();
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                HideProgress();
            }
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSubOrgExoport_Click(object sender, EventArgs e)
        {
            // Exports chargeListSub from the last sub-org query.
            string fileName = "分部计费配置导出" + System.DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒") + ".xlsx";
            BaseHelperInit.ExportData<LhChargInfo>(gvSubOrg, chargeListSub, fileName,false);
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSubOrgAdd_Click(object sender, EventArgs e)
        {
            FrmSubOrg frmRif = new FrmSubOrg();
            // The list is re-queried only when FrmSubOrg returns DialogResult.Yes; OK or Cancel
            // leave the grid as it is.
            DialogResult dr = frmRif.ShowDialog();
            if (dr == DialogResult.Yes)
            {
                btnSubOrgQuery_Click(null, null);
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, then the base class
            // releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
