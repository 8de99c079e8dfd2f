/*
 * Keeps a table of sales clerks, each with a direct leader, department, station, seat code and QQ
 * code, in an editable grid that loads from and saves to T_CRM_User_Accept. On load the form sets
 * the base class's select text and table name, and fills the grid's lookup editors. Searching
 * always narrows rows to the logged-in user's station, and to one clerk when one is picked in the
 * auto-complete box. Before saving, CheckRowData checks the first changed row's fields and
 * ValidateData looks for an accepted record with the same clerk. Both record bad fields in
 * errFileds so the grid can focus the first bad cell.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using C5.CRM.Client.Common;
using C5.Common;
using C5.Common.Client;
using C5.CRM.Common;
using C5.Mdm.Client.Service;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Data;
using static NORRAREL.SecurityCenter.Core.AuthManager;
using DevExpress.XtraEditors.Repository;

namespace C5.CRM.Client.AutoDistribute
{
    [View("/AutoDistribute/FrmBeforeUserSetSplit")]
    public class FrmBeforeUserSetSplit : FrmSimpleDataBase
    {
        /// <summary>
        /// One shared instance for every form, used only in Update to turn the insert parameter
        /// list into an array.
        /// </summary>
        private static readonly ParameterInfoHelper ParamHelper = new ParameterInfoHelper();
        /// <summary>
        /// Column names of the fields that failed the last check. CheckRowData empties it first,
        /// while ValidateData only adds to what is already there; both pass it to SetCellFocus.
        /// </summary>
        private readonly List<string> errFileds = new List<string>();

        private IContainer components;
        private GroupControl gcUserSet;
        private SimpleButton btnReset;
        private SimpleButton btnSearch;
        private AutoCompleteTextBox atxtFrontUser;
        private LabelControl lblFrontUser;
        private GridControl grdUserSetSplit;
        private DevExpress.XtraGrid.Views.Grid.GridView grdUserSetSplitView;
        private RepositoryItemLookUpEdit gccOrderType;
        private GridColumn colRecUserNum;
        private GridColumn colRecUserNm;
        private GridColumn colRecLeaderNum;
        private GridColumn colRecLeaderNm;
        private RepositoryItemLookUpEdit gccAccetpUserStatus;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private GridColumn colDeptName;
        private RepositoryItemLookUpEdit gccStationCode;
        private GridColumn gccStationName;
        private RepositoryItemLookUpEdit gccStaionName;
        private RepositoryItemSearchLookUpEdit gccSearchLookUpEditUserCode;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private RepositoryItemSearchLookUpEdit gccSearchLookUpEditLeaderCode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private GridColumn gccSeatCode;
        private GridColumn gccQQCde;
        private RepositoryItemLookUpEdit gccDeptCode;

        public FrmBeforeUserSetSplit()
        {
            // The grid and view exist only after InitializeComponent, so they are handed to the
            // base properties after it runs.
            InitializeComponent();
            GridControl = grdUserSetSplit;
            GridView = grdUserSetSplitView;
        }

        private void FrmUserSetSplit_Load(object sender, EventArgs e)
        {
            // No WHERE clause here: SetParameter and ValidateData add their own conditions after
            // this text.
            SelectCommandString = "SELECT * FROM T_CRM_User_Accept WITH(NOLOCK)";
            DefalutAddColumn = "IsNew";
            DefalutEditColumn = "IsNew";
            TableName = "T_CRM_User_Accept";
            grdUserSetSplit.DataSource = bindingSource1;
            MdmGridViewHelper.InitUserGridView(gccSearchLookUpEditUserCode, "C5");
            MdmGridViewHelper.InitUserGridView(gccSearchLookUpEditLeaderCode, "C5");
            EnumBindHelper.InitRepositoryItemLookUpEdit(gccOrderType, typeof(ComplaintType));
            EnumBindHelper.InitRepositoryItemLookUpEdit(gccAccetpUserStatus, typeof(AcceptUserStatus));
            MdmAutoCompleteHelper.InitUserAutoComplete(atxtFrontUser);
            // Passing false also clears the grid's data, so the form opens empty until a search is
            // run.
            InitSearchParm(false);
            MdmGridLookUpEditHelper.InitStation(gccStationCode);

        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            InitSearchParm(true);
        }

        /// <summary>
        /// Always clears the clerk filter text; only the first load (isReset false) also empties
        /// the grid, so Reset leaves the loaded rows visible.
        /// </summary>
        private void InitSearchParm(bool isReset)
        {
            atxtFrontUser.Text = string.Empty;
            if (!isReset)
            {
                bindingSource1.DataSource = null;
            }
        }

        /// <summary>
        /// Saves only when ValidateData finds no duplicate, and otherwise returns 0. The adapter
        /// gets the select text and an insert statement built from the first row with the ID, IsNew
        /// and ModifyTime names, and the table is renamed to T_CRM_User_Accept before UpdateDataset
        /// runs. The return value is the count that UpdateDataset reports.
        /// </summary>
        protected override int Update(DataSet dataset, string sTableName, string sSeq)
        {
            int count = 0;
            if (!ValidateData(dataset))
            {
                DatabaseAccessHelper helper = new DatabaseAccessHelper();
                dataset = helper.GetConstantValue(dataset);
                BatchParamInfo info = helper.GetInsertNoValue(dataset.Tables[0].Rows[0], sTableName, sSeq, "ID", "IsNew", "ModifyTime");
                DataAdapterInfo adapterInfo = new DataAdapterInfo();
                adapterInfo.Build = true;
                adapterInfo.SelectSql = SelectCommandString;
                adapterInfo.InsertSql = info.SqlString;
                adapterInfo.InsertParameters = ParamHelper.ToParameterArray(info.ParameterList);
                dataset.Tables[0].TableName = "T_CRM_User_Accept";
                count = WcfDataAccessHelper.UpdateDataset(adapterInfo, dataset);
            }
            return count;
        }
        /// <summary>
        /// Checks only the first row of the first table and returns an empty string when every
        /// check passes. Each failure adds one line to the message.
        /// </summary>
        protected override string CheckRowData(DataSet dsChange)
        {
            string message = string.Empty;
            if (errFileds.Count > 0)
            {
                errFileds.Clear();
            }
            var row = dsChange.Tables[0].Rows[0];

            // A deleted row is not checked, so deleting never fails here, even if required fields
            // are blank.
            if (row.RowState == DataRowState.Deleted)
            {
                return message;
            }
            if (row["UserCode"].ToString() == "")
            {
                message = message + "营业员不能为空！" + Environment.NewLine; errFileds.Add("UserCode");
            }
            if (row["UserName"].ToString() == "")
            {
                message = message + "营业员名称不能为空！" + Environment.NewLine; errFileds.Add("UserName");
            }
            if (row["LeaderCode"].ToString() == "")
            {
                message = message + "直属领导不能为空！" + Environment.NewLine; errFileds.Add("LeaderCode");
            }
            if (row["LeaderName"].ToString() == "")
            {
                message = message + "直属上级名称不能为空！" + Environment.NewLine; errFileds.Add("LeaderName");
            }
            if (row["DeptName"].ToString() == "")
            {
                message = message + "中心不能为空！" + Environment.NewLine; errFileds.Add("DeptName");
            }
            if (row["StationCode"].ToString() == "")
            {
                message = message + "网点不能为空！" + Environment.NewLine; errFileds.Add("StationCode");
            }
            // A non-empty seat code is checked three ways, and each failed check adds its own
            // line. For example, a 25-character code with Chinese text gives two lines but lists
            // SeatCode in errFileds only once.
            var seatCode = row["SeatCode"].ToString();
            if (seatCode == "")
            {
                message = message + "坐席编码不能为空！" + Environment.NewLine;
                errFileds.Add("SeatCode");
            }
            else
            {
                if (UtilityHelper.IsUsableName(seatCode) != null)
                {
                    message = message + "坐席编码内不能包含非法字符\\关键字！" + Environment.NewLine;
                    if (!errFileds.Contains("SeatCode"))
                    {
                        errFileds.Add("SeatCode");
                    }
                }
                if(UtilityHelper.IsChinese(seatCode))
                {
                    message = message + "坐席编码包含中文字符！" + Environment.NewLine;
                    if (!errFileds.Contains("SeatCode"))
                    {
                        errFileds.Add("SeatCode");
                    }
                }
                if (seatCode.Length > 20)
                {
                    message = message + "坐席编码字数不能超过20个！" + Environment.NewLine;
                    if (!errFileds.Contains("SeatCode"))
                    {
                        errFileds.Add("SeatCode");
                    }
                }
            }

            // Same three checks as the seat code, with the same 20-character limit.
            var qqCode = row["QQCode"].ToString();
            if (qqCode == "")
            {
                message = message + "QQ编码不能为空！" + Environment.NewLine;
                errFileds.Add("QQCode");
            }
            else
            {
                if (UtilityHelper.IsUsableName(qqCode) != null)
                {
                    message = message + "QQ编码内不能包含非法字符\\关键字！" + Environment.NewLine;
                    if (!errFileds.Contains("QQCode"))
                    {
                        errFileds.Add("QQCode");
                    }
                }
                if(UtilityHelper.IsChinese(qqCode))
                {
                    message = message + "QQ编码包含中文字符！" + Environment.NewLine;
                    if (!errFileds.Contains("QQCode"))
                    {
                        errFileds.Add("QQCode");
                    }
                }
                if (qqCode.Length > 20)
                {
                    message = message + "QQ编码字数不能超过20个！" + Environment.NewLine;
                    if (!errFileds.Contains("QQCode"))
                    {
                        errFileds.Add("QQCode");
                    }
                }
            }
            // Called even when nothing failed; the list is empty then.
            MdmGridViewHelper.SetCellFocus(grdUserSetSplit, grdUserSetSplitView, errFileds);
            return message;
        }

        /// <summary>
        /// Returns true when a matching accepted record already exists, and then shows a notice and
        /// focuses the bad cell. Deleted rows always pass.
        /// </summary>
        private bool ValidateData(DataSet dSet)
        {
            bool Exsited = false;
            var row = dSet.Tables[0].Rows[0];
            if (row.RowState != DataRowState.Deleted)
            {
                string message = "";
                string userCode = dSet.Tables[0].Rows[0]["UserCode"].ToString();
                string userName = dSet.Tables[0].Rows[0]["UserName"].ToString();
                string stationCode = dSet.Tables[0].Rows[0]["StationCode"].ToString();
                string leaderCode = dSet.Tables[0].Rows[0]["LeaderCode"].ToString();
                string deptName = dSet.Tables[0].Rows[0]["DeptName"].ToString();
                // "1=1" lets every later condition begin with AND, whichever row state applies.
                string sql = " WHERE 1=1 ";
                List<ParameterInfo> info = new List<ParameterInfo>();
                // An edited row must not match itself, so its own ID is left out. Both edited and
                // added rows are compared only with records whose IsNew is 0 and that have the
                // same UserCode.
                if (row.RowState == DataRowState.Modified)
                {
                    sql += " AND ID <> @ID AND IsNew = 0 ";
                    info.Add(new ParameterInfo("ID", row["ID"]));
                    sql += " AND UserCode=@UserCode ";
                }
                if (row.RowState == DataRowState.Added) sql += " AND IsNew = 0 AND UserCode = @UserCode ";
                // The remaining filters apply to every row state: same department and station,
                // IsAccept 1, and LeaderAcceptStatus and LeaderEnableFlag both 0.
                info.Add(new ParameterInfo("UserCode", userCode)); sql += " AND DeptName = @DeptName ";
                info.Add(new ParameterInfo("DeptName", deptName)); sql += " AND StationCode = @StationCode ";
                info.Add(new ParameterInfo("StationCode", stationCode)); sql += " AND IsAccept = @IsAccept ";
                info.Add(new ParameterInfo("IsAccept", 1)); sql += " AND LeaderAcceptStatus = @LeaderAcceptStatus ";
                info.Add(new ParameterInfo("LeaderAcceptStatus", 0)); sql += " AND LeaderEnableFlag = @LeaderEnableFlag ";
                info.Add(new ParameterInfo("LeaderEnableFlag", 0));
                var userResult = WcfDataAccessHelper.ExecuteDataset(SelectCommandString + sql, DataBaseName.CRM,
                                                                    new[] {TableName},
                                                                    info);


                // Only a result of exactly one row sets the duplicate flag. The second line is
                // added when that record lists the same clerk under a different leader code than
                // the one being saved.
                if (userResult.Tables[0].Rows.Count == 1)
                {
                    message = message + "该营业员名称重复！" + Environment.NewLine;
                    Exsited = true;
                    if (!errFileds.Contains("UserCode"))
                    {
                        errFileds.Add("UserCode");
                    }
                    var userRow = userResult.Tables[0].Rows[0];
                    if (userCode == userRow["UserCode"].ToString() &&
                        userRow["LeaderCode"].ToString() != leaderCode)
                    {
                        message = message + "该营业员：" + userName + "已被其他直属领导添加！" + Environment.NewLine;
                    }
                }
                if (Exsited)
                {
                    CommonUI.ShowNoticeMessageBox(message);
                    MdmGridViewHelper.SetCellFocus(grdUserSetSplit, grdUserSetSplitView, errFileds);
                }
            }
            return Exsited;
        }
        /// <summary>
        /// The station filter is always added, using the logged-in user's station. The other
        /// filters apply only when the clerk box has a value.
        /// </summary>
        protected override void SetParameter(ref string sWhere)
        {
            base.SetParameter(ref sWhere);
            sWhere += " AND StationCode = @StationCode ";
            ParameterInfos.Add(new ParameterInfo("StationCode", AuthUserInfo.StationId));
            if (atxtFrontUser.EditValue != null)
            {
                sWhere += " AND IsAccept = @IsAccept ";
                ParameterInfos.Add(new ParameterInfo("IsAccept", 1));
                // Tag holds the UserCode of a picked item and is cleared by any typing, so text
                // typed without picking a list item adds no UserCode filter.
                if (atxtFrontUser.Tag != null)
                {
                    sWhere += " AND UserCode=@UserCode ";
                    ParameterInfos.Add(new ParameterInfo("UserCode", atxtFrontUser.Tag as string));
                }
                sWhere += " AND LeaderAcceptStatus='0' AND LeaderEnableFlag='0' ";
            }
        }

        /// <summary>
        /// The department and station columns cannot be edited in the grid, so new rows take them
        /// from the logged-in user. The station then matches the one SetParameter filters on.
        /// </summary>
        protected override void InitNewRow(DataRowView dataRow)
        {
            dataRow["IsAccept"] = 1;
            dataRow["DeptName"] = AuthUserInfo.DepartmentName;
            dataRow["LeaderEnableFlag"] = 0;
            dataRow["StationCode"] = AuthUserInfo.StationId;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Text is set before Tag, so if the text change fires TextChanged, which clears Tag, the
        /// UserCode assigned afterwards still stays. Triggers are turned off while the text is set.
        /// </summary>
        private void atxtFrontUser_ItemSelected(object obj)
        {
            var row = obj as DataRowView;
            if (row != null)
            {
                atxtFrontUser.TriggersEnabled = false;
                atxtFrontUser.Text = row["Code"] as string;
                atxtFrontUser.Tag = row["UserCode"] as string;
                atxtFrontUser.TriggersEnabled = true;
            }
        }

        private void atxtFrontUser_TextChanged(object sender, EventArgs e)
        {
            atxtFrontUser.Tag = null;
        }


        /// <summary>
        /// The name column is read-only and cannot take focus, so this handler is what fills
        /// UserName: the result of FindUserByCode for the picked code is written into the focused
        /// row. Focus then moves to LeaderCode so entry goes clerk, leader, seat code.
        /// </summary>
        private void gccSearchLookUpEditUserCode_EditValueChanged(object sender, EventArgs e)
        {
            SearchLookUpEdit slue = (SearchLookUpEdit)sender;
            string userCode = UserDataService.FindUserByCode(slue.Text);
            grdUserSetSplitView.GetDataRow(grdUserSetSplitView.FocusedRowHandle)["UserName"] = userCode;
            var cView = grdUserSetSplit.FocusedView as ColumnView;
            if (cView != null)
            {
                var column = cView.Columns["LeaderCode"];
                if (column != null)
                {
                    cView.FocusedColumn = column;
                    cView.FocusedRowHandle = grdUserSetSplitView.FocusedRowHandle;
                }
            }
      
        }


        /// <summary>
        /// Works like the clerk handler: writes the looked-up value into the read-only LeaderName
        /// column, then moves focus to SeatCode.
        /// </summary>
        private void gccSearchLookUpEditLeaderCode_EditValueChanged_1(object sender, EventArgs e)
        {
            SearchLookUpEdit slue = (SearchLookUpEdit)sender;
            string leaderName = UserDataService.FindUserByCode(slue.Text);
            grdUserSetSplitView.GetDataRow(grdUserSetSplitView.FocusedRowHandle)["LeaderName"] = leaderName;
            var cView = grdUserSetSplit.FocusedView as ColumnView;
            if (cView != null)
            {
                var column = cView.Columns["SeatCode"];
                if (column != null)
                {
                    cView.FocusedColumn = column;
                    cView.FocusedRowHandle = grdUserSetSplitView.FocusedRowHandle;
                }
            }

        }

        /// <summary>
        /// Frees the designer's component container, if one was made, before the base form disposes
        /// the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a search panel with the clerk box and two buttons is docked at the
        /// top, and the grid fills the rest. The grid shows eight columns in this order: clerk
        /// code, clerk name, leader code, leader name, department, station, seat code and QQ code.
        /// The name, department and station columns cannot take focus, so only the code, seat and
        /// QQ cells are typed in.
        /// </summary>
        private void InitializeComponent()
        {
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            repositoryItemLookUpEdit1 = new RepositoryItemLookUpEdit();
            repositoryItemLookUpEdit2 = new RepositoryItemLookUpEdit();
            gcUserSet = new GroupControl();
            atxtFrontUser = new AutoCompleteTextBox();
            lblFrontUser = new LabelControl();
            btnReset = new SimpleButton();
            btnSearch = new SimpleButton();
            grdUserSetSplit = new GridControl();
            grdUserSetSplitView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colRecUserNum = new GridColumn();
            gccSearchLookUpEditUserCode = new RepositoryItemSearchLookUpEdit();
            repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            colRecUserNm = new GridColumn();
            colRecLeaderNum = new GridColumn();
            gccSearchLookUpEditLeaderCode = new RepositoryItemSearchLookUpEdit();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colRecLeaderNm = new GridColumn();
            colDeptName = new GridColumn();
            gccStationName = new GridColumn();
            gccStationCode = new RepositoryItemLookUpEdit();
            gccSeatCode = new GridColumn();
            gccQQCde = new GridColumn();
            gccOrderType = new RepositoryItemLookUpEdit();
            gccAccetpUserStatus = new RepositoryItemLookUpEdit();
            gccStaionName = new RepositoryItemLookUpEdit();
            gccDeptCode = new RepositoryItemLookUpEdit();
            ((ISupportInitialize)bindingSource1).BeginInit();
            ((ISupportInitialize)repositoryItemLookUpEdit1).BeginInit();
            ((ISupportInitialize)repositoryItemLookUpEdit2).BeginInit();
            ((ISupportInitialize)gcUserSet).BeginInit();
            gcUserSet.SuspendLayout();
            ((ISupportInitialize)atxtFrontUser.Properties).BeginInit();
            ((ISupportInitialize)grdUserSetSplit).BeginInit();
            ((ISupportInitialize)grdUserSetSplitView).BeginInit();
            ((ISupportInitialize)gccSearchLookUpEditUserCode).BeginInit();
            ((ISupportInitialize)repositoryItemSearchLookUpEdit1View).BeginInit();
            ((ISupportInitialize)gccSearchLookUpEditLeaderCode).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)gccStationCode).BeginInit();
            ((ISupportInitialize)gccOrderType).BeginInit();
            ((ISupportInitialize)gccAccetpUserStatus).BeginInit();
            ((ISupportInitialize)gccStaionName).BeginInit();
            ((ISupportInitialize)gccDeptCode).BeginInit();
            SuspendLayout();
            // 
            // repositoryItemLookUpEdit1
            // 
            repositoryItemLookUpEdit1.AutoHeight = false;
            repositoryItemLookUpEdit1.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            repositoryItemLookUpEdit1.NullText = "";
            // 
            // repositoryItemLookUpEdit2
            // 
            repositoryItemLookUpEdit2.AutoHeight = false;
            repositoryItemLookUpEdit2.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            repositoryItemLookUpEdit2.NullText = "";
            // 
            // gcUserSet
            // 
            gcUserSet.Controls.Add(atxtFrontUser);
            gcUserSet.Controls.Add(lblFrontUser);
            gcUserSet.Controls.Add(btnReset);
            gcUserSet.Controls.Add(btnSearch);
            gcUserSet.Dock = System.Windows.Forms.DockStyle.Top;
            gcUserSet.Location = new Point(0, 24);
            gcUserSet.Name = "gcUserSet";
            gcUserSet.Size = new Size(1006, 80);
            gcUserSet.TabIndex = 5;
            gcUserSet.Text = "查询条件";
            // 
            // atxtFrontUser
            // 
            atxtFrontUser.ItemCount = 0;
            atxtFrontUser.Location = new Point(70, 25);
            atxtFrontUser.Name = "atxtFrontUser";
            atxtFrontUser.PopupOffset = new Point(12, 0);
            atxtFrontUser.PopupSelectionBackColor = SystemColors.Highlight;
            atxtFrontUser.PopupSelectionForeColor = SystemColors.HighlightText;
            atxtFrontUser.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Minus, "", -1, true, false, false, ImageLocation.MiddleCenter, null, new KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true) });
            atxtFrontUser.SelectAll = false;
            atxtFrontUser.SelectItem = null;
            atxtFrontUser.SelectValue = null;
            atxtFrontUser.Size = new Size(125, 20);
            atxtFrontUser.TabIndex = 26;
            atxtFrontUser.TriggersEnabled = true;
            atxtFrontUser.ItemSelected += new Action<object>(atxtFrontUser_ItemSelected);
            atxtFrontUser.TextChanged += new EventHandler(atxtFrontUser_TextChanged);
            // 
            // lblFrontUser
            // 
            lblFrontUser.Appearance.ForeColor = Color.Black;
            lblFrontUser.Location = new Point(15, 28);
            lblFrontUser.Name = "lblFrontUser";
            lblFrontUser.Size = new Size(48, 14);
            lblFrontUser.TabIndex = 25;
            lblFrontUser.Text = "营业员：";
            // 
            // btnReset
            // 
            btnReset.Location = new Point(120, 50);
            btnReset.Name = "btnReset";
            btnReset.Size = new Size(75, 23);
            btnReset.TabIndex = 23;
            btnReset.Text = "重置";
            btnReset.Click += new EventHandler(btnReset_Click);
            // 
            // btnSearch
            // 
            btnSearch.Location = new Point(10, 50);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new Size(75, 23);
            btnSearch.TabIndex = 22;
            btnSearch.Text = "查询";
            btnSearch.Click += new EventHandler(btnSearch_Click);
            // 
            // grdUserSetSplit
            // 
            grdUserSetSplit.DataSource = bindingSource1;
            grdUserSetSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            grdUserSetSplit.Location = new Point(0, 104);
            grdUserSetSplit.MainView = grdUserSetSplitView;
            grdUserSetSplit.Name = "grdUserSetSplit";
            grdUserSetSplit.RepositoryItems.AddRange(new RepositoryItem[] { gccOrderType, gccAccetpUserStatus, gccStationCode, gccStaionName, gccSearchLookUpEditUserCode, gccSearchLookUpEditLeaderCode, gccDeptCode });
            grdUserSetSplit.Size = new Size(1006, 423);
            grdUserSetSplit.TabIndex = 6;
            grdUserSetSplit.ViewCollection.AddRange(new BaseView[] { grdUserSetSplitView });
            // 
            // grdUserSetSplitView
            // 
            grdUserSetSplitView.Columns.AddRange(new GridColumn[] { colRecUserNum, colRecUserNm, colRecLeaderNum, colRecLeaderNm, colDeptName, gccStationName, gccSeatCode, gccQQCde });
            grdUserSetSplitView.GridControl = grdUserSetSplit;
            grdUserSetSplitView.Name = "grdUserSetSplitView";
            grdUserSetSplitView.OptionsView.ShowGroupPanel = false;
            // 
            // colRecUserNum
            // 
            colRecUserNum.Caption = "营业员";
            colRecUserNum.ColumnEdit = gccSearchLookUpEditUserCode;
            colRecUserNum.FieldName = "UserCode";
            colRecUserNum.Name = "colRecUserNum";
            colRecUserNum.Visible = true;
            colRecUserNum.VisibleIndex = 0;
            // 
            // gccSearchLookUpEditUserCode
            // 
            gccSearchLookUpEditUserCode.AutoHeight = false;
            gccSearchLookUpEditUserCode.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            gccSearchLookUpEditUserCode.Name = "gccSearchLookUpEditUserCode";
            gccSearchLookUpEditUserCode.View = repositoryItemSearchLookUpEdit1View;
            gccSearchLookUpEditUserCode.EditValueChanged += new EventHandler(gccSearchLookUpEditUserCode_EditValueChanged);
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colRecUserNm
            // 
            colRecUserNm.Caption = "营业员名称";
            colRecUserNm.FieldName = "UserName";
            colRecUserNm.Name = "colRecUserNm";
            colRecUserNm.OptionsColumn.AllowFocus = false;
            colRecUserNm.OptionsColumn.ReadOnly = true;
            colRecUserNm.Visible = true;
            colRecUserNm.VisibleIndex = 1;
            // 
            // colRecLeaderNum
            // 
            colRecLeaderNum.Caption = "直属领导";
            colRecLeaderNum.ColumnEdit = gccSearchLookUpEditLeaderCode;
            colRecLeaderNum.FieldName = "LeaderCode";
            colRecLeaderNum.Name = "colRecLeaderNum";
            colRecLeaderNum.Visible = true;
            colRecLeaderNum.VisibleIndex = 2;
            // 
            // gccSearchLookUpEditLeaderCode
            // 
            gccSearchLookUpEditLeaderCode.AutoHeight = false;
            gccSearchLookUpEditLeaderCode.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            gccSearchLookUpEditLeaderCode.Name = "gccSearchLookUpEditLeaderCode";
            gccSearchLookUpEditLeaderCode.View = gridView1;
            gccSearchLookUpEditLeaderCode.EditValueChanged += new EventHandler(gccSearchLookUpEditLeaderCode_EditValueChanged_1);
            // 
            // gridView1
            // 
            gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView1.Name = "gridView1";
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colRecLeaderNm
            // 
            colRecLeaderNm.Caption = "直属上级名称";
            colRecLeaderNm.FieldName = "LeaderName";
            colRecLeaderNm.Name = "colRecLeaderNm";
            colRecLeaderNm.OptionsColumn.AllowEdit = false;
            colRecLeaderNm.OptionsColumn.AllowFocus = false;
            colRecLeaderNm.OptionsColumn.ReadOnly = true;
            colRecLeaderNm.Visible = true;
            colRecLeaderNm.VisibleIndex = 3;
            // 
            // colDeptName
            // 
            colDeptName.Caption = "中心";
            colDeptName.FieldName = "DeptName";
            colDeptName.Name = "colDeptName";
            colDeptName.OptionsColumn.AllowEdit = false;
            colDeptName.OptionsColumn.AllowFocus = false;
            colDeptName.OptionsColumn.ReadOnly = true;
            colDeptName.Visible = true;
            colDeptName.VisibleIndex = 4;
            // 
            // gccStationName
            // 
            gccStationName.Caption = "网点";
            gccStationName.ColumnEdit = gccStationCode;
            gccStationName.FieldName = "StationCode";
            gccStationName.Name = "gccStationName";
            gccStationName.OptionsColumn.AllowFocus = false;
            gccStationName.OptionsColumn.ReadOnly = true;
            gccStationName.Visible = true;
            gccStationName.VisibleIndex = 5;
            // 
            // gccStationCode
            // 
            gccStationCode.AutoHeight = false;
            gccStationCode.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            gccStationCode.Name = "gccStationCode";
            gccStationCode.NullText = "";
            // 
            // gccSeatCode
            // 
            gccSeatCode.Caption = "坐席编码";
            gccSeatCode.FieldName = "SeatCode";
            gccSeatCode.Name = "gccSeatCode";
            gccSeatCode.Visible = true;
            gccSeatCode.VisibleIndex = 6;
            // 
            // gccQQCde
            // 
            gccQQCde.Caption = "QQ编码";
            gccQQCde.FieldName = "QQCode";
            gccQQCde.Name = "gccQQCde";
            gccQQCde.Visible = true;
            gccQQCde.VisibleIndex = 7;
            // 
            // gccOrderType
            // 
            gccOrderType.AutoHeight = false;
            gccOrderType.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            gccOrderType.Name = "gccOrderType";
            gccOrderType.NullText = "";
            // 
            // gccAccetpUserStatus
            // 
            gccAccetpUserStatus.AutoHeight = false;
            gccAccetpUserStatus.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            gccAccetpUserStatus.Name = "gccAccetpUserStatus";
            gccAccetpUserStatus.NullText = "";
            // 
            // gccStaionName
            // 
            gccStaionName.AutoHeight = false;
            gccStaionName.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            gccStaionName.Name = "gccStaionName";
            gccStaionName.NullText = "";
            // 
            // gccDeptCode
            // 
            gccDeptCode.AutoHeight = false;
            gccDeptCode.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            gccDeptCode.Name = "gccDeptCode";
            // 
            // FrmBeforeUserSetSplit
            // 
            AutoScaleDimensions = new SizeF(7f, 14f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new Size(1006, 527);
            Controls.Add(grdUserSetSplit);
            Controls.Add(gcUserSet);
            Name = "FrmBeforeUserSetSplit";
            Text = "营业员设置";
            Load += new EventHandler(FrmUserSetSplit_Load);
            Controls.SetChildIndex(gcUserSet, 0);
            Controls.SetChildIndex(grdUserSetSplit, 0);
            ((ISupportInitialize)bindingSource1).EndInit();
            ((ISupportInitialize)repositoryItemLookUpEdit1).EndInit();
            ((ISupportInitialize)repositoryItemLookUpEdit2).EndInit();
            ((ISupportInitialize)gcUserSet).EndInit();
            gcUserSet.ResumeLayout(false);
            gcUserSet.PerformLayout();
            ((ISupportInitialize)atxtFrontUser.Properties).EndInit();
            ((ISupportInitialize)grdUserSetSplit).EndInit();
            ((ISupportInitialize)grdUserSetSplitView).EndInit();
            ((ISupportInitialize)gccSearchLookUpEditUserCode).EndInit();
            ((ISupportInitialize)repositoryItemSearchLookUpEdit1View).EndInit();
            ((ISupportInitialize)gccSearchLookUpEditLeaderCode).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)gccStationCode).EndInit();
            ((ISupportInitialize)gccOrderType).EndInit();
            ((ISupportInitialize)gccAccetpUserStatus).EndInit();
            ((ISupportInitialize)gccStaionName).EndInit();
            ((ISupportInitialize)gccDeptCode).EndInit();
            ResumeLayout(false);
        }
    }
}
