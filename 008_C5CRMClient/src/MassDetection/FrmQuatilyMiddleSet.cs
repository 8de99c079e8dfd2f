/*
 * Maintains the middle-level quality items in TBLQUALITY_MIDDLE through a DevExpress grid hosted
 * by FrmSimpleDataBase. On load the form sets the base query, the target table and the enum and
 * station lookups. The overridden hooks then shape each round trip: SetParameter turns the query
 * panel into WHERE clauses, InitNewRow stamps new rows, CheckRowData rejects bad field values, and
 * Update checks score totals before writing. The query-panel lookups cascade, so changing the
 * group, valid flag or complaint type rebuilds the big-type list. Grid editor events fill and
 * clear the per-row big-type choices.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using C5.Common.Client;
using C5.CRM.Client.Common;
using C5.CRM.Client.MassDetection.Dao;
using C5.CRM.Common;
using C5.Mdm.Client.Service;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using ComboCommonValue = C5.Common.ComboCommonValue;
using EnumBindHelper = C5.Common.Client.EnumBindHelper;
using LookUpColumnInfo = DevExpress.XtraEditors.Controls.LookUpColumnInfo;
using TextEdit = DevExpress.XtraEditors.TextEdit;

namespace C5.CRM.Client.MassDetection
{
    /// <summary>
    /// 质量考评中间项层次维护
    /// </summary>
    [View("/MassDetection/FrmQuatilyMiddleSet")]
    public partial class FrmQuatilyMiddleSet : FrmSimpleDataBase
    {
        /// <summary>
        /// Shared by every instance; Update uses it to turn the insert statement's parameter list
        /// into the array the data adapter needs.
        /// </summary>
        private static readonly ParameterInfoHelper ParamHelper = new ParameterInfoHelper();
        /// <summary>
        /// Names of the fields that failed the latest CheckRowData run. Each run clears it first,
        /// and MdmGridViewHelper.SetCellFocus receives it to move the cursor to a failing cell.
        /// </summary>
        private readonly List<string> errFileds = new List<string>();
        /// <summary>
        /// Disposed and set back to null whenever a grid cell editor closes
        /// (gvMiddleType_HiddenEditor).
        /// </summary>
        private DataView clone;
        /// <summary>
        /// Result of the score checks in Update; when false, Update returns 0 and sends nothing to
        /// the server.
        /// </summary>
        private bool isValidate;

        public FrmQuatilyMiddleSet()
        {
            InitializeComponent();

            // Hands this grid to the base form so its shared operations work on it; this has to
            // come after InitializeComponent, which is where gcMiddleType and gvMiddleType are
            // created.
            GridControl = gcMiddleType;
            GridView = gvMiddleType;
        }

        /// <summary>
        /// 设置sql语句
        /// </summary>
        /// <param name="sWhere"></param>
        protected override void SetParameter(ref string sWhere)
        {
            // A new list on each call, so parameters from an earlier query are not carried over.
            // The base SELECT ends in "where 1=1", so every clause added here begins with " and".
            ParameterInfos = new List<ParameterInfo>();
            sWhere += " and T.FLAG <>1";
            ParameterInfos.Add(new ParameterInfo("FLAG", "0"));

            // The name filter is trimmed and wrapped for a contains match, e.g. typing " abc "
            // binds :Name to "%abc%".
            if (!string.IsNullOrEmpty(txtName.Text.Trim()))
            {
                sWhere += " and T.Name like :Name";
                ParameterInfos.Add(new ParameterInfo("Name",
                                                     "%" + txtName.Text.Trim() + "%"));
            }
            // Each lookup filter is added only when its value differs from the "all" key that the
            // binding helpers put in the list, so leaving a box on "all" drops that condition.
            if (lueComplaintType.EditValue.ToString() != ComboCommonValue.ComboAllKey.ToString())
            {
                sWhere += " and T.COMPLAINT_TYPE =:ComplaintType";
                ParameterInfos.Add(new ParameterInfo("ComplaintType",
                                                     lueComplaintType.EditValue));
            }
            // Group and big-type filters also need non-empty display text, because these lists are
            // rebuilt by the cascade handlers and may be left empty or unbound.
            if (lueGroupCode.Text != "" &&
                lueGroupCode.EditValue.ToString() != ComboCommonValue.ComboAllKey.ToString(CultureInfo.InvariantCulture))
            {
                sWhere += " and T.GROUP_CODE =:GroupCode";
                ParameterInfos.Add(new ParameterInfo("GroupCode",
                                                     lueGroupCode.EditValue));
            }
            // lueBigType holds either the big-type ID from InitLookUpEditBigTypeByCreateStatonCode
            // or just the "all" key from InitLookUpEditUnChangeBigType; only a real ID adds the
            // BIG_TYPE_ID condition.
            if (lueBigType.Text != "" && lueBigType.EditValue.ToString() != ComboCommonValue.ComboAllKey.ToString())
            {
                sWhere += " and T.BIG_TYPE_ID =:BigTypeId";
                ParameterInfos.Add(new ParameterInfo("BigTypeId",
                                                     lueBigType.EditValue));
            }
            if (lueValidFlag.EditValue.ToString() != ComboCommonValue.ComboAllKey.ToString())
            {
                sWhere += " and T.VALID_FLAG =:ValidFlag";
                ParameterInfos.Add(new ParameterInfo("ValidFlag",
                                                     lueValidFlag.EditValue));
            }
        }

        /// <summary>
        /// 添加新行初始化
        /// </summary>
        /// <param name="dataRow"></param>
        protected override void InitNewRow(DataRowView dataRow)
        {
            // Creator login name, user name and station come from the signed-in user, and the time
            // from CoreTime.SystemTime rather than the local clock.
            dataRow["CREATE_USER_CODE"] = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.LoginName;
            dataRow["CREATE_USER_NAME"] = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.UserName;
            dataRow["CREATE_TIME"] = CoreTime.SystemTime;

            dataRow["CREATE_STATION_CODE"] = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId;
            // FLAG 0 keeps the new row inside the FLAG <> 1 condition that every query in this
            // form uses.
            dataRow["FLAG"] = 0;
        }
        /// <summary>
        /// 绑定不带请选择一级质量部门属性的LookUpEdit
        /// </summary>
        /// <param name="lookUpEdit"></param>
        private void InitLookUpEditUnChangeBigType(LookUpEdit lookUpEdit)
        {
            // Resets the lookup to a one-row table holding only the "all" key and text, so no big
            // type can be chosen until the cascade handlers load real ones.
            try
            {
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();

                DataTable dataTable = new DataTable();
                DataRow dr = dataTable.NewRow();
                dataTable.Columns.Add("Key");
                dataTable.Columns.Add("Value");
                dr["Key"] = ComboCommonValue.ComboAllKey;
                dr["Value"] = ComboCommonValue.ComboAllValue;
                dataTable.Rows.InsertAt(dr, 0);

                // Key is the stored value and Value the shown text; only the Value column appears
                // in the drop-down.
                lookUpEdit.Properties.DataSource = dataTable;
                lookUpEdit.Properties.ValueMember = "Key";
                lookUpEdit.Properties.DisplayMember = "Value";
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("Value", ""));
                lookUpEdit.EditValue = dataTable.Rows[0]["Key"];
                lookUpEdit.ItemIndex = 0;
            }
            catch
            {
                // If building the list throws, the editor is left with no data source instead of a
                // partly built one.
                lookUpEdit.Properties.DataSource = null;
            }
        }

        /// <summary>
        /// 查询数据库数据，用于绑定大类属性的cbb
        /// </summary>
        private void BindAllQualityBigType()
        {
            // Loads every big type from the DAO into the in-grid search lookup, stored by ID and
            // shown by Name.
            searchCbbBigType.DataSource = new QuatilySetDao().FindQualityBigType();
            searchCbbBigType.ValueMember = "ID";
            searchCbbBigType.DisplayMember = "Name";
            // Each popup column gets its own enum lookup so GROUP_CODE and COMPLAINT_TYPE codes
            // are shown as text. AddField appends columns, so calling this method a second time
            // would add duplicate columns; Load calls it once.
            EnumBindHelper.InitRepositoryItemLookUpEdit(searchgcbbGroupCode, typeof(QualityCode));
            GridColumn dd = searchCbbBigType.View.Columns.AddField("GROUP_CODE");
            dd.ColumnEdit = searchgcbbGroupCode;
            dd.VisibleIndex = 0;
            dd.Caption = "分类";
            EnumBindHelper.InitRepositoryItemLookUpEdit(searchgcbbCompaintType,
                                                        typeof(ComplaintType));
            GridColumn dt = searchCbbBigType.View.Columns.AddField("COMPLAINT_TYPE");
            dt.ColumnEdit = searchgcbbCompaintType;
            dt.VisibleIndex = 1;
            dt.Caption = "分类类型";
            GridColumn the =
                searchCbbBigType.View.Columns.AddField("NAME");
            the.VisibleIndex = 2;
            the.Caption = "名称";

            // An empty NullText and no clear button mean a row with no big type shows a blank cell
            // and the user cannot clear one that is set.
            searchCbbBigType.NullText = "";
            searchCbbBigType.ShowClearButton = false;
        }

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmQuatilyMiddleSet_Load(object sender, EventArgs e)
        {
            // Skipped in design mode, because the Windows Forms designer also raises Load and
            // these calls reach the database.
            if (!DesignMode)
            {
                // Fills the grid's big-type search lookup before anything else is bound, so rows
                // that are shown later can resolve their QUALITY_SMALL_ID values to names.
                BindAllQualityBigType();
                //检索代码
                SelectCommandString =
                    @"SELECT T.ID,T.FLAG,T.QUALITY_SMALL_ID,T.QUALITY_MIDDLE_NAME,T.SCORE_SMALL,T.QUALITY_MIDDLE_SCORE,
                    T.SELECTION_TYPE,T.BEGIN_DATE,T.END_DATE,T.CREATE_USER_CODE,T.CREATE_USER_NAME,
                    T.CREATE_TIME,T.LAST_MODIFY_USER_CODE,T.LAST_MODIFY_USER_NAME,T.LAST_MODIFY_TIME,T.CREATE_STATION_CODE,T.COMPLAINT_TYPE
                    FROM TBLQUALITY_MIDDLE T where 1=1 ";
                //默认加载主键id
                DefalutAddColumn = "QUALITY_SMALL_ID";
                //默认进入编辑状态加载主键id
                DefalutEditColumn = "QUALITY_SMALL_ID";
                // P_QUALITY is also the table name that ValidateInputData passes to
                // WcfDataAccessHelper.ExecuteDataset.
                TableName = "P_QUALITY";
                //gridControl绑定源
                gcMiddleType.DataSource = bindingSource1;
                //下拉列表绑定加载
                EnumBindHelper.InitLookUpEdit(lueComplaintType, typeof(ComplaintType));
                // Binding these three lookups sets their EditValue, which can raise the
                // EditValueChanged handlers; each handler rebuilds lueBigType on its own, and
                // lueBigType is reset again below.
                EnumBindHelper.InitLookUpEdit(lueGroupCode, typeof(QualityCode));
                EnumBindHelper.InitLookUpEdit(lueValidFlag, typeof(ValidFlag));
                // This cast assumes InitLookUpEdit bound a List<EnumComBoxInfo>. The entry whose
                // Key is 3 is removed from that same list in place, so the complaint-type filter
                // no longer offers it; the loop breaks at once because removing an entry shifts
                // the later indexes.
                List<EnumComBoxInfo> listSever = (List<EnumComBoxInfo>)lueComplaintType.Properties.DataSource;
                for (int i = 0; i < listSever.Count; i++)
                {
                    if (listSever[i].Key == 3)
                    {
                        listSever.RemoveAt(i);
                        break;
                    }
                }
                // The big-type filter starts out holding only the "all" entry until group, valid
                // flag and complaint type are chosen.
                InitLookUpEditUnChangeBigType(lueBigType);
                // Grid-column lookups show stored codes as text; they use the enum helper and not
                // the cascading lists.
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccDeptCode, typeof(DepartmentType));
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccValidFlag, typeof(ValidFlag));
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccGroupCode, typeof(QualityCode));
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccbSelectionType, typeof(SelectionType));
                EnumBindHelper.InitRepositoryItemLookUpEdit(gcbbComplaintType, typeof(ComplaintType));
                //创建部门
                MdmGridLookUpEditHelper.InitStation(gccCreateStationCode);
            }
        }

        /// <summary>
        /// 验证
        /// </summary>
        /// <param name="flag"></param>
        /// <param name="qualityBigTypeScore"></param>
        /// <param name="qualityMiddleTypeScore"></param>
        /// <param name="strId"></param>
        /// <param name="operationFlag"></param>
        /// <param name="qualityBigTypeId"></param>
        /// <param name="selectiontype"></param>
        /// <returns></returns>
        private bool ValidateInputData(string flag, int qualityBigTypeId, int qualityBigTypeScore, int qualityMiddleTypeScore, string strId, string operationFlag, string selectiontype)
        {
            //大类已选中
            if (flag != string.Empty)
            {
                //该大类是否为特定类
                if (flag.Split('|').Length > 1 && flag.Split('|')[1] == "1")
                {
                    // Path where the second '|' part of flag is "1": all non-deleted middle items
                    // of the same big type are totalled.
                    string commandText = @"SELECT QUALITY_MIDDLE_SCORE,'' TABLENAME FROM TBLQUALITY_MIDDLE WHERE FLAG <> 1";
                    List<ParameterInfo> parameterInfos = new List<ParameterInfo>();
                    commandText += @" AND BIG_TYPE_ID = :BigTypeId";
                    //大类的id
                    parameterInfos.Add(new ParameterInfo("BigTypeId", qualityBigTypeId));
                    //当修改时
                    if (operationFlag == "MODIFY")
                    {
                        // Retention rows come back with TABLENAME set to "<strId>-保留金额". The
                        // columns follow the order of the first SELECT, because UNION ALL
                        // matches by position, so the amount lands in QUALITY_MIDDLE_SCORE.
                        commandText += @" AND ID <> :ENTERPRISE_TYPE_STATION_NO UNION ALL SELECT RETENTION_AMOUNT QUALITY_MIDDLE_SCORE,:ENTERPRISE_TYPE_STATION_NO||'-保留金额' TABLENAME FROM TBLQUALITY_MIDDLE_RETENTION WHERE ENTERPRISE_TYPE_STATION_NO = :ENTERPRISE_TYPE_STATION_NO";
                        // On MODIFY, strId is bound both to exclude the row being edited and to
                        // pick and label its retention rows from TBLQUALITY_MIDDLE_RETENTION.
                        parameterInfos.Add(new ParameterInfo("ENTERPRISE_TYPE_STATION_NO", strId));
                    }
                    DataSet scoreDataset = WcfDataAccessHelper.ExecuteDataset(commandText, new string[] { "P_QUALITY" }, parameterInfos);
                    // Total 1 collects sibling scores plus retention amounts; total 2 collects
                    // only the retention amounts of this item.
                    int qualityMiddleTypeScore1 = 0;
                    int qualityMiddleTypeScore2 = 0;
                    if (scoreDataset.Tables.Count > 0)
                    {
                        foreach (DataRow datarow in scoreDataset.Tables[0].Rows)
                        {
                            if (datarow["TABLENAME"].ToString() == string.Empty)
                            {
                                // Every sibling score is added in. On edits the query leaves out
                                // the stored score of the row being edited.
                                int quatilyMiddleTypeScore = Convert.ToInt32(datarow["QUALITY_MIDDLE_SCORE"]);
                                qualityMiddleTypeScore1 = qualityMiddleTypeScore1 + quatilyMiddleTypeScore;
                            }
                            else
                            {
                                // Retention amounts of this item also count toward the total.
                                if (datarow["TABLENAME"].ToString() == strId + "-保留金额")
                                {
                                    // A retention row adds to both totals, so it counts toward the
                                    // big-type limit and also sets the minimum this item may be
                                    // set to.
                                    int quatilyMiddleTypeScore = Convert.ToInt32(datarow["QUALITY_MIDDLE_SCORE"]);
                                    qualityMiddleTypeScore1 = qualityMiddleTypeScore1 + quatilyMiddleTypeScore;
                                }
                                if (datarow["TABLENAME"].ToString() == strId + "-保留金额")
                                {
                                    int quatilyMiddleTypeScore = Convert.ToInt32(datarow["QUALITY_MIDDLE_SCORE"]);
                                    qualityMiddleTypeScore2 = qualityMiddleTypeScore2 + quatilyMiddleTypeScore;
                                }
                            }
                        }
                    }
                    //如果数据库查询的数据和当前分值加起来超过大类分值，返回False
                    if (qualityMiddleTypeScore1 + qualityMiddleTypeScore > qualityBigTypeScore)
                    {
                        // Example: big-type score 100, siblings 30 and 40, retention 10. A new
                        // score of 25 gives 80 + 25 = 105 > 100 and is rejected here; a score of 5
                        // passes this test (85 <= 100) but fails the next one, since 5 < 10.
                        CommonUI.ShowNoticeMessageBox("类型分值和超过大类分值");
                        return false;
                    }
                    else
                    {
                        if (qualityMiddleTypeScore < qualityMiddleTypeScore2)
                        {
                            CommonUI.ShowNoticeMessageBox("该中间项设置的分值小于已设置的中间项保留金额");
                            return false;
                        }

                    }
                }

                else
                {
                    // Path for any other non-empty flag: big-type scores from TBLQUALITY_BIG,
                    // labelled with ENTERPRISE_TYPE, are combined with the middle-item scores,
                    // which are labelled ''. The BIG_TYPE_ID condition appended below applies only
                    // to the middle-item SELECT.
                    string commandText = @"SELECT QUALITY_BIG_SCORE QUALITY_MIDDLE_SCORE,TABLENAME FROM (SELECT T3.QUALITY_BIG_SCORE,T3.ENTERPRISE_TYPE TABLENAME	FROM TBLQUALITY_BIG T3 WHERE T3.FLAG <> 1) UNION ALL SELECT QUALITY_MIDDLE_SCORE,'' TABLENAME FROM TBLQUALITY_MIDDLE WHERE FLAG <> 1";
                    List<ParameterInfo> parameterInfos = new List<ParameterInfo>();
                    commandText += @" AND BIG_TYPE_ID = :BigTypeId";
                    parameterInfos.Add(new ParameterInfo("BigTypeId", qualityBigTypeId));
                    //当修改时
                    if (operationFlag == "MODIFY")
                    {
                        // Unlike the path above, the row being edited is not left out here, so its
                        // stored score stays in the data read back.
                        commandText += @" UNION ALL SELECT RETENTION_AMOUNT QUALITY_MIDDLE_SCORE,:ENTERPRISE_TYPE_STATION_NO||'-保留金额' TABLENAME FROM TBLQUALITY_MIDDLE_RETENTION WHERE ENTERPRISE_TYPE_STATION_NO = :ENTERPRISE_TYPE_STATION_NO";
                        parameterInfos.Add(new ParameterInfo("ENTERPRISE_TYPE_STATION_NO", strId));
                    }
                    // Tables[0] is read without a count check; a result with no table would throw
                    // here.
                    DataTable totalScoreDatatable = WcfDataAccessHelper.ExecuteDataset(commandText, new string[] { "P_QUALITY" }, parameterInfos).Tables[0];
                    int allScore = 0;
                    int sameTypeScore = 0;
                    // Rows whose TABLENAME equals flag are added into sameTypeScore; any other row
                    // replaces allScore instead of adding to it, so allScore holds the score of
                    // the last such row read.
                    foreach (DataRow datarow in totalScoreDatatable.Rows)
                    {
                        if (datarow["TABLENAME"].ToString() == flag)
                        {
                            int quatilyMiddleTypeScore = Convert.ToInt32(datarow["QUALITY_MIDDLE_SCORE"]);
                            sameTypeScore = sameTypeScore + quatilyMiddleTypeScore;
                        }
                        else
                        {
                            allScore = Convert.ToInt32(datarow["QUALITY_MIDDLE_SCORE"]);
                        }
                    }

                    //其他类型务小类分值检查
                    if (sameTypeScore + qualityMiddleTypeScore > allScore)
                    {
                        // The message states the excess, e.g. sameTypeScore 60 plus a new score of
                        // 50 against allScore 100 reports 10 to lower.
                        CommonUI.ShowNoticeMessageBox("类型分值和超过大类分值"+(sameTypeScore + qualityMiddleTypeScore-allScore)+"需要调低");
                        return false;
                    }
                }
            }
            else
            {
                // Path for an empty flag: sibling middle items of the same big type are totalled.
                // With no ID exclusion, on MODIFY the edited row's old stored score is part of the
                // sum as well.
                string commandText = @"SELECT QUALITY_MIDDLE_SCORE,'' TABLENAME FROM TBLQUALITY_MIDDLE WHERE FLAG <> 1";
                List<ParameterInfo> parameterInfos = new List<ParameterInfo>();
                commandText += @" AND BIG_TYPE_ID = :BigTypeId";
                parameterInfos.Add(new ParameterInfo("BigTypeId", qualityBigTypeId));
                if (operationFlag == "MODIFY")
                {
                    commandText += @"  UNION ALL SELECT RETENTION_AMOUNT QUALITY_MIDDLE_SCORE,:ENTERPRISE_TYPE_STATION_NO||'-保留金额' TABLENAME FROM TBLQUALITY_MIDDLE_RETENTION WHERE ENTERPRISE_TYPE_STATION_NO = :ENTERPRISE_TYPE_STATION_NO";
                    parameterInfos.Add(new ParameterInfo("ENTERPRISE_TYPE_STATION_NO", strId));
                }
                DataSet scoreDataset = WcfDataAccessHelper.ExecuteDataset(commandText, new string[] { "P_QUALITY" }, parameterInfos);
                int middleScoreSum = 0;
                if (scoreDataset.Tables.Count > 0)
                {

                    // Only unlabelled sibling rows and this item's own retention rows add to the
                    // sum; rows with any other label are ignored.
                    foreach (DataRow datarow in scoreDataset.Tables[0].Rows)
                    {
                        if (datarow["TABLENAME"].ToString() == string.Empty)
                        {
                            int quatilyMiddleTypeScore = Convert.ToInt32(datarow["QUALITY_MIDDLE_SCORE"]);
                            middleScoreSum = middleScoreSum + quatilyMiddleTypeScore;
                        }
                        else if (datarow["TABLENAME"].ToString() == strId + "-保留金额")
                        {
                            int quatilyMiddleTypeScore = Convert.ToInt32(datarow["QUALITY_MIDDLE_SCORE"]);
                            middleScoreSum = middleScoreSum + quatilyMiddleTypeScore;
                        }
                    }
                }
                //如果数据库查询的数据和当前分值加起来超过大类分值，返回False
                if (middleScoreSum + qualityMiddleTypeScore > qualityBigTypeScore)
                {
                    // Example: big-type score 100, siblings summing to 70 (including this row's
                    // old 40), new score 35: 70 + 35 = 105 > 100, so the save is refused.
                    CommonUI.ShowNoticeMessageBox("类型分值和超过大类分值");
                    return false;
                }
            }

            // Extra MODIFY check, run only when the total checks above have passed: a score must
            // not fall below the total of the related special or far-deduction items.
            if (operationFlag == "MODIFY")
            {
                //判断中间项分值(修改)---需要加大类去掉特殊类
                string commandText = null;
                // SELECTION_TYPE "1" checks against TBLQUALITY_SPECIAL and "3" against
                // TBLQUALITY_FAR; any other value leaves commandText null and the check is
                // skipped.
                if (selectiontype == "1")
                {
                    // Sums non-deleted middle scores whose IDs are not referenced by other items
                    // in the related table; NVL makes the sum 0 when no rows match, so Rows[0][0]
                    // always has a value.
                    commandText = @"SELECT NVL(SUM(QUALITY_MIDDLE_SCORE),0) QUALITY_MIDDLE_SCORE FROM TBLQUALITY_MIDDLE G WHERE G.ID NOT IN(SELECT T.QUALITY_MIDDLE_TYPE FROM TBLQUALITY_SPECIAL T WHERE T.QUALITY_MIDDLE_TYPE <> :Id AND T.FLAG <> 1 GROUP BY T.QUALITY_MIDDLE_TYPE)";
                }
                if (selectiontype == "3")
                {
                    commandText = @"SELECT NVL(SUM(QUALITY_MIDDLE_SCORE),0) QUALITY_MIDDLE_SCORE FROM TBLQUALITY_MIDDLE G WHERE G.ID NOT IN(SELECT T.QUALITY_MIDDLE_TYPE FROM TBLQUALITY_FAR T WHERE T.QUALITY_MIDDLE_TYPE <> :Id AND T.FLAG <> 1 GROUP BY T.QUALITY_MIDDLE_TYPE)";
                }
                List<ParameterInfo> parameterInfos = new List<ParameterInfo>();
                if (commandText != null)
                {
                    commandText += @" AND G.FLAG <>1";
                    parameterInfos.Add(new ParameterInfo("Id", strId));
                }
                // Example: with "1" and a related total of 60, a new score of 50 is rejected by
                // the test below, while 60 or more passes.
                int sumScore = commandText == null ? 0 : Convert.ToInt32(WcfDataAccessHelper.ExecuteDataset(commandText, new string[] { "P_QUALITY" }, parameterInfos).Tables[0].Rows[0][0]);
                if (commandText != null && qualityMiddleTypeScore < sumScore)
                {
                    CommonUI.ShowNoticeMessageBox("中间项分值小于特殊类/异地扣款类此类型的总分");
                    return false;
                }

            }

            // Reaching here means every check that applied passed; each failure above has already
            // shown its notice and returned false.
            return true;
        }

        /// <summary>
        /// 删除判断
        /// </summary>
        /// <param name="qualityMidTypeId"></param>
        /// <param name="score"></param>
        /// <returns></returns>
        private bool ValidateDeleteData(string qualityMidTypeId, out int score)
        {
            // The DAO returns the number of child rows under this middle item and, through the out
            // parameter, a score that callers compare against.
            int quatilyMiddleTypeScore;
            int smallTypeCount = new QuatilySetDao().SearchSmallCountByMidId(qualityMidTypeId, out quatilyMiddleTypeScore);
            score = quatilyMiddleTypeScore;
            // Deletion is allowed only when the child count is zero or below; the score is passed
            // out in either case.
            return smallTypeCount <= 0;
        }


        /// <summary>
        /// 去除dataset的空格
        /// </summary>
        /// <param name="ds"></param>
        public DataSet GetLostSpace(DataSet ds)
        {
            // Only Tables[0] is touched, and the same DataSet is returned. Deleted rows are
            // skipped because reading their NAME field would throw.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                if (dr.RowState == DataRowState.Added)
                {
                    // Trimming comes before removing line breaks, so " A\r\nB " becomes "A\r\nB"
                    // and then "AB".
                    dr["NAME"] = dr["NAME"].ToString().Trim().Replace("\r\n", "");
                }
                if (dr.RowState == DataRowState.Modified)
                {
                    dr["NAME"] = dr["NAME"].ToString().Trim().Replace("\r\n", "");
                }
            }
            return ds;
        }
        /// <summary>
        /// 更新操作
        /// </summary>
        /// <param name="dataSet"></param>
        /// <param name="sTableName"></param>
        /// <param name="sSeq"></param>
        /// <returns></returns>
        protected override int Update(DataSet dataSet, string sTableName, string sSeq)
        {
            if (dataSet == null)
            {
                // Refuses a null DataSet before any of the checks run.
                throw new ArgumentNullException("未发现要更新的记录");
            }

            dataSet = GetLostSpace(dataSet);
            // Starts as true, so a deleted row, or a row in any state other than Added or
            // Modified, goes straight to the write below.
            isValidate = true;
            //声明大类类型主键（Add，Modify用到）
            int bigId = -1;
            //声明大类分值（Add，Modify用到）
            int bigScore = -1;
            //声明大类类名（Add，Modify用到）
            string bigLable = "";
            //声明操作标记
            string operationFlag = "";
            // Only the first row of Tables[0] decides the checks below; other changed rows in the
            // table are written without them.
            DataRow dataRow = dataSet.Tables[0].Rows[0];
            if (dataRow != null && dataRow.RowState == DataRowState.Deleted)
            {
                isValidate = true;
                operationFlag = "DELETE";
            }

            if (dataRow != null && dataRow.RowState == DataRowState.Added)
            {
                // bigId and bigScore come from QUALITY_SMALL_ID and SCORE_SMALL (the latter filled
                // by searchCbbBigType_EditValueChanged); int.Parse throws if either is empty or
                // not an integer.
                bigId = int.Parse(dataRow["QUALITY_SMALL_ID"].ToString());
                // The parsed value is not kept, but the call still throws FormatException when
                // VALID_FLAG is not an integer.
                int.Parse(dataRow["VALID_FLAG"].ToString());
                bigScore = int.Parse(dataRow["SCORE_SMALL"].ToString());
                bigLable = dataRow["NAME"].ToString();
            }
            if (dataRow != null && dataRow.RowState == DataRowState.Modified)
            {
                bigId = int.Parse(dataRow["QUALITY_SMALL_ID"].ToString());
                int.Parse(dataRow["VALID_FLAG"].ToString());
                bigScore = int.Parse(dataRow["SCORE_SMALL"].ToString());
                bigLable = dataRow["NAME"].ToString();
            }
            // These columns are removed only after the values above have been read and before the
            // row goes to GetConstantValue and GetInsertNoValue; from here on they can no longer
            // be read from the row.
            if (dataSet.Tables[0].Columns.Contains("TEMP_DATE"))
            {
                dataSet.Tables[0].Columns.Remove("TEMP_DATE");
            }
            if (dataSet.Tables[0].Columns.Contains("GROUP_CODE"))
            {
                dataSet.Tables[0].Columns.Remove("GROUP_CODE");
            }
            if (dataSet.Tables[0].Columns.Contains("VALID_FLAG"))
            {
                dataSet.Tables[0].Columns.Remove("VALID_FLAG");
            }
            if (dataSet.Tables[0].Columns.Contains("SCORE_SMALL"))
            {
                dataSet.Tables[0].Columns.Remove("SCORE_SMALL");
            }
            if (dataSet.Tables[0].Columns.Contains("COMPLAINT_TYPE"))
            {
                dataSet.Tables[0].Columns.Remove("COMPLAINT_TYPE");
            }
            // WHERE 1=2 returns no rows, only the column layout; the same text is the adapter's
            // SelectSql and the query that GetCheck uses.
            string selectSql =
                @"SELECT ID,FLAG,QUALITY_SMALL_ID,NAME,SCORE_SMALL,QUALITY_MIDDLE_SCORE,SELECTION_TYPE,CREATE_USER_CODE,
CREATE_USER_NAME,CREATE_TIME,CREATE_STATION_CODE FROM TBLQUALITY_MIDDLE WHERE 1=2";

            DatabaseAccessHelper databaseAccessHelper = new DatabaseAccessHelper();
            dataSet = databaseAccessHelper.GetConstantValue(dataSet);
            // The insert for row 0 is built from the table name passed in, with the ID column
            // filled from the sequence sSeq.
            BatchParamInfo batchParamInfo = databaseAccessHelper.GetInsertNoValue(dataSet.Tables[0].Rows[0], sTableName,
                                                                                  sSeq, "ID");

            DataAdapterInfo dataAdapterInfo = new DataAdapterInfo
             {
                 Build = true,
                 SelectSql = selectSql,
                 InsertSql = batchParamInfo.SqlString,
                 InsertParameters = ParamHelper.ToParameterArray(batchParamInfo.ParameterList)
             };
            // Renamed so that the adapter and the server side work against TBLQUALITY_MIDDLE
            // rather than the name the base form used.
            dataSet.Tables[0].TableName = "TBLQUALITY_MIDDLE";

            //增删改代码
            if (dataRow != null && dataRow.RowState == DataRowState.Added)
            {
                // NAME is the unique key for both added and modified rows; GetCheck turns it into
                // the check information that goes with the update.
                IList<string> uniqueKey = new List<string>
                                              {
                                                  "NAME"
                                              };
                dataAdapterInfo.CheckInfos = GetCheck(dataSet, uniqueKey, selectSql);
            }

            if (dataRow != null && dataRow.RowState == DataRowState.Modified)
            {
                IList<string> uniqueKey = new List<string>
                                              {
                                                  "NAME"
                                              };
                dataAdapterInfo.CheckInfos = GetCheck(dataSet, uniqueKey, selectSql);
            }
            if (dataRow != null && dataRow.RowState == DataRowState.Added)
            {
                // For an insert, the row's ID goes in as flag and its NAME as strId, and the
                // operation is "ADD", so only the total checks apply.
                if (ValidateInputData(dataRow["ID"].ToString(), bigId, bigScore, int.Parse(dataRow["SCORE"].ToString()), bigLable, "ADD", dataRow["SELECTION_TYPE"].ToString()))
                {
                    isValidate = true;
                }
                else
                {
                    isValidate = false;
                }
            }
            if (dataRow != null && dataRow.RowState == DataRowState.Modified)
            {
                // operationFlag is "DELETE" only for deleted rows, which never reach this Modified
                // branch.
                if (operationFlag == "DELETE")
                {
                    isValidate = true;
                }
                else
                {
                    // For an edit, the row's ID is both flag and strId, which lets the queries
                    // exclude this row and find its retention amounts.
                    if (ValidateInputData(dataRow["ID"].ToString(), bigId, bigScore, int.Parse(dataRow["SCORE"].ToString()), dataRow["ID"].ToString(), "MODIFY", dataRow["SELECTION_TYPE"].ToString()))
                    {
                        isValidate = true;
                    }
                    else
                    {
                        isValidate = false;
                    }
                }
            }
            if (isValidate)
            {
                // Returns the count reported by UpdateDataset; a failed score check returns 0
                // after its notice has already been shown.
                return WcfDataAccessHelper.UpdateDataset(dataAdapterInfo, dataSet);
            }
            return 0;
        }

        #region 按钮查询
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Reloads the grid through the base form; SetParameter adds the current filters to the
            // query.
            BindData();
        }
        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Setting each lookup raises its EditValueChanged handler, which rebuilds or resets
            // lueBigType before the last line sets it to "all" directly.
            txtName.Text = string.Empty;
            lueComplaintType.EditValue = ComboCommonValue.ComboAllKey;
            lueGroupCode.EditValue = ComboCommonValue.ComboAllKey;
            lueValidFlag.EditValue = ComboCommonValue.ComboAllKey;
            lueBigType.EditValue = ComboCommonValue.ComboAllKey;
        }
        #endregion
        #region 响应大类判断
        /// <summary>
        /// 录入质量考评：根据当期机构获取类别下拉列表 (一级质量部门编码)
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="DeptCode"></param>
        /// <param name="isAddAll"></param>
        public static void InitQualityGroupCode(LookUpEdit lookUpEdit, string DeptCode, bool isAddAll)
        {
            // Loads the group codes of one department into the lookup, stored as GROUP_CODE and
            // shown as GroupCode, and selects the first row.
            try
            {
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();

                // The copy means that inserting the "all" row does not change the table the DAO
                // returned.
                DataTable dataTable = new QuatilySetDao().FindQualityBigTypeGroupCodeByDeptCode(DeptCode).Copy();

                if (isAddAll)
                {
                    DataRow dr = dataTable.NewRow();
                    dr["GROUP_CODE"] = ComboCommonValue.ComboAllKey;
                    dr["GroupCode"] = ComboCommonValue.ComboAllValue;
                    dataTable.Rows.InsertAt(dr, 0);
                }
                lookUpEdit.Properties.DataSource = dataTable;
                lookUpEdit.Properties.ValueMember = "GROUP_CODE";
                lookUpEdit.Properties.DisplayMember = "GroupCode";
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("GroupCode", ""));
                // With isAddAll false and no rows, Rows[0] throws, and the catch leaves the editor
                // with no data source.
                lookUpEdit.EditValue = dataTable.Rows[0]["GROUP_CODE"].ToString();
                lookUpEdit.ItemIndex = 0;
            }
            catch
            {
                lookUpEdit.Properties.DataSource = null;
            }
        }
        /// <summary>
        /// 品质分类！= 请选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lueGroupCode_EditValueChanged(object sender, EventArgs e)
        {

            // "-1" on the group lookup resets the big-type filter to its single "all" entry.
            if (lueGroupCode.EditValue.ToString() == "-1")
            {
                InitLookUpEditUnChangeBigType(lueBigType);
                return;
            }

            // The list is rebuilt only when complaint type and valid flag are also not "-1";
            // otherwise the current big-type list is left as it is.
            if (lueGroupCode.EditValue != null && lueComplaintType.EditValue.ToString() != "-1" && lueValidFlag.EditValue!=null &&
                lueValidFlag.EditValue .ToString() !="-1")
            {
                InitLookUpEditBigTypeByCreateStatonCode(lueBigType, NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId, lueGroupCode.EditValue.ToString(),
                    lueValidFlag.EditValue.ToString(),lueComplaintType.EditValue.ToString(), true);
            }
        }
        /// <param name="lookUpEdit"></param>
        /// <param name="CreateStationCode"></param>
        /// <param name="GroupCode"></param>
        /// <param name="Validflag"></param>
        /// <param name="Complaint"></param>
        /// <param name="isAddAll"></param>
        private void InitLookUpEditBigTypeByCreateStatonCode(LookUpEdit lookUpEdit, string CreateStationCode, string GroupCode, string Validflag,string Complaint, bool isAddAll)
        {
            // Loads the big types for a station, group, valid flag and complaint type, and selects
            // the first row, which is "all" when isAddAll is true.
            try
            {
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();

                // All three codes go through int.Parse; a non-numeric code throws, and the catch
                // leaves the editor unbound.
                DataTable dataTable = new QuatilySetDao().FindQualityBigTypeCodeByCreateStationCodeGroupCode(CreateStationCode, int.Parse(GroupCode), int.Parse(Validflag), int.Parse(Complaint)).Copy();

                if (isAddAll)
                {
                    DataRow dr = dataTable.NewRow();
                    dr["ID"] = ComboCommonValue.ComboAllKey;
                    dr["BigTypeCode"] = ComboCommonValue.ComboAllValue;
                    dataTable.Rows.InsertAt(dr, 0);
                }
                lookUpEdit.Properties.DataSource = dataTable;
                lookUpEdit.Properties.ValueMember = "ID";
                lookUpEdit.Properties.DisplayMember = "BigTypeCode";
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("BigTypeCode", ""));
                // EditValue is set as a string, and the ItemIndex on the next line then selects
                // the first row of the list.
                lookUpEdit.EditValue = dataTable.Rows[0]["ID"].ToString();
                lookUpEdit.ItemIndex = 0;
            }
            catch
            {
                lookUpEdit.Properties.DataSource = null;
            }

        }

        #endregion
        #region 自定义空间
        /// <summary>
        /// 释放克隆的数据视图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvMiddleType_HiddenEditor(object sender, EventArgs e)
        {
            // Runs each time a cell editor closes; the null check makes repeated calls harmless.
            if (clone != null)
            {
                clone.Dispose();
                clone = null;
            }
        }
        /// <summary>
        /// 为大类型下拉列表准备可选数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvMiddleType_ShownEditor(object sender, EventArgs e)
        {
            // Acts only when the editor opened on the QUALITY_SMALL_ID column is a LookUpEdit;
            // other columns and editor types are left as they are.
            GridView view = sender as GridView;
            if (view.FocusedColumn.FieldName == "QUALITY_SMALL_ID")
            {
                if (view.ActiveEditor is LookUpEdit)
                {
                    LookUpEdit edit = (LookUpEdit)view.ActiveEditor;
                    // The data source is cleared first, so a row that lacks its codes never shows
                    // the list left from the previous row.
                    edit.Properties.DataSource = null;
                    DataRow dr = view.GetDataRow(view.FocusedRowHandle);
                    // A list is loaded only when the row's GROUP_CODE and VALID_FLAG are set and
                    // not "-1" and COMPLAINT_TYPE is not empty; the list is for the signed-in
                    // user's station.
                    if (dr["GROUP_CODE"] != null && dr["GROUP_CODE"].ToString() != "" && dr["GROUP_CODE"].ToString() != "-1")
                    {
                        if (dr["VALID_FLAG"] != null && dr["VALID_FLAG"].ToString() != "" && dr["VALID_FLAG"].ToString() != "-1" && dr["COMPLAINT_TYPE"].ToString() != "")
                        {
                            // COMPLAINT_TYPE is parsed only when it is not empty, like the other
                            // two fields.
                            DataTable dataTable = new QuatilySetDao().FindQualityBigTypeCodeByCreateStationCodeGroupCode(NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId, int.Parse(dr["GROUP_CODE"].ToString()), int.Parse(dr["VALID_FLAG"].ToString()), int.Parse(dr["COMPLAINT_TYPE"].ToString()));

                            edit.Properties.DataSource = dataTable;
                        }
                        else
                        {
                            edit.Properties.DataSource = null;
                        }
                    }
                    else
                    {
                        edit.Properties.DataSource = null;
                    }
                }

            }

        }
        private void lueValidFlag_EditValueChanged(object sender, EventArgs e)
        {
            // "-1" on the valid flag resets the big-type filter; the list is also reset when the
            // group is "-1".
            if (lueValidFlag.EditValue.ToString() == "-1")
            {
                InitLookUpEditUnChangeBigType(lueBigType);
                return;
            }
            if (lueGroupCode.EditValue.ToString() != "-1" && lueGroupCode.EditValue != null && lueValidFlag.EditValue != null && lueValidFlag.EditValue.ToString() != "-1")
            {
                // The complaint-type value is passed as it is; if it is "-1", that value goes to
                // int.Parse and the DAO query.
                InitLookUpEditBigTypeByCreateStatonCode(lueBigType, NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId, lueGroupCode.EditValue.ToString(), lueValidFlag.EditValue.ToString(),lueComplaintType.EditValue.ToString(), true);

            }
            else
            {
                InitLookUpEditUnChangeBigType(lueBigType);
            }
        }

        /// <summary>
        /// 中间项层次检查字符串（含删除检查）
        /// </summary>
        /// <param name="dsChange">要变化的数据集</param>
        /// <param name="bigId"></param>
        /// <returns>返回不为空时，检查失败，并提示检查信息</returns>
        protected override string CheckRowData(DataSet dsChange, string bigId)
        {
            // Deletion check when bigId is known; for other row states every failed rule is
            // collected, so the user sees all problems in one message.
            string message = string.Empty;
            if (errFileds.Count > 0)
            {
                // Clears the fields flagged by an earlier check so that only this run's failures
                // receive the cursor.
                errFileds.Clear();
            }
            // Only the first changed row is checked.
            DataRow dataRow = dsChange.Tables[0].Rows[0];
            if (dataRow.RowState == DataRowState.Deleted)
            {
                int quatilyMiddleTypeScore;
                // A deleted middle item is refused while child rows exist under it; bigId is used
                // as the middle item's ID.
                if (ValidateDeleteData(bigId, out quatilyMiddleTypeScore))
                {
                    return message;
                }
                message = message + "中间项下面存在小类，不能删除！" + Environment.NewLine;
                errFileds.Add("ID");
                return message;
            }
            //判断大类是否选择
            if (dataRow["GROUP_CODE"].ToString() == "")
            {

                // Field checks append a line each and record the field; they do not stop at the
                // first failure.
                message = message + "请为中间项层次分配所属品质大类！" + Environment.NewLine;
                errFileds.Add("GROUP_CODE");
            }

            if (dataRow["VALID_FLAG"].ToString() == "")
            {

                message = message + "请为中间项层次选择所属部门！" + Environment.NewLine;
                errFileds.Add("VALID_FLAG");
            }

            if (dataRow["QUALITY_SMALL_ID"].ToString() == "")
            {

                message = message + "请为中间项层次选择它的父节点！" + Environment.NewLine;
                errFileds.Add("QUALITY_SMALL_ID");
            }

            //检查名称是否为空，以及是包含存在非法字符

            string name = dataRow["NAME"].ToString();
            // NAME is checked for emptiness here; a non-null result from
            // UtilityHelper.IsUsableName is treated as a bad-character failure.
            if (name == "")
            {
                message = message + "中间项层次名称不能为空！标灰的行可以留空白" + Environment.NewLine;
                errFileds.Add("NAME");
            }
            else
            {
                if (UtilityHelper.IsUsableName(name) != null)
                {
                    message = message + "中间项层次名称存在非法字符！" + Environment.NewLine;
                    if (!errFileds.Contains("NAME"))
                    {
                        errFileds.Add("NAME");
                    }
                }
                //检查名称长度
                if (name.Length > 100)
                {
                    message = message + "中间项层次名称长度不能大于100！" + Environment.NewLine;
                    if (!errFileds.Contains("NAME"))
                    {
                        errFileds.Add("NAME");
                    }
                }
            }
            //检查中间项层次分值是数字
            string quatilySmallTypeSscore = dataRow["SCORE"].ToString();
            // An empty SCORE and a non-integer SCORE are separate messages; only one of the two
            // can appear.
            if (quatilySmallTypeSscore == "")
            {
                message = message + "中间项层次分值不能为空！" + Environment.NewLine;
                errFileds.Add("SCORE");
            }
            else if (!UtilityHelper.IsInt(quatilySmallTypeSscore))
            {
                message = message + "中间项层次分值只能为整数！" + Environment.NewLine;
                if (!errFileds.Contains("SCORE"))
                {
                    errFileds.Add("SCORE");
                }
            }
            //检查下拉列表框是否为空
            if (dataRow["SELECTION_TYPE"].ToString() == "")
            {

                message = message + "缩减类型不能为空！" + Environment.NewLine;
                errFileds.Add("SELECTION_TYPE");
            }
            //设置光标自动定位到异常行
            MdmGridViewHelper.SetCellFocus(gcMiddleType, gvMiddleType, errFileds);
            // An empty string means the row passed; any text is the combined message to show.
            return message;
        }

        /// <summary>
        /// 中间项层次检查字符串
        /// </summary>
        /// <param name="dsChange">要变化的数据集</param>
        /// <returns>返回不为空时，检查失败，并提示检查信息</returns>
        protected override string CheckRowData(DataSet dsChange)
        {
            // Same rules as the overload above, without the delete path, plus a score floor for
            // edited rows that have children.
            string message = string.Empty;
            if (errFileds.Count > 0)
            {
                errFileds.Clear();
            }
            DataRow dataRow = dsChange.Tables[0].Rows[0];
            //检查父节点是否为空
            string id = dataRow["ID"].ToString();
            if (dataRow["GROUP_CODE"].ToString() == "")
            {

                message = message + "请为中间项层次分配所属品质大类！" + Environment.NewLine;
                errFileds.Add("GROUP_CODE");
            }

            if (dataRow["VALID_FLAG"].ToString() == "")
            {

                message = message + "请为中间项层次选择所属部门！" + Environment.NewLine;
                errFileds.Add("VALID_FLAG");
            }

            if (dataRow["QUALITY_SMALL_ID"].ToString() == "")
            {

                message = message + "请为中间项层次选择它的父节点！" + Environment.NewLine;
                errFileds.Add("QUALITY_SMALL_ID");
            }
            //检查名称是否为空，以及是包含存在非法字符
            string name = dataRow["NAME"].ToString();
            if (name == "")
            {
                message = message + "中间项层次名称不能为空！标灰的行可以留空白" + Environment.NewLine;
                errFileds.Add("NAME");
            }
            else
            {
                if (UtilityHelper.IsUsableName(name) != null)
                {
                    message = message + "中间项层次名称存在非法字符！" + Environment.NewLine;
                    if (!errFileds.Contains("NAME"))
                    {
                        errFileds.Add("NAME");
                    }
                }
                //检查名称长度
                if (name.Length > 100)
                {
                    message = message + "中间项层次名称长度不能大于100！" + Environment.NewLine;
                    if (!errFileds.Contains("NAME"))
                    {
                        errFileds.Add("NAME");
                    }
                }
            }
            //检查中间项层次分值是数字
            string quatilyMiddleTypeSscore = dataRow["SCORE"].ToString();
            int quatilyMiddleTypeScore;
            // For a modified row with children, an integer SCORE below the score from
            // ValidateDeleteData fails at once. Example: returned score 50, new SCORE 40 fails.
            // The early return drops any later checks and skips SetCellFocus.
            if (dataRow.RowState == DataRowState.Modified && !ValidateDeleteData(id, out quatilyMiddleTypeScore)
                && UtilityHelper.IsInt(quatilyMiddleTypeSscore) && int.Parse(quatilyMiddleTypeSscore) < quatilyMiddleTypeScore)
            {
                message = message + "该中间项层次下有特殊类/异地扣款类，而修改后的小类分值比该中间项层次下的特殊类/异地扣款类总分值小，不能修改！" + Environment.NewLine;
                errFileds.Add("ID");
                return message;
            }
            if (quatilyMiddleTypeSscore == "")
            {
                message = message + "中间项层次分值不能为空！" + Environment.NewLine;
                errFileds.Add("SCORE");
            }
            else if (!UtilityHelper.IsInt(quatilyMiddleTypeSscore))
            {
                message = message + "中间项层次分值只能为整数！" + Environment.NewLine;
                if (!errFileds.Contains("SCORE"))
                {
                    errFileds.Add("SCORE");
                }
            }
            //检查下拉列表框是否为空
            if (dataRow["SELECTION_TYPE"].ToString() == "")
            {

                message = message + "缩减类型不能为空！" + Environment.NewLine;
                errFileds.Add("SELECTION_TYPE");
            }
            //设置光标自动定位到异常行
            MdmGridViewHelper.SetCellFocus(gcMiddleType, gvMiddleType, errFileds);
            // The cursor is moved to the first failing field before the message is returned.
            return message;
        }
        #endregion

        private void lueComplaintType_EditValueChanged(object sender, EventArgs e)
        {
            // "-1" on the complaint type resets the big-type filter; otherwise the list is rebuilt
            // only when group and valid flag are both not "-1".
            if (lueComplaintType.EditValue.ToString() == "-1")
            {
                InitLookUpEditUnChangeBigType(lueBigType);
                return;
            }
            if (lueGroupCode.EditValue.ToString() != "-1" && lueValidFlag.EditValue.ToString() != "-1")
            {
                InitLookUpEditBigTypeByCreateStatonCode(lueBigType, NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId, lueGroupCode.EditValue.ToString(), lueValidFlag.EditValue.ToString(), lueComplaintType.EditValue.ToString(), true);

            }
            else
            {
                InitLookUpEditUnChangeBigType(lueBigType);
            }
        }

        private void gvMiddleType_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Cell styling for colComplaintType is delegated to ColorHelper with this view.
            ColorHelper.SetRowCellStyle(e, "colComplaintType", null, null, null, gvMiddleType);
        }

        private void gvMiddleType_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // The appearances are rebuilt on each draw call. Only the foreground colour is set,
            // and values not listed keep the default appearance.
            var lableBlue = new AppearanceDefault(Color.Blue, Color.Empty, Color.Empty);
            var labelGreen = new AppearanceDefault(Color.DarkGreen, Color.Empty, Color.Empty);
            var labelPink = new AppearanceDefault(Color.DarkOrange, Color.Empty, Color.Empty);
            // The DBNull checks matter because Convert.ToInt32 on DBNull throws; e.g. a GROUP_CODE
            // of 11 draws blue, 10 dark green and 12 dark orange.
            if (e.Column.FieldName == "GROUP_CODE" && gvMiddleType.GetRowCellValue(e.RowHandle, "GROUP_CODE") != DBNull.Value)
            {
                int filed = Convert.ToInt32(gvMiddleType.GetRowCellValue(e.RowHandle, "GROUP_CODE"));
                switch (filed)
                {
                    case 11:
                        {
                            AppearanceHelper.Apply(e.Appearance, lableBlue);
                            break;
                        }
                    case 10:
                        {
                            AppearanceHelper.Apply(e.Appearance, labelGreen);
                            break;
                        }
                    case 12:
                        {
                            AppearanceHelper.Apply(e.Appearance, labelPink);
                            break;
                        }
                }
            }
            var lableRed = new AppearanceDefault(Color.Red, Color.Empty, Color.Empty);
            // VALID_FLAG 0 draws green and 1 draws red.
            if (e.Column.FieldName == "VALID_FLAG" && gvMiddleType.GetRowCellValue(e.RowHandle, "VALID_FLAG") != DBNull.Value)
            {
                int strText = Convert.ToInt32(gvMiddleType.GetRowCellValue(e.RowHandle, "VALID_FLAG"));
                switch (strText)
                {
                    case 0:
                        {
                            AppearanceHelper.Apply(e.Appearance, labelGreen);
                            break;
                        }
                    case 1:
                        {
                            AppearanceHelper.Apply(e.Appearance, lableRed);
                            break;
                        }

                }

            }

            // SELECTION_TYPE 1 draws blue and 2 draws green.
            if (e.Column.FieldName == "SELECTION_TYPE" && gvMiddleType.GetRowCellValue(e.RowHandle, "SELECTION_TYPE") != DBNull.Value)
            {
                switch (Convert.ToInt32(gvMiddleType.GetRowCellValue(e.RowHandle, "SELECTION_TYPE")))
                {
                    case 1:
                        {

                            AppearanceHelper.Apply(e.Appearance, lableBlue);
                            break;
                        }
                    case 2:
                        {

                            AppearanceHelper.Apply(e.Appearance, labelGreen);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// 增加中间项/特殊类/异地扣款类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddMid_Click(object sender, EventArgs e)
        {
            // Needs a focused grid row; without one an error box is shown and nothing opens.
            DataRowView view = gvMiddleType.GetFocusedRow() as DataRowView;
            if (view != null)
            {
                // When FLAG is empty and the row has an ID, FLAG is written as "<ID>|0" on the
                // focused row before the dialog opens, e.g. ID 12 gives "12|0".
                if (view["FLAG"].ToString() == String.Empty)
                {
                    string Score = view["ID"].ToString();
                    if (Score != String.Empty)
                    {
                        view["FLAG"] = Score + "|0";
                    }
                    FrmAddSpecialMid frmaddspecialmid = new FrmAddSpecialMid(view);
                    frmaddspecialmid.ShowDialog();
                    // The grid is reloaded after the dialog closes, which replaces the bound rows,
                    // including the FLAG value written above.
                    BindData();
                }
                else
                {
                    // A FLAG without '|' carries no kind and is allowed. Kind "3" blocks adding.
                    if (view["FLAG"].ToString().Split('|').Length > 1 && view["FLAG"].ToString().Split('|')[1] == "3")
                    {
                        CommonUI.ShowErrorMessageBox("只有中间项/大类型/异地扣款类，可以添加特殊类");
                        return;
                    }
                    FrmAddSpecialMid frmaddspecialmid = new FrmAddSpecialMid(view);
                    frmaddspecialmid.ShowDialog();
                    BindData();
                }


            }
            else
            {
                CommonUI.ShowErrorMessageBox("未选中要增加特殊类的行！");
            }

        }

        /// <summary>
        /// 选择大类后带出大类分数
        /// </summary>
        private void searchCbbBigType_EditValueChanged(object sender, EventArgs e)
        {
            // Shared by the searchCbbBigType and gccQualityBigType editors; the sender is the
            // active editor, and an empty value is ignored.
            BaseEdit edit = (BaseEdit)sender;
            if (edit.EditValue == null || edit.EditValue.ToString() == string.Empty)
            {
                return;
            }
            DataRow dataRow = gvMiddleType.GetDataRow(gvMiddleType.FocusedRowHandle);
            if (dataRow != null)
            {
                // SCORE_SMALL is refreshed from the DAO for the chosen big type, and Update later
                // reads it as bigScore; int.Parse throws if EditValue is not an integer.
                dataRow["SCORE_SMALL"] = new QuatilySetDao().FindQualityBigTypeScore(int.Parse(edit.EditValue.ToString()));
            }
        }
    }
}
