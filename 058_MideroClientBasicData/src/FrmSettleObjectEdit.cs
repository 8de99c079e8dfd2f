/*
 * Lets the user assign salesman accounts to one target code, the code passed to the constructor,
 * by moving them between a left grid of candidates and a right grid of accounts already pointing
 * at that code. On load every account is fetched once into allAccounts, and each one is given a
 * count of how many accounts name it as their target; accounts already targeting the code fill
 * _saveDic. Query builds the candidate set in _selectDic from that same list, narrowed by the name
 * box's Tag and the type lookup. Add, remove and their all-variants set or clear targetObjectCode
 * on the shared account objects and gather them in _waitSaveDic. That batch goes to
 * AccountSettObjectManager, and the form then either rebinds both grids or undoes the in-memory
 * changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using Midero.Entity;
using Midero.BLL;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Midero.Client.Common;
using Security.ClientService;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraGrid.Views.Base;
using NORRAREL.SecurityCenter.Core;
using DevExpress.XtraLayout;
using System.Collections.Concurrent;
using System.Data;
using DevExpress.Spreadsheet;
using Newtonsoft.Json;
using DevExpress.XtraGrid.Columns;
using Midero.Cache;
namespace Midero.Client.BasicData
{
    /// <summary>
    /// 代收客户管理--管理客户
    /// </summary>
    public partial class FrmSettleObjectEdit : FrmBase
    {
        /// <summary>
        /// Holds the data access used to load every account and to save target changes in batches.
        /// </summary>
        readonly LhSalesmanAccountBll _accountBll = new LhSalesmanAccountBll();
        /// <summary>
        /// Criterion object that the shown methods never read or write.
        /// </summary>
        SalesmanAccountCriterion _accountCritertion = new SalesmanAccountCriterion();
        /// <summary>
        /// Code of the account being managed; it is written into targetObjectCode on add and
        /// compared against it on load and in Query.
        /// </summary>
        readonly string _groupCode;
        /// <summary>
        /// Accounts currently assigned to _groupCode, keyed by code; BindingSaveOrg shows them in
        /// the right grid.
        /// </summary>
        readonly Dictionary<string, LhSalesmanAccount> _saveDic = new Dictionary<string, LhSalesmanAccount>();
        /// <summary>
        /// Candidate accounts, keyed by code; filled by Query and shown in the left grid by
        /// BindingGetOrg.
        /// </summary>
        readonly Dictionary<string, LhSalesmanAccount> _selectDic = new Dictionary<string, LhSalesmanAccount>();
        /// <summary>
        /// The batch for a single save call; each add or remove handler clears it first, so it
        /// never carries accounts over from an earlier click.
        /// </summary>
        readonly Dictionary<string, LhSalesmanAccount> _waitSaveDic = new Dictionary<string, LhSalesmanAccount>();
        /// <summary>
        /// Loaded once in the Load handler; Query filters this in-memory list rather than going
        /// back to the database, so it sees the targets as changed by this form.
        /// </summary>
        List<LhSalesmanAccount> allAccounts;
        public FrmSettleObjectEdit(string code,string groupName)
        {
            // The designer setup must run first, because the lines below touch the grid view and
            // the label item it creates.
            InitializeComponent();
            GridViewHelper.InitGridView(this.gvUnCheckOrg);
            this._groupCode = code;
            this.labCurrentSettleObject.Text = groupName;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
        }
        /// <summary>
        /// 窗体加载.
        /// </summary>
        /// <param name="sender">事件发生者.</param>
        /// <param name="e">事件参数.</param>
        private void FrmEndGroupAddEmp_Load(object sender, EventArgs e)
        {
            // Fills the type lookup from the UserType enum; Query casts its EditValue to int and
            // treats -1 as no type filter.
            EnumBindHelper.InitLookUpEdit(this.ccbEmpType, typeof(UserType));
            AutoCompleteHelper.InitAccountAuto(this.txtSettleObjectInfo);
            this.txtExistOrg.EditValueChanged += new EventHandler(this.txtExistOrg_EditValueChanged);
            this.txtSettleObjectInfo.ItemSelected += new Action<object>(this.txtOrgName_ItemSelected);
            this.txtSettleObjectInfo.EditValueChanged += new EventHandler(this.txtOrgName_EditValueChanged);
            // Every later step reads this list, so the candidate search and the counts reflect the
            // database only as of this load.
            allAccounts = _accountBll.GetAllAccounts();         
            if (allAccounts != null )
            {
                foreach (var salesman in allAccounts)
                {
                    // Counts the accounts that name this account as their target, e.g. if B and C
                    // both target A then A gets 2; Query drops any account whose count is above
                    // zero.
                    salesman.SettObjectCount=allAccounts.Where(l => l.targetObjectCode == salesman.code).Count();                                    
                } 
            }
            // Accounts already pointing at the managed code become the initial right-grid
            // contents.
            var selectAccounts = allAccounts.Where(l => l.targetObjectCode == this._groupCode);
            this._selectDic.Clear();
            this._waitSaveDic.Clear();
            if (selectAccounts != null && selectAccounts.Count()>=0)
            {
                foreach (var l in selectAccounts)
                {
                    // Keyed by account code; Add throws on a repeated key, so each code must
                    // appear only once in allAccounts.
                    this._saveDic.Add(l.code, l);
                }
            }
            // Only the right grid is bound here; the left grid stays empty until the user runs
            // Query.
            BindingSaveOrg();//绑定已毛收客户的网点
        }

        #region 事件

        /// <summary>
        /// 编辑时过滤网点.
        /// </summary>
        /// <param name="sender">事件发生者.</param>
        /// <param name="e">事件参数.</param>
        private void txtExistOrg_EditValueChanged(object sender, EventArgs e)
        {
            // Applies a text filter to the right grid, then rebinds it from _saveDic.
            Filter(this.gvCheckOrg, this.txtExistOrg.Text.Trim());
            this.BindingSaveOrg();
        }

        /// <summary>
        /// 自动查询用户信息自定义加载Item项.
        /// </summary>
        /// <param name="obj">事件发生者.</param>
        private void txtOrgName_ItemSelected(object obj)
        {
            DataRowView selectedRow = obj as DataRowView;
            if (selectedRow != null)
            {
                // Shows the picked row's Code column in the box and stores its EmpCode column in
                // Tag; Query later compares Tag with each account's code.
                this.txtSettleObjectInfo.Text = selectedRow[AccountMetadata.TableMetadata.CodeMetadata.ColName] as string;
                this.txtSettleObjectInfo.Tag = selectedRow[AccountMetadata.TableMetadata.EmpCodeMetadata.ColName] as string;
            }
            else
            {
                //解决当输入不存在的客户信息时返回输入的客户编号作为Tag值用来查询
                this.txtSettleObjectInfo.Tag = this.txtSettleObjectInfo.Text;
            }
        }

        /// <summary>
        /// 输入查询客户信息时获取输入框中的输入信息来作为此次查询的条件使用.
        /// </summary>
        /// <param name="sender">事件发生者.</param>
        /// <param name="e">事件参数.</param>
        private void txtOrgName_EditValueChanged(object sender, EventArgs e)
        {
            // Any edit replaces Tag with the trimmed text, so a free-typed value becomes the exact
            // code Query matches on.
            this.txtSettleObjectInfo.Tag = this.txtSettleObjectInfo.Text.Trim();
        }

        /// <summary>
        /// 查询.
        /// </summary>
        /// <param name="sender">事件发生者.</param>
        /// <param name="e">事件参数.</param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            this.Query();
        }
        /// <summary>
        /// 添加.
        /// </summary>
        /// <param name="sender">事件发生者.</param>
        /// <param name="e">事件参数.</param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            string result = null;
            try
            {
                // Drop the previous click's batch so only this click's rows are saved.
                this._waitSaveDic.Clear();

                // Clears the right grid's text filter before the grids are rebound.
                this.ClearFilter();
                // With no checked rows in the left grid, the user is told to pick salesmen and
                // nothing is changed.
                if (this.gvUnCheckOrg.GetSelectedRows().Count() == 0)
                {
                    CommonUI.ShowNoticeMessageBox("请选择业务员进行操作");
                    return;
                }

                #region 遍历已选择的行
                foreach (int rowHandle in this.gvUnCheckOrg.GetSelectedRows())
                {
                    // Row handles map to the bound LhSalesmanAccount objects, which are the same
                    // instances held in allAccounts and in the dictionaries.
                    LhSalesmanAccount account = this.gvUnCheckOrg.GetRow(rowHandle) as LhSalesmanAccount;
                    if (account != null)
                    {
                        // This changes the shared object, so a later Query no longer lists it as
                        // unassigned. A failed save below puts the target and the dictionaries
                        // back.
                        account.targetObjectCode = _groupCode;
                        if (!this._waitSaveDic.ContainsKey(account.code))
                        {
                            this._waitSaveDic.Add(account.code, account);
                        }
                        if (!this._saveDic.ContainsKey(account.code))
                        {
                            this._saveDic.Add(account.code, account);
                        }
                        if (this._selectDic.ContainsKey(account.code))
                        {
                            this._selectDic.Remove(account.code);
                        }
                    }
                }
                #endregion

                // Only this click's accounts are sent; result receives the message shown when the
                // save fails.
                if (this._accountBll.AccountSettObjectManager(this._waitSaveDic.Values.ToList(), ref result))
                {
                    (this.Owner as FrmAccount).btnFind_Click(null, null);
                    //重新绑定数据库源
                    this.BindingSaveOrg();
                    // Both grids are rebound from the dictionaries, moving the added rows from
                    // left to right on screen.
                    this.BindingGetOrg();
                }
                else
                {
                    // Undo for each account in the batch: clear its target, take it off the
                    // assigned list and put it back among the candidates.
                    foreach (var account in this._waitSaveDic.Values)
                    {
                        account.targetObjectCode = null;
                        this._saveDic.Remove(account.code);
                        this._selectDic[account.code] = account;
                    }
                    CommonUI.ShowErrorMessageBox(result);
                }
            }
            catch (Exception errMessage)
            {
                this.HideProgress();
                CommonUI.HandleUIException(errMessage);
            }
        }

        /// <summary>
        /// 添加全部.
        /// </summary>
        /// <param name="sender">事件发生者.</param>
        /// <param name="e">事件参数.</param>
        private void btnAddAll_Click(object sender, EventArgs e)
        {
            string result = null;
            try
            {
                this._waitSaveDic.Clear();
                this.ClearFilter();
                // Every current candidate is given the managed code and queued, whatever is
                // checked in the grid.
                foreach (var item in this._selectDic)
                {
                    item.Value.targetObjectCode = this._groupCode;
                    if (!this._waitSaveDic.ContainsKey(item.Key))
                    {
                        this._waitSaveDic.Add(item.Key, item.Value);
                    }
                    if (!this._saveDic.ContainsKey(item.Key))
                    {
                        this._saveDic.Add(item.Key, item.Value);
                    }
                }

                // An empty candidate list gives a notice instead of a save call.
                if (this._waitSaveDic.Count() > 0)
                {
                    // The candidate list is emptied only after a successful save; on failure
                    // the targets and the assigned list are put back.
                    if (this._accountBll.AccountSettObjectManager(this._waitSaveDic.Values.ToList(), ref result))
                    { 
                      (this.Owner as FrmAccount).btnFind_Click(null, null);
                        //重新绑定数据库源
                        this._selectDic.Clear();
                        this.BindingSaveOrg();
                        this.BindingGetOrg();
                    }
                    else
                    {
                        // On failure the targets are cleared and the accounts leave the assigned
                        // list; _selectDic was left untouched, so they remain candidates.
                        foreach (var account in this._waitSaveDic.Values)
                        {
                            account.targetObjectCode = null;
                            this._saveDic.Remove(account.code);
                        }
                        CommonUI.ShowErrorMessageBox(result);
                    }
                }
                else
                {
                    CommonUI.ShowNoticeMessageBox("没有需要设置的业务员");
                }
            }
            catch (Exception errMessage)
            {
                CommonUI.HandleUIException(errMessage);
            }
        }

        /// <summary>
        /// 删除.
        /// </summary>
        /// <param name="sender">事件发生者.</param>
        /// <param name="e">事件参数.</param>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            string result = null;
            try
            {
                // Same flow as adding, but working from the checked rows of the right grid.
                this._waitSaveDic.Clear();
                this.ClearFilter();
                if (this.gvCheckOrg.GetSelectedRows().Count() == 0)
                {
                    CommonUI.ShowNoticeMessageBox("请选择业务员进行操作");
                    return;
                }

                #region 遍历选中行
                foreach (int rowHandle in this.gvCheckOrg.GetSelectedRows())
                {
                    LhSalesmanAccount account = this.gvCheckOrg.GetRow(rowHandle) as LhSalesmanAccount;
                    if (account != null)
                    {
                        // Clearing the target on the shared object lets a later Query offer this
                        // account as a candidate again.
                        account.targetObjectCode = null;
                        if (!this._waitSaveDic.ContainsKey(account.code))
                        {
                            this._waitSaveDic.Add(account.code, account);
                        }
                        if (this._saveDic.ContainsKey(account.code))
                        {
                            this._saveDic.Remove(account.code);
                        }
                        if (!this._selectDic.ContainsKey(account.code))
                        {
                            this._selectDic.Add(account.code, account);
                        }
                    }
                }
                #endregion

                // The cleared targets are saved as one batch; on success both grids are rebound.
                if (this._accountBll.AccountSettObjectManager(this._waitSaveDic.Values.ToList(), ref result))
                {
                    (this.Owner as FrmAccount).btnFind_Click(null, null);
                    //重新绑定数据库源
                    this.BindingSaveOrg();
                    this.BindingGetOrg();
                }
                else
                {
                    // Undo: give each account back the managed code, return it to the assigned
                    // list and remove it from the candidates.
                    foreach (var account in this._waitSaveDic.Values)
                    {
                        account.targetObjectCode = this._groupCode;
                        this._saveDic[account.code] = account;
                        this._selectDic.Remove(account.code);
                    }
                    CommonUI.ShowErrorMessageBox(result);
                }
            }
            catch (Exception errMessage)
            {
                CommonUI.HandleUIException(errMessage);
            }
        }

        /// <summary>
        /// 移除全部.
        /// </summary>
        /// <param name="sender">事件发生者.</param>
        /// <param name="e">事件参数.</param>
        private void btnRemoveAll_Click(object sender, EventArgs e)
        {
            string result = null;
            try
            {
                this._waitSaveDic.Clear();
                this.ClearFilter();
                // Every assigned account is released and moved to the candidates, whatever is
                // checked in the grid.
                foreach (var item in this._saveDic)
                {
                    item.Value.targetObjectCode = null;
                    if (!this._selectDic.ContainsKey(item.Key))
                    {
                        this._selectDic.Add(item.Key, item.Value);
                    }
                    if (!this._waitSaveDic.ContainsKey(item.Key))
                    {
                        this._waitSaveDic.Add(item.Key, item.Value);
                    }
                }

                if (this._waitSaveDic.Count() > 0)
                {
                    if (this._accountBll.AccountSettObjectManager(this._waitSaveDic.Values.ToList(), ref result))
                    {
                        (this.Owner as FrmAccount).btnFind_Click(null, null);
                        //重新绑定数据库源
                        this._saveDic.Clear();
                        this.BindingSaveOrg();
                        this.BindingGetOrg();
                    }
                    else
                    {
                        // On failure the managed code is written back and the accounts leave the
                        // candidates; _saveDic still holds them.
                        foreach (var account in this._waitSaveDic.Values)
                        {
                            account.targetObjectCode = this._groupCode;
                            this._selectDic.Remove(account.code);
                        }
                        CommonUI.ShowErrorMessageBox(result);
                    }
                }
                else
                {
                    CommonUI.ShowNoticeMessageBox("没有取消签到的业务员");
                }
            }
            catch (Exception errMessage)
            {
                CommonUI.HandleUIException(errMessage);
            }
        }

        /// <summary>
        /// 缓存.
        /// </summary>
        /// <param name="saleList">CRL对象.</param>
        private void UpdateCache(List<LhSalesmanAccount> saleList)
        {
            foreach (LhSalesmanAccount item in saleList)
            {

                // Each account is stored under its code with the Add cache action.
                CacheEntity.ModifyCache(item.code, item, CacheType.Add);
            }
        }



        /// <summary>
        /// 显示启用状态.
        /// </summary>
        /// <param name="sender">事件发生者.</param>
        /// <param name="e">事件参数.</param>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Only a column bound to IsLock is rewritten: "0" shows as 启用, and "1" or any other
            // value shows as 禁用.
            if (e.Column.FieldName == "IsLock")
            {
                string displayText = e.Value.ToString().Trim();
                switch (displayText)
                {
                    case "0":
                        e.DisplayText = "启用";
                        break;
                    case "1":
                        e.DisplayText = "禁用";
                        break;
                    default:
                        e.DisplayText = "禁用";
                        break;
                }
            }
        }
        #region 焦点行变化
        /// <summary>
        /// 禁止编辑最后一列.
        /// </summary>
        /// <param name="sender">事件发生者.</param>
        /// <param name="e">事件参数.</param>
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Columns.Count - 1 is the last column; with the three designer columns that is index
            // 2, the type column.
            this.gvUnCheckOrg.Columns[this.gvUnCheckOrg.Columns.Count - 1].OptionsColumn.AllowEdit = false;
        }

        /// <summary>
        /// 禁止编辑最后一列.
        /// </summary>
        /// <param name="sender">事件发生者.</param>
        /// <param name="e">事件参数.</param>
        private void gridView2_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Same rule for the right grid's last column.
            this.gvCheckOrg.Columns[this.gvCheckOrg.Columns.Count - 1].OptionsColumn.AllowEdit = false;
        }
        #endregion
        #endregion

        #region Private Method

        /// <summary>
        /// 查询方法.
        /// </summary>
        private void Query()
        {
            // The progress indicator is hidden both in the catch and after it, so it is dismissed
            // whether or not the query throws.
            this.ShowProgress("正在查询");
            try
            {
                // The candidate set is rebuilt from scratch each time, so earlier results never
                // remain.
                this._selectDic.Clear();
                // A candidate has no target, is not a target of any account (count 0) and is not
                // the managed account itself; the last clause asks whether its code is among the
                // codes of accounts whose target differs from it.
                var selectAccounts = allAccounts.Where(l =>
                        (l.targetObjectCode == null || l.targetObjectCode == "")
                        && l.SettObjectCount == 0
                        && l.code != _groupCode
                        && allAccounts.Where(l1 => l.code != l1.targetObjectCode).Select(s => s.code).Contains(l.code))
                    .ToList();
                if (selectAccounts != null && selectAccounts.Count() >= 0)
                {
                    // Tag comes from the name box handlers; an empty or null Tag means no code
                    // filter.
                    var userCode = this.txtSettleObjectInfo.Tag == null ? "" : this.txtSettleObjectInfo.Tag.ToString();
                    // -1 from the type lookup means every type is allowed.
                    int userType = (int)this.ccbEmpType.EditValue;
                    if (userCode != "")
                    {
                        // Code matching is exact, not a partial match; typing "A1" keeps only the
                        // account whose code is "A1".
                        selectAccounts = selectAccounts.Where(l => l.code == userCode.ToString()).ToList();
                    }
                  
                    if (userType != -1)
                    {
                        selectAccounts = selectAccounts.Where(l => l.userType==userType).ToList();
                    }
                    foreach (var l in selectAccounts)
                    {
                        // Guards against a code appearing twice in the filtered list.
                        if (!this._selectDic.ContainsKey(l.code))
                        {
                            this._selectDic.Add(l.code, l);
                        }
                    }
                }

                // Rebinding shows the new candidate set in the left grid.
                this.BindingGetOrg();
            }
            catch (Exception errMessage)
            {
                this.HideProgress();
                CommonUI.HandleUIException(errMessage);
                CommonUI.ShowErrorMessageBox("查询失败！");
            }
            this.HideProgress();
        }

        /// <summary>
        /// 清除过滤器.
        /// </summary>
        private void ClearFilter()
        {
            // Only the right grid's filter is reset; the text in the filter box stays as typed.
            this.gvCheckOrg.ActiveFilterString = string.Empty;
        }
        #region 过滤（包含、等于）
        /// <summary>
        /// 过滤
        /// </summary>
        /// <param name="view">表名</param>
        /// <param name="value">过滤内容</param>
        private void Filter(GridView view, object value)
        {
            // Single quotes are doubled so typed text stays inside the literal, e.g. O'Neil
            // becomes 'O''Neil'; a row passes if either field contains the text.
            var filterString = string.Format("Contains(OrgCode,'{0}') or Contains(OrgName,'{0}')", Convert.ToString(value).Replace("'", "''"));   //根据网点编码或者网点名称模糊查询
            view.ActiveFilterString = filterString;
        }
        #endregion
        /// <summary>
        /// 网点查询/点击添加签到人员按钮.
        /// </summary>
        private void BindingGetOrg()
        {
            // A new list is made from the dictionary each time, so later dictionary changes appear
            // only after the next call.
            this.bdsUnCheckOrg.DataSource = this._selectDic.Values.ToList();
            this.gvUnCheckOrg.RefreshData();
        }

        /// <summary>
        /// 签到网点查询/加载已签到人员-放入：绑定签到网点/已选择.
        /// </summary>
        private void BindingSaveOrg()
        {
            //绑定已选择签到网点
            this.bdsCheckOrg.DataSource = this._saveDic.Values.ToList();
            // Same snapshot approach for the right grid, built from _saveDic.
            this.gvCheckOrg.RefreshData();
        }

        #endregion
    }
}
