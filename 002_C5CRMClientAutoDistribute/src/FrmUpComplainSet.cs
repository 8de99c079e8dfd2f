/*
 * Maintains rows of T_CRM_DBQ_ReceiveCompany, each linking an office and station to a user, that
 * user's leader and a status, through the grid and save hooks inherited from FrmSimpleDataBase.
 * Load fills the quick-search boxes and the grid's lookup editors, then sets the select SQL and
 * table name that later steps reuse. Picking a quick-search item stores its code in the box's Tag,
 * and typing clears that Tag. SetParameter filters only on those Tags, so text typed without
 * picking an item does not narrow the search. Choosing a station or a user in the grid fills the
 * dependent columns and moves focus on. Update runs a duplicate check against the database before
 * it sends the insert.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.SecurityCenter.Core;
using C5.Common;
using C5.CRM.Client.Common;
using C5.CRM.Common;
using C5.Mdm.Client.Service;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using C5.Common.Client;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Client.AutoDistribute
{
    [View("/AutoDistribute/FrmUpComplainSet")]
    public partial class FrmUpComplainSet : FrmSimpleDataBase
    {
        /// <summary>
        /// Names of the columns that failed the last check. CheckRowData clears and refills this
        /// list, ValidateData adds to it without clearing, and both hand it to
        /// MdmGridViewHelper.SetCellFocus.
        /// </summary>
        private readonly List<string> errFileds;

        #region 参数类对象
        /// <summary>
        /// One shared helper for all instances; Update uses it only to turn a parameter list into
        /// the array that DataAdapterInfo takes.
        /// </summary>
        private static readonly ParameterInfoHelper ParamHelper = new ParameterInfoHelper();
        #endregion

        #region 构造函数
        public FrmUpComplainSet()
        {
            // Created before InitializeComponent so the list exists before any designer-wired
            // handler can run.
            errFileds = new List<string>();
            InitializeComponent();
            // Gives the inherited GridControl and GridView properties the designer's grid and
            // view, so the base form's operations act on them.
            this.GridControl = grdUpgradeConfig;
            this.GridView = grdUpgradeConfigView;
        }
        #endregion

        #region 窗体加载
        //窗体加载
        private void FrmUpComplainSet_Load(object sender, EventArgs e)
        {
            //初始化快输区自动补全控件
            MdmAutoCompleteHelper.InitUserAutoComplete(atxtUserCode);
            // The leader box uses the same user lookup source as the user-code box.
            MdmAutoCompleteHelper.InitUserAutoComplete(atxtLeadUser);

            //初始化快输区下拉控件
            MdmComBoxHelper.InitPostProvince(cbbAcceptOffice, true);

            //初始化工号编辑控件下拉列表
            BindAcceptOfficeGrid();

            //初始化用户工号GridLookUpEdit
            StaffUserAutoCompleteHelper.BindUserCodeGrid(gccSearchLookUpEditUserCode, BeforeOrBack.当前, 3);

            //初始化“用户状态”GridLookUpEdit的Datasource、Valuemember、DisplayMember
            EnumBindHelper.InitRepositoryItemLookUpEdit(gccAccetpUserStatus, typeof(AcceptUserStatus));

            //初始化接收机构GridLookUpEdit
            MdmAutoCompleteHelper.InitManageStationAutoComplete(atxtAcceptProvince);
            // Sets the value and display members of the grid's station editor and adds its popup
            // columns after the station quick-search box has been set up.
            BindStationGrid();

            #region 绑定表格
            // ValidateData appends " AND ..." conditions straight onto this string, so it must
            // keep ending in an open WHERE clause. Rows with Statu 3 never appear.
            this.SelectCommandString = @"SELECT *
            FROM dbo.T_CRM_DBQ_ReceiveCompany WITH(NOLOCK)
            WHERE ParentId=@ParentId AND Statu<>3";
            this.DefalutAddColumn = "OfficeCode";
            this.DefalutEditColumn = "OfficeCode";
            // ValidateData also passes this name as the table name of its check query.
            this.TableName = "T_CRM_DBQ_ReceiveCompany";
            #endregion
            //初始化创建网点
            MdmGridLookUpEditHelper.InitStation(gccCreateStationCode); 
            grdUpgradeConfig.DataSource = bindingSource1;
        }

        /// <summary>
        /// 设置快输区触发显示事件状态，绑定工号/用户名/领导工号/领导用户名 避免显示工号和用户名数据无限循环缩小到当前行
        /// </summary>
        /// <param name="state">true:触发  false：不触发 </param>
        private void SetTriggersState(bool state)
        {
            // Switches all three boxes together, whichever box is being written.
            atxtAcceptProvince.TriggersEnabled = state;
            atxtUserCode.TriggersEnabled = state;
            atxtLeadUser.TriggersEnabled = state;
        }

        /// <summary>
        /// 工号--员工资料快速输入项
        /// </summary>
        /// <param name="obj"></param>
        private void atxUserCode_ItemSelected(object obj)
        {
            // Anything other than a DataRowView is ignored. The row's StationCode goes to the Text
            // and its ManageStationCode to the Tag. Text is assigned before Tag because
            // atxtUserCode_TextChanged resets Tag to null, and in the reverse order the chosen
            // code would be lost.
            DataRowView dr = obj as DataRowView;

            if (dr != null)
            {
                SetTriggersState(false);
                atxtUserCode.Text = dr["StationCode"].ToString();
                atxtUserCode.Tag = dr["ManageStationCode"].ToString();
                SetTriggersState(true);
            }
        }

        /// <summary>
        /// 领导工号
        /// </summary>
        /// <param name="obj"></param>
        private void axtLeadCode_ItemSelected(object obj)
        {
            // Works like the user-code selection: Text is set first and Tag second, so the
            // TextChanged reset does not wipe the stored code.
            DataRowView dr = obj as DataRowView;

            if (dr != null)
            {
                SetTriggersState(false);
                atxtLeadUser.Text = dr["StationCode"].ToString();
                atxtLeadUser.Tag = dr["ManageStationCode"].ToString();
                SetTriggersState(true);
            }
        }

        /// <summary>
        /// 接收机构快输项选中时将数据绑定到省部机构
        /// </summary>
        /// <param name="obj"></param>
        private void atxAcceptProvinceCode_ItemSelected(object obj)
        {
            // Same pattern again; the Tag set here becomes the StationCode filter in SetParameter.
            DataRowView dr = obj as DataRowView;

            if (dr != null)
            {
                SetTriggersState(false);
                atxtAcceptProvince.Text = dr["StationCode"].ToString();
                atxtAcceptProvince.Tag =dr["ManageStationCode"].ToString();
                SetTriggersState(true);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The search goes through the inherited BindData.
            BindData();
        }

        /// <summary>
        /// 绑定查询条件下拉列表 
        /// </summary>
        private void BindAcceptOfficeGrid()
        {
            // Clone copies only the schema of the province table, giving an empty table of the
            // same shape. Rows whose ManageStationCode is not an empty string are then imported
            // into it. FindProvince is called twice, once for the schema and once for the rows.
            DataTable sourceTable = DistrictService.FindProvince().Clone();

            foreach (DataRow dr in DistrictService.FindProvince().Select("ManageStationCode<>''"))
            {
                sourceTable.ImportRow(dr);
            }

            gccAcceptOffice.DataSource = sourceTable;
            gccAcceptOffice.ValueMember = "StationCode";
            // Value and display are both StationCode, and the popup shows a single StationCode
            // column with an empty caption.
            gccAcceptOffice.DisplayMember = "StationCode";

            gccAcceptOffice.Columns.Add(new LookUpColumnInfo("StationCode", ""));
        }

        /// <summary>
        /// 将省部/网点 机  构Code绑定仓“机构名称”GridLookUpEditStationCode中
        /// </summary>
        private void BindStationGrid()
        {
            // Both the value and the display are ManageStationCode. The popup shows
            // ManageStationCode captioned as the code and StationCode captioned as the name.
            gccSearchLookUpEditStationCode.DataSource = OrgDataService.FindRegionManageOrg();
            gccSearchLookUpEditStationCode.DisplayMember = "ManageStationCode";
            gccSearchLookUpEditStationCode.ValueMember = "ManageStationCode";

            var stationColumn = gccSearchLookUpEditStationCode.View.Columns.AddField("ManageStationCode");
            stationColumn.VisibleIndex = 0;
            stationColumn.Caption = "机构编码";
            var stationNameCoulumn = gccSearchLookUpEditStationCode.View.Columns.AddField("StationCode");
            stationNameCoulumn.VisibleIndex = 1;
            stationNameCoulumn.Caption = "机构名称";

            // With no clear button and empty NullText, the cell shows blank until a station is
            // chosen.
            gccSearchLookUpEditStationCode.NullText = "";
            gccSearchLookUpEditStationCode.ShowClearButton = false;
        }

        private void gccSearchLookUpEditStationCode_EditValueChanged(object sender, EventArgs e)//触发时间位置不用改变
        {
            // The popup's focused row is read as a DataRowView, and its StationCode is copied into
            // StationName of the focused grid row. Focus then jumps to the UserCode cell of that
            // row, so entry runs station, then user.
            DataRowView drw = (DataRowView)((GridView)((SearchLookUpEdit)sender).Properties.View).GetFocusedRow();
            //将“机构名称”绑定到“机构编码”
            grdUpgradeConfigView.GetDataRow(grdUpgradeConfigView.FocusedRowHandle)["StationName"] = drw["StationCode"];

            ColumnView view = grdUpgradeConfig.FocusedView as ColumnView;
            if (view != null)
            {
                GridColumn column = view.Columns["UserCode"];
                if (column != null)
                {
                    view.FocusedColumn = column;
                    view.FocusedRowHandle = grdUpgradeConfigView.FocusedRowHandle;
                }
            }
        }

        //重置
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Selects the first item of the office lookup. Clearing the Text fires the TextChanged
            // handlers, which clear the Tags too; the Tags are also nulled directly here. No
            // search is run.
            cbbAcceptOffice.ItemIndex = 0;
            atxtAcceptProvince.Text = atxtUserCode.Text = atxtLeadUser.Text = "";
            atxtAcceptProvince.Tag = atxtUserCode.Tag = atxtLeadUser.Tag = null;
        }
        #endregion

        #region 快捷添加

        #region 快捷添加修改删除
        //快捷添加修改删除
        protected override int Update(DataSet dataset, string sTableName, string sSeq)
        {
            // Returns 0 without saving when ValidateData reports a conflict, since that method
            // returns true on a conflict. Otherwise it returns the result of UpdateDataset.
            int iResult = 0;

            if (ValidateData(dataset) == false)
            {
                //转换枚举类型值为常量
                var access = new DatabaseAccessHelper();
                // Turns enum values in the dataset into their constant values before any column is
                // read or sent.
                dataset = access.GetConstantValue(dataset);

                #region 设置插入参数
                //插入值
                for (int i = dataset.Tables[0].Rows.Count - 1; i > dataset.Tables[0].Rows.Count - 2; i--)
                {
                    // The loop bounds visit only the last row; with 3 rows, i starts at 2 and
                    // stops once it reaches 1. For an added row with no OfficeName, the name is
                    // looked up from OfficeCode. CreateNm is then overwritten with the department
                    // name, replacing the user name that InitNewRow put there.
                    if (dataset.Tables[0].Rows[i]["OfficeName"].ToString() == "" &&
                        dataset.Tables[0].Rows[i].RowState == DataRowState.Added)
                    {
                        var dr = DistrictService.FindProvinceCode(dataset.Tables[0].Rows[i]["OfficeCode"].ToString());
                        dataset.Tables[0].Rows[i]["OfficeName"] = dr["ManageStationCode"].ToString();
                        dataset.Tables[0].Rows[i]["CreateCode"] = AuthManager.AuthUserInfo.DepartmentCode;
                        dataset.Tables[0].Rows[i]["CreateNm"] = AuthManager.AuthUserInfo.DepartmentName;
                    }
                }
                // The insert statement and its parameters are built from the first row and the
                // table name.
                var selectNoneValue = access.GetInsertNoValue(dataset.Tables[0].Rows[0], sTableName);
                //降参数赋给新添加的数据行

                //调用存储过程更新数据
                var dbSql = new DataAdapterInfo();

                dbSql.Build = true;		//必须为true
                dbSql.SelectSql = this.SelectCommandString;		//显示新数据行需要用到父表的父ID

                dbSql.InsertSql = selectNoneValue.SqlString;		//执行插入操作的脚本或存储过程
                //转换实体为参数列表

                dbSql.InsertParameters = ParamHelper.ToParameterArray(selectNoneValue.ParameterList);

                dataset.Tables[0].TableName = "CoreData";

                iResult = WcfDataAccessHelper.UpdateDataset(dbSql, dataset);
                #endregion
            }

            return iResult;
        }
        #endregion

        #region 新添加数据行生产ID 并赋值
        //新添加数据行生产ID 并赋值
        protected override void InitNewRow(DataRowView dataRow)
        {
            //【其他初始字段】
            dataRow["Id"] = Guid.NewGuid().ToString();
            // New rows start with Statu 0, the same value ValidateData compares against. They also
            // get the current user's name and StationId, so the CreateNm and CreateStationCode
            // checks in CheckRowData pass for new rows.
            dataRow["CreateNm"] = AuthManager.AuthUserInfo.UserName;
            dataRow["CreateStationCode"] = AuthManager.AuthUserInfo.StationId;
            dataRow["Statu"] = 0;
        }
        #endregion
        #endregion

        #region 修改增加数据的方式
        //修改增加数据的方式
        protected override void SetParameter(ref string sWhere)
        {
            // Conditions are added after the base clause. The office filter skips a null value, an
            // empty value and the "不限" item, and compares the selected value with the OfficeName
            // column.
            base.SetParameter(ref sWhere);
            // The outer test reads EditValue, but each inner filter reads Tag. A Tag is only set
            // by picking an item and is cleared by typing.
            if (cbbAcceptOffice.EditValue != null || atxtAcceptProvince.EditValue != null || atxtUserCode.EditValue != null || atxtLeadUser.EditValue != null)
            {
                if (cbbAcceptOffice.EditValue != null && !string.IsNullOrEmpty(cbbAcceptOffice.EditValue.ToString()) && cbbAcceptOffice.EditValue.ToString() != "不限")
                {
                    sWhere += @" AND OfficeName=@OfficeName ";
                    ParameterInfos.Add(new ParameterInfo("OfficeName", cbbAcceptOffice.EditValue.ToString()));
                }
                //接收机构
                if (atxtAcceptProvince.Tag != null)
                {
                    sWhere += @" AND StationCode=@StationCode ";
                    ParameterInfos.Add(new ParameterInfo("StationCode", atxtAcceptProvince.Tag));
                }
                //工号
                if (atxtUserCode.Tag != null)
                {
                    sWhere += @" AND UserCode=@UserCode ";
                    ParameterInfos.Add(new ParameterInfo("UserCode", atxtUserCode.Tag));
                }
                //领导工号
                if (atxtLeadUser.Tag != null)
                {
                    sWhere += @" AND LeaderCode=@LeaderCode ";
                    ParameterInfos.Add(new ParameterInfo("LeaderCode", atxtLeadUser.Tag));
                }
            }
            // Always added, whatever the other filters. Only rows created at the current user's
            // station and not in status 3 are listed. For example, an office plus a picked user
            // gives "AND OfficeName=@OfficeName AND UserCode=@UserCode AND
            // CreateStationCode=@CreateStationCode AND Statu <> @Statu".
            sWhere += @" AND CreateStationCode=@CreateStationCode ";
            ParameterInfos.Add(new ParameterInfo("CreateStationCode", AuthManager.AuthUserInfo.StationId));
            sWhere += @" AND Statu <> @Statu ";
            ParameterInfos.Add(new ParameterInfo("Statu", 3));
        }
        #endregion

        #region 检查行数据是否正确
        //检查行数据是否正确
        protected override string CheckRowData(DataSet dsChange)
        {
            string message = "";
            // Only the first row of the change set is checked, and a deleted row passes with an
            // empty message.
            DataRow dr = dsChange.Tables[0].Rows[0];

            if (dr.RowState == DataRowState.Deleted)
            {
                return message;
            }

            // The list is cleared before checking, so only this row's empty columns are focused.
            if (errFileds.Count > 0)
            {
                errFileds.Clear();
            }

            // Each empty column adds one message line and its own name to errFileds. The messages
            // build up, so a row with three empty columns yields three lines.
            if (dr["OfficeCode"].ToString() == "")
            {
                message += @"接件机构分公司不能为空！" + Environment.NewLine;
                errFileds.Add("OfficeCode");
            }
            if (dr["StationCode"].ToString() == "")
            {
                message += @"接件机构网点代码不能为空！" + Environment.NewLine;
                errFileds.Add("StationCode");
            }
            if (dr["StationName"].ToString() == "")
            {
                message += @"机构名称不能为空！" + Environment.NewLine;
                errFileds.Add("StationName");
            }
            if (dr["UserCode"].ToString() == "")
            {
                message += @"工号不能为空！" + Environment.NewLine;
                errFileds.Add("UserCode");
            }
            if (dr["UserName"].ToString() == "")
            {
                message += @"用户名不能为空！" + Environment.NewLine;
                errFileds.Add("UserName");
            }
            if (dr["LeaderCode"].ToString() == "")
            {
                message += @"领导工号不能为空！" + Environment.NewLine;
                errFileds.Add("LeaderCode");
            }
            if (dr["LeaderName"].ToString() == "")
            {
                message += @"领导用户名不能为空！" + Environment.NewLine;
                errFileds.Add("LeaderName");
            }
            if (dr["Statu"].ToString() == "")
            {
                message += @"状态不能为空！" + Environment.NewLine;
                errFileds.Add("Statu");
            }
            if (dr["CreateNm"].ToString() == "")
            {
                message += @"创建人不能为空！" + Environment.NewLine;
                errFileds.Add("CreateNm");
            }
            if (dr["CreateStationCode"].ToString() == "")
            {
                message += @"创建网点不能为空！" + Environment.NewLine;
                errFileds.Add("CreateStationCode");
            }
            // Called even when nothing failed, in which case the list passed is empty.
            MdmGridViewHelper.SetCellFocus(grdUpgradeConfig, grdUpgradeConfigView, errFileds);
            return message;
        }
        #endregion

        #region 有责任管理的明细数据信息的重复性验证
        //有责任管理的明细数据信息的重复性验证
        private bool ValidateData(DataSet dSet)
        {
            // True means a conflicting row was found. A deleted first row is not checked and
            // returns false.
            bool validateDataFlag = false;

            DataRow dr = dSet.Tables[0].Rows[0];
            if (dr.RowState != DataRowState.Deleted)
            {
                string messageInfo = "";

                string userCode = dSet.Tables[0].Rows[0]["UserCode"].ToString();
                string userName = dSet.Tables[0].Rows[0]["UserName"].ToString();
                string leadCode = dSet.Tables[0].Rows[0]["LeaderCode"].ToString();
                string officeCode = dSet.Tables[0].Rows[0]["OfficeCode"].ToString();
                string stationCode = dSet.Tables[0].Rows[0]["StationCode"].ToString();

                // Starting with "1=1" lets every later condition be appended the same way, as "AND
                // ...".
                var strOtherCondition = @" AND 1=1  ";
                List<ParameterInfo> parameterList = new List<ParameterInfo>();
                parameterList.Add(new ParameterInfo("ParentId", dr["ParentId"]));

                // A modified row excludes itself by Id so it does not match its own saved copy.
                // Only added or modified rows get the UserCode condition.
                if (dr.RowState == DataRowState.Modified)
                {
                    strOtherCondition += @" AND Id<>@Id ";
                    parameterList.Add(new ParameterInfo("Id", dr["Id"]));
                    strOtherCondition += @" AND UserCode=@UserCode ";
                    parameterList.Add(new ParameterInfo("UserCode", userCode));
                }
                if (dr.RowState == DataRowState.Added)
                {
                    strOtherCondition += @" AND UserCode=@UserCode ";
                    parameterList.Add(new ParameterInfo("UserCode", userCode));
                }
                strOtherCondition += @" AND OfficeCode=@OfficeCode ";
                parameterList.Add(new ParameterInfo("OfficeCode", officeCode));
                strOtherCondition += @" AND StationCode=@StationCode ";
                parameterList.Add(new ParameterInfo("StationCode", stationCode));
                strOtherCondition += @" AND LeaderCode=@LeaderCode ";
                parameterList.Add(new ParameterInfo("LeaderCode", leadCode));
                // Only active rows (Statu 0) with the same ParentId, office, station and leader
                // count as duplicates.
                strOtherCondition += @" AND Statu=@Statu ";
                parameterList.Add(new ParameterInfo("Statu", 0));
                DataSet dsTest = WcfDataAccessHelper.ExecuteDataset(
                    SelectCommandString + strOtherCondition, DataBaseName.CRM, new string[] { TableName }, parameterList);

                // The first matching result adds one message and ends the loop. A column name
                // already in errFileds is not added a second time.
                foreach (DataRow drTest in dsTest.Tables[0].Rows)
                {
                    if (drTest["OfficeCode"].ToString() == officeCode)
                    {
                        messageInfo += @"【" + officeCode + "】" + "网点已经有相同的组合，不允许新增或修改" + System.Environment.NewLine;
                        validateDataFlag = true;
                        if (errFileds.Contains("OfficeCode"))
                        {
                            break;
                        }
                        errFileds.Add("OfficeCode");
                        break;
                    }
                    if (drTest["UserCode"].ToString() == userCode && drTest["LeaderCode"].ToString() != leadCode)
                    {
                        messageInfo += @"非【" + userName + "】的属领导下级请修改" + System.Environment.NewLine;
                        validateDataFlag = true;
                        if (errFileds.Contains("UserCode"))
                        {
                            break;
                        }
                        errFileds.Add("UserCode");
                        break;
                    }
                }
                if (validateDataFlag)
                {
                    // errFileds is not cleared here, so names left by CheckRowData are focused
                    // along with the conflict column.
                    CommonUI.ShowNoticeMessageBox(messageInfo);
                    MdmGridViewHelper.SetCellFocus(grdUpgradeConfig, grdUpgradeConfigView, errFileds);
                }
            }
            return validateDataFlag;
        }
        #endregion

        /// <summary>
        /// 用户编码编辑控件的value改变后表示已选择数据，根据传入RowView类型的edit值
        /// 给当前行的可用工号、可用用户名赋值 
        /// </summary>
        /// <param name="sender" ></param> 
        /// <param name="e" ></param> 
        private void gccSearchLookUpEditUserCode_EditValueChanged(object sender, EventArgs e)
        {
            //转换数据
            StaffConfigInfo drw = (StaffConfigInfo)((GridView)((SearchLookUpEdit)sender).Properties.View).GetFocusedRow();

            //获取正在使用的数据行
            DataRow dataRow = grdUpgradeConfigView.GetDataRow(grdUpgradeConfigView.FocusedRowHandle);

            // The popup row is a StaffConfigInfo. Its user name and head user are copied into the
            // focused row, and focus then moves to the Statu column.
            dataRow["UserName"] = drw.UserName;
            dataRow["LeaderCode"] = drw.HeadUserCode;
            dataRow["LeaderName"] = drw.HeadUserName;

            ColumnView view = grdUpgradeConfig.FocusedView as ColumnView;
            if (view != null)
            {
                GridColumn column = view.Columns["Statu"];
                if (column != null)
                {
                    view.FocusedColumn = column;
                    view.FocusedRowHandle = grdUpgradeConfigView.FocusedRowHandle;
                }
            }
        }

        #region 快输值改变清除相关数据

        //接收机构
        private void atxtAcceptProvince_TextChanged(object sender, EventArgs e)
        {
            // Any edit drops the stored code, so changed text cannot filter by a code chosen
            // earlier.
            atxtAcceptProvince.Tag = null;
        }

        //USER
        private void atxtUserCode_TextChanged(object sender, EventArgs e)
        {
            // Clears the user code chosen earlier, so SetParameter adds no UserCode filter until
            // an item is picked again.
            atxtUserCode.Tag = null;
        }

        //LEADER
        private void atxtLeadUser_TextChanged(object sender, EventArgs e)
        {
            // Clears the leader code chosen earlier, so SetParameter adds no LeaderCode filter
            // until an item is picked again.
            atxtLeadUser.Tag = null;
        }

        #endregion

    }
}
