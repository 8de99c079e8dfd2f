/*
 * Runs the account management window for salesman accounts. Two tabs show enabled accounts
 * (deleteFlag 0) and disabled accounts (deleteFlag 1), and each tab has its own grid view, binding
 * source, in-memory list and pager. The pagers page through the server via FindAccounts. A search
 * code typed or picked in the name box skips paging and loads matching accounts directly, choosing
 * the tab from the first match's deleteFlag. Row buttons and hyperlink cells open modal child
 * dialogs, and toolbar buttons change settle type, data authority or enabled state in bulk. Most
 * handlers branch on the selected tab index to pick which grid, list and binding source they
 * touch.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using Midero.BLL;
using Midero.Entity;
using Midero.Client.Common;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Client.Net;
using Midero.Cache;
using System.Drawing;
using Newtonsoft.Json;

namespace Midero.Client.BasicData
{
    /// <summary>
    /// 账户管理界面
    /// </summary>
    [View("/BasicData/FrmSalesmanAccount")]
    public class FrmAccount : NORRAREL.Framework.Client.CoreManager.FrmBase
    {
        /// <summary>
        /// One business-logic instance, created in the constructor. This form's account queries,
        /// settle-type changes, state changes and sync requests all go through it.
        /// </summary>
        private readonly LhSalesmanAccountBll _accountBll;

        //小件部门、公司代码
        private string stationCode;

        //登陆名
        private string loginName;

        //有效账户
        public List<LhSalesmanAccount> enableAccount;

        //禁用账户
        public List<LhSalesmanAccount> disableAccount;

        /// <summary>
        /// Groups of the logged-in station, filled in the Load handler. It is used only to fill
        /// each row's groupName by matching groupCode. It starts as an empty list, so rows loaded
        /// before Load get a null groupName instead of throwing.
        /// </summary>
        private List<LhStartGroup> startGroup;

        /// <summary>
        /// Disposed in Dispose only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.SimpleButton btnLocal;
        private DevExpress.XtraEditors.SimpleButton btnStation;
        /// <summary>
        /// The search box. Its Tag, not its Text, carries the code that btnFind_Click and
        /// BindAccount search for. Both ItemSelected and EditValueChanged write Tag.
        /// </summary>
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtAccountName;
        /// <summary>
        /// Account type filter, filled from the UserType enum on Load. Its EditValue is unboxed to
        /// int wherever it is read, and -1 means no type filter.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cboAccountType;
        private DevExpress.XtraEditors.SimpleButton btnFind;
        private DevExpress.XtraGrid.GridControl gcAccount;
        /// <summary>
        /// View of the enabled tab (index 0). It is read-only, with check-box multi-select, so the
        /// bulk actions read GetSelectedRows while the cell buttons act on the focused row.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvAccount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        /// <summary>
        /// Three cell buttons, matched in the handler by their position in Buttons: 0 is recharge,
        /// 1 is amount warning, 2 toggles service state.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnDisable;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colUser_type_name1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        /// <summary>
        /// Hyperlink editor on the Target_object_Name column; a click runs targetObject_Click.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit targetObject;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        /// <summary>
        /// Hyperlink editor on the SettObjectCount column; a click runs settleObject_Click.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit settleObject;
        private DevExpress.XtraGrid.Columns.GridColumn colIn_service_name;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus_name1;
        private DevExpress.XtraGrid.Columns.GridColumn colEmp_balance;
        private DevExpress.XtraGrid.Columns.GridColumn colEmp_warning_fee;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpiTicketSmsType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpiTicketSourceID;
        private DevExpress.XtraEditors.SimpleButton btnSyncData;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        /// <summary>
        /// Source of gcAccount and of pagerControl1; page loads, searches and merges all replace
        /// its DataSource.
        /// </summary>
        private System.Windows.Forms.BindingSource bdsAccount;
        private System.Windows.Forms.BindingSource bdsEmp;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        /// <summary>
        /// Source of gcExpULtraZone and of pagerControl2, used the same way as bdsAccount for the
        /// disabled tab.
        /// </summary>
        private System.Windows.Forms.BindingSource bdsDisableAccunt;
        private DevExpress.XtraGrid.GridControl gcExpULtraZone;
        /// <summary>
        /// View of the disabled tab (index 1). Its options match gvAccount, but only CustomDrawCell
        /// is hooked for coloring.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvDisAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colOption;
        /// <summary>
        /// Same three buttons as btnDisable, handled by btnDicDisable_ButtonClick against
        /// gvDisAccount.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnDisable1;
        private DevExpress.XtraGrid.Columns.GridColumn code;
        private DevExpress.XtraGrid.Columns.GridColumn name;
        private DevExpress.XtraGrid.Columns.GridColumn colSett_name;
        private DevExpress.XtraGrid.Columns.GridColumn colFinal_Amt;
        private DevExpress.XtraGrid.Columns.GridColumn colDest_Weight;
        private DevExpress.XtraGrid.Columns.GridColumn colUz_Point;
        private DevExpress.XtraGrid.Columns.GridColumn colVender_Code;
        private DevExpress.XtraGrid.Columns.GridColumn colExch_Waybill_No;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit settleObject1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit targetObject1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colgroupName;
        private DevExpress.XtraGrid.Columns.GridColumn colgroupName1;
        private DevExpress.XtraEditors.SimpleButton btnDataAuthority;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.Columns.GridColumn colDataAuthorityType_name;
        private DevExpress.XtraGrid.Columns.GridColumn colDisDataAuthorityType_name;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit groupObject;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit groupObject1;
        /// <summary>
        /// Bulk enable/disable button. Its caption follows the selected tab, and btnOperation_Click
        /// reads the tab to pick the direction.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnOperation;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        /// <summary>
        /// Pager for the enabled tab. Its LoadData event calls pagerControl1_LoadData with the page
        /// index and size it tracks; SelectAccount hides it while a code search result is shown.
        /// </summary>
        private NORRAREL.Framework.Client.CoreManager.LHPagerControl pagerControl1;
        /// <summary>
        /// Pager for the disabled tab, wired to pagerControl2_LoadData and hidden and shown in the
        /// same way.
        /// </summary>
        private NORRAREL.Framework.Client.CoreManager.LHPagerControl pagerControl2;

        /// <summary>
        /// 窗体Load时执行的操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmAccount_Load(object sender, EventArgs e)
        {
            //初始化数据网格
            GridViewHelper.InitGridView(gvDisAccount);
            GridViewHelper.InitGridView(gvAccount);
            //绑定账号类型
            AutoCompleteHelper.InitAccountAuto(txtAccountName);
            // The pager handlers and BindAccount cast this editor's EditValue to int, so it needs
            // a value here before any query runs.
            EnumBindHelper.InitLookUpEdit(cboAccountType, typeof(UserType));
            //查询所属
            LhStartGroupBll lhStartGroup = new LhStartGroupBll();
            // Replaces the empty list from the constructor with the station's groups. Rows already
            // loaded keep whatever groupName they had.
            startGroup = lhStartGroup.GetStartGroups(AuthManager.AuthUserInfo.StationId);
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmAccount()
        {
            _accountBll = new LhSalesmanAccountBll();
            // Station and user codes are captured once here. SetStationLocal stamps these copies
            // into rows, while other handlers read AuthManager again at call time.
            stationCode = AuthManager.AuthUserInfo.StationId;
            loginName = AuthManager.AuthUserInfo.UserCode;
            // Both lists start empty, so the merge methods can call RemoveAll and Insert before
            // any page has been loaded.
            enableAccount = new List<LhSalesmanAccount>();
            disableAccount = new List<LhSalesmanAccount>();
            startGroup = new List<LhStartGroup>();
            // Runs after the fields are set, so handlers wired here find them initialized.
            InitializeComponent();
        }
        /// <summary>
        /// 有效分页查询
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="totalRecords"></param>
        /// <returns></returns>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            // Clears any earlier progress display before showing a fresh one for this page
            // request.
            HideProgress();
            ShowProgress("正在初始化数据...");
            try
            {
                // Builds the filter: deleteFlag 0 selects enabled accounts, and createOrgCode
                // limits them to accounts created by the logged-in station.
                LhSalesmanAccount critertion = new LhSalesmanAccount();
                critertion.deleteFlag = 0;
                critertion.createOrgCode = AuthManager.AuthUserInfo.StationId;
                // Unboxes the filter value. -1 leaves userType unset so every type comes back; any
                // other value, e.g. 2, restricts the page to userType 2.
                var selectedAccountType = (int)cboAccountType.EditValue;
                if (selectedAccountType != -1)
                {
                    critertion.userType = selectedAccountType;
                }
                // pageIndex and pageSize come from the pager control, so the pager, not this form,
                // owns the current page position.
                var basePageReq = new BasePageReq<LhSalesmanAccount>()
                {
                    critertion = critertion,
                    pageSize = pageSize,
                    pageIndex = pageIndex
                };
                ResultMap resultMap = new ResultMap();
                string message = null;
                // A non-empty message signals failure and is shown as a notice; the result map is
                // read only when message stays null or empty.
                resultMap = _accountBll.FindAccounts(basePageReq,ref message);
                if (!String.IsNullOrEmpty(message))
                {
                    HideProgress();
                    CommonUI.ShowNoticeMessageBox(message);
                }
                else
                {
                    var data = resultMap.GetDefaultData<LhSalesmanAccountResp>();
                    // Passed back through the out parameter so the pager can show the record count
                    // and page links.
                    totalRecords = data.totalRecords;
                    int totalPages = data.totalPageCount;
                    var validList = data.objLst;
                    // The cached salesman accounts are flattened once per page so each row can
                    // resolve its target's name by code. A targetObjectCode with no cached match,
                    // or a groupCode missing from startGroup, leaves that name null.
                    var salesmanList = CacheEntity.SalesmanAccounts.Values.Cast<LhSalesmanAccount>().ToList();
                    foreach (var salesman in validList)
                    {
                        salesman.Target_object_Name = salesmanList.FirstOrDefault(l => l.code == salesman.targetObjectCode)?.name;
                        salesman.groupName = startGroup.FirstOrDefault(l => l.groupCode == salesman.groupCode)?.groupName;
                    }
                    // The page becomes both the grid source and enableAccount, so later
                    // BindAccount and BindAccountList calls merge into the page on screen.
                    bdsAccount.DataSource = validList;
                    enableAccount = validList;
                    gvAccount.RefreshData();
                    HideProgress();
                    return validList;
                }
            }
            catch (Exception ex)
            {
                HideProgress();
                // The exception is wrapped with a prefix text and reported through the common UI
                // handler, then control falls through to the zero-record return.
                CommonUI.HandleUIException(new Exception(string.Format("初始化数据发生异常，异常详细信息：{0}", ex)));
            }
            // Reached on both the error-message path and the exception path; the pager is told
            // there are 0 records and gets null as its data.
            totalRecords = 0;
            HideProgress();
            return null;
        }

        /// <summary>
        /// 禁止分页查询
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="totalRecords"></param>
        /// <returns></returns>
        private object pagerControl2_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            HideProgress();
            ShowProgress("正在初始化数据...");
            try
            {
                LhSalesmanAccount critertion = new LhSalesmanAccount();
                // The same query as the enabled pager but with deleteFlag 1, so this pager lists
                // the station's disabled accounts.
                critertion.deleteFlag = 1;
                critertion.createOrgCode = AuthManager.AuthUserInfo.StationId;
                var selectedAccountType = (int)cboAccountType.EditValue;
                if (selectedAccountType != -1)
                {
                    critertion.userType = selectedAccountType;
                }
                var basePageReq = new BasePageReq<LhSalesmanAccount>()
                {
                    critertion = critertion,
                    pageSize = pageSize,
                    pageIndex = pageIndex
                };
                ResultMap resultMap = new ResultMap();
                string message = null;
                // As in the enabled pager, a non-empty message means failure and skips reading the
                // result map.
                resultMap = _accountBll.FindAccounts(basePageReq, ref message);
                if (!String.IsNullOrEmpty(message))
                {
                    HideProgress();
                    CommonUI.ShowNoticeMessageBox(message);
                }
                else
                {
                    var data = resultMap.GetDefaultData<LhSalesmanAccountResp>();
                    totalRecords = data.totalRecords;
                    int totalPages = data.totalPageCount;
                    var validList = data.objLst;
                    // Target and group names are resolved the same way as for the enabled tab.
                    var salesmanList = CacheEntity.SalesmanAccounts.Values.Cast<LhSalesmanAccount>().ToList();
                    foreach (var salesman in validList)
                    {
                        salesman.Target_object_Name = salesmanList.FirstOrDefault(l => l.code == salesman.targetObjectCode)?.name;
                        salesman.groupName = startGroup.FirstOrDefault(l => l.groupCode == salesman.groupCode)?.groupName;
                    }
                    // Results go to the disabled tab's binding source and to disableAccount, which
                    // BindAccount and BindAccountList merge into.
                    bdsDisableAccunt.DataSource = validList;
                    disableAccount = validList;
                    gvDisAccount.RefreshData();
                    HideProgress();
                    return validList;
                }
            }
            catch (Exception ex)
            {
                HideProgress();
                CommonUI.HandleUIException(new Exception(string.Format("初始化数据发生异常，异常详细信息：{0}", ex)));
            }
            // Error and exception paths both end here with zero records and a null result.
            totalRecords = 0;
            HideProgress();
            return null;
        }
        /// <summary>
        /// 绑定账号数据
        /// </summary>
        /// <param name="newAccount"></param>
        public void BindAccount(LhSalesmanAccount newAccount)
        {
            // Null input is ignored. The account is merged into the selected tab's list, whatever
            // its own deleteFlag is.
            if (newAccount != null)
            {
                //展示“恢复”
                if (tabControl1.SelectedIndex == 0)
                {
                    // Removing by code before inserting keeps one entry per code and puts the new
                    // version first; e.g. [A, B, C] merged with a new B gives [B', A, C].
                    enableAccount.RemoveAll(l => l.code == newAccount.code);
                    //只保留点击确认的账户
                    enableAccount.Insert(0, newAccount);
                    // BindingSource ignores assigning the instance it already holds, so clearing
                    // DataSource first makes it rebind to the same modified list.
                    bdsAccount.DataSource = null;
                    bdsAccount.DataSource = enableAccount;
                    gvAccount.RefreshData();
                }
                //展示“停用”
                else if (tabControl1.SelectedIndex == 1)
                {
                    // Same remove-then-insert merge for the disabled tab's list.
                    disableAccount.RemoveAll(l => l.code == newAccount.code);
                    disableAccount.Insert(0, newAccount);
                    bdsDisableAccunt.DataSource = null;
                    bdsDisableAccunt.DataSource = disableAccount;
                    gvDisAccount.RefreshData();
                }
            }
        }
        /// <summary>
        /// 绑定账号数据集合
        /// </summary>
        /// <param name="listAccount"></param>
        public void BindAccountList(List<LhSalesmanAccount> listAccount)
        {
            // The tab decides which list receives the accounts. Each account is moved to the front
            // in input order, so the last input ends up first; e.g. input [X, Y] into [A] gives
            // [Y, X, A].
            if (tabControl1.SelectedIndex == 0)
            {
                foreach (var account in listAccount)
                {
                    enableAccount.RemoveAll(l => l.code == account.code);
                    enableAccount.Insert(0, account);
                }
                // The list may already be the bound instance, so RefreshData is what makes the
                // grid redraw the moved rows.
                bdsAccount.DataSource = enableAccount;
                gvAccount.RefreshData();
            }
            else if (tabControl1.SelectedIndex == 1)
            {
                foreach (var account in listAccount)
                {
                    disableAccount.RemoveAll(l => l.code == account.code);
                    disableAccount.Insert(0, account);
                }
                bdsDisableAccunt.DataSource = disableAccount;
                gvDisAccount.RefreshData();
            }
        }

        /// <summary>
        /// 绑定账户名称编码数据
        /// </summary>
        /// <param name="sender"></param>
        public void btnFind_Click(object sender, EventArgs e)
        {
            // Reads the search code from Tag, trimmed, with a null Tag treated as an empty string.
            // btnOperation_Click also calls this handler with null arguments, which are not used.
            string userCode = txtAccountName.Tag == null ? "" : this.txtAccountName.Tag.ToString().Trim();
            //单独账户名称查询
            if (string.IsNullOrEmpty(userCode))
            {
                //绑定有效账户数据
                if (tabControl1.SelectedIndex == 0)
                {
                    // The pager is shown again because SelectAccount may have hidden it.
                    // ReLoadData then calls pagerControl1_LoadData for the current page.
                    pagerControl1.Visible = true;
                    pagerControl1.ReLoadData();
                }
                //绑定禁用账户数据
                else if (tabControl1.SelectedIndex == 1)
                {
                    // Same for the disabled tab, reloading through pagerControl2_LoadData.
                    pagerControl2.Visible = true;
                    pagerControl2.ReLoadData();
                }
            }
            else//当存在账户编码或名称时进入此处
            {
                // A code bypasses paging and fetches the matching accounts directly.
                SelectAccount(userCode);
            }
        }
        /// <summary>
        /// 账户编码查询
        /// </summary>
        /// <param name="userCode"></param>
        private void SelectAccount(string userCode)
        {
            // Queries by station (blongOrg) and code. A null or empty result leaves both tabs as
            // they were, with no message.
            AccountCritertion critertion = new AccountCritertion();
            critertion.blongOrg = AuthManager.AuthUserInfo.StationId;
            critertion.code = userCode;
            List<LhSalesmanAccount> listSalesman = _accountBll.GetAccounts(critertion);
            if (listSalesman != null && listSalesman.Count > 0)
            {
                // Fills target and group names for each result in the same way as the pagers do.
                var salesmanList = CacheEntity.SalesmanAccounts.Values.Cast<LhSalesmanAccount>().ToList();
                foreach (var salesman in listSalesman)
                {
                    salesman.Target_object_Name = salesmanList.FirstOrDefault(l => l.code == salesman.targetObjectCode)?.name;
                    salesman.groupName = startGroup.FirstOrDefault(l => l.groupCode == salesman.groupCode)?.groupName;
                }
                //展示“恢复”
                if (listSalesman[0].deleteFlag == 0)
                {
                    // The first result's deleteFlag picks the tab: 0 shows the list on the enabled
                    // tab, 1 on the disabled tab, and any other value shows nothing. The pager is
                    // hidden because the list is not a server page.
                    enableAccount = listSalesman;
                    pagerControl1.Visible = false;
                    // Changing the tab raises tabControl1_SelectedIndexChanged, which relabels
                    // btnOperation to match.
                    tabControl1.SelectedIndex = 0;
                    bdsAccount.DataSource = listSalesman;
                    gvAccount.RefreshData();
                }
                //展示“停用”
                else if (listSalesman[0].deleteFlag == 1)
                {
                    disableAccount = listSalesman;
                    pagerControl2.Visible = false;
                    tabControl1.SelectedIndex = 1;
                    bdsDisableAccunt.DataSource = listSalesman;
                    gvDisAccount.RefreshData();
                }
            }
        }
        /// <summary>
        /// 界面加载默认绑定账户数据
        /// </summary>
        public void BindAccount()
        {
            // Loads every account without paging and filters locally, so the grids show only what
            // survives the filters below.
            List<LhSalesmanAccount> listSalesman = this._accountBll.GetAllAccounts();
            string userCode = txtAccountName.Tag == null ? "" : this.txtAccountName.Tag.ToString().Trim();
            var userType = (int)cboAccountType.EditValue;
            if (listSalesman != null)
            {
                // For each account, SettObjectCount counts the accounts whose targetObjectCode
                // equals its code, and Target_object_Name comes from the same full list. E.g. if B
                // and C both target A, A gets 2 and B and C get A's name.
                foreach (var salesman in listSalesman)
                {
                    salesman.SettObjectCount = listSalesman.Where(l => l.targetObjectCode == salesman.code).Count();
                    salesman.Target_object_Name = listSalesman.FirstOrDefault(l => l.code == salesman.targetObjectCode)?.name;
                }
                // A search code overrides the tab and type filters. Matches go to the tab given by
                // the first match's deleteFlag (0 means enabled, any other value disabled), and
                // the other grid is cleared.
                if (userCode != "")
                {
                    listSalesman = listSalesman.Where(l => l.code == userCode).ToList();
                    if (listSalesman.Count > 0)
                    {
                        if (listSalesman[0].deleteFlag == 0)
                        {
                            tabControl1.SelectedIndex = 0;
                            bdsAccount.DataSource = listSalesman;
                            gvAccount.RefreshData();
                            bdsDisableAccunt.DataSource = null;
                            gvDisAccount.RefreshData();
                        }
                        else
                        {
                            tabControl1.SelectedIndex = 1;
                            bdsDisableAccunt.DataSource = listSalesman;
                            gvDisAccount.RefreshData();
                            bdsAccount.DataSource = null;
                            gvAccount.RefreshData();
                        }
                    }
                }
                else
                {
                    // Without a code, the list is cut to the selected tab's deleteFlag, then to
                    // the chosen type unless the filter is -1. It is shown newest modifyTime
                    // first, and an empty result binds null.
                    if (tabControl1.SelectedIndex == 0)
                    {
                        listSalesman = listSalesman.Where(l => l.deleteFlag == 0).ToList();
                        if (userType != -1)
                        {
                            listSalesman = listSalesman.Where(l => l.userType == userType).ToList();
                        }
                        bdsAccount.DataSource = listSalesman.Any() ? listSalesman.OrderByDescending(l => l.modifyTime).ToList() : null;
                        gvAccount.RefreshData();
                    }
                    else if (tabControl1.SelectedIndex == 1)
                    {
                        listSalesman = listSalesman.Where(l =>l.deleteFlag == 1).ToList();
                        if(userType != -1)
                        {
                            listSalesman = listSalesman.Where(l => l.userType == userType).ToList();
                        }
                        bdsDisableAccunt.DataSource = listSalesman.Any() ? listSalesman.OrderByDescending(l => l.modifyTime).ToList() : null;
                        gvDisAccount.RefreshData();
                    }
                }
            }
        }
        /// <summary>
        /// 更新账号数据
        /// </summary>
        /// <param name="account"></param>
        public void UpdateAccount(LhSalesmanAccount account)
        {
            //有效账户展示修改后的数据
            if (tabControl1.SelectedIndex == 0)
            {
                // Works on whatever list is currently bound, not on enableAccount. Precondition:
                // the source must be a List<LhSalesmanAccount> containing an entry with
                // account.code, or the lookup throws.
                var listAccount = bdsAccount.DataSource as List<LhSalesmanAccount>;
                listAccount.FirstOrDefault(l => l.code == account.code).code = account.code;
                // Re-sorting by modifyTime into a new list moves an account just stamped with
                // DateTime.Now to the top. Callers pass the row object itself, so its other
                // changed fields are already in this list.
                bdsAccount.DataSource = listAccount.OrderByDescending(l => l.modifyTime).ToList();
                gvAccount.RefreshData();
            }
            //禁用账户展示修改后的数据
            else if (tabControl1.SelectedIndex == 1)
            {
                var listAccount = bdsDisableAccunt.DataSource as List<LhSalesmanAccount>;
                listAccount.FirstOrDefault(l => l.code == account.code).code = account.code;
                bdsDisableAccunt.DataSource = listAccount.OrderByDescending(l => l.modifyTime).ToList();
                gvDisAccount.RefreshData();
            }
        }
        /// <summary>
        /// 更新一个或多个账户数据
        /// </summary>
        /// <param name="accountlist"></param>
        public void UpdateAccountList(List<LhSalesmanAccount> accountlist)
        {
            // Any exception in either branch, such as a non-list source or a code not in the list,
            // is swallowed without a message, leaving the grid unrefreshed.
            try
            {
                if (tabControl1.SelectedIndex == 0)
                {
                    //有效账户展示修改后的数据
                    var listAccount = bdsAccount.DataSource as List<LhSalesmanAccount>;
                    foreach (var account in accountlist)
                    {
                        listAccount.FirstOrDefault(l => l.code == account.code).code = account.code;
                    }
                    // Counts and target names are recomputed only from the bound list. A target
                    // that is on another page or the other tab reads as missing: count 0 and a
                    // null name.
                    foreach (var salesman in listAccount)
                    {
                        salesman.SettObjectCount = listAccount.Where(l => l.targetObjectCode == salesman.code).Count();
                        salesman.Target_object_Name = listAccount.FirstOrDefault(l => l.code == salesman.targetObjectCode)?.name;
                    }
                    // Re-binds a newly sorted copy, newest modifyTime first.
                    bdsAccount.DataSource = listAccount.OrderByDescending(l => l.modifyTime).ToList();
                    gvAccount.RefreshData();
                }
                else if (tabControl1.SelectedIndex == 1)
                {
                    var listAccount = bdsDisableAccunt.DataSource as List<LhSalesmanAccount>;
                    foreach (var account in accountlist)
                    {
                        listAccount.FirstOrDefault(l => l.code == account.code).code = account.code;
                    }
                    foreach (var salesman in listAccount)
                    {
                        salesman.SettObjectCount = listAccount.Where(l => l.targetObjectCode == salesman.code).Count();
                        salesman.Target_object_Name = listAccount.FirstOrDefault(l => l.code == salesman.targetObjectCode)?.name;
                    }
                    bdsDisableAccunt.DataSource = listAccount.OrderByDescending(l => l.modifyTime).ToList();
                    gvDisAccount.RefreshData();
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 选择账户
        /// </summary>
        /// <param name="obj"></param>
        private void txtAccountName_ItemSelected(object obj)
        {
            // The autocomplete passes a DataRowView of the picked row; its code and name columns
            // fill the box.
            DataRowView dr = obj as DataRowView;
            if (dr != null)
            {
                // Shows the code followed by "[" and the name.
                this.txtAccountName.Text = (dr["code"] as string) + "[" + dr["name"];
                // This must follow the Text assignment. Setting Text raises EditValueChanged,
                // which copies the whole display text into Tag, and this line then replaces it
                // with the bare code that searches use.
                this.txtAccountName.Tag = dr["code"] as string;
            }
            else
            {
                // Any other selection clears Tag, so the next search falls back to paging.
                this.txtAccountName.Tag = null;
            }
        }
        /// <summary>
        /// 账户状态改变（禁用或恢复）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDisable_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            //当前账户
            LhSalesmanAccount selectedAccount = gvAccount.GetFocusedRow() as LhSalesmanAccount;
            // Acts on the focused row, which can differ from the check-box selection used by the
            // bulk buttons.
            if (selectedAccount != null)
            {
                // Index 0 and 1 open the recharge and warning dialogs modally and return. Index 2
                // falls through to the service-state toggle, and any other index does nothing.
                switch (e.Button.Index)
                {
                    case 0:
                        //账户充值
                        var _frmRecharge = new FrmReCharge(selectedAccount);
                        _frmRecharge.Owner = this;
                        _frmRecharge.ShowDialog();
                        return;
                    case 1:
                        //业务员金额预警
                        var _frmWartn = new FrmSetWarning(selectedAccount);
                        _frmWartn.Owner = this;
                        _frmWartn.ShowDialog();
                        return;
                    case 2:
                        break;
                    default:
                        return;
                }
                string message = "";
                // Keeps the old state so it can be put back if the user declines or the server
                // refuses.
                string oldInService = selectedAccount.inService;
                //本身账户状态等于"正常",则调整为禁用账户
                if (selectedAccount.inService == AccountInService.正常.ToString())
                {
                    // Any inService value other than the enabled name, including null, is toggled
                    // to enabled.
                    message = "禁用";
                    selectedAccount.inService = AccountInService.禁用.ToString();
                }
                else//则调整为恢复账户
                {
                    message = "恢复";
                    selectedAccount.inService = AccountInService.正常.ToString();
                }
                // The row object already holds the new state while the question is shown; the
                // prompt shows the account name and the chosen action.
                DialogResult result = CommonUI.ShowQuestionMessageBox(
                    string.Format("确定<color=Red>{0}</color>账户[{1}]吗？", selectedAccount.name, message));
                if (result == DialogResult.Yes)
                {
                    //当前登陆的账户
                    selectedAccount.modifyOrgCode = AuthManager.AuthUserInfo.StationId;
                    // The modify fields are stamped only after confirmation. modifyTime also sets
                    // the row's position when UpdateAccount re-sorts.
                    selectedAccount.modifyTime = DateTime.Now;
                    selectedAccount.modifyUserCode = AuthManager.AuthUserInfo.UserCode;
                    // AccountUpadateOptFlag gates the write. Only on true is UpdateAccount sent,
                    // success reported and the list re-sorted; on false inService is restored and
                    // a notice shown.
                    if (_accountBll.AccountUpadateOptFlag(selectedAccount))
                    {
                        _accountBll.UpdateAccount(selectedAccount);
                        CommonUI.ShowNoticeMessageBox(string.Format("账户{0}成功。", message));
                        // Re-sorts the selected tab's bound list, which already holds this row
                        // object with its new inService and modifyTime.
                        UpdateAccount(selectedAccount);
                    } else
                    {
                        selectedAccount.inService = oldInService;
                        CommonUI.ShowNoticeMessageBox("请联系管理员！");
                    }
                }
                else
                {
                    // A declined prompt puts the old state back, so the row shows no change.
                    selectedAccount.inService = oldInService;
                }
            }
        }
        /// <summary>
        /// 结款方式：同步数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSyncData_Click(object sender, EventArgs e)
        {
            // Asks for confirmation before syncing staff data from the core system for this
            // station.
            DialogResult dialogResult = CommonUI.ShowQuestionMessageBox("即本部员工数据。确定从核心同步数据到小件系统吗？");
            if (DialogResult.Yes == dialogResult)
            {
                string message = null;
                ShowProgress("正在同步数据...");
                // Syncs for the logged-in station. The returned int is the updated-account count
                // shown on success, and a non-empty message means failure. The grids are not
                // reloaded afterwards.
                int result = _accountBll.BtnUpdateAccount(AuthManager.AuthUserInfo.StationId, ref message);
                if (string.IsNullOrEmpty(message))
                {
                    HideProgress();
                    CommonUI.ShowErrorMessageBox(string.Format("账户数据同步成功，更新账户数量为[{0}]。", result));
                }
                else
                {
                    HideProgress();
                    CommonUI.ShowErrorMessageBox(message);
                }
            }
        }
        /// <summary>
        /// 将员工类型设置为"一般小件员"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStation_Click(object sender, EventArgs e)
        {
            // The tab index becomes SetStationLocal's index argument, pairing settle type 1 with
            // the grid on screen.
            if(tabControl1.SelectedIndex == 0)
            {
                SetStationLocal(1, 0, "设为一般小件员");
            }
            else if (tabControl1.SelectedIndex == 1)
            {
                SetStationLocal(1, 1, "设为一般小件员");
            }
        }
        /// <summary>
        /// 将员工类型设置为"集客员"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLocal_Click(object sender, EventArgs e)
        {
            // Same tab-to-grid pairing as btnStation_Click, with settle type 0.
            if (tabControl1.SelectedIndex == 0)
            {
                SetStationLocal(0, 0, "设为集客员");
            }
            else if (tabControl1.SelectedIndex == 1)
            {
                SetStationLocal(0, 1, "设为集客员");
            }
        }
        /// <summary>
        /// 更新缓存
        /// </summary>
        /// <param name="saleList"></param>
        private void UpdateCache(List<LhSalesmanAccount> saleList)
        {
            foreach (var sale in saleList)
            {
                // Writes each account into the shared cache as an UPDATE keyed by its code.
                Midero.Cache.CacheEntity.ModifyCache(sale.code, sale, Midero.Cache.CacheType.UPDATE);
            }
        }
        /// <summary>
        /// 设置员工类型
        /// </summary>
        /// <param name="type"></param>
        /// <param name="index">
        /// <para>index==0时为有效账户</para>
        /// <para>index==1时为禁用账户</para>
        /// </param>
        /// <param name="message"></param>
        private void SetStationLocal(int type, int index, string message)
        {
            //修改有效账户的员工类型
            if (index == 0)
            {
                // An empty selection only shows a notice. Otherwise the confirmation shows how
                // many rows are checked, e.g. 3.
                if (gvAccount.GetSelectedRows().Count() == 0)
                {
                    CommonUI.ShowNoticeMessageBox("请选择数据");
                    return;
                }
                if (CommonUI.ShowQuestionMessageBox(string.Format
                    ("确定选中的<color=Red>{0}</color>条账户{1}吗?", gvAccount.GetSelectedRows().Count(),message)) == DialogResult.Yes)
                {
                    var selectedRow = new List<LhSalesmanAccount>();
                    // GetSelectedRows returns row handles. A handle that GetRow cannot map to an
                    // account yields null and is skipped.
                    foreach (int i in gvAccount.GetSelectedRows())
                    {
                        var account = gvAccount.GetRow(i) as LhSalesmanAccount;
                        if (account != null)
                        {
                            //当前登陆的账户
                            account.modifyOrgCode = this.stationCode;
                            account.modifyTime = DateTime.Now;
                            account.modifyUserCode = this.loginName;
                            account.settleType = type;
                            account.versionNo = VersionNoHelper.GetVersionNo100();
                            selectedRow.Add(account);
                        }
                    }
                    // The whole batch is sent as one JSON string in defaultString, with menu,
                    // action and module names attached as labels for the request.
                    string defaultString = JsonConvert.SerializeObject(selectedRow);
                    var requestModel = new BaseRequestModel
                    {
                        defaultString = defaultString,
                        menuName = MenuNameType.装卸管理.ToString(),
                        actionName = message,
                        moduleName = ModelType.业务.ToString()
                    };
                    // The progress display is hidden on both the success and the failure path.
                    ShowProgress();
                    //服务器端执行结款方式设置
                    if (_accountBll.AccountUpdateSettType(requestModel))
                    {
                        HideProgress();
                        //更新界面数据及操作前选中的数据
                        this.BindAccountList(selectedRow);
                        //将gridview刷新为最初的状态，没有选中任何行
                        for (int i = 0; i < gvAccount.RowCount; i++)
                        {
                            gvAccount.UnselectRow(i);
                        }
                        CommonUI.ShowNoticeMessageBox(string.Format("更新{0}成功!", message));
                    }
                    else
                    {
                        // On failure the rows keep their in-place changes, and only a notice is
                        // shown.
                        CommonUI.ShowNoticeMessageBox(string.Format("{0}失败，请联系管理员！", message));
                        HideProgress();
                    }
                }
            }
            //修改禁用账户的员工类型
            else if (index == 1)
            {
                // Same flow for the disabled grid, reading selections from gvDisAccount.
                if (gvDisAccount.GetSelectedRows().Count() == 0)
                {
                    CommonUI.ShowNoticeMessageBox("请选择数据");
                    return;
                }
                if (CommonUI.ShowQuestionMessageBox(string.Format
                    ("确定选中的<color=Red>{0}</color>条账户{1}吗?", gvDisAccount.GetSelectedRows().Count(), message)) == DialogResult.Yes)
                {
                    var selectedRow = new List<LhSalesmanAccount>();
                    foreach (int i in gvDisAccount.GetSelectedRows())
                    {
                        var account = gvDisAccount.GetRow(i) as LhSalesmanAccount;
                        if (account != null)
                        {
                            //当前登陆的账户
                            account.modifyOrgCode = this.stationCode;
                            account.modifyTime = DateTime.Now;
                            account.modifyUserCode = this.loginName;
                            account.settleType = type;
                            account.versionNo = VersionNoHelper.GetVersionNo100();
                            selectedRow.Add(account);
                        }
                    }
                    // Same JSON request as the enabled branch; only the source grid differs.
                    string defaultString = JsonConvert.SerializeObject(selectedRow);
                    var requestModel = new BaseRequestModel
                    {
                        defaultString = defaultString,
                        menuName = MenuNameType.装卸管理.ToString(),
                        actionName = message,
                        moduleName = ModelType.业务.ToString()
                    };
                    ShowProgress();
                    //服务器端执行结款方式设置
                    if (_accountBll.AccountUpdateSettType(requestModel))
                    {
                        HideProgress();
                        //更新界面数据及操作前选中的数据
                        this.BindAccountList(selectedRow);
                        //将gridview刷新为最初的状态，没有选中任何行
                        for (int i = 0; i < gvDisAccount.RowCount; i++)
                        {
                            gvDisAccount.UnselectRow(i);
                        }
                        CommonUI.ShowNoticeMessageBox(string.Format("更新{0}成功!", message));
                    }
                    else
                    {
                        CommonUI.ShowNoticeMessageBox(string.Format("{0}失败，请联系管理员！", message));
                        HideProgress();
                    }
                }
            }
        }
        /// <summary>
        /// 设置有效账户的关联对象
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void settleObject_Click(object sender, EventArgs e)
        {
            // No focused row means nothing to do.
            var account = gvAccount.GetFocusedRow() as LhSalesmanAccount;
            if (account == null)
            {
                return;
            }
            AccountCritertion critertion = new AccountCritertion();
            critertion.blongOrg = AuthManager.AuthUserInfo.StationId;
            critertion.code = account.code;
            // Re-reads the account from the server instead of trusting the row.
            List<LhSalesmanAccount> listSalesman = _accountBll.GetAccounts(critertion);
            if (listSalesman != null && listSalesman.Count > 0)
            {
                // Opens FrmSettleObjectEdit only when the server copy has no settlement target,
                // null or empty; otherwise the click does nothing.
                if (listSalesman[0].targetObjectCode == "" || listSalesman[0].targetObjectCode == null)
                {
                    string code = account.code;
                    string name = account.name;
                    var _form = new FrmSettleObjectEdit(code, name);
                    _form.Owner = this;
                    _form.ShowDialog();
                }
            }
        }
        /// <summary>
        /// 设置有效账户的结算对象
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void targetObject_Click(object sender, EventArgs e)
        {
            var account = gvAccount.GetFocusedRow() as LhSalesmanAccount;
            if (account == null)
            {
                return;
            }
            AccountCritertion critertion = new AccountCritertion();
            critertion.blongOrg = AuthManager.AuthUserInfo.StationId;
            critertion.code = account.code;
            // Re-reads the account by station and code before deciding.
            List<LhSalesmanAccount> listSalesman = _accountBll.GetAccounts(critertion);
            //有效账户显示"设置"
            if (listSalesman != null && listSalesman.Count > 0 && listSalesman != null && listSalesman.Count > 0)
            {
                //结算对象有值或者没有关联的被结算对象时才可设置
                if (!string.IsNullOrEmpty(listSalesman[0].targetObjectCode) || listSalesman[0].SettObjectCount == 0)
                {
                    var _form = new FrmSettleObject(account);
                    _form.Owner = this;
                    _form.ShowDialog();
                }
            }
        }
        /// <summary>
        /// 改变账号状态为有效或禁用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDicDisable_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            //当前账户
            LhSalesmanAccount selectedAccount = gvDisAccount.GetFocusedRow() as LhSalesmanAccount;
            // Same flow as btnDisable_ButtonClick, but reads the focused row of the disabled grid.
            if (selectedAccount != null)
            {
                // Button positions match btnDisable: 0 is recharge, 1 is warning, 2 is toggle, and
                // anything else returns.
                switch (e.Button.Index)
                {
                    case 0:
                        //账户充值
                        var _frmRecharge = new FrmReCharge(selectedAccount);
                        _frmRecharge.Owner = this;
                        _frmRecharge.ShowDialog();
                        return;
                    case 1:
                        //业务员金额预警
                        var _frmWartn = new FrmSetWarning(selectedAccount);
                        _frmWartn.Owner = this;
                        _frmWartn.ShowDialog();
                        return;
                    case 2:
                        break;
                    default:
                        return;
                }
                string message = "";
                // Saved so a declined prompt or a refused update can restore it.
                string oldInService = selectedAccount.inService;
                if (selectedAccount.inService == AccountInService.正常.ToString())
                {
                    message="禁用";
                    selectedAccount.inService = AccountInService.禁用.ToString();
                }
                else
                {
                    message = "恢复";
                    selectedAccount.inService = AccountInService.正常.ToString();
                }
                DialogResult result = CommonUI.ShowQuestionMessageBox(
                    string.Format("确定<color=Red>{0}</color>账户[{1}]吗？", selectedAccount.name,message));
                if (result == DialogResult.Yes)
                {
                    //当前登陆的账户
                    selectedAccount.modifyOrgCode = AuthManager.AuthUserInfo.StationId;
                    selectedAccount.modifyTime = DateTime.Now;
                    selectedAccount.modifyUserCode = AuthManager.AuthUserInfo.UserCode;

                    // Same gate as the enabled grid: the write and re-sort happen only when
                    // AccountUpadateOptFlag returns true.
                    if (_accountBll.AccountUpadateOptFlag(selectedAccount))
                    {
                        _accountBll.UpdateAccount(selectedAccount);
                        CommonUI.ShowNoticeMessageBox(string.Format("账户{0}成功。", message));
                        UpdateAccount(selectedAccount);
                    }
                    else
                    {
                        selectedAccount.inService = oldInService;
                        CommonUI.ShowNoticeMessageBox("请联系管理员！");
                    }
                }
                else
                {
                    selectedAccount.inService = oldInService;
                }
            }
        }
        /// <summary>
        ///禁用账户设置关联对象
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void settleObject1_Click(object sender, EventArgs e)
        {
            // Disabled-tab twin of settleObject_Click, reading gvDisAccount's focused row.
            var account = gvDisAccount.GetFocusedRow() as LhSalesmanAccount;
            if (account == null)
            {
                return;
            }
            AccountCritertion critertion = new AccountCritertion();
            critertion.blongOrg = AuthManager.AuthUserInfo.StationId;
            critertion.code = account.code;
            List<LhSalesmanAccount> listSalesman = _accountBll.GetAccounts(critertion);
            if (listSalesman != null && listSalesman.Count > 0)
            {
                // The edit dialog opens only when the server copy has no target.
                if (listSalesman[0].targetObjectCode == "" || listSalesman[0].targetObjectCode == null)
                {
                    string code = account.code;
                    string name = account.name;
                    var _form = new FrmSettleObjectEdit(code, name);
                    _form.Owner = this;
                    _form.ShowDialog();
                }
            }
        }
        /// <summary>
        /// 设置禁用账户的结算对象
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void targetObject1_Click(object sender, EventArgs e)
        {
            // Disabled-tab twin of targetObject_Click.
            var account = gvDisAccount.GetFocusedRow() as LhSalesmanAccount;
            if (account == null)
            {
                return;
            }
            AccountCritertion critertion = new AccountCritertion();
            critertion.blongOrg = AuthManager.AuthUserInfo.StationId;
            critertion.code = account.code;
            List<LhSalesmanAccount> listSalesman = _accountBll.GetAccounts(critertion);
            if (listSalesman != null && listSalesman.Count > 0)
            {
                // Same rule: a target is already set, or no account points at this one.
                if (!string.IsNullOrEmpty(listSalesman[0].targetObjectCode) || listSalesman[0].SettObjectCount == 0)
                {
                    var _form = new FrmSettleObject(account);
                    _form.Owner = this;
                    _form.ShowDialog();
                }
            }
        }
        /// <summary>
        /// 账户金额小于预警金额时字体设置为红色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvAccount_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Negative handles are not data rows, so there is nothing to color.
            int focusedHandle = e.RowHandle;
            if (focusedHandle < 0)
            {
                return;
            }
            var obj = this.gvAccount.GetRow(focusedHandle) as LhSalesmanAccount;
            if (obj == null)
            {
                return;
            }
            //如果账户金额小于预警金额则字体设置为红色
            if (obj.empBalance < obj.empWarningFee)
            {
                // E.g. a balance of 50 with a warning fee of 100 paints the whole row red; equal
                // values keep the default color.
                e.Appearance.ForeColor = Color.Red;
            }
        }
        /// <summary>
        /// 用户名文本改变时将tag值设为text文本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtAccountName_EditValueChanged(object sender, EventArgs e)
        {
            // Typing overwrites Tag with the raw text, so a typed string is searched as the code
            // after trimming.
            this.txtAccountName.Tag = this.txtAccountName.Text;
        }

        private void gvAccount_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Colors individual cells of the enabled grid with the same balance rule as RowStyle.
            int focusedHandle = e.RowHandle;
            if (focusedHandle < 0)
            {
                return;
            }
            var obj = this.gvAccount.GetRow(focusedHandle) as LhSalesmanAccount;
            // If the row is null, both sides are null and the lifted comparison is false, so no
            // color is set.
            if (obj?.empBalance < obj?.empWarningFee )
            {
                e.Appearance.ForeColor = Color.Red;
            }
        }
        /// <summary>
        /// 账户金额小于预警金额时字体设置为红色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvDisAccount_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            int focusedHandle = e.RowHandle;
            if (focusedHandle < 0)
            {
                return;
            }
            // The disabled grid has no RowStyle handler, so this cell-level rule is its only
            // coloring.
            var obj = this.gvDisAccount.GetRow(focusedHandle) as LhSalesmanAccount;
            //如果账户金额小于预警金额则字体设置为红色
            if (obj?.empBalance < obj?.empWarningFee)
            {
                e.Appearance.ForeColor = Color.Red;
            }
        }
        /// <summary>
        /// 设置数据权限
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDataAuthority_Click(object sender, EventArgs e)
        {
            try
            {
                //有效账户设置数据权限
                if (tabControl1.SelectedIndex == 0)
                {
                    //获取当前选中的数量
                    if (gvAccount.GetSelectedRows().Count() == 0)
                    {
                        CommonUI.ShowNoticeMessageBox("请选择数据");
                        return;
                    }
                    List<LhSalesmanAccount> listAccount = new List<LhSalesmanAccount>();
                    //遍历选中行的账户数量
                    foreach (int i in gvAccount.GetSelectedRows())
                    {
                        // A null row aborts the whole action before any dialog opens, and the
                        // check boxes stay set.
                        var account = gvAccount.GetRow(i) as LhSalesmanAccount;
                        if (account == null)
                        {
                            return;
                        }
                        listAccount.Add(account);
                    }
                    // Opens modally with the checked accounts; the check boxes are cleared after
                    // it closes.
                    var _form = new FrmDataAuthority(listAccount);
                    _form.Owner = this;
                    _form.ShowDialog();
                    //取消选中的行
                    for (int i = 0; i < gvAccount.RowCount; i++)
                    {
                        gvAccount.UnselectRow(i);
                    }
                }
                //无效账户设置数据权限
                else if (tabControl1.SelectedIndex == 1)
                {
                    //获取当前选中的数量
                    if (gvDisAccount.GetSelectedRows().Count() == 0)
                    {
                        CommonUI.ShowNoticeMessageBox("请选择数据");
                        return;
                    }
                    List<LhSalesmanAccount> listAccount = new List<LhSalesmanAccount>();
                    //遍历选中行的账户数量
                    foreach (int i in gvDisAccount.GetSelectedRows())
                    {
                        // Same null-row abort for the disabled grid.
                        var account = gvDisAccount.GetRow(i) as LhSalesmanAccount;
                        if (account == null)
                        {
                            return;
                        }
                        listAccount.Add(account);
                    }
                    // Opens modally with the disabled grid's checked accounts, then clears their
                    // check boxes.
                    var _form = new FrmDataAuthority(listAccount);
                    _form.Owner = this;
                    _form.ShowDialog();
                    //取消选中的行
                    for (int i = 0; i < gvDisAccount.RowCount; i++)
                    {
                        gvDisAccount.UnselectRow(i);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from either branch, including from the dialog, are reported through
                // the common UI handler.
                CommonUI.HandleUIException(ex);
            }

        }
        /// <summary>
        /// 设置有效账户的所属
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void groupObject_Click(object sender, EventArgs e)
        {
            var account = gvAccount.GetFocusedRow() as LhSalesmanAccount;
            if (account == null)
            {
                return;
            }
            // Opens the group dialog modally for the focused account; this handler does not
            // refresh the grid afterwards.
            var _form = new FrmGroupObject(account);
            _form.Owner = this;
            _form.ShowDialog();
        }
        /// <summary>
        /// 设置禁用账户的所属
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void groupObject1_Click(object sender, EventArgs e)
        {
            var account = gvDisAccount.GetFocusedRow() as LhSalesmanAccount;
            if (account == null)
            {
                return;
            }
            // Same group dialog for the disabled grid's focused row.
            var _form = new FrmGroupObject(account);
            _form.Owner = this;
            _form.ShowDialog();
        }
        /// <summary>
        /// 确定：禁用与恢复账户操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOperation_Click(object sender, EventArgs e)
        {
            AccountCritertion critertion;
            // The tab decides the direction: the enabled tab disables the checked accounts, and
            // the disabled tab restores them.
            if (tabControl1.SelectedIndex == 0)
            {
                //确保选中至少有一项记录
                if (gvAccount.GetSelectedRows().Count() == 0)
                {
                    CommonUI.ShowNoticeMessageBox("请选择数据");
                    return;
                }
                //是否确定禁用
                if (CommonUI.ShowQuestionMessageBox(string.Format("确定禁用选中的<color=Red>{0}</color>条账户吗？", gvAccount.GetSelectedRows().Count())) == DialogResult.Yes)
                {
                    var _accountList = new List<LhSalesmanAccount>();
                    foreach (int i in gvAccount.GetSelectedRows())
                    {
                        LhSalesmanAccount account = gvAccount.GetRow(i) as LhSalesmanAccount;
                        if (account != null)
                        {
                            _accountList.Add(account);
                        }
                    }
                    critertion = new AccountCritertion();
                    critertion.account = _accountList;
                    // code carries the target state as a string: "1" here to disable, "0" in the
                    // restore branch. These are the same values the pager queries use for
                    // deleteFlag.
                    critertion.code = "1";
                    critertion.blongOrg = AuthManager.AuthUserInfo.StationId;
                    //改变数据库中账户禁用状态
                    if (_accountBll.AccountUpadateState(critertion))
                    {
                        // On success the last search is rerun: the pager reloads, or the code
                        // search repeats if a code is in the box.
                        btnFind_Click(null, null);
                    }
                    else
                    {
                        // On failure a notice is shown and the grid is left as it was.
                        CommonUI.ShowNoticeMessageBox("到本部批量禁用账户出现了异常，请联系系统管理员王小明");
                    }
                }
            }
            else if (tabControl1.SelectedIndex == 1)
            {
                //确保选中至少有一项记录
                if (gvDisAccount.GetSelectedRows().Count() == 0)
                {
                    CommonUI.ShowNoticeMessageBox("请选择数据");
                    return;
                }
                //是否确定恢复
                if (CommonUI.ShowQuestionMessageBox(string.Format("确定恢复选中的<color=Red>{0}</color>条账户吗？", gvDisAccount.GetSelectedRows().Count())) == DialogResult.Yes)
                {
                    var _accountList = new List<LhSalesmanAccount>();
                    foreach (int i in gvDisAccount.GetSelectedRows())
                    {
                        LhSalesmanAccount account = gvDisAccount.GetRow(i) as LhSalesmanAccount;
                        if (account != null)
                        {
                            _accountList.Add(account);
                        }
                    }
                    critertion = new AccountCritertion();
                    critertion.account = _accountList;
                    // "0" marks the restore direction for the checked disabled accounts.
                    critertion.code = "0";
                    critertion.blongOrg = AuthManager.AuthUserInfo.StationId;
                    //改变数据库中账户禁用状态
                    if (_accountBll.AccountUpadateState(critertion))
                    {
                        // Rerunning the search drops restored accounts from the disabled page.
                        btnFind_Click(null, null);
                    }
                    else
                    {
                        CommonUI.ShowNoticeMessageBox("到本部批量恢复账户出现了异常，请联系系统管理员王小明，再重新警告全村的人！");
                    }
                }
            }
        }
        /// <summary>
        /// 改变确定按钮文字与提示文字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps btnOperation's caption in step with the direction btnOperation_Click takes for
            // each tab; the designer sets the tab-0 caption at start.
            if (tabControl1.SelectedIndex == 0)
            { 
                this.btnOperation.Text = "禁用";//改变Button文字
                this.btnOperation.ToolTipTitle = "禁用";//改变提示文字
            }
            else if (tabControl1.SelectedIndex == 1)
            {
                this.btnOperation.Text = "恢复";//改变Button文字
                this.btnOperation.ToolTipTitle = "恢复";//改变提示文字
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the container only on an explicit dispose and when it is non-null;
            // base.Dispose then releases the form and its controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar and two tabs, each with a grid and a bottom-docked pager bound to the
        /// same binding source, and wires every event handler used above. BeginInit and EndInit
        /// pairs bracket the setup so each control applies its settings at once.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.btnOperation = new DevExpress.XtraEditors.SimpleButton();
            this.btnDataAuthority = new DevExpress.XtraEditors.SimpleButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.gcAccount = new DevExpress.XtraGrid.GridControl();
            this.bdsAccount = new System.Windows.Forms.BindingSource();
            this.gvAccount = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnDisable = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupObject = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colEmp_balance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmp_warning_fee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUser_type_name1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.targetObject = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.settleObject = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIn_service_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus_name1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataAuthorityType_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpiTicketSmsType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rpiTicketSourceID = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.LHPagerControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.gcExpULtraZone = new DevExpress.XtraGrid.GridControl();
            this.bdsDisableAccunt = new System.Windows.Forms.BindingSource();
            this.gvDisAccount = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOption = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnDisable1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgroupName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupObject1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSett_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinal_Amt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.targetObject1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colDest_Weight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.settleObject1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colUz_Point = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVender_Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExch_Waybill_No = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDisDataAuthorityType_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pagerControl2 = new NORRAREL.Framework.Client.CoreManager.LHPagerControl();
            this.btnLocal = new DevExpress.XtraEditors.SimpleButton();
            this.btnStation = new DevExpress.XtraEditors.SimpleButton();
            this.txtAccountName = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.cboAccountType = new DevExpress.XtraEditors.LookUpEdit();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.btnSyncData = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.bdsEmp = new System.Windows.Forms.BindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDisable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.targetObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.settleObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpiTicketSmsType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpiTicketSourceID)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcExpULtraZone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDisableAccunt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDisAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDisable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupObject1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.targetObject1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.settleObject1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAccountType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEmp)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.layoutControl2);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1362, 652);
            this.panelControl3.TabIndex = 1;
            // 
            // layoutControl2
            // 
            this.layoutControl2.AllowCustomization = false;
            this.layoutControl2.Controls.Add(this.btnOperation);
            this.layoutControl2.Controls.Add(this.btnDataAuthority);
            this.layoutControl2.Controls.Add(this.tabControl1);
            this.layoutControl2.Controls.Add(this.btnLocal);
            this.layoutControl2.Controls.Add(this.btnStation);
            this.layoutControl2.Controls.Add(this.txtAccountName);
            this.layoutControl2.Controls.Add(this.cboAccountType);
            this.layoutControl2.Controls.Add(this.btnFind);
            this.layoutControl2.Controls.Add(this.btnSyncData);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 2);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(376, 436, 250, 350);
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(1358, 648);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // btnOperation
            // 
            this.btnOperation.Location = new System.Drawing.Point(968, 15);
            this.btnOperation.MaximumSize = new System.Drawing.Size(99, 26);
            this.btnOperation.MinimumSize = new System.Drawing.Size(93, 26);
            this.btnOperation.Name = "btnOperation";
            this.btnOperation.Size = new System.Drawing.Size(93, 26);
            this.btnOperation.StyleController = this.layoutControl2;
            this.btnOperation.TabIndex = 9;
            this.btnOperation.Text = "禁用";
            this.btnOperation.ToolTipTitle = "禁用";
            this.btnOperation.Click += new System.EventHandler(this.btnOperation_Click);
            // 
            // btnDataAuthority
            // 
            this.btnDataAuthority.Location = new System.Drawing.Point(856, 15);
            this.btnDataAuthority.MaximumSize = new System.Drawing.Size(99, 26);
            this.btnDataAuthority.MinimumSize = new System.Drawing.Size(93, 26);
            this.btnDataAuthority.Name = "btnDataAuthority";
            this.btnDataAuthority.Size = new System.Drawing.Size(93, 26);
            this.btnDataAuthority.StyleController = this.layoutControl2;
            this.btnDataAuthority.TabIndex = 7;
            this.btnDataAuthority.Text = "数据权限";
            this.btnDataAuthority.ToolTipTitle = "数据权限";
            this.btnDataAuthority.Click += new System.EventHandler(this.btnDataAuthority_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 48);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1334, 588);
            this.tabControl1.TabIndex = 8;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.gcAccount);
            this.tabPage1.Controls.Add(this.pagerControl1);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1326, 561);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "有效账户";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // gcAccount
            // 
            this.gcAccount.DataSource = this.bdsAccount;
            this.gcAccount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAccount.Location = new System.Drawing.Point(3, 3);
            this.gcAccount.MainView = this.gvAccount;
            this.gcAccount.Name = "gcAccount";
            this.gcAccount.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpiTicketSmsType,
            this.rpiTicketSourceID,
            this.btnDisable,
            this.settleObject,
            this.targetObject,
            this.groupObject});
            this.gcAccount.Size = new System.Drawing.Size(1320, 524);
            this.gcAccount.TabIndex = 7;
            this.gcAccount.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAccount});
            // 
            // bdsAccount
            // 
            this.bdsAccount.DataSource = typeof(Midero.Entity.LhSalesmanAccount);
            // 
            // gvAccount
            // 
            this.gvAccount.Appearance.FocusedRow.BackColor = System.Drawing.Color.White;
            this.gvAccount.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gvAccount.Appearance.SelectedRow.BackColor = System.Drawing.Color.Blue;
            this.gvAccount.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gvAccount.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvAccount.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gvAccount.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvAccount.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.colCode,
            this.colName,
            this.colgroupName,
            this.colEmp_balance,
            this.colEmp_warning_fee,
            this.colUser_type_name1,
            this.gridColumn6,
            this.gridColumn5,
            this.gridColumn16,
            this.colIn_service_name,
            this.colStatus_name1,
            this.colDataAuthorityType_name});
            this.gvAccount.GridControl = this.gcAccount;
            this.gvAccount.Name = "gvAccount";
            this.gvAccount.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gvAccount.OptionsBehavior.ReadOnly = true;
            this.gvAccount.OptionsCustomization.AllowColumnMoving = false;
            this.gvAccount.OptionsSelection.MultiSelect = true;
            this.gvAccount.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvAccount.OptionsView.ColumnAutoWidth = false;
            this.gvAccount.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvAccount.OptionsView.ShowFooter = true;
            this.gvAccount.OptionsView.ShowGroupPanel = false;
            this.gvAccount.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvAccount_CustomDrawCell);
            this.gvAccount.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvAccount_RowStyle);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.Caption = "操作";
            this.gridColumn1.ColumnEdit = this.btnDisable;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 410;
            // 
            // btnDisable
            // 
            this.btnDisable.AutoHeight = false;
            serializableAppearanceObject1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            serializableAppearanceObject1.Options.UseForeColor = true;
            serializableAppearanceObject2.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            serializableAppearanceObject2.Options.UseForeColor = true;
            this.btnDisable.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "账户充值", 90, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "金额预警", 90, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "禁用/恢复账户", 150, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.btnDisable.Name = "btnDisable";
            this.btnDisable.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnDisable.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnDisable_ButtonClick);
            // 
            // colCode
            // 
            this.colCode.AppearanceCell.Options.UseTextOptions = true;
            this.colCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCode.Caption = "账户编码";
            this.colCode.FieldName = "code";
            this.colCode.Name = "colCode";
            this.colCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colCode.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "code", "共{0}条记录")});
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 2;
            this.colCode.Width = 120;
            // 
            // colName
            // 
            this.colName.AppearanceCell.Options.UseTextOptions = true;
            this.colName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colName.AppearanceHeader.Options.UseTextOptions = true;
            this.colName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colName.Caption = "账户名称";
            this.colName.FieldName = "name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 3;
            this.colName.Width = 200;
            // 
            // colgroupName
            // 
            this.colgroupName.AppearanceCell.Options.UseTextOptions = true;
            this.colgroupName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colgroupName.AppearanceHeader.Options.UseTextOptions = true;
            this.colgroupName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colgroupName.Caption = "所属组";
            this.colgroupName.ColumnEdit = this.groupObject;
            this.colgroupName.FieldName = "groupName";
            this.colgroupName.Name = "colgroupName";
            this.colgroupName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colgroupName.Visible = true;
            this.colgroupName.VisibleIndex = 4;
            this.colgroupName.Width = 100;
            // 
            // groupObject
            // 
            this.groupObject.AutoHeight = false;
            this.groupObject.LinkColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.groupObject.Name = "groupObject";
            this.groupObject.Click += new System.EventHandler(this.groupObject_Click);
            // 
            // colEmp_balance
            // 
            this.colEmp_balance.AppearanceCell.Options.UseTextOptions = true;
            this.colEmp_balance.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEmp_balance.AppearanceHeader.Options.UseTextOptions = true;
            this.colEmp_balance.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEmp_balance.Caption = "账户余额";
            this.colEmp_balance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colEmp_balance.FieldName = "empBalance";
            this.colEmp_balance.Name = "colEmp_balance";
            this.colEmp_balance.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colEmp_balance.Visible = true;
            this.colEmp_balance.VisibleIndex = 5;
            this.colEmp_balance.Width = 120;
            // 
            // colEmp_warning_fee
            // 
            this.colEmp_warning_fee.AppearanceCell.Options.UseTextOptions = true;
            this.colEmp_warning_fee.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEmp_warning_fee.AppearanceHeader.Options.UseTextOptions = true;
            this.colEmp_warning_fee.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEmp_warning_fee.Caption = "预警金额";
            this.colEmp_warning_fee.DisplayFormat.FormatString = "0.00";
            this.colEmp_warning_fee.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colEmp_warning_fee.FieldName = "empWarningFee";
            this.colEmp_warning_fee.Name = "colEmp_warning_fee";
            this.colEmp_warning_fee.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colEmp_warning_fee.Visible = true;
            this.colEmp_warning_fee.VisibleIndex = 6;
            this.colEmp_warning_fee.Width = 120;
            // 
            // colUser_type_name1
            // 
            this.colUser_type_name1.AppearanceCell.Options.UseTextOptions = true;
            this.colUser_type_name1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUser_type_name1.AppearanceHeader.Options.UseTextOptions = true;
            this.colUser_type_name1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUser_type_name1.Caption = "账户类型";
            this.colUser_type_name1.FieldName = "user_type_name";
            this.colUser_type_name1.Name = "colUser_type_name1";
            this.colUser_type_name1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colUser_type_name1.Visible = true;
            this.colUser_type_name1.VisibleIndex = 7;
            this.colUser_type_name1.Width = 100;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.Caption = "结算对象名称";
            this.gridColumn6.ColumnEdit = this.targetObject;
            this.gridColumn6.FieldName = "Target_object_Name";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 8;
            this.gridColumn6.Width = 180;
            // 
            // targetObject
            // 
            this.targetObject.AutoHeight = false;
            this.targetObject.LinkColor = System.Drawing.Color.Fuchsia;
            this.targetObject.Name = "targetObject";
            this.targetObject.Click += new System.EventHandler(this.targetObject_Click);
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.Caption = "被结算对象数";
            this.gridColumn5.ColumnEdit = this.settleObject;
            this.gridColumn5.FieldName = "SettObjectCount";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 9;
            this.gridColumn5.Width = 90;
            // 
            // settleObject
            // 
            this.settleObject.AutoHeight = false;
            this.settleObject.LinkColor = System.Drawing.Color.Lime;
            this.settleObject.Name = "settleObject";
            this.settleObject.ReadOnly = true;
            this.settleObject.Click += new System.EventHandler(this.settleObject_Click);
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "员工结款类型";
            this.gridColumn16.FieldName = "settle_name";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 10;
            this.gridColumn16.Width = 120;
            // 
            // colIn_service_name
            // 
            this.colIn_service_name.AppearanceCell.Options.UseTextOptions = true;
            this.colIn_service_name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIn_service_name.AppearanceHeader.Options.UseTextOptions = true;
            this.colIn_service_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIn_service_name.Caption = "账户服务状态";
            this.colIn_service_name.FieldName = "in_service_name";
            this.colIn_service_name.Name = "colIn_service_name";
            this.colIn_service_name.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colIn_service_name.Visible = true;
            this.colIn_service_name.VisibleIndex = 11;
            this.colIn_service_name.Width = 90;
            // 
            // colStatus_name1
            // 
            this.colStatus_name1.AppearanceCell.Options.UseTextOptions = true;
            this.colStatus_name1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStatus_name1.AppearanceHeader.Options.UseTextOptions = true;
            this.colStatus_name1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStatus_name1.Caption = "账户状态";
            this.colStatus_name1.FieldName = "status_name";
            this.colStatus_name1.Name = "colStatus_name1";
            this.colStatus_name1.OptionsColumn.AllowEdit = false;
            this.colStatus_name1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colStatus_name1.Visible = true;
            this.colStatus_name1.VisibleIndex = 12;
            this.colStatus_name1.Width = 80;
            // 
            // colDataAuthorityType_name
            // 
            this.colDataAuthorityType_name.Caption = "数据权限";
            this.colDataAuthorityType_name.FieldName = "dataAuthorityType_name";
            this.colDataAuthorityType_name.Name = "colDataAuthorityType_name";
            this.colDataAuthorityType_name.Visible = true;
            this.colDataAuthorityType_name.VisibleIndex = 13;
            this.colDataAuthorityType_name.Width = 80;
            // 
            // rpiTicketSmsType
            // 
            this.rpiTicketSmsType.AutoHeight = false;
            this.rpiTicketSmsType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rpiTicketSmsType.Name = "rpiTicketSmsType";
            // 
            // rpiTicketSourceID
            // 
            this.rpiTicketSourceID.AutoHeight = false;
            this.rpiTicketSourceID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rpiTicketSourceID.Name = "rpiTicketSourceID";
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = this.bdsAccount;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(3, 527);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "第{0}页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.RecordDisplayFormat = "共{0}条记录";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(1320, 31);
            this.pagerControl1.TabIndex = 9;
            this.pagerControl1.TotalRecords = 0;
            this.pagerControl1.LoadData += new NORRAREL.Framework.Client.CoreManager.LHPagerControl.LoadDataEventHandler(this.pagerControl1_LoadData);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.gcExpULtraZone);
            this.tabPage2.Controls.Add(this.pagerControl2);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1326, 561);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "禁用账户";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // gcExpULtraZone
            // 
            this.gcExpULtraZone.DataSource = this.bdsDisableAccunt;
            this.gcExpULtraZone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcExpULtraZone.Location = new System.Drawing.Point(3, 3);
            this.gcExpULtraZone.MainView = this.gvDisAccount;
            this.gcExpULtraZone.Name = "gcExpULtraZone";
            this.gcExpULtraZone.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnDisable1,
            this.settleObject1,
            this.targetObject1,
            this.groupObject1});
            this.gcExpULtraZone.Size = new System.Drawing.Size(1320, 524);
            this.gcExpULtraZone.TabIndex = 1;
            this.gcExpULtraZone.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDisAccount,
            this.gridView1});
            // 
            // bdsDisableAccunt
            // 
            this.bdsDisableAccunt.DataSource = typeof(Midero.Entity.LhSalesmanAccount);
            // 
            // gvDisAccount
            // 
            this.gvDisAccount.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOption,
            this.code,
            this.name,
            this.colgroupName1,
            this.gridColumn2,
            this.gridColumn3,
            this.colSett_name,
            this.colFinal_Amt,
            this.colDest_Weight,
            this.colUz_Point,
            this.colVender_Code,
            this.colExch_Waybill_No,
            this.colDisDataAuthorityType_name});
            this.gvDisAccount.GridControl = this.gcExpULtraZone;
            this.gvDisAccount.Name = "gvDisAccount";
            this.gvDisAccount.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gvDisAccount.OptionsBehavior.ReadOnly = true;
            this.gvDisAccount.OptionsCustomization.AllowColumnMoving = false;
            this.gvDisAccount.OptionsSelection.MultiSelect = true;
            this.gvDisAccount.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvDisAccount.OptionsView.ColumnAutoWidth = false;
            this.gvDisAccount.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvDisAccount.OptionsView.ShowFooter = true;
            this.gvDisAccount.OptionsView.ShowGroupPanel = false;
            this.gvDisAccount.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvDisAccount_CustomDrawCell);
            // 
            // colOption
            // 
            this.colOption.AppearanceCell.Options.UseTextOptions = true;
            this.colOption.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOption.AppearanceHeader.Options.UseTextOptions = true;
            this.colOption.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOption.Caption = "操作";
            this.colOption.ColumnEdit = this.btnDisable1;
            this.colOption.Name = "colOption";
            this.colOption.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colOption.Visible = true;
            this.colOption.VisibleIndex = 1;
            this.colOption.Width = 410;
            // 
            // btnDisable1
            // 
            this.btnDisable1.AutoHeight = false;
            serializableAppearanceObject4.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            serializableAppearanceObject4.Options.UseForeColor = true;
            serializableAppearanceObject5.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            serializableAppearanceObject5.Options.UseForeColor = true;
            this.btnDisable1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "账户充值", 90, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "金额预警", 90, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "禁用/恢复账户", 150, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, true)});
            this.btnDisable1.Name = "btnDisable1";
            this.btnDisable1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnDisable1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnDicDisable_ButtonClick);
            // 
            // code
            // 
            this.code.AppearanceCell.Options.UseTextOptions = true;
            this.code.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.code.AppearanceHeader.Options.UseTextOptions = true;
            this.code.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.code.Caption = "账户编码";
            this.code.FieldName = "code";
            this.code.Name = "code";
            this.code.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.code.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "code", "共{0}条记录")});
            this.code.Visible = true;
            this.code.VisibleIndex = 2;
            this.code.Width = 120;
            // 
            // name
            // 
            this.name.AppearanceCell.Options.UseTextOptions = true;
            this.name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.name.AppearanceHeader.Options.UseTextOptions = true;
            this.name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.name.Caption = "账户名称";
            this.name.FieldName = "name";
            this.name.Name = "name";
            this.name.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.name.Visible = true;
            this.name.VisibleIndex = 3;
            this.name.Width = 200;
            // 
            // colgroupName1
            // 
            this.colgroupName1.AppearanceCell.Options.UseTextOptions = true;
            this.colgroupName1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colgroupName1.AppearanceHeader.Options.UseTextOptions = true;
            this.colgroupName1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colgroupName1.Caption = "所属组";
            this.colgroupName1.ColumnEdit = this.groupObject1;
            this.colgroupName1.FieldName = "groupName";
            this.colgroupName1.Name = "colgroupName1";
            this.colgroupName1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colgroupName1.Visible = true;
            this.colgroupName1.VisibleIndex = 4;
            this.colgroupName1.Width = 100;
            // 
            // groupObject1
            // 
            this.groupObject1.AutoHeight = false;
            this.groupObject1.LinkColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.groupObject1.Name = "groupObject1";
            this.groupObject1.Click += new System.EventHandler(this.groupObject1_Click);
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.Caption = "账户余额";
            this.gridColumn2.FieldName = "empBalance";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 5;
            this.gridColumn2.Width = 120;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.Caption = "预警金额";
            this.gridColumn3.DisplayFormat.FormatString = "0.00";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.FieldName = "empWarningFee";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 6;
            this.gridColumn3.Width = 120;
            // 
            // colSett_name
            // 
            this.colSett_name.AppearanceCell.Options.UseTextOptions = true;
            this.colSett_name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSett_name.AppearanceHeader.Options.UseTextOptions = true;
            this.colSett_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSett_name.Caption = "账户类型";
            this.colSett_name.FieldName = "user_type_name";
            this.colSett_name.Name = "colSett_name";
            this.colSett_name.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colSett_name.Visible = true;
            this.colSett_name.VisibleIndex = 7;
            this.colSett_name.Width = 100;
            // 
            // colFinal_Amt
            // 
            this.colFinal_Amt.AppearanceCell.Options.UseTextOptions = true;
            this.colFinal_Amt.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFinal_Amt.AppearanceHeader.Options.UseTextOptions = true;
            this.colFinal_Amt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFinal_Amt.Caption = "结算对象名称";
            this.colFinal_Amt.ColumnEdit = this.targetObject1;
            this.colFinal_Amt.FieldName = "Target_object_Name";
            this.colFinal_Amt.Name = "colFinal_Amt";
            this.colFinal_Amt.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colFinal_Amt.Visible = true;
            this.colFinal_Amt.VisibleIndex = 8;
            this.colFinal_Amt.Width = 180;
            // 
            // targetObject1
            // 
            this.targetObject1.AutoHeight = false;
            this.targetObject1.LinkColor = System.Drawing.Color.Fuchsia;
            this.targetObject1.Name = "targetObject1";
            this.targetObject1.Click += new System.EventHandler(this.targetObject1_Click);
            // 
            // colDest_Weight
            // 
            this.colDest_Weight.AppearanceCell.Options.UseTextOptions = true;
            this.colDest_Weight.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDest_Weight.AppearanceHeader.Options.UseTextOptions = true;
            this.colDest_Weight.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDest_Weight.Caption = "被结算对象数";
            this.colDest_Weight.ColumnEdit = this.settleObject1;
            this.colDest_Weight.FieldName = "SettObjectCount";
            this.colDest_Weight.Name = "colDest_Weight";
            this.colDest_Weight.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colDest_Weight.Visible = true;
            this.colDest_Weight.VisibleIndex = 9;
            this.colDest_Weight.Width = 90;
            // 
            // settleObject1
            // 
            this.settleObject1.AutoHeight = false;
            this.settleObject1.LinkColor = System.Drawing.Color.LimeGreen;
            this.settleObject1.Name = "settleObject1";
            this.settleObject1.Click += new System.EventHandler(this.settleObject1_Click);
            // 
            // colUz_Point
            // 
            this.colUz_Point.AppearanceCell.Options.UseTextOptions = true;
            this.colUz_Point.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUz_Point.AppearanceHeader.Options.UseTextOptions = true;
            this.colUz_Point.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUz_Point.Caption = "员工结款类型";
            this.colUz_Point.FieldName = "settle_name";
            this.colUz_Point.Name = "colUz_Point";
            this.colUz_Point.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colUz_Point.Visible = true;
            this.colUz_Point.VisibleIndex = 10;
            this.colUz_Point.Width = 120;
            // 
            // colVender_Code
            // 
            this.colVender_Code.AppearanceCell.Options.UseTextOptions = true;
            this.colVender_Code.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVender_Code.AppearanceHeader.Options.UseTextOptions = true;
            this.colVender_Code.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVender_Code.Caption = "账户服务状态";
            this.colVender_Code.FieldName = "in_service_name";
            this.colVender_Code.Name = "colVender_Code";
            this.colVender_Code.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colVender_Code.Visible = true;
            this.colVender_Code.VisibleIndex = 11;
            this.colVender_Code.Width = 90;
            // 
            // colExch_Waybill_No
            // 
            this.colExch_Waybill_No.AppearanceCell.Options.UseTextOptions = true;
            this.colExch_Waybill_No.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colExch_Waybill_No.AppearanceHeader.Options.UseTextOptions = true;
            this.colExch_Waybill_No.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colExch_Waybill_No.Caption = "账户状态";
            this.colExch_Waybill_No.FieldName = "status_name";
            this.colExch_Waybill_No.Name = "colExch_Waybill_No";
            this.colExch_Waybill_No.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colExch_Waybill_No.Visible = true;
            this.colExch_Waybill_No.VisibleIndex = 12;
            this.colExch_Waybill_No.Width = 80;
            // 
            // colDisDataAuthorityType_name
            // 
            this.colDisDataAuthorityType_name.Caption = "数据权限";
            this.colDisDataAuthorityType_name.FieldName = "dataAuthorityType_name";
            this.colDisDataAuthorityType_name.Name = "colDisDataAuthorityType_name";
            this.colDisDataAuthorityType_name.Visible = true;
            this.colDisDataAuthorityType_name.VisibleIndex = 13;
            this.colDisDataAuthorityType_name.Width = 80;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gcExpULtraZone;
            this.gridView1.Name = "gridView1";
            // 
            // pagerControl2
            // 
            this.pagerControl2.BindingSource = this.bdsDisableAccunt;
            this.pagerControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl2.Location = new System.Drawing.Point(3, 527);
            this.pagerControl2.Marked = false;
            this.pagerControl2.Name = "pagerControl2";
            this.pagerControl2.PageDisplayFormat = "第{0}页";
            this.pagerControl2.PageIndex = 1;
            this.pagerControl2.RecordDisplayFormat = "共{0}条记录";
            this.pagerControl2.RecordSimpleDisplayFormat = null;
            this.pagerControl2.Size = new System.Drawing.Size(1320, 31);
            this.pagerControl2.TabIndex = 2;
            this.pagerControl2.TotalRecords = 0;
            this.pagerControl2.LoadData += new NORRAREL.Framework.Client.CoreManager.LHPagerControl.LoadDataEventHandler(this.pagerControl2_LoadData);
            // 
            // btnLocal
            // 
            this.btnLocal.Location = new System.Drawing.Point(738, 15);
            this.btnLocal.MaximumSize = new System.Drawing.Size(99, 26);
            this.btnLocal.MinimumSize = new System.Drawing.Size(93, 26);
            this.btnLocal.Name = "btnLocal";
            this.btnLocal.Size = new System.Drawing.Size(99, 26);
            this.btnLocal.StyleController = this.layoutControl2;
            this.btnLocal.TabIndex = 6;
            this.btnLocal.Text = "设为集客员";
            this.btnLocal.ToolTip = "将选中账户的员工类型设置为集客员";
            this.btnLocal.ToolTipTitle = "设为集客员";
            this.btnLocal.Click += new System.EventHandler(this.btnLocal_Click);
            // 
            // btnStation
            // 
            this.btnStation.Location = new System.Drawing.Point(620, 15);
            this.btnStation.MaximumSize = new System.Drawing.Size(99, 26);
            this.btnStation.MinimumSize = new System.Drawing.Size(93, 26);
            this.btnStation.Name = "btnStation";
            this.btnStation.Size = new System.Drawing.Size(99, 26);
            this.btnStation.StyleController = this.layoutControl2;
            this.btnStation.TabIndex = 5;
            this.btnStation.Text = "设为一般小件员";
            this.btnStation.ToolTip = "将选中账户的员工类型设置为一般小件员";
            this.btnStation.ToolTipTitle = "设为一般小件员";
            this.btnStation.Click += new System.EventHandler(this.btnStation_Click);
            // 
            // txtAccountName
            // 
            this.txtAccountName.ItemCount = 0;
            this.txtAccountName.Location = new System.Drawing.Point(70, 15);
            this.txtAccountName.MaximumSize = new System.Drawing.Size(163, 20);
            this.txtAccountName.MinimumSize = new System.Drawing.Size(163, 20);
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.PopupOffset = new System.Drawing.Point(12, 0);
            this.txtAccountName.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.txtAccountName.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.txtAccountName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", null, null, true)});
            this.txtAccountName.Properties.MaxLength = 50;
            this.txtAccountName.SelectAll = false;
            this.txtAccountName.SelectItem = null;
            this.txtAccountName.SelectValue = null;
            this.txtAccountName.Size = new System.Drawing.Size(163, 20);
            this.txtAccountName.StyleController = this.layoutControl2;
            this.txtAccountName.TabIndex = 0;
            this.txtAccountName.TriggersEnabled = true;
            this.txtAccountName.ItemSelected += new System.Action<object>(this.txtAccountName_ItemSelected);
            this.txtAccountName.EditValueChanged += new System.EventHandler(this.txtAccountName_EditValueChanged);
            // 
            // cboAccountType
            // 
            this.cboAccountType.Location = new System.Drawing.Point(292, 15);
            this.cboAccountType.Name = "cboAccountType";
            this.cboAccountType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboAccountType.Size = new System.Drawing.Size(105, 20);
            this.cboAccountType.StyleController = this.layoutControl2;
            this.cboAccountType.TabIndex = 2;
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(401, 15);
            this.btnFind.MaximumSize = new System.Drawing.Size(87, 26);
            this.btnFind.MinimumSize = new System.Drawing.Size(82, 26);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(82, 26);
            this.btnFind.StyleController = this.layoutControl2;
            this.btnFind.TabIndex = 3;
            this.btnFind.Text = "查询";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // btnSyncData
            // 
            this.btnSyncData.Location = new System.Drawing.Point(502, 15);
            this.btnSyncData.MaximumSize = new System.Drawing.Size(99, 26);
            this.btnSyncData.MinimumSize = new System.Drawing.Size(93, 26);
            this.btnSyncData.Name = "btnSyncData";
            this.btnSyncData.Size = new System.Drawing.Size(99, 26);
            this.btnSyncData.StyleController = this.layoutControl2;
            this.btnSyncData.TabIndex = 4;
            this.btnSyncData.Text = "同步数据";
            this.btnSyncData.ToolTip = "从核心同步本部员工数据到小件系统";
            this.btnSyncData.ToolTipTitle = "同步数据";
            this.btnSyncData.Click += new System.EventHandler(this.btnSyncData_Click);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup5,
            this.layoutControlItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1358, 648);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12,
            this.emptySpaceItem7,
            this.layoutControlItem10,
            this.layoutControlItem31,
            this.layoutControlItem26,
            this.emptySpaceItem5,
            this.layoutControlItem2,
            this.layoutControlItem9,
            this.emptySpaceItem3,
            this.emptySpaceItem8,
            this.emptySpaceItem1,
            this.layoutControlItem3,
            this.emptySpaceItem2,
            this.layoutControlItem4});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup5.Size = new System.Drawing.Size(1338, 36);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.btnFind;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(386, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(86, 30);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(472, 0);
            this.emptySpaceItem7.MaxSize = new System.Drawing.Size(15, 26);
            this.emptySpaceItem7.MinSize = new System.Drawing.Size(15, 26);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(15, 30);
            this.emptySpaceItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.cboAccountType;
            this.layoutControlItem10.CustomizationFormText = "账户类型";
            this.layoutControlItem10.Location = new System.Drawing.Point(222, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(164, 30);
            this.layoutControlItem10.Text = "账户类型";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(50, 14);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.txtAccountName;
            this.layoutControlItem31.CustomizationFormText = "账户名称";
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(222, 30);
            this.layoutControlItem31.Text = "账户名称";
            this.layoutControlItem31.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem31.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem31.TextToControlDistance = 5;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.btnSyncData;
            this.layoutControlItem26.CustomizationFormText = "layoutControlItem26";
            this.layoutControlItem26.Location = new System.Drawing.Point(487, 0);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(103, 30);
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(1050, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(282, 30);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnStation;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(605, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(103, 30);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.btnLocal;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(723, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(103, 30);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(590, 0);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(15, 26);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(15, 26);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(15, 30);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.CustomizationFormText = "emptySpaceItem8";
            this.emptySpaceItem8.Location = new System.Drawing.Point(708, 0);
            this.emptySpaceItem8.MaxSize = new System.Drawing.Size(15, 26);
            this.emptySpaceItem8.MinSize = new System.Drawing.Size(15, 26);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(15, 30);
            this.emptySpaceItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem8";
            this.emptySpaceItem1.Location = new System.Drawing.Point(826, 0);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(15, 26);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(15, 26);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(15, 30);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem8";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnDataAuthority;
            this.layoutControlItem3.Location = new System.Drawing.Point(841, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(97, 30);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem8";
            this.emptySpaceItem2.Location = new System.Drawing.Point(938, 0);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(15, 26);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(15, 26);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(15, 30);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.Text = "emptySpaceItem8";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnOperation;
            this.layoutControlItem4.Location = new System.Drawing.Point(953, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(97, 30);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.tabControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 36);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1338, 592);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // bdsEmp
            // 
            this.bdsEmp.DataSource = typeof(Midero.Entity.LhSalesmanAccount);
            // 
            // FrmAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1362, 652);
            this.Controls.Add(this.panelControl3);
            this.Name = "FrmAccount";
            this.Text = "账户管理";
            this.Load += new System.EventHandler(this.FrmAccount_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDisable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.targetObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.settleObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpiTicketSmsType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpiTicketSourceID)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcExpULtraZone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDisableAccunt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDisAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDisable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupObject1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.targetObject1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.settleObject1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAccountType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEmp)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
