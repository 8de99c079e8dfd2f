/*
 * Lets a user view and edit reminder-notice settings for one staff member in a grid and send the
 * edits back to the notification service. On load, the grid's lookup editors and the staff
 * autocomplete box are filled. Each search calls Fill, stores the result in dataSet and binds its
 * first table to the grid. The staff box's Tag holds the selected staff code: picking an entry
 * sets it and searches, while typing clears it so Fill falls back to the logged-in user. Saving
 * commits the focused grid row and validates the first row's remark. It then splits every row of
 * dataSet into insert and update lists by whether ID is empty, and sends both as JSON.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using C5.CRM.Client.Common;
using C5.CRM.Service.Contract.IService;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;
using C5.Common;
using C5.CRM.Common;
using NORRAREL.Framework.Client.DataAccess;
using C5.Common.Client;
using C5.Mdm.Client.Service;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Client.Notification
{
    /// <summary> 提醒通知配置管理 </summary>
    [View("/Notification/FrmRemindNoticeConfigManage")]
    public class FrmRemindNoticeConfigManage : FrmBase
    {

        /// <summary> 数据源DataSet </summary>
        public System.Data.DataSet dataSet { set; get; }

        /// <summary>
        /// 提醒通知配置管理界面
        /// </summary>
        public FrmRemindNoticeConfigManage()
        {
            InitializeComponent();
        }

        #region 事件

        #region 通用界面事件

        /// <summary> 加载 </summary>
        private void FrmRemindNoticeConfigManage_Load(object sender, EventArgs e)
        {
            // The designer also runs Load, so the service-backed lookups below are skipped there.
            if (this.DesignMode) return;
            try
            {
                MdmAutoCompleteHelper.InitUserAutoComplete(atxtRemindUser);
                MdmGridLookUpEditHelper.InitStation(gcbbStation);
                CrmServiceComboBoxHelper.InitNoticeType(gcbbNoticeType);
                EnumBindHelper.InitRepositoryItemLookUpEdit(gcbbNoticeRange, typeof(NoticeRange));
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>按条件查询提醒配置信息 </summary>
        public System.Data.DataSet Fill()
        {
            // Conditions are added as named parameters rather than inlined values;
            // "REMIND_STAFF_CONFIG" is the table name given to the result.
            string sqlTextforremind = @"select * from C_REMIND_STAFF_CONFIG where IS_DELETED=:IS_DELETED and ";
            List<ParameterInfo> paramList1 = new List<ParameterInfo>();

            sqlTextforremind += "IS_DELETED=:IS_DELETED";
            paramList1.Add(new ParameterInfo("IS_DELETED", 0));
            // Tag is non-null only after a staff entry was picked and the text was not edited
            // since.
            if (this.atxtRemindUser.Tag != null)
            {
                sqlTextforremind += " and USER_CODE=:USER_CODE";
                paramList1.Add(new ParameterInfo("USER_CODE", this.atxtRemindUser.Tag));
            }
            else
            {
                // With no staff picked, the query is limited to the logged-in user's own settings,
                // so an empty box still returns rows.
                sqlTextforremind += " and USER_CODE=:USER_CODE";
                paramList1.Add(new ParameterInfo("USER_CODE", AuthManager.AuthUserInfo.LoginName));
            }

            return WcfDataAccessHelper.ExecuteDataset(sqlTextforremind, DataBaseName.CRM, new[] { "REMIND_STAFF_CONFIG" }, paramList1);
        }

        /// <summary> 根据员工姓名查询按钮单击事件 </summary>
        private void btnRemindSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // dataSet is kept so the save button can read HasChanges and the edited rows from
                // the same object the grid is bound to.
                dataSet = Fill();
                this.GridControl1.DataSource = dataSet.Tables[0];
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Returns false after showing the collected messages; only the REMARK field of the first
        /// row in the first table is checked, against a length of 100. An empty table throws on
        /// Rows[0], and the save handler reports that exception.
        /// </summary>
        protected bool CheckRowData(DataSet dsChange)
        {
            string strFocusCtrlName = "";

            DataRow dr = dsChange.Tables[0].Rows[0];
            //提示信息
            string strNotice = string.Empty;
            if (!ValidationHelper.ValidateStringCanEmpty(dr["REMARK"].ToString(), 100, ref strNotice))
            {
                strFocusCtrlName += string.IsNullOrEmpty(strFocusCtrlName) ? "REMARK" : "";
                strNotice = strNotice + " " + strNotice + Environment.NewLine;
            }
            // When the remark failed, its column gets focus and the editor opens so the user lands
            // on the bad cell.
            GridView1.FocusedColumn = GridView1.Columns[strFocusCtrlName];
            GridView1.ShowEditor();

            if (!string.IsNullOrEmpty(strNotice))
            {
                CommonUI.ShowNoticeMessageBox(strNotice);
                return false;
            }
            return true;
        }

        /// <summary>保存 </summary>
        private void btnRemindSave_Click(object sender, EventArgs e)
        {
            ColumnView view = (ColumnView)GridControl1.FocusedView;
            if (view == null)
            {
                return;
            }
            try
            {
                this.atxtRemindUser.Focus();
                // UpdateCurrentRow pushes the pending grid edit into the bound DataTable; if it
                // returns false, the save stops before HasChanges is read.
                if (!view.UpdateCurrentRow())
                {
                    return;
                }
                // The short-circuit order matters: validation and its message box run only when a
                // search has loaded data and something was edited.
                if (dataSet != null && dataSet.HasChanges() && CheckRowData(dataSet))
                {
                    SaveToService(dataSet);
                    CommonUI.ShowNoticeMessageBox("保存成功");
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>保存信息到服务器</summary>
        private void SaveToService(System.Data.DataSet dataset)
        {
            IList<RemindStaffConfigInfo> addInfos = new List<RemindStaffConfigInfo>();
            IList<RemindStaffConfigInfo> updateInfos = new List<RemindStaffConfigInfo>();

            // Every row of the table is sent, edited or not; rows are not filtered by RowState.
            foreach (DataRow dr in dataset.Tables[0].Rows)
            {
                // NOTICE_RANGE and IS_NOTICE go through ToString and Convert.ToInt32, so a DBNull
                // value becomes "" and throws FormatException, which the save handler reports.
                // NOTICE_TYPE_CODE is stored in NoticePath.
                var config = new RemindStaffConfigInfo()
            {
                NoticeRange = Convert.ToInt32(dr["NOTICE_RANGE"].ToString()),
                Remark = dr["REMARK"] as string,
                IsNotice = Convert.ToInt32(dr["IS_NOTICE"].ToString()),
                NoticePath = dr["NOTICE_TYPE_CODE"].ToString(),
                UserCode = dr["USER_CODE"] as string,
                UserName = dr["USER_NAME"] as string,
                StationCode = dr["STATION_CODE"] as string
            };
                // A DBNull or empty ID makes "as string" yield null or "", so the row gets a new
                // GUID and goes to the insert list; any other ID goes to the update list.
                if (string.IsNullOrEmpty(dr["ID"] as string))
                {
                    config.Id = Guid.NewGuid().ToString();
                    addInfos.Add(config);
                }
                else
                {
                    config.Id = dr["ID"].ToString();
                    updateInfos.Add(config);
                }
            }
            // Both lists are serialized even when empty, so an update-only save sends "[]" as the
            // insert list.
            string strInsertInfos = JsonConvert.SerializeObject(addInfos);
            string strUpdateInfos = JsonConvert.SerializeObject(updateInfos);

            ServiceInvoker.Invoke<INotificationService>(service => service.SaveRemindNotice(strInsertInfos, strUpdateInfos), C5.Common.ModuleName.CRM);
        }

        /// <summary>选择员工后事件 </summary>
        private void atxtRemindUser_ItemSelected(object obj)
        {
            DataRowView drv = obj as System.Data.DataRowView;
            if (drv != null)
            {
                // Text is assigned before Tag because assigning Text raises TextChanged, which
                // clears Tag; the reverse order would lose the selected code.
                this.atxtRemindUser.TriggersEnabled = false;
                this.atxtRemindUser.Text = drv["NAME"].ToString();
                this.atxtRemindUser.Tag = drv["CODE"].ToString();

                this.atxtRemindUser.TriggersEnabled = true;

                // Picking a staff entry searches at once, so the grid shows that person's settings
                // without pressing the search button.
                this.btnRemindSearch_Click(null, new EventArgs());
            }
        }

        /// <summary>编码TEXT改变 清空tag </summary>
        private void atxtRemindUser_TextChanged(object sender, EventArgs e)
        {
            // Any manual edit drops the stored code, so the next search falls back to the
            // logged-in user until an entry is picked again.
            this.atxtRemindUser.Tag = null;
        }

        /// <summary>重置 </summary>
        private void btnRemindReset_Click(object sender, EventArgs e)
        {
            // Clearing Text already nulls Tag through TextChanged; the grid is unbound, but
            // dataSet still holds the previous result.
            this.atxtRemindUser.Text = string.Empty;
            this.atxtRemindUser.Tag = null;
            GridControl1.DataSource = null;
        }

        /// <summary> 提醒员工回车事件 </summary>
        private void atxtRemindUser_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same search as the button, with a null sender.
            if (e.KeyCode == Keys.Enter)
            {
                btnRemindSearch_Click(null, new EventArgs());
            }
        }

        #endregion

        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary> 窗体设计器要求的变量。 </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl GridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView GridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colNoticeType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbNoticeType;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colNoticeUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colNoticeStationName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbStation;
        /// <summary>
        /// IS_NOTICE column; its check editor maps checked to 0 and unchecked to 1, and
        /// SaveToService sends that integer as IsNotice.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colIsNoitce;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateTime;
        private DevExpress.XtraEditors.SimpleButton btnRemindSave;
        private DevExpress.XtraEditors.SimpleButton btnRemindReset;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox atxtRemindUser;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnRemindSelect;
        /// <summary>
        /// NOTICE_RANGE column, edited through gcbbNoticeRange, which Load binds to the NoticeRange
        /// enum values.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colNoticeRange;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbNoticeRange;
        private DevExpress.XtraGrid.Columns.GridColumn colNoticeUserCode;

        /// <summary> 清理所有正在使用的资源。 </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only the range, notice flag and remark columns stay editable; the type, name, station
        /// and creation columns set AllowEdit to false. The remark column sets no Visible index,
        /// yet CheckRowData can still focus it.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.btnRemindSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemindReset = new DevExpress.XtraEditors.SimpleButton();
            this.atxtRemindUser = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnRemindSelect = new DevExpress.XtraEditors.SimpleButton();
            this.GridControl1 = new DevExpress.XtraGrid.GridControl();
            this.GridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNoticeType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbNoticeType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colNoticeUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNoticeUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNoticeStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbStation = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colNoticeRange = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbNoticeRange = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colIsNoitce = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colCreateUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.atxtRemindUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbNoticeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbNoticeRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.btnRemindSave);
            this.groupControl2.Controls.Add(this.btnRemindReset);
            this.groupControl2.Controls.Add(this.atxtRemindUser);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Controls.Add(this.btnRemindSelect);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1008, 80);
            this.groupControl2.TabIndex = 125;
            this.groupControl2.Text = "查询条件";
            // 
            // btnRemindSave
            // 
            this.btnRemindSave.Location = new System.Drawing.Point(230, 50);
            this.btnRemindSave.Name = "btnRemindSave";
            this.btnRemindSave.Size = new System.Drawing.Size(75, 23);
            this.btnRemindSave.TabIndex = 129;
            this.btnRemindSave.Text = "保存";
            this.btnRemindSave.Click += new System.EventHandler(this.btnRemindSave_Click);
            // 
            // btnRemindReset
            // 
            this.btnRemindReset.Location = new System.Drawing.Point(120, 50);
            this.btnRemindReset.Name = "btnRemindReset";
            this.btnRemindReset.Size = new System.Drawing.Size(75, 23);
            this.btnRemindReset.TabIndex = 128;
            this.btnRemindReset.Text = "重置";
            this.btnRemindReset.Click += new System.EventHandler(this.btnRemindReset_Click);
            // 
            // atxtRemindUser
            // 
            this.atxtRemindUser.ItemCount = 0;
            this.atxtRemindUser.Location = new System.Drawing.Point(70, 25);
            this.atxtRemindUser.Name = "atxtRemindUser";
            this.atxtRemindUser.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtRemindUser.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtRemindUser.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtRemindUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.atxtRemindUser.SelectAll = false;
            this.atxtRemindUser.SelectItem = null;
            this.atxtRemindUser.SelectValue = null;
            this.atxtRemindUser.Size = new System.Drawing.Size(125, 20);
            this.atxtRemindUser.TabIndex = 127;
            this.atxtRemindUser.TriggersEnabled = true;
            this.atxtRemindUser.ItemSelected += new System.Action<object>(this.atxtRemindUser_ItemSelected);
            this.atxtRemindUser.TextChanged += new System.EventHandler(this.atxtRemindUser_TextChanged);
            this.atxtRemindUser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.atxtRemindUser_KeyDown);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.labelControl1.Location = new System.Drawing.Point(19, 28);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 126;
            this.labelControl1.Text = "提醒员工";
            // 
            // btnRemindSelect
            // 
            this.btnRemindSelect.Location = new System.Drawing.Point(10, 50);
            this.btnRemindSelect.Name = "btnRemindSelect";
            this.btnRemindSelect.Size = new System.Drawing.Size(75, 23);
            this.btnRemindSelect.TabIndex = 125;
            this.btnRemindSelect.Text = "查询";
            this.btnRemindSelect.Click += new System.EventHandler(this.btnRemindSearch_Click);
            // 
            // GridControl1
            // 
            this.GridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridControl1.Location = new System.Drawing.Point(0, 80);
            this.GridControl1.MainView = this.GridView1;
            this.GridControl1.Name = "GridControl1";
            this.GridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gcbbNoticeType,
            this.repositoryItemTextEdit1,
            this.repositoryItemCheckEdit1,
            this.gcbbStation,
            this.gcbbNoticeRange});
            this.GridControl1.Size = new System.Drawing.Size(1008, 650);
            this.GridControl1.TabIndex = 126;
            this.GridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView1});
            // 
            // GridView1
            // 
            this.GridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNoticeType,
            this.colNoticeUserCode,
            this.colNoticeUserName,
            this.colNoticeStationName,
            this.colNoticeRange,
            this.colIsNoitce,
            this.colRemark,
            this.colCreateUserName,
            this.colCreateTime});
            this.GridView1.GridControl = this.GridControl1;
            this.GridView1.GroupPanelText = "提醒配置";
            this.GridView1.Name = "GridView1";
            this.GridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colNoticeType
            // 
            this.colNoticeType.Caption = "通知类型";
            this.colNoticeType.ColumnEdit = this.gcbbNoticeType;
            this.colNoticeType.FieldName = "NOTICE_TYPE_CODE";
            this.colNoticeType.Name = "colNoticeType";
            this.colNoticeType.OptionsColumn.AllowEdit = false;
            this.colNoticeType.Visible = true;
            this.colNoticeType.VisibleIndex = 3;
            this.colNoticeType.Width = 169;
            // 
            // gcbbNoticeType
            // 
            this.gcbbNoticeType.AutoHeight = false;
            this.gcbbNoticeType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbNoticeType.Name = "gcbbNoticeType";
            this.gcbbNoticeType.NullText = "";
            // 
            // colNoticeUserCode
            // 
            this.colNoticeUserCode.Caption = "员工编码";
            this.colNoticeUserCode.FieldName = "USER_CODE";
            this.colNoticeUserCode.Name = "colNoticeUserCode";
            this.colNoticeUserCode.Visible = true;
            this.colNoticeUserCode.VisibleIndex = 1;
            this.colNoticeUserCode.Width = 90;
            // 
            // colNoticeUserName
            // 
            this.colNoticeUserName.Caption = "员工姓名";
            this.colNoticeUserName.FieldName = "USER_NAME";
            this.colNoticeUserName.Name = "colNoticeUserName";
            this.colNoticeUserName.OptionsColumn.AllowEdit = false;
            this.colNoticeUserName.Visible = true;
            this.colNoticeUserName.VisibleIndex = 2;
            this.colNoticeUserName.Width = 144;
            // 
            // colNoticeStationName
            // 
            this.colNoticeStationName.Caption = "岗位";
            this.colNoticeStationName.ColumnEdit = this.gcbbStation;
            this.colNoticeStationName.FieldName = "STATION_CODE";
            this.colNoticeStationName.Name = "colNoticeStationName";
            this.colNoticeStationName.OptionsColumn.AllowEdit = false;
            this.colNoticeStationName.Visible = true;
            this.colNoticeStationName.VisibleIndex = 0;
            this.colNoticeStationName.Width = 125;
            // 
            // gcbbStation
            // 
            this.gcbbStation.AutoHeight = false;
            this.gcbbStation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbStation.Name = "gcbbStation";
            this.gcbbStation.NullText = "";
            // 
            // colNoticeRange
            // 
            this.colNoticeRange.Caption = "通知范围";
            this.colNoticeRange.ColumnEdit = this.gcbbNoticeRange;
            this.colNoticeRange.FieldName = "NOTICE_RANGE";
            this.colNoticeRange.Name = "colNoticeRange";
            this.colNoticeRange.Visible = true;
            this.colNoticeRange.VisibleIndex = 5;
            this.colNoticeRange.Width = 125;
            // 
            // gcbbNoticeRange
            // 
            this.gcbbNoticeRange.AutoHeight = false;
            this.gcbbNoticeRange.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbNoticeRange.Name = "gcbbNoticeRange";
            this.gcbbNoticeRange.NullText = "";
            // 
            // colIsNoitce
            // 
            this.colIsNoitce.Caption = "是否通知";
            this.colIsNoitce.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colIsNoitce.FieldName = "IS_NOTICE";
            this.colIsNoitce.Name = "colIsNoitce";
            this.colIsNoitce.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colIsNoitce.Visible = true;
            this.colIsNoitce.VisibleIndex = 4;
            this.colIsNoitce.Width = 68;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = ((short)(0));
            this.repositoryItemCheckEdit1.ValueUnchecked = ((short)(1));
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.ColumnEdit = this.repositoryItemTextEdit1;
            this.colRemark.FieldName = "REMARK";
            this.colRemark.Name = "colRemark";
            this.colRemark.Width = 215;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // colCreateUserName
            // 
            this.colCreateUserName.Caption = "创建人";
            this.colCreateUserName.FieldName = "CREATE_USER_NAME";
            this.colCreateUserName.Name = "colCreateUserName";
            this.colCreateUserName.OptionsColumn.AllowEdit = false;
            this.colCreateUserName.Visible = true;
            this.colCreateUserName.VisibleIndex = 6;
            this.colCreateUserName.Width = 81;
            // 
            // colCreateTime
            // 
            this.colCreateTime.Caption = "创建时间";
            this.colCreateTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colCreateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreateTime.FieldName = "CREATE_TIME";
            this.colCreateTime.Name = "colCreateTime";
            this.colCreateTime.OptionsColumn.AllowEdit = false;
            this.colCreateTime.Visible = true;
            this.colCreateTime.VisibleIndex = 7;
            this.colCreateTime.Width = 163;
            // 
            // FrmRemindNoticeConfigManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.GridControl1);
            this.Controls.Add(this.groupControl2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRemindNoticeConfigManage";
            this.Text = "提醒通知配置管理";
            this.Load += new System.EventHandler(this.FrmRemindNoticeConfigManage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.atxtRemindUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbNoticeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbNoticeRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
