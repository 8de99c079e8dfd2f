namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    partial class UcUpgradeComplaint
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider getFocusChangeColorProvider1;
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.getFocusChangeColorProvider1 = new NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.chkDuty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autotxtDutyStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autotxtSendStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSmallProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBigProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaintSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPriorLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustomerType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplaintContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbMsgContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisterCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoOfficeCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBaseProblem)).BeginInit();
            this.pnlBaseProblem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOtherInfo)).BeginInit();
            this.pnlOtherInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlStationEdit)).BeginInit();
            this.pnlStationEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButton)).BeginInit();
            this.pnlButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlStatus)).BeginInit();
            this.pnlStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpgradeToNorrarelTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInsuredFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbGoodsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlatformValue.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnFindCustomerTel
            // 
            this.btnFindCustomerTel.Visible = false;
            // 
            // btnFindOtherPhone
            // 
            this.btnFindOtherPhone.Visible = false;
            // 
            // btnFindReceiveMobile
            // 
            this.btnFindReceiveMobile.Visible = false;
            // 
            // btnListenRecord
            // 
            this.btnListenRecord.Location = new System.Drawing.Point(507, 3);
            this.btnListenRecord.TabIndex = 24;
            // 
            // chkDuty
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.chkDuty, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.No);
            this.chkDuty.Location = new System.Drawing.Point(246, 2);
            this.chkDuty.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkDuty.Properties.Appearance.Options.UseForeColor = true;
            this.chkDuty.Size = new System.Drawing.Size(57, 19);
            // 
            // autotxtDutyStation
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.autotxtDutyStation, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.No);
            this.autotxtDutyStation.Location = new System.Drawing.Point(392, 1);
            this.autotxtDutyStation.Size = new System.Drawing.Size(180, 20);
            this.autotxtDutyStation.TabIndex = 12;
            // 
            // autotxtSendStation
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.autotxtSendStation, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.No);
            this.autotxtSendStation.Location = new System.Drawing.Point(64, 1);
            this.autotxtSendStation.Size = new System.Drawing.Size(180, 20);
            this.autotxtSendStation.TabIndex = 11;
            // 
            // chkInsuredFlag
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.chkInsuredFlag, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.No);
            this.chkInsuredFlag.Location = new System.Drawing.Point(527, 71);
            this.chkInsuredFlag.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkInsuredFlag.Properties.Appearance.Options.UseForeColor = true;
            // 
            // cmbSmallProblem
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.cmbSmallProblem, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.No);
            this.cmbSmallProblem.Location = new System.Drawing.Point(256, 27);
            this.cmbSmallProblem.TabIndex = 5;
            this.cmbSmallProblem.EditValueChanged += new System.EventHandler(this.cmbSmallProblem_EditValueChanged);
            // 
            // cmbBigProblem
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.cmbBigProblem, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.No);
            this.cmbBigProblem.Location = new System.Drawing.Point(64, 27);
            this.cmbBigProblem.TabIndex = 4;
            this.cmbBigProblem.EditValueChanged += new System.EventHandler(this.cmbBigProblem_EditValueChanged);
            // 
            // cmbComplaintSource
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.cmbComplaintSource, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.No);
            this.cmbComplaintSource.Location = new System.Drawing.Point(447, 27);
            this.cmbComplaintSource.TabIndex = 6;
            // 
            // lblComplaintCode
            // 
            this.lblComplaintCode.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblComplaintCode.Location = new System.Drawing.Point(11, 4);
            // 
            // cmbPriorLevel
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.cmbPriorLevel, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.No);
            this.cmbPriorLevel.Location = new System.Drawing.Point(256, 50);
            this.cmbPriorLevel.TabIndex = 8;
            // 
            // lblCustomerType
            // 
            this.lblCustomerType.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCustomerType.Location = new System.Drawing.Point(311, 53);
            // 
            // cmbCustomerType
            // 
            this.cmbCustomerType.Location = new System.Drawing.Point(363, 50);
            this.cmbCustomerType.TabIndex = 106;
            // 
            // rgSex
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.rgSex, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.No);
            this.rgSex.Location = new System.Drawing.Point(491, 48);
            this.rgSex.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgSex.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgSex.Properties.Appearance.Options.UseBackColor = true;
            this.rgSex.Properties.Appearance.Options.UseFont = true;
            this.rgSex.Size = new System.Drawing.Size(80, 25);
            this.rgSex.TabIndex = 3;
            // 
            // labelControl56
            // 
            this.labelControl56.Location = new System.Drawing.Point(11, 5);
            // 
            // labelControl57
            // 
            this.labelControl57.Location = new System.Drawing.Point(205, 53);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(11, 3);
            this.btnSave.TabIndex = 17;
            // 
            // labelControl60
            // 
            this.labelControl60.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl60.Location = new System.Drawing.Point(205, 30);
            // 
            // labelControl55
            // 
            this.labelControl55.Location = new System.Drawing.Point(438, 53);
            // 
            // txtCustomerName
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.No);
            this.txtCustomerName.Location = new System.Drawing.Point(64, 4);
            this.txtCustomerName.Size = new System.Drawing.Size(125, 20);
            this.txtCustomerName.TabIndex = 1;
            // 
            // lblOrderOrWaybill
            // 
            this.lblOrderOrWaybill.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblOrderOrWaybill.Location = new System.Drawing.Point(5, 53);
            this.lblOrderOrWaybill.Size = new System.Drawing.Size(52, 14);
            this.lblOrderOrWaybill.Text = "运单号：";
            // 
            // lbDutyOrgCode
            // 
            this.lbDutyOrgCode.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbDutyOrgCode.Location = new System.Drawing.Point(341, 4);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(235, 3);
            this.btnReset.TabIndex = 20;
            // 
            // labelControl123
            // 
            this.labelControl123.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl123.Location = new System.Drawing.Point(11, 7);
            // 
            // txtWaybillNo
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtWaybillNo, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.No);
            this.txtWaybillNo.Location = new System.Drawing.Point(64, 50);
            this.txtWaybillNo.TabIndex = 7;
            // 
            // labelControl54
            // 
            this.labelControl54.Location = new System.Drawing.Point(11, 28);
            // 
            // lklbTotalCount
            // 
            this.lklbTotalCount.Location = new System.Drawing.Point(385, 1);
            this.lklbTotalCount.Size = new System.Drawing.Size(29, 25);
            // 
            // txtTelephone
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtTelephone, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.No);
            this.txtTelephone.Location = new System.Drawing.Point(256, 4);
            this.txtTelephone.Size = new System.Drawing.Size(125, 20);
            this.txtTelephone.TabIndex = 2;
            // 
            // btnOutCallPhone
            // 
            this.btnOutCallPhone.Location = new System.Drawing.Point(356, 4);
            // 
            // txtSendAddress
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtSendAddress, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.No);
            this.txtSendAddress.Location = new System.Drawing.Point(64, 2);
            this.txtSendAddress.Size = new System.Drawing.Size(508, 20);
            this.txtSendAddress.TabIndex = 13;
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(167, 3);
            this.btnEdit.TabIndex = 19;
            // 
            // labelControl45
            // 
            this.labelControl45.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl45.Location = new System.Drawing.Point(205, 7);
            // 
            // btnLoadBill
            // 
            this.btnLoadBill.Location = new System.Drawing.Point(164, 50);
            // 
            // txtReceiveAddress
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtReceiveAddress, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.No);
            this.txtReceiveAddress.Location = new System.Drawing.Point(64, 25);
            this.txtReceiveAddress.Size = new System.Drawing.Size(508, 20);
            this.txtReceiveAddress.TabIndex = 14;
            // 
            // txtComplaintContent
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtComplaintContent, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.No);
            this.txtComplaintContent.Location = new System.Drawing.Point(64, 71);
            this.txtComplaintContent.Size = new System.Drawing.Size(508, 100);
            this.txtComplaintContent.TabIndex = 16;
            // 
            // labelControl43
            // 
            this.labelControl43.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl43.Location = new System.Drawing.Point(396, 30);
            // 
            // labelControl138
            // 
            this.labelControl138.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl138.Location = new System.Drawing.Point(11, 30);
            // 
            // labelControl106
            // 
            this.labelControl106.Location = new System.Drawing.Point(23, 51);
            // 
            // lblComplaint
            // 
            this.lblComplaint.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblComplaint.Location = new System.Drawing.Point(11, 114);
            // 
            // cbbMsgContent
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.cbbMsgContent, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.No);
            this.cbbMsgContent.Location = new System.Drawing.Point(64, 48);
            this.cbbMsgContent.Size = new System.Drawing.Size(125, 20);
            this.cbbMsgContent.TabIndex = 15;
            // 
            // btnClaim
            // 
            this.btnClaim.Location = new System.Drawing.Point(8, 138);
            this.btnClaim.TabIndex = 301;
            // 
            // btnErrorCorrect
            // 
            this.btnErrorCorrect.Location = new System.Drawing.Point(8, 78);
            this.btnErrorCorrect.TabIndex = 272;
            // 
            // btnReComplaint
            // 
            this.btnReComplaint.Location = new System.Drawing.Point(79, 3);
            this.btnReComplaint.TabIndex = 18;
            // 
            // lblOfficeCode
            // 
            this.lblOfficeCode.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblOfficeCode.Location = new System.Drawing.Point(23, 76);
            // 
            // txtRegisterCode
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtRegisterCode, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.No);
            this.txtRegisterCode.Location = new System.Drawing.Point(256, 73);
            this.txtRegisterCode.TabIndex = 10;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Location = new System.Drawing.Point(205, 76);
            // 
            // autoOfficeCode
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.autoOfficeCode, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.No);
            this.autoOfficeCode.Location = new System.Drawing.Point(64, 73);
            this.autoOfficeCode.TabIndex = 9;
            // 
            // pnlBaseProblem
            // 
            this.pnlBaseProblem.Location = new System.Drawing.Point(0, 26);
            this.pnlBaseProblem.Size = new System.Drawing.Size(580, 95);
            // 
            // pnlOtherInfo
            // 
            this.pnlOtherInfo.Location = new System.Drawing.Point(0, 144);
            this.pnlOtherInfo.Size = new System.Drawing.Size(580, 197);
            // 
            // pnlStationEdit
            // 
            this.pnlStationEdit.Location = new System.Drawing.Point(0, 121);
            this.pnlStationEdit.Size = new System.Drawing.Size(580, 23);
            // 
            // pnlButton
            // 
            this.pnlButton.Location = new System.Drawing.Point(0, 341);
            this.pnlButton.Size = new System.Drawing.Size(580, 29);
            // 
            // UcComplaintRelatedStation1
            // 
            this.ucComplaintRelatedStation1.Location = new System.Drawing.Point(0, 370);
            this.ucComplaintRelatedStation1.Size = new System.Drawing.Size(580, 230);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Location = new System.Drawing.Point(9, 138);
            this.labelControl3.Visible = false;
            // 
            // txtOrderCode
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtOrderCode, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.No);
            this.txtOrderCode.Location = new System.Drawing.Point(71, 133);
            this.txtOrderCode.Size = new System.Drawing.Size(152, 20);
            this.txtOrderCode.Visible = false;
            // 
            // pnlStatus
            // 
            this.pnlStatus.Size = new System.Drawing.Size(580, 26);
            this.pnlStatus.TabIndex = 381;
            // 
            // labComplaintType
            // 
            this.labComplaintType.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labComplaintType.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labComplaintType.Location = new System.Drawing.Point(5, 6);
            // 
            // labStatus
            // 
            this.labStatus.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labStatus.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labStatus.Location = new System.Drawing.Point(60, 6);
            // 
            // labComplaintTime
            // 
            this.labComplaintTime.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labComplaintTime.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labComplaintTime.Location = new System.Drawing.Point(195, 6);
            // 
            // lblIsComplaint
            // 
            this.lblIsComplaint.Location = new System.Drawing.Point(415, 5);
            // 
            // btnVerify
            // 
            this.btnVerify.Location = new System.Drawing.Point(297, 3);
            this.btnVerify.TabIndex = 21;
            // 
            // btnRepeal
            // 
            this.btnRepeal.Location = new System.Drawing.Point(439, 3);
            this.btnRepeal.TabIndex = 23;
            // 
            // btnReject
            // 
            this.btnReject.Location = new System.Drawing.Point(381, 3);
            this.btnReject.TabIndex = 22;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl4.Location = new System.Drawing.Point(335, 6);
            // 
            // btnAddPhone
            // 
            this.btnAddPhone.Location = new System.Drawing.Point(398, 50);
            this.btnAddPhone.Text = "";
            this.btnAddPhone.Visible = false;
            // 
            // btnAddName
            // 
            this.btnAddName.Location = new System.Drawing.Point(398, 73);
            this.btnAddName.Visible = false;
            // 
            // txtRemark
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtRemark, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.No);
            this.txtRemark.Location = new System.Drawing.Point(64, 174);
            this.txtRemark.Size = new System.Drawing.Size(125, 20);
            this.txtRemark.TabIndex = 17;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(35, 177);
            // 
            // lblGoodsValue
            // 
            this.lblGoodsValue.Location = new System.Drawing.Point(324, 51);
            this.lblGoodsValue.Size = new System.Drawing.Size(48, 114);
            this.lblGoodsValue.TabIndex = 258;
            // 
            // txtGoodsValue
            // 
            this.txtGoodsValue.Location = new System.Drawing.Point(378, 48);
            this.txtGoodsValue.Size = new System.Drawing.Size(58, 20);
            this.txtGoodsValue.TabIndex = 300;
            // 
            // lbCustomerRequireTime
            // 
            this.lbCustomerRequireTime.Location = new System.Drawing.Point(442, 51);
            this.lbCustomerRequireTime.Size = new System.Drawing.Size(48, 114);
            this.lbCustomerRequireTime.TabIndex = 258;
            // 
            // txtCustomerRequireTime
            // 
            this.txtCustomerRequireTime.Location = new System.Drawing.Point(496, 48);
            this.txtCustomerRequireTime.Size = new System.Drawing.Size(47, 20);
            this.txtCustomerRequireTime.TabIndex = 300;
            // 
            // lbCustomerRequireTimeUnit
            // 
            this.lbCustomerRequireTimeUnit.Location = new System.Drawing.Point(544, 51);
            this.lbCustomerRequireTimeUnit.Size = new System.Drawing.Size(24, 14);
            this.lbCustomerRequireTimeUnit.TabIndex = 304;
            // 
            // lblGoodsName
            // 
            this.lblGoodsName.Location = new System.Drawing.Point(197, 51);
            this.lblGoodsName.Size = new System.Drawing.Size(48, 114);
            this.lblGoodsName.TabIndex = 258;
            // 
            // cbbGoodsName
            // 
            this.cbbGoodsName.Location = new System.Drawing.Point(246, 48);
            this.cbbGoodsName.Size = new System.Drawing.Size(72, 20);
            this.cbbGoodsName.TabIndex = 25;
            // 
            // lblReceiverName
            // 
            this.lblReceiverName.Location = new System.Drawing.Point(205, 177);
            this.lblReceiverName.Size = new System.Drawing.Size(48, 14);
            this.lblReceiverName.TabIndex = 297;
            // 
            // txtReceiverName
            // 
            this.txtReceiverName.Location = new System.Drawing.Point(256, 174);
            this.txtReceiverName.Size = new System.Drawing.Size(125, 20);
            this.txtReceiverName.TabIndex = 298;
            // 
            // lblReceiverTel
            // 
            this.lblReceiverTel.Location = new System.Drawing.Point(396, 177);
            this.lblReceiverTel.Size = new System.Drawing.Size(48, 14);
            this.lblReceiverTel.TabIndex = 299;
            // 
            // txtReceiverTel
            // 
            this.txtReceiverTel.Location = new System.Drawing.Point(447, 174);
            this.txtReceiverTel.Size = new System.Drawing.Size(125, 20);
            this.txtReceiverTel.TabIndex = 300;
            // 
            // lblPlatformValue
            // 
            this.lblPlatformValue.Location = new System.Drawing.Point(452, 114);
            this.lblPlatformValue.Size = new System.Drawing.Size(48, 14);
            this.lblPlatformValue.TabIndex = 299;
            this.lblPlatformValue.Visible = false;
            // 
            // txtPlatformValue
            // 
            this.txtPlatformValue.Location = new System.Drawing.Point(503, 111);
            this.txtPlatformValue.Size = new System.Drawing.Size(65, 20);
            this.txtPlatformValue.TabIndex = 300;
            this.txtPlatformValue.Visible = false;
            // 
            // txtUpgradeToNorrarelTime
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtUpgradeToNorrarelTime, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.No);
            this.txtUpgradeToNorrarelTime.Location = new System.Drawing.Point(447, 72);
            // 
            // lblUpgradeToNorrarelTime
            // 
            this.lblUpgradeToNorrarelTime.Location = new System.Drawing.Point(384, 74);
            // 
            // txtOtherPhone
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtOtherPhone, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.No);
            this.txtOtherPhone.Location = new System.Drawing.Point(449, 4);
            this.txtOtherPhone.Size = new System.Drawing.Size(122, 20);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl5.Location = new System.Drawing.Point(395, 7);
            // 
            // btnAddOtherPhone
            // 
            this.btnAddOtherPhone.Visible = false;
            // 
            // labEmpName
            // 
            this.labEmpName.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labEmpName.Location = new System.Drawing.Point(192, 96);
            // 
            // txtEmpName
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtEmpName, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.No);
            this.txtEmpName.Location = new System.Drawing.Point(256, 96);
            // 
            // labEmpCode
            // 
            this.labEmpCode.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labEmpCode.Location = new System.Drawing.Point(4, 99);
            // 
            // txtEmpCode
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtEmpCode, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.No);
            this.txtEmpCode.Location = new System.Drawing.Point(64, 96);
            // 
            // UcUpgradeComplaint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UcUpgradeComplaint";
            this.Size = new System.Drawing.Size(580, 600);
            ((System.ComponentModel.ISupportInitialize)(this.chkDuty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autotxtDutyStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autotxtSendStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSmallProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBigProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaintSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPriorLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustomerType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplaintContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbMsgContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisterCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoOfficeCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBaseProblem)).EndInit();
            this.pnlBaseProblem.ResumeLayout(false);
            this.pnlBaseProblem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOtherInfo)).EndInit();
            this.pnlOtherInfo.ResumeLayout(false);
            this.pnlOtherInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlStationEdit)).EndInit();
            this.pnlStationEdit.ResumeLayout(false);
            this.pnlStationEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButton)).EndInit();
            this.pnlButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlStatus)).EndInit();
            this.pnlStatus.ResumeLayout(false);
            this.pnlStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpgradeToNorrarelTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInsuredFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbGoodsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlatformValue.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
