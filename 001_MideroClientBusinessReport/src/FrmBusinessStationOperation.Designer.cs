namespace Midero.Client.BusinessReport
{
    partial class FrmBusinessStationOperation
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法：第一页为各月运营数据列表（明细/上报），第二页为录入界面（基础数据、进出港、派件结算、揽件结算、期间费用）
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gcStation = new DevExpress.XtraGrid.GridControl();
            this.gvStation = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.stationOperation = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colOperation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.dtYearMonth = new DevExpress.XtraEditors.DateEdit();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.pnlEdit = new System.Windows.Forms.Panel();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnCommit = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.error = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.layoutControlBasicData = new DevExpress.XtraLayout.LayoutControl();
            this.txtEmp = new DevExpress.XtraEditors.TextEdit();
            this.txtOperator = new DevExpress.XtraEditors.TextEdit();
            this.txtCustomerService = new DevExpress.XtraEditors.TextEdit();
            this.txtFinance = new DevExpress.XtraEditors.TextEdit();
            this.txtLogistics = new DevExpress.XtraEditors.TextEdit();
            this.txtManagement = new DevExpress.XtraEditors.TextEdit();
            this.txtDriver = new DevExpress.XtraEditors.TextEdit();
            this.txtTotalHuman = new DevExpress.XtraEditors.TextEdit();
            this.txtVehicleNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtOpArea = new DevExpress.XtraEditors.TextEdit();
            this.txtOfficeArea = new DevExpress.XtraEditors.TextEdit();
            this.txtSelfStoreArea = new DevExpress.XtraEditors.TextEdit();
            this.txtDormitoryArea = new DevExpress.XtraEditors.TextEdit();
            this.txtCenterDistance = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlInOut = new DevExpress.XtraLayout.LayoutControl();
            this.txtMarketVote = new DevExpress.XtraEditors.TextEdit();
            this.txtMarkVote = new DevExpress.XtraEditors.TextEdit();
            this.txtJGTakingWeight = new DevExpress.XtraEditors.TextEdit();
            this.txtJGTakingTicket = new DevExpress.XtraEditors.TextEdit();
            this.txtJGDlvTicket = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlSend = new DevExpress.XtraLayout.LayoutControl();
            this.txtJGIncomeSubside = new DevExpress.XtraEditors.TextEdit();
            this.txtJGBalanceIn = new DevExpress.XtraEditors.TextEdit();
            this.txtSubSendFee = new DevExpress.XtraEditors.TextEdit();
            this.txtEmpSendFee = new DevExpress.XtraEditors.TextEdit();
            this.txtJGCostInOp = new DevExpress.XtraEditors.TextEdit();
            this.txtOtherSendFee = new DevExpress.XtraEditors.TextEdit();
            this.txtSendProfit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlTaking = new DevExpress.XtraLayout.LayoutControl();
            this.txtSDIn = new DevExpress.XtraEditors.TextEdit();
            this.txtZYIn = new DevExpress.XtraEditors.TextEdit();
            this.txtFBIn = new DevExpress.XtraEditors.TextEdit();
            this.txtEmpIn = new DevExpress.XtraEditors.TextEdit();
            this.txtSCBFJIn = new DevExpress.XtraEditors.TextEdit();
            this.txtJGCostMat = new DevExpress.XtraEditors.TextEdit();
            this.txtJGCostTransfer = new DevExpress.XtraEditors.TextEdit();
            this.txtSCBCB = new DevExpress.XtraEditors.TextEdit();
            this.txtJgBuildBag = new DevExpress.XtraEditors.TextEdit();
            this.txtXxBuildBag = new DevExpress.XtraEditors.TextEdit();
            this.txtJGBalanceOut = new DevExpress.XtraEditors.TextEdit();
            this.txtTakingProfit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlPeriod = new DevExpress.XtraLayout.LayoutControl();
            this.txtField1 = new DevExpress.XtraEditors.TextEdit();
            this.txtField2 = new DevExpress.XtraEditors.TextEdit();
            this.txtField3 = new DevExpress.XtraEditors.TextEdit();
            this.txtField4 = new DevExpress.XtraEditors.TextEdit();
            this.txtTotalField = new DevExpress.XtraEditors.TextEdit();
            this.txtYN1 = new DevExpress.XtraEditors.TextEdit();
            this.txtYN2 = new DevExpress.XtraEditors.TextEdit();
            this.txtYN3 = new DevExpress.XtraEditors.TextEdit();
            this.txtYN4 = new DevExpress.XtraEditors.TextEdit();
            this.txtYN5 = new DevExpress.XtraEditors.TextEdit();
            this.txtYN6 = new DevExpress.XtraEditors.TextEdit();
            this.txtTotalYN = new DevExpress.XtraEditors.TextEdit();
            this.txtPerson1 = new DevExpress.XtraEditors.TextEdit();
            this.txtPerson2 = new DevExpress.XtraEditors.TextEdit();
            this.txtPerson3 = new DevExpress.XtraEditors.TextEdit();
            this.txtPerson4 = new DevExpress.XtraEditors.TextEdit();
            this.txtPerson5 = new DevExpress.XtraEditors.TextEdit();
            this.txtPerson6 = new DevExpress.XtraEditors.TextEdit();
            this.txtTotalPerson = new DevExpress.XtraEditors.TextEdit();
            this.txtSDT = new DevExpress.XtraEditors.TextEdit();
            this.txtFax = new DevExpress.XtraEditors.TextEdit();
            this.txtZCZJ = new DevExpress.XtraEditors.TextEdit();
            this.txtOtherFee = new DevExpress.XtraEditors.TextEdit();
            this.txtFines = new DevExpress.XtraEditors.TextEdit();
            this.txtJGOther = new DevExpress.XtraEditors.TextEdit();
            this.txtTotal = new DevExpress.XtraEditors.TextEdit();
            this.txtAllProfit = new DevExpress.XtraEditors.TextEdit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.TabPages.Add(this.xtraTabPage1);
            this.xtraTabControl1.TabPages.Add(this.xtraTabPage2);
            this.xtraTabControl1.CloseButtonClick += new System.EventHandler(this.xtraTabControl1_CloseButtonClick);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Text = "月度运营数据";
            this.xtraTabPage1.Controls.Add(this.gcStation);
            this.xtraTabPage1.Controls.Add(this.pnlTop);
            // 
            // pnlTop
            // 
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Height = 36;
            this.pnlTop.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "年份：", Location = new System.Drawing.Point(8, 11) });
            this.pnlTop.Controls.Add(this.dtYearMonth);
            this.pnlTop.Controls.Add(this.btnQuery);
            // 
            // dtYearMonth
            // 
            this.dtYearMonth.Location = new System.Drawing.Point(60, 8);
            this.dtYearMonth.Name = "dtYearMonth";
            this.dtYearMonth.Size = new System.Drawing.Size(120, 20);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(190, 6);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // gcStation
            // 
            this.gcStation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcStation.MainView = this.gvStation;
            this.gcStation.Name = "gcStation";
            this.gcStation.RepositoryItems.Add(this.stationOperation);
            this.gvStation.GridControl = this.gcStation;
            this.gvStation.Name = "gvStation";
            this.gvStation.OptionsView.ShowGroupPanel = false;
            this.gvStation.Columns.Add(this.colOperation);
            // 
            // colOperation
            // 
            this.colOperation.Caption = "操作";
            this.colOperation.ColumnEdit = this.stationOperation;
            this.colOperation.Name = "colOperation";
            this.colOperation.Visible = true;
            this.colOperation.VisibleIndex = 0;
            this.colOperation.Width = 120;
            // 
            // stationOperation
            // 
            this.stationOperation.Buttons.Clear();
            this.stationOperation.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) { Caption = "明细" });
            this.stationOperation.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) { Caption = "上报" });
            this.stationOperation.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.stationOperation.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.stationOperation_ButtonClick);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Text = "运营数据录入";
            this.xtraTabPage2.PageVisible = false;
            this.xtraTabPage2.Controls.Add(this.pnlEdit);
            this.xtraTabPage2.Controls.Add(this.pnlButtons);
            // 
            // pnlEdit
            // 
            this.pnlEdit.AutoScroll = true;
            this.pnlEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEdit.Controls.Add(this.layoutControlPeriod);
            this.pnlEdit.Controls.Add(this.layoutControlTaking);
            this.pnlEdit.Controls.Add(this.layoutControlSend);
            this.pnlEdit.Controls.Add(this.layoutControlInOut);
            this.pnlEdit.Controls.Add(this.layoutControlBasicData);
            // 
            // layoutControlBasicData（基础数据）
            // 
            this.layoutControlBasicData.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControlBasicData.Name = "layoutControlBasicData";
            this.layoutControlBasicData.Size = new System.Drawing.Size(1100, 152);
            this.layoutControlBasicData.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "基础数据", Location = new System.Drawing.Point(8, 6) });
            this.layoutControlBasicData.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblEmp", Text = "收派员人数：", Location = new System.Drawing.Point(8, 31) });
            this.txtEmp.Location = new System.Drawing.Point(148, 28);
            this.txtEmp.Name = "txtEmp";
            this.txtEmp.Size = new System.Drawing.Size(120, 20);
            this.txtEmp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.txtEmp.EditValueChanged += new System.EventHandler(this.Txt_EditValueChanged);
            this.layoutControlBasicData.Controls.Add(this.txtEmp);
            this.layoutControlBasicData.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblOperator", Text = "操作人数：", Location = new System.Drawing.Point(278, 31) });
            this.txtOperator.Location = new System.Drawing.Point(418, 28);
            this.txtOperator.Name = "txtOperator";
            this.txtOperator.Size = new System.Drawing.Size(120, 20);
            this.txtOperator.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.txtOperator.EditValueChanged += new System.EventHandler(this.Txt_EditValueChanged);
            this.layoutControlBasicData.Controls.Add(this.txtOperator);
            this.layoutControlBasicData.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblCustomerService", Text = "客服人数：", Location = new System.Drawing.Point(548, 31) });
            this.txtCustomerService.Location = new System.Drawing.Point(688, 28);
            this.txtCustomerService.Name = "txtCustomerService";
            this.txtCustomerService.Size = new System.Drawing.Size(120, 20);
            this.txtCustomerService.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.txtCustomerService.EditValueChanged += new System.EventHandler(this.Txt_EditValueChanged);
            this.layoutControlBasicData.Controls.Add(this.txtCustomerService);
            this.layoutControlBasicData.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblFinance", Text = "财务人数：", Location = new System.Drawing.Point(818, 31) });
            this.txtFinance.Location = new System.Drawing.Point(958, 28);
            this.txtFinance.Name = "txtFinance";
            this.txtFinance.Size = new System.Drawing.Size(120, 20);
            this.txtFinance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.txtFinance.EditValueChanged += new System.EventHandler(this.Txt_EditValueChanged);
            this.layoutControlBasicData.Controls.Add(this.txtFinance);
            this.layoutControlBasicData.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblLogistics", Text = "后勤人数：", Location = new System.Drawing.Point(8, 61) });
            this.txtLogistics.Location = new System.Drawing.Point(148, 58);
            this.txtLogistics.Name = "txtLogistics";
            this.txtLogistics.Size = new System.Drawing.Size(120, 20);
            this.txtLogistics.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.txtLogistics.EditValueChanged += new System.EventHandler(this.Txt_EditValueChanged);
            this.layoutControlBasicData.Controls.Add(this.txtLogistics);
            this.layoutControlBasicData.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblManagement", Text = "管理人数：", Location = new System.Drawing.Point(278, 61) });
            this.txtManagement.Location = new System.Drawing.Point(418, 58);
            this.txtManagement.Name = "txtManagement";
            this.txtManagement.Size = new System.Drawing.Size(120, 20);
            this.txtManagement.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.txtManagement.EditValueChanged += new System.EventHandler(this.Txt_EditValueChanged);
            this.layoutControlBasicData.Controls.Add(this.txtManagement);
            this.layoutControlBasicData.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblDriver", Text = "司机人数：", Location = new System.Drawing.Point(548, 61) });
            this.txtDriver.Location = new System.Drawing.Point(688, 58);
            this.txtDriver.Name = "txtDriver";
            this.txtDriver.Size = new System.Drawing.Size(120, 20);
            this.txtDriver.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.txtDriver.EditValueChanged += new System.EventHandler(this.Txt_EditValueChanged);
            this.layoutControlBasicData.Controls.Add(this.txtDriver);
            this.layoutControlBasicData.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblTotalHuman", Text = "总人数：", Location = new System.Drawing.Point(818, 61) });
            this.txtTotalHuman.Location = new System.Drawing.Point(958, 58);
            this.txtTotalHuman.Name = "txtTotalHuman";
            this.txtTotalHuman.Size = new System.Drawing.Size(120, 20);
            this.txtTotalHuman.ReadOnly = true;
            this.layoutControlBasicData.Controls.Add(this.txtTotalHuman);
            this.layoutControlBasicData.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblVehicleNumber", Text = "车辆数：", Location = new System.Drawing.Point(8, 91) });
            this.txtVehicleNumber.Location = new System.Drawing.Point(148, 88);
            this.txtVehicleNumber.Name = "txtVehicleNumber";
            this.txtVehicleNumber.Size = new System.Drawing.Size(120, 20);
            this.txtVehicleNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.layoutControlBasicData.Controls.Add(this.txtVehicleNumber);
            this.layoutControlBasicData.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblOpArea", Text = "操作场地面积：", Location = new System.Drawing.Point(278, 91) });
            this.txtOpArea.Location = new System.Drawing.Point(418, 88);
            this.txtOpArea.Name = "txtOpArea";
            this.txtOpArea.Size = new System.Drawing.Size(120, 20);
            this.txtOpArea.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.layoutControlBasicData.Controls.Add(this.txtOpArea);
            this.layoutControlBasicData.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblOfficeArea", Text = "办公面积：", Location = new System.Drawing.Point(548, 91) });
            this.txtOfficeArea.Location = new System.Drawing.Point(688, 88);
            this.txtOfficeArea.Name = "txtOfficeArea";
            this.txtOfficeArea.Size = new System.Drawing.Size(120, 20);
            this.txtOfficeArea.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.layoutControlBasicData.Controls.Add(this.txtOfficeArea);
            this.layoutControlBasicData.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblSelfStoreArea", Text = "自提点面积：", Location = new System.Drawing.Point(818, 91) });
            this.txtSelfStoreArea.Location = new System.Drawing.Point(958, 88);
            this.txtSelfStoreArea.Name = "txtSelfStoreArea";
            this.txtSelfStoreArea.Size = new System.Drawing.Size(120, 20);
            this.txtSelfStoreArea.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.layoutControlBasicData.Controls.Add(this.txtSelfStoreArea);
            this.layoutControlBasicData.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblDormitoryArea", Text = "宿舍面积：", Location = new System.Drawing.Point(8, 121) });
            this.txtDormitoryArea.Location = new System.Drawing.Point(148, 118);
            this.txtDormitoryArea.Name = "txtDormitoryArea";
            this.txtDormitoryArea.Size = new System.Drawing.Size(120, 20);
            this.txtDormitoryArea.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.layoutControlBasicData.Controls.Add(this.txtDormitoryArea);
            this.layoutControlBasicData.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblCenterDistance", Text = "距中心距离：", Location = new System.Drawing.Point(278, 121) });
            this.txtCenterDistance.Location = new System.Drawing.Point(418, 118);
            this.txtCenterDistance.Name = "txtCenterDistance";
            this.txtCenterDistance.Size = new System.Drawing.Size(120, 20);
            this.txtCenterDistance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.layoutControlBasicData.Controls.Add(this.txtCenterDistance);
            // 
            // layoutControlInOut（进出港数据）
            // 
            this.layoutControlInOut.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControlInOut.Name = "layoutControlInOut";
            this.layoutControlInOut.Size = new System.Drawing.Size(1100, 92);
            this.layoutControlInOut.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "进出港数据", Location = new System.Drawing.Point(8, 6) });
            this.layoutControlInOut.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblMarketVote", Text = "市场部揽件票数：", Location = new System.Drawing.Point(8, 31) });
            this.txtMarketVote.Location = new System.Drawing.Point(148, 28);
            this.txtMarketVote.Name = "txtMarketVote";
            this.txtMarketVote.Size = new System.Drawing.Size(120, 20);
            this.txtMarketVote.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.layoutControlInOut.Controls.Add(this.txtMarketVote);
            this.layoutControlInOut.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblMarkVote", Text = "市场部揽件重量：", Location = new System.Drawing.Point(278, 31) });
            this.txtMarkVote.Location = new System.Drawing.Point(418, 28);
            this.txtMarkVote.Name = "txtMarkVote";
            this.txtMarkVote.Size = new System.Drawing.Size(120, 20);
            this.txtMarkVote.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.layoutControlInOut.Controls.Add(this.txtMarkVote);
            this.layoutControlInOut.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblJGTakingWeight", Text = "接货揽件重量：", Location = new System.Drawing.Point(548, 31) });
            this.txtJGTakingWeight.Location = new System.Drawing.Point(688, 28);
            this.txtJGTakingWeight.Name = "txtJGTakingWeight";
            this.txtJGTakingWeight.Size = new System.Drawing.Size(120, 20);
            this.txtJGTakingWeight.ReadOnly = true;
            this.layoutControlInOut.Controls.Add(this.txtJGTakingWeight);
            this.layoutControlInOut.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblJGTakingTicket", Text = "接货揽件票数：", Location = new System.Drawing.Point(818, 31) });
            this.txtJGTakingTicket.Location = new System.Drawing.Point(958, 28);
            this.txtJGTakingTicket.Name = "txtJGTakingTicket";
            this.txtJGTakingTicket.Size = new System.Drawing.Size(120, 20);
            this.txtJGTakingTicket.ReadOnly = true;
            this.layoutControlInOut.Controls.Add(this.txtJGTakingTicket);
            this.layoutControlInOut.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblJGDlvTicket", Text = "接货派件票数：", Location = new System.Drawing.Point(8, 61) });
            this.txtJGDlvTicket.Location = new System.Drawing.Point(148, 58);
            this.txtJGDlvTicket.Name = "txtJGDlvTicket";
            this.txtJGDlvTicket.Size = new System.Drawing.Size(120, 20);
            this.txtJGDlvTicket.ReadOnly = true;
            this.layoutControlInOut.Controls.Add(this.txtJGDlvTicket);
            // 
            // layoutControlSend（派件结算）
            // 
            this.layoutControlSend.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControlSend.Name = "layoutControlSend";
            this.layoutControlSend.Size = new System.Drawing.Size(1100, 92);
            this.layoutControlSend.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "派件结算", Location = new System.Drawing.Point(8, 6) });
            this.layoutControlSend.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblJGIncomeSubside", Text = "派件补贴收入：", Location = new System.Drawing.Point(8, 31) });
            this.txtJGIncomeSubside.Location = new System.Drawing.Point(148, 28);
            this.txtJGIncomeSubside.Name = "txtJGIncomeSubside";
            this.txtJGIncomeSubside.Size = new System.Drawing.Size(120, 20);
            this.txtJGIncomeSubside.ReadOnly = true;
            this.txtJGIncomeSubside.EditValueChanged += new System.EventHandler(this.Txt_EditValueChangedDlv);
            this.layoutControlSend.Controls.Add(this.txtJGIncomeSubside);
            this.layoutControlSend.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblJGBalanceIn", Text = "余额收入：", Location = new System.Drawing.Point(278, 31) });
            this.txtJGBalanceIn.Location = new System.Drawing.Point(418, 28);
            this.txtJGBalanceIn.Name = "txtJGBalanceIn";
            this.txtJGBalanceIn.Size = new System.Drawing.Size(120, 20);
            this.txtJGBalanceIn.ReadOnly = true;
            this.txtJGBalanceIn.EditValueChanged += new System.EventHandler(this.Txt_EditValueChangedDlv);
            this.layoutControlSend.Controls.Add(this.txtJGBalanceIn);
            this.layoutControlSend.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblSubSendFee", Text = "签收百件分拣费(补提)：", Location = new System.Drawing.Point(548, 31) });
            this.txtSubSendFee.Location = new System.Drawing.Point(688, 28);
            this.txtSubSendFee.Name = "txtSubSendFee";
            this.txtSubSendFee.Size = new System.Drawing.Size(120, 20);
            this.txtSubSendFee.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.txtSubSendFee.EditValueChanged += new System.EventHandler(this.Txt_EditValueChangedDlv);
            this.layoutControlSend.Controls.Add(this.txtSubSendFee);
            this.layoutControlSend.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblEmpSendFee", Text = "员工派件费：", Location = new System.Drawing.Point(818, 31) });
            this.txtEmpSendFee.Location = new System.Drawing.Point(958, 28);
            this.txtEmpSendFee.Name = "txtEmpSendFee";
            this.txtEmpSendFee.Size = new System.Drawing.Size(120, 20);
            this.txtEmpSendFee.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.txtEmpSendFee.EditValueChanged += new System.EventHandler(this.Txt_EditValueChangedDlv);
            this.layoutControlSend.Controls.Add(this.txtEmpSendFee);
            this.layoutControlSend.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblJGCostInOp", Text = "站内操作费：", Location = new System.Drawing.Point(8, 61) });
            this.txtJGCostInOp.Location = new System.Drawing.Point(148, 58);
            this.txtJGCostInOp.Name = "txtJGCostInOp";
            this.txtJGCostInOp.Size = new System.Drawing.Size(120, 20);
            this.txtJGCostInOp.ReadOnly = true;
            this.txtJGCostInOp.EditValueChanged += new System.EventHandler(this.Txt_EditValueChangedDlv);
            this.layoutControlSend.Controls.Add(this.txtJGCostInOp);
            this.layoutControlSend.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblOtherSendFee", Text = "其他派件费：", Location = new System.Drawing.Point(278, 61) });
            this.txtOtherSendFee.Location = new System.Drawing.Point(418, 58);
            this.txtOtherSendFee.Name = "txtOtherSendFee";
            this.txtOtherSendFee.Size = new System.Drawing.Size(120, 20);
            this.txtOtherSendFee.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.txtOtherSendFee.EditValueChanged += new System.EventHandler(this.Txt_EditValueChangedDlv);
            this.layoutControlSend.Controls.Add(this.txtOtherSendFee);
            this.layoutControlSend.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblSendProfit", Text = "派件毛利：", Location = new System.Drawing.Point(548, 61) });
            this.txtSendProfit.Location = new System.Drawing.Point(688, 58);
            this.txtSendProfit.Name = "txtSendProfit";
            this.txtSendProfit.Size = new System.Drawing.Size(120, 20);
            this.txtSendProfit.ReadOnly = true;
            this.txtSendProfit.EditValueChanged += new System.EventHandler(this.Txt_Total);
            this.layoutControlSend.Controls.Add(this.txtSendProfit);
            // 
            // layoutControlTaking（揽件结算）
            // 
            this.layoutControlTaking.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControlTaking.Name = "layoutControlTaking";
            this.layoutControlTaking.Size = new System.Drawing.Size(1100, 122);
            this.layoutControlTaking.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "揽件结算", Location = new System.Drawing.Point(8, 6) });
            this.layoutControlTaking.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblSDIn", Text = "散单收入：", Location = new System.Drawing.Point(8, 31) });
            this.txtSDIn.Location = new System.Drawing.Point(148, 28);
            this.txtSDIn.Name = "txtSDIn";
            this.txtSDIn.Size = new System.Drawing.Size(120, 20);
            this.txtSDIn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.txtSDIn.EditValueChanged += new System.EventHandler(this.Txt_EditValueChangedTaking);
            this.layoutControlTaking.Controls.Add(this.txtSDIn);
            this.layoutControlTaking.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblZYIn", Text = "自营收入：", Location = new System.Drawing.Point(278, 31) });
            this.txtZYIn.Location = new System.Drawing.Point(418, 28);
            this.txtZYIn.Name = "txtZYIn";
            this.txtZYIn.Size = new System.Drawing.Size(120, 20);
            this.txtZYIn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.txtZYIn.EditValueChanged += new System.EventHandler(this.Txt_EditValueChangedTaking);
            this.layoutControlTaking.Controls.Add(this.txtZYIn);
            this.layoutControlTaking.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblFBIn", Text = "放包人力收入：", Location = new System.Drawing.Point(548, 31) });
            this.txtFBIn.Location = new System.Drawing.Point(688, 28);
            this.txtFBIn.Name = "txtFBIn";
            this.txtFBIn.Size = new System.Drawing.Size(120, 20);
            this.txtFBIn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.txtFBIn.EditValueChanged += new System.EventHandler(this.Txt_EditValueChangedTaking);
            this.layoutControlTaking.Controls.Add(this.txtFBIn);
            this.layoutControlTaking.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblEmpIn", Text = "员工收入：", Location = new System.Drawing.Point(818, 31) });
            this.txtEmpIn.Location = new System.Drawing.Point(958, 28);
            this.txtEmpIn.Name = "txtEmpIn";
            this.txtEmpIn.Size = new System.Drawing.Size(120, 20);
            this.txtEmpIn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.txtEmpIn.EditValueChanged += new System.EventHandler(this.Txt_EditValueChangedTaking);
            this.layoutControlTaking.Controls.Add(this.txtEmpIn);
            this.layoutControlTaking.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblSCBFJIn", Text = "市场部分拣收入：", Location = new System.Drawing.Point(8, 61) });
            this.txtSCBFJIn.Location = new System.Drawing.Point(148, 58);
            this.txtSCBFJIn.Name = "txtSCBFJIn";
            this.txtSCBFJIn.Size = new System.Drawing.Size(120, 20);
            this.txtSCBFJIn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.txtSCBFJIn.EditValueChanged += new System.EventHandler(this.Txt_EditValueChangedTaking);
            this.layoutControlTaking.Controls.Add(this.txtSCBFJIn);
            this.layoutControlTaking.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblJGCostMat", Text = "物料成本：", Location = new System.Drawing.Point(278, 61) });
            this.txtJGCostMat.Location = new System.Drawing.Point(418, 58);
            this.txtJGCostMat.Name = "txtJGCostMat";
            this.txtJGCostMat.Size = new System.Drawing.Size(120, 20);
            this.txtJGCostMat.ReadOnly = true;
            this.txtJGCostMat.EditValueChanged += new System.EventHandler(this.Txt_EditValueChangedTaking);
            this.layoutControlTaking.Controls.Add(this.txtJGCostMat);
            this.layoutControlTaking.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblJGCostTransfer", Text = "中转费：", Location = new System.Drawing.Point(548, 61) });
            this.txtJGCostTransfer.Location = new System.Drawing.Point(688, 58);
            this.txtJGCostTransfer.Name = "txtJGCostTransfer";
            this.txtJGCostTransfer.Size = new System.Drawing.Size(120, 20);
            this.txtJGCostTransfer.ReadOnly = true;
            this.txtJGCostTransfer.EditValueChanged += new System.EventHandler(this.Txt_EditValueChangedTaking);
            this.layoutControlTaking.Controls.Add(this.txtJGCostTransfer);
            this.layoutControlTaking.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblSCBCB", Text = "市场部成本：", Location = new System.Drawing.Point(818, 61) });
            this.txtSCBCB.Location = new System.Drawing.Point(958, 58);
            this.txtSCBCB.Name = "txtSCBCB";
            this.txtSCBCB.Size = new System.Drawing.Size(120, 20);
            this.txtSCBCB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.txtSCBCB.EditValueChanged += new System.EventHandler(this.Txt_EditValueChangedTaking);
            this.layoutControlTaking.Controls.Add(this.txtSCBCB);
            this.layoutControlTaking.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblJgBuildBag", Text = "建包费：", Location = new System.Drawing.Point(8, 91) });
            this.txtJgBuildBag.Location = new System.Drawing.Point(148, 88);
            this.txtJgBuildBag.Name = "txtJgBuildBag";
            this.txtJgBuildBag.Size = new System.Drawing.Size(120, 20);
            this.txtJgBuildBag.ReadOnly = true;
            this.txtJgBuildBag.EditValueChanged += new System.EventHandler(this.Txt_EditValueChangedTaking);
            this.layoutControlTaking.Controls.Add(this.txtJgBuildBag);
            this.layoutControlTaking.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblXxBuildBag", Text = "小乡建包费：", Location = new System.Drawing.Point(278, 91) });
            this.txtXxBuildBag.Location = new System.Drawing.Point(418, 88);
            this.txtXxBuildBag.Name = "txtXxBuildBag";
            this.txtXxBuildBag.Size = new System.Drawing.Size(120, 20);
            this.txtXxBuildBag.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.txtXxBuildBag.EditValueChanged += new System.EventHandler(this.Txt_EditValueChangedTaking);
            this.layoutControlTaking.Controls.Add(this.txtXxBuildBag);
            this.layoutControlTaking.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblJGBalanceOut", Text = "余额支出：", Location = new System.Drawing.Point(548, 91) });
            this.txtJGBalanceOut.Location = new System.Drawing.Point(688, 88);
            this.txtJGBalanceOut.Name = "txtJGBalanceOut";
            this.txtJGBalanceOut.Size = new System.Drawing.Size(120, 20);
            this.txtJGBalanceOut.ReadOnly = true;
            this.txtJGBalanceOut.EditValueChanged += new System.EventHandler(this.Txt_EditValueChangedTaking);
            this.layoutControlTaking.Controls.Add(this.txtJGBalanceOut);
            this.layoutControlTaking.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblTakingProfit", Text = "揽件毛利：", Location = new System.Drawing.Point(818, 91) });
            this.txtTakingProfit.Location = new System.Drawing.Point(958, 88);
            this.txtTakingProfit.Name = "txtTakingProfit";
            this.txtTakingProfit.Size = new System.Drawing.Size(120, 20);
            this.txtTakingProfit.ReadOnly = true;
            this.txtTakingProfit.EditValueChanged += new System.EventHandler(this.Txt_Total);
            this.layoutControlTaking.Controls.Add(this.txtTakingProfit);
            // 
            // layoutControlPeriod（期间费用）
            // 
            this.layoutControlPeriod.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControlPeriod.Name = "layoutControlPeriod";
            this.layoutControlPeriod.Size = new System.Drawing.Size(1100, 242);
            this.layoutControlPeriod.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "期间费用", Location = new System.Drawing.Point(8, 6) });
            this.layoutControlPeriod.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblField1", Text = "操作场地租金：", Location = new System.Drawing.Point(8, 31) });
            this.txtField1.Location = new System.Drawing.Point(148, 28);
            this.txtField1.Name = "txtField1";
            this.txtField1.Size = new System.Drawing.Size(120, 20);
            this.txtField1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.txtField1.EditValueChanged += new System.EventHandler(this.txtField1_EditValueChanged);
            this.layoutControlPeriod.Controls.Add(this.txtField1);
            this.layoutControlPeriod.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblField2", Text = "办公租金：", Location = new System.Drawing.Point(278, 31) });
            this.txtField2.Location = new System.Drawing.Point(418, 28);
            this.txtField2.Name = "txtField2";
            this.txtField2.Size = new System.Drawing.Size(120, 20);
            this.txtField2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.txtField2.EditValueChanged += new System.EventHandler(this.txtField1_EditValueChanged);
            this.layoutControlPeriod.Controls.Add(this.txtField2);
            this.layoutControlPeriod.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblField3", Text = "自提点租金：", Location = new System.Drawing.Point(548, 31) });
            this.txtField3.Location = new System.Drawing.Point(688, 28);
            this.txtField3.Name = "txtField3";
            this.txtField3.Size = new System.Drawing.Size(120, 20);
            this.txtField3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.txtField3.EditValueChanged += new System.EventHandler(this.txtField1_EditValueChanged);
            this.layoutControlPeriod.Controls.Add(this.txtField3);
            this.layoutControlPeriod.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblField4", Text = "宿舍租金：", Location = new System.Drawing.Point(818, 31) });
            this.txtField4.Location = new System.Drawing.Point(958, 28);
            this.txtField4.Name = "txtField4";
            this.txtField4.Size = new System.Drawing.Size(120, 20);
            this.txtField4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.txtField4.EditValueChanged += new System.EventHandler(this.txtField1_EditValueChanged);
            this.layoutControlPeriod.Controls.Add(this.txtField4);
            this.layoutControlPeriod.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblTotalField", Text = "场地租金合计：", Location = new System.Drawing.Point(8, 61) });
            this.txtTotalField.Location = new System.Drawing.Point(148, 58);
            this.txtTotalField.Name = "txtTotalField";
            this.txtTotalField.Size = new System.Drawing.Size(120, 20);
            this.txtTotalField.ReadOnly = true;
            this.txtTotalField.EditValueChanged += new System.EventHandler(this.Txt_EditValueChangedTotal);
            this.layoutControlPeriod.Controls.Add(this.txtTotalField);
            this.layoutControlPeriod.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblYN1", Text = "高速费：", Location = new System.Drawing.Point(278, 61) });
            this.txtYN1.Location = new System.Drawing.Point(418, 58);
            this.txtYN1.Name = "txtYN1";
            this.txtYN1.Size = new System.Drawing.Size(120, 20);
            this.txtYN1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.txtYN1.EditValueChanged += new System.EventHandler(this.txtYN_EditValueChanged);
            this.layoutControlPeriod.Controls.Add(this.txtYN1);
            this.layoutControlPeriod.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblYN2", Text = "油费：", Location = new System.Drawing.Point(548, 61) });
            this.txtYN2.Location = new System.Drawing.Point(688, 58);
            this.txtYN2.Name = "txtYN2";
            this.txtYN2.Size = new System.Drawing.Size(120, 20);
            this.txtYN2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.txtYN2.EditValueChanged += new System.EventHandler(this.txtYN_EditValueChanged);
            this.layoutControlPeriod.Controls.Add(this.txtYN2);
            this.layoutControlPeriod.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblYN3", Text = "维修费：", Location = new System.Drawing.Point(818, 61) });
            this.txtYN3.Location = new System.Drawing.Point(958, 58);
            this.txtYN3.Name = "txtYN3";
            this.txtYN3.Size = new System.Drawing.Size(120, 20);
            this.txtYN3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.txtYN3.EditValueChanged += new System.EventHandler(this.txtYN_EditValueChanged);
            this.layoutControlPeriod.Controls.Add(this.txtYN3);
            this.layoutControlPeriod.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblYN4", Text = "保险费：", Location = new System.Drawing.Point(8, 91) });
            this.txtYN4.Location = new System.Drawing.Point(148, 88);
            this.txtYN4.Name = "txtYN4";
            this.txtYN4.Size = new System.Drawing.Size(120, 20);
            this.txtYN4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.txtYN4.EditValueChanged += new System.EventHandler(this.txtYN_EditValueChanged);
            this.layoutControlPeriod.Controls.Add(this.txtYN4);
            this.layoutControlPeriod.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblYN5", Text = "保养费：", Location = new System.Drawing.Point(278, 91) });
            this.txtYN5.Location = new System.Drawing.Point(418, 88);
            this.txtYN5.Name = "txtYN5";
            this.txtYN5.Size = new System.Drawing.Size(120, 20);
            this.txtYN5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.txtYN5.EditValueChanged += new System.EventHandler(this.txtYN_EditValueChanged);
            this.layoutControlPeriod.Controls.Add(this.txtYN5);
            this.layoutControlPeriod.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblYN6", Text = "车辆租金：", Location = new System.Drawing.Point(548, 91) });
            this.txtYN6.Location = new System.Drawing.Point(688, 88);
            this.txtYN6.Name = "txtYN6";
            this.txtYN6.Size = new System.Drawing.Size(120, 20);
            this.txtYN6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.txtYN6.EditValueChanged += new System.EventHandler(this.txtYN_EditValueChanged);
            this.layoutControlPeriod.Controls.Add(this.txtYN6);
            this.layoutControlPeriod.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblTotalYN", Text = "车辆费用合计：", Location = new System.Drawing.Point(818, 91) });
            this.txtTotalYN.Location = new System.Drawing.Point(958, 88);
            this.txtTotalYN.Name = "txtTotalYN";
            this.txtTotalYN.Size = new System.Drawing.Size(120, 20);
            this.txtTotalYN.ReadOnly = true;
            this.txtTotalYN.EditValueChanged += new System.EventHandler(this.Txt_EditValueChangedTotal);
            this.layoutControlPeriod.Controls.Add(this.txtTotalYN);
            this.layoutControlPeriod.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblPerson1", Text = "操作工资：", Location = new System.Drawing.Point(8, 121) });
            this.txtPerson1.Location = new System.Drawing.Point(148, 118);
            this.txtPerson1.Name = "txtPerson1";
            this.txtPerson1.Size = new System.Drawing.Size(120, 20);
            this.txtPerson1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.txtPerson1.EditValueChanged += new System.EventHandler(this.txtPerson_EditValueChanged);
            this.layoutControlPeriod.Controls.Add(this.txtPerson1);
            this.layoutControlPeriod.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblPerson2", Text = "客服工资：", Location = new System.Drawing.Point(278, 121) });
            this.txtPerson2.Location = new System.Drawing.Point(418, 118);
            this.txtPerson2.Name = "txtPerson2";
            this.txtPerson2.Size = new System.Drawing.Size(120, 20);
            this.txtPerson2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.txtPerson2.EditValueChanged += new System.EventHandler(this.txtPerson_EditValueChanged);
            this.layoutControlPeriod.Controls.Add(this.txtPerson2);
            this.layoutControlPeriod.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblPerson3", Text = "司机工资：", Location = new System.Drawing.Point(548, 121) });
            this.txtPerson3.Location = new System.Drawing.Point(688, 118);
            this.txtPerson3.Name = "txtPerson3";
            this.txtPerson3.Size = new System.Drawing.Size(120, 20);
            this.txtPerson3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.txtPerson3.EditValueChanged += new System.EventHandler(this.txtPerson_EditValueChanged);
            this.layoutControlPeriod.Controls.Add(this.txtPerson3);
            this.layoutControlPeriod.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblPerson4", Text = "后勤工资：", Location = new System.Drawing.Point(818, 121) });
            this.txtPerson4.Location = new System.Drawing.Point(958, 118);
            this.txtPerson4.Name = "txtPerson4";
            this.txtPerson4.Size = new System.Drawing.Size(120, 20);
            this.txtPerson4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.txtPerson4.EditValueChanged += new System.EventHandler(this.txtPerson_EditValueChanged);
            this.layoutControlPeriod.Controls.Add(this.txtPerson4);
            this.layoutControlPeriod.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblPerson5", Text = "管理工资：", Location = new System.Drawing.Point(8, 151) });
            this.txtPerson5.Location = new System.Drawing.Point(148, 148);
            this.txtPerson5.Name = "txtPerson5";
            this.txtPerson5.Size = new System.Drawing.Size(120, 20);
            this.txtPerson5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.txtPerson5.EditValueChanged += new System.EventHandler(this.txtPerson_EditValueChanged);
            this.layoutControlPeriod.Controls.Add(this.txtPerson5);
            this.layoutControlPeriod.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblPerson6", Text = "社保：", Location = new System.Drawing.Point(278, 151) });
            this.txtPerson6.Location = new System.Drawing.Point(418, 148);
            this.txtPerson6.Name = "txtPerson6";
            this.txtPerson6.Size = new System.Drawing.Size(120, 20);
            this.txtPerson6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.txtPerson6.EditValueChanged += new System.EventHandler(this.txtPerson_EditValueChanged);
            this.layoutControlPeriod.Controls.Add(this.txtPerson6);
            this.layoutControlPeriod.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblTotalPerson", Text = "人力成本合计：", Location = new System.Drawing.Point(548, 151) });
            this.txtTotalPerson.Location = new System.Drawing.Point(688, 148);
            this.txtTotalPerson.Name = "txtTotalPerson";
            this.txtTotalPerson.Size = new System.Drawing.Size(120, 20);
            this.txtTotalPerson.ReadOnly = true;
            this.txtTotalPerson.EditValueChanged += new System.EventHandler(this.Txt_EditValueChangedTotal);
            this.layoutControlPeriod.Controls.Add(this.txtTotalPerson);
            this.layoutControlPeriod.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblSDT", Text = "水电费：", Location = new System.Drawing.Point(818, 151) });
            this.txtSDT.Location = new System.Drawing.Point(958, 148);
            this.txtSDT.Name = "txtSDT";
            this.txtSDT.Size = new System.Drawing.Size(120, 20);
            this.txtSDT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.txtSDT.EditValueChanged += new System.EventHandler(this.Txt_EditValueChangedTotal);
            this.layoutControlPeriod.Controls.Add(this.txtSDT);
            this.layoutControlPeriod.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblFax", Text = "税费：", Location = new System.Drawing.Point(8, 181) });
            this.txtFax.Location = new System.Drawing.Point(148, 178);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(120, 20);
            this.txtFax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.txtFax.EditValueChanged += new System.EventHandler(this.Txt_EditValueChangedTotal);
            this.layoutControlPeriod.Controls.Add(this.txtFax);
            this.layoutControlPeriod.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblZCZJ", Text = "资产折旧：", Location = new System.Drawing.Point(278, 181) });
            this.txtZCZJ.Location = new System.Drawing.Point(418, 178);
            this.txtZCZJ.Name = "txtZCZJ";
            this.txtZCZJ.Size = new System.Drawing.Size(120, 20);
            this.txtZCZJ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.txtZCZJ.EditValueChanged += new System.EventHandler(this.Txt_EditValueChangedTotal);
            this.layoutControlPeriod.Controls.Add(this.txtZCZJ);
            this.layoutControlPeriod.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblOtherFee", Text = "其他费用：", Location = new System.Drawing.Point(548, 181) });
            this.txtOtherFee.Location = new System.Drawing.Point(688, 178);
            this.txtOtherFee.Name = "txtOtherFee";
            this.txtOtherFee.Size = new System.Drawing.Size(120, 20);
            this.txtOtherFee.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.txtOtherFee.EditValueChanged += new System.EventHandler(this.Txt_EditValueChangedTotal);
            this.layoutControlPeriod.Controls.Add(this.txtOtherFee);
            this.layoutControlPeriod.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblFines", Text = "罚款：", Location = new System.Drawing.Point(818, 181) });
            this.txtFines.Location = new System.Drawing.Point(958, 178);
            this.txtFines.Name = "txtFines";
            this.txtFines.Size = new System.Drawing.Size(120, 20);
            this.txtFines.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.txtFines.EditValueChanged += new System.EventHandler(this.Txt_EditValueChangedTotal);
            this.layoutControlPeriod.Controls.Add(this.txtFines);
            this.layoutControlPeriod.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblJGOther", Text = "接货其他费用：", Location = new System.Drawing.Point(8, 211) });
            this.txtJGOther.Location = new System.Drawing.Point(148, 208);
            this.txtJGOther.Name = "txtJGOther";
            this.txtJGOther.Size = new System.Drawing.Size(120, 20);
            this.txtJGOther.ReadOnly = true;
            this.txtJGOther.EditValueChanged += new System.EventHandler(this.Txt_EditValueChangedTotal);
            this.layoutControlPeriod.Controls.Add(this.txtJGOther);
            this.layoutControlPeriod.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblTotal", Text = "费用合计：", Location = new System.Drawing.Point(278, 211) });
            this.txtTotal.Location = new System.Drawing.Point(418, 208);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(120, 20);
            this.txtTotal.ReadOnly = true;
            this.txtTotal.EditValueChanged += new System.EventHandler(this.Txt_Total);
            this.layoutControlPeriod.Controls.Add(this.txtTotal);
            this.layoutControlPeriod.Controls.Add(new DevExpress.XtraEditors.LabelControl { Name = "lblAllProfit", Text = "总毛利：", Location = new System.Drawing.Point(548, 211) });
            this.txtAllProfit.Location = new System.Drawing.Point(688, 208);
            this.txtAllProfit.Name = "txtAllProfit";
            this.txtAllProfit.Size = new System.Drawing.Size(120, 20);
            this.txtAllProfit.ReadOnly = true;
            this.layoutControlPeriod.Controls.Add(this.txtAllProfit);
            // 
            // pnlButtons
            // 
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Height = 40;
            this.pnlButtons.Controls.Add(this.btnCommit);
            this.pnlButtons.Controls.Add(this.btnClose);
            // 
            // btnCommit
            // 
            this.btnCommit.Location = new System.Drawing.Point(8, 8);
            this.btnCommit.Name = "btnCommit";
            this.btnCommit.Size = new System.Drawing.Size(75, 23);
            this.btnCommit.Text = "提交";
            this.btnCommit.Click += new System.EventHandler(this.btnCommit_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(95, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmBusinessStationOperation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 700);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "FrmBusinessStationOperation";
            this.Text = "营业部运营月度对比";
            this.Load += new System.EventHandler(this.FrmBusinessStationOperation_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl gcStation;
        private DevExpress.XtraGrid.Views.Grid.GridView gvStation;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit stationOperation;
        private DevExpress.XtraGrid.Columns.GridColumn colOperation;
        private System.Windows.Forms.Panel pnlTop;
        private DevExpress.XtraEditors.DateEdit dtYearMonth;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private System.Windows.Forms.Panel pnlEdit;
        private System.Windows.Forms.Panel pnlButtons;
        private DevExpress.XtraEditors.SimpleButton btnCommit;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider error;
        private DevExpress.XtraLayout.LayoutControl layoutControlBasicData;
        private DevExpress.XtraEditors.TextEdit txtEmp;
        private DevExpress.XtraEditors.TextEdit txtOperator;
        private DevExpress.XtraEditors.TextEdit txtCustomerService;
        private DevExpress.XtraEditors.TextEdit txtFinance;
        private DevExpress.XtraEditors.TextEdit txtLogistics;
        private DevExpress.XtraEditors.TextEdit txtManagement;
        private DevExpress.XtraEditors.TextEdit txtDriver;
        private DevExpress.XtraEditors.TextEdit txtTotalHuman;
        private DevExpress.XtraEditors.TextEdit txtVehicleNumber;
        private DevExpress.XtraEditors.TextEdit txtOpArea;
        private DevExpress.XtraEditors.TextEdit txtOfficeArea;
        private DevExpress.XtraEditors.TextEdit txtSelfStoreArea;
        private DevExpress.XtraEditors.TextEdit txtDormitoryArea;
        private DevExpress.XtraEditors.TextEdit txtCenterDistance;
        private DevExpress.XtraLayout.LayoutControl layoutControlInOut;
        private DevExpress.XtraEditors.TextEdit txtMarketVote;
        private DevExpress.XtraEditors.TextEdit txtMarkVote;
        private DevExpress.XtraEditors.TextEdit txtJGTakingWeight;
        private DevExpress.XtraEditors.TextEdit txtJGTakingTicket;
        private DevExpress.XtraEditors.TextEdit txtJGDlvTicket;
        private DevExpress.XtraLayout.LayoutControl layoutControlSend;
        private DevExpress.XtraEditors.TextEdit txtJGIncomeSubside;
        private DevExpress.XtraEditors.TextEdit txtJGBalanceIn;
        private DevExpress.XtraEditors.TextEdit txtSubSendFee;
        private DevExpress.XtraEditors.TextEdit txtEmpSendFee;
        private DevExpress.XtraEditors.TextEdit txtJGCostInOp;
        private DevExpress.XtraEditors.TextEdit txtOtherSendFee;
        private DevExpress.XtraEditors.TextEdit txtSendProfit;
        private DevExpress.XtraLayout.LayoutControl layoutControlTaking;
        private DevExpress.XtraEditors.TextEdit txtSDIn;
        private DevExpress.XtraEditors.TextEdit txtZYIn;
        private DevExpress.XtraEditors.TextEdit txtFBIn;
        private DevExpress.XtraEditors.TextEdit txtEmpIn;
        private DevExpress.XtraEditors.TextEdit txtSCBFJIn;
        private DevExpress.XtraEditors.TextEdit txtJGCostMat;
        private DevExpress.XtraEditors.TextEdit txtJGCostTransfer;
        private DevExpress.XtraEditors.TextEdit txtSCBCB;
        private DevExpress.XtraEditors.TextEdit txtJgBuildBag;
        private DevExpress.XtraEditors.TextEdit txtXxBuildBag;
        private DevExpress.XtraEditors.TextEdit txtJGBalanceOut;
        private DevExpress.XtraEditors.TextEdit txtTakingProfit;
        private DevExpress.XtraLayout.LayoutControl layoutControlPeriod;
        private DevExpress.XtraEditors.TextEdit txtField1;
        private DevExpress.XtraEditors.TextEdit txtField2;
        private DevExpress.XtraEditors.TextEdit txtField3;
        private DevExpress.XtraEditors.TextEdit txtField4;
        private DevExpress.XtraEditors.TextEdit txtTotalField;
        private DevExpress.XtraEditors.TextEdit txtYN1;
        private DevExpress.XtraEditors.TextEdit txtYN2;
        private DevExpress.XtraEditors.TextEdit txtYN3;
        private DevExpress.XtraEditors.TextEdit txtYN4;
        private DevExpress.XtraEditors.TextEdit txtYN5;
        private DevExpress.XtraEditors.TextEdit txtYN6;
        private DevExpress.XtraEditors.TextEdit txtTotalYN;
        private DevExpress.XtraEditors.TextEdit txtPerson1;
        private DevExpress.XtraEditors.TextEdit txtPerson2;
        private DevExpress.XtraEditors.TextEdit txtPerson3;
        private DevExpress.XtraEditors.TextEdit txtPerson4;
        private DevExpress.XtraEditors.TextEdit txtPerson5;
        private DevExpress.XtraEditors.TextEdit txtPerson6;
        private DevExpress.XtraEditors.TextEdit txtTotalPerson;
        private DevExpress.XtraEditors.TextEdit txtSDT;
        private DevExpress.XtraEditors.TextEdit txtFax;
        private DevExpress.XtraEditors.TextEdit txtZCZJ;
        private DevExpress.XtraEditors.TextEdit txtOtherFee;
        private DevExpress.XtraEditors.TextEdit txtFines;
        private DevExpress.XtraEditors.TextEdit txtJGOther;
        private DevExpress.XtraEditors.TextEdit txtTotal;
        private DevExpress.XtraEditors.TextEdit txtAllProfit;
    }
}
