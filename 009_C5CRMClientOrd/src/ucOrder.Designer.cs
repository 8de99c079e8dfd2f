using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.Ord
{
    partial class ucOrder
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.GroupControl groupCtl1;
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            this.s_txt_address = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.btnSelectStation = new DevExpress.XtraEditors.SimpleButton();
            this.atxtAcceptStation = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.chkStationOrder = new DevExpress.XtraEditors.CheckEdit();
            this.s_acp_area = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.ck_isReceive = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl95 = new DevExpress.XtraEditors.LabelControl();
            this.s_txt_name = new DevExpress.XtraEditors.TextEdit();
            this.s_acp_saleMan = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.s_acp_city = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.s_acp_otherPhone = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.s_acp_customerCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.s_acp_phone = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.labelControl91 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl94 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.lbtnShowWay = new System.Windows.Forms.LinkLabel();
            this.btn_reset = new DevExpress.XtraEditors.SimpleButton();
            this.btn_submit = new DevExpress.XtraEditors.SimpleButton();
            this.groupOtherInfo = new DevExpress.XtraEditors.GroupControl();
            this.oth_txt_remark2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.oth_de_takeTime = new DevExpress.XtraEditors.DateEdit();
            this.oth_txt_xinfengNumber = new DevExpress.XtraEditors.TextEdit();
            this.oth_txt_daiziNumber = new DevExpress.XtraEditors.TextEdit();
            this.oth_ck_isCar = new DevExpress.XtraEditors.CheckEdit();
            this.oth_txt_miandanNumber = new DevExpress.XtraEditors.TextEdit();
            this.oth_ck_isXinfeng = new DevExpress.XtraEditors.CheckEdit();
            this.oth_ck_isTalbeVelDai = new DevExpress.XtraEditors.CheckEdit();
            this.oth_txt_remark = new DevExpress.XtraEditors.TextEdit();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.oth_ck_isDaoMiandan = new DevExpress.XtraEditors.CheckEdit();
            this.oth_ck_isZhiHe = new DevExpress.XtraEditors.CheckEdit();
            this.oth_ck_isCall = new DevExpress.XtraEditors.CheckEdit();
            this.oth_cbb_qujianDuan = new DevExpress.XtraEditors.ComboBoxEdit();
            this.oth_ck_isDingShi = new DevExpress.XtraEditors.CheckEdit();
            this.groupCtl4 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.ck_Weipin = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.sv_ck_isDaofu = new DevExpress.XtraEditors.CheckEdit();
            this.sv_ck_isBaoJia = new DevExpress.XtraEditors.CheckEdit();
            this.groupCtl3 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.order_txt_number = new DevExpress.XtraEditors.TextEdit();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.order_txt_heigth = new DevExpress.XtraEditors.TextEdit();
            this.order_txt_width = new DevExpress.XtraEditors.TextEdit();
            this.order_txt_length = new DevExpress.XtraEditors.TextEdit();
            this.order_txt_weigth = new DevExpress.XtraEditors.TextEdit();
            this.order_txt_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.groupCtl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodeId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNetType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeadline = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAging = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDfPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgingCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.r_acp_area = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.r_txt_address = new DevExpress.XtraEditors.TextEdit();
            this.r_txt_name = new DevExpress.XtraEditors.TextEdit();
            this.r_acp_customerCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.r_acp_city = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.r_acp_otherPhone = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.labelControl93 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl92 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.r_acp_phone = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.jumpFocusProvider1 = new NORRAREL.Framework.Client.CoreManager.JumpFocusProvider();
            this.languageProvider1 = new NORRAREL.Framework.Client.CoreManager.LanguageProvider();
            this.btnSenderName = new DevExpress.XtraEditors.SimpleButton();
            this.btnOtherPhone = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddPhone = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btn_StandardRateQuery = new DevExpress.XtraEditors.SimpleButton();
            this.labFirstPrice = new DevExpress.XtraEditors.LabelControl();
            this.labFirstWeight = new DevExpress.XtraEditors.LabelControl();
            this.labNextPrice = new DevExpress.XtraEditors.LabelControl();
            this.labNextWeight = new DevExpress.XtraEditors.LabelControl();
            this.lblNetType = new System.Windows.Forms.Label();
            this.labFreightCollectA = new DevExpress.XtraEditors.LabelControl();
            this.labWebTypeA = new DevExpress.XtraEditors.LabelControl();
            this.labAddedWeightA = new DevExpress.XtraEditors.LabelControl();
            this.labFirstWeightA = new DevExpress.XtraEditors.LabelControl();
            this.labWebTypeB1 = new DevExpress.XtraEditors.LabelControl();
            this.labAddedWeightB1 = new DevExpress.XtraEditors.LabelControl();
            this.labFirstWeightB1 = new DevExpress.XtraEditors.LabelControl();
            this.labAgingAndMoneyB1 = new DevExpress.XtraEditors.LabelControl();
            this.lalAgingAndMoneyA = new DevExpress.XtraEditors.LabelControl();
            this.labAgingAndMoneyB2 = new DevExpress.XtraEditors.LabelControl();
            this.labWebTypeB2 = new DevExpress.XtraEditors.LabelControl();
            this.labFirstWeightB2 = new DevExpress.XtraEditors.LabelControl();
            this.labAddedWeightB2 = new DevExpress.XtraEditors.LabelControl();
            this.labMoneyB2 = new DevExpress.XtraEditors.LabelControl();
            this.labMoneyB1 = new DevExpress.XtraEditors.LabelControl();
            this.labAddedMoneyA = new DevExpress.XtraEditors.LabelControl();
            this.labFirstMoneyA = new DevExpress.XtraEditors.LabelControl();
            this.labAddedMoneyB1 = new DevExpress.XtraEditors.LabelControl();
            this.labFirstMoneyB1 = new DevExpress.XtraEditors.LabelControl();
            this.labAddedMoneyB2 = new DevExpress.XtraEditors.LabelControl();
            this.labFirstMoneyB2 = new DevExpress.XtraEditors.LabelControl();
            this.labNetType = new DevExpress.XtraEditors.LabelControl();
            groupCtl1 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(groupCtl1)).BeginInit();
            groupCtl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.s_txt_address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtAcceptStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStationOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.s_acp_area.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_isReceive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.s_txt_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.s_acp_saleMan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.s_acp_city.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.s_acp_otherPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.s_acp_customerCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.s_acp_phone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupOtherInfo)).BeginInit();
            this.groupOtherInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oth_txt_remark2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oth_de_takeTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oth_de_takeTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oth_txt_xinfengNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oth_txt_daiziNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oth_ck_isCar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oth_txt_miandanNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oth_ck_isXinfeng.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oth_ck_isTalbeVelDai.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oth_txt_remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oth_ck_isDaoMiandan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oth_ck_isZhiHe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oth_ck_isCall.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oth_cbb_qujianDuan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oth_ck_isDingShi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCtl4)).BeginInit();
            this.groupCtl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Weipin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sv_ck_isDaofu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sv_ck_isBaoJia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCtl3)).BeginInit();
            this.groupCtl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.order_txt_number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.order_txt_heigth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.order_txt_width.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.order_txt_length.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.order_txt_weigth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.order_txt_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCtl2)).BeginInit();
            this.groupCtl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.r_acp_area.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.r_txt_address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.r_txt_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.r_acp_customerCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.r_acp_city.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.r_acp_otherPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.r_acp_phone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupCtl1
            // 
            groupCtl1.Controls.Add(this.btnSenderName);
            groupCtl1.Controls.Add(this.btnOtherPhone);
            groupCtl1.Controls.Add(this.btnAddPhone);
            groupCtl1.Controls.Add(this.s_txt_address);
            groupCtl1.Controls.Add(this.btnSelectStation);
            groupCtl1.Controls.Add(this.atxtAcceptStation);
            groupCtl1.Controls.Add(this.labelControl8);
            groupCtl1.Controls.Add(this.chkStationOrder);
            groupCtl1.Controls.Add(this.s_acp_area);
            groupCtl1.Controls.Add(this.ck_isReceive);
            groupCtl1.Controls.Add(this.labelControl95);
            groupCtl1.Controls.Add(this.s_txt_name);
            groupCtl1.Controls.Add(this.s_acp_saleMan);
            groupCtl1.Controls.Add(this.s_acp_city);
            groupCtl1.Controls.Add(this.s_acp_otherPhone);
            groupCtl1.Controls.Add(this.s_acp_customerCode);
            groupCtl1.Controls.Add(this.s_acp_phone);
            groupCtl1.Controls.Add(this.labelControl91);
            groupCtl1.Controls.Add(this.labelControl22);
            groupCtl1.Controls.Add(this.labelControl21);
            groupCtl1.Controls.Add(this.labelControl94);
            groupCtl1.Controls.Add(this.labelControl23);
            groupCtl1.Controls.Add(this.labelControl18);
            groupCtl1.Controls.Add(this.labelControl17);
            groupCtl1.Controls.Add(this.labelControl16);
            groupCtl1.Location = new System.Drawing.Point(0, 0);
            groupCtl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            groupCtl1.Name = "groupCtl1";
            groupCtl1.Size = new System.Drawing.Size(445, 140);
            groupCtl1.TabIndex = 0;
            groupCtl1.Text = "发件人信息";
            // 
            // btnSenderName
            // 
            this.btnSenderName.Location = new System.Drawing.Point(178, 47);
            this.btnSenderName.Name = "btnSenderName";
            this.btnSenderName.Size = new System.Drawing.Size(30, 20);
            this.btnSenderName.TabIndex = 54;
            this.btnSenderName.Text = "...";
            this.btnSenderName.Click += new System.EventHandler(this.btnSenderName_Click);
            // 
            // btnOtherPhone
            // 
            this.btnOtherPhone.Location = new System.Drawing.Point(405, 23);
            this.btnOtherPhone.Name = "btnOtherPhone";
            this.btnOtherPhone.Size = new System.Drawing.Size(30, 20);
            this.btnOtherPhone.TabIndex = 53;
            this.btnOtherPhone.Text = "...";
            this.btnOtherPhone.Click += new System.EventHandler(this.btnOtherPhone_Click);
            // 
            // btnAddPhone
            // 
            this.btnAddPhone.Location = new System.Drawing.Point(178, 23);
            this.btnAddPhone.Name = "btnAddPhone";
            this.btnAddPhone.Size = new System.Drawing.Size(30, 20);
            this.btnAddPhone.TabIndex = 52;
            this.btnAddPhone.Text = "...";
            this.btnAddPhone.Click += new System.EventHandler(this.btnAddPhone_Click);
            // 
            // s_txt_address
            // 
            jumpFocusProvider1.SetDownControl(this.s_txt_address, null);
            this.s_txt_address.ItemCount = 0;
            languageProvider1.SetLanguage(this.s_txt_address, "CRM_C5_Order_ucOrder");
            jumpFocusProvider1.SetLeftControl(this.s_txt_address, null);
            this.s_txt_address.Location = new System.Drawing.Point(64, 93);
            this.s_txt_address.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.s_txt_address.Name = "s_txt_address";
            jumpFocusProvider1.SetNextControl(this.s_txt_address, null);
            this.s_txt_address.PopupOffset = new System.Drawing.Point(12, 0);
            this.s_txt_address.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.s_txt_address.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            jumpFocusProvider1.SetPreviousControl(this.s_txt_address, null);
            this.s_txt_address.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            jumpFocusProvider1.SetRightControl(this.s_txt_address, null);
            this.s_txt_address.SelectAll = false;
            this.s_txt_address.SelectItem = null;
            this.s_txt_address.SelectValue = null;
            this.s_txt_address.Size = new System.Drawing.Size(290, 20);
            this.s_txt_address.TabIndex = 51;
            this.s_txt_address.TriggersEnabled = true;
            jumpFocusProvider1.SetUpControl(this.s_txt_address, null);
            this.s_txt_address.ItemSelected += new System.Action<object>(this.s_txt_address_ItemSelected);
            this.s_txt_address.KeyDown += new System.Windows.Forms.KeyEventHandler(this.s_txt_address_KeyDown_1);
            this.s_txt_address.Leave += new System.EventHandler(this.s_txt_address_Leave);
            // 
            // btnSelectStation
            // 
            this.btnSelectStation.Location = new System.Drawing.Point(360, 92);
            this.btnSelectStation.Name = "btnSelectStation";
            this.btnSelectStation.Size = new System.Drawing.Size(75, 23);
            this.btnSelectStation.TabIndex = 50;
            this.btnSelectStation.Text = "车辆/航班";
            this.btnSelectStation.Click += new System.EventHandler(this.btnSelectStation_Click);
            this.btnSelectStation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnSelectStation_KeyDown);
            // 
            // atxtAcceptStation
            // 
            jumpFocusProvider1.SetDownControl(this.atxtAcceptStation, null);
            this.atxtAcceptStation.ItemCount = 0;
            languageProvider1.SetLanguage(this.atxtAcceptStation, "CRM_C5_Order_ucOrder");
            jumpFocusProvider1.SetLeftControl(this.atxtAcceptStation, null);
            this.atxtAcceptStation.Location = new System.Drawing.Point(64, 116);
            this.atxtAcceptStation.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.atxtAcceptStation.Name = "atxtAcceptStation";
            jumpFocusProvider1.SetNextControl(this.atxtAcceptStation, null);
            this.atxtAcceptStation.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtAcceptStation.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtAcceptStation.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            jumpFocusProvider1.SetPreviousControl(this.atxtAcceptStation, null);
            this.atxtAcceptStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            jumpFocusProvider1.SetRightControl(this.atxtAcceptStation, null);
            this.atxtAcceptStation.SelectAll = false;
            this.atxtAcceptStation.SelectItem = null;
            this.atxtAcceptStation.SelectValue = null;
            this.atxtAcceptStation.Size = new System.Drawing.Size(150, 20);
            this.atxtAcceptStation.TabIndex = 48;
            this.atxtAcceptStation.TriggersEnabled = true;
            jumpFocusProvider1.SetUpControl(this.atxtAcceptStation, null);
            this.atxtAcceptStation.ItemSelected += new System.Action<object>(this.atxtAcceptStation_ItemSelected);
            this.atxtAcceptStation.EditValueChanged += new System.EventHandler(this.atxtAcceptStation_EditValueChanged);
            this.atxtAcceptStation.TextChanged += new System.EventHandler(this.atxtAcceptStation_TextChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(11, 118);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 49;
            this.labelControl8.Text = "寄件车站";
            // 
            // chkStationOrder
            // 
            jumpFocusProvider1.SetDownControl(this.chkStationOrder, null);
            languageProvider1.SetLanguage(this.chkStationOrder, "CRM_C5_Order_ucOrder.chkStationOrder");
            jumpFocusProvider1.SetLeftControl(this.chkStationOrder, null);
            this.chkStationOrder.Location = new System.Drawing.Point(354, 116);
            this.chkStationOrder.Name = "chkStationOrder";
            jumpFocusProvider1.SetNextControl(this.chkStationOrder, null);
            jumpFocusProvider1.SetPreviousControl(this.chkStationOrder, null);
            this.chkStationOrder.Properties.Caption = "车站代下单";
            jumpFocusProvider1.SetRightControl(this.chkStationOrder, null);
            this.chkStationOrder.Size = new System.Drawing.Size(80, 19);
            this.chkStationOrder.TabIndex = 47;
            jumpFocusProvider1.SetUpControl(this.chkStationOrder, null);
            this.chkStationOrder.CheckedChanged += new System.EventHandler(this.chkStationOrder_CheckedChanged);
            // 
            // s_acp_area
            // 
            jumpFocusProvider1.SetDownControl(this.s_acp_area, null);
            this.s_acp_area.ItemCount = 0;
            languageProvider1.SetLanguage(this.s_acp_area, "CRM_C5_Order_ucOrder");
            jumpFocusProvider1.SetLeftControl(this.s_acp_area, null);
            this.s_acp_area.Location = new System.Drawing.Point(285, 70);
            this.s_acp_area.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.s_acp_area.Name = "s_acp_area";
            jumpFocusProvider1.SetNextControl(this.s_acp_area, null);
            this.s_acp_area.PopupOffset = new System.Drawing.Point(12, 0);
            this.s_acp_area.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.s_acp_area.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            jumpFocusProvider1.SetPreviousControl(this.s_acp_area, null);
            this.s_acp_area.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            jumpFocusProvider1.SetRightControl(this.s_acp_area, null);
            this.s_acp_area.SelectAll = false;
            this.s_acp_area.SelectItem = null;
            this.s_acp_area.SelectValue = null;
            this.s_acp_area.Size = new System.Drawing.Size(150, 20);
            this.s_acp_area.TabIndex = 16;
            this.s_acp_area.TriggersEnabled = true;
            jumpFocusProvider1.SetUpControl(this.s_acp_area, null);
            this.s_acp_area.ItemSelected += new System.Action<object>(this.s_acp_area_ItemSelected);
            this.s_acp_area.TextChanged += new System.EventHandler(this.s_acp_area_TextChanged);
            this.s_acp_area.KeyDown += new System.Windows.Forms.KeyEventHandler(this.s_acp_area_KeyDown);
            this.s_acp_area.Leave += new System.EventHandler(this.s_acp_area_Leave);
            // 
            // ck_isReceive
            // 
            jumpFocusProvider1.SetDownControl(this.ck_isReceive, null);
            languageProvider1.SetLanguage(this.ck_isReceive, "CRM_C5_Order_ucOrder");
            jumpFocusProvider1.SetLeftControl(this.ck_isReceive, null);
            this.ck_isReceive.Location = new System.Drawing.Point(94, 1);
            this.ck_isReceive.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ck_isReceive.Name = "ck_isReceive";
            jumpFocusProvider1.SetNextControl(this.ck_isReceive, null);
            jumpFocusProvider1.SetPreviousControl(this.ck_isReceive, null);
            this.ck_isReceive.Properties.Caption = "取件已完成";
            jumpFocusProvider1.SetRightControl(this.ck_isReceive, null);
            this.ck_isReceive.Size = new System.Drawing.Size(137, 19);
            this.ck_isReceive.TabIndex = 10;
            jumpFocusProvider1.SetUpControl(this.ck_isReceive, null);
            this.ck_isReceive.CheckedChanged += new System.EventHandler(this.ck_isReceive_CheckedChanged);
            // 
            // labelControl95
            // 
            this.labelControl95.Location = new System.Drawing.Point(64, 3);
            this.labelControl95.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl95.Name = "labelControl95";
            this.labelControl95.Size = new System.Drawing.Size(23, 14);
            this.labelControl95.TabIndex = 46;
            this.labelControl95.Text = "必填";
            // 
            // s_txt_name
            // 
            jumpFocusProvider1.SetDownControl(this.s_txt_name, null);
            languageProvider1.SetLanguage(this.s_txt_name, "CRM_C5_Order_ucOrder");
            jumpFocusProvider1.SetLeftControl(this.s_txt_name, null);
            this.s_txt_name.Location = new System.Drawing.Point(64, 47);
            this.s_txt_name.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.s_txt_name.Name = "s_txt_name";
            jumpFocusProvider1.SetNextControl(this.s_txt_name, null);
            jumpFocusProvider1.SetPreviousControl(this.s_txt_name, null);
            jumpFocusProvider1.SetRightControl(this.s_txt_name, null);
            this.s_txt_name.Size = new System.Drawing.Size(114, 20);
            this.s_txt_name.TabIndex = 13;
            jumpFocusProvider1.SetUpControl(this.s_txt_name, null);
            this.s_txt_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.s_txt_name_KeyDown);
            // 
            // s_acp_saleMan
            // 
            jumpFocusProvider1.SetDownControl(this.s_acp_saleMan, null);
            this.s_acp_saleMan.ItemCount = 0;
            languageProvider1.SetLanguage(this.s_acp_saleMan, "CRM_C5_Order_ucOrder");
            jumpFocusProvider1.SetLeftControl(this.s_acp_saleMan, null);
            this.s_acp_saleMan.Location = new System.Drawing.Point(258, 116);
            this.s_acp_saleMan.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.s_acp_saleMan.Name = "s_acp_saleMan";
            jumpFocusProvider1.SetNextControl(this.s_acp_saleMan, null);
            this.s_acp_saleMan.PopupOffset = new System.Drawing.Point(12, 0);
            this.s_acp_saleMan.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.s_acp_saleMan.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            jumpFocusProvider1.SetPreviousControl(this.s_acp_saleMan, null);
            this.s_acp_saleMan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            jumpFocusProvider1.SetRightControl(this.s_acp_saleMan, null);
            this.s_acp_saleMan.SelectAll = false;
            this.s_acp_saleMan.SelectItem = null;
            this.s_acp_saleMan.SelectValue = null;
            this.s_acp_saleMan.Size = new System.Drawing.Size(96, 20);
            this.s_acp_saleMan.TabIndex = 18;
            this.s_acp_saleMan.TriggersEnabled = true;
            jumpFocusProvider1.SetUpControl(this.s_acp_saleMan, null);
            this.s_acp_saleMan.ItemSelected += new System.Action<object>(this.s_acp_saleMan_ItemSelected);
            this.s_acp_saleMan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.s_acp_saleMan_KeyDown);
            // 
            // s_acp_city
            // 
            jumpFocusProvider1.SetDownControl(this.s_acp_city, null);
            this.s_acp_city.ItemCount = 0;
            languageProvider1.SetLanguage(this.s_acp_city, "CRM_C5_Order_ucOrder");
            jumpFocusProvider1.SetLeftControl(this.s_acp_city, null);
            this.s_acp_city.Location = new System.Drawing.Point(64, 70);
            this.s_acp_city.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.s_acp_city.Name = "s_acp_city";
            jumpFocusProvider1.SetNextControl(this.s_acp_city, null);
            this.s_acp_city.PopupOffset = new System.Drawing.Point(12, 0);
            this.s_acp_city.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.s_acp_city.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            jumpFocusProvider1.SetPreviousControl(this.s_acp_city, null);
            this.s_acp_city.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            jumpFocusProvider1.SetRightControl(this.s_acp_city, null);
            this.s_acp_city.SelectAll = false;
            this.s_acp_city.SelectItem = null;
            this.s_acp_city.SelectValue = null;
            this.s_acp_city.Size = new System.Drawing.Size(150, 20);
            this.s_acp_city.TabIndex = 15;
            this.s_acp_city.TriggersEnabled = true;
            jumpFocusProvider1.SetUpControl(this.s_acp_city, null);
            this.s_acp_city.ItemSelected += new System.Action<object>(this.s_acp_city_ItemSelected);
            this.s_acp_city.TextChanged += new System.EventHandler(this.s_acp_city_TextChanged);
            this.s_acp_city.KeyDown += new System.Windows.Forms.KeyEventHandler(this.s_acp_city_KeyDown);
            // 
            // s_acp_otherPhone
            // 
            jumpFocusProvider1.SetDownControl(this.s_acp_otherPhone, null);
            this.s_acp_otherPhone.ItemCount = 0;
            languageProvider1.SetLanguage(this.s_acp_otherPhone, "CRM_C5_Order_ucOrder");
            jumpFocusProvider1.SetLeftControl(this.s_acp_otherPhone, null);
            this.s_acp_otherPhone.Location = new System.Drawing.Point(285, 24);
            this.s_acp_otherPhone.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.s_acp_otherPhone.Name = "s_acp_otherPhone";
            jumpFocusProvider1.SetNextControl(this.s_acp_otherPhone, null);
            this.s_acp_otherPhone.PopupOffset = new System.Drawing.Point(12, 0);
            this.s_acp_otherPhone.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.s_acp_otherPhone.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            jumpFocusProvider1.SetPreviousControl(this.s_acp_otherPhone, null);
            this.s_acp_otherPhone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, true)});
            jumpFocusProvider1.SetRightControl(this.s_acp_otherPhone, null);
            this.s_acp_otherPhone.SelectAll = false;
            this.s_acp_otherPhone.SelectItem = null;
            this.s_acp_otherPhone.SelectValue = null;
            this.s_acp_otherPhone.Size = new System.Drawing.Size(120, 20);
            this.s_acp_otherPhone.TabIndex = 12;
            this.s_acp_otherPhone.TriggersEnabled = true;
            jumpFocusProvider1.SetUpControl(this.s_acp_otherPhone, null);
            this.s_acp_otherPhone.ItemSelected += new System.Action<object>(this.s_acp_otherPhone_ItemSelected);
            this.s_acp_otherPhone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.s_acp_otherPhone_KeyDown);
            // 
            // s_acp_customerCode
            // 
            jumpFocusProvider1.SetDownControl(this.s_acp_customerCode, null);
            this.s_acp_customerCode.ItemCount = 0;
            languageProvider1.SetLanguage(this.s_acp_customerCode, "CRM_C5_Order_ucOrder");
            jumpFocusProvider1.SetLeftControl(this.s_acp_customerCode, null);
            this.s_acp_customerCode.Location = new System.Drawing.Point(285, 47);
            this.s_acp_customerCode.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.s_acp_customerCode.Name = "s_acp_customerCode";
            jumpFocusProvider1.SetNextControl(this.s_acp_customerCode, null);
            this.s_acp_customerCode.PopupOffset = new System.Drawing.Point(12, 0);
            this.s_acp_customerCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.s_acp_customerCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            jumpFocusProvider1.SetPreviousControl(this.s_acp_customerCode, null);
            this.s_acp_customerCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", null, null, true)});
            jumpFocusProvider1.SetRightControl(this.s_acp_customerCode, null);
            this.s_acp_customerCode.SelectAll = false;
            this.s_acp_customerCode.SelectItem = null;
            this.s_acp_customerCode.SelectValue = null;
            this.s_acp_customerCode.Size = new System.Drawing.Size(150, 20);
            this.s_acp_customerCode.TabIndex = 14;
            this.s_acp_customerCode.TriggersEnabled = true;
            jumpFocusProvider1.SetUpControl(this.s_acp_customerCode, null);
            this.s_acp_customerCode.ItemSelected += new System.Action<object>(this.s_acp_customerCode_ItemSelected);
            this.s_acp_customerCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.s_acp_customerCode_KeyDown);
            // 
            // s_acp_phone
            // 
            jumpFocusProvider1.SetDownControl(this.s_acp_phone, null);
            this.s_acp_phone.ItemCount = 0;
            languageProvider1.SetLanguage(this.s_acp_phone, "CRM_C5_Order_ucOrder");
            jumpFocusProvider1.SetLeftControl(this.s_acp_phone, null);
            this.s_acp_phone.Location = new System.Drawing.Point(64, 24);
            this.s_acp_phone.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.s_acp_phone.Name = "s_acp_phone";
            jumpFocusProvider1.SetNextControl(this.s_acp_phone, null);
            this.s_acp_phone.PopupOffset = new System.Drawing.Point(12, 0);
            this.s_acp_phone.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.s_acp_phone.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            jumpFocusProvider1.SetPreviousControl(this.s_acp_phone, null);
            this.s_acp_phone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, "", null, null, true)});
            jumpFocusProvider1.SetRightControl(this.s_acp_phone, null);
            this.s_acp_phone.SelectAll = false;
            this.s_acp_phone.SelectItem = null;
            this.s_acp_phone.SelectValue = null;
            this.s_acp_phone.Size = new System.Drawing.Size(114, 20);
            this.s_acp_phone.TabIndex = 11;
            this.s_acp_phone.TriggersEnabled = true;
            jumpFocusProvider1.SetUpControl(this.s_acp_phone, null);
            this.s_acp_phone.ItemSelected += new System.Action<object>(this.s_acp_phone_ItemSelected);
            this.s_acp_phone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.s_acp_phone_KeyDown);
            // 
            // labelControl91
            // 
            this.labelControl91.Location = new System.Drawing.Point(232, 50);
            this.labelControl91.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl91.Name = "labelControl91";
            this.labelControl91.Size = new System.Drawing.Size(48, 14);
            this.labelControl91.TabIndex = 37;
            this.labelControl91.Text = "客户编码";
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl22.Location = new System.Drawing.Point(227, 73);
            this.labelControl22.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(53, 14);
            this.labelControl22.TabIndex = 36;
            this.labelControl22.Text = "收件网点";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(232, 27);
            this.labelControl21.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(48, 14);
            this.labelControl21.TabIndex = 35;
            this.labelControl21.Text = "其它电话";
            // 
            // labelControl94
            // 
            this.labelControl94.Location = new System.Drawing.Point(218, 118);
            this.labelControl94.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl94.Name = "labelControl94";
            this.labelControl94.Size = new System.Drawing.Size(36, 14);
            this.labelControl94.TabIndex = 34;
            this.labelControl94.Text = "接货人";
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl23.Location = new System.Drawing.Point(11, 73);
            this.labelControl23.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(48, 14);
            this.labelControl23.TabIndex = 33;
            this.labelControl23.Text = "寄件城市";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl18.Location = new System.Drawing.Point(11, 95);
            this.labelControl18.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(48, 14);
            this.labelControl18.TabIndex = 32;
            this.labelControl18.Text = "寄件地址";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl17.Location = new System.Drawing.Point(23, 50);
            this.labelControl17.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(36, 14);
            this.labelControl17.TabIndex = 31;
            this.labelControl17.Text = "姓   名";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl16.Location = new System.Drawing.Point(11, 27);
            this.labelControl16.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(48, 14);
            this.labelControl16.TabIndex = 30;
            this.labelControl16.Text = "联系电话";
            // 
            // lbtnShowWay
            // 
            this.lbtnShowWay.AutoSize = true;
            this.lbtnShowWay.Location = new System.Drawing.Point(16, 119);
            this.lbtnShowWay.Name = "lbtnShowWay";
            this.lbtnShowWay.Size = new System.Drawing.Size(31, 14);
            this.lbtnShowWay.TabIndex = 49;
            this.lbtnShowWay.TabStop = true;
            this.lbtnShowWay.Text = "线路";
            this.lbtnShowWay.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbtnShowWay_LinkClicked);
            // 
            // btn_reset
            // 
            this.btn_reset.Location = new System.Drawing.Point(6, 63);
            this.btn_reset.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btn_reset.Name = "btn_reset";
            this.btn_reset.Size = new System.Drawing.Size(120, 32);
            this.btn_reset.TabIndex = 65;
            this.btn_reset.Text = "重置";
            this.btn_reset.Click += new System.EventHandler(this.btn_reset_Click);
            // 
            // btn_submit
            // 
            this.btn_submit.Location = new System.Drawing.Point(5, 23);
            this.btn_submit.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btn_submit.Name = "btn_submit";
            this.btn_submit.Size = new System.Drawing.Size(120, 33);
            this.btn_submit.TabIndex = 64;
            this.btn_submit.Text = "下    单";
            this.btn_submit.Click += new System.EventHandler(this.btn_submit_Click);
            // 
            // groupOtherInfo
            // 
            this.groupOtherInfo.Controls.Add(this.oth_txt_remark2);
            this.groupOtherInfo.Controls.Add(this.labelControl7);
            this.groupOtherInfo.Controls.Add(this.labelControl3);
            this.groupOtherInfo.Controls.Add(this.oth_de_takeTime);
            this.groupOtherInfo.Controls.Add(this.oth_txt_xinfengNumber);
            this.groupOtherInfo.Controls.Add(this.oth_txt_daiziNumber);
            this.groupOtherInfo.Controls.Add(this.oth_ck_isCar);
            this.groupOtherInfo.Controls.Add(this.oth_txt_miandanNumber);
            this.groupOtherInfo.Controls.Add(this.oth_ck_isXinfeng);
            this.groupOtherInfo.Controls.Add(this.oth_ck_isTalbeVelDai);
            this.groupOtherInfo.Controls.Add(this.oth_txt_remark);
            this.groupOtherInfo.Controls.Add(this.labelControl46);
            this.groupOtherInfo.Controls.Add(this.oth_ck_isDaoMiandan);
            this.groupOtherInfo.Controls.Add(this.oth_ck_isZhiHe);
            this.groupOtherInfo.Controls.Add(this.oth_ck_isCall);
            this.groupOtherInfo.Controls.Add(this.oth_cbb_qujianDuan);
            this.groupOtherInfo.Controls.Add(this.oth_ck_isDingShi);
            this.groupOtherInfo.Location = new System.Drawing.Point(446, 141);
            this.groupOtherInfo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupOtherInfo.Name = "groupOtherInfo";
            this.groupOtherInfo.Size = new System.Drawing.Size(566, 118);
            this.groupOtherInfo.TabIndex = 3;
            this.groupOtherInfo.Text = "其他信息";
            // 
            // oth_txt_remark2
            // 
            jumpFocusProvider1.SetDownControl(this.oth_txt_remark2, null);
            languageProvider1.SetLanguage(this.oth_txt_remark2, "CRM_C5_Order_ucOrder");
            jumpFocusProvider1.SetLeftControl(this.oth_txt_remark2, null);
            this.oth_txt_remark2.Location = new System.Drawing.Point(90, 92);
            this.oth_txt_remark2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.oth_txt_remark2.Name = "oth_txt_remark2";
            jumpFocusProvider1.SetNextControl(this.oth_txt_remark2, null);
            jumpFocusProvider1.SetPreviousControl(this.oth_txt_remark2, null);
            jumpFocusProvider1.SetRightControl(this.oth_txt_remark2, null);
            this.oth_txt_remark2.Size = new System.Drawing.Size(464, 20);
            this.oth_txt_remark2.TabIndex = 77;
            jumpFocusProvider1.SetUpControl(this.oth_txt_remark2, null);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(10, 95);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(72, 14);
            this.labelControl7.TabIndex = 76;
            this.labelControl7.Text = "取件频率备注";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(66, 3);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(23, 14);
            this.labelControl3.TabIndex = 74;
            this.labelControl3.Text = "必填";
            // 
            // oth_de_takeTime
            // 
            jumpFocusProvider1.SetDownControl(this.oth_de_takeTime, null);
            this.oth_de_takeTime.EditValue = null;
            languageProvider1.SetLanguage(this.oth_de_takeTime, "CRM_C5_Order_ucOrder");
            jumpFocusProvider1.SetLeftControl(this.oth_de_takeTime, null);
            this.oth_de_takeTime.Location = new System.Drawing.Point(82, 24);
            this.oth_de_takeTime.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.oth_de_takeTime.Name = "oth_de_takeTime";
            jumpFocusProvider1.SetNextControl(this.oth_de_takeTime, null);
            jumpFocusProvider1.SetPreviousControl(this.oth_de_takeTime, null);
            this.oth_de_takeTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.oth_de_takeTime.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.oth_de_takeTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.oth_de_takeTime.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Classic;
            this.oth_de_takeTime.Properties.DisplayFormat.FormatString = "M月d日 HH:mm";
            this.oth_de_takeTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.oth_de_takeTime.Properties.EditFormat.FormatString = "M月d日 HH:mm";
            this.oth_de_takeTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.oth_de_takeTime.Properties.Mask.EditMask = "M月d日 HH:mm";
            this.oth_de_takeTime.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            jumpFocusProvider1.SetRightControl(this.oth_de_takeTime, null);
            this.oth_de_takeTime.Size = new System.Drawing.Size(100, 20);
            this.oth_de_takeTime.TabIndex = 42;
            jumpFocusProvider1.SetUpControl(this.oth_de_takeTime, null);
            this.oth_de_takeTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.oth_de_takeTime_KeyDown);
            // 
            // oth_txt_xinfengNumber
            // 
            jumpFocusProvider1.SetDownControl(this.oth_txt_xinfengNumber, null);
            languageProvider1.SetLanguage(this.oth_txt_xinfengNumber, "CRM_C5_Order_ucOrder");
            jumpFocusProvider1.SetLeftControl(this.oth_txt_xinfengNumber, null);
            this.oth_txt_xinfengNumber.Location = new System.Drawing.Point(499, 47);
            this.oth_txt_xinfengNumber.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.oth_txt_xinfengNumber.Name = "oth_txt_xinfengNumber";
            jumpFocusProvider1.SetNextControl(this.oth_txt_xinfengNumber, null);
            jumpFocusProvider1.SetPreviousControl(this.oth_txt_xinfengNumber, null);
            jumpFocusProvider1.SetRightControl(this.oth_txt_xinfengNumber, null);
            this.oth_txt_xinfengNumber.Size = new System.Drawing.Size(55, 20);
            this.oth_txt_xinfengNumber.TabIndex = 52;
            jumpFocusProvider1.SetUpControl(this.oth_txt_xinfengNumber, null);
            this.oth_txt_xinfengNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.oth_txt_xinfengNumber_KeyDown);
            // 
            // oth_txt_daiziNumber
            // 
            jumpFocusProvider1.SetDownControl(this.oth_txt_daiziNumber, null);
            languageProvider1.SetLanguage(this.oth_txt_daiziNumber, "CRM_C5_Order_ucOrder");
            jumpFocusProvider1.SetLeftControl(this.oth_txt_daiziNumber, null);
            this.oth_txt_daiziNumber.Location = new System.Drawing.Point(297, 47);
            this.oth_txt_daiziNumber.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.oth_txt_daiziNumber.Name = "oth_txt_daiziNumber";
            jumpFocusProvider1.SetNextControl(this.oth_txt_daiziNumber, null);
            jumpFocusProvider1.SetPreviousControl(this.oth_txt_daiziNumber, null);
            jumpFocusProvider1.SetRightControl(this.oth_txt_daiziNumber, null);
            this.oth_txt_daiziNumber.Size = new System.Drawing.Size(55, 20);
            this.oth_txt_daiziNumber.TabIndex = 50;
            jumpFocusProvider1.SetUpControl(this.oth_txt_daiziNumber, null);
            this.oth_txt_daiziNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.oth_txt_daiziNumber_KeyDown);
            // 
            // oth_ck_isCar
            // 
            jumpFocusProvider1.SetDownControl(this.oth_ck_isCar, null);
            languageProvider1.SetLanguage(this.oth_ck_isCar, "CRM_C5_Order_ucOrder");
            jumpFocusProvider1.SetLeftControl(this.oth_ck_isCar, null);
            this.oth_ck_isCar.Location = new System.Drawing.Point(485, 25);
            this.oth_ck_isCar.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.oth_ck_isCar.Name = "oth_ck_isCar";
            jumpFocusProvider1.SetNextControl(this.oth_ck_isCar, null);
            jumpFocusProvider1.SetPreviousControl(this.oth_ck_isCar, null);
            this.oth_ck_isCar.Properties.Caption = "上门装车";
            jumpFocusProvider1.SetRightControl(this.oth_ck_isCar, null);
            this.oth_ck_isCar.Size = new System.Drawing.Size(77, 19);
            this.oth_ck_isCar.TabIndex = 46;
            jumpFocusProvider1.SetUpControl(this.oth_ck_isCar, null);
            this.oth_ck_isCar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.oth_ck_isCar_KeyDown);
            // 
            // oth_txt_miandanNumber
            // 
            jumpFocusProvider1.SetDownControl(this.oth_txt_miandanNumber, null);
            languageProvider1.SetLanguage(this.oth_txt_miandanNumber, "CRM_C5_Order_ucOrder");
            jumpFocusProvider1.SetLeftControl(this.oth_txt_miandanNumber, null);
            this.oth_txt_miandanNumber.Location = new System.Drawing.Point(104, 47);
            this.oth_txt_miandanNumber.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.oth_txt_miandanNumber.Name = "oth_txt_miandanNumber";
            jumpFocusProvider1.SetNextControl(this.oth_txt_miandanNumber, null);
            jumpFocusProvider1.SetPreviousControl(this.oth_txt_miandanNumber, null);
            jumpFocusProvider1.SetRightControl(this.oth_txt_miandanNumber, null);
            this.oth_txt_miandanNumber.Size = new System.Drawing.Size(55, 20);
            this.oth_txt_miandanNumber.TabIndex = 48;
            jumpFocusProvider1.SetUpControl(this.oth_txt_miandanNumber, null);
            this.oth_txt_miandanNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.oth_txt_miandanNumber_KeyDown);
            // 
            // oth_ck_isXinfeng
            // 
            jumpFocusProvider1.SetDownControl(this.oth_ck_isXinfeng, null);
            languageProvider1.SetLanguage(this.oth_ck_isXinfeng, "CRM_C5_Order_ucOrder");
            jumpFocusProvider1.SetLeftControl(this.oth_ck_isXinfeng, null);
            this.oth_ck_isXinfeng.Location = new System.Drawing.Point(405, 48);
            this.oth_ck_isXinfeng.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.oth_ck_isXinfeng.Name = "oth_ck_isXinfeng";
            jumpFocusProvider1.SetNextControl(this.oth_ck_isXinfeng, null);
            jumpFocusProvider1.SetPreviousControl(this.oth_ck_isXinfeng, null);
            this.oth_ck_isXinfeng.Properties.Caption = "回单替代(个数)";
            jumpFocusProvider1.SetRightControl(this.oth_ck_isXinfeng, null);
            this.oth_ck_isXinfeng.Size = new System.Drawing.Size(99, 19);
            this.oth_ck_isXinfeng.TabIndex = 51;
            jumpFocusProvider1.SetUpControl(this.oth_ck_isXinfeng, null);
            this.oth_ck_isXinfeng.CheckedChanged += new System.EventHandler(this.oth_ck_isXinfeng_CheckedChanged);
            this.oth_ck_isXinfeng.KeyDown += new System.Windows.Forms.KeyEventHandler(this.oth_ck_isXinfeng_KeyDown);
            // 
            // oth_ck_isTalbeVelDai
            // 
            jumpFocusProvider1.SetDownControl(this.oth_ck_isTalbeVelDai, null);
            languageProvider1.SetLanguage(this.oth_ck_isTalbeVelDai, "CRM_C5_Order_ucOrder");
            jumpFocusProvider1.SetLeftControl(this.oth_ck_isTalbeVelDai, null);
            this.oth_ck_isTalbeVelDai.Location = new System.Drawing.Point(214, 48);
            this.oth_ck_isTalbeVelDai.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.oth_ck_isTalbeVelDai.Name = "oth_ck_isTalbeVelDai";
            jumpFocusProvider1.SetNextControl(this.oth_ck_isTalbeVelDai, null);
            jumpFocusProvider1.SetPreviousControl(this.oth_ck_isTalbeVelDai, null);
            this.oth_ck_isTalbeVelDai.Properties.Caption = "圆通袋(个数)";
            jumpFocusProvider1.SetRightControl(this.oth_ck_isTalbeVelDai, null);
            this.oth_ck_isTalbeVelDai.Size = new System.Drawing.Size(94, 19);
            this.oth_ck_isTalbeVelDai.TabIndex = 49;
            jumpFocusProvider1.SetUpControl(this.oth_ck_isTalbeVelDai, null);
            this.oth_ck_isTalbeVelDai.CheckedChanged += new System.EventHandler(this.oth_ck_isTalbeVelDai_CheckedChanged);
            this.oth_ck_isTalbeVelDai.KeyDown += new System.Windows.Forms.KeyEventHandler(this.oth_ck_isTalbeVelDai_KeyDown);
            // 
            // oth_txt_remark
            // 
            jumpFocusProvider1.SetDownControl(this.oth_txt_remark, null);
            languageProvider1.SetLanguage(this.oth_txt_remark, "CRM_C5_Order_ucOrder");
            jumpFocusProvider1.SetLeftControl(this.oth_txt_remark, null);
            this.oth_txt_remark.Location = new System.Drawing.Point(90, 70);
            this.oth_txt_remark.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.oth_txt_remark.Name = "oth_txt_remark";
            jumpFocusProvider1.SetNextControl(this.oth_txt_remark, null);
            jumpFocusProvider1.SetPreviousControl(this.oth_txt_remark, null);
            jumpFocusProvider1.SetRightControl(this.oth_txt_remark, null);
            this.oth_txt_remark.Size = new System.Drawing.Size(464, 20);
            this.oth_txt_remark.TabIndex = 53;
            jumpFocusProvider1.SetUpControl(this.oth_txt_remark, null);
            // 
            // labelControl46
            // 
            this.labelControl46.Location = new System.Drawing.Point(10, 73);
            this.labelControl46.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(72, 14);
            this.labelControl46.TabIndex = 60;
            this.labelControl46.Text = "取件区域备注";
            // 
            // oth_ck_isDaoMiandan
            // 
            jumpFocusProvider1.SetDownControl(this.oth_ck_isDaoMiandan, null);
            languageProvider1.SetLanguage(this.oth_ck_isDaoMiandan, "CRM_C5_Order_ucOrder");
            jumpFocusProvider1.SetLeftControl(this.oth_ck_isDaoMiandan, null);
            this.oth_ck_isDaoMiandan.Location = new System.Drawing.Point(10, 48);
            this.oth_ck_isDaoMiandan.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.oth_ck_isDaoMiandan.Name = "oth_ck_isDaoMiandan";
            jumpFocusProvider1.SetNextControl(this.oth_ck_isDaoMiandan, null);
            jumpFocusProvider1.SetPreviousControl(this.oth_ck_isDaoMiandan, null);
            this.oth_ck_isDaoMiandan.Properties.Caption = "打印前收费(免单78-9)";
            jumpFocusProvider1.SetRightControl(this.oth_ck_isDaoMiandan, null);
            this.oth_ck_isDaoMiandan.Size = new System.Drawing.Size(95, 19);
            this.oth_ck_isDaoMiandan.TabIndex = 47;
            jumpFocusProvider1.SetUpControl(this.oth_ck_isDaoMiandan, null);
            this.oth_ck_isDaoMiandan.CheckedChanged += new System.EventHandler(this.oth_ck_isDaoMiandan_CheckedChanged);
            this.oth_ck_isDaoMiandan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.oth_ck_isDaoMiandan_KeyDown);
            // 
            // oth_ck_isZhiHe
            // 
            jumpFocusProvider1.SetDownControl(this.oth_ck_isZhiHe, null);
            languageProvider1.SetLanguage(this.oth_ck_isZhiHe, "CRM_C5_Order_ucOrder");
            jumpFocusProvider1.SetLeftControl(this.oth_ck_isZhiHe, null);
            this.oth_ck_isZhiHe.Location = new System.Drawing.Point(379, 25);
            this.oth_ck_isZhiHe.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.oth_ck_isZhiHe.Name = "oth_ck_isZhiHe";
            jumpFocusProvider1.SetNextControl(this.oth_ck_isZhiHe, null);
            jumpFocusProvider1.SetPreviousControl(this.oth_ck_isZhiHe, null);
            this.oth_ck_isZhiHe.Properties.Caption = "垫付款是否支付";
            jumpFocusProvider1.SetRightControl(this.oth_ck_isZhiHe, null);
            this.oth_ck_isZhiHe.Size = new System.Drawing.Size(102, 19);
            this.oth_ck_isZhiHe.TabIndex = 45;
            jumpFocusProvider1.SetUpControl(this.oth_ck_isZhiHe, null);
            this.oth_ck_isZhiHe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.oth_ck_isZhiHe_KeyDown);
            // 
            // oth_ck_isCall
            // 
            jumpFocusProvider1.SetDownControl(this.oth_ck_isCall, null);
            languageProvider1.SetLanguage(this.oth_ck_isCall, "CRM_C5_Order_ucOrder");
            jumpFocusProvider1.SetLeftControl(this.oth_ck_isCall, null);
            this.oth_ck_isCall.Location = new System.Drawing.Point(250, 25);
            this.oth_ck_isCall.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.oth_ck_isCall.Name = "oth_ck_isCall";
            jumpFocusProvider1.SetNextControl(this.oth_ck_isCall, null);
            jumpFocusProvider1.SetPreviousControl(this.oth_ck_isCall, null);
            this.oth_ck_isCall.Properties.Caption = "提前打电话通知";
            jumpFocusProvider1.SetRightControl(this.oth_ck_isCall, null);
            this.oth_ck_isCall.Size = new System.Drawing.Size(125, 19);
            this.oth_ck_isCall.TabIndex = 44;
            jumpFocusProvider1.SetUpControl(this.oth_ck_isCall, null);
            this.oth_ck_isCall.KeyDown += new System.Windows.Forms.KeyEventHandler(this.oth_ck_isCall_KeyDown);
            // 
            // oth_cbb_qujianDuan
            // 
            jumpFocusProvider1.SetDownControl(this.oth_cbb_qujianDuan, null);
            languageProvider1.SetLanguage(this.oth_cbb_qujianDuan, "CRM_C5_Order_ucOrder");
            jumpFocusProvider1.SetLeftControl(this.oth_cbb_qujianDuan, null);
            this.oth_cbb_qujianDuan.Location = new System.Drawing.Point(181, 24);
            this.oth_cbb_qujianDuan.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.oth_cbb_qujianDuan.Name = "oth_cbb_qujianDuan";
            jumpFocusProvider1.SetNextControl(this.oth_cbb_qujianDuan, null);
            jumpFocusProvider1.SetPreviousControl(this.oth_cbb_qujianDuan, null);
            this.oth_cbb_qujianDuan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            jumpFocusProvider1.SetRightControl(this.oth_cbb_qujianDuan, null);
            this.oth_cbb_qujianDuan.Size = new System.Drawing.Size(60, 20);
            this.oth_cbb_qujianDuan.TabIndex = 43;
            jumpFocusProvider1.SetUpControl(this.oth_cbb_qujianDuan, null);
            this.oth_cbb_qujianDuan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.oth_cbb_qujianDuan_KeyDown);
            // 
            // oth_ck_isDingShi
            // 
            jumpFocusProvider1.SetDownControl(this.oth_ck_isDingShi, null);
            languageProvider1.SetLanguage(this.oth_ck_isDingShi, "CRM_C5_Order_ucOrder");
            jumpFocusProvider1.SetLeftControl(this.oth_ck_isDingShi, null);
            this.oth_ck_isDingShi.Location = new System.Drawing.Point(10, 25);
            this.oth_ck_isDingShi.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.oth_ck_isDingShi.Name = "oth_ck_isDingShi";
            jumpFocusProvider1.SetNextControl(this.oth_ck_isDingShi, null);
            jumpFocusProvider1.SetPreviousControl(this.oth_ck_isDingShi, null);
            this.oth_ck_isDingShi.Properties.Caption = "定时取件";
            jumpFocusProvider1.SetRightControl(this.oth_ck_isDingShi, null);
            this.oth_ck_isDingShi.Size = new System.Drawing.Size(74, 19);
            this.oth_ck_isDingShi.TabIndex = 41;
            jumpFocusProvider1.SetUpControl(this.oth_ck_isDingShi, null);
            this.oth_ck_isDingShi.CheckedChanged += new System.EventHandler(this.oth_ck_isDingShi_CheckedChanged);
            this.oth_ck_isDingShi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.oth_ck_isDingShi_KeyDown);
            // 
            // groupCtl4
            // 
            this.groupCtl4.Controls.Add(this.labelControl9);
            this.groupCtl4.Controls.Add(this.ck_Weipin);
            this.groupCtl4.Controls.Add(this.labelControl6);
            this.groupCtl4.Controls.Add(this.labelControl5);
            this.groupCtl4.Controls.Add(this.labelControl4);
            this.groupCtl4.Controls.Add(this.sv_ck_isDaofu);
            this.groupCtl4.Controls.Add(this.sv_ck_isBaoJia);
            this.groupCtl4.Location = new System.Drawing.Point(758, 0);
            this.groupCtl4.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupCtl4.Name = "groupCtl4";
            this.groupCtl4.Size = new System.Drawing.Size(122, 140);
            this.groupCtl4.TabIndex = 4;
            this.groupCtl4.Text = "增值服务";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl9.Location = new System.Drawing.Point(7, 125);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(36, 14);
            this.labelControl9.TabIndex = 67;
            this.labelControl9.Text = "到付";
            // 
            // ck_Weipin
            // 
            jumpFocusProvider1.SetDownControl(this.ck_Weipin, null);
            languageProvider1.SetLanguage(this.ck_Weipin, "CRM_C5_Order_ucOrder");
            jumpFocusProvider1.SetLeftControl(this.ck_Weipin, null);
            this.ck_Weipin.Location = new System.Drawing.Point(12, 27);
            this.ck_Weipin.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ck_Weipin.Name = "ck_Weipin";
            jumpFocusProvider1.SetNextControl(this.ck_Weipin, null);
            jumpFocusProvider1.SetPreviousControl(this.ck_Weipin, null);
            this.ck_Weipin.Properties.Caption = "小程序加购";
            jumpFocusProvider1.SetRightControl(this.ck_Weipin, null);
            this.ck_Weipin.Size = new System.Drawing.Size(76, 19);
            this.ck_Weipin.TabIndex = 52;
            jumpFocusProvider1.SetUpControl(this.ck_Weipin, null);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl6.Location = new System.Drawing.Point(7, 109);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 66;
            this.labelControl6.Text = "小程序加购";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl5.Location = new System.Drawing.Point(7, 93);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 65;
            this.labelControl5.Text = "小程序加购";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(66, 3);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(23, 14);
            this.labelControl4.TabIndex = 64;
            this.labelControl4.Text = "必填";
            // 
            // sv_ck_isDaofu
            // 
            jumpFocusProvider1.SetDownControl(this.sv_ck_isDaofu, null);
            languageProvider1.SetLanguage(this.sv_ck_isDaofu, "CRM_C5_Order_ucOrder");
            jumpFocusProvider1.SetLeftControl(this.sv_ck_isDaofu, null);
            this.sv_ck_isDaofu.Location = new System.Drawing.Point(12, 50);
            this.sv_ck_isDaofu.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sv_ck_isDaofu.Name = "sv_ck_isDaofu";
            jumpFocusProvider1.SetNextControl(this.sv_ck_isDaofu, null);
            jumpFocusProvider1.SetPreviousControl(this.sv_ck_isDaofu, null);
            this.sv_ck_isDaofu.Properties.Caption = "超时及时通知";
            jumpFocusProvider1.SetRightControl(this.sv_ck_isDaofu, null);
            this.sv_ck_isDaofu.Size = new System.Drawing.Size(104, 19);
            this.sv_ck_isDaofu.TabIndex = 54;
            jumpFocusProvider1.SetUpControl(this.sv_ck_isDaofu, null);
            // 
            // sv_ck_isBaoJia
            // 
            jumpFocusProvider1.SetDownControl(this.sv_ck_isBaoJia, null);
            languageProvider1.SetLanguage(this.sv_ck_isBaoJia, "CRM_C5_Order_ucOrder");
            jumpFocusProvider1.SetLeftControl(this.sv_ck_isBaoJia, null);
            this.sv_ck_isBaoJia.Location = new System.Drawing.Point(12, 74);
            this.sv_ck_isBaoJia.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sv_ck_isBaoJia.Name = "sv_ck_isBaoJia";
            jumpFocusProvider1.SetNextControl(this.sv_ck_isBaoJia, null);
            jumpFocusProvider1.SetPreviousControl(this.sv_ck_isBaoJia, null);
            this.sv_ck_isBaoJia.Properties.Caption = "微信公众号加购";
            jumpFocusProvider1.SetRightControl(this.sv_ck_isBaoJia, null);
            this.sv_ck_isBaoJia.Size = new System.Drawing.Size(74, 19);
            this.sv_ck_isBaoJia.TabIndex = 55;
            jumpFocusProvider1.SetUpControl(this.sv_ck_isBaoJia, null);
            // 
            // groupCtl3
            // 
            this.groupCtl3.Controls.Add(this.lbtnShowWay);
            this.groupCtl3.Controls.Add(this.labelControl1);
            this.groupCtl3.Controls.Add(this.order_txt_number);
            this.groupCtl3.Controls.Add(this.labelControl40);
            this.groupCtl3.Controls.Add(this.labelControl39);
            this.groupCtl3.Controls.Add(this.labelControl38);
            this.groupCtl3.Controls.Add(this.labelControl37);
            this.groupCtl3.Controls.Add(this.labelControl36);
            this.groupCtl3.Controls.Add(this.labelControl35);
            this.groupCtl3.Controls.Add(this.labelControl33);
            this.groupCtl3.Controls.Add(this.order_txt_heigth);
            this.groupCtl3.Controls.Add(this.order_txt_width);
            this.groupCtl3.Controls.Add(this.order_txt_length);
            this.groupCtl3.Controls.Add(this.order_txt_weigth);
            this.groupCtl3.Controls.Add(this.order_txt_name);
            this.groupCtl3.Controls.Add(this.labelControl25);
            this.groupCtl3.Controls.Add(this.labelControl30);
            this.groupCtl3.Controls.Add(this.labelControl31);
            this.groupCtl3.Controls.Add(this.labelControl32);
            this.groupCtl3.Controls.Add(this.labelControl34);
            this.groupCtl3.Location = new System.Drawing.Point(446, 0);
            this.groupCtl3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupCtl3.Name = "groupCtl3";
            this.groupCtl3.Size = new System.Drawing.Size(311, 140);
            this.groupCtl3.TabIndex = 2;
            this.groupCtl3.Text = "客户物品信息";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(66, 3);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(23, 14);
            this.labelControl1.TabIndex = 65;
            this.labelControl1.Text = "必填";
            // 
            // order_txt_number
            // 
            jumpFocusProvider1.SetDownControl(this.order_txt_number, null);
            this.order_txt_number.EditValue = "00";
            languageProvider1.SetLanguage(this.order_txt_number, "CRM_C5_Order_ucOrder");
            jumpFocusProvider1.SetLeftControl(this.order_txt_number, null);
            this.order_txt_number.Location = new System.Drawing.Point(66, 70);
            this.order_txt_number.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.order_txt_number.Name = "order_txt_number";
            jumpFocusProvider1.SetNextControl(this.order_txt_number, null);
            jumpFocusProvider1.SetPreviousControl(this.order_txt_number, null);
            jumpFocusProvider1.SetRightControl(this.order_txt_number, null);
            this.order_txt_number.Size = new System.Drawing.Size(172, 20);
            this.order_txt_number.TabIndex = 33;
            jumpFocusProvider1.SetUpControl(this.order_txt_number, null);
            this.order_txt_number.KeyDown += new System.Windows.Forms.KeyEventHandler(this.order_txt_number_KeyDown);
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(244, 50);
            this.labelControl40.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(49, 14);
            this.labelControl40.TabIndex = 58;
            this.labelControl40.Text = "运费合计";
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(284, 96);
            this.labelControl39.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(16, 14);
            this.labelControl39.TabIndex = 57;
            this.labelControl39.Text = "高:";
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(200, 96);
            this.labelControl38.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(27, 14);
            this.labelControl38.TabIndex = 56;
            this.labelControl38.Text = "宽：";
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(116, 96);
            this.labelControl37.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(27, 14);
            this.labelControl37.TabIndex = 55;
            this.labelControl37.Text = "宽：";
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(234, 96);
            this.labelControl36.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(12, 14);
            this.labelControl36.TabIndex = 54;
            this.labelControl36.Text = "*";
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(150, 96);
            this.labelControl35.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(12, 14);
            this.labelControl35.TabIndex = 53;
            this.labelControl35.Text = "*";
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(66, 96);
            this.labelControl33.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(12, 14);
            this.labelControl33.TabIndex = 52;
            this.labelControl33.Text = "*";
            // 
            // order_txt_heigth
            // 
            jumpFocusProvider1.SetDownControl(this.order_txt_heigth, null);
            languageProvider1.SetLanguage(this.order_txt_heigth, "CRM_C5_Order_ucOrder");
            jumpFocusProvider1.SetLeftControl(this.order_txt_heigth, null);
            this.order_txt_heigth.Location = new System.Drawing.Point(248, 93);
            this.order_txt_heigth.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.order_txt_heigth.Name = "order_txt_heigth";
            jumpFocusProvider1.SetNextControl(this.order_txt_heigth, null);
            jumpFocusProvider1.SetPreviousControl(this.order_txt_heigth, null);
            jumpFocusProvider1.SetRightControl(this.order_txt_heigth, null);
            this.order_txt_heigth.Size = new System.Drawing.Size(32, 20);
            this.order_txt_heigth.TabIndex = 36;
            jumpFocusProvider1.SetUpControl(this.order_txt_heigth, null);
            this.order_txt_heigth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.order_txt_heigth_KeyDown);
            // 
            // order_txt_width
            // 
            jumpFocusProvider1.SetDownControl(this.order_txt_width, null);
            languageProvider1.SetLanguage(this.order_txt_width, "CRM_C5_Order_ucOrder");
            jumpFocusProvider1.SetLeftControl(this.order_txt_width, null);
            this.order_txt_width.Location = new System.Drawing.Point(164, 93);
            this.order_txt_width.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.order_txt_width.Name = "order_txt_width";
            jumpFocusProvider1.SetNextControl(this.order_txt_width, null);
            jumpFocusProvider1.SetPreviousControl(this.order_txt_width, null);
            jumpFocusProvider1.SetRightControl(this.order_txt_width, null);
            this.order_txt_width.Size = new System.Drawing.Size(32, 20);
            this.order_txt_width.TabIndex = 35;
            jumpFocusProvider1.SetUpControl(this.order_txt_width, null);
            this.order_txt_width.KeyDown += new System.Windows.Forms.KeyEventHandler(this.order_txt_width_KeyDown);
            // 
            // order_txt_length
            // 
            jumpFocusProvider1.SetDownControl(this.order_txt_length, null);
            languageProvider1.SetLanguage(this.order_txt_length, "CRM_C5_Order_ucOrder");
            jumpFocusProvider1.SetLeftControl(this.order_txt_length, null);
            this.order_txt_length.Location = new System.Drawing.Point(80, 93);
            this.order_txt_length.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.order_txt_length.Name = "order_txt_length";
            jumpFocusProvider1.SetNextControl(this.order_txt_length, null);
            jumpFocusProvider1.SetPreviousControl(this.order_txt_length, null);
            jumpFocusProvider1.SetRightControl(this.order_txt_length, null);
            this.order_txt_length.Size = new System.Drawing.Size(32, 20);
            this.order_txt_length.TabIndex = 34;
            jumpFocusProvider1.SetUpControl(this.order_txt_length, null);
            this.order_txt_length.KeyDown += new System.Windows.Forms.KeyEventHandler(this.order_txt_length_KeyDown);
            // 
            // order_txt_weigth
            // 
            jumpFocusProvider1.SetDownControl(this.order_txt_weigth, null);
            languageProvider1.SetLanguage(this.order_txt_weigth, "CRM_C5_Order_ucOrder");
            jumpFocusProvider1.SetLeftControl(this.order_txt_weigth, null);
            this.order_txt_weigth.Location = new System.Drawing.Point(66, 47);
            this.order_txt_weigth.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.order_txt_weigth.Name = "order_txt_weigth";
            jumpFocusProvider1.SetNextControl(this.order_txt_weigth, null);
            jumpFocusProvider1.SetPreviousControl(this.order_txt_weigth, null);
            this.order_txt_weigth.Properties.NullText = "00";
            jumpFocusProvider1.SetRightControl(this.order_txt_weigth, null);
            this.order_txt_weigth.Size = new System.Drawing.Size(172, 20);
            this.order_txt_weigth.TabIndex = 32;
            jumpFocusProvider1.SetUpControl(this.order_txt_weigth, null);
            this.order_txt_weigth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.order_txt_weigth_KeyDown);
            // 
            // order_txt_name
            // 
            jumpFocusProvider1.SetDownControl(this.order_txt_name, null);
            languageProvider1.SetLanguage(this.order_txt_name, "CRM_C5_Order_ucOrder");
            jumpFocusProvider1.SetLeftControl(this.order_txt_name, null);
            this.order_txt_name.Location = new System.Drawing.Point(66, 24);
            this.order_txt_name.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.order_txt_name.Name = "order_txt_name";
            jumpFocusProvider1.SetNextControl(this.order_txt_name, null);
            jumpFocusProvider1.SetPreviousControl(this.order_txt_name, null);
            jumpFocusProvider1.SetRightControl(this.order_txt_name, null);
            this.order_txt_name.Size = new System.Drawing.Size(172, 20);
            this.order_txt_name.TabIndex = 31;
            jumpFocusProvider1.SetUpControl(this.order_txt_name, null);
            this.order_txt_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.order_txt_name_KeyDown);
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(12, 50);
            this.labelControl25.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(48, 14);
            this.labelControl25.TabIndex = 51;
            this.labelControl25.Text = "数    量:";
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(12, 96);
            this.labelControl30.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(48, 14);
            this.labelControl30.TabIndex = 50;
            this.labelControl30.Text = "体积(CM)";
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(244, 50);
            this.labelControl31.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(0, 14);
            this.labelControl31.TabIndex = 49;
            // 
            // labelControl32
            // 
            this.labelControl32.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl32.Location = new System.Drawing.Point(12, 73);
            this.labelControl32.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(48, 14);
            this.labelControl32.TabIndex = 48;
            this.labelControl32.Text = "物品重量";
            // 
            // labelControl34
            // 
            this.labelControl34.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl34.Location = new System.Drawing.Point(12, 27);
            this.labelControl34.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(48, 14);
            this.labelControl34.TabIndex = 47;
            this.labelControl34.Text = "物品名称";
            // 
            // groupCtl2
            // 
            this.groupCtl2.Controls.Add(this.gridControl1);
            this.groupCtl2.Controls.Add(this.r_acp_area);
            this.groupCtl2.Controls.Add(this.labelControl2);
            this.groupCtl2.Controls.Add(this.r_txt_address);
            this.groupCtl2.Controls.Add(this.r_txt_name);
            this.groupCtl2.Controls.Add(this.r_acp_customerCode);
            this.groupCtl2.Controls.Add(this.r_acp_city);
            this.groupCtl2.Controls.Add(this.r_acp_otherPhone);
            this.groupCtl2.Controls.Add(this.labelControl93);
            this.groupCtl2.Controls.Add(this.labelControl92);
            this.groupCtl2.Controls.Add(this.labelControl24);
            this.groupCtl2.Controls.Add(this.r_acp_phone);
            this.groupCtl2.Controls.Add(this.labelControl19);
            this.groupCtl2.Controls.Add(this.labelControl27);
            this.groupCtl2.Controls.Add(this.labelControl28);
            this.groupCtl2.Controls.Add(this.labelControl29);
            this.groupCtl2.Location = new System.Drawing.Point(0, 141);
            this.groupCtl2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupCtl2.Name = "groupCtl2";
            this.groupCtl2.Size = new System.Drawing.Size(445, 118);
            this.groupCtl2.TabIndex = 1;
            this.groupCtl2.Text = "收件人信息";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Location = new System.Drawing.Point(66, -4);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(352, 112);
            this.gridControl1.TabIndex = 105;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodeId,
            this.colStationName,
            this.colNetType,
            this.colDeadline,
            this.colAging,
            this.colStation,
            this.colPrice,
            this.colDfPrice,
            this.colAgingCode});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView1_RowStyle);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colCodeId
            // 
            this.colCodeId.Caption = "网点编号";
            this.colCodeId.FieldName = "StationCode";
            this.colCodeId.MinWidth = 58;
            this.colCodeId.Name = "colCodeId";
            this.colCodeId.Visible = true;
            this.colCodeId.VisibleIndex = 0;
            this.colCodeId.Width = 58;
            // 
            // colStationName
            // 
            this.colStationName.Caption = "网点名称";
            this.colStationName.FieldName = "StationName";
            this.colStationName.MinWidth = 100;
            this.colStationName.Name = "colStationName";
            this.colStationName.Visible = true;
            this.colStationName.VisibleIndex = 1;
            this.colStationName.Width = 100;
            // 
            // colNetType
            // 
            this.colNetType.Caption = "网点类型";
            this.colNetType.FieldName = "NetType";
            this.colNetType.MinWidth = 35;
            this.colNetType.Name = "colNetType";
            this.colNetType.Visible = true;
            this.colNetType.VisibleIndex = 3;
            this.colNetType.Width = 40;
            // 
            // colDeadline
            // 
            this.colDeadline.Caption = "计划下车时间";
            this.colDeadline.FieldName = "Deadline";
            this.colDeadline.MinWidth = 100;
            this.colDeadline.Name = "colDeadline";
            this.colDeadline.Visible = true;
            this.colDeadline.VisibleIndex = 4;
            this.colDeadline.Width = 104;
            // 
            // colAging
            // 
            this.colAging.Caption = "预计时效(天)";
            this.colAging.FieldName = "Aging";
            this.colAging.MinWidth = 75;
            this.colAging.Name = "colAging";
            this.colAging.Visible = true;
            this.colAging.VisibleIndex = 2;
            // 
            // colStation
            // 
            this.colStation.Caption = "station";
            this.colStation.FieldName = "Station";
            this.colStation.Name = "colStation";
            // 
            // colPrice
            // 
            this.colPrice.Caption = "price";
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            // 
            // colDfPrice
            // 
            this.colDfPrice.Caption = "dfPrice";
            this.colDfPrice.FieldName = "DfPrice";
            this.colDfPrice.Name = "colDfPrice";
            // 
            // colAgingCode
            // 
            this.colAgingCode.Caption = "预计到达时间：";
            this.colAgingCode.FieldName = "PreAging";
            this.colAgingCode.Name = "colAgingCode";
            // 
            // r_acp_area
            // 
            jumpFocusProvider1.SetDownControl(this.r_acp_area, null);
            this.r_acp_area.ItemCount = 0;
            languageProvider1.SetLanguage(this.r_acp_area, "CRM_C5_Order_ucOrder");
            jumpFocusProvider1.SetLeftControl(this.r_acp_area, null);
            this.r_acp_area.Location = new System.Drawing.Point(285, 70);
            this.r_acp_area.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.r_acp_area.Name = "r_acp_area";
            jumpFocusProvider1.SetNextControl(this.r_acp_area, null);
            this.r_acp_area.PopupOffset = new System.Drawing.Point(12, 0);
            this.r_acp_area.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.r_acp_area.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            jumpFocusProvider1.SetPreviousControl(this.r_acp_area, null);
            this.r_acp_area.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, "", null, null, true)});
            jumpFocusProvider1.SetRightControl(this.r_acp_area, null);
            this.r_acp_area.SelectAll = false;
            this.r_acp_area.SelectItem = null;
            this.r_acp_area.SelectValue = null;
            this.r_acp_area.Size = new System.Drawing.Size(150, 20);
            this.r_acp_area.TabIndex = 26;
            this.r_acp_area.TriggersEnabled = true;
            jumpFocusProvider1.SetUpControl(this.r_acp_area, null);
            this.r_acp_area.ItemSelected += new System.Action<object>(this.r_acp_area_ItemSelected);
            this.r_acp_area.TextChanged += new System.EventHandler(this.r_acp_area_TextChanged);
            this.r_acp_area.KeyDown += new System.Windows.Forms.KeyEventHandler(this.r_acp_area_KeyDown);
            this.r_acp_area.Leave += new System.EventHandler(this.r_acp_area_Leave);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(64, 3);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(23, 14);
            this.labelControl2.TabIndex = 49;
            this.labelControl2.Text = "必填";
            // 
            // r_txt_address
            // 
            jumpFocusProvider1.SetDownControl(this.r_txt_address, null);
            languageProvider1.SetLanguage(this.r_txt_address, "CRM_C5_Order_ucOrder");
            jumpFocusProvider1.SetLeftControl(this.r_txt_address, null);
            this.r_txt_address.Location = new System.Drawing.Point(64, 93);
            this.r_txt_address.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.r_txt_address.Name = "r_txt_address";
            jumpFocusProvider1.SetNextControl(this.r_txt_address, null);
            jumpFocusProvider1.SetPreviousControl(this.r_txt_address, null);
            jumpFocusProvider1.SetRightControl(this.r_txt_address, null);
            this.r_txt_address.Size = new System.Drawing.Size(371, 20);
            this.r_txt_address.TabIndex = 27;
            jumpFocusProvider1.SetUpControl(this.r_txt_address, null);
            this.r_txt_address.KeyDown += new System.Windows.Forms.KeyEventHandler(this.r_txt_address_KeyDown);
            // 
            // r_txt_name
            // 
            jumpFocusProvider1.SetDownControl(this.r_txt_name, null);
            languageProvider1.SetLanguage(this.r_txt_name, "CRM_C5_Order_ucOrder");
            jumpFocusProvider1.SetLeftControl(this.r_txt_name, null);
            this.r_txt_name.Location = new System.Drawing.Point(64, 47);
            this.r_txt_name.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.r_txt_name.Name = "r_txt_name";
            jumpFocusProvider1.SetNextControl(this.r_txt_name, null);
            jumpFocusProvider1.SetPreviousControl(this.r_txt_name, null);
            jumpFocusProvider1.SetRightControl(this.r_txt_name, null);
            this.r_txt_name.Size = new System.Drawing.Size(150, 20);
            this.r_txt_name.TabIndex = 23;
            jumpFocusProvider1.SetUpControl(this.r_txt_name, null);
            this.r_txt_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.r_txt_name_KeyDown);
            // 
            // r_acp_customerCode
            // 
            jumpFocusProvider1.SetDownControl(this.r_acp_customerCode, null);
            this.r_acp_customerCode.ItemCount = 0;
            languageProvider1.SetLanguage(this.r_acp_customerCode, "CRM_C5_Order_ucOrder");
            jumpFocusProvider1.SetLeftControl(this.r_acp_customerCode, null);
            this.r_acp_customerCode.Location = new System.Drawing.Point(285, 47);
            this.r_acp_customerCode.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.r_acp_customerCode.Name = "r_acp_customerCode";
            jumpFocusProvider1.SetNextControl(this.r_acp_customerCode, null);
            this.r_acp_customerCode.PopupOffset = new System.Drawing.Point(12, 0);
            this.r_acp_customerCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.r_acp_customerCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            jumpFocusProvider1.SetPreviousControl(this.r_acp_customerCode, null);
            this.r_acp_customerCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject10, "", null, null, true)});
            jumpFocusProvider1.SetRightControl(this.r_acp_customerCode, null);
            this.r_acp_customerCode.SelectAll = false;
            this.r_acp_customerCode.SelectItem = null;
            this.r_acp_customerCode.SelectValue = null;
            this.r_acp_customerCode.Size = new System.Drawing.Size(150, 20);
            this.r_acp_customerCode.TabIndex = 24;
            this.r_acp_customerCode.TriggersEnabled = true;
            jumpFocusProvider1.SetUpControl(this.r_acp_customerCode, null);
            this.r_acp_customerCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.r_acp_customerCode_KeyDown);
            // 
            // r_acp_city
            // 
            jumpFocusProvider1.SetDownControl(this.r_acp_city, null);
            this.r_acp_city.ItemCount = 0;
            languageProvider1.SetLanguage(this.r_acp_city, "CRM_C5_Order_ucOrder");
            jumpFocusProvider1.SetLeftControl(this.r_acp_city, null);
            this.r_acp_city.Location = new System.Drawing.Point(64, 70);
            this.r_acp_city.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.r_acp_city.Name = "r_acp_city";
            jumpFocusProvider1.SetNextControl(this.r_acp_city, null);
            this.r_acp_city.PopupOffset = new System.Drawing.Point(12, 0);
            this.r_acp_city.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.r_acp_city.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            jumpFocusProvider1.SetPreviousControl(this.r_acp_city, null);
            this.r_acp_city.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject11, "", null, null, true)});
            jumpFocusProvider1.SetRightControl(this.r_acp_city, null);
            this.r_acp_city.SelectAll = false;
            this.r_acp_city.SelectItem = null;
            this.r_acp_city.SelectValue = null;
            this.r_acp_city.Size = new System.Drawing.Size(150, 20);
            this.r_acp_city.TabIndex = 25;
            this.r_acp_city.TriggersEnabled = true;
            jumpFocusProvider1.SetUpControl(this.r_acp_city, null);
            this.r_acp_city.ItemSelected += new System.Action<object>(this.r_acp_city_ItemSelected);
            this.r_acp_city.TextChanged += new System.EventHandler(this.r_acp_city_TextChanged);
            this.r_acp_city.KeyDown += new System.Windows.Forms.KeyEventHandler(this.r_acp_area_KeyDown);
            // 
            // r_acp_otherPhone
            // 
            jumpFocusProvider1.SetDownControl(this.r_acp_otherPhone, null);
            this.r_acp_otherPhone.ItemCount = 0;
            languageProvider1.SetLanguage(this.r_acp_otherPhone, "CRM_C5_Order_ucOrder");
            jumpFocusProvider1.SetLeftControl(this.r_acp_otherPhone, null);
            this.r_acp_otherPhone.Location = new System.Drawing.Point(285, 24);
            this.r_acp_otherPhone.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.r_acp_otherPhone.Name = "r_acp_otherPhone";
            jumpFocusProvider1.SetNextControl(this.r_acp_otherPhone, null);
            this.r_acp_otherPhone.PopupOffset = new System.Drawing.Point(12, 0);
            this.r_acp_otherPhone.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.r_acp_otherPhone.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            jumpFocusProvider1.SetPreviousControl(this.r_acp_otherPhone, null);
            this.r_acp_otherPhone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject12, "", null, null, true)});
            jumpFocusProvider1.SetRightControl(this.r_acp_otherPhone, null);
            this.r_acp_otherPhone.SelectAll = false;
            this.r_acp_otherPhone.SelectItem = null;
            this.r_acp_otherPhone.SelectValue = null;
            this.r_acp_otherPhone.Size = new System.Drawing.Size(150, 20);
            this.r_acp_otherPhone.TabIndex = 22;
            this.r_acp_otherPhone.TriggersEnabled = true;
            jumpFocusProvider1.SetUpControl(this.r_acp_otherPhone, null);
            this.r_acp_otherPhone.ItemSelected += new System.Action<object>(this.r_acp_otherPhone_ItemSelected);
            this.r_acp_otherPhone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.r_acp_otherPhone_KeyDown);
            // 
            // labelControl93
            // 
            this.labelControl93.Location = new System.Drawing.Point(232, 50);
            this.labelControl93.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl93.Name = "labelControl93";
            this.labelControl93.Size = new System.Drawing.Size(48, 14);
            this.labelControl93.TabIndex = 42;
            this.labelControl93.Text = "客户编码";
            // 
            // labelControl92
            // 
            this.labelControl92.Location = new System.Drawing.Point(232, 27);
            this.labelControl92.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl92.Name = "labelControl92";
            this.labelControl92.Size = new System.Drawing.Size(48, 14);
            this.labelControl92.TabIndex = 41;
            this.labelControl92.Text = "其它电话";
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl24.Location = new System.Drawing.Point(227, 73);
            this.labelControl24.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(53, 14);
            this.labelControl24.TabIndex = 40;
            this.labelControl24.Text = "收件网点";
            // 
            // r_acp_phone
            // 
            jumpFocusProvider1.SetDownControl(this.r_acp_phone, null);
            this.r_acp_phone.ItemCount = 0;
            languageProvider1.SetLanguage(this.r_acp_phone, "CRM_C5_Order_ucOrder");
            jumpFocusProvider1.SetLeftControl(this.r_acp_phone, null);
            this.r_acp_phone.Location = new System.Drawing.Point(64, 24);
            this.r_acp_phone.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.r_acp_phone.Name = "r_acp_phone";
            jumpFocusProvider1.SetNextControl(this.r_acp_phone, null);
            this.r_acp_phone.PopupOffset = new System.Drawing.Point(12, 0);
            this.r_acp_phone.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.r_acp_phone.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            jumpFocusProvider1.SetPreviousControl(this.r_acp_phone, null);
            this.r_acp_phone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, "", null, null, true)});
            jumpFocusProvider1.SetRightControl(this.r_acp_phone, null);
            this.r_acp_phone.SelectAll = false;
            this.r_acp_phone.SelectItem = null;
            this.r_acp_phone.SelectValue = null;
            this.r_acp_phone.Size = new System.Drawing.Size(150, 20);
            this.r_acp_phone.TabIndex = 21;
            this.r_acp_phone.TriggersEnabled = true;
            jumpFocusProvider1.SetUpControl(this.r_acp_phone, null);
            this.r_acp_phone.ItemSelected += new System.Action<object>(this.r_acp_phone_ItemSelected);
            this.r_acp_phone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.r_acp_phone_KeyDown);
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl19.Location = new System.Drawing.Point(11, 73);
            this.labelControl19.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(48, 14);
            this.labelControl19.TabIndex = 25;
            this.labelControl19.Text = "收件城市";
            // 
            // labelControl27
            // 
            this.labelControl27.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl27.Location = new System.Drawing.Point(11, 95);
            this.labelControl27.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(48, 14);
            this.labelControl27.TabIndex = 24;
            this.labelControl27.Text = "收件地址";
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(23, 50);
            this.labelControl28.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(36, 14);
            this.labelControl28.TabIndex = 23;
            this.labelControl28.Text = "姓  名";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(11, 27);
            this.labelControl29.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(48, 14);
            this.labelControl29.TabIndex = 22;
            this.labelControl29.Text = "联系电话";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btn_StandardRateQuery);
            this.groupControl1.Controls.Add(this.btn_reset);
            this.groupControl1.Controls.Add(this.btn_submit);
            this.groupControl1.Location = new System.Drawing.Point(881, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(131, 140);
            this.groupControl1.TabIndex = 5;
            this.groupControl1.Text = "操作";
            // 
            // btn_StandardRateQuery
            // 
            this.btn_StandardRateQuery.Location = new System.Drawing.Point(6, 102);
            this.btn_StandardRateQuery.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btn_StandardRateQuery.Name = "btn_StandardRateQuery";
            this.btn_StandardRateQuery.Size = new System.Drawing.Size(120, 32);
            this.btn_StandardRateQuery.TabIndex = 66;
            this.btn_StandardRateQuery.Text = "计价规则";
            this.btn_StandardRateQuery.Click += new System.EventHandler(this.btn_StandardRateQuery_Click);
            // 
            // labFirstPrice
            // 
            this.labFirstPrice.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labFirstPrice.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labFirstPrice.Location = new System.Drawing.Point(765, 176);
            this.labFirstPrice.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labFirstPrice.Name = "labFirstPrice";
            this.labFirstPrice.Size = new System.Drawing.Size(80, 19);
            this.labFirstPrice.TabIndex = 68;
            this.labFirstPrice.Text = "首重/元";
            // 
            // labFirstWeight
            // 
            this.labFirstWeight.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labFirstWeight.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labFirstWeight.Location = new System.Drawing.Point(765, 148);
            this.labFirstWeight.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labFirstWeight.Name = "labFirstWeight";
            this.labFirstWeight.Size = new System.Drawing.Size(80, 19);
            this.labFirstWeight.TabIndex = 67;
            this.labFirstWeight.Text = "xx";
            // 
            // labNextPrice
            // 
            this.labNextPrice.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labNextPrice.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labNextPrice.Location = new System.Drawing.Point(765, 232);
            this.labNextPrice.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labNextPrice.Name = "labNextPrice";
            this.labNextPrice.Size = new System.Drawing.Size(80, 19);
            this.labNextPrice.TabIndex = 70;
            this.labNextPrice.Text = "续重/元";
            // 
            // labNextWeight
            // 
            this.labNextWeight.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labNextWeight.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labNextWeight.Location = new System.Drawing.Point(765, 204);
            this.labNextWeight.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labNextWeight.Name = "labNextWeight";
            this.labNextWeight.Size = new System.Drawing.Size(80, 19);
            this.labNextWeight.TabIndex = 69;
            this.labNextWeight.Text = "xx";
            // 
            // lblNetType
            // 
            this.lblNetType.AutoSize = true;
            this.lblNetType.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNetType.ForeColor = System.Drawing.Color.Red;
            this.lblNetType.Location = new System.Drawing.Point(708, 144);
            this.lblNetType.Name = "lblNetType";
            this.lblNetType.Size = new System.Drawing.Size(0, 23);
            this.lblNetType.TabIndex = 71;
            // 
            // labFreightCollectA
            // 
            this.labFreightCollectA.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labFreightCollectA.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labFreightCollectA.Location = new System.Drawing.Point(1014, 14);
            this.labFreightCollectA.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labFreightCollectA.Name = "labFreightCollectA";
            this.labFreightCollectA.Size = new System.Drawing.Size(36, 14);
            this.labFreightCollectA.TabIndex = 75;
            this.labFreightCollectA.Text = "到付";
            // 
            // labWebTypeA
            // 
            this.labWebTypeA.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labWebTypeA.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labWebTypeA.Location = new System.Drawing.Point(1014, 0);
            this.labWebTypeA.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labWebTypeA.Name = "labWebTypeA";
            this.labWebTypeA.Size = new System.Drawing.Size(20, 14);
            this.labWebTypeA.TabIndex = 72;
            this.labWebTypeA.Text = "新疆";
            // 
            // labAddedWeightA
            // 
            this.labAddedWeightA.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAddedWeightA.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labAddedWeightA.Location = new System.Drawing.Point(1014, 56);
            this.labAddedWeightA.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labAddedWeightA.Name = "labAddedWeightA";
            this.labAddedWeightA.Size = new System.Drawing.Size(60, 14);
            this.labAddedWeightA.TabIndex = 77;
            this.labAddedWeightA.Text = "xx";
            // 
            // labFirstWeightA
            // 
            this.labFirstWeightA.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labFirstWeightA.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labFirstWeightA.Location = new System.Drawing.Point(1014, 28);
            this.labFirstWeightA.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labFirstWeightA.Name = "labFirstWeightA";
            this.labFirstWeightA.Size = new System.Drawing.Size(60, 14);
            this.labFirstWeightA.TabIndex = 76;
            this.labFirstWeightA.Text = "xx";
            // 
            // labWebTypeB1
            // 
            this.labWebTypeB1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labWebTypeB1.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labWebTypeB1.Location = new System.Drawing.Point(1014, 87);
            this.labWebTypeB1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labWebTypeB1.Name = "labWebTypeB1";
            this.labWebTypeB1.Size = new System.Drawing.Size(19, 14);
            this.labWebTypeB1.TabIndex = 78;
            this.labWebTypeB1.Text = "急送";
            // 
            // labAddedWeightB1
            // 
            this.labAddedWeightB1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAddedWeightB1.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labAddedWeightB1.Location = new System.Drawing.Point(1014, 143);
            this.labAddedWeightB1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labAddedWeightB1.Name = "labAddedWeightB1";
            this.labAddedWeightB1.Size = new System.Drawing.Size(60, 14);
            this.labAddedWeightB1.TabIndex = 83;
            this.labAddedWeightB1.Text = "xx";
            // 
            // labFirstWeightB1
            // 
            this.labFirstWeightB1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labFirstWeightB1.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labFirstWeightB1.Location = new System.Drawing.Point(1014, 115);
            this.labFirstWeightB1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labFirstWeightB1.Name = "labFirstWeightB1";
            this.labFirstWeightB1.Size = new System.Drawing.Size(60, 14);
            this.labFirstWeightB1.TabIndex = 82;
            this.labFirstWeightB1.Text = "xx";
            // 
            // labAgingAndMoneyB1
            // 
            this.labAgingAndMoneyB1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAgingAndMoneyB1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labAgingAndMoneyB1.Location = new System.Drawing.Point(1033, 87);
            this.labAgingAndMoneyB1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labAgingAndMoneyB1.Name = "labAgingAndMoneyB1";
            this.labAgingAndMoneyB1.Size = new System.Drawing.Size(72, 14);
            this.labAgingAndMoneyB1.TabIndex = 84;
            this.labAgingAndMoneyB1.Text = "xx时效/元";
            // 
            // lalAgingAndMoneyA
            // 
            this.lalAgingAndMoneyA.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lalAgingAndMoneyA.Location = new System.Drawing.Point(1034, 0);
            this.lalAgingAndMoneyA.Name = "lalAgingAndMoneyA";
            this.lalAgingAndMoneyA.Size = new System.Drawing.Size(52, 14);
            this.lalAgingAndMoneyA.TabIndex = 96;
            this.lalAgingAndMoneyA.Text = "xx时效/元";
            // 
            // labAgingAndMoneyB2
            // 
            this.labAgingAndMoneyB2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labAgingAndMoneyB2.Location = new System.Drawing.Point(1033, 174);
            this.labAgingAndMoneyB2.Name = "labAgingAndMoneyB2";
            this.labAgingAndMoneyB2.Size = new System.Drawing.Size(72, 14);
            this.labAgingAndMoneyB2.TabIndex = 97;
            this.labAgingAndMoneyB2.Text = "xx时效/元";
            // 
            // labWebTypeB2
            // 
            this.labWebTypeB2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labWebTypeB2.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labWebTypeB2.Location = new System.Drawing.Point(1014, 174);
            this.labWebTypeB2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labWebTypeB2.Name = "labWebTypeB2";
            this.labWebTypeB2.Size = new System.Drawing.Size(19, 14);
            this.labWebTypeB2.TabIndex = 98;
            this.labWebTypeB2.Text = "急送";
            // 
            // labFirstWeightB2
            // 
            this.labFirstWeightB2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labFirstWeightB2.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labFirstWeightB2.Location = new System.Drawing.Point(1014, 202);
            this.labFirstWeightB2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labFirstWeightB2.Name = "labFirstWeightB2";
            this.labFirstWeightB2.Size = new System.Drawing.Size(60, 14);
            this.labFirstWeightB2.TabIndex = 100;
            this.labFirstWeightB2.Text = "xx";
            // 
            // labAddedWeightB2
            // 
            this.labAddedWeightB2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAddedWeightB2.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labAddedWeightB2.Location = new System.Drawing.Point(1014, 230);
            this.labAddedWeightB2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labAddedWeightB2.Name = "labAddedWeightB2";
            this.labAddedWeightB2.Size = new System.Drawing.Size(60, 14);
            this.labAddedWeightB2.TabIndex = 101;
            this.labAddedWeightB2.Text = "xx";
            // 
            // labMoneyB2
            // 
            this.labMoneyB2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labMoneyB2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labMoneyB2.Location = new System.Drawing.Point(1014, 188);
            this.labMoneyB2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labMoneyB2.Name = "labMoneyB2";
            this.labMoneyB2.Size = new System.Drawing.Size(60, 14);
            this.labMoneyB2.TabIndex = 104;
            this.labMoneyB2.Text = "首重/元";
            // 
            // labMoneyB1
            // 
            this.labMoneyB1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labMoneyB1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labMoneyB1.Location = new System.Drawing.Point(1014, 101);
            this.labMoneyB1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labMoneyB1.Name = "labMoneyB1";
            this.labMoneyB1.Size = new System.Drawing.Size(48, 14);
            this.labMoneyB1.TabIndex = 95;
            this.labMoneyB1.Text = "首重/元";
            // 
            // labAddedMoneyA
            // 
            this.labAddedMoneyA.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAddedMoneyA.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labAddedMoneyA.Location = new System.Drawing.Point(1014, 70);
            this.labAddedMoneyA.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labAddedMoneyA.Name = "labAddedMoneyA";
            this.labAddedMoneyA.Size = new System.Drawing.Size(60, 14);
            this.labAddedMoneyA.TabIndex = 106;
            this.labAddedMoneyA.Text = "续重/元";
            // 
            // labFirstMoneyA
            // 
            this.labFirstMoneyA.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labFirstMoneyA.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labFirstMoneyA.Location = new System.Drawing.Point(1014, 42);
            this.labFirstMoneyA.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labFirstMoneyA.Name = "labFirstMoneyA";
            this.labFirstMoneyA.Size = new System.Drawing.Size(60, 14);
            this.labFirstMoneyA.TabIndex = 105;
            this.labFirstMoneyA.Text = "首重/元";
            // 
            // labAddedMoneyB1
            // 
            this.labAddedMoneyB1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAddedMoneyB1.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labAddedMoneyB1.Location = new System.Drawing.Point(1014, 157);
            this.labAddedMoneyB1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labAddedMoneyB1.Name = "labAddedMoneyB1";
            this.labAddedMoneyB1.Size = new System.Drawing.Size(60, 14);
            this.labAddedMoneyB1.TabIndex = 112;
            this.labAddedMoneyB1.Text = "续重/元";
            // 
            // labFirstMoneyB1
            // 
            this.labFirstMoneyB1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labFirstMoneyB1.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labFirstMoneyB1.Location = new System.Drawing.Point(1014, 129);
            this.labFirstMoneyB1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labFirstMoneyB1.Name = "labFirstMoneyB1";
            this.labFirstMoneyB1.Size = new System.Drawing.Size(60, 14);
            this.labFirstMoneyB1.TabIndex = 111;
            this.labFirstMoneyB1.Text = "首重/元";
            // 
            // labAddedMoneyB2
            // 
            this.labAddedMoneyB2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAddedMoneyB2.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labAddedMoneyB2.Location = new System.Drawing.Point(1014, 244);
            this.labAddedMoneyB2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labAddedMoneyB2.Name = "labAddedMoneyB2";
            this.labAddedMoneyB2.Size = new System.Drawing.Size(60, 14);
            this.labAddedMoneyB2.TabIndex = 114;
            this.labAddedMoneyB2.Text = "续重/元";
            // 
            // labFirstMoneyB2
            // 
            this.labFirstMoneyB2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labFirstMoneyB2.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labFirstMoneyB2.Location = new System.Drawing.Point(1014, 216);
            this.labFirstMoneyB2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labFirstMoneyB2.Name = "labFirstMoneyB2";
            this.labFirstMoneyB2.Size = new System.Drawing.Size(60, 14);
            this.labFirstMoneyB2.TabIndex = 113;
            this.labFirstMoneyB2.Text = "首重/元";
            // 
            // labNetType
            // 
            this.labNetType.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labNetType.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labNetType.Location = new System.Drawing.Point(1014, 260);
            this.labNetType.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labNetType.Name = "labNetType";
            this.labNetType.Size = new System.Drawing.Size(63, 17);
            this.labNetType.TabIndex = 115;
            this.labNetType.Text = "加盟网点";
            // 
            // ucOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labNetType);
            this.Controls.Add(this.labAddedMoneyB2);
            this.Controls.Add(this.labFirstMoneyB2);
            this.Controls.Add(this.labAddedMoneyB1);
            this.Controls.Add(this.labFirstMoneyB1);
            this.Controls.Add(this.labAddedMoneyA);
            this.Controls.Add(this.labFirstMoneyA);
            this.Controls.Add(this.groupOtherInfo);
            this.Controls.Add(this.labMoneyB2);
            this.Controls.Add(this.labAddedWeightB2);
            this.Controls.Add(this.labFirstWeightB2);
            this.Controls.Add(this.labWebTypeB2);
            this.Controls.Add(this.labAgingAndMoneyB2);
            this.Controls.Add(this.lalAgingAndMoneyA);
            this.Controls.Add(this.labMoneyB1);
            this.Controls.Add(this.labAgingAndMoneyB1);
            this.Controls.Add(this.labAddedWeightB1);
            this.Controls.Add(this.labFirstWeightB1);
            this.Controls.Add(this.labWebTypeB1);
            this.Controls.Add(this.labAddedWeightA);
            this.Controls.Add(this.labFirstWeightA);
            this.Controls.Add(this.labFreightCollectA);
            this.Controls.Add(this.labWebTypeA);
            this.Controls.Add(this.lblNetType);
            this.Controls.Add(this.labNextPrice);
            this.Controls.Add(this.labNextWeight);
            this.Controls.Add(this.labFirstPrice);
            this.Controls.Add(this.labFirstWeight);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupCtl4);
            this.Controls.Add(this.groupCtl3);
            this.Controls.Add(this.groupCtl2);
            this.Controls.Add(groupCtl1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "ucOrder";
            this.Size = new System.Drawing.Size(1617, 285);
            this.Load += new System.EventHandler(this.ucOrder_Load);
            ((System.ComponentModel.ISupportInitialize)(groupCtl1)).EndInit();
            groupCtl1.ResumeLayout(false);
            groupCtl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.s_txt_address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtAcceptStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStationOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.s_acp_area.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_isReceive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.s_txt_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.s_acp_saleMan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.s_acp_city.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.s_acp_otherPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.s_acp_customerCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.s_acp_phone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupOtherInfo)).EndInit();
            this.groupOtherInfo.ResumeLayout(false);
            this.groupOtherInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oth_txt_remark2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oth_de_takeTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oth_de_takeTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oth_txt_xinfengNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oth_txt_daiziNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oth_ck_isCar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oth_txt_miandanNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oth_ck_isXinfeng.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oth_ck_isTalbeVelDai.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oth_txt_remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oth_ck_isDaoMiandan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oth_ck_isZhiHe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oth_ck_isCall.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oth_cbb_qujianDuan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oth_ck_isDingShi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCtl4)).EndInit();
            this.groupCtl4.ResumeLayout(false);
            this.groupCtl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Weipin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sv_ck_isDaofu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sv_ck_isBaoJia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCtl3)).EndInit();
            this.groupCtl3.ResumeLayout(false);
            this.groupCtl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.order_txt_number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.order_txt_heigth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.order_txt_width.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.order_txt_length.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.order_txt_weigth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.order_txt_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCtl2)).EndInit();
            this.groupCtl2.ResumeLayout(false);
            this.groupCtl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.r_acp_area.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.r_txt_address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.r_txt_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.r_acp_customerCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.r_acp_city.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.r_acp_otherPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.r_acp_phone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private JumpFocusProvider jumpFocusProvider1;
        private LanguageProvider languageProvider1;
        private DevExpress.XtraEditors.GroupControl groupOtherInfo;
        private DevExpress.XtraEditors.GroupControl groupCtl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        public DevExpress.XtraEditors.CheckEdit ck_Weipin;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        public DevExpress.XtraEditors.CheckEdit sv_ck_isDaofu;
        public DevExpress.XtraEditors.CheckEdit sv_ck_isBaoJia;
        private DevExpress.XtraEditors.GroupControl groupCtl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.TextEdit order_txt_number;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        public DevExpress.XtraEditors.TextEdit order_txt_heigth;
        public DevExpress.XtraEditors.TextEdit order_txt_width;
        public DevExpress.XtraEditors.TextEdit order_txt_length;
        public DevExpress.XtraEditors.TextEdit order_txt_weigth;
        public DevExpress.XtraEditors.TextEdit order_txt_name;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.GroupControl groupCtl2;
        private DevExpress.XtraEditors.LabelControl labelControl93;
        private DevExpress.XtraEditors.LabelControl labelControl92;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private AutoCompleteTextBox r_acp_phone;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.SimpleButton btnSenderName;
        private DevExpress.XtraEditors.SimpleButton btnOtherPhone;
        private DevExpress.XtraEditors.SimpleButton btnAddPhone;
        private AutoCompleteTextBox s_txt_address;
        private DevExpress.XtraEditors.SimpleButton btnSelectStation;
        private AutoCompleteTextBox atxtAcceptStation;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.CheckEdit chkStationOrder;
        private AutoCompleteTextBox s_acp_area;
        private DevExpress.XtraEditors.CheckEdit ck_isReceive;
        private DevExpress.XtraEditors.LabelControl labelControl95;
        private DevExpress.XtraEditors.TextEdit s_txt_name;
        private AutoCompleteTextBox s_acp_saleMan;
        private AutoCompleteTextBox s_acp_city;
        private AutoCompleteTextBox s_acp_otherPhone;
        private AutoCompleteTextBox s_acp_customerCode;
        private AutoCompleteTextBox s_acp_phone;
        private DevExpress.XtraEditors.LabelControl labelControl91;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl94;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private System.Windows.Forms.LinkLabel lbtnShowWay;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btn_reset;
        private DevExpress.XtraEditors.SimpleButton btn_submit;
        private DevExpress.XtraEditors.TextEdit oth_txt_remark2;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.DateEdit oth_de_takeTime;
        private DevExpress.XtraEditors.TextEdit oth_txt_xinfengNumber;
        private DevExpress.XtraEditors.TextEdit oth_txt_daiziNumber;
        private DevExpress.XtraEditors.CheckEdit oth_ck_isCar;
        private DevExpress.XtraEditors.TextEdit oth_txt_miandanNumber;
        private DevExpress.XtraEditors.CheckEdit oth_ck_isXinfeng;
        private DevExpress.XtraEditors.CheckEdit oth_ck_isTalbeVelDai;
        private DevExpress.XtraEditors.TextEdit oth_txt_remark;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.CheckEdit oth_ck_isDaoMiandan;
        private DevExpress.XtraEditors.CheckEdit oth_ck_isZhiHe;
        private DevExpress.XtraEditors.CheckEdit oth_ck_isCall;
        private DevExpress.XtraEditors.ComboBoxEdit oth_cbb_qujianDuan;
        private DevExpress.XtraEditors.CheckEdit oth_ck_isDingShi;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labFirstPrice;
        private DevExpress.XtraEditors.LabelControl labFirstWeight;
        private DevExpress.XtraEditors.LabelControl labNextPrice;
        private DevExpress.XtraEditors.LabelControl labNextWeight;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodeId;
        private DevExpress.XtraGrid.Columns.GridColumn colStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colNetType;
        private DevExpress.XtraGrid.Columns.GridColumn colDeadline;
        private DevExpress.XtraGrid.Columns.GridColumn colAging;
        private DevExpress.XtraGrid.Columns.GridColumn colStation;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colDfPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colAgingCode;
        private AutoCompleteTextBox r_acp_area;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit r_txt_address;
        private DevExpress.XtraEditors.TextEdit r_txt_name;
        private AutoCompleteTextBox r_acp_customerCode;
        private AutoCompleteTextBox r_acp_city;
        private AutoCompleteTextBox r_acp_otherPhone;
        private System.Windows.Forms.Label lblNetType;
        private DevExpress.XtraEditors.LabelControl labFreightCollectA;
        private DevExpress.XtraEditors.LabelControl labWebTypeA;
        private DevExpress.XtraEditors.LabelControl labAddedWeightA;
        private DevExpress.XtraEditors.LabelControl labFirstWeightA;
        private DevExpress.XtraEditors.LabelControl labWebTypeB1;
        private DevExpress.XtraEditors.LabelControl labAddedWeightB1;
        private DevExpress.XtraEditors.LabelControl labFirstWeightB1;
        private DevExpress.XtraEditors.LabelControl labAgingAndMoneyB1;
        private DevExpress.XtraEditors.LabelControl lalAgingAndMoneyA;
        private DevExpress.XtraEditors.LabelControl labAgingAndMoneyB2;
        private DevExpress.XtraEditors.LabelControl labWebTypeB2;
        private DevExpress.XtraEditors.LabelControl labFirstWeightB2;
        private DevExpress.XtraEditors.LabelControl labAddedWeightB2;
        private DevExpress.XtraEditors.LabelControl labMoneyB2;
        private DevExpress.XtraEditors.LabelControl labMoneyB1;
        private DevExpress.XtraEditors.LabelControl labAddedMoneyA;
        private DevExpress.XtraEditors.LabelControl labFirstMoneyA;
        private DevExpress.XtraEditors.LabelControl labAddedMoneyB1;
        private DevExpress.XtraEditors.LabelControl labFirstMoneyB1;
        private DevExpress.XtraEditors.LabelControl labAddedMoneyB2;
        private DevExpress.XtraEditors.LabelControl labFirstMoneyB2;
        private DevExpress.XtraEditors.LabelControl labNetType;
        private DevExpress.XtraEditors.SimpleButton btn_StandardRateQuery;
    }
}
