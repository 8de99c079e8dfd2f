/*
 * A WinForms maintenance screen for the reject-cut-off-reason dictionary table
 * TB_CONF_CUTOFF_REASON, built on the inherited FrmSimpleDataBase. On load it sets the select SQL,
 * key column and table name, and fills the business-type and reason-code lookups. Querying runs
 * through the pager: ReLoadData raises LoadData, whose handler calls the inherited BindData and
 * returns the first table of the inherited dataSet, while Fill builds the paged query from the
 * filter that SetParameter writes. Saving uses CheckRowData for required fields, InitNewRow for
 * defaults, Update for audit stamps and the batch write, and CreateWhere for a per-row condition
 * that finds clashing codes or reasons.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C5.CRM.Client.Common;
using C5.Common;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using C5.Common.Client;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Client.ArbitrationOffice.Business;
using NORRAREL.SecurityCenter.Core;

namespace CRM.Client.CutOff
{
    /// <summary>
    /// 拒绝截单原因字典表
    /// </summary>
    [View("/FrmRejectCutOffReason")]
    public class FrmRejectCutOffReason : FrmSimpleDataBase
    {
        /// <summary>
        /// Static, so every instance of this form shares it. Only Update uses it, to turn the
        /// insert parameter list into an array.
        /// </summary>
        private static readonly ParameterInfoHelper ParamHelper = new ParameterInfoHelper();

        private IContainer components;
        private GroupControl groupControl1;
        private LookUpEdit cbbRejectCutOffReason;
        private SimpleButton btnReset;
        private SimpleButton btnSelect;
        private LookUpEdit cbbBizType;
        private LabelControl labelControl2;
        private LabelControl labelControl4;
        public PagerControl pgQualityQuery;
        private GroupControl groupControl2;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn1;
        private RepositoryItemLookUpEdit gccbBizType;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn7;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmRejectCutOffReason()
        {
            InitializeComponent();
            // Hands this form's grid to the base-class properties. This has to come after
            // InitializeComponent, because the fields are null until then.
            GridControl = gridControl1;
            GridView = gridView1;
        }
        /// <summary>
        /// 页面加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmRejectCutOffReason_Load(object sender, EventArgs e)
        {
            // Update later passes this string to the adapter as SelectSql. It reads CREATEDON as a
            // raw date, while Fill returns it as formatted text.
            SelectCommandString = "Select REASON,REASON_CODE,CREATEDON,CREATEDUSERNAME,CREATEDSTATIONID,CREATEDSTATIONName,BIZ_TYPE,ROWID From TB_CONF_CUTOFF_REASON ";
            DefalutAddColumn = "REASON_CODE";
            DefalutEditColumn = DefalutAddColumn;
            TableName = "TB_CONF_CUTOFF_REASON";
            gridControl1.DataSource = bindingSource1;

            // gccbBizType is the editor inside the grid for the BIZ_TYPE column, so stored codes
            // appear as CutOffBizType entries.
            EnumBindHelper.InitLookUpEdit(cbbBizType, typeof(CutOffBizType), false);
            EnumBindHelper.InitRepositoryItemLookUpEdit(gccbBizType, typeof(CutOffBizType));
            // SetParameter ignores item index 0, so the first entry of this list never adds a
            // filter.
            new ComBoxHelper().InitRejectCutOffReason(cbbRejectCutOffReason,true);
        }

        /// <summary>
        /// 查询事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Raises the pager's LoadData event, which InitializeComponent wires to
            // pgQualityQuery_LoadData.
            pgQualityQuery.ReLoadData();
        }

        /// <summary>
        /// The out value is first set to 0 and then filled through BindData's ref parameter. The
        /// finally block moves focus to the first row even when loading throws, and the exception
        /// still propagates.
        /// </summary>
        private object pgQualityQuery_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {

            try
            {
                totalRecords = 0;
                BindData(ref totalRecords);
                return dataSet.Tables[0];
            }
            finally
            {
                GridView.FocusedRowHandle = 0;
            }
        }
        protected override void LoadData()
        {
            // Sends the base class's reload requests through the pager, so the page index and
            // record count stay in step with the data.
            pgQualityQuery.ReLoadData();
        }

        /// <summary>
        /// The pager counts pages from 1 and the query counts from 0, so pager page 1 becomes
        /// PageIndex 0. Rows are sorted by REASON. Convert style 120 turns CREATEDON into text
        /// shaped like yyyy-mm-dd hh:mi:ss.
        /// </summary>
        public override DataSet Fill(ref int totalRecord)
        {
            string sWhere = "";
            SetParameter(ref sWhere);
            var pageCriterion = new PageCriterion
            {
                PageIndex = pgQualityQuery.PageIndex - 1,
                PageSize = pgQualityQuery.PageSize,
                TableName = "TB_CONF_CUTOFF_REASON",
                SelectFiels =
                    "Select REASON,REASON_CODE,Convert(Varchar(100),CREATEDON,120) CREATEDON,CREATEDUSERNAME,CREATEDSTATIONID,CREATEDSTATIONName,BIZ_TYPE,ROWID",
                StringOrder = "REASON",
                StringWhere = sWhere
            };
            var data = WcfDataAccessHelper.ExecutePageQuery(pageCriterion, DataBaseName.CRM, ParameterInfos);            
            totalRecord = data.Total;
            return data.DataBody;
        }
        protected override void SetParameter(ref string sWhere)
        {
            // The clause starts with "and 1=1" so that each filter below can be appended with a
            // leading "and". With both filters set, the result reads " and 1=1  and
            // REASON_CODE=:Code and BIZ_TYPE=:BIZ_TYPE ".
            sWhere += " and 1=1 ";
            // Replaced on every call, so parameters from an earlier query are never carried into
            // the next one.
            ParameterInfos = new List<ParameterInfo>();
            // Index 0 and -1 (no selection) both leave the reason filter off. Any non-null
            // business type, by contrast, adds its filter.
            if (cbbRejectCutOffReason.ItemIndex > 0)
            {
                sWhere += " and REASON_CODE=:Code";
                ParameterInfos.Add(new ParameterInfo("Code", cbbRejectCutOffReason.EditValue));
            }
            if (cbbBizType.EditValue != null)
            {
                sWhere += " and BIZ_TYPE=:BIZ_TYPE ";
                ParameterInfos.Add(new ParameterInfo("BIZ_TYPE", cbbBizType.EditValue));
            }
        }

        /// <summary>
        /// 检查必添项
        /// </summary>
        /// <param name="dsChange"></param>
        /// <returns></returns>
        protected override string CheckRowData(DataSet dsChange)
        {
            // Only the first row of dsChange is checked, and a deleted row passes without checks.
            // An empty return means no messages.
            string sReturn = "";
            string fouseColumn = "";
            DataRow dr = dsChange.Tables[0].Rows[0];
            if (dr.RowState == DataRowState.Deleted)
            {
                return sReturn;
            }
            if (string.IsNullOrEmpty(dr["BIZ_TYPE"].ToString()))
            {
                // The column name is recorded only while fouseColumn is still empty. For example,
                // if BIZ_TYPE and REASON are both blank, the result is "BIZ_TYPE" with two message
                // lines.
                fouseColumn += string.IsNullOrEmpty(fouseColumn) ? "BIZ_TYPE" : "";
                sReturn += "业务类型不能为空" + Environment.NewLine;
            }
            if (string.IsNullOrEmpty(dr["REASON_CODE"].ToString()))
            {
                fouseColumn += string.IsNullOrEmpty(fouseColumn) ? "REASON_CODE" : "";
                sReturn += "拒绝截单编码不能为空" + Environment.NewLine;
            }
            if (string.IsNullOrEmpty(dr["REASON"].ToString()))
            {
                fouseColumn += string.IsNullOrEmpty(fouseColumn) ? "REASON" : "";
                sReturn += "拒绝截单原因不能为空" + Environment.NewLine;
            }
            // Moves focus to the first column that failed and opens its editor so the user can
            // fill it in.
            gridView1.FocusedColumn = gridView1.Columns[fouseColumn];
            gridView1.ShowEditor();
            return sReturn;
        }
        /// <summary>
        /// 创建主键
        /// </summary>
        /// <param name="dataRow"></param>
        protected override void InitNewRow(DataRowView dataRow)
        {
            base.InitNewRow(dataRow);
            //主键
            dataRow["ROWID"] = (CoreTime.SystemTime.Ticks - new DateTime(1970, 1, 1).Ticks) / 10000;
            dataRow["OPER_FLAG"] = "Y";
            // Needs a business type selected in the filter, since ToString on a null EditValue
            // throws NullReferenceException.
            dataRow["BIZ_TYPE"] = cbbBizType.EditValue.ToString();
            // The creator's LoginName goes into CREATEDUSERNAME and their UserName into
            // MODIFIEDUSERNAME. The grid's "创建人" column shows MODIFIEDUSERNAME.
            dataRow["CREATEDUSERNAME"] = AuthManager.AuthUserInfo.LoginName;
            dataRow["MODIFIEDUSERNAME"] = AuthManager.AuthUserInfo.UserName;
            dataRow["CREATEDSTATIONID"] = AuthManager.AuthUserInfo.StationId;
            dataRow["CREATEDSTATIONNAME"] = AuthManager.AuthUserInfo.StationName;
            dataRow["PAYMENT_TYPE"] = "0";
            // CreateWhere uses this ID to leave the edited row out of its own duplicate check.
            dataRow["ID"] = Guid.NewGuid().ToString();
            dataRow["CREATEDON"] = CoreTime.SystemTime;
        }
      protected override int Update(DataSet dataset, string tableName, string seq)
        {
            try
            {
                var databaseAccess = new DatabaseAccessHelper();
                for (int i = 0; i < dataset.Tables[0].Rows.Count; i++)
                {
                    DataRow dr = dataset.Tables[0].Rows[i];
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        // RejectChanges returns the row to its original values in the Unchanged
                        // state. Setting OPER_FLAG then marks it Modified, so the row is saved as
                        // an update instead of a delete, without the audit stamps below.
                        dr.RejectChanges();
                        dr["OPER_FLAG"] = 'Y';
                    }
                    else if (dr.RowState == DataRowState.Modified)
                    {
                        dr["MODIFIEDUSERNAME"] = AuthManager.AuthUserInfo.UserName;
                        dr["MODIFIEDUSERCODE"] = AuthManager.AuthUserInfo.LoginName;
                        dr["MODIFIEDON"] = CoreTime.SystemTime;
                        dr["MODIFIEDSTATIONID"] = AuthManager.AuthUserInfo.StationId;

                        // ROWID is refreshed on every edit, using the same millisecond formula as
                        // InitNewRow.
                        dr["ROWID"] = (CoreTime.SystemTime.Ticks - new DateTime(1970, 1, 1).Ticks) / 10000;
                    }
                }
                TableName = "TB_CONF_CUTOFF_REASON";
                // The insert statement is built from the columns of the first row, so the data set
                // must hold at least one row.
                BatchParamInfo batchInsertInfo = databaseAccess.GetInsertNoValue(dataset.Tables[0].Rows[0], TableName, seq, "Code");

                var dataAdapterInfo = new DataAdapterInfo
                {
                    Build = true,
                    SelectSql = SelectCommandString,
                    InsertSql = batchInsertInfo.SqlString,
                    InsertParameters = ParamHelper.ToParameterArray(batchInsertInfo.ParameterList)
                };

                // The table is renamed to match TableName before the check infos and the update
                // are built.
                dataset.Tables[0] .TableName = "TB_CONF_CUTOFF_REASON";
                dataAdapterInfo.CheckInfos = GetCheck( dataset, new[] { string.Empty });

                return WcfDataAccessHelper.UpdateDataset(dataAdapterInfo, dataset);
            }
            finally
            {
               // TableName is restored even if building or sending the update throws.
               TableName = "TB_CONF_CUTOFF_REASON";
            }
        }
        /// <summary>
        /// For a Modified row, for example, this yields " where (1=1) and not  ID=:ID and
        /// (REASON_CODE=:REASON_CODE or REASON=:REASON)". In SQL, NOT binds tighter than AND, so it
        /// negates only the ID test. An Added row drops the "not ID" part. Any other state returns
        /// " where (1=1) and " with an empty parameter list.
        /// </summary>
        protected override string CreateWhere(string checkColumn, DataRow dr,
                                              ref List<ParameterInfo> parameters)
        {
            parameters = new List<ParameterInfo>();
            string where = string.Format(" where (1=1) and ");
            if (dr.RowState == DataRowState.Modified)
            {
                where += "not  ";
                where += string.Format("{0}=:{0} and ", "ID");
                parameters.Add(new ParameterInfo("ID", dr["ID"]));
                where += "(";
                where += string.Format("{0}=:{0}", "REASON_CODE");
                parameters.Add(new ParameterInfo("REASON_CODE", dr["REASON_CODE"]));
                where += string.Format(" or {0}=:{0}", "REASON");
                parameters.Add(new ParameterInfo("REASON", dr["REASON"]));
                where += ")";

            }
            if (dr.RowState == DataRowState.Added)
            {
                where += "(";
                where += string.Format("{0}=:{0}", "REASON_CODE");
                parameters.Add(new ParameterInfo("REASON_CODE", dr["REASON_CODE"]));
                where += string.Format(" or {0}=:{0}", "REASON");
                parameters.Add(new ParameterInfo("REASON", dr["REASON"]));
                where += ")";
            }
            return where;
        }
        /// <summary>
        /// Only resets the two lookups to their first item. The grid is not queried again until the
        /// user clicks Query.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            cbbRejectCutOffReason.ItemIndex = 0;
            cbbBizType.ItemIndex = 0;
        }

        /// <summary>
        /// Disposes the designer's component container before the base form's own cleanup.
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
        /// Designer-built layout. Besides placing the controls, it wires the pager to
        /// pgQualityQuery_LoadData, starts paging at page 1 with 15 rows per page, and binds the
        /// pager and the grid to the same bindingSource1.
        /// </summary>
        private void InitializeComponent()
        {
            groupControl1 = new GroupControl();
            cbbRejectCutOffReason = new LookUpEdit();
            btnReset = new SimpleButton();
            btnSelect = new SimpleButton();
            cbbBizType = new LookUpEdit();
            labelControl2 = new LabelControl();
            labelControl4 = new LabelControl();
            pgQualityQuery = new PagerControl();
            groupControl2 = new GroupControl();
            gridControl1 = new GridControl();
            gridView1 = new GridView();
            gridColumn4 = new GridColumn();
            gridColumn5 = new GridColumn();
            gridColumn1 = new GridColumn();
            gccbBizType = new RepositoryItemLookUpEdit();
            gridColumn2 = new GridColumn();
            gridColumn3 = new GridColumn();
            gridColumn7 = new GridColumn();
            repositoryItemLookUpEdit1 = new RepositoryItemLookUpEdit();
            ((ISupportInitialize)bindingSource1).BeginInit();
            ((ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((ISupportInitialize)cbbRejectCutOffReason.Properties).BeginInit();
            ((ISupportInitialize)cbbBizType.Properties).BeginInit();
            ((ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)gccbBizType).BeginInit();
            ((ISupportInitialize)repositoryItemLookUpEdit1).BeginInit();
            SuspendLayout();
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(cbbRejectCutOffReason);
            groupControl1.Controls.Add(btnReset);
            groupControl1.Controls.Add(btnSelect);
            groupControl1.Controls.Add(cbbBizType);
            groupControl1.Controls.Add(labelControl2);
            groupControl1.Controls.Add(labelControl4);
            groupControl1.Dock = DockStyle.Top;
            groupControl1.Location = new Point(0, 24);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new Size(899, 80);
            groupControl1.TabIndex = 280;
            groupControl1.Text = "查询条件";
            // 
            // cbbRejectCutOffReason
            // 
            cbbRejectCutOffReason.Location = new Point(319, 25);
            cbbRejectCutOffReason.Name = "cbbRejectCutOffReason";
            cbbRejectCutOffReason.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cbbRejectCutOffReason.Size = new Size(173, 20);
            cbbRejectCutOffReason.TabIndex = 408;
            // 
            // btnReset
            // 
            btnReset.Location = new Point(427, 52);
            btnReset.Name = "btnReset";
            btnReset.Size = new Size(65, 23);
            btnReset.TabIndex = 407;
            btnReset.Text = "重置";
            btnReset.Click += new EventHandler(btnReset_Click);
            // 
            // btnSelect
            // 
            btnSelect.Location = new Point(319, 52);
            btnSelect.Name = "btnSelect";
            btnSelect.Size = new Size(65, 23);
            btnSelect.TabIndex = 406;
            btnSelect.Text = "查询";
            btnSelect.Click += new EventHandler(btnSelect_Click);
            // 
            // cbbBizType
            // 
            cbbBizType.Location = new Point(66, 25);
            cbbBizType.Name = "cbbBizType";
            cbbBizType.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cbbBizType.Size = new Size(173, 20);
            cbbBizType.TabIndex = 405;
            // 
            // labelControl2
            // 
            labelControl2.Location = new Point(12, 28);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(48, 14);
            labelControl2.TabIndex = 404;
            labelControl2.Text = "业务类型";
            // 
            // labelControl4
            // 
            labelControl4.Appearance.ForeColor = Color.Black;
            labelControl4.Location = new Point(265, 28);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new Size(48, 14);
            labelControl4.TabIndex = 318;
            labelControl4.Text = "原因编码";
            // 
            // pgQualityQuery
            // 
            pgQualityQuery.BindingSource = bindingSource1;
            pgQualityQuery.Dock = DockStyle.Bottom;
            pgQualityQuery.Location = new Point(0, 442);
            pgQualityQuery.Marked = false;
            pgQualityQuery.Name = "pgQualityQuery";
            pgQualityQuery.PageDisplayFormat = "第{0}页/共{1}页";
            pgQualityQuery.PageIndex = 1;
            pgQualityQuery.PageSize = 15;
            pgQualityQuery.RecordDisplayFormat = "共{0}条记录";
            pgQualityQuery.RecordSimpleDisplayFormat = null;
            pgQualityQuery.Size = new Size(899, 35);
            pgQualityQuery.TabIndex = 281;
            pgQualityQuery.TotalRecords = 0;
            pgQualityQuery.LoadData += new PagerControl.LoadDataEventHandler(pgQualityQuery_LoadData);
            // 
            // groupControl2
            // 
            groupControl2.Controls.Add(gridControl1);
            groupControl2.Dock = DockStyle.Fill;
            groupControl2.Location = new Point(0, 104);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new Size(899, 338);
            groupControl2.TabIndex = 282;
            groupControl2.Text = "数据列表";
            // 
            // gridControl1
            // 
            gridControl1.DataSource = bindingSource1;
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.Location = new Point(2, 22);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemLookUpEdit1, gccbBizType });
            gridControl1.Size = new Size(895, 314);
            gridControl1.TabIndex = 279;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new GridColumn[] { gridColumn4, gridColumn5, gridColumn1, gridColumn2, gridColumn3, gridColumn7 });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsView.ColumnAutoWidth = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn4
            // 
            gridColumn4.Caption = "原因编码";
            gridColumn4.FieldName = "REASON_CODE";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 1;
            gridColumn4.Width = 300;
            // 
            // gridColumn5
            // 
            gridColumn5.Caption = "拒绝原因";
            gridColumn5.FieldName = "REASON";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 2;
            gridColumn5.Width = 110;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "业务类型";
            gridColumn1.ColumnEdit = gccbBizType;
            gridColumn1.FieldName = "BIZ_TYPE";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            gridColumn1.Width = 137;
            // 
            // gccbBizType
            // 
            gccbBizType.AutoHeight = false;
            gccbBizType.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            gccbBizType.Name = "gccbBizType";
            gccbBizType.NullText = "";
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "创建人";
            gridColumn2.FieldName = "MODIFIEDUSERNAME";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.OptionsColumn.AllowEdit = false;
            gridColumn2.OptionsColumn.AllowFocus = false;
            gridColumn2.OptionsFilter.AllowAutoFilter = false;
            gridColumn2.OptionsFilter.AllowFilter = false;
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 3;
            gridColumn2.Width = 120;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "创建时间";
            gridColumn3.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            gridColumn3.DisplayFormat.FormatType = FormatType.DateTime;
            gridColumn3.FieldName = "CREATEDON";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.OptionsColumn.AllowEdit = false;
            gridColumn3.OptionsColumn.AllowFocus = false;
            gridColumn3.OptionsFilter.AllowAutoFilter = false;
            gridColumn3.OptionsFilter.AllowFilter = false;
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 4;
            gridColumn3.Width = 130;
            // 
            // gridColumn7
            // 
            gridColumn7.Caption = "创建网点";
            gridColumn7.FieldName = "CREATEDSTATIONNAME";
            gridColumn7.Name = "gridColumn7";
            gridColumn7.Visible = true;
            gridColumn7.VisibleIndex = 5;
            gridColumn7.Width = 88;
            // 
            // repositoryItemLookUpEdit1
            // 
            repositoryItemLookUpEdit1.AutoHeight = false;
            repositoryItemLookUpEdit1.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            repositoryItemLookUpEdit1.NullText = "";
            // 
            // FrmRejectCutOffReason
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(899, 477);
            Controls.Add(groupControl2);
            Controls.Add(pgQualityQuery);
            Controls.Add(groupControl1);
            Name = "FrmRejectCutOffReason";
            Text = "FrmRejectCutOffReason";
            Load += new EventHandler(FrmRejectCutOffReason_Load);
            Controls.SetChildIndex(groupControl1, 0);
            Controls.SetChildIndex(pgQualityQuery, 0);
            Controls.SetChildIndex(groupControl2, 0);
            ((ISupportInitialize)bindingSource1).EndInit();
            ((ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((ISupportInitialize)cbbRejectCutOffReason.Properties).EndInit();
            ((ISupportInitialize)cbbBizType.Properties).EndInit();
            ((ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)gccbBizType).EndInit();
            ((ISupportInitialize)repositoryItemLookUpEdit1).EndInit();
            ResumeLayout(false);
        }
    }
}
