/*
 * Maintains a grid of middle-problem rows, each tied to a big problem, on a DevExpress form built
 * on FrmSimpleDataBase. Load sets up the query over Crm_MidProblem, which is left-joined to
 * Crm_BigProblem_All, and fills the filter lookups and grid editors. SetParameter then turns the
 * filter controls into WHERE clauses and parameters. In the grid, picking a big problem copies its
 * TypeCode and ComplaintType into the edited row. On save, CheckRowData validates the row first.
 * Update then either logs and deletes the row, or strips the joined-only columns and writes it
 * through a dataset adapter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.SecurityCenter.Core;
using C5.CRM.Client.Common;
using C5.Common;
using C5.Common.Client;
using C5.CRM.Common;
namespace C5.CRM.Client.BasicData
{
    [View("/BasicData/FrmInternationalMidProblem")]
    public class FrmInternationalMidProblem : FrmSimpleDataBase
    {
        /// <summary>
        /// Shared by every instance; Update uses it only to turn the insert batch's parameter list
        /// into the array the adapter expects.
        /// </summary>
        static readonly ParameterInfoHelper ParamHelper = new ParameterInfoHelper();

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LookUpEdit cbbBusinessType;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.LabelControl lblOrderType;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gcMiddleProblem;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colBigProblemName;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colMiddleProblemName;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbTypeCode;
        /// <summary>
        /// In-grid editor for the BigProblem column. BindSearchCbbBigProblem fills it, and its
        /// EditValueChanged handler copies the chosen big problem's fields into the focused row.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit searchCbbBigProblem;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit gtxtProblemName;
        private DevExpress.XtraEditors.LookUpEdit cbbBigProblem;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        /// <summary>
        /// Enum lookup used only by the TypeCode column that BindSearchCbbBigProblem adds to the
        /// search dropdown's view.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbMIDTypeCodeproblem;
        private DevExpress.XtraEditors.LookUpEdit cbbComplaintType;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbComplaintType;

        public FrmInternationalMidProblem()
        {
            InitializeComponent();
            // Hands the grid and its view to the base form properties.
            GridControl = gcMiddleProblem;
            GridView = gridView1;
        }

        /// <summary>
        /// Rebuilds ParameterInfos on every call and appends clauses that each begin with "and", so
        /// they can follow the "where 1=1" that Load puts at the end of SelectCommandString. For
        /// example, business type 1 with the other lookups on All and name "abc" appends the
        /// IsDelete, TypeCode and ProblemName clauses, then the ORDER BY, with ProblemName bound to
        /// "%abc%".
        /// </summary>
        protected override void SetParameter(ref string sWhere)
        {
            ParameterInfos = new List<ParameterInfo>();

            sWhere += " and q.IsDelete=0";
            ParameterInfos.Add(new ParameterInfo("IsDelete", "0"));

            //业务类别
            if (Convert.ToInt32(cbbBusinessType.EditValue) != ComboCommonValue.ComboAllKey)
            {
                sWhere += " AND q.TypeCode =@TypeCode ";
                ParameterInfos.Add(new ParameterInfo("TypeCode", cbbBusinessType.EditValue.ToString()));
            }
            //投诉类型
            if ((int)cbbComplaintType.EditValue != ComboCommonValue.ComboAllKey)
            {
                // Filters on the complaint type of the joined big problem (alias chsc), not on a
                // column of the middle-problem row.
                sWhere += " AND chsc.ComplaintType =@ComplaintType ";
                ParameterInfos.Add(new ParameterInfo("ComplaintType", cbbComplaintType.EditValue.ToString()));

            }
            //大类
            if (Convert.ToInt32(cbbBigProblem.EditValue) != ComboCommonValue.ComboAllKey)
            {
                sWhere += " AND q.BigProblem =@BigProblem ";
                ParameterInfos.Add(new ParameterInfo("BigProblem", cbbBigProblem.EditValue.ToString()));
            }

            // Whitespace-only input counts as empty, so no name filter is added; otherwise the
            // trimmed text is wrapped in % for a contains match.
            if (!string.IsNullOrEmpty(txtName.Text.Trim()))
            {
                sWhere += " AND q.ProblemName LIKE @ProblemName ";
                ParameterInfos.Add(new ParameterInfo("ProblemName", "%" + txtName.Text.Trim() + "%"));
            }
            // Must stay the last append, because any clause added after it would land after the
            // ORDER BY.
            sWhere += " order by q.CreateTime desc";
        }
        /// <summary>
        /// Prepares the query and controls before the first search. The LEFT JOIN keeps middle
        /// problems whose big problem is missing, with the joined name, complaint type and TypeCode
        /// left null.
        /// </summary>
        private void FrmInternationalMidProblem_Load(object sender, EventArgs e)
        {
            //查询语句
            base.SelectCommandString = "  With temp as  (select * from Crm_MidProblem ) select q.*, "
                + " chsc.ProblemName as BigProblemName,chsc.ComplaintType,chsc.TypeCode from temp q "
                + "LEFT JOIN Crm_BigProblem_All chsc ON q.BigProblem=chsc.Id"
                + " where 1=1 ";
            //默认添加的列
            base.DefalutAddColumn = "BigProblem";
            // Names BigProblem as the base form's default add and edit column.
            base.DefalutEditColumn = "BigProblem";
            base.TableName = "Crm_MidProblem";
            // The grid binds through bindingSource1, not directly to a table.
            gcMiddleProblem.DataSource = bindingSource1;
            BindSearchCbbBigProblem();
            //加载投诉类型
            EnumBindHelper.InitLookUpEdit(this.cbbComplaintType, typeof(InternationalComplaintTypeGJJ));
            //加载业务类别
            EnumBindHelper.InitLookUpEdit(this.cbbBusinessType, typeof(InternationalBusinessType));
            //设置表格中枚举类型
            EnumBindHelper.InitRepositoryItemLookUpEdit(gcbbComplaintType, typeof(InternationalComplaintTypeGJJ));
            // The grid's TypeCode and ComplaintType columns show enum captions through these
            // lookups instead of raw codes.
            EnumBindHelper.InitRepositoryItemLookUpEdit(gcbbTypeCode, typeof(InternationalBusinessType));
            // If this changes the value, it raises cbbBusinessType_EditValueChanged, which reloads
            // the big-problem filter and resets the complaint type filter before the line below
            // loads the full big-problem list.
            this.cbbBusinessType.EditValue = ComboCommonValue.ComboAllKey;
            //加载所有大类
            //加载大类问题
            CrmServiceComboBoxHelper.InitBigTypeMid(cbbBigProblem, this.cbbBusinessType.EditValue.ToString(), true);
            txtName.Text = string.Empty;
        }


        /// <summary>
        /// 新增行时给默认值
        /// </summary>
        /// <param name="dataRow"></param>
        protected override void InitNewRow(System.Data.DataRowView dataRow)
        {
            // Stamps each new row with the signed-in user's name and the system time; both columns
            // are read-only in the grid.
            base.InitNewRow(dataRow);
            dataRow["CreateUserName"] = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.UserName;
            dataRow["CreateTime"] = NORRAREL.Framework.Client.CoreManager.CoreTime.SystemTime;
        }
        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="dataset"></param>
        /// <param name="sTableName"></param>
        /// <param name="sSeq"></param>
        /// <returns></returns>
        protected override int Update(System.Data.DataSet dataset, string sTableName, string sSeq)
        {
            // Only the first row of the first table is handled, so the dataset is expected to
            // carry one changed row per call.
            DataRow row = dataset.Tables[0].Rows[0];

            if (row.RowState == DataRowState.Deleted)
            {
                // One command text copies the row into Log_wcfClose_Crm, with the table name as
                // its first column, and then deletes it. The Id comes from the Original version
                // because a deleted DataRow has no Current values to read.
                string sql = "Insert into Log_wcfClose_Crm select '"+sTableName+"',* from "+sTableName+" where Id=@Id;delete from " + sTableName + " where Id=@Id";
                 return WcfDataAccessHelper.ExecuteNonQuery(sql, new List<ParameterInfo>() { new ParameterInfo("Id", row["Id", DataRowVersion.Original]) });
            }
            else
            {
                //删除列
                if (dataset.Tables[0].Columns.Contains("ComplaintType"))
                {
                    dataset.Tables[0].Columns.Remove("ComplaintType");
                }
                if (dataset.Tables[0].Columns.Contains("Version"))
                {
                    dataset.Tables[0].Columns.Remove("Version");
                }

                DatabaseAccessHelper helper = new DatabaseAccessHelper();

                dataset = helper.GetConstantValue(dataset);
                //取insert语句
                BatchParamInfo batchInfo = helper.GetInsertNoValue(dataset.Tables[0].Rows[0], sTableName, sSeq, "Id");

                // WHERE 1!=1 returns no rows, so the adapter gets the column layout of the select
                // without loading any data.
                string selectSql = "SELECT a.* FROM " + sTableName + " a LEFT JOIN Crm_BigProblem_All status ON a.BigProblem=status.Id WHERE 1!=1";
                var adapterInfo = new DataAdapterInfo() { Build = true, SelectSql = selectSql, InsertSql = batchInfo.SqlString, InsertParameters = ParamHelper.ToParameterArray(batchInfo.ParameterList) };
                // The table is renamed to the physical table name before the update call.
                dataset.Tables[0].TableName = "Crm_MidProblem";
                IList<string> insertCheckColumns = new List<string>()
                { 
                    "ProblemName" //中文问题
                };
                // Passes ProblemName as the only column in the insert-check list given to
                // GetCheck.
                adapterInfo.CheckInfos = GetCheck(dataset, insertCheckColumns, selectSql);
                return WcfDataAccessHelper.UpdateDataset(adapterInfo, dataset);
            }
        }

        /// <summary>
        /// Returns the accumulated error text, where an empty string means the row passed.
        /// sCheckResult keeps only the first failing field, because later failures append "" once
        /// it is set. For example, an empty TypeCode and a 60-character ProblemName give two
        /// messages but focus TypeCode.
        /// </summary>
        protected override string CheckRowData(DataSet dsChange)
        {
            string sMsg = "";
            string sCheckResult = "";
            DataRow row = dsChange.Tables[0].Rows[0];
            //如果是删除行时不进行校验和保存，在其他数据源分页，点击删除按钮之后触发保存操作，此时状态并不是删除状态，会出现删除行，又弹消息框校验

            if (row.RowState == DataRowState.Deleted)
            {
                // Deleted rows skip validation and return no message.
                return sMsg;
            }
            //业务类型
            if (string.IsNullOrEmpty(row["TypeCode"].ToString()))
            {
                sCheckResult += string.IsNullOrEmpty(sCheckResult) ? "TypeCode" : "";
                sMsg += "所属分类不能为空" + Environment.NewLine; ;
            }
            else if (Convert.ToInt32(row["TypeCode"].ToString()) == 1)
            {
                // A complaint type is required only when TypeCode is 1; choosing the All key
                // counts the same as leaving it empty.
                if (string.IsNullOrEmpty(row["ComplaintType"].ToString()) || Convert.ToInt32(row["ComplaintType"]) == ComboCommonValue.ComboAllKey)
                {
                    sCheckResult += string.IsNullOrEmpty(sCheckResult) ? "ComplaintType" : "";
                    sMsg += "投诉类型不能为空" + Environment.NewLine; ;
                }
            }
            //大类问题
            if (string.IsNullOrEmpty(row["BigProblem"].ToString()))
            {
                sCheckResult += string.IsNullOrEmpty(sCheckResult) ? "BigProblem" : "";
                sMsg += "大类问题不能为空" + Environment.NewLine; ;
            }
            string vmsg = string.Empty;
            // Limits ProblemName to 50, with ValidationHelper supplying the failure text in vmsg.
            if (!ValidationHelper.ValidateString(row["ProblemName"] as string, 50, ref vmsg))
            {
                sCheckResult += string.IsNullOrEmpty(sCheckResult) ? "ProblemName" : "";
                sMsg += "中文问题" + vmsg + Environment.NewLine;
            }
            string ordinal1 = row["PrintOrder"].ToString();
            if (!string.IsNullOrEmpty(ordinal1))
            {
              
                // An empty PrintOrder is allowed; a filled one must fall within 0 to 9999, both
                // ends included.
                if (Convert.ToInt32(ordinal1) > 9999 || Convert.ToInt32(ordinal1) < 0)
                {
                    sCheckResult += string.IsNullOrEmpty(sCheckResult) ? "PrintOrder" : "";
                    sMsg += "打印顺序应该在0-9999之间" + Environment.NewLine; ;
                }
            }
            // Moves focus to the first failing column and opens its editor so the user can correct
            // it.
            gridView1.FocusedColumn = gridView1.Columns[sCheckResult];
            this.gridView1.ShowEditor();
            return sMsg;
        }

        //查询
        private void btnSearch_Click(object sender, EventArgs e)
        {
            BindData();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Clears every filter without running a search. Setting the business type raises
            // cbbBusinessType_EditValueChanged, which reloads the big-problem list.
            this.cbbBusinessType.EditValue = ComboCommonValue.ComboAllKey;
            this.cbbComplaintType.EditValue = ComboCommonValue.ComboAllKey;
            this.cbbBigProblem.ItemIndex = -1;
            this.txtName.Text = string.Empty;
        }

        private void btnSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter on the focused Search button runs the same search as a click.
                btnSearch_Click(null, new EventArgs());
            }
        }

        /// <summary>
        /// After a BigProblem cell change is committed, this reloads the big-problem table and
        /// copies that entry's TypeCode into the row. searchCbbBigProblem_EditValueChanged sets the
        /// same field during editing.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (gridView1.GetFocusedRow() == null)
            {
                return;
            }
            if (e.Column.FieldName == "BigProblem")
            {
                DataTable dtBigProblems = CrmBaseDataFromService.FindBigProblemMid();
                string vBigProblemId = gridView1.GetFocusedDataRow()["BigProblem"].ToString();
                if (!string.IsNullOrEmpty(vBigProblemId))
                {
                    // Takes the first big-problem row whose ID matches the cell value.
                    DataRow drBigProblem = dtBigProblems.Select(" ID=" + vBigProblemId + "")[0];
                    gridView1.SetFocusedRowCellValue("TypeCode", drBigProblem["TypeCode"].ToString());
                }
            }
        }

        /// <summary>
        /// The dropdown's value is Id and its displayed text is ProblemName. Three columns are
        /// added to its view in order: business category, complaint type and big-problem name. The
        /// complaint-type column reuses the grid's gcbbComplaintType lookup, which Load fills
        /// afterwards.
        /// </summary>
        private void BindSearchCbbBigProblem()
        {
            searchCbbBigProblem.DataSource = CrmBaseDataFromService.FindBigProblemMid();
            searchCbbBigProblem.DisplayMember = "ProblemName";
            searchCbbBigProblem.ValueMember = "Id";
            EnumBindHelper.InitRepositoryItemLookUpEdit(gccbMIDTypeCodeproblem, typeof(InternationalBusinessType));
            //增加业务类别
            GridColumn colBizCode = repositoryItemSearchLookUpEdit1View.Columns.AddField("TypeCode");
            colBizCode.ColumnEdit = gccbMIDTypeCodeproblem;
            colBizCode.VisibleIndex = 0;
            colBizCode.Caption = "所属分类";
            //增加投诉类型
            GridColumn colCode = repositoryItemSearchLookUpEdit1View.Columns.AddField("ComplaintType");
            colCode.VisibleIndex = 1;
            colCode.ColumnEdit = gcbbComplaintType;
            colCode.Caption = "投诉类型";
            GridColumn colName = repositoryItemSearchLookUpEdit1View.Columns.AddField("ProblemName");
            colName.VisibleIndex = 2;
            colName.Caption = "大类问题";

            // An empty NullText shows nothing for an unset big problem, and with no clear button a
            // chosen big problem cannot be blanked from this editor.
            searchCbbBigProblem.NullText = "";
            searchCbbBigProblem.ShowClearButton = false;
        }
        /// <summary>
        /// Raised by the in-grid editor while it is editing. It fetches the chosen big problem by
        /// id and writes its TypeCode, ComplaintType and ID straight into the focused data row. It
        /// then moves focus to the ProblemName column on the same row.
        /// </summary>
        private void searchCbbBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            SearchLookUpEdit sLueType = (SearchLookUpEdit)sender;
            DataRow drNew = CrmBaseDataFromService.FindBigProblemByIdMid(sLueType.EditValue.ToString());
            DataRow drEdit = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            if (drNew != null && drEdit != null)
            {
                drEdit["TypeCode"] = drNew["TypeCode"];
                drEdit["ComplaintType"] = drNew["ComplaintType"];
                drEdit["BigProblem"] = drNew["ID"];
                ColumnView gridColumn = this.gcMiddleProblem.FocusedView as ColumnView;
                if (gridColumn != null)
                {
                    DevExpress.XtraGrid.Columns.GridColumn colum = gridColumn.Columns["ProblemName"];
                    if (colum != null)
                    {
                        gridColumn.FocusedColumn = colum;
                        gridColumn.FocusedRowHandle = gridView1.FocusedRowHandle;
                    }
                }
            }
        }
        private void cbbBusinessType_EditValueChanged(object sender, EventArgs e)
        {
            // Reloads the big-problem filter for the new business type; the complaint type filter
            // then returns to All.
            BindBigType();
            this.cbbComplaintType.EditValue = ComboCommonValue.ComboAllKey;
        }

        private void cbbBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            // Picking a different big problem clears the name filter text.
            this.txtName.Text = string.Empty;
        }
        /// <summary>
        /// 业务类型改变时加载大类问题
        /// </summary>
        private void BindBigType()
        {
            if (cbbBusinessType.EditValue != null)
            {
                cbbBigProblem.ItemIndex = -1;
                this.txtName.Text = string.Empty;
                DataTable dtBigProbelm = CrmBaseDataFromService.FindBigProblemByParameterMid((int)cbbBusinessType.EditValue);
                DataRow drNew = dtBigProbelm.NewRow();
                drNew["Id"] = ComboCommonValue.ComboAllKey;
                drNew["ProblemName"] = ComboCommonValue.ComboAllValue;
                dtBigProbelm.Rows.InsertAt(drNew, 0);
                cbbBigProblem.Properties.DataSource = dtBigProbelm;
                cbbBigProblem.Properties.ValueMember = "ID";
                cbbBigProblem.Properties.DisplayMember = "ProblemName";
                cbbBigProblem.EditValue = ComboCommonValue.ComboAllKey;

            }
            if (Convert.ToInt32(this.cbbBusinessType.EditValue) == ComboCommonValue.ComboAllKey)
            {
                CrmServiceComboBoxHelper.InitBigTypeMid(cbbBigProblem, this.cbbBusinessType.EditValue.ToString(), true);
            }
        }

        /// <summary>
        /// Releases designer components before calling the base Dispose.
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
        /// Designer-built layout: the filter group is docked at the top and the grid fills the
        /// rest. Event handlers are attached here, and the TypeCode, creator and creation-time
        /// columns are read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cbbComplaintType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cbbBigProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cbbBusinessType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.lblOrderType = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.gcMiddleProblem = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBigProblemName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.searchCbbBigProblem = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTypeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbTypeCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbComplaintType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colMiddleProblemName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gtxtProblemName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colCreateUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSearchLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gccbMIDTypeCodeproblem = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBigProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBusinessType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMiddleProblem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchCbbBigProblem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbTypeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbComplaintType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtxtProblemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbMIDTypeCodeproblem)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.cbbComplaintType);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.cbbBigProblem);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.cbbBusinessType);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.lblOrderType);
            this.groupControl1.Controls.Add(this.txtName);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 24);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1008, 80);
            this.groupControl1.TabIndex = 121;
            this.groupControl1.Text = "Filter";
            // 
            // cbbComplaintType
            // 
            this.cbbComplaintType.Location = new System.Drawing.Point(255, 25);
            this.cbbComplaintType.Name = "cbbComplaintType";
            this.cbbComplaintType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbComplaintType.Properties.NullText = "";
            this.cbbComplaintType.Size = new System.Drawing.Size(125, 20);
            this.cbbComplaintType.TabIndex = 133;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.labelControl3.Location = new System.Drawing.Point(201, 28);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 132;
            this.labelControl3.Text = "投诉类型";
            // 
            // cbbBigProblem
            // 
            this.cbbBigProblem.Location = new System.Drawing.Point(440, 25);
            this.cbbBigProblem.Name = "cbbBigProblem";
            this.cbbBigProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbBigProblem.Properties.NullText = "";
            this.cbbBigProblem.Size = new System.Drawing.Size(125, 20);
            this.cbbBigProblem.TabIndex = 131;
            this.cbbBigProblem.EditValueChanged += new System.EventHandler(this.cbbBigProblem_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.labelControl1.Location = new System.Drawing.Point(386, 28);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 130;
            this.labelControl1.Text = "Big problem";
            // 
            // cbbBusinessType
            // 
            this.cbbBusinessType.Location = new System.Drawing.Point(70, 25);
            this.cbbBusinessType.Name = "cbbBusinessType";
            this.cbbBusinessType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbBusinessType.Properties.NullText = "";
            this.cbbBusinessType.Size = new System.Drawing.Size(125, 20);
            this.cbbBusinessType.TabIndex = 129;
            this.cbbBusinessType.EditValueChanged += new System.EventHandler(this.cbbBusinessType_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.labelControl2.Location = new System.Drawing.Point(15, 28);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 127;
            this.labelControl2.Text = "所属分类";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(120, 50);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 125;
            this.btnReset.Text = "Reset";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // lblOrderType
            // 
            this.lblOrderType.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblOrderType.Location = new System.Drawing.Point(571, 28);
            this.lblOrderType.Name = "lblOrderType";
            this.lblOrderType.Size = new System.Drawing.Size(48, 14);
            this.lblOrderType.TabIndex = 122;
            this.lblOrderType.Text = "Middle problem";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(626, 25);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(125, 20);
            this.txtName.TabIndex = 4;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(10, 50);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 118;
            this.btnSearch.Text = "Search";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnSearch_KeyDown);
            // 
            // gcMiddleProblem
            // 
            this.gcMiddleProblem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMiddleProblem.Location = new System.Drawing.Point(0, 104);
            this.gcMiddleProblem.MainView = this.gridView1;
            this.gcMiddleProblem.Name = "gcMiddleProblem";
            this.gcMiddleProblem.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gcbbTypeCode,
            this.searchCbbBigProblem,
            this.gtxtProblemName,
            this.repositoryItemSearchLookUpEdit1,
            this.gccbMIDTypeCodeproblem,
            this.gcbbComplaintType});
            this.gcMiddleProblem.Size = new System.Drawing.Size(1008, 343);
            this.gcMiddleProblem.TabIndex = 124;
            this.gcMiddleProblem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBigProblemName,
            this.colTypeCode,
            this.colComplaintType,
            this.colMiddleProblemName,
            this.colCreateUserName,
            this.colCreateTime});
            this.gridView1.GridControl = this.gcMiddleProblem;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            // 
            // colBigProblemName
            // 
            this.colBigProblemName.Caption = "Big problem";
            this.colBigProblemName.ColumnEdit = this.searchCbbBigProblem;
            this.colBigProblemName.FieldName = "BigProblem";
            this.colBigProblemName.Name = "colBigProblemName";
            this.colBigProblemName.Visible = true;
            this.colBigProblemName.VisibleIndex = 0;
            this.colBigProblemName.Width = 155;
            // 
            // searchCbbBigProblem
            // 
            this.searchCbbBigProblem.AutoHeight = false;
            this.searchCbbBigProblem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchCbbBigProblem.Name = "searchCbbBigProblem";
            this.searchCbbBigProblem.View = this.repositoryItemSearchLookUpEdit1View;
            this.searchCbbBigProblem.EditValueChanged += new System.EventHandler(this.searchCbbBigProblem_EditValueChanged);
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colTypeCode
            // 
            this.colTypeCode.Caption = "所属分类";
            this.colTypeCode.ColumnEdit = this.gcbbTypeCode;
            this.colTypeCode.FieldName = "TypeCode";
            this.colTypeCode.Name = "colTypeCode";
            this.colTypeCode.OptionsColumn.AllowEdit = false;
            this.colTypeCode.Visible = true;
            this.colTypeCode.VisibleIndex = 1;
            this.colTypeCode.Width = 149;
            // 
            // gcbbTypeCode
            // 
            this.gcbbTypeCode.AutoHeight = false;
            this.gcbbTypeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbTypeCode.Name = "gcbbTypeCode";
            // 
            // colComplaintType
            // 
            this.colComplaintType.Caption = "投诉类型";
            this.colComplaintType.ColumnEdit = this.gcbbComplaintType;
            this.colComplaintType.FieldName = "ComplaintType";
            this.colComplaintType.Name = "colComplaintType";
            this.colComplaintType.Visible = true;
            this.colComplaintType.VisibleIndex = 2;
            this.colComplaintType.Width = 160;
            // 
            // gcbbComplaintType
            // 
            this.gcbbComplaintType.AutoHeight = false;
            this.gcbbComplaintType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbComplaintType.Name = "gcbbComplaintType";
            // 
            // colMiddleProblemName
            // 
            this.colMiddleProblemName.Caption = "Middle problem";
            this.colMiddleProblemName.ColumnEdit = this.gtxtProblemName;
            this.colMiddleProblemName.FieldName = "ProblemName";
            this.colMiddleProblemName.Name = "colMiddleProblemName";
            this.colMiddleProblemName.Visible = true;
            this.colMiddleProblemName.VisibleIndex = 3;
            this.colMiddleProblemName.Width = 162;
            // 
            // gtxtProblemName
            // 
            this.gtxtProblemName.AutoHeight = false;
            this.gtxtProblemName.Name = "gtxtProblemName";
            // 
            // colCreateUserName
            // 
            this.colCreateUserName.Caption = "Created by";
            this.colCreateUserName.FieldName = "CreateUserName";
            this.colCreateUserName.Name = "colCreateUserName";
            this.colCreateUserName.OptionsColumn.AllowEdit = false;
            this.colCreateUserName.Visible = true;
            this.colCreateUserName.VisibleIndex = 4;
            this.colCreateUserName.Width = 130;
            // 
            // colCreateTime
            // 
            this.colCreateTime.Caption = "Created at";
            this.colCreateTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colCreateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreateTime.FieldName = "CreateTime";
            this.colCreateTime.Name = "colCreateTime";
            this.colCreateTime.OptionsColumn.AllowEdit = false;
            this.colCreateTime.Visible = true;
            this.colCreateTime.VisibleIndex = 5;
            this.colCreateTime.Width = 234;
            // 
            // repositoryItemSearchLookUpEdit1
            // 
            this.repositoryItemSearchLookUpEdit1.AutoHeight = false;
            this.repositoryItemSearchLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSearchLookUpEdit1.Name = "repositoryItemSearchLookUpEdit1";
            this.repositoryItemSearchLookUpEdit1.View = this.gridView2;
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gccbMIDTypeCodeproblem
            // 
            this.gccbMIDTypeCodeproblem.AutoHeight = false;
            this.gccbMIDTypeCodeproblem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbMIDTypeCodeproblem.Name = "gccbMIDTypeCodeproblem";
            // 
            // FrmInternationalMidProblem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 447);
            this.Controls.Add(this.gcMiddleProblem);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmInternationalMidProblem";
            this.Text = "International middle problems";
            this.Load += new System.EventHandler(this.FrmInternationalMidProblem_Load);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.Controls.SetChildIndex(this.gcMiddleProblem, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBigProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBusinessType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMiddleProblem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchCbbBigProblem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbTypeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbComplaintType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtxtProblemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbMIDTypeCodeproblem)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
