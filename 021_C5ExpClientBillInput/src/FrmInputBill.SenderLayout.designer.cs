namespace C5.Exp.Client.BillInput
{
    using System;
    using StringTable = global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9;

    public partial class FrmInputBill : NORRAREL.Framework.Client.CoreManager.FrmBase
    { 
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponentPart4()
        {

            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new global::DevExpress.Utils.SerializableAppearanceObject();
            #region InitializeComponent

            this.getFocusChangeColorProvider1.SetIsChangeColor(this.atxtReceivePhone, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.否);
            this.atxtReceivePhone.ItemCount = 0;
            this.languageProvider1.SetLanguage(this.atxtReceivePhone, StringTable.ol99ukmDA(42716));
            this.jumpFocusProvider1.SetLeftControl(this.atxtReceivePhone, this.atxtSendPhone);
            this.atxtReceivePhone.Location = new System.Drawing.Point(84, 272);
            this.inputAllowProvider1.SetMaxLength(this.atxtReceivePhone, 12);
            this.atxtReceivePhone.Name = StringTable.ol99ukmDA(44896);
            this.jumpFocusProvider1.SetNextControl(this.atxtReceivePhone, this.atxtReceiveTel);
            this.atxtReceivePhone.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtReceivePhone.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtReceivePhone.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.jumpFocusProvider1.SetPreviousControl(this.atxtReceivePhone, null);
            this.atxtReceivePhone.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.atxtReceivePhone.Properties.Appearance.Options.UseForeColor = true;
            this.atxtReceivePhone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject14, "", null, null, true)});
            this.jumpFocusProvider1.SetRightControl(this.atxtReceivePhone, this.atxtReceiveTel);
            this.atxtReceivePhone.SelectAll = false;
            this.atxtReceivePhone.SelectItem = null;
            this.atxtReceivePhone.SelectValue = null;
            this.atxtReceivePhone.Size = new System.Drawing.Size(210, 20);
            this.atxtReceivePhone.StyleController = this.layAll;
            this.atxtReceivePhone.TabIndex = 24;
            this.atxtReceivePhone.TriggersEnabled = true;
            this.jumpFocusProvider1.SetUpControl(this.atxtReceivePhone, this.atxtSendAddress);
            this.atxtReceivePhone.ItemSelected += new System.Action<object>(this.atxtReceivePhone_ItemSelected);
            this.jumpFocusProvider1.SetDownControl(this.cbbExpressType, this.atxtSendPhone);
            this.inputAllowProvider1.SetInputDataType(this.cbbExpressType, NORRAREL.Framework.Client.CoreManager.InputType.任意字符);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.cbbExpressType, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.否);
            this.languageProvider1.SetLanguage(this.cbbExpressType, StringTable.ol99ukmDA(42716));
            this.jumpFocusProvider1.SetLeftControl(this.cbbExpressType, this.atxtTakeUserCode);
            this.cbbExpressType.Location = new System.Drawing.Point(82, 74);
            this.inputAllowProvider1.SetMaxLength(this.cbbExpressType, 32767);
            this.cbbExpressType.Name = StringTable.ol99ukmDA(44932);
            this.jumpFocusProvider1.SetNextControl(this.cbbExpressType, this.atxtSendPhone);
            this.jumpFocusProvider1.SetPreviousControl(this.cbbExpressType, null);
            this.cbbExpressType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.jumpFocusProvider1.SetRightControl(this.cbbExpressType, this.rgExpressType);
            this.cbbExpressType.Size = new System.Drawing.Size(228, 20);
            this.cbbExpressType.StyleController = this.layAll;
            this.cbbExpressType.TabIndex = 5;
            this.jumpFocusProvider1.SetUpControl(this.cbbExpressType, this.atxtTakeUserCode);
            this.jumpFocusProvider1.SetDownControl(this.atxtSendName, this.atxtSendCity);
            this.inputAllowProvider1.SetInputDataType(this.atxtSendName, NORRAREL.Framework.Client.CoreManager.InputType.任意字符);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.atxtSendName, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.否);
            this.atxtSendName.ItemCount = 0;
            this.languageProvider1.SetLanguage(this.atxtSendName, StringTable.ol99ukmDA(42716));
            this.jumpFocusProvider1.SetLeftControl(this.atxtSendName, this.atxtReceiveTel);
            this.atxtSendName.Location = new System.Drawing.Point(84, 171);
            this.inputAllowProvider1.SetMaxLength(this.atxtSendName, 25);
            this.atxtSendName.Name = StringTable.ol99ukmDA(44964);
            this.jumpFocusProvider1.SetNextControl(this.atxtSendName, this.atxtSendAddress);
            this.atxtSendName.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtSendName.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtSendName.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.jumpFocusProvider1.SetPreviousControl(this.atxtSendName, null);
            this.atxtSendName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.atxtSendName.Properties.Appearance.Options.UseForeColor = true;
            this.atxtSendName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject15, "", null, null, true)});
            this.jumpFocusProvider1.SetRightControl(this.atxtSendName, this.atxtSendCustomerCode);
            this.atxtSendName.SelectAll = false;
            this.atxtSendName.SelectItem = null;
            this.atxtSendName.SelectValue = null;
            this.atxtSendName.Size = new System.Drawing.Size(124, 20);
            this.atxtSendName.StyleController = this.layAll;
            this.atxtSendName.TabIndex = 22;
            this.atxtSendName.TriggersEnabled = true;
            this.jumpFocusProvider1.SetUpControl(this.atxtSendName, this.atxtSendPhone);
            this.atxtSendName.ItemSelected += new System.Action<object>(this.atxtSendPhone_ItemSelected);
            this.jumpFocusProvider1.SetDownControl(this.detTakeDate, this.atxtTakeUserCode);
            this.detTakeDate.EditValue = null;
            this.inputAllowProvider1.SetInputDataType(this.detTakeDate, NORRAREL.Framework.Client.CoreManager.InputType.任意字符);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.detTakeDate, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.否);
            this.languageProvider1.SetLanguage(this.detTakeDate, StringTable.ol99ukmDA(42716));
            this.jumpFocusProvider1.SetLeftControl(this.detTakeDate, this.txtWaybillNo);
            this.detTakeDate.Location = new System.Drawing.Point(389, 26);
            this.inputAllowProvider1.SetMaxLength(this.detTakeDate, 32767);
            this.detTakeDate.Name = StringTable.ol99ukmDA(44992);
            this.jumpFocusProvider1.SetNextControl(this.detTakeDate, this.atxtTakeUserCode);
            this.jumpFocusProvider1.SetPreviousControl(this.detTakeDate, null);
            this.detTakeDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detTakeDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.detTakeDate.Properties.DisplayFormat.FormatString = StringTable.ol99ukmDA(45018);
            this.detTakeDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.detTakeDate.Properties.EditFormat.FormatString = StringTable.ol99ukmDA(45018);
            this.detTakeDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.detTakeDate.Properties.Mask.EditMask = StringTable.ol99ukmDA(45018);
            this.jumpFocusProvider1.SetRightControl(this.detTakeDate, this.atxtTakeUserCode);
            this.detTakeDate.Size = new System.Drawing.Size(305, 20);
            this.detTakeDate.StyleController = this.layAll;
            this.detTakeDate.TabIndex = 2;
            this.detTakeDate.TabStop = false;
            this.jumpFocusProvider1.SetUpControl(this.detTakeDate, this.txtWaybillNo);
            this.jumpFocusProvider1.SetDownControl(this.atxtTakeUserName, null);
            this.atxtTakeUserName.Enabled = false;
            this.inputAllowProvider1.SetInputDataType(this.atxtTakeUserName, NORRAREL.Framework.Client.CoreManager.InputType.任意字符);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.atxtTakeUserName, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.否);
            this.atxtTakeUserName.ItemCount = 0;
            this.languageProvider1.SetLanguage(this.atxtTakeUserName, StringTable.ol99ukmDA(42716));
            this.jumpFocusProvider1.SetLeftControl(this.atxtTakeUserName, null);
            this.atxtTakeUserName.Location = new System.Drawing.Point(389, 50);
            this.inputAllowProvider1.SetMaxLength(this.atxtTakeUserName, 32767);
            this.atxtTakeUserName.Name = StringTable.ol99ukmDA(45042);
            this.jumpFocusProvider1.SetNextControl(this.atxtTakeUserName, null);
            this.atxtTakeUserName.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtTakeUserName.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtTakeUserName.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.jumpFocusProvider1.SetPreviousControl(this.atxtTakeUserName, null);
            this.atxtTakeUserName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject16, "", null, null, true)});
            this.jumpFocusProvider1.SetRightControl(this.atxtTakeUserName, null);
            this.atxtTakeUserName.SelectAll = false;
            this.atxtTakeUserName.SelectItem = null;
            this.atxtTakeUserName.SelectValue = null;
            this.atxtTakeUserName.Size = new System.Drawing.Size(305, 20);
            this.atxtTakeUserName.StyleController = this.layAll;
            this.atxtTakeUserName.TabIndex = 3;
            this.atxtTakeUserName.TabStop = false;
            this.atxtTakeUserName.TriggersEnabled = true;
            this.jumpFocusProvider1.SetUpControl(this.atxtTakeUserName, null);
            this.jumpFocusProvider1.SetDownControl(this.atxtSendPhone, this.atxtSendName);
            this.inputAllowProvider1.SetInputDataType(this.atxtSendPhone, NORRAREL.Framework.Client.CoreManager.InputType.任意整数);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.atxtSendPhone, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.否);
            this.atxtSendPhone.ItemCount = 0;
            this.languageProvider1.SetLanguage(this.atxtSendPhone, StringTable.ol99ukmDA(42716));
            this.jumpFocusProvider1.SetLeftControl(this.atxtSendPhone, null);
            this.atxtSendPhone.Location = new System.Drawing.Point(84, 147);
            this.inputAllowProvider1.SetMaxLength(this.atxtSendPhone, 12);
            this.atxtSendPhone.Name = StringTable.ol99ukmDA(45078);
            this.jumpFocusProvider1.SetNextControl(this.atxtSendPhone, this.atxtSendTel);
            this.atxtSendPhone.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtSendPhone.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtSendPhone.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.jumpFocusProvider1.SetPreviousControl(this.atxtSendPhone, null);
            this.atxtSendPhone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, "", null, null, true)});
            this.jumpFocusProvider1.SetRightControl(this.atxtSendPhone, this.atxtSendTel);
            this.atxtSendPhone.SelectAll = false;
            this.atxtSendPhone.SelectItem = null;
            this.atxtSendPhone.SelectValue = null;
            this.atxtSendPhone.Size = new System.Drawing.Size(124, 20);
            this.atxtSendPhone.StyleController = this.layAll;
            this.atxtSendPhone.TabIndex = 19;
            this.atxtSendPhone.TriggersEnabled = true;
            this.jumpFocusProvider1.SetUpControl(this.atxtSendPhone, null);
            this.atxtSendPhone.ItemSelected += new System.Action<object>(this.atxtSendPhone_ItemSelected);
            this.jumpFocusProvider1.SetDownControl(this.atxtTakeUserCode, this.cbbExpressType);
            this.inputAllowProvider1.SetInputDataType(this.atxtTakeUserCode, NORRAREL.Framework.Client.CoreManager.InputType.任意字符);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.atxtTakeUserCode, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.否);
            this.atxtTakeUserCode.ItemCount = 0;
            this.languageProvider1.SetLanguage(this.atxtTakeUserCode, StringTable.ol99ukmDA(42716));
            this.jumpFocusProvider1.SetLeftControl(this.atxtTakeUserCode, this.detTakeDate);
            this.atxtTakeUserCode.Location = new System.Drawing.Point(82, 50);
            this.inputAllowProvider1.SetMaxLength(this.atxtTakeUserCode, 32767);
            this.atxtTakeUserCode.Name = StringTable.ol99ukmDA(45108);
            this.jumpFocusProvider1.SetNextControl(this.atxtTakeUserCode, this.cbbExpressType);
            this.atxtTakeUserCode.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtTakeUserCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtTakeUserCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.jumpFocusProvider1.SetPreviousControl(this.atxtTakeUserCode, null);
            this.atxtTakeUserCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject18, "", null, null, true)});
            this.jumpFocusProvider1.SetRightControl(this.atxtTakeUserCode, this.cbbExpressType);
            this.atxtTakeUserCode.SelectAll = false;
            this.atxtTakeUserCode.SelectItem = null;
            this.atxtTakeUserCode.SelectValue = null;
            this.atxtTakeUserCode.Size = new System.Drawing.Size(228, 20);
            this.atxtTakeUserCode.StyleController = this.layAll;
            this.atxtTakeUserCode.TabIndex = 4;
            this.atxtTakeUserCode.TriggersEnabled = true;
            this.jumpFocusProvider1.SetUpControl(this.atxtTakeUserCode, this.txtWaybillNo);
            this.atxtTakeUserCode.ItemSelected += new System.Action<object>(this.atxtTakeUserCode_ItemSelected);
            this.atxtTakeUserCode.TextChanged += new System.EventHandler(this.atxtTakeUserCode_TextChanged);
            this.jumpFocusProvider1.SetDownControl(this.txtSupportAmt, null);
            this.txtSupportAmt.Enabled = false;
            this.inputAllowProvider1.SetInputDataType(this.txtSupportAmt, NORRAREL.Framework.Client.CoreManager.InputType.金额正数);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtSupportAmt, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.否);
            this.languageProvider1.SetLanguage(this.txtSupportAmt, StringTable.ol99ukmDA(42716));
            this.jumpFocusProvider1.SetLeftControl(this.txtSupportAmt, null);
            this.txtSupportAmt.Location = new System.Drawing.Point(1005, 49);
            this.inputAllowProvider1.SetMaxLength(this.txtSupportAmt, 8);
            this.txtSupportAmt.Name = StringTable.ol99ukmDA(45144);
            this.jumpFocusProvider1.SetNextControl(this.txtSupportAmt, this.txtToPaymentAmt);
            this.jumpFocusProvider1.SetPreviousControl(this.txtSupportAmt, null);
            this.txtSupportAmt.Properties.Mask.EditMask = StringTable.ol99ukmDA(43952);
            this.jumpFocusProvider1.SetRightControl(this.txtSupportAmt, null);
            this.txtSupportAmt.Size = new System.Drawing.Size(50, 20);
            this.txtSupportAmt.StyleController = this.layAll;
            this.txtSupportAmt.TabIndex = 10;
            this.txtSupportAmt.TabStop = false;
            this.jumpFocusProvider1.SetUpControl(this.txtSupportAmt, null);
            this.txtSupportAmt.Leave += new System.EventHandler(this.txtTransportAmt_Leave);
            this.jumpFocusProvider1.SetDownControl(this.txtRemark, null);
            this.inputAllowProvider1.SetInputDataType(this.txtRemark, NORRAREL.Framework.Client.CoreManager.InputType.任意字符);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtRemark, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.否);
            this.languageProvider1.SetLanguage(this.txtRemark, StringTable.ol99ukmDA(45174));
            this.jumpFocusProvider1.SetLeftControl(this.txtRemark, null);
            this.txtRemark.Location = new System.Drawing.Point(991, 219);
            this.inputAllowProvider1.SetMaxLength(this.txtRemark, 32767);
            this.txtRemark.Name = StringTable.ol99ukmDA(7622);
            this.jumpFocusProvider1.SetNextControl(this.txtRemark, null);
            this.jumpFocusProvider1.SetPreviousControl(this.txtRemark, null);
            this.jumpFocusProvider1.SetRightControl(this.txtRemark, null);
            this.txtRemark.Size = new System.Drawing.Size(237, 20);
            this.txtRemark.StyleController = this.layAll;
            this.txtRemark.TabIndex = 43;
            this.txtRemark.TabStop = false;
            this.jumpFocusProvider1.SetUpControl(this.txtRemark, null);
            this.layoutControlItem18.Control = this.atxtSendCustomerCode;
            this.layoutControlItem18.CustomizationFormText = StringTable.ol99ukmDA(9000);
            this.layoutControlItem18.Location = new System.Drawing.Point(170, 48);
            this.layoutControlItem18.Name = StringTable.ol99ukmDA(45198);
            this.layoutControlItem18.Size = new System.Drawing.Size(165, 24);
            this.layoutControlItem18.Text = StringTable.ol99ukmDA(9000);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(72, 14);
            this.layItemLockReceive.CustomizationFormText = StringTable.ol99ukmDA(45240);
            this.layItemLockReceive.Location = new System.Drawing.Point(260, 96);
            this.layItemLockReceive.Name = StringTable.ol99ukmDA(45282);
            this.layItemLockReceive.Size = new System.Drawing.Size(246, 24);
            this.layItemLockReceive.TextSize = new System.Drawing.Size(0, 0);
            this.layItemLockReceive.TextVisible = false;
            this.layGrpAll.CustomizationFormText = StringTable.ol99ukmDA(45322);
            this.layGrpAll.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layGrpAll.GroupBordersVisible = false;
            this.layGrpAll.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup1,
            this.layoutControlGroup7,
            this.layoutControlGroup4,
            this.emptySpaceItem1,
            this.layoutControlGroup3,
            this.layoutControlGroup5,
            this.layoutControlGroup6,
            this.layoutControlGroup9,
            this.layoutControlGroup8});
            this.layGrpAll.Location = new System.Drawing.Point(0, 0);
            this.layGrpAll.Name = StringTable.ol99ukmDA(45364);
            this.layGrpAll.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layGrpAll.Size = new System.Drawing.Size(1233, 617);
            this.layGrpAll.TextVisible = false;
            this.layoutControlGroup2.CustomizationFormText = StringTable.ol99ukmDA(45376);
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem1,
            this.layoutControlItem8,
            this.layoutControlItem10,
            this.layoutControlItem13,
            this.layoutControlItem12});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = StringTable.ol99ukmDA(45412);
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(697, 97);
            this.layoutControlGroup2.Text = StringTable.ol99ukmDA(45376);

            this.layoutControlItem9.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem9.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem9.Control = this.atxtTakeUserCode;
            this.layoutControlItem9.CustomizationFormText = StringTable.ol99ukmDA(8788);
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem9.Name = StringTable.ol99ukmDA(45454);
            this.layoutControlItem9.Size = new System.Drawing.Size(307, 24);
            this.layoutControlItem9.Text = StringTable.ol99ukmDA(8788);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(72, 14);

            this.layoutControlItem1.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem1.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem1.Control = this.txtWaybillNo;
            this.layoutControlItem1.CustomizationFormText = StringTable.ol99ukmDA(8718);
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = StringTable.ol99ukmDA(45494);
            this.layoutControlItem1.Size = new System.Drawing.Size(307, 24);
            this.layoutControlItem1.Text = StringTable.ol99ukmDA(8718);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(72, 14);

            this.layoutControlItem8.Control = this.detTakeDate;
            this.layoutControlItem8.CustomizationFormText = StringTable.ol99ukmDA(42662);
            this.layoutControlItem8.Location = new System.Drawing.Point(307, 0);
            this.layoutControlItem8.Name = StringTable.ol99ukmDA(45534);
            this.layoutControlItem8.Size = new System.Drawing.Size(384, 24);
            this.layoutControlItem8.Text = StringTable.ol99ukmDA(42662);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(72, 14);

            this.layoutControlItem10.Control = this.cbbExpressType;
            this.layoutControlItem10.CustomizationFormText = StringTable.ol99ukmDA(8846);
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem10.Name = StringTable.ol99ukmDA(45574);
            this.layoutControlItem10.Size = new System.Drawing.Size(307, 24);
            this.layoutControlItem10.Text = StringTable.ol99ukmDA(8846);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(72, 14);

            this.layoutControlItem13.Control = this.rgExpressType;
            this.layoutControlItem13.CustomizationFormText = StringTable.ol99ukmDA(8870);
            this.layoutControlItem13.Location = new System.Drawing.Point(307, 48);
            this.layoutControlItem13.Name = StringTable.ol99ukmDA(45616);
            this.layoutControlItem13.Size = new System.Drawing.Size(384, 24);
            this.layoutControlItem13.Text = StringTable.ol99ukmDA(8870);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(72, 14);
 
            this.layoutControlItem12.Control = this.atxtTakeUserName;
            this.layoutControlItem12.CustomizationFormText = StringTable.ol99ukmDA(45658);
            this.layoutControlItem12.Location = new System.Drawing.Point(307, 24);
            this.layoutControlItem12.Name = StringTable.ol99ukmDA(45672);
            this.layoutControlItem12.Size = new System.Drawing.Size(384, 24);
            this.layoutControlItem12.Text = StringTable.ol99ukmDA(45658);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(72, 14);

            this.layoutControlGroup1.AppearanceGroup.Font = new System.Drawing.Font(StringTable.ol99ukmDA(6442), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlGroup1.AppearanceGroup.ForeColor = System.Drawing.Color.Purple;
            this.layoutControlGroup1.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup1.AppearanceGroup.Options.UseForeColor = true;
            this.layoutControlGroup1.CustomizationFormText = StringTable.ol99ukmDA(45714);
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem22,
            this.layoutControlItem24,
            this.layoutControlItem17,
            this.layoutControlItem109,
            this.layoutControlItem15,
            this.layoutControlItem50,
            this.layoutControlItem20,
            this.layoutControlItem51,
            this.layoutControlItem19,
            this.layoutControlItem25,
            this.layoutControlItem38,
            this.layoutControlItem57,
            this.layoutControlItem64,
            this.layoutControlItem65,
            this.emptySpaceItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 97);
            this.layoutControlGroup1.Name = StringTable.ol99ukmDA(45322);
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(697, 149);
            this.layoutControlGroup1.Text = StringTable.ol99ukmDA(45760);
     
            this.layoutControlItem7.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.layoutControlItem7.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem7.Control = this.atxtSendPhone;
            this.layoutControlItem7.CustomizationFormText = StringTable.ol99ukmDA(5132);
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem7.Name = StringTable.ol99ukmDA(45814);
            this.layoutControlItem7.Size = new System.Drawing.Size(203, 24);
            this.layoutControlItem7.Text = StringTable.ol99ukmDA(5132);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(72, 14);

            this.layoutControlItem22.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem22.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem22.Control = this.atxtSendAddress;
            this.layoutControlItem22.CustomizationFormText = StringTable.ol99ukmDA(45854);
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 74);
            this.layoutControlItem22.Name = StringTable.ol99ukmDA(45870);
            this.layoutControlItem22.Size = new System.Drawing.Size(689, 24);
            this.layoutControlItem22.Text = StringTable.ol99ukmDA(45854);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(72, 14);

            this.layoutControlItem24.Control = this.chkSendLanShouMsg;
            this.layoutControlItem24.CustomizationFormText = StringTable.ol99ukmDA(45912);
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 98);
            this.layoutControlItem24.MaxSize = new System.Drawing.Size(130, 26);
            this.layoutControlItem24.MinSize = new System.Drawing.Size(130, 26);
            this.layoutControlItem24.Name = StringTable.ol99ukmDA(45912);
            this.layoutControlItem24.Size = new System.Drawing.Size(130, 26);
            this.layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
 
            this.layoutControlItem17.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem17.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem17.Control = this.atxtSendName;
            this.layoutControlItem17.CustomizationFormText = StringTable.ol99ukmDA(8922);
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem17.Name = StringTable.ol99ukmDA(45954);
            this.layoutControlItem17.Size = new System.Drawing.Size(203, 26);
            this.layoutControlItem17.Text = StringTable.ol99ukmDA(8922);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(72, 14);

            this.layoutControlItem109.Control = this.atxtSendCustomerName;
            this.layoutControlItem109.CustomizationFormText = StringTable.ol99ukmDA(43660);
            this.layoutControlItem109.Location = new System.Drawing.Point(203, 48);
            this.layoutControlItem109.Name = StringTable.ol99ukmDA(45996);
            this.layoutControlItem109.Size = new System.Drawing.Size(456, 26);
            this.layoutControlItem109.Text = StringTable.ol99ukmDA(41142);
            this.layoutControlItem109.TextSize = new System.Drawing.Size(72, 14);
 
            this.layoutControlItem15.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));      
            this.layoutControlItem15.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem15.Control = this.atxtSendTel;
            this.layoutControlItem15.CustomizationFormText = StringTable.ol99ukmDA(9060);
            this.layoutControlItem15.Location = new System.Drawing.Point(203, 24);
            this.layoutControlItem15.Name = StringTable.ol99ukmDA(46040);
            this.layoutControlItem15.Size = new System.Drawing.Size(206, 24);
            this.layoutControlItem15.Text = StringTable.ol99ukmDA(9060);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(72, 14);

            this.layoutControlItem50.Control = this.atxtSendStationCode;
            this.layoutControlItem50.CustomizationFormText = StringTable.ol99ukmDA(46082);
            this.layoutControlItem50.Location = new System.Drawing.Point(409, 24);
            this.layoutControlItem50.Name = StringTable.ol99ukmDA(46098);
            this.layoutControlItem50.Size = new System.Drawing.Size(280, 24);
            this.layoutControlItem50.Text = StringTable.ol99ukmDA(46082);
            this.layoutControlItem50.TextSize = new System.Drawing.Size(72, 14);
 
            this.layoutControlItem20.Control = this.atxtSendCounty;
            this.layoutControlItem20.CustomizationFormText = StringTable.ol99ukmDA(46140);
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem20.Name = StringTable.ol99ukmDA(46154);
            this.layoutControlItem20.Size = new System.Drawing.Size(204, 24);
            this.layoutControlItem20.Text = StringTable.ol99ukmDA(46140);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(72, 14);

            this.layoutControlItem51.Control = this.atxtSendProv;
            this.layoutControlItem51.CustomizationFormText = StringTable.ol99ukmDA(9136);
            this.layoutControlItem51.Location = new System.Drawing.Point(409, 0);
            this.layoutControlItem51.Name = StringTable.ol99ukmDA(46196);
            this.layoutControlItem51.Size = new System.Drawing.Size(280, 24);
            this.layoutControlItem51.Text = StringTable.ol99ukmDA(9136);
            this.layoutControlItem51.TextSize = new System.Drawing.Size(72, 14);
 
            this.layoutControlItem19.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem19.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem19.Control = this.atxtSendCity;
            this.layoutControlItem19.CustomizationFormText = StringTable.ol99ukmDA(46238);
            this.layoutControlItem19.Location = new System.Drawing.Point(204, 0);
            this.layoutControlItem19.Name = StringTable.ol99ukmDA(46256);
            this.layoutControlItem19.Size = new System.Drawing.Size(205, 24);
            this.layoutControlItem19.Text = StringTable.ol99ukmDA(46238);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(72, 14);

            this.layoutControlItem25.Control = this.chkLockSend;
            this.layoutControlItem25.CustomizationFormText = StringTable.ol99ukmDA(46298);
            this.layoutControlItem25.Location = new System.Drawing.Point(405, 98);
            this.layoutControlItem25.MaxSize = new System.Drawing.Size(128, 23);
            this.layoutControlItem25.MinSize = new System.Drawing.Size(128, 23);
            this.layoutControlItem25.Name = StringTable.ol99ukmDA(46298);
            this.layoutControlItem25.Size = new System.Drawing.Size(128, 26);
            this.layoutControlItem25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom; 
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;

            this.layoutControlItem38.Control = this.btnClearSendUserInfo;
            this.layoutControlItem38.CustomizationFormText = StringTable.ol99ukmDA(45240);
            this.layoutControlItem38.Location = new System.Drawing.Point(533, 98);
            this.layoutControlItem38.MaxSize = new System.Drawing.Size(156, 26);
            this.layoutControlItem38.MinSize = new System.Drawing.Size(156, 26);
            this.layoutControlItem38.Name = StringTable.ol99ukmDA(45240);
            this.layoutControlItem38.Size = new System.Drawing.Size(156, 26);
            this.layoutControlItem38.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextVisible = false;

            this.layoutControlItem57.Control = this.btnSelectSendCustomer;
            this.layoutControlItem57.CustomizationFormText = StringTable.ol99ukmDA(46340);
            this.layoutControlItem57.Location = new System.Drawing.Point(659, 48);
            this.layoutControlItem57.MaxSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem57.MinSize = new System.Drawing.Size(30, 26);
            this.layoutControlItem57.Name = StringTable.ol99ukmDA(46340);
            this.layoutControlItem57.Size = new System.Drawing.Size(30, 26);
            this.layoutControlItem57.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem57.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem57.TextVisible = false;
 
            this.layoutControlItem64.Control = this.chkSendQianShouMsg;
            this.layoutControlItem64.CustomizationFormText = StringTable.ol99ukmDA(46382);
            this.layoutControlItem64.Location = new System.Drawing.Point(265, 98);
            this.layoutControlItem64.MaxSize = new System.Drawing.Size(130, 26);
            this.layoutControlItem64.MinSize = new System.Drawing.Size(130, 26);
            this.layoutControlItem64.Name = StringTable.ol99ukmDA(46382);
            this.layoutControlItem64.Size = new System.Drawing.Size(130, 26);
            this.layoutControlItem64.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem64.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem64.TextVisible = false;
 
            this.layoutControlItem65.Control = this.chkSendPaiSongMsg;
            this.layoutControlItem65.CustomizationFormText = StringTable.ol99ukmDA(46424);
            this.layoutControlItem65.Location = new System.Drawing.Point(130, 98);
            this.layoutControlItem65.MaxSize = new System.Drawing.Size(135, 26);
            this.layoutControlItem65.MinSize = new System.Drawing.Size(135, 26);
            this.layoutControlItem65.Name = StringTable.ol99ukmDA(46424);
            this.layoutControlItem65.Size = new System.Drawing.Size(135, 26);
            this.layoutControlItem65.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem65.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem65.TextVisible = false;
 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = StringTable.ol99ukmDA(46466);
            this.emptySpaceItem3.Location =new System.Drawing.Point(395, 98);
            this.emptySpaceItem3.Name = StringTable.ol99ukmDA(46466);
            this.emptySpaceItem3.Size = new System.Drawing.Size(10, 26);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);

            this.layoutControlGroup7.CustomizationFormText = StringTable.ol99ukmDA(46500);
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem45,
            this.layoutControlItem44,
            this.layoutControlItem4,
            this.layoutControlItem42,
            this.layoutControlItem61,
            this.layoutControlItem62});
            this.layoutControlGroup7.Location =new System.Drawing.Point(697, 242);
            this.layoutControlGroup7.Name = StringTable.ol99ukmDA(46508);
            this.layoutControlGroup7.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 0, 0, 0);
            this.layoutControlGroup7.Size = new System.Drawing.Size(308, 153);
            this.layoutControlGroup7.Text = StringTable.ol99ukmDA(46550);

            this.layoutControlItem45.Control = this.txtTotalAmt;
            this.layoutControlItem45.CustomizationFormText = StringTable.ol99ukmDA(46572);
            this.layoutControlItem45.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem45.Name = StringTable.ol99ukmDA(46586);
            this.layoutControlItem45.Size = new System.Drawing.Size(212, 24);
            this.layoutControlItem45.Text = StringTable.ol99ukmDA(46572);
            this.layoutControlItem45.TextSize = new System.Drawing.Size(72, 14);

            this.layoutControlItem44.Control = this.txtTransportAmt;
            this.layoutControlItem44.CustomizationFormText = StringTable.ol99ukmDA(10002);
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem44.Name = StringTable.ol99ukmDA(46628);
            this.layoutControlItem44.Size = new System.Drawing.Size(212, 24);
            this.layoutControlItem44.Text = StringTable.ol99ukmDA(10002);
            this.layoutControlItem44.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem4.Control = this.rgPayType;
            #endregion
        }
    }
}
