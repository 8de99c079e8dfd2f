/*
 * Maintains quality subcategory records in an editable grid, where each row is a subcategory
 * joined to its middle and big category and is loaded with SelectCommandString plus the clauses
 * SetParameter builds from the filter panel. The group, complaint-type and valid-flag combos feed
 * the big-category combo, which in turn feeds the middle-category combo. Picking "-1" in a parent
 * resets its child to a single all entry. Choosing a category in the grid copies that category's
 * score and deduction type into the focused row. CheckRowData checks field formats. Update reads
 * the joined values, strips display columns, applies the score rules in ValidateInputData and only
 * then sends the row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C5.Common;
using C5.Common.Client;
using C5.CRM.Client.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using C5.CRM.Common;
using System.Collections;
using C5.CRM.Client.MassDetection.Dao;
using NORRAREL.Framework.Client.Net;
using C5.Mdm.Client.Service;

namespace C5.CRM.Client.MassDetection
{
    [View("/MassDetection/FrmQuatilySmallSet")] 
    public partial class FrmQuatilySmallSet : FrmSimpleDataBase
    {
        /// <summary>
        /// Shared by every instance. Update uses it to turn the insert parameter list built by
        /// DatabaseAccessHelper into the array that DataAdapterInfo takes.
        /// </summary>
        private static readonly ParameterInfoHelper ParamHelper = new ParameterInfoHelper();

        #region 私有变量
        /// <summary>
        /// Field names that failed the last CheckRowData run. The list is cleared at the start of
        /// each run and handed to MdmGridViewHelper.SetCellFocus so the grid can point at those
        /// cells.
        /// </summary>
        List<String> errFileds = new List<String>();
        /// <summary>
        /// Disposed and reset to null in gvSmallType_HiddenEditor each time a grid cell editor
        /// closes.
        /// </summary>
        private DataView clone;  //克隆数据
        /// <summary>
        /// Decides whether Update sends the dataset. It is set true at the start of every Update
        /// call and becomes false only when ValidateInputData rejects an added or modified row.
        /// </summary>
        bool isValidate = false;

        #endregion
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmQuatilySmallSet()
        {
            //
            // Windows Form设计器支持所必需的
            //
            InitializeComponent();
            // Hands this grid and view to the base form's GridControl and GridView properties, so
            // the base form's grid handling targets gcSmallType and gvSmallType.
            GridControl = gcSmallType;
            GridView = gvSmallType;
        }
        #endregion
        /// <summary>
        /// Appends the filter clauses and their named parameters to sWhere and ParameterInfos.
        /// ParameterInfos is recreated on each call, so no filter from an earlier query survives.
        /// Example: the name "破损" with every combo left at "-1" gives 1 = 1 AND name like :name,
        /// with Name bound to "%破损%".
        /// </summary>
        protected override void SetParameter(ref string sWhere)
        {
            ParameterInfos = new List<ParameterInfo>();
            // The constant 1 = 1 lets every optional clause below start with AND, whether or not
            // an earlier clause was added.
            sWhere = sWhere + " 1 = 1 ";
            ParameterInfos.Add(new ParameterInfo("1", "1"));
            // The trimmed text is wrapped in % on both sides, so the filter matches names that
            // contain it anywhere. Blank or whitespace-only text adds no filter.
            if (!string.IsNullOrEmpty(txtName.Text.Trim()))
            {
                sWhere = sWhere + " AND name like :name  ";
                ParameterInfos.Add(new ParameterInfo("Name", "%" + this.txtName.Text.Trim() + "%"));
            }
            // The complaint-type and valid-flag checks test only the value, and "-1" means no
            // filter.
            if (lueComplaint.EditValue.ToString() != "-1")
            {
                sWhere = sWhere + "  AND complaint_type = :ComplaintType";
                ParameterInfos.Add(new ParameterInfo("ComplaintType", lueComplaint.EditValue));
            }

            // Group, big category and middle category also need non-empty display text before
            // their value is used as a filter.
            if (lueGroupCode.Text != "" && lueGroupCode.EditValue.ToString() != "-1")
            {
                sWhere = sWhere + "  AND quality_group = :QualityGroup";
                ParameterInfos.Add(new ParameterInfo("QualityGroup", lueGroupCode.EditValue));
            }
            if (lueBigType.Text != "" && lueBigType.EditValue.ToString() != "-1")
            {
                sWhere = sWhere + "  AND quality_big_type_id = :QualityBigTypeId";
                ParameterInfos.Add(new ParameterInfo("QualityBigTypeId", lueBigType.EditValue));
            }
			if(lueMidType.Text !="" && lueMidType.EditValue.ToString() != "-1")
			{
				sWhere = sWhere + "  AND quality_mid_type_id = :QualityMidTypeId";
                ParameterInfos.Add(new ParameterInfo("QualityMidTypeId", lueMidType.EditValue));
			}
            if (lueValidFlag.EditValue.ToString() != "-1")
            {
                sWhere = sWhere + "  AND valid_flag = :ValidFlag";
                ParameterInfos.Add(new ParameterInfo("ValidFlag", lueValidFlag.EditValue));
            }
        }

        /// <summary>
        /// Fills the creation audit columns of a new grid row from the logged-in user and
        /// CoreTime.SystemTime. The grid columns for these fields do not allow editing.
        /// </summary>
        protected override void InitNewRow(DataRowView dataRow)
        {

            dataRow["CreateUserCode"] = AuthManager.AuthUserInfo.LoginName;
            dataRow["CreateUserName"] = AuthManager.AuthUserInfo.UserName;
            dataRow["CreateTime"] = CoreTime.SystemTime;//当前系统时间
            dataRow["CreateStationCode"] = AuthManager.AuthUserInfo.StationId;
			// New rows start with ValidFlag 0, which CustomDrawCell paints dark green. Update
			// reads this value before it drops the ValidFlag column.
			dataRow["ValidFlag"] = 0;
        }
        private void btnQuery_Click(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Resets a dependent filter combo to a list holding only the all entry (ComboAllKey and
        /// ComboAllValue) and selects that entry. It is used for the big and middle category combos
        /// whenever a parent filter is cleared or incomplete. If building the list throws, the
        /// combo is left with no data source.
        /// </summary>
        private void InitLookUpEditUnChangeBigType(LookUpEdit lookUpEdit)
        {
            try
            {
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();
                DataTable dt = new DataTable();
                dt.Columns.Add("Id");
                dt.Columns.Add("Name");
                DataRow allROw = dt.NewRow();
                allROw["Id"] = ComboCommonValue.ComboAllKey;
                allROw["Name"] = ComboCommonValue.ComboAllValue;
                dt.Rows.InsertAt(allROw, 0);
                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "Id";
                lookUpEdit.Properties.DisplayMember = "Name";
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("Name", ""));
                lookUpEdit.EditValue = dt.Rows[0]["Id"];

            }
            catch
            {
                lookUpEdit.Properties.DataSource = null;
            }

        }

        /// <summary>
        /// Sets up the lookup that the grid's big-category column uses to turn each row's
        /// QualityBigTypeId into QualityBigTypeName, showing one name column. An empty cell shows
        /// no text.
        /// </summary>
        private void BindAllQualityBigType()
        {
            gccQualityBigType.NullText = string.Empty;
            this.gccQualityBigType.DataSource = new QuatilySetDao().FindAllQualityMidType();
            this.gccQualityBigType.ValueMember = "QualityBigTypeId";
            this.gccQualityBigType.DisplayMember = "QualityBigTypeName";
            gccQualityBigType.Columns.Add(new LookUpColumnInfo("QualityBigTypeName", "质量大类名称"));
        }
        /// <summary>
        /// Sets up the search lookup for the grid's middle-category column. The popup is keyed by
        /// Id and shows Name, with extra columns for group, complaint type and big category name.
        /// The enum columns get their own repository lookups, so they show enum texts instead of
        /// raw numbers. VisibleIndex, not AddField order, sets the popup order: group 0, complaint
        /// type 1, big category 2, middle category 3.
        /// </summary>
        private void BindAllQualityMidType()
        {
			
			 searchCbbMidType.DataSource = new QuatilySetDao().FindAllQualityMidType();
            searchCbbMidType.ValueMember = "Id";
            searchCbbMidType.DisplayMember = "Name";

            EnumBindHelper.InitRepositoryItemLookUpEdit(gccbSearchComplaintType, typeof (ComplaintType));
			GridColumn gridColMidTypeComplaintType = searchCbbMidType.View.Columns.AddField("ComplaintType");
            gridColMidTypeComplaintType.ColumnEdit = gccbSearchComplaintType;
            gridColMidTypeComplaintType.VisibleIndex = 1;
            gridColMidTypeComplaintType.Caption = "投诉类型";
            
            EnumBindHelper.InitRepositoryItemLookUpEdit(gccbSearchGroupCode, typeof (QualityCode));
            GridColumn gridColGroupCode = searchCbbMidType.View.Columns.AddField("QualityGroup");
            gridColGroupCode.ColumnEdit = gccbSearchGroupCode;
            gridColGroupCode.VisibleIndex = 0;
            gridColGroupCode.Caption = "质量分组";

            GridColumn gridColMidTypeName = searchCbbMidType.View.Columns.AddField("Name");
            gridColMidTypeName.VisibleIndex = 3;
            gridColMidTypeName.Caption = "质量中类名称";  
            GridColumn gridColBigTypeName = searchCbbMidType.View.Columns.AddField("QualityBigTypeName");
            gridColBigTypeName.VisibleIndex = 2;
            gridColBigTypeName.Caption = "质量大类名称";
            // Empty cells show no text, and the editor has no clear button, so a chosen middle
            // category cannot be cleared back to empty from the editor.
            searchCbbMidType.NullText = "";
            searchCbbMidType.ShowClearButton = false;
        }

        /// <summary>
        /// Fills every combo and grid lookup, then sets the SQL and table settings for the base
        /// form, then attaches the grid to its binding source. The three enum combos are filled
        /// before the big and middle category combos are reset. The complaint-type list is trimmed
        /// right after it is filled.
        /// </summary>
        private void FrmQuatilySmallSet_Load(object sender, System.EventArgs e)
        {
            EnumBindHelper.InitLookUpEdit(lueComplaint, typeof(ComplaintType));//添加投诉类型
            EnumBindHelper.InitLookUpEdit(lueGroupCode, typeof(QualityCode));//添加质量分组
            EnumBindHelper.InitLookUpEdit(lueValidFlag, typeof(ValidFlag));//添加质量无效类型
            // Big and middle category start with only the all entry. The EditValueChanged handlers
            // refill them once enough parent filters are chosen.
            InitLookUpEditUnChangeBigType(lueBigType);
            InitLookUpEditUnChangeBigType(lueMidType);
			// 移除全局投诉类型为投诉件的项
			List<EnumComBoxInfo> compTypeComboxItemList = lueComplaint.Properties.DataSource as List<EnumComBoxInfo>;
		    // Treats the data source that InitLookUpEdit produced as a List<EnumComBoxInfo>,
		    // removes the first entry whose Key is 3 and then stops. Only the filter combo is
		    // trimmed. The grid's gcbbComplaintType lookup, filled below from the same enum, keeps
		    // every value.
		    for (int count = 0; count < compTypeComboxItemList.Count; count++)
		    {
                if (compTypeComboxItemList[count].Key == 3)
                {
                    compTypeComboxItemList.RemoveAt(count);
                    break;
                }
		    }

            // Grid lookups for the enum columns, so their cells display enum texts instead of raw
            // codes.
            EnumBindHelper.InitRepositoryItemLookUpEdit(gccDeptCode, typeof(DepartmentType));
            EnumBindHelper.InitRepositoryItemLookUpEdit(gccValidFlag, typeof(ValidFlag));
            EnumBindHelper.InitRepositoryItemLookUpEdit(gccGroupCode, typeof(QualityCode));
            EnumBindHelper.InitRepositoryItemLookUpEdit(gccSelectionType, typeof(SelectionType));
            EnumBindHelper.InitRepositoryItemLookUpEdit(gcbbComplaintType, typeof(ComplaintType));//添加投诉类型
            
            // Both grid category lookups are loaded from QuatilySetDao once, at form load.
            BindAllQualityBigType();
            BindAllQualityMidType();

           
            // Station lookup for the CreateStationCode column, which InitNewRow fills with the
            // user's station id.
            MdmGridLookUpEditHelper.InitStation(gccCreateStationCode);
            
            // DefalutAddColumn, DefalutEditColumn and TableName are set here for the base form.
            // Update replaces the table name with the subcategory table when saving.
            // The subcategories with their middle and big category, under the grid's field names.
            // The inner names are the ones SetParameter filters on, and its clauses follow WHERE.
            SelectCommandString = @"SELECT T.ID Id,T.NAME Name,T.SCORE Score,T.QUALITY_MID_TYPE_ID QualityMidTypeId,T.MID_SCORE MidScore,T.SELECTION_TYPE SelectionType,
                T.QUALITY_BIG_TYPE_ID QualityBigTypeId,T.BIG_SCORE BigScore,T.QUALITY_GROUP QualityGroup,T.DEPT_CODE DeptCode,T.VALID_FLAG ValidFlag,T.COMPLAINT_TYPE ComplaintType,
                T.CREATE_TIME CreateTime,T.CREATE_USER_CODE CreateUserCode,T.CREATE_USER_NAME CreateUserName,T.CREATE_STATION_CODE CreateStationCode
                FROM (SELECT S.ID,S.NAME,S.SCORE,S.QUALITY_MID_TYPE_ID,M.SCORE MID_SCORE,M.SELECTION_TYPE,M.QUALITY_BIG_TYPE_ID,B.QUALITY_BIG_SCORE BIG_SCORE,B.GROUP_CODE QUALITY_GROUP,
                B.DEPT_CODE,S.VALID_FLAG,B.COMPLAINT_TYPE,S.CREATE_TIME,S.CREATE_USER_CODE,S.CREATE_USER_NAME,S.CREATE_STATION_CODE
                FROM CWK_QUALITY_SMALL_TYPE S INNER JOIN CWK_QUALITY_MID_TYPE M ON S.QUALITY_MID_TYPE_ID = M.ID INNER JOIN TBLQUALITY_BIG B ON M.QUALITY_BIG_TYPE_ID = B.ID
                WHERE S.FLAG <> 1) T WHERE";
            DefalutAddColumn = "QualityMidTypeId";
            DefalutEditColumn = "QualityMidTypeId";
            TableName = "CWK_QUALITY_MID_TYPE";

            // The grid reads its rows through bindingSource1, not directly from a table.
            gcSmallType.DataSource = bindingSource1;

        }

        //删除字符串首尾空格
        public DataSet GetLostSpace(DataSet ds)
        {
            // Normalizes Name on added and modified rows only. Unchanged and deleted rows are
            // skipped. Trim followed by Replace removes every ordinary space, including inside the
            // name, so " 质量 小类 " becomes "质量小类". Other whitespace inside the name, such as tabs,
            // stays. Returns the same DataSet it was given.
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                if (r.RowState == DataRowState.Added)
                {

                    r["Name"] = r["Name"].ToString().Trim().Replace(" ", "");

                }
                else if (r.RowState == DataRowState.Modified)
                {
                    r["Name"] = r["Name"].ToString().Trim().Replace(" ", "");
                }
            }
            return ds;
        }
        /// <summary>
        /// Saves the single changed row. It captures the joined values ValidateInputData needs,
        /// then removes seven columns from the table. It builds the insert from sTableName and sSeq
        /// and attaches a Name check for inserts and updates. It sends the dataset through
        /// WcfDataAccessHelper only when validation passed. Returns the count from UpdateDataset,
        /// or 0 for a rejected row, whose reason ValidateInputData has already shown.
        /// </summary>
        protected override int Update(DataSet dataSet, string sTableName, string sSeq)
        {
            // Names are normalized first, so both the Name check and the 可选 test in
            // ValidateInputData see the stripped text.
            dataSet = GetLostSpace(dataSet);              //去除字符串首尾空格
            this.isValidate = true;
            int validFlag = -1;       //数据有效性
            int qualityMidTypeId = -1;            //中类id
            int qualityMidTypeScore = 0;        //中类分数      
            int selectionType = 0;       //扣分方式
            string id = "";                     //修改的当前的小类id
            string gvFocusRowState="";  //记录点击的行是否在加载出来时就是删除状态了
            DataRow r = dataSet.Tables[0].Rows[0];             //只有一行改变数据
            if (r!=null && r.RowState == DataRowState.Deleted)         //为删除操作不需要验证输入的数据是否可用
            {
                this.isValidate = true;
                gvFocusRowState = "gvFocusRowState";
            }
            if (r!=null && r.RowState == DataRowState.Added)       //为添加操作
            {
                // These reads must happen before the column removals below, because MidScore,
                // SelectionType and ValidFlag are gone from the table afterwards. A blank MidScore
                // or SelectionType, as on a new row whose middle category was never picked in the
                // grid, makes int.Parse throw.
                qualityMidTypeId = Convert.ToInt32(r["QualityMidTypeId"]);
                id = r["Id"].ToString();
                qualityMidTypeScore = int.Parse(r["MidScore"].ToString());
                selectionType = int.Parse(r["SelectionType"].ToString());
                validFlag = int.Parse(r["ValidFlag"].ToString());
            }
            if (r!=null && r.RowState == DataRowState.Modified)       //为修改
            {
                // Same reads as for an added row. Here Id is the existing key, which
                // ValidateInputData excludes from the optional-score total.
                qualityMidTypeId = Convert.ToInt32(r["QualityMidTypeId"]);
                id = r["Id"].ToString();
                qualityMidTypeScore = int.Parse(r["MidScore"].ToString());
                selectionType = int.Parse(r["SelectionType"].ToString());
                validFlag = int.Parse(r["ValidFlag"].ToString());
            }
            string smallName = ""; //检查小类名称是否包含‘可选') 包含了：选择质量大中类不验证分数小于等于中类分数
            //名称不为空时
            if(r!=null && r.RowState != DataRowState.Deleted)
            {
                // A deleted row's current values cannot be read, so Name stays empty for
                // deletions.
                smallName = r["Name"].ToString();
            }
            // Drops the joined and display columns, so they are not part of the row handed to the
            // statement builder below.
            if(dataSet.Tables[0].Columns.Contains("DeptCode"))
            {
                dataSet.Tables[0].Columns.Remove("DeptCode");
            }
            if (dataSet.Tables[0].Columns.Contains("QualityGroup"))
            {
                dataSet.Tables[0].Columns.Remove("QualityGroup");
            }
            if (dataSet.Tables[0].Columns.Contains("ValidFlag"))
            {
                dataSet.Tables[0].Columns.Remove("ValidFlag");
            }
            if (dataSet.Tables[0].Columns.Contains("BigScore"))
            {
                dataSet.Tables[0].Columns.Remove("BigScore");
            }
            if (dataSet.Tables[0].Columns.Contains("MidScore"))
            {
                dataSet.Tables[0].Columns.Remove("MidScore");
            }
            if (dataSet.Tables[0].Columns.Contains("SelectionType"))
            {
                dataSet.Tables[0].Columns.Remove("SelectionType");
            }
            if (dataSet.Tables[0].Columns.Contains("ComplaintType"))
            {
                dataSet.Tables[0].Columns.Remove("ComplaintType");
            }
            // The select statement is left empty. It is used both for the adapter and for each
            // GetCheck call.
            string sSelectSql = "";
            DatabaseAccessHelper helper = new DatabaseAccessHelper();
            dataSet = helper.GetConstantValue(dataSet);
            BatchParamInfo Temppar = helper.GetInsertNoValue(dataSet.Tables[0].Rows[0], sTableName, sSeq, "Id");
            DataAdapterInfo dataParam = new DataAdapterInfo();
            dataParam.Build = true;
            dataParam.SelectSql = sSelectSql;
            dataParam.InsertSql = Temppar.SqlString;
            dataParam.InsertParameters = ParamHelper.ToParameterArray(Temppar.ParameterList);

            // The table is renamed after the insert statement is built, so the Name checks and
            // UpdateDataset see CWK_QUALITY_SMALL_TYPE as the table name.
            dataSet.Tables[0].TableName = "CWK_QUALITY_SMALL_TYPE";
            //Insert的检查
            if(r!=null && r.RowState == DataRowState.Added)
            {
                // Added and modified rows get the same check on the Name field. Deletions carry no
                // check info.
                IList<string> checkFields = new List<string>() { "Name" };
                dataParam.CheckInfos = this.GetCheck(dataSet, checkFields, sSelectSql);
            }
            //update的检查
            if (r!=null && r.RowState == DataRowState.Modified)
            {
                IList<string> checkFields = new List<string>() { "Name" };
                dataParam.CheckInfos = this.GetCheck(dataSet, checkFields, sSelectSql);
            }
            
            
            //新增操作保存数据前，验证输入的数据是否可用
            if (r!=null && r.RowState == DataRowState.Added)
            {
                // Score must already hold an integer string here, which is the format CheckRowData
                // tests for.
                if (ValidateInputData(validFlag,qualityMidTypeId, qualityMidTypeScore, int.Parse(r["Score"].ToString()), id, "Added",selectionType, smallName))
                {
                    this.isValidate = true;
                }
                else
                {
                    this.isValidate = false;
                }
            }
            //修改操作保存数据前，验证输入的数据是否可用
            if (r!=null && r.RowState == DataRowState.Modified)
            {
                if (gvFocusRowState == "gvFocusRowState")
                {
                    this.isValidate = true;
                }
                else
                {
                    if (ValidateInputData(validFlag,qualityMidTypeId, qualityMidTypeScore, int.Parse(r["Score"].ToString()), id, "Modified", selectionType, smallName))
                    {
                        this.isValidate = true;
                    }
                    else
                    {
                        this.isValidate = false;
                    }
                }
               
            }
            // A deletion keeps isValidate at its starting value of true, so it is sent without
            // score checks.
            if (this.isValidate)
            {
                return WcfDataAccessHelper.UpdateDataset(dataParam, dataSet);
            }
            else
            {
                // Nothing is sent for a rejected row.
                return 0;
            }
            
        }
        /// <summary>
        /// 当小类质量分数扣分和为0时，不进行校验
        /// 可选小类，小类扣分总和大于等于0（修改数据后总和大于等于0）
        /// 保证 ：
        /// （1）在新增小类时重置可选小类为必选，将总得分修改到与中类的得分相同。只剩下下面（2）的情况
        /// （2）仅在修改状态下使用可选小类，且可选质量小类的总得分后新建的的小类扣分 不大于 中类规定的分数   
        /// </summary>
        /// <param name="qualityMidTypeScore"></param>
        /// <param name="qualitySmallTypeScore"></param>        
        private bool ValidateInputData(int intValidFlag,int qualityMidTypeId, int qualityMidTypeScore, int qualitySmallTypeScore,string strID,string operationFlag,int intSelectionType,string smallName)
        {
            // Deduction type 1: the subcategory score must equal the middle category score or be
            // 0. With a middle score of 10, scores of 10 and 0 pass, while 5 shows the notice and
            // returns false. Any other type falls through to the rules below.
            if (intSelectionType == 1)//必选类型，小类分数需要和中类相同或为0
            {
                if (qualityMidTypeScore != qualitySmallTypeScore)
                {
                    if (qualitySmallTypeScore != 0)
                    {
                        CommonUI.ShowNoticeMessageBox("必选类型质量小类扣分不等于质量中类的质量扣分。请修改");
                        return false;
                    }
                }
                return true;
            }

            //包含可选则直接保存
            if (smallName.Contains("可选"))
            {
                // Reached only for types other than 1. A name containing 可选 bypasses the total
                // check, whatever its score.
                return true;
            }
            //符合可选条件则需要对比可选质量小类的总得分
            //查询可选质量小类的总得分
            string responseSql = "SELECT SUM(SCORE) FROM CWK_QUALITY_SMALL_TYPE T WHERE T.SELECTION_TYPE = 2";
            // Sums the scores already stored with SELECTION_TYPE 2 for the same middle category.
            // For a modified row, its own stored score is excluded by Id, so the row is not
            // counted twice.
            List<ParameterInfo> pListQueryScore = new List<ParameterInfo>();
            responseSql = responseSql + " AND QUALITY_MID_TYPE_ID =:QualityMidTypeId";
            pListQueryScore.Add(new ParameterInfo("QualityMidTypeId",qualityMidTypeId));
            if (operationFlag == "Modified")
            {
                responseSql = responseSql + " AND ID <> :Id";
                pListQueryScore.Add(new ParameterInfo("Id",strID));
            }
            DataSet ds = WcfDataAccessHelper.ExecuteDataset(responseSql, new string[] { "CWK_QUALITY_SMALL_TYPE" }, pListQueryScore);
            decimal optionalQualityTypeTotalScore = 0;
            // SUM gives NULL when no row matches, and then the total stays 0. The cast expects the
            // provider to return the sum as a decimal.
            if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0][0] != DBNull.Value)
            {
                optionalQualityTypeTotalScore = (decimal)ds.Tables[0].Rows[0][0];
            }

            // Example: with a middle score of 10 and an existing optional total of 6, a new score
            // of 4 gives 10 and passes, while 5 gives 11 and is rejected.
            if (optionalQualityTypeTotalScore + qualitySmallTypeScore > qualityMidTypeScore)
            {
                CommonUI.ShowNoticeMessageBox("可选质量小类的总质量扣分和当前保存的质量小类质量扣分和大于质量中类扣分。请修改");
                return false;
            }
            return true;
        }
        //重置
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Clears the name filter and sets all five combos back to the all key.
            txtName.Text = string.Empty;

            // The chained assignment runs right to left, setting lueMidType first and lueComplaint
            // last. Each change raises that combo's EditValueChanged where a handler is attached,
            // so the big-category list is rebuilt as its parents return to the all key.
            lueComplaint.EditValue = lueGroupCode.EditValue = lueValidFlag.EditValue = lueBigType.EditValue = lueMidType.EditValue = ComboCommonValue.ComboAllKey;
        }

        /// <summary>
        /// 根据部门ID初始化分组
        /// </summary>
        /// <param name="lookUpEdit"></param>
        public static void InitQualityGroupCode(LookUpEdit lookUpEdit,string DeptCode,bool isAddAll)
        {
            try
            {
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();
                // Copy gives a separate table, so inserting the all row does not change the table
                // that the DAO returned.
                DataTable dt = new QuatilySetDao().FindQualityBigTypeGroupCodeByDeptCode(DeptCode).Copy();
                if (isAddAll == true)
                {
                    DataRow allROw = dt.NewRow();
                    allROw["QualityGroup"] = ComboCommonValue.ComboAllKey;
                    allROw["Value"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(allROw, 0);
                }
                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "QualityGroup";
                lookUpEdit.Properties.DisplayMember = "Value";
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("Value", ""));
                // Selects the first row: the all entry when isAddAll is true, otherwise the first
                // fetched group. If the result is empty and no all row was added, Rows[0] throws,
                // and the catch leaves the combo without a data source.
                lookUpEdit.EditValue = dt.Rows[0]["QualityGroup"].ToString();
                lookUpEdit.ItemIndex = 0;
            }
            catch
            {
                lookUpEdit.Properties.DataSource = null;
            }

        }

        /// <summary>
        /// Fills a combo with the middle categories of one big category, optionally headed by the
        /// all entry, and selects the first row. Any failure, including an empty list without the
        /// all row, leaves the combo with no data source.
        /// </summary>
        public static void InitQualityMidTypeCode(LookUpEdit lookUpEdit,int bigTypeId, bool isAddAll)
        {
            try
            {
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();
                DataTable dt = new QuatilySetDao().FindQualityMidTypeByBigTypeId(bigTypeId).Copy();
                if (isAddAll == true)
                {
                    DataRow allROw = dt.NewRow();
                    allROw["Id"] = ComboCommonValue.ComboAllKey;
                    allROw["Name"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(allROw, 0);
                }
                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "Id";
                lookUpEdit.Properties.DisplayMember = "Name";
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("Name", ""));
                lookUpEdit.EditValue = dt.Rows[0]["Id"].ToString();
                lookUpEdit.ItemIndex = 0;
            }
            catch
            {
                lookUpEdit.Properties.DataSource = null;
            }

        }
        /// <summary>
        /// Fills the big-category combo with the categories that match the station, group, valid
        /// flag and complaint type, optionally headed by the all entry. The three codes arrive as
        /// strings and are parsed inside the try, so a non-integer value leaves the combo with no
        /// data source.
        /// </summary>
        private void InitLookUpEditBigTypeByCreateStatonCode(LookUpEdit lookUpEdit, string CreateStationCode, string GroupCode, string Validflag,string Complaint,bool isAddAll)
        {
            try
            {
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();
                DataTable dt = new QuatilySetDao().FindQualityBigTypeCodeByCreateStationCodeGroupCode(CreateStationCode,int.Parse(GroupCode),int.Parse(Validflag),int.Parse(Complaint)).Copy();
                if (isAddAll == true)
                {
                    DataRow allROw = dt.NewRow();
                    allROw["Id"] = ComboCommonValue.ComboAllKey;
                    allROw["Name"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(allROw, 0);
                }
                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "Id";
                lookUpEdit.Properties.DisplayMember = "Name";
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("Name", ""));
                lookUpEdit.EditValue = dt.Rows[0]["Id"].ToString();
                lookUpEdit.ItemIndex = 0;
            }
            catch
            {
                lookUpEdit.Properties.DataSource = null;
            }

        }
        /// <summary>
        /// 质量分组改变后，改变下级质量大类
        /// </summary>
        private void lueGroupCode_EditValueChanged(object sender, EventArgs e)
        {
            //只选了质量类型，不选择有效标记和投诉件标记
            if (lueGroupCode.EditValue.ToString() == "-1")
            {
                // Clearing the group resets the big-category list to the all entry only.
                InitLookUpEditUnChangeBigType(lueBigType);
                return;
            }
			// The list is reloaded only when complaint type and valid flag are also chosen.
			// Otherwise the current big-category list stays as it is, unlike in the valid-flag and
			// complaint handlers, which reset it.
			if( lueComplaint.EditValue.ToString() != "-1" && lueGroupCode.EditValue != null && lueValidFlag.EditValue != null && lueValidFlag.EditValue.ToString() != "-1")
            InitLookUpEditBigTypeByCreateStatonCode(lueBigType,AuthManager.AuthUserInfo.StationId, lueGroupCode.EditValue.ToString(), lueValidFlag.EditValue.ToString(),lueComplaint.EditValue.ToString(), true);
            
        }

        /// <summary>
        /// Releases the clone view, if one is held, each time a grid cell editor closes.
        /// </summary>
        private void gvSmallType_HiddenEditor(object sender, EventArgs e)
        {
            if (clone != null)
            {
                clone.Dispose();
                clone = null;
            }
        }
        /// <summary>
        /// When an editor opens in the big-category cell, its list is rebuilt from the focused
        /// row's group, valid flag and complaint type, using the user's station. If the group or
        /// valid flag is blank or "-1", the list is empty. The middle-category cell likewise gets
        /// the middle categories of the row's big category. Because the list is replaced each time
        /// the editor opens, it follows the row being edited.
        /// </summary>
        private void gvSmallType_ShownEditor(object sender, System.EventArgs e)
        {
            GridView gv = sender as GridView;
            if (gv.FocusedColumn.FieldName == "QualityBigTypeId" && gv.ActiveEditor is LookUpEdit)
            {
                LookUpEdit bigTypeLookUpEdit = (LookUpEdit)gv.ActiveEditor;
                //对质量大类进行绑定
                bigTypeLookUpEdit.Properties.DataSource = null;
                DataRow tempRow = gv.GetDataRow(gv.FocusedRowHandle);

                if (tempRow["QualityGroup"] != null && tempRow["QualityGroup"].ToString() != "" && tempRow["QualityGroup"].ToString() != "-1")
                {

                    if (tempRow["ValidFlag"] != null && tempRow["ValidFlag"].ToString() != "" && tempRow["ValidFlag"].ToString() != "-1")
                    {
                        DataTable dtBigTypeCode = new QuatilySetDao().FindQualityBigTypeCodeByCreateStationCodeGroupCode(AuthManager.AuthUserInfo.StationId,int.Parse(tempRow["QualityGroup"].ToString()), int.Parse(tempRow["ValidFlag"].ToString()), int.Parse(tempRow["ComplaintType"].ToString()));
                        bigTypeLookUpEdit.Properties.DataSource = dtBigTypeCode;
                    }
                    else
                    {
                        bigTypeLookUpEdit.Properties.DataSource = null;
                    }
                }
                else
                {
                    bigTypeLookUpEdit.Properties.DataSource = null;
                }
            }
            if (gv.FocusedColumn.FieldName == "QualityMidTypeId" && gv.ActiveEditor is LookUpEdit)
            {
                LookUpEdit bigTypeLookUpEdit = (LookUpEdit)gv.ActiveEditor;
                //对质量中类进行绑定
                bigTypeLookUpEdit.Properties.DataSource = null;
                DataRow tempRow = gv.GetDataRow(gv.FocusedRowHandle);
                if (tempRow["QualityBigTypeId"] != null && tempRow["QualityBigTypeId"].ToString() != "")
                {
                    DataTable dtMidTypeCode = new QuatilySetDao().FindQualityMidTypeByBigTypeId(int.Parse(tempRow["QualityBigTypeId"].ToString()));
                    bigTypeLookUpEdit.Properties.DataSource = dtMidTypeCode;
                }
                else
                {
                    bigTypeLookUpEdit.Properties.DataSource = null;
                }
            }
        }
        /// <summary>
        /// Choosing a big category reloads the middle-category combo with its middle categories
        /// plus the all entry, and "-1" resets the combo to the all entry only. A non-integer value
        /// throws here, outside the try of InitQualityMidTypeCode.
        /// </summary>
        private void lueBigType_EditValueChanged(object sender, EventArgs e)
        {
            if (lueBigType.EditValue.ToString() == "-1")
            {
                InitLookUpEditUnChangeBigType(lueMidType);
                return;
            }
            InitQualityMidTypeCode(lueMidType, int.Parse(lueBigType.EditValue.ToString()), true);
        }

        /// <summary>
        /// After a big category is picked in the grid, its score is looked up and written into the
        /// focused row's read-only BigScore cell. Focus then moves to the Name cell of the same
        /// row.
        /// </summary>
        private void gccQualityBigType_EditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit lookUpEditHelper = (LookUpEdit)sender;
            int intBigTypeId = int.Parse(lookUpEditHelper.EditValue.ToString());
            string strBigTypeScore = (new QuatilySetDao()).FindQualityBigTypeScore(intBigTypeId);
            DataRow drTemp = gvSmallType.GetDataRow(this.gvSmallType.FocusedRowHandle);
            drTemp["BigScore"] = strBigTypeScore;

            DevExpress.XtraGrid.Views.Base.ColumnView activeView = gcSmallType.FocusedView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (activeView == null) return;
            DevExpress.XtraGrid.Columns.GridColumn col = activeView.Columns["Name"];
            if (col == null) return;
            activeView.FocusedColumn = col;
            activeView.FocusedRowHandle = this.gvSmallType.FocusedRowHandle;
        }
        /// <summary>
        /// Same pattern for a middle category: MidScore and SelectionType of the focused row are
        /// filled from QuatilySetDao, and focus moves to the Name cell.
        /// </summary>
        private void gccQualityMidType_EditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit lookUpEditHelper = (LookUpEdit)sender;
            int intMidTypeId = int.Parse(lookUpEditHelper.EditValue.ToString());
            string strMidTypeScore = (new QuatilySetDao()).FindQualityMidTypeScore(intMidTypeId);
            string intselectionType = new QuatilySetDao().FindQualityMidTypeSelectionType(intMidTypeId);
            DataRow drTemp = gvSmallType.GetDataRow(this.gvSmallType.FocusedRowHandle);
            drTemp["MidScore"] = strMidTypeScore;
            drTemp["SelectionType"] = intselectionType;
            DevExpress.XtraGrid.Views.Base.ColumnView activeView = gcSmallType.FocusedView as DevExpress.XtraGrid.Views.Base.ColumnView;
           
            DevExpress.XtraGrid.Columns.GridColumn col = activeView.Columns["Name"];
            if (col == null) return;
            activeView.FocusedColumn = col;
            activeView.FocusedRowHandle = this.gvSmallType.FocusedRowHandle;
        }

        /// <summary>
        /// 网格中选择中类后带出中类分数和选择类型
        /// </summary>
        private void searchCbbMidType_EditValueChanged(object sender, EventArgs e)
        {
            // Writes the chosen middle category's score and deduction type into the focused row,
            // where Update later reads MidScore and SelectionType. A new row gets these values
            // only through such a pick. An empty selection returns early and leaves the row
            // untouched.
            BaseEdit edit = (BaseEdit)sender;
            if (edit.EditValue == null || edit.EditValue.ToString() == string.Empty)
            {
                return;
            }
            int intMidTypeId = int.Parse(edit.EditValue.ToString());
            DataRow drTemp = gvSmallType.GetDataRow(this.gvSmallType.FocusedRowHandle);
            drTemp["MidScore"] = new QuatilySetDao().FindQualityMidTypeScore(intMidTypeId);
            drTemp["SelectionType"] = new QuatilySetDao().FindQualityMidTypeSelectionType(intMidTypeId);
        }


        /// <summary>
        /// Clearing the valid flag, or leaving the group or complaint type unchosen, resets the
        /// big-category list to the all entry. Only with all three chosen is the list reloaded from
        /// the station-filtered query.
        /// </summary>
        private void lueValidFlag_EditValueChanged(object sender, EventArgs e)
        {
            
            if (lueValidFlag.EditValue.ToString() == "-1")
            {
                InitLookUpEditUnChangeBigType(lueBigType);
                return;
            }
            if (lueGroupCode.EditValue.ToString() != "-1" && lueGroupCode.EditValue != null && lueComplaint.EditValue != null && lueComplaint.EditValue.ToString() != "-1")
            {
                InitLookUpEditBigTypeByCreateStatonCode(lueBigType, AuthManager.AuthUserInfo.StationId, lueGroupCode.EditValue.ToString(), lueValidFlag.EditValue.ToString(), lueComplaint.EditValue.ToString(), true);
                return;
            }
            InitLookUpEditUnChangeBigType(lueBigType);
            
        }
		 /// <summary>
        /// 行改变时验证
        /// </summary>
        /// <param name="dsChange"></param>
        /// <returns></returns>
        protected override string CheckRowData(DataSet dsChange)
        {
            //用于告诉显示错误的类
            string errMessage = string.Empty;
            // errFileds still holds the previous call's fields, so it is emptied before this row's
            // fields are collected.
            if (this.errFileds.Count > 0)
            {
                this.errFileds.Clear();
            }

            // Only the first row of the change set is checked. A deleted row passes with an empty
            // message and skips SetCellFocus.
            DataRow dr = dsChange.Tables[0].Rows[0];
            {
                if (dr.RowState == DataRowState.Deleted)
                {
                    return errMessage;
                }
                else
                {
                    // Each blank required field appends its message on its own line and records
                    // its field name.
                    if (dr["QualityGroup"].ToString() == "")
                    {
                        errMessage += "所属质量分组不允许为空" + Environment.NewLine;
                        errFileds.Add("QualityGroup");
                    }
                    if (dr["ValidFlag"].ToString() == "")
                    {
                        errMessage += "质量类型不允许为空" + Environment.NewLine;
                        errFileds.Add("ValidFlag");
                    }

                    if (dr["QualityBigTypeId"].ToString() == "")
                    {
                        errMessage += "质量大类不允许为空" + Environment.NewLine;
                        errFileds.Add("QualityBigTypeId");
                    }
                    if (dr["QualityMidTypeId"].ToString() == "")
                    {
                        errMessage += "质量中类不允许为空" + Environment.NewLine;
                        errFileds.Add("QualityMidTypeId");
                    }
                    if (dr["Name"].ToString() == "")
                    {
                        errMessage += "质量小类名称不允许为空" + Environment.NewLine;
                        errFileds.Add("Name");
                    }
                    else
                    {
                        // A non-null result from IsUsableName marks the name as invalid. Both name
                        // checks may add messages, but Name is recorded only once.
                        if (UtilityHelper.IsUsableName(dr["Name"].ToString()) != null)
                        {
                            errMessage += "质量小类名称含有不合法字符" + Environment.NewLine;
                            if (!this.errFileds.Contains("Name"))
                            {
                                errFileds.Add("Name");
                            }
                        }
                        // Length counts characters, so a 100-character name passes and a
                        // 101-character one fails.
                        if (dr["Name"].ToString().Length > 100)
                        {
                            errMessage += "质量小类名称长度超过100字符" + Environment.NewLine;
                            if (!this.errFileds.Contains("Name"))
                            {
                                errFileds.Add("Name");
                            }
                        }
                    }
                    if (dr["Score"].ToString() == "")
                    {
                        errMessage += "质量扣分不允许为空" + Environment.NewLine;
                        errFileds.Add("Score");
                    }
                    else
                    {
                        // Score must pass IsInt and be at most 8 characters long. "12345678"
                        // passes, "123456789" fails the length check, and a value that fails both
                        // checks adds two messages.
                        if (!UtilityHelper.IsInt(dr["Score"].ToString()))
                        {
                            errMessage += "质量扣分只能为数字" + Environment.NewLine;
                            if (!this.errFileds.Contains("Score"))
                            {
                                errFileds.Add("Score");
                            }
                        }
                        if (dr["Score"].ToString().Length > 8)       
                        {
                            errMessage += "质量小类质量扣分长度超过8位" + Environment.NewLine;
                            if (!this.errFileds.Contains("Score"))
                            {
                                errFileds.Add("Score");
                            }
                        }
                    }
                }
                // Passes the collected field names, possibly none, to SetCellFocus so the grid can
                // mark the failing cells.
                MdmGridViewHelper.SetCellFocus(gcSmallType,gvSmallType, errFileds);
            }

            // An empty string means every check passed. Otherwise the text holds one line per
            // failure.
            return errMessage;
        }

        /// <summary>
        /// 按扣分方式、质量分组和无效标记设置单元格文字颜色
        /// </summary>
        private void gvSmallType_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {

                // Foreground-only color schemes in blue, dark green, dark orange and red. Back
                // colors are not changed.
                DevExpress.Utils.AppearanceDefault schemaOne = new DevExpress.Utils.AppearanceDefault(System.Drawing.Color.Blue, System.Drawing.Color.Empty, System.Drawing.Color.Empty);
                DevExpress.Utils.AppearanceDefault schemaTwo = new DevExpress.Utils.AppearanceDefault(System.Drawing.Color.DarkGreen, System.Drawing.Color.Empty, System.Drawing.Color.Empty);
                //显示质量扣分方式文字颜色
                if (e.Column.FieldName == "SelectionType")
                {
                    // Null cells are skipped because Convert.ToInt32 cannot convert DBNull.
                    // Deduction type 1 is drawn blue and 2 dark green, and any other value keeps
                    // the default look.
                    if (gvSmallType.GetRowCellValue(e.RowHandle, "SelectionType") != System.DBNull.Value)
                    {

                        int selectType = Convert.ToInt32(gvSmallType.GetRowCellValue(e.RowHandle, "SelectionType"));
                        switch (selectType)
                        {
                            case 1:
                                DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, schemaOne);
                                break;
                            case 2:
                                DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, schemaTwo);
                                break;
                        }
                    }
                }
                DevExpress.Utils.AppearanceDefault schemaThree = new DevExpress.Utils.AppearanceDefault(System.Drawing.Color.DarkOrange, System.Drawing.Color.Empty, System.Drawing.Color.Empty);
                //显示分组文字颜色
                if (e.Column.FieldName == "QualityGroup")
                {
                    if (gvSmallType.GetRowCellValue(e.RowHandle, "QualityGroup") != System.DBNull.Value)
                    {

                        // Groups 11, 10 and 12 are drawn blue, dark green and dark orange. Other
                        // groups are drawn normally.
                        int selectType = Convert.ToInt32(gvSmallType.GetRowCellValue(e.RowHandle, "QualityGroup"));
                        switch (selectType)
                        {
                            case 11:
                                DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, schemaOne);
                                break;
                            case 10:
                                DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, schemaTwo);
                                break;
                            case 12:
                                DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, schemaThree);
                                break;
                        }
                    }
                }

                DevExpress.Utils.AppearanceDefault schemaFour = new DevExpress.Utils.AppearanceDefault(System.Drawing.Color.Red, System.Drawing.Color.Empty, System.Drawing.Color.Empty);
                if (e.Column.FieldName == "ValidFlag")
                {
                    if (gvSmallType.GetRowCellValue(e.RowHandle, "ValidFlag") != System.DBNull.Value)
                    {

                        // ValidFlag 0 is drawn dark green and 1 red.
                        switch (Convert.ToInt32(gvSmallType.GetRowCellValue(e.RowHandle, "ValidFlag")))
                        {
                            case 0:
                                DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, schemaTwo);
                                break;
                            case 1:
                                DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, schemaFour);
                                break;
                        }
                    }
                }
           
        }

       /// <summary>
       /// Cell styling for the complaint-type column is handed to ColorHelper.SetRowCellStyle
       /// together with this view.
       /// </summary>
       private void gvSmallType_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            ColorHelper.SetRowCellStyle(e, "colComplaintType",null,null,null,gvSmallType);
        }

        /// <summary>
        /// Same rule as the valid-flag handler: the big-category list is reloaded only when group,
        /// valid flag and complaint type are all chosen, and is otherwise reset to the all entry.
        /// </summary>
        private void lueComplaint_EditValueChanged(object sender, EventArgs e)
        {
            if (lueComplaint.EditValue.ToString() == "-1")
            {
                InitLookUpEditUnChangeBigType(lueBigType);
                return;
            }
            if (lueGroupCode.EditValue.ToString() != "-1" && lueGroupCode.EditValue != null && lueValidFlag.EditValue.ToString() != "-1" && lueValidFlag.EditValue != null )
            {
                InitLookUpEditBigTypeByCreateStatonCode(lueBigType, AuthManager.AuthUserInfo.StationId, lueGroupCode.EditValue.ToString(), lueValidFlag.EditValue.ToString(), lueComplaint.EditValue.ToString(), true);
                return;
            }
            InitLookUpEditUnChangeBigType(lueBigType);

        }

        #region 释放
        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose( bool disposing )
		{
			// The designer components are released only when disposing is true. The base class
			// then runs its own disposal.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        #endregion

		#region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lueMidType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lueBigType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lueValidFlag = new DevExpress.XtraEditors.LookUpEdit();
            this.lueGroupCode = new DevExpress.XtraEditors.LookUpEdit();
            this.lueComplaint = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.gcSmallType = new DevExpress.XtraGrid.GridControl();
            this.gvSmallType = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDeptCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccDeptCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colGropCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccGroupCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colValidFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccValidFlag = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBigTypeId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccQualityBigType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBigScore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMidTypeId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.searchCbbMidType = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMidScore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelectionType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccSelectionType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colScore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colCreateUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccCreateStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbComplaintType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcbbQualityGroup = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gccQualityMidType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbSearchGroupCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbSearchComplaintType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbSearchBigName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueMidType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBigType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueValidFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGroupCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueComplaint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSmallType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSmallType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccDeptCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccGroupCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccValidFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccQualityBigType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchCbbMidType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccSelectionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccCreateStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbComplaintType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbQualityGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccQualityMidType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbSearchGroupCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbSearchComplaintType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbSearchBigName)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lueMidType);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.lueBigType);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.lueValidFlag);
            this.groupControl1.Controls.Add(this.lueGroupCode);
            this.groupControl1.Controls.Add(this.lueComplaint);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.btnQuery);
            this.groupControl1.Controls.Add(this.txtName);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 24);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1008, 98);
            this.groupControl1.TabIndex = 6;
            this.groupControl1.Text = "查询条件";
            // 
            // lueMidType
            // 
            this.lueMidType.Location = new System.Drawing.Point(235, 48);
            this.lueMidType.Name = "lueMidType";
            this.lueMidType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueMidType.Size = new System.Drawing.Size(125, 20);
            this.lueMidType.TabIndex = 15;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(187, 50);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 14;
            this.labelControl6.Text = "质量中类";
            // 
            // lueBigType
            // 
            this.lueBigType.Location = new System.Drawing.Point(61, 45);
            this.lueBigType.Name = "lueBigType";
            this.lueBigType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueBigType.Size = new System.Drawing.Size(125, 20);
            this.lueBigType.TabIndex = 13;
            this.lueBigType.EditValueChanged += new System.EventHandler(this.lueBigType_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(10, 48);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 12;
            this.labelControl3.Text = "质量大类";
            // 
            // lueValidFlag
            // 
            this.lueValidFlag.Location = new System.Drawing.Point(605, 22);
            this.lueValidFlag.Name = "lueValidFlag";
            this.lueValidFlag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueValidFlag.Size = new System.Drawing.Size(125, 20);
            this.lueValidFlag.TabIndex = 11;
            this.lueValidFlag.EditValueChanged += new System.EventHandler(this.lueValidFlag_EditValueChanged);
            // 
            // lueGroupCode
            // 
            this.lueGroupCode.Location = new System.Drawing.Point(235, 22);
            this.lueGroupCode.Name = "lueGroupCode";
            this.lueGroupCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueGroupCode.Size = new System.Drawing.Size(125, 20);
            this.lueGroupCode.TabIndex = 10;
            this.lueGroupCode.EditValueChanged += new System.EventHandler(this.lueGroupCode_EditValueChanged);
            // 
            // lueComplaint
            // 
            this.lueComplaint.Location = new System.Drawing.Point(417, 22);
            this.lueComplaint.Name = "lueComplaint";
            this.lueComplaint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueComplaint.Size = new System.Drawing.Size(125, 20);
            this.lueComplaint.TabIndex = 4;
            this.lueComplaint.EditValueChanged += new System.EventHandler(this.lueComplaint_EditValueChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(198, 25);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "质量类";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(552, 25);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "无效标识";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(120, 73);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 7;
            this.btnReset.Text = "重 置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(366, 25);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "是否投诉";
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(10, 73);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 6;
            this.btnQuery.Text = "查 询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(61, 22);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(125, 20);
            this.txtName.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(9, 25);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "质量小类";
            // 
            // gcSmallType
            // 
            this.gcSmallType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSmallType.Location = new System.Drawing.Point(0, 122);
            this.gcSmallType.MainView = this.gvSmallType;
            this.gcSmallType.Name = "gcSmallType";
            this.gcSmallType.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gccDeptCode,
            this.gccValidFlag,
            this.gccGroupCode,
            this.gccCreateStationCode,
            this.repositoryItemTextEdit1,
            this.gcbbQualityGroup,
            this.gccQualityBigType,
            this.gccQualityMidType,
            this.gccSelectionType,
            this.repositoryItemTextEdit2,
            this.gcbbComplaintType,
            this.searchCbbMidType,
            this.gccbSearchGroupCode,
            this.gccbSearchComplaintType,
            this.gccbSearchBigName});
            this.gcSmallType.Size = new System.Drawing.Size(1008, 551);
            this.gcSmallType.TabIndex = 7;
            this.gcSmallType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSmallType});
            // 
            // gvSmallType
            // 
            this.gvSmallType.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDeptCode,
            this.colGropCode,
            this.colValidFlag,
            this.colBigTypeId,
            this.colBigScore,
            this.colMidTypeId,
            this.colMidScore,
            this.colSelectionType,
            this.colName,
            this.colScore,
            this.colCreateTime,
            this.colCreateUserCode,
            this.colCreateUserName,
            this.colCreateStationCode,
            this.colId,
            this.colComplaintType});
            this.gvSmallType.GridControl = this.gcSmallType;
            this.gvSmallType.Name = "gvSmallType";
            this.gvSmallType.OptionsView.ColumnAutoWidth = false;
            this.gvSmallType.OptionsView.ShowGroupPanel = false;
            this.gvSmallType.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvSmallType_CustomDrawCell);
            this.gvSmallType.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvSmallType_RowCellStyle);
            this.gvSmallType.HiddenEditor += new System.EventHandler(this.gvSmallType_HiddenEditor);
            this.gvSmallType.ShownEditor += new System.EventHandler(this.gvSmallType_ShownEditor);
            // 
            // colDeptCode
            // 
            this.colDeptCode.Caption = "部门类型";
            this.colDeptCode.ColumnEdit = this.gccDeptCode;
            this.colDeptCode.FieldName = "DeptCode";
            this.colDeptCode.Name = "colDeptCode";
            this.colDeptCode.Width = 100;
            // 
            // gccDeptCode
            // 
            this.gccDeptCode.AutoHeight = false;
            this.gccDeptCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccDeptCode.Name = "gccDeptCode";
            // 
            // colGropCode
            // 
            this.colGropCode.Caption = "质量分组";
            this.colGropCode.ColumnEdit = this.gccGroupCode;
            this.colGropCode.FieldName = "QualityGroup";
            this.colGropCode.Name = "colGropCode";
            this.colGropCode.OptionsColumn.AllowEdit = false;
            this.colGropCode.Visible = true;
            this.colGropCode.VisibleIndex = 0;
            this.colGropCode.Width = 57;
            // 
            // gccGroupCode
            // 
            this.gccGroupCode.AutoHeight = false;
            this.gccGroupCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccGroupCode.Name = "gccGroupCode";
            // 
            // colValidFlag
            // 
            this.colValidFlag.Caption = "无效标记";
            this.colValidFlag.ColumnEdit = this.gccValidFlag;
            this.colValidFlag.FieldName = "ValidFlag";
            this.colValidFlag.Name = "colValidFlag";
            this.colValidFlag.OptionsColumn.AllowEdit = false;
            this.colValidFlag.Visible = true;
            this.colValidFlag.VisibleIndex = 9;
            this.colValidFlag.Width = 62;
            // 
            // gccValidFlag
            // 
            this.gccValidFlag.AutoHeight = false;
            this.gccValidFlag.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccValidFlag.Name = "gccValidFlag";
            // 
            // colBigTypeId
            // 
            this.colBigTypeId.Caption = "质量大类";
            this.colBigTypeId.ColumnEdit = this.gccQualityBigType;
            this.colBigTypeId.FieldName = "QualityBigTypeId";
            this.colBigTypeId.Name = "colBigTypeId";
            this.colBigTypeId.OptionsColumn.AllowEdit = false;
            this.colBigTypeId.Visible = true;
            this.colBigTypeId.VisibleIndex = 2;
            this.colBigTypeId.Width = 122;
            // 
            // gccQualityBigType
            // 
            this.gccQualityBigType.AutoHeight = false;
            this.gccQualityBigType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccQualityBigType.Name = "gccQualityBigType";
            this.gccQualityBigType.EditValueChanged += new System.EventHandler(this.gccQualityBigType_EditValueChanged);
            // 
            // colBigScore
            // 
            this.colBigScore.Caption = "大类得分";
            this.colBigScore.FieldName = "BigScore";
            this.colBigScore.Name = "colBigScore";
            this.colBigScore.OptionsColumn.AllowEdit = false;
            this.colBigScore.OptionsColumn.ReadOnly = true;
            this.colBigScore.Visible = true;
            this.colBigScore.VisibleIndex = 3;
            this.colBigScore.Width = 55;
            // 
            // colMidTypeId
            // 
            this.colMidTypeId.Caption = "质量中类";
            this.colMidTypeId.ColumnEdit = this.searchCbbMidType;
            this.colMidTypeId.FieldName = "QualityMidTypeId";
            this.colMidTypeId.Name = "colMidTypeId";
            this.colMidTypeId.Visible = true;
            this.colMidTypeId.VisibleIndex = 4;
            this.colMidTypeId.Width = 122;
            // 
            // searchCbbMidType
            // 
            this.searchCbbMidType.AutoHeight = false;
            this.searchCbbMidType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchCbbMidType.Name = "searchCbbMidType";
            this.searchCbbMidType.View = this.repositoryItemSearchLookUpEdit1View;
            this.searchCbbMidType.EditValueChanged += new System.EventHandler(this.searchCbbMidType_EditValueChanged);
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colMidScore
            // 
            this.colMidScore.Caption = "中类扣分";
            this.colMidScore.FieldName = "MidScore";
            this.colMidScore.Name = "colMidScore";
            this.colMidScore.OptionsColumn.AllowEdit = false;
            this.colMidScore.OptionsColumn.ReadOnly = true;
            this.colMidScore.Visible = true;
            this.colMidScore.VisibleIndex = 5;
            this.colMidScore.Width = 58;
            // 
            // colSelectionType
            // 
            this.colSelectionType.Caption = "扣分方式";
            this.colSelectionType.ColumnEdit = this.gccSelectionType;
            this.colSelectionType.FieldName = "SelectionType";
            this.colSelectionType.Name = "colSelectionType";
            this.colSelectionType.OptionsColumn.AllowEdit = false;
            this.colSelectionType.Visible = true;
            this.colSelectionType.VisibleIndex = 6;
            this.colSelectionType.Width = 57;
            // 
            // gccSelectionType
            // 
            this.gccSelectionType.AutoHeight = false;
            this.gccSelectionType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccSelectionType.Name = "gccSelectionType";
            // 
            // colName
            // 
            this.colName.Caption = "质量小类";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 7;
            this.colName.Width = 122;
            // 
            // colScore
            // 
            this.colScore.Caption = "小类扣分";
            this.colScore.FieldName = "Score";
            this.colScore.Name = "colScore";
            this.colScore.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colScore.Visible = true;
            this.colScore.VisibleIndex = 8;
            this.colScore.Width = 55;
            // 
            // colCreateTime
            // 
            this.colCreateTime.Caption = "创建时间";
            this.colCreateTime.ColumnEdit = this.repositoryItemTextEdit2;
            this.colCreateTime.FieldName = "CreateTime";
            this.colCreateTime.Name = "colCreateTime";
            this.colCreateTime.OptionsColumn.AllowEdit = false;
            this.colCreateTime.Visible = true;
            this.colCreateTime.VisibleIndex = 10;
            this.colCreateTime.Width = 166;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // colCreateUserCode
            // 
            this.colCreateUserCode.Caption = "创建用户ID";
            this.colCreateUserCode.FieldName = "CreateUserCode";
            this.colCreateUserCode.Name = "colCreateUserCode";
            this.colCreateUserCode.OptionsColumn.AllowEdit = false;
            // 
            // colCreateUserName
            // 
            this.colCreateUserName.Caption = "创建人";
            this.colCreateUserName.FieldName = "CreateUserName";
            this.colCreateUserName.Name = "colCreateUserName";
            this.colCreateUserName.OptionsColumn.AllowEdit = false;
            this.colCreateUserName.Visible = true;
            this.colCreateUserName.VisibleIndex = 11;
            this.colCreateUserName.Width = 72;
            // 
            // colCreateStationCode
            // 
            this.colCreateStationCode.Caption = "创建站点";
            this.colCreateStationCode.ColumnEdit = this.gccCreateStationCode;
            this.colCreateStationCode.FieldName = "CreateStationCode";
            this.colCreateStationCode.Name = "colCreateStationCode";
            this.colCreateStationCode.OptionsColumn.AllowEdit = false;
            this.colCreateStationCode.Visible = true;
            this.colCreateStationCode.VisibleIndex = 12;
            this.colCreateStationCode.Width = 115;
            // 
            // gccCreateStationCode
            // 
            this.gccCreateStationCode.AutoHeight = false;
            this.gccCreateStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccCreateStationCode.Name = "gccCreateStationCode";
            // 
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colComplaintType
            // 
            this.colComplaintType.Caption = "投诉类型";
            this.colComplaintType.ColumnEdit = this.gcbbComplaintType;
            this.colComplaintType.FieldName = "ComplaintType";
            this.colComplaintType.Name = "colComplaintType";
            this.colComplaintType.OptionsColumn.AllowEdit = false;
            this.colComplaintType.Visible = true;
            this.colComplaintType.VisibleIndex = 1;
            this.colComplaintType.Width = 58;
            // 
            // gcbbComplaintType
            // 
            this.gcbbComplaintType.AutoHeight = false;
            this.gcbbComplaintType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbComplaintType.Name = "gcbbComplaintType";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // gcbbQualityGroup
            // 
            this.gcbbQualityGroup.AutoHeight = false;
            this.gcbbQualityGroup.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbQualityGroup.Name = "gcbbQualityGroup";
            this.gcbbQualityGroup.View = this.repositoryItemGridLookUpEdit1View;
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gccQualityMidType
            // 
            this.gccQualityMidType.AutoHeight = false;
            this.gccQualityMidType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccQualityMidType.Name = "gccQualityMidType";
            this.gccQualityMidType.EditValueChanged += new System.EventHandler(this.gccQualityMidType_EditValueChanged);
            // 
            // gccbSearchGroupCode
            // 
            this.gccbSearchGroupCode.AutoHeight = false;
            this.gccbSearchGroupCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbSearchGroupCode.Name = "gccbSearchGroupCode";
            // 
            // gccbSearchComplaintType
            // 
            this.gccbSearchComplaintType.AutoHeight = false;
            this.gccbSearchComplaintType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbSearchComplaintType.Name = "gccbSearchComplaintType";
            // 
            // gccbSearchBigName
            // 
            this.gccbSearchBigName.AutoHeight = false;
            this.gccbSearchBigName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbSearchBigName.Name = "gccbSearchBigName";
            // 
            // FrmQuatilySmallSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(1008, 673);
            this.Controls.Add(this.gcSmallType);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmQuatilySmallSet";
            this.Text = "质量小类展示";
            this.Load += new System.EventHandler(this.FrmQuatilySmallSet_Load);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.Controls.SetChildIndex(this.gcSmallType, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueMidType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBigType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueValidFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGroupCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueComplaint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSmallType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSmallType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccDeptCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccGroupCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccValidFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccQualityBigType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchCbbMidType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccSelectionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccCreateStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbComplaintType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbQualityGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccQualityMidType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbSearchGroupCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbSearchComplaintType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbSearchBigName)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Container for designer components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LookUpEdit lueMidType;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        /// <summary>
        /// Filter combo for the big category. The group, valid-flag and complaint handlers refill
        /// it, and its own handler refills lueMidType.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueBigType;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LookUpEdit lueValidFlag;
        private DevExpress.XtraEditors.LookUpEdit lueGroupCode;
        private DevExpress.XtraEditors.LookUpEdit lueComplaint;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Grid fed through bindingSource1. The constructor also hands it to the base form.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcSmallType;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSmallType;
        private DevExpress.XtraGrid.Columns.GridColumn colDeptCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccDeptCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGropCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccGroupCode;
        private DevExpress.XtraGrid.Columns.GridColumn colValidFlag;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccValidFlag;
        private DevExpress.XtraGrid.Columns.GridColumn colBigTypeId;
        /// <summary>
        /// Big-category lookup for the grid. It is filled once at load, and its open editor gets a
        /// row-specific list in gvSmallType_ShownEditor.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccQualityBigType;
        private DevExpress.XtraGrid.Columns.GridColumn colBigScore;
        private DevExpress.XtraGrid.Columns.GridColumn colMidTypeId;
        private DevExpress.XtraGrid.Columns.GridColumn colMidScore;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateStationCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccCreateStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gcbbQualityGroup;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colScore;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccQualityMidType;
        private DevExpress.XtraGrid.Columns.GridColumn colSelectionType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccSelectionType;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbComplaintType;
        /// <summary>
        /// Middle-category search lookup for the QualityMidTypeId column. Its EditValueChanged
        /// copies the chosen category's score and deduction type into the focused row.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit searchCbbMidType;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbSearchGroupCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbSearchComplaintType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbSearchBigName;
        
        #endregion
    }
}
