namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    using Resources = C5.CRM.Client.ComplaintConsult.Properties.Resources;
    public partial class UcTaobaoComplaint
    {
        private System.ComponentModel.IContainer components = null;

        private NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider getFocusChangeColorProvider1;
        protected DevExpress.XtraEditors.SimpleButton btnOrderQuery;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.getFocusChangeColorProvider1 = new NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider(this.components);
            this.btnOrderQuery = new DevExpress.XtraEditors.SimpleButton();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbGoodsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnFindCustomerTel
            // 
            this.btnFindCustomerTel.Visible = false;
            // 
            // lklbTotalCount
            // 
            this.lklbTotalCount.Location = new System.Drawing.Point(370, 2);
            this.lklbTotalCount.Size = new System.Drawing.Size(30, 23);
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
            this.btnListenRecord.TabIndex = 23;
            // 
            // chkDuty
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.chkDuty, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Facts);
            this.chkDuty.Location = new System.Drawing.Point(246, 2);
            this.chkDuty.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkDuty.Properties.Appearance.Options.UseForeColor = true;
            // 
            // autotxtDutyStation
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.autotxtDutyStation, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Facts);
            this.autotxtDutyStation.Location = new System.Drawing.Point(394, 1);
            this.autotxtDutyStation.Size = new System.Drawing.Size(180, 20);
            this.autotxtDutyStation.TabIndex = 11;
            // 
            // autotxtSendStation
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.autotxtSendStation, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Facts);
            this.autotxtSendStation.Location = new System.Drawing.Point(63, 1);
            this.autotxtSendStation.Size = new System.Drawing.Size(180, 20);
            this.autotxtSendStation.TabIndex = 10;
            // 
            // cmbSmallProblem
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.cmbSmallProblem, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Facts);
            this.cmbSmallProblem.Location = new System.Drawing.Point(253, 27);
            this.cmbSmallProblem.TabIndex = 5;
            // 
            // cmbBigProblem
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.cmbBigProblem, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Facts);
            this.cmbBigProblem.Location = new System.Drawing.Point(63, 27);
            this.cmbBigProblem.TabIndex = 4;
            // 
            // cmbComplaintSource
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.cmbComplaintSource, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Facts);
            this.cmbComplaintSource.Location = new System.Drawing.Point(449, 27);
            this.cmbComplaintSource.TabIndex = 6;
            // 
            // lblComplaintCode
            // 
            this.lblComplaintCode.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblComplaintCode.Location = new System.Drawing.Point(10, 4);
            // 
            // cmbPriorLevel
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.cmbPriorLevel, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Facts);
            this.cmbPriorLevel.Location = new System.Drawing.Point(449, 50);
            this.cmbPriorLevel.TabIndex = 9;
            // 
            // lblCustomerType
            // 
            this.lblCustomerType.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCustomerType.Location = new System.Drawing.Point(311, 53);
            this.lblCustomerType.Visible = false;
            // 
            // cmbCustomerType
            // 
            this.cmbCustomerType.Location = new System.Drawing.Point(363, 50);
            this.cmbCustomerType.TabIndex = 106;
            this.cmbCustomerType.Visible = false;
            // 
            // rgSex
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.rgSex, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Facts);
            this.rgSex.Location = new System.Drawing.Point(449, 2);
            this.rgSex.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgSex.Properties.Appearance.Font = new System.Drawing.Font(nameof(Resources.COMPLAINTNEW_STRING_0), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgSex.Properties.Appearance.Options.UseBackColor = true;
            this.rgSex.Properties.Appearance.Options.UseFont = true;
            this.rgSex.Size = new System.Drawing.Size(100, 25);
            this.rgSex.TabIndex = 3;
            // 
            // labelControl56
            // 
            this.labelControl56.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelControl56.Location = new System.Drawing.Point(10, 5);
            // 
            // labelControl57
            // 
            this.labelControl57.Location = new System.Drawing.Point(395, 53);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(11, 3);
            this.btnSave.TabIndex = 16;
            // 
            // labelControl60
            // 
            this.labelControl60.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl60.Location = new System.Drawing.Point(201, 30);
            // 
            // labelControl55
            // 
            this.labelControl55.Location = new System.Drawing.Point(395, 7);
            // 
            // txtCustomerName
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Facts);
            this.txtCustomerName.Location = new System.Drawing.Point(63, 4);
            this.txtCustomerName.Size = new System.Drawing.Size(125, 20);
            this.txtCustomerName.TabIndex = 1;
            // 
            // lblOrderOrWaybill
            // 
            this.lblOrderOrWaybill.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblOrderOrWaybill.Location = new System.Drawing.Point(5, 53);
            this.lblOrderOrWaybill.Size = new System.Drawing.Size(52, 14);
            this.lblOrderOrWaybill.Text = nameof(Resources.COMPLAINTNEW_WAYBILL_NO);
            // 
            // lbDutyOrgCode
            // 
            this.lbDutyOrgCode.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbDutyOrgCode.Location = new System.Drawing.Point(343, 4);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(235, 3);
            this.btnReset.TabIndex = 19;
            // 
            // labelControl123
            // 
            this.labelControl123.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl123.Location = new System.Drawing.Point(10, 7);
            // 
            // txtWaybillNo
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtWaybillNo, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Facts);
            this.txtWaybillNo.Location = new System.Drawing.Point(63, 50);
            this.txtWaybillNo.TabIndex = 7;
            // 
            // labelControl54
            // 
            this.labelControl54.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl54.Location = new System.Drawing.Point(10, 28);
            // 
            // txtTelephone
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtTelephone, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Facts);
            this.txtTelephone.Location = new System.Drawing.Point(253, 4);
            this.txtTelephone.Size = new System.Drawing.Size(125, 20);
            this.txtTelephone.TabIndex = 2;
            // 
            // txtSendAddress
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtSendAddress, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Facts);
            this.txtSendAddress.Location = new System.Drawing.Point(63, 2);
            this.txtSendAddress.Size = new System.Drawing.Size(511, 20);
            this.txtSendAddress.TabIndex = 12;
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(167, 3);
            this.btnEdit.TabIndex = 18;
            // 
            // labelControl45
            // 
            this.labelControl45.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl45.Location = new System.Drawing.Point(201, 7);
            // 
            // btnLoadBill
            // 
            this.btnLoadBill.Location = new System.Drawing.Point(163, 50);
            // 
            // txtReceiveAddress
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtReceiveAddress, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Facts);
            this.txtReceiveAddress.Location = new System.Drawing.Point(63, 25);
            this.txtReceiveAddress.Size = new System.Drawing.Size(511, 20);
            this.txtReceiveAddress.TabIndex = 13;
            // 
            // txtComplaintContent
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtComplaintContent, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Facts);
            this.txtComplaintContent.Location = new System.Drawing.Point(63, 71);
            this.txtComplaintContent.Size = new System.Drawing.Size(511, 90);
            this.txtComplaintContent.TabIndex = 15;
            // 
            // labelControl43
            // 
            this.labelControl43.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl43.Location = new System.Drawing.Point(395, 30);
            // 
            // labelControl138
            // 
            this.labelControl138.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl138.Location = new System.Drawing.Point(10, 30);
            // 
            // labelControl106
            // 
            this.labelControl106.Location = new System.Drawing.Point(22, 51);
            // 
            // lblComplaint
            // 
            this.lblComplaint.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblComplaint.Location = new System.Drawing.Point(10, 109);
            // 
            // cbbMsgContent
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.cbbMsgContent, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Facts);
            this.cbbMsgContent.Location = new System.Drawing.Point(63, 48);
            this.cbbMsgContent.Size = new System.Drawing.Size(125, 20);
            this.cbbMsgContent.TabIndex = 14;
            // 
            // btnReComplaint
            // 
            this.btnReComplaint.Location = new System.Drawing.Point(79, 3);
            this.btnReComplaint.TabIndex = 17;
            // 
            // lblOfficeCode
            // 
            this.lblOfficeCode.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblOfficeCode.Location = new System.Drawing.Point(271, 138);
            this.lblOfficeCode.Visible = false;
            // 
            // txtRegisterCode
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtRegisterCode, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Facts);
            this.txtRegisterCode.Location = new System.Drawing.Point(107, 133);
            this.txtRegisterCode.Size = new System.Drawing.Size(152, 20);
            this.txtRegisterCode.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Location = new System.Drawing.Point(45, 138);
            this.labelControl1.Visible = false;
            // 
            // autoOfficeCode
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.autoOfficeCode, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Facts);
            this.autoOfficeCode.Location = new System.Drawing.Point(332, 133);
            this.autoOfficeCode.Size = new System.Drawing.Size(152, 20);
            this.autoOfficeCode.Visible = false;
            // 
            // pnlBaseProblem
            // 
            this.pnlBaseProblem.Controls.Add(this.btnOrderQuery);
            this.pnlBaseProblem.Location = new System.Drawing.Point(0, 26);
            this.pnlBaseProblem.Size = new System.Drawing.Size(580, 72);
            this.pnlBaseProblem.Controls.SetChildIndex(this.labelControl5, 0);
            this.pnlBaseProblem.Controls.SetChildIndex(this.txtOtherPhone, 0);
            this.pnlBaseProblem.Controls.SetChildIndex(this.btnAddOtherPhone, 0);
            this.pnlBaseProblem.Controls.SetChildIndex(this.btnOrderQuery, 0);
            this.pnlBaseProblem.Controls.SetChildIndex(this.rgSex, 0);
            this.pnlBaseProblem.Controls.SetChildIndex(this.cmbPriorLevel, 0);
            this.pnlBaseProblem.Controls.SetChildIndex(this.cmbCustomerType, 0);
            this.pnlBaseProblem.Controls.SetChildIndex(this.lblCustomerType, 0);
            this.pnlBaseProblem.Controls.SetChildIndex(this.labelControl57, 0);
            this.pnlBaseProblem.Controls.SetChildIndex(this.labelControl60, 0);
            this.pnlBaseProblem.Controls.SetChildIndex(this.cmbComplaintSource, 0);
            this.pnlBaseProblem.Controls.SetChildIndex(this.labelControl55, 0);
            this.pnlBaseProblem.Controls.SetChildIndex(this.cmbBigProblem, 0);
            this.pnlBaseProblem.Controls.SetChildIndex(this.txtCustomerName, 0);
            this.pnlBaseProblem.Controls.SetChildIndex(this.cmbSmallProblem, 0);
            this.pnlBaseProblem.Controls.SetChildIndex(this.lblOrderOrWaybill, 0);
            this.pnlBaseProblem.Controls.SetChildIndex(this.labelControl123, 0);
            this.pnlBaseProblem.Controls.SetChildIndex(this.txtWaybillNo, 0);
            this.pnlBaseProblem.Controls.SetChildIndex(this.labelControl1, 0);
            this.pnlBaseProblem.Controls.SetChildIndex(this.txtTelephone, 0);
            this.pnlBaseProblem.Controls.SetChildIndex(this.txtRegisterCode, 0);
            this.pnlBaseProblem.Controls.SetChildIndex(this.labelControl45, 0);
            this.pnlBaseProblem.Controls.SetChildIndex(this.lblOfficeCode, 0);
            this.pnlBaseProblem.Controls.SetChildIndex(this.btnLoadBill, 0);
            this.pnlBaseProblem.Controls.SetChildIndex(this.autoOfficeCode, 0);
            this.pnlBaseProblem.Controls.SetChildIndex(this.labelControl43, 0);
            this.pnlBaseProblem.Controls.SetChildIndex(this.labelControl138, 0);
            this.pnlBaseProblem.Controls.SetChildIndex(this.labelControl3, 0);
            this.pnlBaseProblem.Controls.SetChildIndex(this.txtOrderCode, 0);
            this.pnlBaseProblem.Controls.SetChildIndex(this.btnAddName, 0);
            this.pnlBaseProblem.Controls.SetChildIndex(this.btnAddPhone, 0);
            // 
            // pnlOtherInfo
            // 
            this.pnlOtherInfo.Location = new System.Drawing.Point(0, 121);
            this.pnlOtherInfo.Size = new System.Drawing.Size(580, 186);
            // 
            // pnlStationEdit
            // 
            this.pnlStationEdit.Location = new System.Drawing.Point(0, 98);
            this.pnlStationEdit.Size = new System.Drawing.Size(580, 23);
            // 
            // pnlButton
            // 
            this.pnlButton.Size = new System.Drawing.Size(580, 28);
            // 
            // ucComplaintRelatedStation1
            // 
            this.ucComplaintRelatedStation1.Location = new System.Drawing.Point(0, 335);
            this.ucComplaintRelatedStation1.Size = new System.Drawing.Size(580, 225);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Location = new System.Drawing.Point(213, 53);
            // 
            // txtOrderCode
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtOrderCode, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Facts);
            this.txtOrderCode.Location = new System.Drawing.Point(253, 50);
            this.txtOrderCode.Size = new System.Drawing.Size(100, 20);
            this.txtOrderCode.TabIndex = 8;
            this.txtOrderCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrderCode_KeyDown);
            // 
            // pnlStatus
            // 
            this.pnlStatus.Size = new System.Drawing.Size(580, 26);
            this.pnlStatus.TabIndex = 381;
            // 
            // labComplaintType
            // 
            this.labComplaintType.Appearance.Font = new System.Drawing.Font(nameof(Resources.COMPLAINTNEW_00), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labComplaintType.Appearance.ForeColor = System.Drawing.Color.Red;
            // 
            // labStatus
            // 
            this.labStatus.Appearance.Font = new System.Drawing.Font(nameof(Resources.COMPLAINTNEW_00), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labStatus.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labStatus.Location = new System.Drawing.Point(95, 6);
            // 
            // labComplaintTime
            // 
            this.labComplaintTime.Appearance.Font = new System.Drawing.Font(nameof(Resources.COMPLAINTNEW_00), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labComplaintTime.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labComplaintTime.Location = new System.Drawing.Point(170, 6);
            // 
            // lblIsComplaint
            // 
            this.lblIsComplaint.Location = new System.Drawing.Point(415, 6);
            // 
            // btnVerify
            // 
            this.btnVerify.Location = new System.Drawing.Point(303, 3);
            this.btnVerify.TabIndex = 20;
            // 
            // btnRepeal
            // 
            this.btnRepeal.Location = new System.Drawing.Point(439, 3);
            this.btnRepeal.TabIndex = 22;
            // 
            // btnReject
            // 
            this.btnReject.Location = new System.Drawing.Point(371, 3);
            this.btnReject.TabIndex = 21;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl4.Location = new System.Drawing.Point(318, 6);
            // 
            // btnAddPhone
            // 
            this.btnAddPhone.Location = new System.Drawing.Point(552, 4);
            this.btnAddPhone.Visible = false;
            // 
            // btnAddName
            // 
            this.btnAddName.Location = new System.Drawing.Point(552, 50);
            this.btnAddName.Visible = false;
            // 
            // txtRemark
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtRemark, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Facts);
            this.txtRemark.Location = new System.Drawing.Point(63, 164);
            this.txtRemark.Size = new System.Drawing.Size(125, 20);
            this.txtRemark.TabIndex = 16;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(34, 167);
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
            this.lblReceiverName.Location = new System.Drawing.Point(197, 167);
            this.lblReceiverName.Size = new System.Drawing.Size(48, 14);
            this.lblReceiverName.TabIndex = 297;
            // 
            // txtReceiverName
            // 
            this.txtReceiverName.Location = new System.Drawing.Point(246, 164);
            this.txtReceiverName.Size = new System.Drawing.Size(58, 20);
            this.txtReceiverName.TabIndex = 298;
            // 
            // lblReceiverTel
            // 
            this.lblReceiverTel.Location = new System.Drawing.Point(324, 167);
            this.lblReceiverTel.Size = new System.Drawing.Size(48, 14);
            this.lblReceiverTel.TabIndex = 299;
            // 
            // txtReceiverTel
            // 
            this.txtReceiverTel.Location = new System.Drawing.Point(378, 164);
            this.txtReceiverTel.Size = new System.Drawing.Size(58, 20);
            this.txtReceiverTel.TabIndex = 300;
            // 
            // lblPlatformValue
            // 
            this.lblPlatformValue.Location = new System.Drawing.Point(452, 167);
            this.lblPlatformValue.Size = new System.Drawing.Size(48, 14);
            this.lblPlatformValue.TabIndex = 299;
            // 
            // txtPlatformValue
            // 
            this.txtPlatformValue.Location = new System.Drawing.Point(503, 164);
            this.txtPlatformValue.Size = new System.Drawing.Size(58, 20);
            this.txtPlatformValue.TabIndex = 300;
            // 
            // txtOtherPhone
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtOtherPhone, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Facts);
            this.txtOtherPhone.Visible = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Visible = false;
            // 
            // btnAddOtherPhone
            // 
            this.btnAddOtherPhone.Visible = false;
            // 
            // btnOrderQuery
            // 
            this.btnOrderQuery.Location = new System.Drawing.Point(353, 50);
            this.btnOrderQuery.Name = nameof(Resources.COMPLAINTNEW_WAYBILL_QUERY);
            this.btnOrderQuery.Size = new System.Drawing.Size(25, 20);
            this.btnOrderQuery.TabIndex = 280;
            this.btnOrderQuery.Text = nameof(Resources.COMPLAINTNEW_QUERY);
            this.btnOrderQuery.Click += new System.EventHandler(this.btnOrderQuery_Click);
            // 
            // UcTaobaoComplaint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = nameof(Resources.COMPLAINTNEW_DETAILINFO);
            this.Size = new System.Drawing.Size(580, 560);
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
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbGoodsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverName.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
