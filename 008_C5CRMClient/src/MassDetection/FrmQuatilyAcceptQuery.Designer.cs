using System;
using System.Windows.Forms;
using System.Drawing;
using C5.CRM.Common;
using NORRAREL.Framework.Client.CoreManager;
using C5.Common.Client;
using DevExpress.Utils;
namespace C5.CRM.Client.MassDetection
{
    partial class FrmQuatilyAcceptQuery : NORRAREL.Framework.Client.CoreManager.FrmBase
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.autoLiabilityStation = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtKeyword = new DevExpress.XtraEditors.TextEdit();
            this.cbbTelOrNO = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbAcceptUser = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbRegistUser = new DevExpress.XtraEditors.LookUpEdit();
            this.grpGroupType = new DevExpress.XtraEditors.RadioGroup();
            this.cbbGroupName = new DevExpress.XtraEditors.LookUpEdit();
            this.lblGroupName = new DevExpress.XtraEditors.LabelControl();
            this.cmbGroupCode = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cmbQualityStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.atxtReceiveUser = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.atxtRegisterUser = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cbbAcceptType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cbbComplaintCount = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dtCompliantRegisterStartDate = new DevExpress.XtraEditors.DateEdit();
            this.cmbComplaintName = new DevExpress.XtraEditors.LookUpEdit();
            this.dtCompliantRegisterEndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cmbLiabilityState = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbSmallProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cmbBigProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.lblComplaintName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.bindsource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gvComplaintProblem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOperation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJobNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBusinessTypeCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBigProblemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBusinessBigProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colSmallProblemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBusinessSmallProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcceptUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStateName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbStateId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colQualityState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccQualityStatus = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintStationId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomertel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerOtherPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintSource = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbComplaintCount = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.pgQualityAcceptQuery = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.autoLiabilityStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTelOrNO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAcceptUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbRegistUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpGroupType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbGroupName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroupCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualityStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtReceiveUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtRegisterUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAcceptType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantRegisterStartDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantRegisterStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaintName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantRegisterEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantRegisterEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLiabilityState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSmallProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBigProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaintProblem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessTypeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessBigProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessSmallProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStateId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccQualityStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.autoLiabilityStation);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.txtKeyword);
            this.groupControl1.Controls.Add(this.cbbTelOrNO);
            this.groupControl1.Controls.Add(this.cbbAcceptUser);
            this.groupControl1.Controls.Add(this.cbbRegistUser);
            this.groupControl1.Controls.Add(this.grpGroupType);
            this.groupControl1.Controls.Add(this.cbbGroupName);
            this.groupControl1.Controls.Add(this.lblGroupName);
            this.groupControl1.Controls.Add(this.cmbGroupCode);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.cmbQualityStatus);
            this.groupControl1.Controls.Add(this.atxtReceiveUser);
            this.groupControl1.Controls.Add(this.atxtRegisterUser);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.btnQuery);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.cbbAcceptType);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.cbbComplaintCount);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.dtCompliantRegisterStartDate);
            this.groupControl1.Controls.Add(this.cmbComplaintName);
            this.groupControl1.Controls.Add(this.dtCompliantRegisterEndDate);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.cmbLiabilityState);
            this.groupControl1.Controls.Add(this.cmbSmallProblem);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.cmbBigProblem);
            this.groupControl1.Controls.Add(this.lblComplaintName);
            this.groupControl1.Controls.Add(this.labelControl23);
            this.groupControl1.Controls.Add(this.labelControl24);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(984, 122);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "查询条件";
            // 
            // autoLiabilityStation
            // 
            this.autoLiabilityStation.ItemCount = 0;
            this.autoLiabilityStation.Location = new System.Drawing.Point(707, 67);
            this.autoLiabilityStation.Name = "autoLiabilityStation";
            this.autoLiabilityStation.PopupOffset = new System.Drawing.Point(12, 0);
            this.autoLiabilityStation.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autoLiabilityStation.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autoLiabilityStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.autoLiabilityStation.SelectAll = false;
            this.autoLiabilityStation.SelectItem = null;
            this.autoLiabilityStation.SelectValue = null;
            this.autoLiabilityStation.Size = new System.Drawing.Size(100, 20);
            this.autoLiabilityStation.TabIndex = 260;
            this.autoLiabilityStation.TriggersEnabled = true;
            this.autoLiabilityStation.ItemSelected += new System.Action<object>(this.autoLiabilityStation_ItemSelected);
            this.autoLiabilityStation.EditValueChanged += new System.EventHandler(this.autoLiabilityStation_EditValueChanged);
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.labelControl12.Location = new System.Drawing.Point(642, 72);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(60, 13);
            this.labelControl12.TabIndex = 259;
            this.labelControl12.Text = "责任机构：";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(180, 69);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(36, 14);
            this.labelControl11.TabIndex = 197;
            this.labelControl11.Text = "关键字：";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(9, 69);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 276;
            this.labelControl10.Text = "关键字类型";
            // 
            // txtKeyword
            // 
            this.txtKeyword.Location = new System.Drawing.Point(222, 67);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(100, 20);
            this.txtKeyword.TabIndex = 196;
            // 
            // cbbTelOrNO
            // 
            this.cbbTelOrNO.Location = new System.Drawing.Point(60, 68);
            this.cbbTelOrNO.Name = "cbbTelOrNO";
            this.cbbTelOrNO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbTelOrNO.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Key", "Key"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.cbbTelOrNO.Size = new System.Drawing.Size(100, 20);
            this.cbbTelOrNO.TabIndex = 275;
            // 
            // cbbAcceptUser
            // 
            this.cbbAcceptUser.Location = new System.Drawing.Point(60, 44);
            this.cbbAcceptUser.Name = "cbbAcceptUser";
            this.cbbAcceptUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbAcceptUser.Size = new System.Drawing.Size(100, 20);
            this.cbbAcceptUser.TabIndex = 273;
            // 
            // cbbRegistUser
            // 
            this.cbbRegistUser.Location = new System.Drawing.Point(60, 22);
            this.cbbRegistUser.Name = "cbbRegistUser";
            this.cbbRegistUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbRegistUser.Size = new System.Drawing.Size(100, 20);
            this.cbbRegistUser.TabIndex = 272;
            // 
            // grpGroupType
            // 
            this.grpGroupType.EditValue = "责任机构";
            this.grpGroupType.Location = new System.Drawing.Point(492, 65);
            this.grpGroupType.Name = "grpGroupType";
            this.grpGroupType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpGroupType.Properties.Appearance.Options.UseBackColor = true;
            this.grpGroupType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.grpGroupType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("责任机构", "责任机构"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("责任部门", "责任部门")});
            this.grpGroupType.Size = new System.Drawing.Size(100, 23);
            this.grpGroupType.TabIndex = 262;
            // 
            // cbbGroupName
            // 
            this.cbbGroupName.Location = new System.Drawing.Point(383, 67);
            this.cbbGroupName.Name = "cbbGroupName";
            this.cbbGroupName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbGroupName.Size = new System.Drawing.Size(100, 20);
            this.cbbGroupName.TabIndex = 261;
            // 
            // lblGroupName
            // 
            this.lblGroupName.Location = new System.Drawing.Point(331, 69);
            this.lblGroupName.Name = "lblGroupName";
            this.lblGroupName.Size = new System.Drawing.Size(48, 14);
            this.lblGroupName.TabIndex = 260;
            this.lblGroupName.Text = "部门：";
            // 
            // cmbGroupCode
            // 
            this.cmbGroupCode.Location = new System.Drawing.Point(865, 45);
            this.cmbGroupCode.Name = "cmbGroupCode";
            this.cmbGroupCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGroupCode.Size = new System.Drawing.Size(100, 20);
            this.cmbGroupCode.TabIndex = 259;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(824, 46);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 14);
            this.labelControl8.TabIndex = 258;
            this.labelControl8.Text = "编码：";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(654, 25);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 256;
            this.labelControl7.Text = "质检状态";
            // 
            // cmbQualityStatus
            // 
            this.cmbQualityStatus.Location = new System.Drawing.Point(707, 22);
            this.cmbQualityStatus.Name = "cmbQualityStatus";
            this.cmbQualityStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbQualityStatus.Size = new System.Drawing.Size(100, 20);
            this.cmbQualityStatus.TabIndex = 255;
            // 
            // atxtReceiveUser
            // 
            this.atxtReceiveUser.ItemCount = 0;
            this.atxtReceiveUser.Location = new System.Drawing.Point(60, 44);
            this.atxtReceiveUser.Name = "atxtReceiveUser";
            this.atxtReceiveUser.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtReceiveUser.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtReceiveUser.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtReceiveUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.atxtReceiveUser.SelectAll = false;
            this.atxtReceiveUser.SelectItem = null;
            this.atxtReceiveUser.SelectValue = null;
            this.atxtReceiveUser.Size = new System.Drawing.Size(100, 20);
            this.atxtReceiveUser.TabIndex = 254;
            this.atxtReceiveUser.TriggersEnabled = true;
            this.atxtReceiveUser.ItemSelected += new System.Action<object>(this.atxtReceiveUser_ItemSelected);
            // 
            // atxtRegisterUser
            // 
            this.atxtRegisterUser.ItemCount = 0;
            this.atxtRegisterUser.Location = new System.Drawing.Point(60, 22);
            this.atxtRegisterUser.Name = "atxtRegisterUser";
            this.atxtRegisterUser.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtRegisterUser.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtRegisterUser.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtRegisterUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.atxtRegisterUser.SelectAll = false;
            this.atxtRegisterUser.SelectItem = null;
            this.atxtRegisterUser.SelectValue = null;
            this.atxtRegisterUser.Size = new System.Drawing.Size(100, 20);
            this.atxtRegisterUser.TabIndex = 253;
            this.atxtRegisterUser.TriggersEnabled = true;
            this.atxtRegisterUser.ItemSelected += new System.Action<object>(this.atxtRegisterUser_ItemSelected);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(116, 92);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 252;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(6, 92);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 251;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl6.Location = new System.Drawing.Point(18, 47);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 250;
            this.labelControl6.Text = "受理人";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(333, 25);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 248;
            this.labelControl4.Text = "质检类型";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Location = new System.Drawing.Point(18, 25);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 247;
            this.labelControl3.Text = "登记人";
            // 
            // cbbAcceptType
            // 
            this.cbbAcceptType.Location = new System.Drawing.Point(383, 22);
            this.cbbAcceptType.Name = "cbbAcceptType";
            this.cbbAcceptType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbAcceptType.Properties.NullText = "";
            this.cbbAcceptType.Properties.PopupSizeable = false;
            this.cbbAcceptType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbAcceptType.Size = new System.Drawing.Size(100, 20);
            this.cbbAcceptType.TabIndex = 246;
            this.cbbAcceptType.EditValueChanged += new System.EventHandler(this.cbbAcceptType_EditValueChanged);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(812, 25);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 245;
            this.labelControl9.Text = "质检次数";
            // 
            // cbbComplaintCount
            // 
            this.cbbComplaintCount.Location = new System.Drawing.Point(865, 22);
            this.cbbComplaintCount.Name = "cbbComplaintCount";
            this.cbbComplaintCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbComplaintCount.Properties.NullText = "";
            this.cbbComplaintCount.Properties.PopupSizeable = false;
            this.cbbComplaintCount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbComplaintCount.Size = new System.Drawing.Size(100, 20);
            this.cbbComplaintCount.TabIndex = 244;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(495, 45);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 231;
            this.labelControl1.Text = "结束时间";
            // 
            // dtCompliantRegisterStartDate
            // 
            this.dtCompliantRegisterStartDate.EditValue = null;
            this.dtCompliantRegisterStartDate.Location = new System.Drawing.Point(546, 45);
            this.dtCompliantRegisterStartDate.Name = "dtCompliantRegisterStartDate";
            this.dtCompliantRegisterStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCompliantRegisterStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCompliantRegisterStartDate.Size = new System.Drawing.Size(102, 20);
            this.dtCompliantRegisterStartDate.TabIndex = 232;
            // 
            // cmbComplaintName
            // 
            this.cmbComplaintName.Location = new System.Drawing.Point(546, 22);
            this.cmbComplaintName.Name = "cmbComplaintName";
            this.cmbComplaintName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbComplaintName.Size = new System.Drawing.Size(100, 20);
            this.cmbComplaintName.TabIndex = 243;
            this.cmbComplaintName.EditValueChanged += new System.EventHandler(this.cmbComplaintName_EditValueChanged);
            // 
            // dtCompliantRegisterEndDate
            // 
            this.dtCompliantRegisterEndDate.EditValue = null;
            this.dtCompliantRegisterEndDate.Location = new System.Drawing.Point(707, 44);
            this.dtCompliantRegisterEndDate.Name = "dtCompliantRegisterEndDate";
            this.dtCompliantRegisterEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCompliantRegisterEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCompliantRegisterEndDate.Size = new System.Drawing.Size(100, 20);
            this.dtCompliantRegisterEndDate.TabIndex = 233;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(333, 47);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 234;
            this.labelControl2.Text = "质检状态";
            // 
            // cmbLiabilityState
            // 
            this.cmbLiabilityState.Location = new System.Drawing.Point(222, 22);
            this.cmbLiabilityState.Name = "cmbLiabilityState";
            this.cmbLiabilityState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLiabilityState.Size = new System.Drawing.Size(100, 20);
            this.cmbLiabilityState.TabIndex = 242;
            // 
            // cmbSmallProblem
            // 
            this.cmbSmallProblem.Location = new System.Drawing.Point(383, 44);
            this.cmbSmallProblem.Name = "cmbSmallProblem";
            this.cmbSmallProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSmallProblem.Properties.NullText = "";
            this.cmbSmallProblem.Size = new System.Drawing.Size(100, 20);
            this.cmbSmallProblem.TabIndex = 241;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(687, 47);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(12, 14);
            this.labelControl5.TabIndex = 235;
            this.labelControl5.Text = "至";
            // 
            // cmbBigProblem
            // 
            this.cmbBigProblem.Location = new System.Drawing.Point(222, 44);
            this.cmbBigProblem.Name = "cmbBigProblem";
            this.cmbBigProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBigProblem.Size = new System.Drawing.Size(100, 20);
            this.cmbBigProblem.TabIndex = 240;
            this.cmbBigProblem.EditValueChanged += new System.EventHandler(this.cmbBigProblem_EditValueChanged);
            // 
            // lblComplaintName
            // 
            this.lblComplaintName.Location = new System.Drawing.Point(494, 25);
            this.lblComplaintName.Name = "lblComplaintName";
            this.lblComplaintName.Size = new System.Drawing.Size(48, 14);
            this.lblComplaintName.TabIndex = 239;
            this.lblComplaintName.Text = "责任类型";
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(169, 47);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(48, 14);
            this.labelControl23.TabIndex = 237;
            this.labelControl23.Text = "小问题类:";
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(169, 25);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(48, 14);
            this.labelControl24.TabIndex = 238;
            this.labelControl24.Text = "大问题类:";
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.bindsource1;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 122);
            this.gridControl2.MainView = this.gvComplaintProblem;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.gccbComplaintType,
            this.gccbBusinessTypeCode,
            this.gccbComplaintSource,
            this.gccbBusinessBigProblemId,
            this.gccbBusinessSmallProblemId,
            this.gccbStateId,
            this.gccbComplaintCount,
            this.gccQualityStatus,
            this.repositoryItemButtonEdit2,
            this.repositoryItemButtonEdit3});
            this.gridControl2.Size = new System.Drawing.Size(984, 456);
            this.gridControl2.TabIndex = 194;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvComplaintProblem});
            // 
            // gvComplaintProblem
            // 
            this.gvComplaintProblem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOperation,
            this.colID,
            this.colJobNo,
            this.colTypeCode,
            this.colComplaintType,
            this.colBigProblemId,
            this.colSmallProblemId,
            this.colCustomerName,
            this.colComplaintTime,
            this.colAcceptUserName,
            this.colProcessTime,
            this.colStateName,
            this.colQualityState,
            this.colComplaintStationId,
            this.colComplaintStationName,
            this.colCustomertel,
            this.colCustomerOtherPhone});
            this.gvComplaintProblem.GridControl = this.gridControl2;
            this.gvComplaintProblem.Name = "gvComplaintProblem";
            this.gvComplaintProblem.OptionsView.ColumnAutoWidth = false;
            this.gvComplaintProblem.OptionsView.ShowGroupPanel = false;
            this.gvComplaintProblem.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colBigProblemId, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvComplaintProblem.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gvComplaintProblem_CustomDrawRowIndicator);
            this.gvComplaintProblem.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvComplaintProblem_CustomDrawCell);
            this.gvComplaintProblem.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvComplaintProblem_FocusedRowChanged);
            // 
            // colOperation
            // 
            this.colOperation.Caption = "操作";
            this.colOperation.ColumnEdit = this.repositoryItemButtonEdit1;
            this.colOperation.FieldName = "QualityState";
            this.colOperation.Name = "colOperation";
            this.colOperation.Visible = true;
            this.colOperation.VisibleIndex = 0;
            this.colOperation.Width = 80;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemButtonEdit1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "处理", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "查看", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // colID
            // 
            this.colID.Caption = "ID";
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            // 
            // colJobNo
            // 
            this.colJobNo.AppearanceCell.Options.UseTextOptions = true;
            this.colJobNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colJobNo.Caption = "运单号";
            this.colJobNo.FieldName = "JobNo";
            this.colJobNo.Name = "colJobNo";
            this.colJobNo.OptionsColumn.AllowEdit = false;
            this.colJobNo.OptionsColumn.ReadOnly = true;
            this.colJobNo.Visible = true;
            this.colJobNo.VisibleIndex = 1;
            this.colJobNo.Width = 100;
            // 
            // colTypeCode
            // 
            this.colTypeCode.AppearanceCell.Options.UseTextOptions = true;
            this.colTypeCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTypeCode.Caption = "受理类型";
            this.colTypeCode.ColumnEdit = this.gccbBusinessTypeCode;
            this.colTypeCode.FieldName = "TypeCode";
            this.colTypeCode.Name = "colTypeCode";
            this.colTypeCode.OptionsColumn.AllowEdit = false;
            this.colTypeCode.OptionsColumn.ReadOnly = true;
            this.colTypeCode.Visible = true;
            this.colTypeCode.VisibleIndex = 5;
            this.colTypeCode.Width = 120;
            // 
            // gccbBusinessTypeCode
            // 
            this.gccbBusinessTypeCode.AutoHeight = false;
            this.gccbBusinessTypeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessTypeCode.Name = "gccbBusinessTypeCode";
            // 
            // colComplaintType
            // 
            this.colComplaintType.AppearanceCell.Options.UseTextOptions = true;
            this.colComplaintType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colComplaintType.Caption = "责任类型";
            this.colComplaintType.ColumnEdit = this.gccbComplaintType;
            this.colComplaintType.FieldName = "ComplaintType";
            this.colComplaintType.Name = "colComplaintType";
            this.colComplaintType.OptionsColumn.AllowEdit = false;
            this.colComplaintType.OptionsColumn.ReadOnly = true;
            this.colComplaintType.Visible = true;
            this.colComplaintType.VisibleIndex = 6;
            this.colComplaintType.Width = 70;
            // 
            // gccbComplaintType
            // 
            this.gccbComplaintType.AutoHeight = false;
            this.gccbComplaintType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintType.Name = "gccbComplaintType";
            // 
            // colBigProblemId
            // 
            this.colBigProblemId.AppearanceCell.Options.UseTextOptions = true;
            this.colBigProblemId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBigProblemId.Caption = "大问题类型";
            this.colBigProblemId.ColumnEdit = this.gccbBusinessBigProblemId;
            this.colBigProblemId.FieldName = "BigProblemId";
            this.colBigProblemId.Name = "colBigProblemId";
            this.colBigProblemId.OptionsColumn.AllowEdit = false;
            this.colBigProblemId.OptionsColumn.ReadOnly = true;
            this.colBigProblemId.Visible = true;
            this.colBigProblemId.VisibleIndex = 7;
            this.colBigProblemId.Width = 70;
            // 
            // gccbBusinessBigProblemId
            // 
            this.gccbBusinessBigProblemId.AutoHeight = false;
            this.gccbBusinessBigProblemId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessBigProblemId.Name = "gccbBusinessBigProblemId";
            // 
            // colSmallProblemId
            // 
            this.colSmallProblemId.AppearanceCell.Options.UseTextOptions = true;
            this.colSmallProblemId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSmallProblemId.Caption = "小问题类型";
            this.colSmallProblemId.ColumnEdit = this.gccbBusinessSmallProblemId;
            this.colSmallProblemId.FieldName = "SmallProblemId";
            this.colSmallProblemId.Name = "colSmallProblemId";
            this.colSmallProblemId.OptionsColumn.AllowEdit = false;
            this.colSmallProblemId.OptionsColumn.ReadOnly = true;
            this.colSmallProblemId.Visible = true;
            this.colSmallProblemId.VisibleIndex = 8;
            this.colSmallProblemId.Width = 120;
            // 
            // gccbBusinessSmallProblemId
            // 
            this.gccbBusinessSmallProblemId.AutoHeight = false;
            this.gccbBusinessSmallProblemId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessSmallProblemId.Name = "gccbBusinessSmallProblemId";
            // 
            // colCustomerName
            // 
            this.colCustomerName.AppearanceCell.Options.UseTextOptions = true;
            this.colCustomerName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCustomerName.Caption = "客户名称";
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.OptionsColumn.AllowEdit = false;
            this.colCustomerName.OptionsColumn.ReadOnly = true;
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 11;
            this.colCustomerName.Width = 60;
            // 
            // colComplaintTime
            // 
            this.colComplaintTime.AppearanceCell.Options.UseTextOptions = true;
            this.colComplaintTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colComplaintTime.Caption = "投诉时间";
            this.colComplaintTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.colComplaintTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colComplaintTime.FieldName = "ComplaintTime";
            this.colComplaintTime.Name = "colComplaintTime";
            this.colComplaintTime.OptionsColumn.AllowEdit = false;
            this.colComplaintTime.OptionsColumn.ReadOnly = true;
            this.colComplaintTime.Visible = true;
            this.colComplaintTime.VisibleIndex = 12;
            this.colComplaintTime.Width = 135;
            // 
            // colAcceptUserName
            // 
            this.colAcceptUserName.AppearanceCell.Options.UseTextOptions = true;
            this.colAcceptUserName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAcceptUserName.Caption = "受理人";
            this.colAcceptUserName.FieldName = "AcceptUserName";
            this.colAcceptUserName.Name = "colAcceptUserName";
            this.colAcceptUserName.OptionsColumn.AllowEdit = false;
            this.colAcceptUserName.OptionsColumn.ReadOnly = true;
            this.colAcceptUserName.Visible = true;
            this.colAcceptUserName.VisibleIndex = 13;
            this.colAcceptUserName.Width = 60;
            // 
            // colProcessTime
            // 
            this.colProcessTime.AppearanceCell.Options.UseTextOptions = true;
            this.colProcessTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colProcessTime.Caption = "受理时间";
            this.colProcessTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.colProcessTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colProcessTime.FieldName = "ProcessTime";
            this.colProcessTime.Name = "colProcessTime";
            this.colProcessTime.OptionsColumn.AllowEdit = false;
            this.colProcessTime.OptionsColumn.ReadOnly = true;
            this.colProcessTime.Visible = true;
            this.colProcessTime.VisibleIndex = 14;
            this.colProcessTime.Width = 135;
            // 
            // colStateName
            // 
            this.colStateName.AppearanceCell.Options.UseTextOptions = true;
            this.colStateName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStateName.Caption = "责任审核状态";
            this.colStateName.ColumnEdit = this.gccbStateId;
            this.colStateName.FieldName = "StateName";
            this.colStateName.Name = "colStateName";
            this.colStateName.OptionsColumn.AllowEdit = false;
            this.colStateName.OptionsColumn.ReadOnly = true;
            this.colStateName.Visible = true;
            this.colStateName.VisibleIndex = 15;
            this.colStateName.Width = 65;
            // 
            // gccbStateId
            // 
            this.gccbStateId.AutoHeight = false;
            this.gccbStateId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbStateId.Name = "gccbStateId";
            // 
            // colQualityState
            // 
            this.colQualityState.AppearanceCell.Options.UseTextOptions = true;
            this.colQualityState.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colQualityState.Caption = "质检状态";
            this.colQualityState.ColumnEdit = this.gccQualityStatus;
            this.colQualityState.FieldName = "QualityState";
            this.colQualityState.Name = "colQualityState";
            this.colQualityState.Visible = true;
            this.colQualityState.VisibleIndex = 4;
            this.colQualityState.Width = 65;
            // 
            // gccQualityStatus
            // 
            this.gccQualityStatus.AutoHeight = false;
            this.gccQualityStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccQualityStatus.Name = "gccQualityStatus";
            // 
            // colComplaintStationId
            // 
            this.colComplaintStationId.Caption = "责任部门编码";
            this.colComplaintStationId.FieldName = "ResponsibilityCode";
            this.colComplaintStationId.Name = "colComplaintStationId";
            this.colComplaintStationId.Visible = true;
            this.colComplaintStationId.VisibleIndex = 9;
            this.colComplaintStationId.Width = 120;
            // 
            // colComplaintStationName
            // 
            this.colComplaintStationName.Caption = "责任部门名称";
            this.colComplaintStationName.FieldName = "ResponsibilityName";
            this.colComplaintStationName.Name = "colComplaintStationName";
            this.colComplaintStationName.Visible = true;
            this.colComplaintStationName.VisibleIndex = 10;
            this.colComplaintStationName.Width = 135;
            // 
            // colCustomertel
            // 
            this.colCustomertel.Caption = "固定电话";
            this.colCustomertel.FieldName = "Customertel";
            this.colCustomertel.Name = "colCustomertel";
            this.colCustomertel.OptionsColumn.AllowEdit = false;
            this.colCustomertel.OptionsColumn.ReadOnly = true;
            this.colCustomertel.Visible = true;
            this.colCustomertel.VisibleIndex = 2;
            // 
            // colCustomerOtherPhone
            // 
            this.colCustomerOtherPhone.Caption = "手机";
            this.colCustomerOtherPhone.FieldName = "CustomerOtherPhone";
            this.colCustomerOtherPhone.Name = "colCustomerOtherPhone";
            this.colCustomerOtherPhone.OptionsColumn.AllowEdit = false;
            this.colCustomerOtherPhone.OptionsColumn.ReadOnly = true;
            this.colCustomerOtherPhone.Visible = true;
            this.colCustomerOtherPhone.VisibleIndex = 3;
            // 
            // gccbComplaintSource
            // 
            this.gccbComplaintSource.AutoHeight = false;
            this.gccbComplaintSource.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintSource.Name = "gccbComplaintSource";
            // 
            // gccbComplaintCount
            // 
            this.gccbComplaintCount.AutoHeight = false;
            this.gccbComplaintCount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintCount.Name = "gccbComplaintCount";
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            // 
            // repositoryItemButtonEdit3
            // 
            this.repositoryItemButtonEdit3.Appearance.Options.UseTextOptions = true;
            this.repositoryItemButtonEdit3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemButtonEdit3.AutoHeight = false;
            this.repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "查看", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            this.repositoryItemButtonEdit3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // pgQualityAcceptQuery
            // 
            this.pgQualityAcceptQuery.BindingSource = null;
            this.pgQualityAcceptQuery.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pgQualityAcceptQuery.Location = new System.Drawing.Point(0, 578);
            this.pgQualityAcceptQuery.Marked = false;
            this.pgQualityAcceptQuery.Name = "pgQualityAcceptQuery";
            this.pgQualityAcceptQuery.PageDisplayFormat = "第{0}/{1}页";
            this.pgQualityAcceptQuery.PageIndex = 1;
            this.pgQualityAcceptQuery.PageSize = 15;
            this.pgQualityAcceptQuery.RecordDisplayFormat = "共{0}条 每页{1}条";
            this.pgQualityAcceptQuery.RecordSimpleDisplayFormat = null;
            this.pgQualityAcceptQuery.Size = new System.Drawing.Size(984, 33);
            this.pgQualityAcceptQuery.TabIndex = 195;
            this.pgQualityAcceptQuery.TotalRecords = 0;
            // 
            // FrmQuatilyAcceptQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(984, 611);
            this.Controls.Add(this.gridControl2);
            this.Controls.Add(this.pgQualityAcceptQuery);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmQuatilyAcceptQuery";
            this.Text = "质检查询";
            this.Load += new System.EventHandler(this.FrmQuatilyQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.autoLiabilityStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTelOrNO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAcceptUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbRegistUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpGroupType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbGroupName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroupCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualityStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtReceiveUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtRegisterUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAcceptType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantRegisterStartDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantRegisterStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaintName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantRegisterEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantRegisterEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLiabilityState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSmallProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBigProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaintProblem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessTypeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessBigProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessSmallProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStateId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccQualityStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #region 查询条件

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl6;

        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LookUpEdit cbbAcceptType;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LookUpEdit cbbComplaintCount;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dtCompliantRegisterStartDate;
        private DevExpress.XtraEditors.LookUpEdit cmbComplaintName;
        private DevExpress.XtraEditors.DateEdit dtCompliantRegisterEndDate;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LookUpEdit cmbLiabilityState;
        private DevExpress.XtraEditors.LookUpEdit cmbSmallProblem;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LookUpEdit cmbBigProblem;
        private DevExpress.XtraEditors.LabelControl lblComplaintName;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private AutoCompleteTextBox atxtRegisterUser;
        private AutoCompleteTextBox atxtReceiveUser;
        #endregion
        #region 投诉列表定义

        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gvComplaintProblem;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colJobNo;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessTypeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintType;
        private DevExpress.XtraGrid.Columns.GridColumn colBigProblemId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessBigProblemId;
        private DevExpress.XtraGrid.Columns.GridColumn colSmallProblemId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessSmallProblemId;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintTime;
        private DevExpress.XtraGrid.Columns.GridColumn colAcceptUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessTime;
        private DevExpress.XtraGrid.Columns.GridColumn colStateName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbStateId;
        private DevExpress.XtraGrid.Columns.GridColumn colQualityState;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccQualityStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colOperation;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintCount;

        private PagerControl pgQualityAcceptQuery;
        private System.Windows.Forms.BindingSource bindsource1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LookUpEdit cmbQualityStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraEditors.LookUpEdit cmbGroupCode;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LookUpEdit cbbGroupName;
        private DevExpress.XtraEditors.LabelControl lblGroupName;
        private DevExpress.XtraEditors.RadioGroup grpGroupType;
        #endregion

        protected DevExpress.XtraEditors.LookUpEdit cbbAcceptUser;
        protected DevExpress.XtraEditors.LookUpEdit cbbRegistUser;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        protected DevExpress.XtraEditors.LookUpEdit cbbTelOrNO;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txtKeyword;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintStationId;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintStationName;
        protected AutoCompleteTextBox autoLiabilityStation;
        protected DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomertel;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerOtherPhone;
    }
}
