/*
 * Lets the user choose which salesman accounts belong to one delivery-fee pricing group, using two
 * grids: candidates on the left (gvUnCheckOrg via bdsUnCheckOrg) and current members on the right
 * (gvCheckOrg via bdsCheckOrg). Three dictionaries keyed by account code hold the state: _saveDic
 * feeds the right grid, _selectDic feeds the left grid, and _waitSaveDic holds the batch sent to
 * the business layer in one add or delete call. Load fills _saveDic from the stored group, and
 * Query fills _selectDic with matching accounts that are not already members. Each move button
 * updates the dictionaries first, then calls the business layer. It then rebinds both grids, or
 * reverses the dictionary change if an error message comes back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Midero.BLL;
using Midero.Client.Common;
using Midero.Common;
using Midero.Entity;
using NORRAREL.Framework.Client.CoreManager;
using Midero.Client.BasicData;

namespace Midero.Client.BasicData
{
    public partial class FrmDeliveryFeePriceDetailEdit : FrmBase
    {
        #region 构造函数和字段

        /// <summary>
        /// 客户组成员BLL
        /// </summary>
        private readonly LhDeliveryFeePriceGroupDetailBll _groupdetailBll = new LhDeliveryFeePriceGroupDetailBll();
        /// <summary>
        /// 业务员账户信息BLL
        /// </summary>
        private readonly LhSalesmanAccountBll _accountBll = new LhSalesmanAccountBll();

        /// <summary>
        /// Query criterion; Query replaces it with a fresh instance each time, so no field from an
        /// earlier search carries over.
        /// </summary>
        private MatProductCritertion _matCritertion = new MatProductCritertion();
        /// <summary>
        /// 分组编码
        /// </summary>
        private readonly string _groupCode;
        /// <summary>
        /// 已经配置过的信息
        /// </summary>
        private readonly Dictionary<string, LhSalesmanAccount> _saveDic = new Dictionary<string, LhSalesmanAccount>();
        /// <summary>
        /// 待选数据信息
        /// </summary>
        private readonly Dictionary<string, LhSalesmanAccount> _selectDic = new Dictionary<string, LhSalesmanAccount>();
        /// <summary>
        /// 待保存数据信息
        /// </summary>
        private readonly Dictionary<string, LhSalesmanAccount> _waitSaveDic = new Dictionary<string, LhSalesmanAccount>();
        /// <summary>
        /// 配送定价明细客户分组信息
        /// </summary>
        private LhDeliveryFeePriceGroup _lhDeliveryFeePriceGroup;

        /// <summary>
        /// The group supplies both the code passed to every add and delete call and the name shown
        /// in the header label; it is dereferenced directly, so a null group throws here.
        /// </summary>
        public FrmDeliveryFeePriceDetailEdit(LhDeliveryFeePriceGroup lhDeliveryFeePriceGroup)
        {
            // Must run first, because it creates the grids, the label and txtName that the lines
            // below use.
            InitializeComponent();
            GridViewHelper.InitGridView(gvUnCheckOrg);
            GridViewHelper.InitGridView(gvCheckOrg);
            _groupCode = lhDeliveryFeePriceGroup.groupCode;
            simpleLabelItem1.Text = "配送定价分组：" + lhDeliveryFeePriceGroup.groupName;
            _lhDeliveryFeePriceGroup = lhDeliveryFeePriceGroup;

            AutoCompleteHelper.InitDeliveryFeeAutoComplete(txtName);
        }
        #endregion

        #region 窗体及方法事件

        /// <summary>
        /// Runs once when the form opens: it takes the two bulk buttons off the form, wires the
        /// remaining handlers, and loads the group's current members into the right grid; the left
        /// grid stays empty until a query runs.
        /// </summary>
        private void FrmEndGroupAddEmp_Load(object sender, EventArgs e)
        {
            // Removing these from the layout control takes them off the form, so the UI can no
            // longer reach btnAddAll_Click and btnRemoveAll_Click.
            layoutControl2.Controls.Remove(btnAddAll);
            layoutControl2.Controls.Remove(btnRemoveAll);
            txtExistOrg.EditValueChanged += txtExistOrg_EditValueChanged;
            txtName.ItemSelected += txtName_ItemSelected;
            txtName.EditValueChanged += txtName_EditValueChanged;
            // Each grid now has two FocusedRowChanged handlers, the one wired in
            // InitializeComponent and this one, and this one always acts on gvUnCheckOrg whatever
            // the sender.
            gvCheckOrg.FocusedRowChanged += gridView1_FocusedRowChanged;
            gvUnCheckOrg.FocusedRowChanged += gridView1_FocusedRowChanged;

            
            string errorMsg;
            // errorMsg is not checked here; a null list just leaves the member grid empty.
            var orgs = _groupdetailBll.GetPriceGroupExistingCode(_lhDeliveryFeePriceGroup, out errorMsg);
            _saveDic.Clear();
            _waitSaveDic.Clear();
            if (orgs != null && orgs.Count >= 0)
            {
                foreach (LhSalesmanAccount org in orgs)
                {
                    // Dictionary.Add throws if two returned accounts share a code, which would end
                    // Load before the grid is bound.
                    _saveDic.Add(org.code, org);
                }
            }
            
            BindingSaveOrg();
        }
        #region 已有客户分组信息

        /// <summary>
        /// 在已有的组中，名称查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtExistOrg_EditValueChanged(object sender, EventArgs e)
        {
            // Narrows only the member grid, matching the trimmed text against name or code.
            Filter(gvCheckOrg, txtExistOrg.Text.Trim());
            BindingSaveOrg();
        }

        #endregion

        /// <summary>
        /// 客户名称选择事件
        /// </summary>
        /// <param name="obj"></param>
        private void txtName_ItemSelected(object obj)
        {
            var dataRowView = obj as DataRowView;

            if (dataRowView != null)
            {
                // Text is assigned before Tag; if that assignment raises EditValueChanged, which
                // blanks Tag, the code written on the next line still stands.
                txtName.Text = dataRowView["name"] as string;
                txtName.Tag = dataRowView["code"] as string;
            }
            else
            {
                // With no picked row, the typed text itself becomes the tag, and Query then uses
                // it as the search term as it is.
                txtName.Tag = txtName.Text;
            }
        }

        /// <summary>
        /// 客户名称编辑事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtName_EditValueChanged(object sender, EventArgs e)
        {
            // Any edit drops the code from an earlier pick, so Query falls back to checking the
            // raw text, e.g. a picked name later retyped by hand no longer carries the picked
            // code.
            txtName.Tag = string.Empty;
        }

        /// <summary>
        /// 查询事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // The member grid filter is reset before the new candidate list is loaded.
            ClearFilter();
            Query();
        }

        /// <summary>
        /// 添加事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            ShowProgress();
            string errorMsg;
            try
            {
                _waitSaveDic.Clear();
                ClearFilter();
                // GetSelectedRows returns handles of the rows ticked in the left grid's check-box
                // column, and each handle is resolved to its bound account.
                foreach (int rowHandle in gvUnCheckOrg.GetSelectedRows())
                {
                    var org = gvUnCheckOrg.GetRow(rowHandle) as LhSalesmanAccount;
                    if (org != null)
                    {
                        if (!_waitSaveDic.ContainsKey(org.code))
                        {
                            _waitSaveDic.Add(org.code, org);
                        }

                        // Both dictionaries change before the business layer is called; an error
                        // message puts them back, and the grids show the change only on success.
                        if (!_saveDic.ContainsKey(org.code))
                        {
                            _saveDic.Add(org.code, org);
                        }

                        if (_selectDic.ContainsKey(org.code))
                        {
                            _selectDic.Remove(org.code);
                        }

                    }
                }
                // The early return still runs the finally block, so the progress indicator closes.
                if (_waitSaveDic.Count == 0)
                    return;

                // One call saves the whole batch under _groupCode; success is judged only by
                // errorMsg being empty.
                _groupdetailBll.AddPriceGroup(_waitSaveDic.Values.ToList(), _groupCode, out errorMsg);

                if (!string.IsNullOrEmpty(errorMsg))
                {
                    foreach (var account in _waitSaveDic)
                    {
                        _saveDic.Remove(account.Key);
                        // The indexer restores the candidate without throwing even if the code is
                        // already present.
                        _selectDic[account.Key] = account.Value;
                    }
                    HideProgress();
                    CommonUI.ShowErrorMessageBox(errorMsg);
                }
                else
                {
                    // On success both grids are rebuilt from the dictionaries, so moved rows leave
                    // the left grid and show up on the right.
                    BindingSaveOrg();
                    BindingGetOrg();
                }
            }
            catch (Exception ex)
            {
                // HideProgress can run twice on this path, here and again in finally.
                HideProgress();
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                HideProgress();
            }
        }

        /// <summary>
        /// 添加所有组内人员事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddAll_Click(object sender, EventArgs e)
        {
            // Moves every candidate in _selectDic, ticked or not, as one batch.
            ShowProgress();
            string errorMsg;
            try
            {
                _waitSaveDic.Clear();
                ClearFilter();
                //将数据从一个集合到另一个集合中
                foreach (var account in _selectDic)
                {
                    if (!_waitSaveDic.ContainsKey(account.Key))
                    {
                        _waitSaveDic.Add(account.Key, account.Value);
                    }
                    if (!_saveDic.ContainsKey(account.Key))
                    {
                        _saveDic.Add(account.Key, account.Value);
                    }
                }

                if (_waitSaveDic.Count == 0)
                    return;

                _groupdetailBll.AddPriceGroup(_waitSaveDic.Values.ToList(), _groupCode, out errorMsg);

                if (!string.IsNullOrEmpty(errorMsg))
                {
                    // On error only _saveDic is reversed; _selectDic has not changed yet and is
                    // cleared only on success.
                    foreach (var account in _waitSaveDic)
                    {
                        _saveDic.Remove(account.Key);
                    }
                    HideProgress();
                    CommonUI.ShowErrorMessageBox(errorMsg);
                }
                else
                {
                    _selectDic.Clear();
                    BindingSaveOrg();
                    BindingGetOrg();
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
        /// 删除选中的人员事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            // Mirror of btnAdd_Click: ticked members move from _saveDic to _selectDic before
            // DeletePriceGroup is called, and an error message moves them back.
            ShowProgress();
            string errorMsg;
            try
            {
                _waitSaveDic.Clear();
                ClearFilter();
                //将数据从一个集合到另一个集合中
                foreach (int rowHandle in gvCheckOrg.GetSelectedRows())
                {
                    var org = gvCheckOrg.GetRow(rowHandle) as LhSalesmanAccount;
                    if (org != null)
                    {
                        if (!_waitSaveDic.ContainsKey(org.code))
                        {
                            _waitSaveDic.Add(org.code, org);
                        }
                        if (_saveDic.ContainsKey(org.code))
                        {
                            _saveDic.Remove(org.code);
                        }

                        if (!_selectDic.ContainsKey(org.code))
                        {
                            _selectDic.Add(org.code, org);
                        }

                    }
                }

                if (_waitSaveDic.Count == 0)
                    return;

                // Deletes the batch from the group identified by _groupCode; as with adding, only
                // a non-empty errorMsg counts as failure.
                _groupdetailBll.DeletePriceGroup(_waitSaveDic.Values.ToList(), _groupCode, out errorMsg);

                if (!string.IsNullOrEmpty(errorMsg))
                {
                    foreach (var account in _waitSaveDic)
                    {
                        // The indexer puts the account back among the members without throwing if
                        // it is already there.
                        _saveDic[account.Key] = account.Value;
                        _selectDic.Remove(account.Key);
                    }
                    HideProgress();
                    CommonUI.ShowErrorMessageBox(errorMsg);
                }
                else
                {
                    BindingSaveOrg();
                    BindingGetOrg();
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
        /// 删除所有组内人员事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRemoveAll_Click(object sender, EventArgs e)
        {
            // Treats every current member as one delete batch and copies each into the candidate
            // set first.
            ShowProgress();
            string errorMsg;
            try
            {
                ClearFilter();
                _waitSaveDic.Clear();
                //将数据从一个集合到另一个集合中
                foreach (var account in _saveDic)
                {
                    if (!_selectDic.ContainsKey(account.Key))
                    {
                        _selectDic.Add(account.Key, account.Value);
                    }
                    if (!_waitSaveDic.ContainsKey(account.Key))
                    {
                        _waitSaveDic.Add(account.Key, account.Value);
                    }
                }
                if (_waitSaveDic.Count == 0)
                    return;

                _groupdetailBll.DeletePriceGroup(_waitSaveDic.Values.ToList(), _groupCode, out errorMsg);

                if (!string.IsNullOrEmpty(errorMsg))
                {
                    foreach (var account in _waitSaveDic)
                    {
                        // On error the batch is taken out of _selectDic again; _saveDic is
                        // untouched until success, when it is cleared.
                        _selectDic.Remove(account.Key);
                    }
                    HideProgress();
                    CommonUI.ShowErrorMessageBox(errorMsg);
                }
                else
                {
                    _saveDic.Clear();
                    BindingSaveOrg();
                    BindingGetOrg();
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
        #endregion

        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
        }

        #region 查询方式匹配

        /// <summary>
        /// 查询前查询选项不允许修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Locks the last column of gvUnCheckOrg after a focus change in either grid; if
            // Columns were empty the index would be -1 and throw.
            gvUnCheckOrg.Columns[gvUnCheckOrg.Columns.Count - 1].OptionsColumn.AllowEdit = false;
        }

        #endregion

        #region 辅助方法

        /// <summary>
        /// 查询
        /// </summary>
        private void Query()
        {
            // Builds the criterion from txtName, fetches candidate accounts, keeps those that are
            // not already members, and binds them to the left grid.
            ShowProgress("获取组外员工列表…");
            _matCritertion = new MatProductCritertion();
            if (!string.IsNullOrEmpty(txtName.Text.Trim()))
            {
                // A code from a picked item (or the text copied into Tag when nothing was picked)
                // takes precedence over the typed text.
                if (txtName.Tag != null && !string.IsNullOrEmpty(txtName.Tag.ToString().Trim()))
                {
                    _matCritertion.codeAndName = txtName.Tag.ToString().Trim();
                }
                else
                {
                    string code = txtName.Text.Trim();
                    // Untagged text is sent only when CommonHelper.IsLegalNumber accepts it;
                    // otherwise codeAndName stays unset and the query runs without a name filter.
                    if (CommonHelper.IsLegalNumber(code))
                    {
                        _matCritertion.codeAndName = code;
                    }
                }
            }

            try
            {
                // Cleared so each query replaces the candidate list instead of adding to it.
                _selectDic.Clear();
                // Menu, action and module names go into the criterion along with the search term.
                _matCritertion.menuName = MenuNameType.EditPriceGroup.ToString();
                _matCritertion.actionName = "查询";
                _matCritertion.moduleName = ModelType.LhPrm.ToString();

                var orgs = _accountBll.GetAccountsByDeliveryPrice(_matCritertion);
                if (orgs != null && orgs.Count >= 0)
                {
                    foreach (LhSalesmanAccount org in orgs)
                    {
                        // Accounts already in the group are skipped, so a code never shows in both
                        // grids.
                        if (!_saveDic.ContainsKey(org.code))
                        {
                            // A code repeated in the results makes Add throw; the catch reports it
                            // and the left grid keeps its earlier binding.
                            _selectDic.Add(org.code, org);
                        }
                    }
                }
                BindingGetOrg();
            }
            catch (Exception ex)
            {
                HideProgress();
                CommonUI.HandleUIException(ex);
            }
            // Runs after the catch as well, so the indicator is hidden on both paths.
            HideProgress();
        }

        /// <summary>
        /// 清除过滤器
        /// </summary>
        private void ClearFilter()
        {
            // Only the member grid's filter is reset; the text in txtExistOrg stays as it was
            // until it is edited again.
            gvCheckOrg.ActiveFilterString = string.Empty;
        }

        /// <summary>
        /// 过滤器
        /// </summary>
        /// <param name="view">表格</param>
        /// <param name="value">参数值</param>
        private void Filter(DevExpress.XtraGrid.Views.Grid.GridView view, object value)
        {
            // Single quotes are doubled so the value stays one literal, e.g. O'Neil becomes
            // 'O''Neil' inside both Contains terms.
            string filterString = string.Format("Contains([name],'{0}') Or Contains([code],'{0}')", Convert.ToString(value).Replace("'", "''"));
            view.ActiveFilterString = filterString;
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindingGetOrg()
        {
            // Binds a new list copied from the dictionary values, so later dictionary changes show
            // only after the next rebind; Dictionary does not promise any row order.
            bdsUnCheckOrg.DataSource = _selectDic.Values.ToList();
            gvUnCheckOrg.RefreshData();
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindingSaveOrg()
        {
            // Same as BindingGetOrg, for the member grid and _saveDic.
            bdsCheckOrg.DataSource = _saveDic.Values.ToList();
            gvCheckOrg.RefreshData();
        }

        /// <summary>
        /// 未设置表格编辑时清除焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvUnCheckOrg_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Turns off editing for the last column of the candidate grid each time focus moves
            // there.
            gvUnCheckOrg.Columns[gvUnCheckOrg.Columns.Count - 1].OptionsColumn.AllowEdit = false;
        }

        /// <summary>
        /// 已设置表格编辑时清除焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvCheckOrg_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Turns off editing for the last column of the member grid each time focus moves
            // there.
            gvCheckOrg.Columns[gvCheckOrg.Columns.Count - 1].OptionsColumn.AllowEdit = false;
        }
        #endregion
    }
}
