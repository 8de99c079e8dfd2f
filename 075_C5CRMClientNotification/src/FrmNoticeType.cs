/*
 * Lets a user list, filter, add and edit notification type rows in a DevExpress grid built on the
 * FrmSimpleDataBase base form. On load it gives the base form a select query, default columns and
 * a table name, binds the grid to the inherited bindingSource1 and fills the path lookup. The
 * search box feeds SetParameter, which appends a name prefix filter, and the search button and
 * Enter key both run BindData. CheckRowData checks the first changed row, and Update turns that
 * row into an insert sent through WcfDataAccessHelper; InitNewRow stamps the creator and time on
 * new rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Client.CoreManager;
using C5.Common.Client;
using NORRAREL.Framework.Client.DataAccess;
using C5.CRM.Client.Common;
using C5.Common;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.Notification
{
    /// <summary>
    /// 单据到达提醒类型定义
    /// </summary>
    [View("/Notification/FrmNoticeType")]
    public class FrmNoticeType : C5.CRM.Client.Common.FrmSimpleDataBase
    {
        /// <summary>
        /// 参数帮助类
        /// </summary>
        private static readonly ParameterInfoHelper ParamHelper = new ParameterInfoHelper();
      /// <summary>
      /// 必须的设计器变量。
      /// </summary>
      private IContainer components = null;

      private DevExpress.XtraLayout.LayoutControl layoutControl1;
      private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
      /// <summary>
      /// Grid whose main view is gridView1; the constructor hands both to the base form.
      /// </summary>
      private DevExpress.XtraGrid.GridControl gcNoticelimitConfig;
      private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
      private DevExpress.XtraGrid.Columns.GridColumn colNoticeTypeName;
      private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit gtxtNoticeTypeName;
      private DevExpress.XtraGrid.Columns.GridColumn colNoticeExplain;
      private DevExpress.XtraGrid.Columns.GridColumn colNoticeTypeId;
      private DevExpress.XtraEditors.GroupControl groupControl1;
      private DevExpress.XtraEditors.TextEdit txtNoticeType;
      private DevExpress.XtraEditors.LabelControl lblOrderType;
      private DevExpress.XtraEditors.SimpleButton btnSearch;
      private DevExpress.XtraEditors.SimpleButton btnReset;
      private DevExpress.XtraGrid.Columns.GridColumn colPath;
      private DevExpress.XtraGrid.Columns.GridColumn colCreateUser;
      private DevExpress.XtraGrid.Columns.GridColumn colGreateTime;
      private DevExpress.XtraGrid.Columns.GridColumn colIntervalTime;
      /// <summary>
      /// Calc editor used as the cell editor of the read-only creation time column.
      /// </summary>
      private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit gtxtIntervalTime1;
      private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit gcbbNoticeExplain;
      /// <summary>
      /// Numeric mask limited to 3 characters; registered in the grid's repository items.
      /// </summary>
      private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit gtxtIntervalTime;
      private InputAllowProvider inputAllowProvider1;
      /// <summary>
      /// Lookup for the PATH column; its items are built in InitLookUpEditNotice, not in the
      /// designer.
      /// </summary>
      private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbPath;

      /// <summary>
      /// 类型管理
      /// </summary>
      public FrmNoticeType()
      {
          InitializeComponent();
          // Must follow InitializeComponent, which creates the grid and view; before that call
          // both fields are still null.
          GridControl = this.gcNoticelimitConfig;
          GridView = this.gridView1;
      }

      /// <summary>
      /// 窗体的加载事件
      /// </summary>
      /// <param name="sender">事件源</param>
      /// <param name="e">事件参数</param>
      private void FrmNoticeType_Load(object sender, EventArgs e)
      {
          // Reads from QUERY_NOTICE_TYPE while TableName below names a different table for saves;
          // every column carries a {0} slot, so this string is a format template.
          SelectCommandString = "SELECT {0} NOTICE_TYPE_NAME,{0} INTERVAL_TIME,{0} NOTICE_EXPLAIN,{0} PATH,{0} CREATE_USER,{0} CREATE_TIME,{0} NOTICE_TYPE_ID,{0} ROW_FLAG,{0} SYSTEM_ID FROM QUERY_NOTICE_TYPE";
          DefalutAddColumn = "NOTICE_TYPE_NAME";
          DefalutEditColumn = "NOTICE_TYPE_NAME";
          TableName = "T_SERVER_NOTICE_TYPE";
          // bindingSource1 comes from the base form; the grid is bound to it here rather than in
          // the designer.
          this.gcNoticelimitConfig.DataSource = this.bindingSource1;
          InitLookUpEditNotice();
      }

      private void InitLookUpEditNotice()
      {
          // Code-to-name pairs: PATH is the value stored in the row and PATHNAME only the text
          // shown, so two codes can share the same shown name.
          DataTable ItemsTable = new DataTable();
          ItemsTable.Columns.Add("PATH", typeof(string));
          ItemsTable.Columns.Add("PATHNAME", typeof(string));
          ItemsTable.Rows.Add(new object[] { "400J1", "派送异常补录" });
          ItemsTable.Rows.Add(new object[] { "400J2", "外环2" });
          ItemsTable.Rows.Add(new object[] { "400J3", "外环3" });
          ItemsTable.Rows.Add(new object[] { "人工给单", "人工给单" });
          ItemsTable.Rows.Add(new object[] { "KMDD", "库存到单登记" });
          ItemsTable.Rows.Add(new object[] { "PSDD", "派送到单登记" });
          ItemsTable.Rows.Add(new object[] { "至组织部", "至组织部" });
          ItemsTable.Rows.Add(new object[] { "ZTHCK", "转厅回仓库" });
          ItemsTable.Rows.Add(new object[] { "ZGMDDH", "指挥作业任务" });
          ItemsTable.Rows.Add(new object[] { "KMZX", "库存在线" });
          ItemsTable.Rows.Add(new object[] { "PSLX", "派送在线" });
          ItemsTable.Rows.Add(new object[] { "RKSHZX", "揽件审核在线" });
          ItemsTable.Rows.Add(new object[] { "RKSHLX", "揽件审核掉线" });
          ItemsTable.Rows.Add(new object[] { "人工给单1", "人工给单" });
          ItemsTable.Rows.Add(new object[] { "YWHF", "运单照片回放" });
          ItemsTable.Rows.Add(new object[] { "PSRWYC", "派送任务异常" });
          ItemsTable.Rows.Add(new object[] { "GCSSGJ", "关车上锁告警" });
          ItemsTable.Rows.Add(new object[] { "省内时效差异", "省内时效差异" });
          this.gcbbPath.DataSource = ItemsTable;
          this.gcbbPath.ValueMember = "PATH";
          this.gcbbPath.DisplayMember = "PATHNAME";
          // Only PATHNAME is added as a dropdown column, so the user sees names and not the stored
          // codes.
          this.gcbbPath.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PATHNAME", "名称"));//添加列：名称  
      }

        protected override void SetParameter(ref string sWhere)
        {
            // Conditions from the base form come first; this method only appends to them.
            base.SetParameter(ref sWhere);
            if (txtNoticeType.Text.Trim() != "")
            {
                // Prefix match: input "  abc " is trimmed to "abc" and bound as "abc%", so names
                // starting with abc match. Blank input adds no condition.
                sWhere += " AND NOTICE_TYPE_NAME LIKE :NOTICE_TYPE_NAME ";
                ParameterInfos.Add(new ParameterInfo("NOTICE_TYPE_NAME", txtNoticeType.Text.Trim() + "%"));
            }
        }

        protected override int Update(DataSet dataset, string sTableName, string sSeq)
        {
            DatabaseAccessHelper dbAccessHelper = new DatabaseAccessHelper();
            // The dataset is replaced by the helper's result, so the steps below work on the
            // returned set.
            dataset = dbAccessHelper.GetConstantValue(dataset);
            // Only the first row of the first table is turned into the insert, with sSeq and
            // NOTICE_TYPE_ID passed for the key column.
            BatchParamInfo bpi = dbAccessHelper.GetInsertNoValue(dataset.Tables[0].Rows[0], sTableName, sSeq, "NOTICE_TYPE_ID");  //通过插入处理的方式来处理
            DataAdapterInfo dataAdapterInfo = new DataAdapterInfo()
            {
                Build = true,
                SelectSql = SelectCommandString,
                InsertSql = bpi.SqlString,
                InsertParameters = ParamHelper.ToParameterArray(bpi.ParameterList)
            };
            List<string> list = new List<string>();
            list.Add("NOTICE_TYPE_NAME");
            list.Add("PATH");
            // The table is renamed only after the insert statement has been built from sTableName.
            dataset.Tables[0].TableName = "SERVER_NOTICE_TYPE";
            return WcfDataAccessHelper.UpdateDataset(DataBaseName.CRM, dataAdapterInfo, dataset);


        }

        protected  override string CheckRowData(DataSet dsChange)
        {
            #region 判断新增的数据是否有问题
            string resultMessage = "";
            string errorColumn = "";
            DataRow dr = dsChange.Tables[0].Rows[0];
            // Reading a deleted row's current values throws, so a deleted row skips every check
            // and returns an empty message.
            if (dr.RowState == DataRowState.Deleted)
            {
                return resultMessage;
            }
            string error = string.Empty;
            // error is passed by ref to each check and reused. Each failing check appends its
            // caption, the error text and a newline.
            if (!ValidationHelper.ValidateString(dr["NOTICE_TYPE_NAME"].ToString(), 50, ref error))
            {
                // Only the first failing column is kept. For example, a name that is too long plus
                // an empty interval gives errorColumn NOTICE_TYPE_NAME but two message lines.
                errorColumn += string.IsNullOrEmpty(errorColumn) ? "NOTICE_TYPE_NAME" : "";
                resultMessage += "类型名称" + error + Environment.NewLine;
            }
            if (!ValidationHelper.ValidateString(dr["NOTICE_EXPLAIN"].ToString(), 100, ref error))
            {
                errorColumn += string.IsNullOrEmpty(errorColumn) ? "NOTICE_EXPLAIN" : "";
                resultMessage += "备注" + error + Environment.NewLine;
            }
            if (!ValidationHelper.ValidateStringCanSpecial(dr["PATH"].ToString(), 100, ref error))
            {
                errorColumn += string.IsNullOrEmpty(errorColumn) ? "PATH" : "";
                resultMessage += "路径" + error + Environment.NewLine;
            }
            // Only emptiness is checked here; no range is enforced.
            if (string.IsNullOrEmpty(dr["INTERVAL_TIME"].ToString()))
            {
                errorColumn += string.IsNullOrEmpty(errorColumn) ? "INTERVAL_TIME" : "";
                resultMessage += "弹窗休眠时间(分钟)不能为空" + Environment.NewLine;
            }
            // Moves focus to the first failing column and opens its editor so the user can correct
            // the value.
            gridView1.FocusedColumn = gridView1.Columns[errorColumn];
            gridView1.ShowEditor();
            #endregion

            // An empty result means that no check failed.
            return resultMessage;
        }

      /// <summary>
      /// 清空条件
      /// </summary>
      /// <param name="sender">对象</param>
      /// <param name="e">事件</param>
      private void btnReset_Click(object sender, EventArgs e)
      {
          this.txtNoticeType.Text = string.Empty;
      }
      /// <summary>
      /// 单据到达提醒类型
      /// </summary>
      /// <param name="sender">事件源</param>
      /// <param name="e">事件参数</param>
      private void btnSearch_Click(object sender, EventArgs e)
      {
          BindData();
      }
      /// <summary>
      /// 新增行默认值
      /// </summary>
      /// <param name="sender">事件源</param>
      /// <param name="e">事件参数</param>
      private void gridView1_InitNewRow(object sender, InitNewRowEventArgs e)
      {
          DataRowView dr = (DataRowView)((GridView)sender).GetRow(e.RowHandle);
          // Stamped on the client; both columns are read-only in the grid, so the user cannot
          // change them.
          dr["CREATE_USER"] = AuthManager.AuthUserInfo.UserName;
          dr["CREATE_TIME"] = CoreTime.SystemTime;
      }

      /// <summary>
      /// 键盘回车查询
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void txtNoticeType_KeyDown(object sender, KeyEventArgs e)
      {
          if (e.KeyCode == Keys.Enter)
          {
              // sender is passed as null; btnSearch_Click does not use it.
              btnSearch_Click(null, new EventArgs());
          }
      }





      /// <summary>
      /// 清理所有正在使用的资源。
      /// </summary>
      /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
      protected override void Dispose(bool disposing)
      {
          // components holds container-owned parts such as inputAllowProvider1.
          if (disposing && (components != null))
          {
              components.Dispose();
          }
          base.Dispose(disposing);
      }

      #region Windows 窗体设计器生成的代码


      /// <summary>
      /// 设计器支持所需的方法 - 不要使用代码编辑器修改
      /// 此方法的内容。
      /// </summary>
      private void InitializeComponent()
      {
          this.components = new System.ComponentModel.Container();
          this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
          this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
          this.gcNoticelimitConfig = new DevExpress.XtraGrid.GridControl();
          this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
          this.colNoticeTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
          this.gtxtNoticeTypeName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
          this.colNoticeExplain = new DevExpress.XtraGrid.Columns.GridColumn();
          this.gcbbNoticeExplain = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
          this.colPath = new DevExpress.XtraGrid.Columns.GridColumn();
          this.gcbbPath = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
          this.colIntervalTime = new DevExpress.XtraGrid.Columns.GridColumn();
          this.colCreateUser = new DevExpress.XtraGrid.Columns.GridColumn();
          this.colGreateTime = new DevExpress.XtraGrid.Columns.GridColumn();
          this.gtxtIntervalTime1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
          this.colNoticeTypeId = new DevExpress.XtraGrid.Columns.GridColumn();
          this.gtxtIntervalTime = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
          this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
          this.btnReset = new DevExpress.XtraEditors.SimpleButton();
          this.txtNoticeType = new DevExpress.XtraEditors.TextEdit();
          this.lblOrderType = new DevExpress.XtraEditors.LabelControl();
          this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
          this.inputAllowProvider1 = new NORRAREL.Framework.Client.CoreManager.InputAllowProvider(this.components);
          ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.gcNoticelimitConfig)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.gtxtNoticeTypeName)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.gcbbNoticeExplain)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.gcbbPath)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.gtxtIntervalTime1)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.gtxtIntervalTime)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
          this.groupControl1.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.txtNoticeType.Properties)).BeginInit();
          this.SuspendLayout();
          // 
          // layoutControl1
          // 
          this.layoutControl1.Location = new System.Drawing.Point(0, 83);
          this.layoutControl1.Name = "layoutControl1";
          this.layoutControl1.Root = this.layoutControlGroup1;
          this.layoutControl1.Size = new System.Drawing.Size(864, 44);
          this.layoutControl1.TabIndex = 120;
          this.layoutControl1.Text = "layoutControl1";
          // 
          // layoutControlGroup1
          // 
          this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
          this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
          this.layoutControlGroup1.GroupBordersVisible = false;
          this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
          this.layoutControlGroup1.Name = "layoutControlGroup1";
          this.layoutControlGroup1.Size = new System.Drawing.Size(864, 44);
          this.layoutControlGroup1.Text = "layoutControlGroup1";
          this.layoutControlGroup1.TextVisible = false;
          // 
          // gcNoticelimitConfig
          // 
          this.gcNoticelimitConfig.Dock = System.Windows.Forms.DockStyle.Fill;
          this.gcNoticelimitConfig.Location = new System.Drawing.Point(0, 104);
          this.gcNoticelimitConfig.MainView = this.gridView1;
          this.gcNoticelimitConfig.Name = "gcNoticelimitConfig";
          this.gcNoticelimitConfig.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gtxtNoticeTypeName,
            this.gtxtIntervalTime1,
            this.gcbbNoticeExplain,
            this.gtxtIntervalTime,
            this.gcbbPath});
          this.gcNoticelimitConfig.Size = new System.Drawing.Size(864, 574);
          this.gcNoticelimitConfig.TabIndex = 121;
          this.gcNoticelimitConfig.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
          // 
          // gridView1
          // 
          this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNoticeTypeName,
            this.colNoticeExplain,
            this.colPath,
            this.colIntervalTime,
            this.colCreateUser,
            this.colGreateTime,
            this.colNoticeTypeId});
          this.gridView1.GridControl = this.gcNoticelimitConfig;
          this.gridView1.Name = "gridView1";
          this.gridView1.OptionsView.ShowGroupPanel = false;
          this.gridView1.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView1_InitNewRow);
          // 
          // colNoticeTypeName
          // 
          this.colNoticeTypeName.Caption = "名称";
          this.colNoticeTypeName.ColumnEdit = this.gtxtNoticeTypeName;
          this.colNoticeTypeName.FieldName = "NOTICE_TYPE_NAME";
          this.colNoticeTypeName.Name = "colNoticeTypeName";
          this.colNoticeTypeName.Visible = true;
          this.colNoticeTypeName.VisibleIndex = 0;
          this.colNoticeTypeName.Width = 129;
          // 
          // gtxtNoticeTypeName
          // 
          this.gtxtNoticeTypeName.AutoHeight = false;
          this.gtxtNoticeTypeName.MaxLength = 50;
          this.gtxtNoticeTypeName.Name = "gtxtNoticeTypeName";
          // 
          // colNoticeExplain
          // 
          this.colNoticeExplain.Caption = "备注";
          this.colNoticeExplain.ColumnEdit = this.gcbbNoticeExplain;
          this.colNoticeExplain.FieldName = "NOTICE_EXPLAIN";
          this.colNoticeExplain.Name = "colNoticeExplain";
          this.colNoticeExplain.Visible = true;
          this.colNoticeExplain.VisibleIndex = 1;
          this.colNoticeExplain.Width = 202;
          // 
          // gcbbNoticeExplain
          // 
          this.gcbbNoticeExplain.AutoHeight = false;
          this.gcbbNoticeExplain.MaxLength = 100;
          this.gcbbNoticeExplain.Name = "gcbbNoticeExplain";
          // 
          // colPath
          // 
          this.colPath.Caption = "路径";
          this.colPath.ColumnEdit = this.gcbbPath;
          this.colPath.FieldName = "PATH";
          this.colPath.Name = "colPath";
          this.colPath.Visible = true;
          this.colPath.VisibleIndex = 2;
          this.colPath.Width = 249;
          // 
          // gcbbPath
          // 
          this.gcbbPath.AutoHeight = false;
          this.gcbbPath.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
          this.gcbbPath.Name = "gcbbPath";
          // 
          // colIntervalTime
          // 
          this.colIntervalTime.Caption = "弹窗休眠时间(分钟)";
          this.colIntervalTime.FieldName = "INTERVAL_TIME";
          this.colIntervalTime.Name = "colIntervalTime";
          this.colIntervalTime.Visible = true;
          this.colIntervalTime.VisibleIndex = 3;
          this.colIntervalTime.Width = 103;
          // 
          // colCreateUser
          // 
          this.colCreateUser.Caption = "创建人";
          this.colCreateUser.FieldName = "CREATE_USER";
          this.colCreateUser.Name = "colCreateUser";
          this.colCreateUser.OptionsColumn.AllowEdit = false;
          this.colCreateUser.Visible = true;
          this.colCreateUser.VisibleIndex = 4;
          this.colCreateUser.Width = 100;
          // 
          // colGreateTime
          // 
          this.colGreateTime.Caption = "创建时间";
          this.colGreateTime.ColumnEdit = this.gtxtIntervalTime1;
          this.colGreateTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
          this.colGreateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
          this.colGreateTime.FieldName = "CREATE_TIME";
          this.colGreateTime.Name = "colGreateTime";
          this.colGreateTime.OptionsColumn.AllowEdit = false;
          this.colGreateTime.Visible = true;
          this.colGreateTime.VisibleIndex = 5;
          this.colGreateTime.Width = 130;
          // 
          // gtxtIntervalTime1
          // 
          this.gtxtIntervalTime1.AutoHeight = false;
          this.gtxtIntervalTime1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
          this.gtxtIntervalTime1.Name = "gtxtIntervalTime1";
          // 
          // colNoticeTypeId
          // 
          this.colNoticeTypeId.Caption = "NOTICE_TYPE_ID";
          this.colNoticeTypeId.FieldName = "NOTICE_TYPE_ID";
          this.colNoticeTypeId.Name = "colNoticeTypeId";
          // 
          // gtxtIntervalTime
          // 
          this.gtxtIntervalTime.AutoHeight = false;
          this.gtxtIntervalTime.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
          this.gtxtIntervalTime.MaxLength = 3;
          this.gtxtIntervalTime.Name = "gtxtIntervalTime";
          // 
          // groupControl1
          // 
          this.groupControl1.Controls.Add(this.btnReset);
          this.groupControl1.Controls.Add(this.txtNoticeType);
          this.groupControl1.Controls.Add(this.lblOrderType);
          this.groupControl1.Controls.Add(this.btnSearch);
          this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
          this.groupControl1.Location = new System.Drawing.Point(0, 24);
          this.groupControl1.Name = "groupControl1";
          this.groupControl1.Size = new System.Drawing.Size(864, 80);
          this.groupControl1.TabIndex = 123;
          this.groupControl1.Text = "查询条件";
          // 
          // btnReset
          // 
          this.btnReset.Location = new System.Drawing.Point(120, 50);
          this.btnReset.Name = "btnReset";
          this.btnReset.Size = new System.Drawing.Size(75, 23);
          this.btnReset.TabIndex = 124;
          this.btnReset.Text = "重置";
          this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
          // 
          // txtNoticeType
          // 
          this.inputAllowProvider1.SetInputDataType(this.txtNoticeType, NORRAREL.Framework.Client.CoreManager.InputType.ZHINPUT);
          this.txtNoticeType.Location = new System.Drawing.Point(70, 25);
          this.inputAllowProvider1.SetMaxLength(this.txtNoticeType, 50);
          this.txtNoticeType.Name = "txtNoticeType";
          this.txtNoticeType.Size = new System.Drawing.Size(125, 20);
          this.txtNoticeType.StyleController = this.layoutControl1;
          this.txtNoticeType.TabIndex = 122;
          this.txtNoticeType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNoticeType_KeyDown);
          // 
          // lblOrderType
          // 
          this.lblOrderType.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
          this.lblOrderType.Location = new System.Drawing.Point(15, 28);
          this.lblOrderType.Name = "lblOrderType";
          this.lblOrderType.Size = new System.Drawing.Size(48, 14);
          this.lblOrderType.TabIndex = 121;
          this.lblOrderType.Text = "名称";
          // 
          // btnSearch
          // 
          this.btnSearch.Location = new System.Drawing.Point(10, 50);
          this.btnSearch.Name = "btnSearch";
          this.btnSearch.Size = new System.Drawing.Size(75, 23);
          this.btnSearch.TabIndex = 118;
          this.btnSearch.Text = "查询";
          this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
          // 
          // FrmNoticeType
          // 
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
          this.ClientSize = new System.Drawing.Size(864, 678);
          this.Controls.Add(this.gcNoticelimitConfig);
          this.Controls.Add(this.groupControl1);
          this.Controls.Add(this.layoutControl1);
          this.Name = "FrmNoticeType";
          this.Text = "单据到达提醒";
          this.Load += new System.EventHandler(this.FrmNoticeType_Load);
          this.Controls.SetChildIndex(this.layoutControl1, 0);
          this.Controls.SetChildIndex(this.groupControl1, 0);
          this.Controls.SetChildIndex(this.gcNoticelimitConfig, 0);
          ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.gcNoticelimitConfig)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.gtxtNoticeTypeName)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.gcbbNoticeExplain)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.gcbbPath)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.gtxtIntervalTime1)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.gtxtIntervalTime)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
          this.groupControl1.ResumeLayout(false);
          this.groupControl1.PerformLayout();
          ((System.ComponentModel.ISupportInitialize)(this.txtNoticeType.Properties)).EndInit();
          this.ResumeLayout(false);

      }
      #endregion
    }
}
