/*
 * Runs a DevExpress grid screen for quality category rows (name, score, complaint type, group,
 * valid flag) that is limited to the logged-in user's station and built on the inherited
 * FrmSimpleDataBase. Load fills the lookup editors and sets the query command and table name, and
 * the query button calls BindData, which calls the SetParameter override to add filters.
 * InitNewRow stamps new grid rows, and the two CheckRowData overloads return newline-joined error
 * text while marking the cells at fault. The Update override trims names, checks the score ceiling
 * through ValidateInputData and sends the DataSet through WcfDataAccessHelper. The errFileds list
 * and the isValidate flag are instance state that these calls share.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using C5.CRM.Client.Common;
using C5.CRM.Client.MassDetection.Dao;
using C5.Common;
using C5.Common.Client;
using C5.CRM.Client.Common;
using C5.CRM.Client.MassDetection.Dao;
using C5.CRM.Common;
using C5.Mdm.Client.Service;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using System.Linq;

namespace C5.CRM.Client.MassDetection
{
    /// <summary xml:lang="zh-CN">
    /// 处理大类别维护维护类。
    /// <br>功能描述：处理大类别维护的数据显示。添加、更新、删除操作。</br>
    /// </summary>
    [View("/MassDetection/FrmQuatilyBigSet")]
    public class FrmQuatilyBigSet : FrmSimpleDataBase
    {
        /// <summary>
        /// Holds the column names that failed the latest CheckRowData run, or the row Id when a
        /// delete or score conflict fails. It is cleared at the start of each run and passed to
        /// MdmGridViewHelper.SetCellFocus.
        /// </summary>
        readonly List<string> errFileds = new List<string>();
        /// <summary>
        /// Decides whether Update sends the changes. It is set true for a deleted first row and set
        /// from ValidateInputData for an added or modified one. Because it is a field, any other
        /// row state keeps the value left by the previous call.
        /// </summary>
        bool isValidate;

        #region 数据更新--重写Update

        /// <summary>
        /// 批量更新(事务回滚)
        /// </summary>
        protected override int Update(DataSet dataSet,string sTableName,string sSeq)
        {
            // Names are cleaned before anything else, so the value that is stored no longer has
            // surrounding spaces or "&nbsp;".
            dataSet = GetLostSpace(dataSet);
            // Only the first row of the first table is inspected, and its RowState alone picks the
            // validation path for the whole DataSet.
            DataRow row = dataSet.Tables[0].Rows[0];
            if (row != null && row.RowState == DataRowState.Deleted)
            {
                // Deletes skip the score ceiling check. Blocking a delete is left to the bigId
                // overload of CheckRowData, which calls ValidateDeleteData.
                isValidate = true;
            }
            var databaseAccessHelper = new DatabaseAccessHelper();
            dataSet = databaseAccessHelper.GetConstantValue(dataSet);
            // Builds the insert statement and its parameter list from the first row, the table
            // name, the sequence name sSeq and the key column "Id".
            var batchParamInfo = databaseAccessHelper.GetInsertNoValue(dataSet.Tables[0].Rows[0], sTableName, sSeq, "Id");
            var dataAdapter = new DataAdapterInfo();
            dataAdapter.Build = true;
            // SelectCommandString is assigned in the Load handler, so Update depends on Load
            // having run first.
            dataAdapter.SelectSql = SelectCommandString;
            dataAdapter.InsertSql = batchParamInfo.SqlString;
            dataAdapter.InsertParameters = ParamHelper.ToParameterArray(batchParamInfo.ParameterList);
            // Renames the table to match TableName set in Load, so the adapter and the server see
            // the same table name.
            dataSet.Tables[0].TableName = "QuatilyBigSet";
            IList<string> OrgInfos = new List<string>();
            OrgInfos.Add("StationCode");
            // Only the StationCode column is passed to the inherited GetCheck, and the checks it
            // builds travel with the adapter.
            dataAdapter.CheckInfos = GetCheck(dataSet, OrgInfos);

            if (row != null && row.RowState == DataRowState.Added)
            {
                // "INSERT" sums every matching category at the station. "UPDATE" leaves the row's
                // own Id out of the sum, so its old score is not counted twice.
                if (ValidateInputData(row, "INSERT"))
                {
                    isValidate = true;
                }
                else
                {
                    isValidate = false;
                }

            }
            if (row != null && row.RowState == DataRowState.Modified)
            {
                if (ValidateInputData(row, "UPDATE"))
                {
                    isValidate = true;
                }
                else
                {
                    isValidate = false;
                }
            }
            // When validation fails, nothing reaches the server and 0 is returned as the count of
            // updated rows.
            if (isValidate)
                return WcfDataAccessHelper.UpdateDataset(dataAdapter, dataSet);
            else
            {
                return 0;
            }
        }
        #endregion
        /// <summary>
        /// A single static helper shared by every instance of the form, used here only to turn the
        /// insert parameter list into the array the adapter expects.
        /// </summary>
        private static readonly ParameterInfoHelper ParamHelper = new ParameterInfoHelper();
        #region 构造函数

        /// <summary xml:lang="zh-CN">
        /// 构造函数
        /// </summary>
        public FrmQuatilyBigSet()
        {
            // The grid and view are handed to the base form so that its shared add, edit and save
            // logic works on this screen's grid.
            InitializeComponent();
            GridControl = gcBigType;
            GridView = gvBigType;
        }
        #endregion
        #region 重写SetParameter
      
        /// <summary xml:lang="zh-CN">
        /// 重写父类SetParameter方法
        /// </summary>
        protected override void SetParameter(ref string sWhere)
        {
            // The base conditions are added first. Each filter below then appends an "and"
            // predicate with a named parameter. For example, typing " abc " adds " and Name LIKE
            // :Name " with the value "%abc%".
            base.SetParameter(ref sWhere);
            if (!string.IsNullOrEmpty(txtName.Text.Trim()))
            {
                sWhere += " and Name LIKE :Name ";
                ParameterInfos.Add(new ParameterInfo("Name", "%" + txtName.Text.Trim() + "%"));
            }
            // Each lookup is compared with the "all" key formatted with the invariant culture, and
            // only a specific choice adds a filter. lueDeptCode is hidden in the layout, yet it
            // still filters when its value is not the "all" key.
            if (lueDeptCode.EditValue.ToString() != ComboCommonValue.ComboAllKey.ToString(CultureInfo.InvariantCulture))
            {
                sWhere += " and DeptCode = :DeptCode ";
                ParameterInfos.Add(new ParameterInfo("DeptCode", lueDeptCode.EditValue));
            }
            if (lueGroupCode.EditValue.ToString() != ComboCommonValue.ComboAllKey.ToString(CultureInfo.InvariantCulture))
            {
                sWhere += " and GropCode = :GropCode ";
                ParameterInfos.Add(new ParameterInfo("GropCode", lueGroupCode.EditValue));
            }
            if (lueValidFlag.EditValue.ToString() != ComboCommonValue.ComboAllKey.ToString(CultureInfo.InvariantCulture))
            {
                sWhere += " and ValidFlag = :ValidFlag ";
                ParameterInfos.Add(new ParameterInfo("ValidFlag", lueValidFlag.EditValue));
            }
            if (lueComplaintName.EditValue.ToString() != ComboCommonValue.ComboAllKey.ToString(CultureInfo.InvariantCulture))
            {
                sWhere += " and COMPLAINT_TYPE = :COMPLAINT_TYPE ";
                ParameterInfos.Add(new ParameterInfo("COMPLAINT_TYPE", lueComplaintName.EditValue));
            }

            // This predicate is added on every query, so only rows created at the user's own
            // station are listed.
            sWhere += " and CREATE_STATION_CODE = :CREATE_STATION_CODE";
            ParameterInfos.Add(new ParameterInfo("CREATE_STATION_CODE", AuthManager.AuthUserInfo.StationId));
        }
        #endregion

        #region 重写InitNewRow
        /// <summary>
        /// 初始化时起始数据
        /// </summary>
        protected override void InitNewRow(DataRowView dataRow)
        {
            // New rows take the current user, system time, station and department. The station
            // value is the one that SetParameter filters on and that ValidateInputData groups
            // scores by. RECEIPT_COUNT starts at 0.
            dataRow["CreateUserCode"] = AuthManager.AuthUserInfo.LoginName;
            dataRow["CreateUserName"] = AuthManager.AuthUserInfo.UserName;
            dataRow["CreateTime"] = CoreTime.SystemTime;
            dataRow["CREATE_STATION_CODE"] = AuthManager.AuthUserInfo.StationId;
            dataRow["RECEIPT_COUNT"] = 0;
            dataRow["DeptCode"] = AuthManager.AuthUserInfo.DepartmentCode;
            dataRow["DeptName"] = AuthManager.AuthUserInfo.DepartmentName;
        }
        #endregion 
        /// <summary>
        /// Hides the inherited DesignMode member with a constant false, so the check in the Load
        /// handler always passes.
        /// </summary>
        protected bool DesignMode
        {
            get { return false; }
        }
        #region 窗体Load
        /// <summary>
        /// Load处理
        /// </summary>
        private void FrmQuatilyBigSet_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                // 初始化查询条件
                EnumBindHelper.InitLookUpEdit(lueDeptCode, typeof(DepartmentType));
                EnumBindHelper.InitLookUpEdit(lueGroupCode, typeof(QualityCode));
                EnumBindHelper.InitLookUpEdit(lueValidFlag, typeof(ValidFlag));
                EnumBindHelper.InitLookUpEdit(lueComplaintName, typeof (ComplaintType));
                // The first complaint-type entry with Key 3 is removed from the query filter's
                // list only. The grid editor gccbComplaintType is set up by its own call below and
                // keeps that entry.
                var list = (List<EnumComBoxInfo>)lueComplaintName.Properties.DataSource;
                for (int i = 0; i < list.Count; i++)
                {
                    if (list[i].Key == 3)
                    {
                        list.RemoveAt(i);
                        break;
                    }
                }


                // 初始化编辑界面字段
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccDeptCode, typeof(DepartmentType));
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccValidFlag, typeof(ValidFlag));
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccGroupCode, typeof(QualityCode));
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccbComplaintType, typeof(ComplaintType));
                // Station codes for the read-only creation-station column come from the MDM lookup
                // helper rather than from an enum.
                MdmGridLookUpEditHelper.InitStation(gccCreateStationCode);

                // 数据查询字段
                SelectCommandString =
                    "QueryCrmQuatilyBigSetById";
                // The "CreateUserName" column is given to the base as the default column for
                // adding and for editing rows.
                DefalutAddColumn = "CreateUserName";
                DefalutEditColumn = "CreateUserName";
                TableName = "QuatilyBigSet";

                // 绑定窗口数据
                gcBigType.DataSource = bindingSource1;
            }
        }
        #endregion

        #region 验证输入
        /// <summary>
        /// 验证输入
        /// </summary>
        private bool ValidateInputData(DataRow dataRow, string operationFlag)
        {
            // Sums rate over target rows whose parent category has the same station, group,
            // complaint type and valid flag, counting only rows with QC_MID_DISABLED_FLAG = 0.
            // Because the WHERE clause filters on b, the LEFT JOIN keeps only rows that have a
            // matching parent.
            var wheresql =
    @"SELECT sum(a.rate) rate FROM QUATILY_TARGET_SET a LEFT JOIN QuatilyBigSet b ON a.qc_big_ID = b.id 
WHERE b.CREATE_STATION_CODE = :CREATE_STATION_CODE and b.gropcode=:GropCode and b.complaint_type=:COMPLAINT_TYPE and b.validflag=:ValidFlag and a.QC_MID_DISABLED_FLAG=0";
            var parameterInfos =
                  new List<ParameterInfo>
                      {
                          new ParameterInfo("CREATE_STATION_CODE",
                              dataRow["CREATE_STATION_CODE"].ToString()),
                          new ParameterInfo("GropCode",
                              dataRow["GropCode"].ToString()),
                          new ParameterInfo("COMPLAINT_TYPE",
                              dataRow["COMPLAINT_TYPE"].ToString()),
                          new ParameterInfo("ValidFlag",
                              dataRow["ValidFlag"].ToString())
                      };

            if (operationFlag == "UPDATE")
            {
                // On update the row being edited is excluded, so only the other categories are
                // summed.
                wheresql += " and b.ID<>:Id";
                parameterInfos.Add(new ParameterInfo("Id", dataRow["Id"].ToString()));
            }
            var dataSet = WcfDataAccessHelper.ExecuteDataset(wheresql,
                new[] { "QuatilyBigSet" },
                parameterInfos);
            // Starts at zero, so when no rows match or the SUM is NULL the check compares the
            // row's Score alone.
            decimal score=new decimal();
            if (dataSet != null && dataSet.Tables[0] != null && dataSet.Tables[0].Rows.Count > 0
                && dataSet.Tables[0].Rows[0][0] != DBNull.Value)
            {
                // The direct cast to decimal relies on the data provider returning the SUM as a
                // decimal.
                score = (decimal)dataSet.Tables[0].Rows[0][0];
            }
            // Worked example: the others sum to 70. A Score of 25 gives 95 and the check passes. A
            // Score of 40 gives 110, so a notice is shown and false is returned. int.Parse throws
            // if Score is not an integer string.
            if (score + int.Parse(dataRow["Score"].ToString()) > 100)
            {
                CommonUI.ShowNoticeMessageBox("分数超出上限,请重新填写！");
                return false;
            }
            return true;
        }
        #endregion


        #region 获取删除的空格字符
        /// <summary>
        /// 获取删除的空格字符
        /// </summary>
        public DataSet GetLostSpace(DataSet ds)
        {
            // Deleted rows are skipped because reading their current values throws. Only added and
            // modified names are trimmed and have "&nbsp;" removed.
            if ((ds.Tables.Count > 0) && (ds.Tables[0] != null))
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    if (row.RowState == DataRowState.Added)
                    {
                        // Trim runs before Replace. "&nbsp;A " becomes "A", but " &nbsp; A"
                        // becomes " A" because the space after the entity is left in place.
                        row["Name"] = row["Name"].ToString().Trim().Replace("&nbsp;", "");
                    }
                    else if (row.RowState == DataRowState.Modified)
                    {
                        row["Name"] = row["Name"].ToString().Trim().Replace("&nbsp;", "");
                    }
                }
            }
            // The same DataSet instance is returned after its rows have been changed in place.
            return ds;
        }
        #endregion
        #region 重置
        /// <summary>
        /// 重置按钮处理
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Clears the name and moves three lookups to their first item. lueDeptCode is not
            // reset, and no new query is run.
            txtName.Text = "";
            lueGroupCode.ItemIndex = lueValidFlag.ItemIndex = lueComplaintName.ItemIndex = 0;
        }
        #endregion
        #region 查询
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // BindData comes from the base form and calls the SetParameter override to build the
            // filtered query.
            BindData();
        }
        #endregion

        #region 验证删除数据是否可以删除
        /// <summary>
        /// 验证删除数据是否可以删除
        /// </summary>
        private static bool ValidateDeleteData(string bigId,out int score)
        {
            // The DAO returns the number of mid-level rows under this category and also writes a
            // score into the out parameter, which callers may compare against.
            var dao = new QuatilySetDao();
            var count = dao.SearchMidCountByBigId(bigId, out score);
            // A delete is allowed only when the DAO reports no mid-level rows.
            return count <= 0;
        }
        #endregion
        #region 数据实体校验
        /// <summary>
        /// This overload receives the category id and handles a deleted row. For other rows it
        /// checks the fields. An empty return string means no errors were found.
        /// </summary>
        protected override string CheckRowData(DataSet dsChange,string bigId)
        {
            if (errFileds.Count > 0)
            {
                errFileds.Clear();
            }
            string errInfo = string.Empty;
            DataRow railWaste = dsChange.Tables[0].Rows[0];

            if (railWaste.RowState == DataRowState.Deleted)//删除时验证
            {
                int midScore;
                if (ValidateDeleteData(bigId,out midScore))
                {
                    return errInfo;
                }
                errInfo += "该标签在质检指标维护界面存在分值，不能删除！" + Environment.NewLine;
                // The category id, not a column name, goes into errFileds here, and SetCellFocus
                // receives it as it is.
                errFileds.Add(bigId);
                return errInfo;
            }

            var name = railWaste["Name"].ToString();
            if (string.IsNullOrEmpty(name))
            {
                errInfo += "标签名称为空" + Environment.NewLine;
                errFileds.Add("Name");
            }
            else
            {
                // Any non-null result from IsUsableName is treated as a name containing characters
                // that are not allowed.
                if (UtilityHelper.IsUsableName(name) != null)
                {
                    errInfo += "标签名称含有非法字符" + Environment.NewLine;
                    if (!errFileds.Contains("Name"))
                        errFileds.Add("Name");
                }
                // Length counts UTF-16 characters: 50 passes and 51 fails. The "{50}" in the
                // message is literal text, not a format placeholder.
                if (name.Length > 50)
                {
                    errInfo += "标签名称超过指定长度{50}" + Environment.NewLine;
                    if (!errFileds.Contains("Name"))
                        errFileds.Add("Name");
                }
            }
         

            #region 分数
            // The Contains guards below keep a column from being listed twice when more than one
            // rule fails for it.
            string score = railWaste["Score"].ToString();
            if (string.IsNullOrEmpty(score))
            {
                errInfo += "分数为空" + Environment.NewLine;
                errFileds.Add("Score");
            }
            else if (!UtilityHelper.IsInt(score))
            {
                errInfo += "分数输入错误" + Environment.NewLine;
                if (!errFileds.Contains("Score"))
                    errFileds.Add("Score");
            }
            #endregion

            #region 禁用标志

            var disabledFlag = railWaste["ValidFlag"].ToString();
            if (string.IsNullOrEmpty(disabledFlag))
            {
                errInfo += "有效标志为空" + Environment.NewLine;
                errFileds.Add("ValidFlag");
            }

            #endregion
            #region 类别/类型

            var complaintType = railWaste["COMPLAINT_TYPE"].ToString();
            if (string.IsNullOrEmpty(complaintType))
            {
                errInfo += "终端/客而类型为空" + Environment.NewLine;
                errFileds.Add("COMPLAINT_TYPE");
            }

            #endregion

            #region 类别/组别
            var groupType = railWaste["GropCode"].ToString();
            if (string.IsNullOrEmpty(groupType))
            {
                errInfo += "组别为空" + Environment.NewLine;
                errFileds.Add("GropCode");
            }
            #endregion

            // Called even when errFileds is empty, so SetCellFocus always receives the result of
            // this run.
            MdmGridViewHelper.SetCellFocus(gcBigType, gvBigType, errFileds);
            return errInfo;
        }


        /// <summary>
        /// This overload has no id argument and reads Id from the row itself. Unlike the other
        /// overload it has no deleted-row branch, and it adds a check that compares the new score
        /// with existing mid-level scores.
        /// </summary>
        protected override string CheckRowData(DataSet dsChange)
        {
            if (errFileds.Count > 0)
            {
                errFileds.Clear();
            }
            string errInfo = string.Empty;
            DataRow railWaste = dsChange.Tables[0].Rows[0];
            string id = railWaste["Id"].ToString();
            int score;

            var name = railWaste["Name"].ToString();
            if (string.IsNullOrEmpty(name))
            {
                errInfo += "标签名称为空" + Environment.NewLine;
                errFileds.Add("Name");
            }
            else
            {
                if (UtilityHelper.IsUsableName(name) != null)
                {
                    errInfo += "标签名称含有非法字符" + Environment.NewLine;
                    if (!errFileds.Contains("Name"))
                        errFileds.Add("Name");
                }
                if (name.Length > 50)
                {
                    errInfo += "标签名称超过指定长度{50}" + Environment.NewLine;
                    if (!errFileds.Contains("Name"))
                        errFileds.Add("Name");
                }
            }
            #region 分数
            string score1 = railWaste["Score"].ToString();
            int newScore;

            // Applies only to modified rows that have mid-level rows. The DAO runs before the
            // score is parsed. For example, if the DAO reports 60, a new Score of 50 is rejected
            // and 60 passes. The early return skips every later field check.
            if (railWaste.RowState == DataRowState.Modified && !ValidateDeleteData(id, out score) && int.TryParse(score1, out newScore) && newScore < score)
            {
                errInfo += "该标签在质检指标维护界面分值和大于修改分数，修改得分小于大于分数总和！" + Environment.NewLine;
                errFileds.Add(id);
                return errInfo;
            }
            // The empty and integer checks run after the mid-level comparison, so a row that fails
            // that comparison never reaches them.
            if (string.IsNullOrEmpty(score1))
            {
                errInfo += "分数为空" + Environment.NewLine;
                errFileds.Add("Score");
            }
            else if (!UtilityHelper.IsInt(score1))
            {
                errInfo += "分数输入错误" + Environment.NewLine;
                if (!errFileds.Contains("Score"))
                    errFileds.Add("Score");
            }
            #endregion

            #region 禁用标志

            var disabledFlag = railWaste["ValidFlag"].ToString();
            if (string.IsNullOrEmpty(disabledFlag))
            {
                errInfo += "有效标志为空" + Environment.NewLine;
                errFileds.Add("ValidFlag");
            }

            #endregion
            #region 类别/类型

            var complaintType = railWaste["COMPLAINT_TYPE"].ToString();
            if (string.IsNullOrEmpty(complaintType))
            {
                errInfo += "终端/客而类型为空" + Environment.NewLine;
                errFileds.Add("COMPLAINT_TYPE");
            }

            #endregion

            #region 类别/组别
            var groupType = railWaste["GropCode"].ToString();
            if (string.IsNullOrEmpty(groupType))
            {
                errInfo += "组别为空" + Environment.NewLine;
                errFileds.Add("GropCode");
            }
            #endregion

            MdmGridViewHelper.SetCellFocus(gcBigType, gvBigType, errFileds);
            return errInfo;
        }
        #endregion

        #region RowCellStyle
        /// <summary>
        /// 行格式化
        /// </summary>
        private void gvBigType_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Passes "ComplaintType", which is the Name of the complaint-type column in
            // InitializeComponent. That column is bound to the COMPLAINT_TYPE field.
            ColorHelper.SetRowCellStyle(e, "ComplaintType", null, null, null, gvBigType);
        }

        private void gvBigType_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Three text-color styles are created on every cell draw. Style1 (dark green) is
            // shared by the group and valid-flag cases.
            AppearanceDefault style = new AppearanceDefault(Color.Blue, Color.Empty, Color.Empty);
            AppearanceDefault style1 = new AppearanceDefault(Color.DarkGreen, Color.Empty, Color.Empty);
            AppearanceDefault style2 = new AppearanceDefault(Color.DarkOrange, Color.Empty, Color.Empty);

            // Group cells are colored by value: 11 blue, 10 dark green and 12 dark orange. Any
            // other value, and DBNull, keeps the default appearance.
            if ((e.Column.FieldName == "GropCode" &&
                 gvBigType.GetRowCellValue(e.RowHandle, "GropCode") != DBNull.Value))
            {
                int GropCode = Convert.ToInt32(gvBigType.GetRowCellValue(e.RowHandle, "GropCode"));
                switch (GropCode)
                {
                    case 11:
                        DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, style);
                        break;
                    case 10:
                        DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, style1);
                        break;
                    case 12:
                        DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, style2);
                        break;
                }
            }

            AppearanceDefault style3 = new AppearanceDefault(Color.Red, Color.Empty, Color.Empty);
            if ((e.Column.FieldName == "ValidFlag" &&
                 gvBigType.GetRowCellValue(e.RowHandle, "ValidFlag") != DBNull.Value))
            {
                // Convert.ToInt32 accepts whatever numeric type the column holds. Valid flag 0 is
                // shown in dark green and 1 in red.
                int validFlag = Convert.ToInt32(gvBigType.GetRowCellValue(e.RowHandle, "ValidFlag"));
                switch (validFlag)
                {
                    case 0:
                        DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, style1);
                        break;
                    case 1:
                        DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, style3);
                        break;
                }
            }
        }
        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Container for designer components. Dispose releases it when the form is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gcBigType;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBigType;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colValidFlag;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateStationCode;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LookUpEdit lueValidFlag;
        private DevExpress.XtraEditors.LookUpEdit lueGroupCode;
        private DevExpress.XtraEditors.LookUpEdit lueDeptCode;
        private DevExpress.XtraGrid.Columns.GridColumn colScore;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccDeptCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccValidFlag;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccGroupCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccCreateStationCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colGropCode1;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintType;
        private DevExpress.XtraEditors.LookUpEdit lueComplaintName;
        private DevExpress.XtraEditors.LabelControl lblComplaintName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the query panel and grid, binds each grid column to its field and lookup editor,
        /// and wires the Load, Click, CustomDrawCell and RowCellStyle handlers. The create time,
        /// creator and station columns are read-only, and the department label and lookup are
        /// hidden. bindingSource1 belongs to the base form and is bound to the grid in the Load
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.gcBigType = new DevExpress.XtraGrid.GridControl();
            this.gvBigType = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colScore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValidFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccValidFlag = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colGropCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccGroupCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colCreateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colCreateUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccCreateStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccDeptCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lueComplaintName = new DevExpress.XtraEditors.LookUpEdit();
            this.lblComplaintName = new DevExpress.XtraEditors.LabelControl();
            this.lueValidFlag = new DevExpress.XtraEditors.LookUpEdit();
            this.lueGroupCode = new DevExpress.XtraEditors.LookUpEdit();
            this.lueDeptCode = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcBigType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBigType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccValidFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccGroupCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccCreateStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccDeptCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueComplaintName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueValidFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGroupCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDeptCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(120, 45);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 7;
            this.btnReset.Text = "Reset";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(10, 45);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 6;
            this.btnQuery.Text = "Query";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(741, 25);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Department";
            this.labelControl1.Visible = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(10, 25);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Name";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(62, 22);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(125, 20);
            this.txtName.TabIndex = 3;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.gcBigType);
            this.panelControl3.Controls.Add(this.groupControl1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 24);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1008, 662);
            this.panelControl3.TabIndex = 8;
            // 
            // gcBigType
            // 
            this.gcBigType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcBigType.Location = new System.Drawing.Point(2, 75);
            this.gcBigType.MainView = this.gvBigType;
            this.gcBigType.Name = "gcBigType";
            this.gcBigType.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gccDeptCode,
            this.gccValidFlag,
            this.gccGroupCode,
            this.gccCreateStationCode,
            this.repositoryItemTextEdit1,
            this.gccbComplaintType,
            this.repositoryItemTextEdit2});
            this.gcBigType.Size = new System.Drawing.Size(1004, 585);
            this.gcBigType.TabIndex = 3;
            this.gcBigType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBigType});
            // 
            // gvBigType
            // 
            this.gvBigType.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colComplaintType,
            this.colScore,
            this.colValidFlag,
            this.colGropCode1,
            this.colCreateTime,
            this.colCreateUserName,
            this.colCreateStationCode});
            this.gvBigType.GridControl = this.gcBigType;
            this.gvBigType.Name = "gvBigType";
            this.gvBigType.OptionsView.ColumnAutoWidth = false;
            this.gvBigType.OptionsView.ShowGroupPanel = false;
            this.gvBigType.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvBigType_CustomDrawCell);
            this.gvBigType.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvBigType_RowCellStyle);
            // 
            // colName
            // 
            this.colName.Caption = "Name";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 168;
            // 
            // colComplaintType
            // 
            this.colComplaintType.Caption = "Complaint type";
            this.colComplaintType.ColumnEdit = this.gccbComplaintType;
            this.colComplaintType.FieldName = "COMPLAINT_TYPE";
            this.colComplaintType.Name = "ComplaintType";
            this.colComplaintType.Visible = true;
            this.colComplaintType.VisibleIndex = 2;
            this.colComplaintType.Width = 68;
            // 
            // gccbComplaintType
            // 
            this.gccbComplaintType.AutoHeight = false;
            this.gccbComplaintType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintType.Name = "gccbComplaintType";
            // 
            // colScore
            // 
            this.colScore.Caption = "Score";
            this.colScore.FieldName = "Score";
            this.colScore.Name = "colScore";
            this.colScore.Visible = true;
            this.colScore.VisibleIndex = 1;
            this.colScore.Width = 56;
            // 
            // colValidFlag
            // 
            this.colValidFlag.Caption = "Valid flag";
            this.colValidFlag.ColumnEdit = this.gccValidFlag;
            this.colValidFlag.FieldName = "ValidFlag";
            this.colValidFlag.Name = "colValidFlag";
            this.colValidFlag.Visible = true;
            this.colValidFlag.VisibleIndex = 3;
            this.colValidFlag.Width = 59;
            // 
            // gccValidFlag
            // 
            this.gccValidFlag.AutoHeight = false;
            this.gccValidFlag.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccValidFlag.Name = "gccValidFlag";
            // 
            // colGropCode1
            // 
            this.colGropCode1.Caption = "Group";
            this.colGropCode1.ColumnEdit = this.gccGroupCode;
            this.colGropCode1.FieldName = "GropCode";
            this.colGropCode1.Name = "colGropCode1";
            this.colGropCode1.Visible = true;
            this.colGropCode1.VisibleIndex = 4;
            this.colGropCode1.Width = 64;
            // 
            // gccGroupCode
            // 
            this.gccGroupCode.AutoHeight = false;
            this.gccGroupCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccGroupCode.Name = "gccGroupCode";
            // 
            // colCreateTime
            // 
            this.colCreateTime.Caption = "Create time";
            this.colCreateTime.ColumnEdit = this.repositoryItemTextEdit2;
            this.colCreateTime.FieldName = "CreateTime";
            this.colCreateTime.Name = "colCreateTime";
            this.colCreateTime.OptionsColumn.AllowEdit = false;
            this.colCreateTime.Visible = true;
            this.colCreateTime.VisibleIndex = 5;
            this.colCreateTime.Width = 140;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // colCreateUserName
            // 
            this.colCreateUserName.Caption = "Creator";
            this.colCreateUserName.FieldName = "CreateUserName";
            this.colCreateUserName.Name = "colCreateUserName";
            this.colCreateUserName.OptionsColumn.AllowEdit = false;
            this.colCreateUserName.Visible = true;
            this.colCreateUserName.VisibleIndex = 6;
            this.colCreateUserName.Width = 68;
            // 
            // colCreateStationCode
            // 
            this.colCreateStationCode.Caption = "Create station";
            this.colCreateStationCode.ColumnEdit = this.gccCreateStationCode;
            this.colCreateStationCode.FieldName = "CREATE_STATION_CODE";
            this.colCreateStationCode.Name = "colCreateStationCode";
            this.colCreateStationCode.OptionsColumn.AllowEdit = false;
            this.colCreateStationCode.Visible = true;
            this.colCreateStationCode.VisibleIndex = 7;
            this.colCreateStationCode.Width = 104;
            // 
            // gccCreateStationCode
            // 
            this.gccCreateStationCode.AutoHeight = false;
            this.gccCreateStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccCreateStationCode.Name = "gccCreateStationCode";
            // 
            // gccDeptCode
            // 
            this.gccDeptCode.AutoHeight = false;
            this.gccDeptCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccDeptCode.Name = "gccDeptCode";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lueComplaintName);
            this.groupControl1.Controls.Add(this.lblComplaintName);
            this.groupControl1.Controls.Add(this.lueValidFlag);
            this.groupControl1.Controls.Add(this.lueGroupCode);
            this.groupControl1.Controls.Add(this.lueDeptCode);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.btnQuery);
            this.groupControl1.Controls.Add(this.txtName);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(2, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1004, 73);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "Query conditions";
            // 
            // lueComplaintName
            // 
            this.lueComplaintName.Location = new System.Drawing.Point(418, 22);
            this.lueComplaintName.Name = "lueComplaintName";
            this.lueComplaintName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueComplaintName.Size = new System.Drawing.Size(125, 20);
            this.lueComplaintName.TabIndex = 220;
            // 
            // lblComplaintName
            // 
            this.lblComplaintName.Location = new System.Drawing.Point(366, 25);
            this.lblComplaintName.Name = "lblComplaintName";
            this.lblComplaintName.Size = new System.Drawing.Size(48, 14);
            this.lblComplaintName.TabIndex = 219;
            this.lblComplaintName.Text = "Complaint type";
            // 
            // lueValidFlag
            // 
            this.lueValidFlag.Location = new System.Drawing.Point(604, 22);
            this.lueValidFlag.Name = "lueValidFlag";
            this.lueValidFlag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueValidFlag.Size = new System.Drawing.Size(125, 20);
            this.lueValidFlag.TabIndex = 11;
            // 
            // lueGroupCode
            // 
            this.lueGroupCode.Location = new System.Drawing.Point(234, 22);
            this.lueGroupCode.Name = "lueGroupCode";
            this.lueGroupCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueGroupCode.Size = new System.Drawing.Size(125, 20);
            this.lueGroupCode.TabIndex = 10;
            // 
            // lueDeptCode
            // 
            this.lueDeptCode.Location = new System.Drawing.Point(792, 22);
            this.lueDeptCode.Name = "lueDeptCode";
            this.lueDeptCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueDeptCode.Size = new System.Drawing.Size(125, 20);
            this.lueDeptCode.TabIndex = 4;
            this.lueDeptCode.Visible = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(193, 25);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "Group";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(551, 25);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "Valid flag";
            // 
            // FrmQuatilyBigSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(1008, 686);
            this.Controls.Add(this.panelControl3);
            this.Name = "FrmQuatilyBigSet";
            this.Text = "Quality category maintenance";
            this.Load += new System.EventHandler(this.FrmQuatilyBigSet_Load);
            this.Controls.SetChildIndex(this.panelControl3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcBigType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBigType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccValidFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccGroupCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccCreateStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccDeptCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueComplaintName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueValidFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGroupCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDeptCode.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
