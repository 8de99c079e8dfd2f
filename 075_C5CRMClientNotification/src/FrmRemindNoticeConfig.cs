/*
 * Shows the logged-in user's reminder-notice settings in an editable grid and saves them through
 * the notification service. On load, Fill reads the user's undeleted rows from
 * CRM_REMIND_NOTICE_CONFIG and adds a default row for each notice type that has no row yet. The
 * grid binds to the first table of the shared dataSet property. The save button commits the
 * pending grid edit and validates. SaveToService then sorts every row into an insert or update
 * list by the myid marker and sends both as JSON in one service call. Afterward, if the user has
 * any config rows, a NoticeWindowsThread is set up with the configured interval and started.
 */
using C5.CRM.Client.Common;
using C5.CRM.Service.Contract.IService;
using C5.Mdm.Client.Service;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using static NORRAREL.SecurityCenter.Core.AuthManager;

namespace C5.CRM.Client.Notification
{
    /// <summary>
    /// 收件员提醒通知配置
    /// </summary>
    [View("/Notification/FrmRemindNoticeConfig")]
    public class FrmRemindNoticeConfig : FrmBase
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl GridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView GridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colNoticeType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbNoticeType;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colNoticeUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colNoticeStationCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbStation;
        private DevExpress.XtraGrid.Columns.GridColumn colIsNotice;
        /// <summary>
        /// Check editor for IS_NOTICE. InitializeComponent maps checked to 0 and unchecked to 1, so
        /// a stored 0 shows as ticked.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateTime;
        private DevExpress.XtraEditors.SimpleButton btnRemindSave;
        private DevExpress.XtraGrid.Columns.GridColumn colNoticeRange;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbNoticeRange;
        private DevExpress.XtraGrid.Columns.GridColumn coleNoticeUserCode;

        /// <summary>
        /// 收件员提醒通知数据
        /// </summary>
        public DataSet dataSet { get; set; }

        /// <summary>
        /// 收件员提醒通知配置
        /// </summary>
        public FrmRemindNoticeConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载窗体事件
        /// </summary>
        private void FrmRemindNoticeConfigManage_Load(object sender, EventArgs e)
        {
            // Skips the service and database calls when the form is opened in the designer.
            if (DesignMode)
            {
                return;
            }
            try
            {
                //初始化下拉框
                MdmGridLookUpEditHelper.InitStation(gcbbStation);
                CrmServiceComboBoxHelper.InitNoticeType(gcbbNoticeType);
                C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(gcbbNoticeRange, typeof(C5.CRM.Common.NoticeRange));
                //填充数据
                dataSet = Fill();
                // Only the first table is bound. btnRemindSave_Click and SaveToService read edits
                // back from this same dataSet instance.
                this.GridControl1.DataSource = dataSet.Tables[0];
            }
            catch (Exception ex)
            {
                // If the lookups or Fill throw, dataSet keeps its earlier value, which is null on
                // first load. A later save then throws inside the first try of
                // btnRemindSave_Click, which reports the error.
                CommonUI.HandleUIException(ex);
            }
        }


        /// <summary>
        ///  填充数据 
        /// </summary>
        /// <returns></returns>
        public DataSet Fill()
        {
            // Every row read back carries the literal -1 in column myid. SaveToService tells rows
            // that already exist from rows added by Fill by whether myid holds a value, so this
            // alias must stay in the select list.
            string sql = @"select -1 myid,N.* from CRM_REMIND_NOTICE_CONFIG N
                            where N.IS_DEL = :IS_DEL
                            and N.USER_CODE = :USER_CODE";
            List<NORRAREL.Framework.Client.DataAccess.ParameterInfo> parameterInfoList = new List<NORRAREL.Framework.Client.DataAccess.ParameterInfo>();
           
            parameterInfoList.Add(new NORRAREL.Framework.Client.DataAccess.ParameterInfo("IS_DEL", 0));
            // Both the query filter and every row added below use the current login name, so on
            // load the grid holds only the logged-in user's rows.
            parameterInfoList.Add(new NORRAREL.Framework.Client.DataAccess.ParameterInfo("USER_CODE", NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.LoginName));
            /* 查询现有配置数据 */
            DataSet dataset = Common.WcfDataAccessHelper.ExecuteDataset(sql, C5.Common.DataBaseName.CRM, new string[] { "a" }, parameterInfoList);

            //查询所有的类型
            var noticeTypeTbl = CrmBaseDataFromService.FindNoticeType();
            
            // With no notice types returned, the stored rows are returned unchanged.
            if (noticeTypeTbl != null && noticeTypeTbl.Rows.Count > 0 )
            {
                foreach (DataRow dr in noticeTypeTbl.Rows)
                {
                    bool IsInit = true;
                    if (dataset.Tables[0] != null && dataset.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow sdr in dataset.Tables[0].Rows)
                        {
                            // A notice type counts as configured when its NOTICE_TYPE text exactly
                            // equals some stored row's NOTICE_PATH. Every stored row is scanned
                            // for each type.
                            if (dr["NOTICE_TYPE"].ToString() == sdr["NOTICE_PATH"].ToString())
                            {
                                IsInit = false;
                                break;
                            }
                        }
                    }
                    //判断是否需要初始化
                    if (IsInit)
                    {
                        // The new row's myid is never assigned, so it stays DBNull, and
                        // SaveToService reads that as an insert. The row is also in Added state,
                        // so dataSet.HasChanges() is true right after load. Example: types A, B
                        // and C with one stored row for A give two added rows, B and C, each with
                        // NOTICE_RANGE 1 and IS_NOTICE 0.
                        DataRow addRow = dataset.Tables[0].NewRow();
                        // This ID is not the one saved; SaveToService gives every insert row a
                        // fresh Guid.
                        addRow["ID"] = Guid.NewGuid().ToString();
                        addRow["NOTICE_PATH"] = dr["NOTICE_TYPE"];
                        addRow["NOTICE_RANGE"] = 1;
                        addRow["USER_CODE"] = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.LoginName;
                        addRow["USER_NAME"] = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.UserName;
                        addRow["STATION_CODE"] = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId;
                        // 0 shows as ticked in the pop-up column, because the check editor treats
                        // 0 as checked.
                        addRow["IS_NOTICE"] = 0; //弹屏方式
                        dataset.Tables[0].Rows.Add(addRow);
                    }
                }
            }
            return dataset;
        }

        /// <summary>
        /// 校验数据
        /// </summary>
        /// <param name="dsChange"></param>
        /// <returns></returns>
        protected bool CheckRowData(DataSet dsChange)
        {
            string columnName = "";
            // Only the first row of the first table is validated. An empty table makes this line
            // throw, and the caller's handler reports it.
            DataRow dr = dsChange.Tables[0].Rows[0];

            string tipInfo = string.Empty;
                        
            //验证： 备注  0 -100    StringCanEmpty
            if (!ValidationHelper.ValidateStringCanEmpty(dr["REMARK"].ToString(), 100, ref tipInfo))
            {
                columnName += (string.IsNullOrEmpty(columnName) ? "REMARK" : "");
                // tipInfo comes back from the helper by ref and is prefixed with the column label.
                // Any non-empty value after this point fails the check.
                tipInfo = "备注:" + tipInfo + Environment.NewLine;
            }

            // Moves focus to the column named in columnName and opens its editor, so the user is
            // on that cell when the message box appears.
            this.GridView1.FocusedColumn = this.GridView1.Columns[columnName];
            this.GridView1.ShowEditor();
            if (!string.IsNullOrEmpty(tipInfo))
            {
                CommonUI.ShowNoticeMessageBox(tipInfo);
                return false;
            }

            return true;
        }
       

        /// <summary>
        /// 保存事件
        /// </summary>
        private void btnRemindSave_Click(object sender, EventArgs e)
        {
            try
            {
                // UpdateCurrentRow pushes a pending cell edit into the DataTable. Without it, the
                // last edit would be missing from HasChanges and from the saved rows. A null view,
                // a false return or no changes ends the click with no message.
                ColumnView focusedView = (ColumnView)this.GridControl1.FocusedView;
                if (focusedView == null) return;
                if (!focusedView.UpdateCurrentRow()) return;
                if (!this.dataSet.HasChanges()) return; //加入检查是否有修改
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return;
            }
            //调用服务保存数据
            try
            {
                // Save, the success message and Close run only when validation passes. The
                // reminder-thread check below runs whether or not it passed.
                if (CheckRowData(dataSet)) 
                {
                    ShowProgress("正在保存...");
                    SaveToService(dataSet);
                    HideProgress();
                    CommonUI.ShowNoticeMessageBox("保存成功");
                    this.Close();
                }
                //检查是否需要启动提醒线程
                if (CheckIsHaveRemindNotice() > 0)
                {
                    //提醒间隔时间
                    int SecNum = C5.Common.Client.SystemData.GetIntValue(C5.Common.Client.SystemData.REMIND_NOTICE_BETWEEN_TIME, 30);
                    // Init comes before Start. SecNum is read from system data, with 30 passed as
                    // the default.
                    NORRAREL.Framework.Client.CoreManager.ThreadHelper.CreateInstance().Init<NoticeWindowsThread>(SecNum);
                    NORRAREL.Framework.Client.CoreManager.ThreadHelper.CreateInstance().Start();
                }

            }
            catch (Exception ex)
            {
                // Closes the progress display when SaveToService throws after ShowProgress.
                HideProgress();
                CommonUI.HandleUIException(ex);
            }
        }


        /// <summary>
        /// 检查是否需要启动提醒线程
        /// </summary>
        /// <returns></returns>
        private int CheckIsHaveRemindNotice()
        {
            // Counts every row for the user regardless of IS_DEL.
            string sql = "select count(1) from CRM_REMIND_NOTICE_CONFIG where USER_CODE = :USER_CODE";
            List<NORRAREL.Framework.Client.DataAccess.ParameterInfo> parameterInfoList = new List<NORRAREL.Framework.Client.DataAccess.ParameterInfo>();
            parameterInfoList.Add(new NORRAREL.Framework.Client.DataAccess.ParameterInfo("USER_CODE", NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.LoginName));
            DataSet dataset = Common.WcfDataAccessHelper.ExecuteDataset(sql, C5.Common.DataBaseName.CRM, new string[] { "a" }, parameterInfoList);
            int iNum = 0;
            if (dataset != null && dataset.Tables[0] != null && dataset.Tables[0].Rows.Count > 0)
            {
                // iNum stays 0 when the query returns no row.
                iNum = Convert.ToInt32(dataset.Tables[0].Rows[0][0]);
            }
            return iNum;
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="dataset"></param>
        private void SaveToService(DataSet dataset)
        {
            /* 1.0.正对dataset中新增、修改数据，分别调用服务保存 */
            var insertList = new List<C5.CRM.Service.Contract.Model.RemindStaffConfigInfo>();
            var updateList = new List<C5.CRM.Service.Contract.Model.RemindStaffConfigInfo>();

            // Every row of the table is sent, whether changed or not.
            foreach (DataRow dr in dataset.Tables[0].Rows)
            {
                // Convert.ToInt32 on ToString() throws FormatException for a DBNull NOTICE_RANGE
                // or IS_NOTICE, since DBNull prints as an empty string. The fields read with 'as
                // string' become null for DBNull.
                var info = new C5.CRM.Service.Contract.Model.RemindStaffConfigInfo
                {
                    NoticeRange = Convert.ToInt32(dr["NOTICE_RANGE"].ToString()),
                    Remark = dr["REMARK"] as string,
                    IsNotice = Convert.ToInt32(dr["IS_NOTICE"].ToString()),
                    NoticePath = dr["NOTICE_PATH"].ToString(),
                    UserCode = dr["USER_CODE"] as string,
                    UserName = dr["USER_NAME"] as string,
                    StationCode = dr["STATION_CODE"] as string
                };

                // Rows added in Fill leave myid empty and go to insertList. Rows read from the
                // table carry -1 in myid and go to updateList.
                if (Convert.IsDBNull(dr["myid"]))
                {
                    // A new Guid replaces the ID that Fill put on the row.
                    info.Id = Guid.NewGuid().ToString();
                    insertList.Add(info);
                }
                else
                {
                    // Rows read from the table keep their stored ID.
                    info.Id = dr["ID"].ToString();
                    updateList.Add(info);
                    
                }
            }

            //序列化
            string strInsertInfos = Newtonsoft.Json.JsonConvert.SerializeObject(insertList);
            // Both lists are serialized even when empty, which gives "[]".
            string strUpdateInfos = Newtonsoft.Json.JsonConvert.SerializeObject(updateList);

            //调用服务保存对象集
            ServiceInvoker.Invoke<INotificationService>(
                (service) =>
                {
                    // A single call carries both the inserts and the updates.
                    service.SaveRemindNotice(strInsertInfos, strUpdateInfos);
                }, C5.Common.ModuleName.CRM);
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit Dispose, not from the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid. The visible columns are user name, notice type and pop-up, in that
        /// order by VisibleIndex. Notice type, user name, station, creator and create time are
        /// read-only, so pop-up is the only editable column on screen. The IS_NOTICE check editor
        /// maps checked to 0 and unchecked to 1. The save button's Click handler and the form's
        /// Load handler are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnRemindSave = new DevExpress.XtraEditors.SimpleButton();
            this.GridControl1 = new DevExpress.XtraGrid.GridControl();
            this.GridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNoticeType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbNoticeType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.coleNoticeUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNoticeUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNoticeStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbStation = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colNoticeRange = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbNoticeRange = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colIsNotice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colCreateUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbNoticeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbNoticeRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnRemindSave
            // 
            this.btnRemindSave.Location = new System.Drawing.Point(155, 250);
            this.btnRemindSave.Name = "btnRemindSave";
            this.btnRemindSave.Size = new System.Drawing.Size(75, 23);
            this.btnRemindSave.TabIndex = 129;
            this.btnRemindSave.Text = "保存";
            this.btnRemindSave.Click += new System.EventHandler(this.btnRemindSave_Click);
            // 
            // GridControl1
            // 
            this.GridControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridControl1.Location = new System.Drawing.Point(0, 0);
            this.GridControl1.MainView = this.GridView1;
            this.GridControl1.Name = "GridControl1";
            this.GridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gcbbNoticeType,
            this.repositoryItemTextEdit1,
            this.repositoryItemCheckEdit1,
            this.gcbbStation,
            this.gcbbNoticeRange});
            this.GridControl1.Size = new System.Drawing.Size(404, 240);
            this.GridControl1.TabIndex = 126;
            this.GridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView1});
            // 
            // GridView1
            // 
            this.GridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNoticeType,
            this.coleNoticeUserCode,
            this.colNoticeUserName,
            this.colNoticeStationCode,
            this.colNoticeRange,
            this.colIsNotice,
            this.colRemark,
            this.colCreateUserName,
            this.colCreateTime});
            this.GridView1.GridControl = this.GridControl1;
            this.GridView1.GroupPanelText = "分组";
            this.GridView1.Name = "GridView1";
            this.GridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colNoticeType
            // 
            this.colNoticeType.Caption = "通知类型";
            this.colNoticeType.ColumnEdit = this.gcbbNoticeType;
            this.colNoticeType.FieldName = "NOTICE_PATH";
            this.colNoticeType.Name = "colNoticeType";
            this.colNoticeType.OptionsColumn.AllowEdit = false;
            this.colNoticeType.Visible = true;
            this.colNoticeType.VisibleIndex = 1;
            this.colNoticeType.Width = 202;
            // 
            // gcbbNoticeType
            // 
            this.gcbbNoticeType.AutoHeight = false;
            this.gcbbNoticeType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbNoticeType.Name = "gcbbNoticeType";
            this.gcbbNoticeType.NullText = "";
            // 
            // coleNoticeUserCode
            // 
            this.coleNoticeUserCode.Caption = "用户编号";
            this.coleNoticeUserCode.FieldName = "USER_CODE";
            this.coleNoticeUserCode.Name = "coleNoticeUserCode";
            this.coleNoticeUserCode.Width = 90;
            // 
            // colNoticeUserName
            // 
            this.colNoticeUserName.Caption = "用户名称";
            this.colNoticeUserName.FieldName = "USER_NAME";
            this.colNoticeUserName.Name = "colNoticeUserName";
            this.colNoticeUserName.OptionsColumn.AllowEdit = false;
            this.colNoticeUserName.Visible = true;
            this.colNoticeUserName.VisibleIndex = 0;
            this.colNoticeUserName.Width = 100;
            // 
            // colNoticeStationCode
            // 
            this.colNoticeStationCode.Caption = "网点";
            this.colNoticeStationCode.ColumnEdit = this.gcbbStation;
            this.colNoticeStationCode.FieldName = "STATION_CODE";
            this.colNoticeStationCode.Name = "colNoticeStationCode";
            this.colNoticeStationCode.OptionsColumn.AllowEdit = false;
            this.colNoticeStationCode.Width = 125;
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
            // colIsNotice
            // 
            this.colIsNotice.Caption = "弹屏";
            this.colIsNotice.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colIsNotice.FieldName = "IS_NOTICE";
            this.colIsNotice.Name = "colIsNotice";
            this.colIsNotice.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colIsNotice.Visible = true;
            this.colIsNotice.VisibleIndex = 2;
            this.colIsNotice.Width = 84;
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
            this.colRemark.Caption = "备注:";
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
            this.colCreateTime.Width = 163;
            // 
            // FrmRemindNoticeConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 282);
            this.ControlBox = false;
            this.Controls.Add(this.btnRemindSave);
            this.Controls.Add(this.GridControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRemindNoticeConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "收件员提醒通知配置";
            this.Load += new System.EventHandler(this.FrmRemindNoticeConfigManage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbNoticeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbNoticeRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
