/*
 * Provides a DevExpress grid screen for editing rows of the CM_BIG_KNOWLEDGE table, built on
 * FrmSimpleDataBase. On load it sets the select SQL, the table name and the default add and edit
 * columns, then binds the grid to bindingSource1. Searching runs BindData, and SetParameter adds
 * an optional title filter. New rows get creator details from the signed-in user. On save,
 * CheckRowData checks the first changed row, and Update sends an insert whose id comes from a
 * database sequence.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C5.CRM.Client.Common;
using C5.CRM.Common;
using C5.Mdm.Client.Service;
using C5.Common.Client;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Client.DataAccess;
using C5.CRM.Service.Contract;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.BasicData
{
    /// <summary>
    /// 大知识库
    /// </summary>
    [View("/BasicData/FrmBigKnowledgeLibrary")]
    public class FrmBigKnowledgeLibrary : FrmSimpleDataBase
    {
         /// <summary>
         /// Static and shared by every instance of the form; Update uses it to turn the built
         /// insert's parameter list into an array.
         /// </summary>
         private static readonly ParameterInfoHelper ParamHelper = new ParameterInfoHelper();

        private IContainer components = null;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn colBigKnowledgeTitle;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private GridColumn colCreateStationName;
        private GridColumn colCreateStationCode;
        private GridColumn colCreateUserName;
        private GridColumn colCreateTime;
        private GridColumn colUpdateUserName;
        private GridColumn colUpdateTime;
        private GridColumn colBigKnowledgeRemark;
        private PanelControl panelControl1;
        private SimpleButton btnReset;
        private SimpleButton btnSearch;
        private LabelControl labelControl2;
        private RepositoryItemTextEdit gtxtBigKnowledgeTitle;
        private TextEdit txtBigKnowledgeLibrary;

        public FrmBigKnowledgeLibrary()
        {
            InitializeComponent();
            // These lines must run after InitializeComponent, because until then gridControl1 and
            // gridView1 are null and the base class would get null grid references.
            GridControl = gridControl1;
            GridView = gridView1;
        }


        /// <summary>
        /// 描述:设置查询条件
        /// 时间:2013-11-11
        /// </summary>
        /// <param name="sWhere"></param>
        protected override void SetParameter(ref string sWhere)
        {
            // The base clause is written first, and the filter below begins with "and", so it only
            // makes sense after an existing condition.
            base.SetParameter(ref sWhere);
            // 标题筛选
            if (!string.IsNullOrEmpty(txtBigKnowledgeLibrary.Text))
            {
                sWhere += " and ( BIG_KNOWLEDGE_TITLE LIKE :BIG_KNOWLEDGE_TITLE  ";
                // The check reads the untrimmed text, but the value is trimmed. For example, " faq
                // " becomes "%faq%". Text made only of spaces still adds the clause, with "%%".
                ParameterInfos.Add(new ParameterInfo("BIG_KNOWLEDGE_TITLE", "%" + txtBigKnowledgeLibrary.Text.Trim() + "%"));

                //在这里把 右括号加上
                sWhere += " )";
            }
        }

        /// <summary>
        /// 描述:界面加载事件
        /// 时间:2017-7-17
        /// </summary>
        private void FrmBigKnowledgeLibrary_Load(object sender, EventArgs e)
        {
            // Only rows whose is_deleted is '0' are selected.
            SelectCommandString = "select * from cm_big_knowledge where is_deleted= '0'";
            DefalutAddColumn = "CREATE_STATION_NAME";
            DefalutEditColumn = "CREATE_STATION_NAME";
            TableName = "CM_BIG_KNOWLEDGE";
            gridControl1.DataSource = bindingSource1;
        }

        /// <summary>
        /// 描述:初始化数据
        /// 时间:2013-11-11
        /// </summary>
        protected override void InitNewRow(DataRowView dataRow)
        {
            base.InitNewRow(dataRow);

            // The station name is looked up from the station id, and the code, user name and time
            // come straight from the current session, so these read-only columns are filled before
            // the user types.
            dataRow["CREATE_STATION_NAME"] = OrgDataService.FindOrgName(AuthManager.AuthUserInfo.StationId);
            dataRow["CREATE_STATION_CODE"] = AuthManager.AuthUserInfo.StationId;
            dataRow["CREATE_USER_NAME"] = AuthManager.AuthUserInfo.UserName;
            dataRow["CREATE_TIME"] = CoreTime.SystemTime;
        }

        /// <summary>
        /// 描述:重写Update方法,新增时由序列生成Id
        /// 时间:2012-08-20
        /// </summary>
        /// <param name="dataset"></param>
        /// <param name="tableName">要保存的表的名字</param>
        /// <param name="seq"></param>
        protected override int Update(DataSet dataset, string tableName, string seq)
        {
            DatabaseAccessHelper btpm = new DatabaseAccessHelper();

            dataset = btpm.GetConstantValue(dataset);
            // The insert SQL is built from the first row only. BIG_KNOWLEDGE_ID is filled from
            // CM_BIG_KNOWLEDGE_SEQ.NEXTVAL rather than from the row.
            global::NORRAREL.Framework.Client.DataAccess.BatchParamInfo buildSql =
                btpm.GetInsertNoValue(dataset.Tables[0].Rows[0], tableName, "BIG_KNOWLEDGE_ID", "CM_BIG_KNOWLEDGE_SEQ.NEXTVAL");

            global::NORRAREL.Framework.Client.DataAccess.DataAdapterInfo dataAdapterInfo = new DataAdapterInfo()
            {
                Build = true,
                SelectSql = SelectCommandString,
                InsertSql = buildSql.SqlString,
                InsertParameters = ParamHelper.ToParameterArray(buildSql.ParameterList)
            };

            // The table is renamed to the database table name before GetCheck and UpdateDataset
            // receive the dataset.
            dataset.Tables[0].TableName = "CM_BIG_KNOWLEDGE";

            IList<string> dbindColumns = new List<string>()
            {
                 "BIG_KNOWLEDGE_TITLE"
            };

            // The check infos are built by the base class from the dataset for the
            // BIG_KNOWLEDGE_TITLE column.
            dataAdapterInfo.CheckInfos = base.GetCheck(dataset, dbindColumns);

            return WcfDataAccessHelper.UpdateDataset(dataAdapterInfo, dataset);
        }

        /// <summary>
        /// 描述：验证行数据
        /// 时间：2017-08-09
        /// </summary>
        /// <param name="dsChange">变更的数据</param>
        /// <returns></returns>
        protected override string CheckRowData(DataSet dsChange)
        {
            string msg = "";
            string colName = "";

            // Only the first row of the change set is checked.
            DataRow row = dsChange.Tables[0].Rows[0];

            // Deleted rows skip validation, and the empty message means no error.
            if (row.RowState == DataRowState.Deleted)
            {
                return msg;
            }
            string errString = string.Empty;
            // The title is checked with ValidateString and a limit of 200; the remark uses
            // ValidateStringCanEmpty with a limit of 500. errString is reused by both checks.
            if (!ValidationHelper.ValidateString(row["BIG_KNOWLEDGE_TITLE"].ToString(), 200, ref errString))
            {
                // colName keeps only the first failing column. If both fail, the message has two
                // lines and the focus goes to the title.
                colName += string.IsNullOrEmpty(colName) ? "BIG_KNOWLEDGE_TITLE" : "";
                msg = msg + "大知识库标题：" + errString + System.Environment.NewLine;
            }
            if (!ValidationHelper.ValidateStringCanEmpty(row["BIG_KNOWLEDGE_REMARK"].ToString(), 500, ref errString))
            {
                colName += string.IsNullOrEmpty(colName) ? "BIG_KNOWLEDGE_REMARK" : "";
                msg = msg + "备注：" + errString + System.Environment.NewLine;
            }
            // Moves focus to the failing column and opens its editor so the user can correct it at
            // once.
            gridView1.FocusedColumn = gridView1.Columns[colName];
            gridView1.ShowEditor();
            return msg;
        }

       


        /// <summary>
        /// 描述:查询按钮事件
        /// 时间:2013-11-11
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// 描述:清空按钮事件
        /// 时间:2013-11-12
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Only clears the filter text; the grid is not reloaded until the next search.
            txtBigKnowledgeLibrary.Text = string.Empty;
        }


        /// <summary>
        /// 描述:敲回车事件
        /// 时间:2013-11-19
        /// </summary>
        private void txtBigKnowledgeLibrary_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                 // Enter runs the same path as the search button; the sender and arguments are not
                 // used.
                 btnSearch_Click(null, new EventArgs());
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the grid fills the form under a top panel that holds the title filter
        /// box and the search and reset buttons. The creator and updater columns are read-only.
        /// SetChildIndex fixes the docking order.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.colBigKnowledgeTitle = new GridColumn();
            this.gtxtBigKnowledgeTitle = new RepositoryItemTextEdit();
            this.colCreateStationName = new GridColumn();
            this.colCreateStationCode = new GridColumn();
            this.colCreateUserName = new GridColumn();
            this.colCreateTime = new GridColumn();
            this.colUpdateUserName = new GridColumn();
            this.colUpdateTime = new GridColumn();
            this.colBigKnowledgeRemark = new GridColumn();
            this.repositoryItemLookUpEdit1 = new RepositoryItemLookUpEdit();
            this.panelControl1 = new PanelControl();
            this.txtBigKnowledgeLibrary = new TextEdit();
            this.btnReset = new SimpleButton();
            this.btnSearch = new SimpleButton();
            this.labelControl2 = new LabelControl();
            ((ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((ISupportInitialize)(this.gridControl1)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            ((ISupportInitialize)(this.gtxtBigKnowledgeTitle)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)(this.txtBigKnowledgeLibrary.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.Location = new Point(0, 92);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new RepositoryItem[] {
            this.gtxtBigKnowledgeTitle});
            this.gridControl1.Size = new Size(941, 352);
            this.gridControl1.TabIndex = 7;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new GridColumn[] {
            this.colBigKnowledgeTitle,
            this.colCreateStationName,
            this.colCreateStationCode,
            this.colCreateUserName,
            this.colCreateTime,
            this.colUpdateUserName,
            this.colUpdateTime,
            this.colBigKnowledgeRemark});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colBigKnowledgeTitle
            // 
            this.colBigKnowledgeTitle.Caption = "大知识库标题：";
            this.colBigKnowledgeTitle.ColumnEdit = this.gtxtBigKnowledgeTitle;
            this.colBigKnowledgeTitle.FieldName = "BIG_KNOWLEDGE_TITLE";
            this.colBigKnowledgeTitle.Name = "colBigKnowledgeTitle";
            this.colBigKnowledgeTitle.Visible = true;
            this.colBigKnowledgeTitle.VisibleIndex = 0;
            // 
            // gtxtBigKnowledgeTitle
            // 
            this.gtxtBigKnowledgeTitle.AutoHeight = false;
            this.gtxtBigKnowledgeTitle.Name = "gtxtBigKnowledgeTitle";
            // 
            // colCreateStationName
            // 
            this.colCreateStationName.Caption = "创建网点名称";
            this.colCreateStationName.FieldName = "CREATE_STATION_NAME";
            this.colCreateStationName.Name = "colCreateStationName";
            this.colCreateStationName.OptionsColumn.AllowEdit = false;
            this.colCreateStationName.OptionsColumn.ReadOnly = true;
            this.colCreateStationName.Visible = true;
            this.colCreateStationName.VisibleIndex = 1;
            // 
            // colCreateStationCode
            // 
            this.colCreateStationCode.Caption = "创建网点编号";
            this.colCreateStationCode.FieldName = "CREATE_STATION_CODE";
            this.colCreateStationCode.Name = "colCreateStationCode";
            this.colCreateStationCode.OptionsColumn.AllowEdit = false;
            this.colCreateStationCode.OptionsColumn.ReadOnly = true;
            this.colCreateStationCode.Visible = true;
            this.colCreateStationCode.VisibleIndex = 2;
            // 
            // colCreateUserName
            // 
            this.colCreateUserName.Caption = "创建人";
            this.colCreateUserName.FieldName = "CREATE_USER_NAME";
            this.colCreateUserName.Name = "colCreateUserName";
            this.colCreateUserName.OptionsColumn.AllowEdit = false;
            this.colCreateUserName.OptionsColumn.ReadOnly = true;
            this.colCreateUserName.Visible = true;
            this.colCreateUserName.VisibleIndex = 3;
            // 
            // colCreateTime
            // 
            this.colCreateTime.Caption = "创建时间";
            this.colCreateTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colCreateTime.DisplayFormat.FormatType = FormatType.DateTime;
            this.colCreateTime.FieldName = "CREATE_TIME";
            this.colCreateTime.Name = "colCreateTime";
            this.colCreateTime.OptionsColumn.AllowEdit = false;
            this.colCreateTime.OptionsColumn.ReadOnly = true;
            this.colCreateTime.Visible = true;
            this.colCreateTime.VisibleIndex = 4;
            // 
            // colUpdateUserName
            // 
            this.colUpdateUserName.Caption = "修改人";
            this.colUpdateUserName.FieldName = "UPDATE_USER_NAME";
            this.colUpdateUserName.Name = "colUpdateUserName";
            this.colUpdateUserName.OptionsColumn.AllowEdit = false;
            this.colUpdateUserName.OptionsColumn.ReadOnly = true;
            this.colUpdateUserName.Visible = true;
            this.colUpdateUserName.VisibleIndex = 5;
            // 
            // colUpdateTime
            // 
            this.colUpdateTime.Caption = "修改时间";
            this.colUpdateTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colUpdateTime.DisplayFormat.FormatType = FormatType.DateTime;
            this.colUpdateTime.FieldName = "UPDATE_TIME";
            this.colUpdateTime.Name = "colUpdateTime";
            this.colUpdateTime.OptionsColumn.AllowEdit = false;
            this.colUpdateTime.OptionsColumn.ReadOnly = true;
            this.colUpdateTime.Visible = true;
            this.colUpdateTime.VisibleIndex = 6;
            // 
            // colBigKnowledgeRemark
            // 
            this.colBigKnowledgeRemark.Caption = "备注：";
            this.colBigKnowledgeRemark.FieldName = "BIG_KNOWLEDGE_REMARK";
            this.colBigKnowledgeRemark.Name = "colBigKnowledgeRemark";
            this.colBigKnowledgeRemark.Visible = true;
            this.colBigKnowledgeRemark.VisibleIndex = 7;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txtBigKnowledgeLibrary);
            this.panelControl1.Controls.Add(this.btnReset);
            this.panelControl1.Controls.Add(this.btnSearch);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Location = new Point(0, 24);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(941, 68);
            this.panelControl1.TabIndex = 6;
            // 
            // txtBigKnowledgeLibrary
            // 
            this.txtBigKnowledgeLibrary.Location = new Point(85, 8);
            this.txtBigKnowledgeLibrary.Name = "txtBigKnowledgeLibrary";
            this.txtBigKnowledgeLibrary.Size = new Size(136, 20);
            this.txtBigKnowledgeLibrary.TabIndex = 133;
            this.txtBigKnowledgeLibrary.KeyDown += new KeyEventHandler(this.txtBigKnowledgeLibrary_KeyDown);
            // 
            // btnReset
            // 
            this.btnReset.Location = new Point(80, 34);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new Size(87, 27);
            this.btnReset.TabIndex = 127;
            this.btnReset.Text = "清空条件";
            this.btnReset.Click += new EventHandler(this.btnReset_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new Point(17, 34);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(56, 27);
            this.btnSearch.TabIndex = 126;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new Point(19, 11);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(60, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "大知识库：";
            // 
            // FrmBigKnowledgeLibrary
            // 
            this.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(941, 444);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmBigKnowledgeLibrary";
            this.Text = "FrmBigKnowledgeLibrary";
            this.Load += new EventHandler(this.FrmBigKnowledgeLibrary_Load);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            ((ISupportInitialize)(this.bindingSource1)).EndInit();
            ((ISupportInitialize)(this.gridControl1)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            ((ISupportInitialize)(this.gtxtBigKnowledgeTitle)).EndInit();
            ((ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((ISupportInitialize)(this.txtBigKnowledgeLibrary.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
