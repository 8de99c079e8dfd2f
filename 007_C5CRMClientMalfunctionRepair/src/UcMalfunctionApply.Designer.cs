namespace C5.CRM.Client.MalfunctionRepair
{
    partial class UcMalfunctionApply
    {
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.vGridControl = new DevExpress.XtraVerticalGrid.VGridControl();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.txtApplyOrgCode = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtApplyOrgName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtFaultOrgCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtFaultOrgName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtRepairUserCode = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtRepairUserName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtContactPhone = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtFaultPhone = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ckeIsAftermarket = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dtContactTime = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.pcProblemDesc = new DevExpress.XtraEditors.PanelControl();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgStationAdd = new DevExpress.XtraLayout.LayoutControlGroup();
            this.txtExistMobileCount = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtApplyMobileCount = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtOrgAddress = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ckeHasGateway = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgDilation = new DevExpress.XtraLayout.LayoutControlGroup();
            this.txtAddSeatName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtAddSeatCode = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtAddSeatCount = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtExistSeatsCount = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ckeAddOutLine = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ckeOutLineArrive = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ckeGatewayPlenty = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgRelocate = new DevExpress.XtraLayout.LayoutControlGroup();
            this.dtRelocate = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtStationAddress = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ckeOutLineChange = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ckeFindStakeholder = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgReorganizationMerge = new DevExpress.XtraLayout.LayoutControlGroup();
            this.txtStationAddressing = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtMoibleAndSeatsCount = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ckeRectify = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ckeExistedGateway = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.txtAddFaultDesc = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSubmit = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplyOrgCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplyOrgName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaultOrgCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaultOrgName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRepairUserCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRepairUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaultPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckeIsAftermarket.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtContactTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExistMobileCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplyMobileCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrgAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckeHasGateway.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddSeatName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddSeatCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddSeatCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExistSeatsCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckeAddOutLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckeOutLineArrive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckeGatewayPlenty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRelocate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckeOutLineChange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckeFindStakeholder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationAddressing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoibleAndSeatsCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckeRectify.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckeExistedGateway.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddFaultDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtApplyOrgCode);
            this.layoutControl1.Controls.Add(this.txtApplyOrgName);
            this.layoutControl1.Controls.Add(this.txtFaultOrgCode);
            this.layoutControl1.Controls.Add(this.txtFaultOrgName);
            this.layoutControl1.Controls.Add(this.txtRepairUserCode);
            this.layoutControl1.Controls.Add(this.txtRepairUserName);
            this.layoutControl1.Controls.Add(this.txtContactPhone);
            this.layoutControl1.Controls.Add(this.txtFaultPhone);
            this.layoutControl1.Controls.Add(this.ckeIsAftermarket);
            this.layoutControl1.Controls.Add(this.dtContactTime);
            this.layoutControl1.Controls.Add(this.pcProblemDesc);
            this.layoutControl1.Controls.Add(this.txtExistMobileCount);
            this.layoutControl1.Controls.Add(this.txtApplyMobileCount);
            this.layoutControl1.Controls.Add(this.txtOrgAddress);
            this.layoutControl1.Controls.Add(this.ckeHasGateway);
            this.layoutControl1.Controls.Add(this.txtAddSeatName);
            this.layoutControl1.Controls.Add(this.txtAddSeatCode);
            this.layoutControl1.Controls.Add(this.txtAddSeatCount);
            this.layoutControl1.Controls.Add(this.txtExistSeatsCount);
            this.layoutControl1.Controls.Add(this.ckeAddOutLine);
            this.layoutControl1.Controls.Add(this.ckeOutLineArrive);
            this.layoutControl1.Controls.Add(this.ckeGatewayPlenty);
            this.layoutControl1.Controls.Add(this.dtRelocate);
            this.layoutControl1.Controls.Add(this.txtStationAddress);
            this.layoutControl1.Controls.Add(this.ckeOutLineChange);
            this.layoutControl1.Controls.Add(this.ckeFindStakeholder);
            this.layoutControl1.Controls.Add(this.txtStationAddressing);
            this.layoutControl1.Controls.Add(this.txtMoibleAndSeatsCount);
            this.layoutControl1.Controls.Add(this.ckeRectify);
            this.layoutControl1.Controls.Add(this.ckeExistedGateway);
            this.layoutControl1.Controls.Add(this.txtAddFaultDesc);
            this.layoutControl1.Controls.Add(this.btnSubmit);
            this.layoutControl1.Controls.Add(this.btnReset);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(880, 882);
            this.layoutControl1.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2, this.layoutControlGroup8, this.lcgStationAdd, this.lcgDilation, this.lcgRelocate, this.lcgReorganizationMerge, this.layoutControlGroup7});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(880, 882);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // vGridControl
            // 
            this.vGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vGridControl.Name = "vGridControl";
            // 
            // txtApplyOrgCode
            // 
            this.txtApplyOrgCode.Name = "txtApplyOrgCode";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtApplyOrgCode;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem3.Text = "申请部门编码";
            this.layoutControlItem3.TextVisible = true;
            // 
            // txtApplyOrgName
            // 
            this.txtApplyOrgName.Name = "txtApplyOrgName";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtApplyOrgName;
            this.layoutControlItem4.Location = new System.Drawing.Point(440, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem4.Text = "申请部门名称";
            this.layoutControlItem4.TextVisible = true;
            // 
            // txtFaultOrgCode
            // 
            this.txtFaultOrgCode.Name = "txtFaultOrgCode";
            this.txtFaultOrgCode.ItemSelected += new System.Action<object>(this.txtFaultOrgCode_ItemSelected);
            this.txtFaultOrgCode.EditValueChanged += new System.EventHandler(this.txtFaultOrgCode_EditValueChanged);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtFaultOrgCode;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem6.Text = "故障点编码";
            this.layoutControlItem6.TextVisible = true;
            // 
            // txtFaultOrgName
            // 
            this.txtFaultOrgName.Name = "txtFaultOrgName";
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.txtFaultOrgName;
            this.layoutControlItem17.Location = new System.Drawing.Point(440, 24);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem17.Text = "故障点名称";
            this.layoutControlItem17.TextVisible = true;
            // 
            // txtRepairUserCode
            // 
            this.txtRepairUserCode.Name = "txtRepairUserCode";
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.txtRepairUserCode;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem18.Text = "维修人编码";
            this.layoutControlItem18.TextVisible = true;
            // 
            // txtRepairUserName
            // 
            this.txtRepairUserName.Name = "txtRepairUserName";
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.txtRepairUserName;
            this.layoutControlItem19.Location = new System.Drawing.Point(440, 48);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem19.Text = "维修人姓名";
            this.layoutControlItem19.TextVisible = true;
            // 
            // txtContactPhone
            // 
            this.txtContactPhone.Name = "txtContactPhone";
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.txtContactPhone;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem20.Text = "联系电话";
            this.layoutControlItem20.TextVisible = true;
            // 
            // txtFaultPhone
            // 
            this.txtFaultPhone.Name = "txtFaultPhone";
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.txtFaultPhone;
            this.layoutControlItem21.Location = new System.Drawing.Point(440, 72);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem21.Text = "出故障电话";
            this.layoutControlItem21.TextVisible = true;
            // 
            // ckeIsAftermarket
            // 
            this.ckeIsAftermarket.Name = "ckeIsAftermarket";
            this.ckeIsAftermarket.Properties.Caption = "售后";
            this.ckeIsAftermarket.CheckedChanged += new System.EventHandler(this.ckeIsAftermarket_CheckedChanged);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.ckeIsAftermarket;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem22.Text = "";
            this.layoutControlItem22.TextVisible = false;
            // 
            // dtContactTime
            // 
            this.dtContactTime.Name = "dtContactTime";
            this.dtContactTime.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dtContactTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.dtContactTime;
            this.layoutControlItem5.Location = new System.Drawing.Point(440, 96);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem5.Text = "联系时间";
            this.layoutControlItem5.TextVisible = true;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3, this.layoutControlItem4, this.layoutControlItem6, this.layoutControlItem17, this.layoutControlItem18, this.layoutControlItem19, this.layoutControlItem20, this.layoutControlItem21, this.layoutControlItem22, this.layoutControlItem5});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(880, 150);
            this.layoutControlGroup2.Text = "申请信息";
            // 
            // pcProblemDesc
            // 
            this.pcProblemDesc.Name = "pcProblemDesc";
            this.pcProblemDesc.Controls.Add(this.vGridControl);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.pcProblemDesc;
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(880, 120);
            this.layoutControlItem26.Text = "";
            this.layoutControlItem26.TextVisible = false;
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem26});
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 150);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Size = new System.Drawing.Size(880, 246);
            this.layoutControlGroup8.Text = "故障描述";
            // 
            // txtExistMobileCount
            // 
            this.txtExistMobileCount.Name = "txtExistMobileCount";
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.txtExistMobileCount;
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem27.Text = "现有绑定手机数";
            this.layoutControlItem27.TextVisible = true;
            // 
            // txtApplyMobileCount
            // 
            this.txtApplyMobileCount.Name = "txtApplyMobileCount";
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.txtApplyMobileCount;
            this.layoutControlItem28.Location = new System.Drawing.Point(440, 0);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem28.Text = "申请手机数";
            this.layoutControlItem28.TextVisible = true;
            // 
            // txtOrgAddress
            // 
            this.txtOrgAddress.Name = "txtOrgAddress";
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.txtOrgAddress;
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem29.Text = "安装地址";
            this.layoutControlItem29.TextVisible = true;
            // 
            // ckeHasGateway
            // 
            this.ckeHasGateway.Name = "ckeHasGateway";
            this.ckeHasGateway.Properties.Caption = "是否已有路由器(WIFI已设置密码)";
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.ckeHasGateway;
            this.layoutControlItem30.Location = new System.Drawing.Point(440, 24);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem30.Text = "";
            this.layoutControlItem30.TextVisible = false;
            // 
            // lcgStationAdd
            // 
            this.lcgStationAdd.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem27, this.layoutControlItem28, this.layoutControlItem29, this.layoutControlItem30});
            this.lcgStationAdd.Location = new System.Drawing.Point(0, 396);
            this.lcgStationAdd.Name = "lcgStationAdd";
            this.lcgStationAdd.Size = new System.Drawing.Size(880, 78);
            this.lcgStationAdd.Text = "2、添加新机构需求";
            this.lcgStationAdd.Expanded = false;
            this.lcgStationAdd.ExpandButtonVisible = true;
            // 
            // txtAddSeatName
            // 
            this.txtAddSeatName.Name = "txtAddSeatName";
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.txtAddSeatName;
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem31.Text = "座机号码";
            this.layoutControlItem31.TextVisible = true;
            // 
            // txtAddSeatCode
            // 
            this.txtAddSeatCode.Name = "txtAddSeatCode";
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtAddSeatCode;
            this.layoutControlItem7.Location = new System.Drawing.Point(440, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem7.Text = "ID号";
            this.layoutControlItem7.TextVisible = true;
            // 
            // txtAddSeatCount
            // 
            this.txtAddSeatCount.Name = "txtAddSeatCount";
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.txtAddSeatCount;
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem32.Text = "现有绑定坐席数";
            this.layoutControlItem32.TextVisible = true;
            // 
            // txtExistSeatsCount
            // 
            this.txtExistSeatsCount.Name = "txtExistSeatsCount";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtExistSeatsCount;
            this.layoutControlItem1.Location = new System.Drawing.Point(440, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem1.Text = "缩容坐席数量";
            this.layoutControlItem1.TextVisible = true;
            // 
            // ckeAddOutLine
            // 
            this.ckeAddOutLine.Name = "ckeAddOutLine";
            this.ckeAddOutLine.Properties.Caption = "新增外线";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.ckeAddOutLine;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem2.Text = "";
            this.layoutControlItem2.TextVisible = false;
            // 
            // ckeOutLineArrive
            // 
            this.ckeOutLineArrive.Name = "ckeOutLineArrive";
            this.ckeOutLineArrive.Properties.Caption = "缩容不影响外线正常使用";
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.ckeOutLineArrive;
            this.layoutControlItem8.Location = new System.Drawing.Point(440, 48);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem8.Text = "";
            this.layoutControlItem8.TextVisible = false;
            // 
            // ckeGatewayPlenty
            // 
            this.ckeGatewayPlenty.Name = "ckeGatewayPlenty";
            this.ckeGatewayPlenty.Properties.Caption = "缩容不影响网关数量满足";
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.ckeGatewayPlenty;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem9.Text = "";
            this.layoutControlItem9.TextVisible = false;
            // 
            // lcgDilation
            // 
            this.lcgDilation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem31, this.layoutControlItem7, this.layoutControlItem32, this.layoutControlItem1, this.layoutControlItem2, this.layoutControlItem8, this.layoutControlItem9});
            this.lcgDilation.Location = new System.Drawing.Point(0, 474);
            this.lcgDilation.Name = "lcgDilation";
            this.lcgDilation.Size = new System.Drawing.Size(880, 126);
            this.lcgDilation.Text = "3、添加坐席需求";
            this.lcgDilation.Expanded = false;
            this.lcgDilation.ExpandButtonVisible = true;
            // 
            // dtRelocate
            // 
            this.dtRelocate.Name = "dtRelocate";
            this.dtRelocate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dtRelocate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.dtRelocate;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem10.Text = "迁址日期";
            this.layoutControlItem10.TextVisible = true;
            // 
            // txtStationAddress
            // 
            this.txtStationAddress.Name = "txtStationAddress";
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtStationAddress;
            this.layoutControlItem11.Location = new System.Drawing.Point(440, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem11.Text = "安装地址";
            this.layoutControlItem11.TextVisible = true;
            // 
            // ckeOutLineChange
            // 
            this.ckeOutLineChange.Name = "ckeOutLineChange";
            this.ckeOutLineChange.Properties.Caption = "外线需要变更";
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.ckeOutLineChange;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem13.Text = "";
            this.layoutControlItem13.TextVisible = false;
            // 
            // ckeFindStakeholder
            // 
            this.ckeFindStakeholder.Name = "ckeFindStakeholder";
            this.ckeFindStakeholder.Properties.Caption = "已找到相关负责人";
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.ckeFindStakeholder;
            this.layoutControlItem15.Location = new System.Drawing.Point(440, 24);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem15.Text = "";
            this.layoutControlItem15.TextVisible = false;
            // 
            // lcgRelocate
            // 
            this.lcgRelocate.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10, this.layoutControlItem11, this.layoutControlItem13, this.layoutControlItem15});
            this.lcgRelocate.Location = new System.Drawing.Point(0, 600);
            this.lcgRelocate.Name = "lcgRelocate";
            this.lcgRelocate.Size = new System.Drawing.Size(880, 78);
            this.lcgRelocate.Text = "4、机构搬迁需求";
            this.lcgRelocate.Expanded = false;
            this.lcgRelocate.ExpandButtonVisible = true;
            // 
            // txtStationAddressing
            // 
            this.txtStationAddressing.Name = "txtStationAddressing";
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.txtStationAddressing;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem16.Text = "安装地址";
            this.layoutControlItem16.TextVisible = true;
            // 
            // txtMoibleAndSeatsCount
            // 
            this.txtMoibleAndSeatsCount.Name = "txtMoibleAndSeatsCount";
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtMoibleAndSeatsCount;
            this.layoutControlItem14.Location = new System.Drawing.Point(440, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem14.Text = "现有绑定的手机和坐席总数";
            this.layoutControlItem14.TextVisible = true;
            // 
            // ckeRectify
            // 
            this.ckeRectify.Name = "ckeRectify";
            this.ckeRectify.Properties.Caption = "兼并后需重新整改网点";
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.ckeRectify;
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem23.Text = "";
            this.layoutControlItem23.TextVisible = false;
            // 
            // ckeExistedGateway
            // 
            this.ckeExistedGateway.Name = "ckeExistedGateway";
            this.ckeExistedGateway.Properties.Caption = "已有网关";
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.ckeExistedGateway;
            this.layoutControlItem25.Location = new System.Drawing.Point(440, 24);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem25.Text = "";
            this.layoutControlItem25.TextVisible = false;
            // 
            // lcgReorganizationMerge
            // 
            this.lcgReorganizationMerge.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem16, this.layoutControlItem14, this.layoutControlItem23, this.layoutControlItem25});
            this.lcgReorganizationMerge.Location = new System.Drawing.Point(0, 678);
            this.lcgReorganizationMerge.Name = "lcgReorganizationMerge";
            this.lcgReorganizationMerge.Size = new System.Drawing.Size(880, 78);
            this.lcgReorganizationMerge.Text = "5、机构整合、合并需求";
            this.lcgReorganizationMerge.Expanded = false;
            this.lcgReorganizationMerge.ExpandButtonVisible = true;
            // 
            // txtAddFaultDesc
            // 
            this.txtAddFaultDesc.Name = "txtAddFaultDesc";
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txtAddFaultDesc;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(880, 60);
            this.layoutControlItem12.Text = "补充说明";
            this.layoutControlItem12.TextVisible = true;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Text = "提交";
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.btnSubmit;
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(100, 24);
            this.layoutControlItem24.Text = "";
            this.layoutControlItem24.TextVisible = false;
            // 
            // btnReset
            // 
            this.btnReset.Name = "btnReset";
            this.btnReset.Text = "重置";
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.btnReset;
            this.layoutControlItem34.Location = new System.Drawing.Point(110, 60);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(100, 24);
            this.layoutControlItem34.Text = "";
            this.layoutControlItem34.TextVisible = false;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12, this.layoutControlItem24, this.layoutControlItem34});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 756);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(880, 126);
            this.layoutControlGroup7.Text = "补充说明";
            // 
            // UcMalfunctionApply
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.layoutControl1);
            this.Name = "UcMalfunctionApply";
            this.Size = new System.Drawing.Size(880, 882);
            this.Load += new System.EventHandler(this.UcMalfunctionApply_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtApplyOrgCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplyOrgName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaultOrgCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaultOrgName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRepairUserCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRepairUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaultPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckeIsAftermarket.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtContactTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExistMobileCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplyMobileCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrgAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckeHasGateway.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddSeatName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddSeatCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddSeatCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExistSeatsCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckeAddOutLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckeOutLineArrive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckeGatewayPlenty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRelocate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckeOutLineChange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckeFindStakeholder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationAddressing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoibleAndSeatsCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckeRectify.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckeExistedGateway.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddFaultDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
