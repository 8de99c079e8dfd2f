/*
 * Lets the user move accounts between a candidate grid on the left and the current group's member
 * grid on the right, and writes each move to storage at once. Load fills two dictionaries keyed by
 * account code: _selectDic holds the candidates and _saveDic holds the members. Every add or
 * remove button edits both dictionaries, queues the changed accounts in SaveDict, rebinds both
 * grids with BindingSaveOrg and calls Save. The query and filter handlers only narrow what the
 * grids show and leave the dictionaries alone.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Linq;
using NORRAREL.Framework.Client.CoreManager;
using Midero.BLL;
using Midero.Cache;
using Midero.Client.Common;
using Midero.Entity;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Midero.Client.BasicData
{
    public partial class FrmSettleGroupEdit : FrmBase
    {
        /// <summary>
        /// Code of the group being edited; new members get it as groupCode, and the whole file's
        /// matching rules compare against it.
        /// </summary>
        private readonly string _groupCode;
        private readonly LhSalesmanAccountBll _accountBll = new LhSalesmanAccountBll();
        /// <summary>
        /// Reported to the caller when the form closes; Save sets it to Yes, so it stays Cancel
        /// only if nothing was ever written.
        /// </summary>
        DialogResult Result = DialogResult.Cancel;
        Dictionary<string, LhSalesmanAccount> _saveDic = new Dictionary<string, LhSalesmanAccount>();
        Dictionary<string, LhSalesmanAccount> _selectDic = new Dictionary<string, LhSalesmanAccount>();
        /// <summary>
        /// Accounts waiting for the next UpdateAccount call; Save empties it only after that call
        /// returns.
        /// </summary>
        Dictionary<string, LhSalesmanAccount> SaveDict = new Dictionary<string, LhSalesmanAccount>();

        public FrmSettleGroupEdit(string code, string groupName)
        {
            InitializeComponent();
            GridViewHelper.InitGridView(gvUnCheckOrg);
            GridViewHelper.InitGridView(gvCheckOrg);
            _groupCode = code;
            labCurrentSettleObject.Text = groupName;
            MaximumSize = Size;
            MinimumSize = Size;
            // Taking the bulk-move buttons out of the layout control's Controls removes them from
            // the form, so only the single-row add and remove buttons are shown.
            layoutControl2.Controls.Remove(btnAddAll);
            layoutControl2.Controls.Remove(btnRemoveAll);
        }
        #region 绑定方法
        private void FrmEndGroupAddEmp_Load(object sender, EventArgs e)
        {
            EnumBindHelper.InitLookUpEdit(ccbEmpType, typeof(UserType));
            _selectDic.Clear();
            _saveDic.Clear();
            var allList = _accountBll.GetAllAccounts();
            // Candidates are accounts with no group and deleteFlag 0. For example, an account with
            // groupCode "" goes left, one carrying this group's code goes right, and one in
            // another group goes to neither. ToDictionary throws if two accounts share a code.
            var selectList = allList.Where(l => l.groupCode != _groupCode && (string.IsNullOrEmpty(l.groupCode)) && l.deleteFlag == 0).OrderBy(o => o.groupCode);
            _selectDic = selectList.ToDictionary(x => x.code);
            var saveSelectList = allList.Where(l => l.groupCode == _groupCode&&!string.IsNullOrEmpty(l.groupCode));
            _saveDic = saveSelectList.ToDictionary(x => x.code);
            BindingSaveOrg();
        }
        #endregion

        private void txtExistOrg_EditValueChanged(object sender, EventArgs e)
        {
            // Filters the member grid by the typed text, then rebinds both grids from the
            // dictionaries.
            Filter(gvCheckOrg, txtExistOrg.Text.Trim());
            BindingSaveOrg();
        }
        private void Filter(GridView view, object value)
        {
            string customFilter = "";
            // An empty search text, or an empty member dictionary, yields an empty string, which
            // clears the filter.
            if (!string.IsNullOrEmpty(value.ToString()) && _saveDic.Count > 0)
            {
                // Single quotes are doubled so the text stays inside the literal; for example, a'b
                // becomes code LIKE '%a''b%' OR name LIKE '%a''b%'.
                customFilter = String.Format("code LIKE '%{0}%' OR name LIKE '%{0}%'", value.ToString().Replace("'", "''"));
            }
            view.ActiveFilterString = customFilter;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (gvUnCheckOrg.GetSelectedRows().Count() == 0)
            {
                CommonUI.ShowNoticeMessageBox("当前没有选中行");
                return;
            }
            ShowProgress();
            try
            {
                foreach (int indx in gvUnCheckOrg.GetSelectedRows())
                {
                    var model = gvUnCheckOrg.GetRow(indx) as LhSalesmanAccount;
                    // A row that is not an LhSalesmanAccount ends the handler before Save runs.
                    // Moves already made earlier in this loop stay in the dictionaries but are not
                    // written.
                    if (model == null) return;
                    if (!_saveDic.ContainsKey(model.code))
                    {
                        model.groupCode = _groupCode;
                        // The group's display name comes from the cache. If the cache has no
                        // entry, the null-conditional leaves groupName null.
                        model.groupName = CacheEntity.GetName<LhStartGroup>(_groupCode, CacheType.OUTER_BIG_AREA)?.groupName;
                        _saveDic.Add(model.code, model);
                    }
                    // SaveDict may still hold entries left by a save that threw. The ContainsKey
                    // check keeps Add from throwing on a duplicate key.
                    if (!SaveDict.ContainsKey(model.code))
                    {
                        model.groupCode = _groupCode;
                        model.groupName = CacheEntity.GetName<LhStartGroup>(_groupCode, CacheType.OUTER_BIG_AREA)?.groupName;
                        SaveDict.Add(model.code, model);
                    }

                    if (_selectDic.ContainsKey(model.code))
                    {
                        _selectDic.Remove(model.code);
                    }
                }
                // Every queued account, including any left by an earlier failed save, is marked
                // with an empty oldGroupCode before it is written.
                SaveDict.Values.ToList().ForEach(f => f.oldGroupCode = "");
                // The filters are cleared before rebinding so the moved rows are not hidden by a
                // search that no longer applies.
                ClearFilter();
                BindingSaveOrg();
                Save();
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
        private void btnAddAll_Click(object sender, EventArgs e)
        {
            ShowProgress();
            try
            {
                ClearFilter();
                // Works from the dictionary rather than the grid, so candidates hidden by a filter
                // or a query are moved as well.
                foreach (var items in _selectDic)
                {
                    if (!_saveDic.ContainsKey(items.Key))
                    {
                        items.Value.groupCode = _groupCode;
                        items.Value.groupName = CacheEntity.GetName<LhStartGroup>(_groupCode, CacheType.OUTER_BIG_AREA)?.groupName;
                        _saveDic.Add(items.Key, items.Value);
                    }
                    if (!SaveDict.ContainsKey(items.Key))
                    {
                        items.Value.groupCode = _groupCode;
                        items.Value.groupName = CacheEntity.GetName<LhStartGroup>(_groupCode, CacheType.OUTER_BIG_AREA)?.groupName;
                        SaveDict.Add(items.Key, items.Value);
                    }

                }
                _selectDic.Clear();
                BindingSaveOrg();
                Save();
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
        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (gvCheckOrg.GetSelectedRows().Count() == 0)
            {
                CommonUI.ShowNoticeMessageBox("当前没有选中行");
                return;
            }
            ShowProgress();
            try
            {
                foreach (int indx in gvCheckOrg.GetSelectedRows())
                {
                    var model = gvCheckOrg.GetRow(indx) as LhSalesmanAccount;
                    if (model == null) return;
                    if (_saveDic.ContainsKey(model.code))
                    {
                        _saveDic.Remove(model.code);
                    }
                    // If the account is still queued from a save that threw, removing it cancels
                    // that pending change. Otherwise it is queued with its group fields blanked.
                    if (SaveDict.ContainsKey(model.code))
                    {
                        SaveDict.Remove(model.code);
                    }
                    else
                    {
                        model.groupCode = "";
                        model.groupName = "";
                        SaveDict.Add(model.code, model);
                    }
                   
                    if (!_selectDic.ContainsKey(model.code))
                    {
                        _selectDic.Add(model.code, model);
                    }
                    
                }
                // Every queued account is stamped with this group's code as oldGroupCode,
                // including any entries left from before.
                SaveDict.Values.ToList().ForEach(f => f.oldGroupCode = _groupCode);
                ClearFilter();
                BindingSaveOrg();
                Save();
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
        private void btnRemoveAll_Click(object sender, EventArgs e)
        {
            ShowProgress();
            try
            {
                ClearFilter();
                // Moves every member back to the candidates and blanks their group fields, whether
                // or not they are currently visible.
                foreach (var items in _saveDic)
                {
                    if (!_selectDic.ContainsKey(items.Key))
                    {
                        items.Value.groupCode = "";
                        items.Value.groupName = "";
                        _selectDic.Add(items.Key, items.Value);
                    }
                    if (SaveDict.ContainsKey(items.Key))
                    {
                        SaveDict.Remove(items.Key);
                    }
                    else
                    {
                        items.Value.groupCode = "";
                        items.Value.groupName = "";
                        SaveDict.Add(items.Key, items.Value);
                    }
                }
                _saveDic.Clear();
                BindingSaveOrg();
                Save();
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
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Changes only the displayed text, not the value. BRANCH and SUB_DEPARTMENT get their
            // own labels, and any other value shows the default label.
            if (e.Column.FieldName == "Type")
            {
                switch (e.Value.ToString().Trim())
                {
                    case "BRANCH":
                        e.DisplayText = "分公司";
                        break;
                    case "SUB_DEPARTMENT":
                        e.DisplayText = "分部";
                        break;
                    default:
                        e.DisplayText = "其他";
                        break;
                }
            }
        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Runs on each focus change and locks the last column in the view's column collection
            // against editing.
            gvUnCheckOrg.Columns[gvUnCheckOrg.Columns.Count - 1].OptionsColumn.AllowEdit = false;
        }

        private void gridView2_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            gvCheckOrg.Columns[gvCheckOrg.Columns.Count - 1].OptionsColumn.AllowEdit = false;
        }

        private void ClearFilter()
        {
            txtOrg.Text = string.Empty;
            //已选
             txtExistOrg.Text = string.Empty;
            gvCheckOrg.ActiveFilterString = string.Empty;
            gvUnCheckOrg.ActiveFilterString = string.Empty;
            // Resets the type lookup to -1 so the next query starts from the lookup's reset value.
            ccbEmpType.EditValue = -1;
        }
        private void BindingSaveOrg()
        {
            // Each call builds new lists from the dictionaries, so dictionary changes appear only
            // after this runs. An empty dictionary binds null instead of an empty list.
            bdsCheckOrg.DataSource = _saveDic.Values.ToList().Count == 0 ? null : _saveDic.Values.ToList();
            bdsUnCheckOrg.DataSource = _selectDic.Values.ToList().Count == 0 ? null : _selectDic.Values.ToList();
            gvCheckOrg.RefreshData();
            gvUnCheckOrg.RefreshData();

        }
        private void Save()
        {
            // Result is set before the update runs, so the form reports Yes even if UpdateAccount
            // throws. In that case SaveDict keeps its entries for the next save.
            Result = DialogResult.Yes;
            _accountBll.UpdateAccount(SaveDict);
            SaveDict.Clear();
        }
        private void btnQuery_Click(object sender, EventArgs e)
        {
            UserType userType;
            string orgCode = string.Empty;
            // If the lookup value does not parse as a UserType, TryParse leaves userType at the
            // enum's default value.
            Enum.TryParse((ccbEmpType.EditValue).ToString(), out userType);
            List<string> allcode = null;
            if (!string.IsNullOrEmpty(cusMemo.Text.Trim()))
            {
                string customerCode = cusMemo.Text.Trim().ToUpper();
                // Line breaks and spaces both become separators; for example, "a1" and "b2"
                // entered on two lines become "A1,B2".
                var codeText = customerCode.Replace("\r\n", ",").Replace(" ", ",");
                string strWrongno;
                string strTemp;
                // The validator returns the accepted codes and reports rejected ones through
                // strWrongno. The user can still go on with the accepted codes after seeing the
                // rejected ones.
                allcode = Validation.CodeValidation(codeText, "组织编号", out strWrongno, out strTemp, 200);
                if (!string.IsNullOrEmpty(strWrongno))
                {
                    strWrongno = Regex.Replace(strWrongno, @"\r\n", ",");
                    DialogResult dg = CommonUI.ShowQuestionMessageBox("您好，" + strWrongno + "组织编号不存在账户中");
                    if (dg != DialogResult.Yes)
                    {
                        return;
                    }
                }
                // If no code was accepted, the candidate grid is emptied instead of falling back
                // to the type filter.
                if (allcode == null || allcode.Count == 0)
                {
                    bdsUnCheckOrg.DataSource = null;
                    return;
                }
            }
            List<LhSalesmanAccount> ownAccount = new List<LhSalesmanAccount>();
            if (userType == UserType.DEFAULT)
            {
                if (!string.IsNullOrEmpty(orgCode))
                {
                    // Candidates are re-checked for an empty groupCode here; accounts moved back
                    // by the remove buttons had theirs blanked, so they still match.
                    ownAccount = _selectDic.Values.Where(w => w.code == orgCode &&string.IsNullOrEmpty(w.groupCode)).ToList();
                }
                else
                {
                    ownAccount = _selectDic.Values.ToList().Count == 0 ? null : _selectDic.Values.Where(w => string.IsNullOrEmpty(w.groupCode)).ToList();
                }

            }
            else
            {
                if (!string.IsNullOrEmpty(orgCode))
                {
                    ownAccount = _selectDic.Values.Where(w => w.userType == (int)userType && w.code == orgCode && string.IsNullOrEmpty(w.groupCode)).ToList();
                }
                else
                {
                    ownAccount = _selectDic.Values.Where(w => w.userType == (int)userType &&string.IsNullOrEmpty(w.groupCode)).ToList();
                }
            }

            // When codes were entered, they replace the type result entirely. The grid shows only
            // the listed codes that are candidates, in the order they were typed.
            if (allcode != null && allcode.Count > 0)
            {
                var listTemp = new List<LhSalesmanAccount>();
                foreach (string a in allcode)
                {
                    if (_selectDic.ContainsKey(a))
                    {
                        listTemp.Add(_selectDic[a]);
                    }
                }
                if (listTemp != null && listTemp.Count > 0)
                {
                    ownAccount = listTemp;
                }
                else
                {
                    ownAccount = new List<LhSalesmanAccount>();
                }
            }
            // Only the candidate grid's source changes, not _selectDic. The next BindingSaveOrg
            // call, for example from a filter edit, shows all candidates again.
            bdsUnCheckOrg.DataSource = ownAccount == null || ownAccount.Count == 0 ? null : ownAccount;
        }

        private void FrmSettleGroupEdit_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Passes Result to DialogResult so the caller can tell whether any change was written.
            DialogResult = Result;
        }

        private void txtOrg_EditValueChanged(object sender, EventArgs e)
        {
            FilterLeft(gvUnCheckOrg, txtOrg.Text.Trim());
            BindingSaveOrg();
        }
        private void FilterLeft(GridView view, object value)
        {
            string customFilter = "";
            // Same rule as Filter, applied to the candidate grid. The filter is cleared when the
            // text is empty or there are no candidates.
            if (!string.IsNullOrEmpty(value.ToString()) && _selectDic.Count > 0)
            {
                customFilter = String.Format("code LIKE '%{0}%' OR name LIKE '%{0}%'", value.ToString().Replace("'", "''"));
            }
            view.ActiveFilterString = customFilter;
        }

    }
}
