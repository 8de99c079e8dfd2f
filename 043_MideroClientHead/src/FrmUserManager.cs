/*
 * Shows the users that belong to a chosen station (network point) in a DevExpress grid, along with
 * a one-line summary of that station and its manager. On load, the form sets up the autocomplete
 * pickers, preselects the logged-in user's station and applies shared grid and column styles. The
 * query button checks the station picker and loads the users, optionally narrowed to one account.
 * It then fetches the station record and stamps every user row with the code-name pairs of the
 * station's sefetyUsercode, extend01 and extend02 before binding the list. The station code
 * travels between the picker handlers and the query through OrgCode.Tag, so each handler that sets
 * OrgCode.Text assigns the Tag afterwards. ManagerCode keeps the manager code found by the last
 * query and is emptied whenever a query finds no station or fails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;

using NORRAREL.SecurityCenter.Core;
using Midero.BLL;
using Midero.Entity;
using Midero.Cache;
using NORRAREL.Framework.Client.Net;
using DevExpress.XtraGrid;
using Midero.Client.Common;
using Midero.Client.Common.CustomForm;

namespace Midero.Client.Head
{
    [View("/Head/FrmUserManager")]
    public partial class FrmUserManager : FrmBase
    {
        CusProgressBarControlForm _progressBar;
        /// <summary>
        /// Fetches the single station record for the selected station code during a query.
        /// </summary>
        private LhMenusBll MenuBll = new LhMenusBll();
        private LhStationInfoBll StationInfo = new LhStationInfoBll();
        private LhUnionOpBll LhUnionOpBll = new LhUnionOpBll();
        ResultMap resultMap = new ResultMap();
        List<LhUnionOp> lhUnionOp = new List<LhUnionOp>();
        List<LhStationInfo> stationInfo = new List<LhStationInfo>();//网点信息
        LhUnionOpBll lhUnionOpBll = new LhUnionOpBll();
        LhChargBll chargBll = new LhChargBll();
        /// <summary>
        /// Holds the sefetyUsercode of the station from the last query. It stays empty until a
        /// query finds a station, and is reset to empty when the station lookup returns nothing or
        /// the query throws.
        /// </summary>
        string ManagerCode = string.Empty;
        List<LhRegionProvince> reginList = new List<LhRegionProvince>();
        List<LhChargInfo> chargeList = new List<LhChargInfo>();
        List<LhChargInfo> chargeListSub = new List<LhChargInfo>();
        /// <summary>
        /// Applies the shared best-fit grid-view style and the operation-column style once, when
        /// the form loads.
        /// </summary>
        BaseHelperNew BaseHelperInit = new BaseHelperNew();
        /// <summary>
        /// Field initializers run before this body, so the business-layer objects and lists above
        /// already exist when InitializeComponent creates the controls.
        /// </summary>
        public FrmUserManager()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prepares the form once, before it is first shown: pickers first, then the default
        /// station, then the styling of the grids that the tabs share.
        /// </summary>
        private void FrmUserManager_Load(object sender, EventArgs e)
        {
            // OrgCode gets the station autocomplete. txtOrg and txtBranchTo get the branch list,
            // and txtSubOrg gets branches and departments, so each picker offers only the entries
            // its tab queries.
            Common.AutoCompleteHelper.InitOrgAutoComplete(OrgCode);
            Common.AutoCompleteHelper.InitOrgBranch(txtOrg);
            Common.AutoCompleteHelper.InitOrgBranch(txtBranchTo);
            Common.AutoCompleteHelper.InitBranchAndDepartment(txtSubOrg);
            // Preselects the logged-in user's station, e.g. id "A01" and name "East" give the text
            // "A01-East". Text is set before Tag because OrgCode_EditValueChanged, if it fires on
            // this change, copies the whole trimmed text into Tag; assigning Tag afterwards leaves
            // it holding just "A01", the code the query sends.
            this.OrgCode.Text = AuthManager.AuthUserInfo.StationId + "-" + AuthManager.AuthUserInfo.StationName;
            this.OrgCode.Tag = AuthManager.AuthUserInfo.StationId;
            // Calls BindUser for the logged-in station with an empty account, the same call the
            // query button makes when no account is chosen.
            var result = BindUser(AuthManager.AuthUserInfo.StationId, "");
            // BestFit sizes the columns of the user, station-info, charge and sub-organisation
            // views to their content.
            BaseHelperInit.GridViewInit(BaseCls.ClsBaseHelper.GridViewState.BestFit, gvUser, gvStationInfo, gvCharg,gvSubOrg);//设置表格样式
            // Styles the operation columns of the station-info, charge and sub-organisation grids
            // in one call.
            BaseHelperInit.GridColumnInit(colOp, gridColumn44, colSubOp);//设置表的列样式
        }

        /// <summary>
        /// Runs the user query for the station in OrgCode. It loads the users, then the station
        /// record, builds the summary label and the per-row manager fields from both, and finally
        /// binds the list. Validation failures show a notice and touch nothing else.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Tag is null only before any picker handler or the load code has set it. The
            // trimmed-text check catches a box the user has cleared. After a normal load both
            // checks pass, because Load fills Text and Tag.
            if (OrgCode.Tag == null || string.IsNullOrEmpty(this.OrgCode.Text.Trim()))
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox("请选择网点代码");
            }
            else
            {
                // If anything throws, the catch closes the progress display, clears the grid, the
                // label and ManagerCode, and shows the error message.
                try
                {
                    // Shown before the service calls. Both the success path and the catch close it
                    // again, so a failed query does not leave it on screen.
                    ShowProgress("查询中...");
                    List<LhScUser> data = new List<LhScUser>();
                    // The account filter is taken from the picker's Tag, not from its typed text.
                    // A box whose Tag was never set, or whose text is blank, runs the query
                    // unfiltered with an empty account.
                    if (txtAccountName.Tag == null || string.IsNullOrEmpty(this.txtAccountName.Text.Trim()))
                    {
                        data = BindUser(this.OrgCode.Tag.ToString(), "");
                    }
                    else
                    {
                        data = BindUser(this.OrgCode.Tag.ToString(), txtAccountName.Tag.ToString());
                    }

                    // The request carries only the station id, taken from the same Tag used for
                    // the user query, so the users and the station record always refer to one
                    // station code.
                    LhMenuRequest LhMenuRequest = new LhMenuRequest();
                    LhMenuRequest.stationId = OrgCode.Tag.ToString();
                    // When no station record comes back, the else branch clears the summary and
                    // ManagerCode, but the user list is still bound below.
                    LhScStation lhScStation = MenuBll.GetOneStation(LhMenuRequest);//获取网点信息
                    if (lhScStation != null)
                    {

                        // Null or empty codes become "". The label text looks the same either way,
                        // because C# concatenates null as empty text. The difference is in the
                        // userCode comparisons below, which then look for rows whose userCode is
                        // "" rather than rows whose userCode is null. ManagerCode also ends up ""
                        // rather than null, matching its other resets.
                        if (string.IsNullOrEmpty(lhScStation.sefetyUsercode))
                        {

                            lhScStation.sefetyUsercode = "";
                        }
                        if (string.IsNullOrEmpty(lhScStation.extend01))
                        {

                            lhScStation.extend01 = "";
                        }
                        if (string.IsNullOrEmpty(lhScStation.extend02))
                        {

                            lhScStation.extend02 = "";
                        }
                        // The manager's name is looked up only in the list just returned. With an
                        // account filter, that list may not contain the manager, and ?. then
                        // yields null, which concatenates as nothing. Example: code "A01", name
                        // "East", manager "1001" named "X" in the list gives "网点信息：A01-East
                        // 经理：1001-X"; with the manager absent it ends "经理：1001-".
                        labelControl1.Text = "网点信息：" + lhScStation.code + "-" + lhScStation.name + "  经理：" + lhScStation.sefetyUsercode + "-" + data.Where(f => f.userCode == lhScStation.sefetyUsercode).FirstOrDefault()?.userName;

                        // Stored even when it is "", so a station without a manager clears any
                        // code left from an earlier query.
                        ManagerCode = lhScStation.sefetyUsercode;//获取经理编号
                        // Every row receives the same three values, because they depend only on
                        // the station record and the whole list, not on the row itself. A code
                        // whose user is not in the list still yields "code-", and an empty code
                        // yields "-".
                        foreach (var n in data)
                        {

                            // jgUserName takes the sefetyUsercode pair, jgLoginName the extend01
                            // pair and jgUserCode the extend02 pair. Each has the form
                            // "code-userName", e.g. extend01 "1002" with user "Y" gives "1002-Y".
                            n.jgUserName = lhScStation.sefetyUsercode + "-" + data.Where(f => f.userCode == lhScStation.sefetyUsercode).FirstOrDefault()?.userName;
                            n.jgLoginName = lhScStation.extend01 + "-" + data.Where(f => f.userCode == lhScStation.extend01).FirstOrDefault()?.userName;
                            n.jgUserCode = lhScStation.extend02 + "-" + data.Where(f => f.userCode == lhScStation.extend02).FirstOrDefault()?.userName;
                        }
                    }
                    else
                    {
                        ManagerCode = string.Empty;
                        labelControl1.Text = string.Empty;
                    }

                    // A null or empty result binds null rather than an empty list, so the grid
                    // shows no rows in both cases.
                    this.bdsUsers.DataSource = data == null || data.Count == 0 ? null : data;
                    // Repaints the view from the newly assigned source before the progress display
                    // is closed.
                    this.gvUser.RefreshData();
                    HideProgress();
                }
                catch (Exception ex)
                {
                    // Closing the progress display first keeps it from staying up while the
                    // failure notice is shown.
                    HideProgress();
                    ManagerCode = string.Empty;
                    labelControl1.Text = string.Empty;
                    // Unbinding the grid and clearing the label together means the screen never
                    // shows users or a station summary left over from an earlier successful query.
                    this.bdsUsers.DataSource = null;
                    this.gvUser.RefreshData();
                    // The notice prefixes the exception message, so the user sees the cause
                    // reported by whichever call threw.
                    NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox("查询失败：" + ex.Message);
                }
            }
        }

        /// <summary>
        /// Any edit copies the trimmed text into Tag. A typed "  A01 " gives the Tag "A01", while
        /// editing the text "A01-East" gives the whole "A01-East" as the station id. Clearing the
        /// box gives an empty Tag, which the query's blank-text check rejects.
        /// </summary>
        private void OrgCode_EditValueChanged(object sender, EventArgs e)
        {
            OrgCode.Tag = this.OrgCode.Text.Trim();
        }

        /// <summary>
        /// Handles a choice from the station autocomplete list. Anything that is not a DataRowView
        /// is ignored and leaves Text and Tag unchanged.
        /// </summary>
        private void OrgCode_ItemSelected(object obj)
        {
            System.Data.DataRowView entity = obj as System.Data.DataRowView;
            if (entity != null)
            {
                // Builds "code-name" for display, e.g. code "A01" and name "East" give "A01-East".
                // A DBNull name adds nothing after the dash, since DBNull converts to empty text.
                this.OrgCode.Text = (entity["code"] as string) + "-" + entity["name"];
                // Tag is assigned after Text so that it ends as the bare code even if the edit
                // handler rewrote it from the new text. A code value that is not a string makes
                // Tag null, and the query then asks for a station.
                this.OrgCode.Tag = entity["code"] as string;
            }
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        /// <summary>
        /// Station picker. Its Tag, not its text, is the station code that the query sends to both
        /// the user and the station lookups.
        /// </summary>
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox OrgCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        /// <summary>
        /// Account picker. Only its Tag is passed to the user query as the account filter.
        /// </summary>
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtAccountName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        /// <summary>
        /// Source for the user grid. The query sets it to the loaded list, or to null when the list
        /// is empty or the query fails.
        /// </summary>
        private System.Windows.Forms.BindingSource bdsUsers;
        private DevExpress.XtraGrid.GridControl gcUser;
        /// <summary>
        /// User grid view. It gets the best-fit style at load and is refreshed after every
        /// rebinding of bdsUsers.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvUser;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit rhEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.Columns.GridColumn colMasterUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn colMasterUserName;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.SimpleButton btnQuery1;
        /// <summary>
        /// Branch picker on the station-info tab. It is wired at load to the same branch list as
        /// txtBranchTo.
        /// </summary>
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtOrg;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraGrid.GridControl gcStationInfo;
        /// <summary>
        /// Station-info grid view. It is styled at load along with the user, charge and
        /// sub-organisation views.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvStationInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private System.Windows.Forms.BindingSource bdsStationInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colcode;
        private DevExpress.XtraGrid.Columns.GridColumn colname;
        private DevExpress.XtraGrid.Columns.GridColumn colprovinceName;
        private DevExpress.XtraGrid.Columns.GridColumn colextend1;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.SimpleButton btnEntry;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.SimpleButton btnBatchEport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        /// <summary>
        /// Summary line with the station's code and name and its manager's code and name. It is
        /// emptied whenever a query finds no station or fails.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraEditors.SimpleButton btnBranchToQuery;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraGrid.GridControl gcOrgRelation;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOrgRelation;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnDisable;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit groupObject;
        private DevExpress.XtraGrid.Columns.GridColumn colUser_type_name1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit targetObject;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit settleObject;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit resBillObject;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit resBillObjectCount;
        private DevExpress.XtraGrid.Columns.GridColumn colIn_service_name;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpiTicketSmsType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpiTicketSourceID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        /// <summary>
        /// Branch picker on the branch-relation tab. It gets the branch autocomplete at load.
        /// </summary>
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtBranchTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.SimpleButton btnBranchToExcel;
        private DevExpress.XtraEditors.SimpleButton btnDel;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private System.Windows.Forms.BindingSource bdsOrgRelation;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraGrid.GridControl gcRegion;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRegion;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit rptUpdate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraEditors.SimpleButton btnRegionAdd;
        private DevExpress.XtraEditors.SimpleButton btnRegionExport;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private System.Windows.Forms.BindingSource bdsRegion;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraLayout.LayoutControl layoutControl8;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autoCompleteTextBox1;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autoCompleteTextBox2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraLayout.LayoutControl layoutControl9;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private System.Windows.Forms.GroupBox groupBox4;
        private DevExpress.XtraLayout.LayoutControl layoutControl10;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autoCompleteTextBox3;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraLayout.LayoutControl layoutControl11;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraEditors.SimpleButton simpleButton8;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit6;
        private DevExpress.XtraEditors.SimpleButton simpleButton9;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autoCompleteTextBox4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem20;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem21;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraLayout.LayoutControl layoutControl12;
        private DevExpress.XtraGrid.GridControl gridControl4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraEditors.SimpleButton simpleButton10;
        private DevExpress.XtraEditors.SimpleButton simpleButton11;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup15;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        private DevExpress.XtraLayout.LayoutControl layoutControl13;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup17;
        private DevExpress.XtraGrid.GridControl gcCharg;
        /// <summary>
        /// Charge grid view, styled at load with the other three views.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvCharg;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraEditors.SimpleButton btnChargAdd;
        private DevExpress.XtraEditors.SimpleButton btnChargDel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private System.Windows.Forms.BindingSource bdsCharg;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraEditors.SimpleButton btnChargSelect;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem27;
        /// <summary>
        /// Operation column of the station-info grid. It receives the shared operation-column style
        /// at load.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rsOp;
        private DevExpress.XtraEditors.SimpleButton btnExportConfig;
        private DevExpress.XtraEditors.MemoEdit txtStationInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        /// <summary>
        /// Operation column of the charge grid, styled with the other operation columns at load.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colOp;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit8;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage10;
        private DevExpress.XtraEditors.PanelControl panelControl11;
        private DevExpress.XtraLayout.LayoutControl layoutControl14;
        private DevExpress.XtraEditors.SimpleButton btnSubOrgExoport;
        private DevExpress.XtraEditors.SimpleButton btnSubOrgAdd;
        private DevExpress.XtraGrid.GridControl gcSubOrg;
        /// <summary>
        /// Sub-organisation grid view, styled at load with the others.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvSubOrg;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repOp;
        private DevExpress.XtraEditors.SimpleButton btnSubOrgQuery;
        /// <summary>
        /// Sub-organisation picker. At load it gets the combined branch-and-department list instead
        /// of the branch-only list.
        /// </summary>
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtSubOrg;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup18;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup20;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private System.Windows.Forms.BindingSource bdsSubOrg;
        private DevExpress.XtraGrid.Columns.GridColumn colstationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colstationName;
        private DevExpress.XtraGrid.Columns.GridColumn colstationType;
        /// <summary>
        /// Operation column of the sub-organisation grid, the third column passed to the
        /// operation-column styling at load.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colSubOp;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private System.ComponentModel.IContainer components = null;
    }
}
