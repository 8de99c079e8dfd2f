/*
 * Shows one complaint record in a read-only form and lets the user ask for the waybill behind it
 * to be loaded. A caller first calls GetComplaintById, which fetches the record from the CRM
 * service, keeps it in a private property and locks the editors. The caller then calls SetData,
 * which fills the lookup lists and radio groups and copies the stored record into them. Clicking
 * the load button checks the waybill number and passes it on through DoSelectBillEvent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using NORRAREL.Framework.Client.Net;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Service.Contract.IService;
using NORRAREL.Framework.Utility;
using C5.Mdm.Client.Service;
using C5.CRM.Common;
using C5.Common;
using NORRAREL.Framework.Core;
using C5.CRM.Client.Common;
using NORRAREL.Framework.Client.CoreManager;
using C5.Common.Client;
using NORRAREL.Framework.Client.DataAccess;
using C5.Mdm.Service.Contract;

namespace C5.CRM.Client.MassDetection.UserControls
{
    public class UcCommonComplaintShow : UserControl
    {
        private IContainer components;
        protected PanelControl pnlOtherInfo;
        protected TextEdit txtRemark;
        protected LabelControl labelControl2;
        protected LabelControl labelControl56;
        protected LabelControl lblComplaint;
        protected MemoEdit txtComplaintContent;
        protected LabelControl labelControl54;
        protected TextEdit txtReceiveAddress;
        protected TextEdit txtSendAddress;
        protected PanelControl pnlBaseProblem;
        protected LabelControl labelControl138;
        protected LabelControl labelControl43;
        protected SimpleButton btnLoadBill;
        protected LabelControl labelControl45;
        protected TextEdit txtRegisterCode;
        protected TextEdit txtTelephone;
        protected LabelControl labelControl1;
        protected TextEdit txtWaybillNo;
        protected LabelControl labelControl123;
        protected LabelControl labelControl41;
        protected LookUpEdit cmbSmallProblem;
        protected TextEdit txtCustomerName;
        protected LookUpEdit cmbBigProblem;
        protected LabelControl labelControl55;
        protected LookUpEdit cmbComplaintSource;
        protected LabelControl labelControl60;
        protected LabelControl labelControl57;
        protected RadioGroup rgLevel;
        protected RadioGroup rgSex;
        public PanelControl pnlStatus;
        protected LabelControl labelControl4;
        protected LabelControl labRegister;
        protected LabelControl labStatus;
        protected LinkLabel lklbTotalCount;
        protected LabelControl labComplaintType;
        private LabelControl labelControl3;

        /// <summary>
        /// Holds the record loaded by GetComplaintById; SetData reads it, so it must be set before
        /// SetData fills the fields.
        /// </summary>
        private ComplaintProblemInfo ComplaintProblemInfo { get; set; }
        public UcCommonComplaintShow()
        {
            InitializeComponent();
        }

        protected bool DesignMode { get; }
        public ComplaintProblemInfo GetComplaintById(string id)
        {
            try
            {
                // The service result replaces any earlier record, so a failed lookup clears what
                // SetData would show.
                ComplaintProblemInfo = ServiceInvoker.Invoke<IComplaintConsultService, ComplaintProblemInfo>(service => service.GetComplaintProblemById(id), ModuleName.CRM);
                if (ComplaintProblemInfo == null)
                {
                    CommonUI.ShowErrorMessageBox("未找到该投诉单");
                    return null;
                }
                // Editors are locked only when a record was found; on a null result or an
                // exception they keep their current state.
                HideComplaintContent();
                return ComplaintProblemInfo;
            }
            catch (Exception ex)
            {
                // After the handler runs, control falls through to the final return, so callers
                // get null on both failure paths.
                ExceptionHelper.HandleException(ex, PolicyEmnu.UIPolicy);
            }
            return null;
        }

        /// <summary>
        /// Lists and radio items are bound before the early return, so the control stays usable
        /// even with no record loaded.
        /// </summary>
        public void SetData()
        {
            //绑定投诉来源
            CrmComboBoxHelper.InitComplaintSource(this.cmbComplaintSource, false);
            CrmComboBoxHelper.InitBigType(cmbBigProblem, BusinessType.CrmProcess, false);
            EnumBindHelper.InitRadioGroup(this.rgLevel, typeof(PriorLevel));
            EnumBindHelper.InitRadioGroup(this.rgSex, typeof(SexType));
            if (ComplaintProblemInfo == null)
            {
                return;
            }
            this.txtWaybillNo.Text = ComplaintProblemInfo.WaybillNo;
            // Setting the big-problem value raises EditValueChanged, which reloads the
            // small-problem list; that is why the small-problem value is assigned only after this
            // line.
            this.cmbBigProblem.EditValue = ComplaintProblemInfo.BigProblemId;
            this.cmbSmallProblem.EditValue = ComplaintProblemInfo.SmallProblemId;
            this.txtCustomerName.Text = ComplaintProblemInfo.CustomerName;
            this.txtTelephone.Text = ComplaintProblemInfo.CustomerTel;
            // Only a stored 1 selects the first item; any other value, such as 0 or 2, selects the
            // second.
            this.rgSex.SelectedIndex = ComplaintProblemInfo.CustomerSex == 1 ? 0 : 1;
            // PriorLevel is converted to int first; 1 maps to index 0 and every other level maps
            // to index 1.
            this.rgLevel.SelectedIndex = Convert.ToInt32(ComplaintProblemInfo.PriorLevel) == 1 ? 0 : 1;
            this.txtComplaintContent.Text = ComplaintProblemInfo.ComplaintContent;
            this.txtRemark.Text = ComplaintProblemInfo.Remark;
            this.lklbTotalCount.Text = ComplaintProblemInfo.ComplaintCount.ToString();
            this.txtRegisterCode.Text = ComplaintProblemInfo.RegisterCode;
            this.txtSendAddress.Text = ComplaintProblemInfo.SendAddress;
            this.txtReceiveAddress.Text = ComplaintProblemInfo.ReceiveAddress;

            this.labRegister.Text = ComplaintProblemInfo.RegisterUserName;
            // The numeric StateId is turned into its enum member, and that member's description
            // text is shown.
            this.labStatus.Text = EnumDescription.GetFieldText(EnumHelper.GetEnumByValue<ComplaintProcessStatus>(ComplaintProblemInfo.StateId));
            this.labComplaintType.Text = EnumDescription.GetFieldText(EnumHelper.GetEnumByValue<ComplaintType>(ComplaintProblemInfo.ComplaintType));
            this.cmbComplaintSource.EditValue = ComplaintProblemInfo.ComplaintSourceId;
        }

        /// <summary>
        /// Every editor except the load button becomes read-only, so the waybill can still be
        /// loaded from a record that cannot be edited.
        /// </summary>
        private void HideComplaintContent()
        {
            cmbBigProblem.Properties.ReadOnly = true;
            cmbSmallProblem.Properties.ReadOnly = true;
            cmbComplaintSource.Properties.ReadOnly = true;
            txtWaybillNo.Properties.ReadOnly = true;
            txtRegisterCode.Properties.ReadOnly = true;
            txtCustomerName.Properties.ReadOnly = true;
            txtTelephone.Properties.ReadOnly = true;
            txtSendAddress.Properties.ReadOnly = true;
            txtReceiveAddress.Properties.ReadOnly = true;
            txtComplaintContent.Properties.ReadOnly = true;
            txtRemark.Properties.ReadOnly = true;
            btnLoadBill.Enabled = true;
        }

        private void cmbBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            // Reloads the small-problem choices for the selected big problem; the cast expects
            // EditValue to hold a boxed int.
            CrmComboBoxHelper.InitSmallType(cmbSmallProblem, (int)cmbBigProblem.EditValue, false);
        }

        /// <summary>
        /// Subscribers receive the trimmed, upper-cased waybill number; with no subscriber the
        /// click has no effect.
        /// </summary>
        public event Action<string> DoSelectBillEvent;

        private void OnDoSelectBillEvent(string waybillNo)
        {
            DoSelectBillEvent?.Invoke(waybillNo);
        }

        private bool ValidateWaybillNo()
        {
            // BarcodeHelper fills this through ref with the reason a number was rejected.
            string msg = "";
            if (string.IsNullOrEmpty(this.txtWaybillNo.Text))
            {
                CommonUI.ShowNoticeMessageBox("请输入原单号");
                this.txtWaybillNo.Focus();
                this.txtWaybillNo.SelectAll();
                return false;
            }
            // The number is checked in the same trimmed, upper-case form that is later raised with
            // the event.
            if (!BarcodeHelper.Vaildate(this.txtWaybillNo.Text.Trim().ToUpper(), BarCodeType.WAYBILL, ref msg))
            {
                CommonUI.ShowNoticeMessageBox(msg);
                this.txtWaybillNo.Focus();
                this.txtWaybillNo.SelectAll();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Validation failures show a notice and select the text so it can be corrected; only a
        /// valid number reaches the event.
        /// </summary>
        private void btnLoadBill_Click(object sender, EventArgs e)
        {
            if (!this.ValidateWaybillNo())
            {
                return;
            }
            this.OnDoSelectBillEvent(string.IsNullOrWhiteSpace(this.txtWaybillNo.Text) ? null : this.txtWaybillNo.Text.Trim().ToUpper());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Three borderless panels are docked to the top; pnlStatus is added last, so it docks
        /// first and sits above pnlBaseProblem and pnlOtherInfo. This method also connects the load
        /// button's Click handler and the big-problem EditValueChanged handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlOtherInfo = new PanelControl();
            this.txtRemark = new TextEdit();
            this.labelControl2 = new LabelControl();
            this.labelControl56 = new LabelControl();
            this.lblComplaint = new LabelControl();
            this.txtComplaintContent = new MemoEdit();
            this.labelControl54 = new LabelControl();
            this.txtReceiveAddress = new TextEdit();
            this.txtSendAddress = new TextEdit();
            this.pnlBaseProblem = new PanelControl();
            this.labelControl138 = new LabelControl();
            this.labelControl43 = new LabelControl();
            this.btnLoadBill = new SimpleButton();
            this.labelControl45 = new LabelControl();
            this.txtRegisterCode = new TextEdit();
            this.txtTelephone = new TextEdit();
            this.labelControl1 = new LabelControl();
            this.txtWaybillNo = new TextEdit();
            this.labelControl123 = new LabelControl();
            this.labelControl41 = new LabelControl();
            this.cmbSmallProblem = new LookUpEdit();
            this.txtCustomerName = new TextEdit();
            this.cmbBigProblem = new LookUpEdit();
            this.labelControl55 = new LabelControl();
            this.cmbComplaintSource = new LookUpEdit();
            this.labelControl60 = new LabelControl();
            this.labelControl57 = new LabelControl();
            this.rgLevel = new RadioGroup();
            this.rgSex = new RadioGroup();
            this.pnlStatus = new PanelControl();
            this.labelControl3 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.labRegister = new LabelControl();
            this.labStatus = new LabelControl();
            this.lklbTotalCount = new LinkLabel();
            this.labComplaintType = new LabelControl();
            ((ISupportInitialize)this.pnlOtherInfo).BeginInit();
            this.pnlOtherInfo.SuspendLayout();
            ((ISupportInitialize)this.txtRemark.Properties).BeginInit();
            ((ISupportInitialize)this.txtComplaintContent.Properties).BeginInit();
            ((ISupportInitialize)this.txtReceiveAddress.Properties).BeginInit();
            ((ISupportInitialize)this.txtSendAddress.Properties).BeginInit();
            ((ISupportInitialize)this.pnlBaseProblem).BeginInit();
            this.pnlBaseProblem.SuspendLayout();
            ((ISupportInitialize)this.txtRegisterCode.Properties).BeginInit();
            ((ISupportInitialize)this.txtTelephone.Properties).BeginInit();
            ((ISupportInitialize)this.txtWaybillNo.Properties).BeginInit();
            ((ISupportInitialize)this.cmbSmallProblem.Properties).BeginInit();
            ((ISupportInitialize)this.txtCustomerName.Properties).BeginInit();
            ((ISupportInitialize)this.cmbBigProblem.Properties).BeginInit();
            ((ISupportInitialize)this.cmbComplaintSource.Properties).BeginInit();
            ((ISupportInitialize)this.rgLevel.Properties).BeginInit();
            ((ISupportInitialize)this.rgSex.Properties).BeginInit();
            ((ISupportInitialize)this.pnlStatus).BeginInit();
            this.pnlStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlOtherInfo
            // 
            this.pnlOtherInfo.BorderStyle = BorderStyles.NoBorder;
            this.pnlOtherInfo.Controls.Add(this.txtRemark);
            this.pnlOtherInfo.Controls.Add(this.labelControl2);
            this.pnlOtherInfo.Controls.Add(this.labelControl56);
            this.pnlOtherInfo.Controls.Add(this.lblComplaint);
            this.pnlOtherInfo.Controls.Add(this.txtComplaintContent);
            this.pnlOtherInfo.Controls.Add(this.labelControl54);
            this.pnlOtherInfo.Controls.Add(this.txtReceiveAddress);
            this.pnlOtherInfo.Controls.Add(this.txtSendAddress);
            this.pnlOtherInfo.Dock = DockStyle.Top;
            this.pnlOtherInfo.Location = new Point(0, 87);
            this.pnlOtherInfo.Name = ResourceStrings.StringLookup.ol99ukmDA(41570);
            this.pnlOtherInfo.Size = new Size(520, 132);
            this.pnlOtherInfo.TabIndex = 285;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new Point(54, 111);
            this.txtRemark.Name = ResourceStrings.StringLookup.ol99ukmDA(41598);
            this.txtRemark.Size = new Size(465, 20);
            this.txtRemark.TabIndex = 27;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new Point(26, 117);
            this.labelControl2.Name = ResourceStrings.StringLookup.ol99ukmDA(8796);
            this.labelControl2.Size = new Size(24, 14);
            this.labelControl2.TabIndex = 261;
            this.labelControl2.Text = ResourceStrings.StringLookup.ol99ukmDA(41620);
            // 
            // labelControl56
            // 
            this.labelControl56.Location = new Point(3, 4);
            this.labelControl56.Name = ResourceStrings.StringLookup.ol99ukmDA(41628);
            this.labelControl56.Size = new Size(48, 14);
            this.labelControl56.TabIndex = 253;
            this.labelControl56.Text = ResourceStrings.StringLookup.ol99ukmDA(41220);
            // 
            // lblComplaint
            // 
            this.lblComplaint.Appearance.ForeColor = Color.Red;
            this.lblComplaint.Location = new Point(3, 80);
            this.lblComplaint.Name = ResourceStrings.StringLookup.ol99ukmDA(40854);
            this.lblComplaint.Size = new Size(48, 14);
            this.lblComplaint.TabIndex = 260;
            this.lblComplaint.Text = ResourceStrings.StringLookup.ol99ukmDA(40882);
            // 
            // txtComplaintContent
            // 
            this.txtComplaintContent.Location = new Point(54, 41);
            this.txtComplaintContent.Name = ResourceStrings.StringLookup.ol99ukmDA(40722);
            this.txtComplaintContent.Size = new Size(465, 68);
            this.txtComplaintContent.TabIndex = 26;
            // 
            // labelControl54
            // 
            this.labelControl54.Location = new Point(3, 26);
            this.labelControl54.Name = ResourceStrings.StringLookup.ol99ukmDA(41660);
            this.labelControl54.Size = new Size(48, 14);
            this.labelControl54.TabIndex = 255;
            this.labelControl54.Text = ResourceStrings.StringLookup.ol99ukmDA(41186);
            // 
            // txtReceiveAddress
            // 
            this.txtReceiveAddress.Location = new Point(54, 21);
            this.txtReceiveAddress.Name = ResourceStrings.StringLookup.ol99ukmDA(41692);
            this.txtReceiveAddress.Size = new Size(465, 20);
            this.txtReceiveAddress.TabIndex = 24;
            // 
            // txtSendAddress
            // 
            this.txtSendAddress.Location = new Point(54, 1);
            this.txtSendAddress.Name = ResourceStrings.StringLookup.ol99ukmDA(41730);
            this.txtSendAddress.Size = new Size(465, 20);
            this.txtSendAddress.TabIndex = 22;
            // 
            // pnlBaseProblem
            // 
            this.pnlBaseProblem.BorderStyle = BorderStyles.NoBorder;
            this.pnlBaseProblem.Controls.Add(this.labelControl138);
            this.pnlBaseProblem.Controls.Add(this.labelControl43);
            this.pnlBaseProblem.Controls.Add(this.btnLoadBill);
            this.pnlBaseProblem.Controls.Add(this.labelControl45);
            this.pnlBaseProblem.Controls.Add(this.txtRegisterCode);
            this.pnlBaseProblem.Controls.Add(this.txtTelephone);
            this.pnlBaseProblem.Controls.Add(this.labelControl1);
            this.pnlBaseProblem.Controls.Add(this.txtWaybillNo);
            this.pnlBaseProblem.Controls.Add(this.labelControl123);
            this.pnlBaseProblem.Controls.Add(this.labelControl41);
            this.pnlBaseProblem.Controls.Add(this.cmbSmallProblem);
            this.pnlBaseProblem.Controls.Add(this.txtCustomerName);
            this.pnlBaseProblem.Controls.Add(this.cmbBigProblem);
            this.pnlBaseProblem.Controls.Add(this.labelControl55);
            this.pnlBaseProblem.Controls.Add(this.cmbComplaintSource);
            this.pnlBaseProblem.Controls.Add(this.labelControl60);
            this.pnlBaseProblem.Controls.Add(this.labelControl57);
            this.pnlBaseProblem.Controls.Add(this.rgLevel);
            this.pnlBaseProblem.Controls.Add(this.rgSex);
            this.pnlBaseProblem.Dock = DockStyle.Top;
            this.pnlBaseProblem.Location = new Point(0, 23);
            this.pnlBaseProblem.Name = ResourceStrings.StringLookup.ol99ukmDA(41762);
            this.pnlBaseProblem.Size = new Size(520, 64);
            this.pnlBaseProblem.TabIndex = 283;
            // 
            // labelControl138
            // 
            this.labelControl138.Appearance.ForeColor = Color.Red;
            this.labelControl138.Location = new Point(3, 5);
            this.labelControl138.Name = ResourceStrings.StringLookup.ol99ukmDA(40808);
            this.labelControl138.Size = new Size(48, 14);
            this.labelControl138.TabIndex = 243;
            this.labelControl138.Text = ResourceStrings.StringLookup.ol99ukmDA(24136);
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new Point(350, 5);
            this.labelControl43.Name = ResourceStrings.StringLookup.ol99ukmDA(40764);
            this.labelControl43.Size = new Size(48, 14);
            this.labelControl43.TabIndex = 245;
            this.labelControl43.Text = ResourceStrings.StringLookup.ol99ukmDA(40796);
            // 
            // btnLoadBill
            // 
            this.btnLoadBill.Location = new Point(152, 22);
            this.btnLoadBill.Name = ResourceStrings.StringLookup.ol99ukmDA(40690);
            this.btnLoadBill.Size = new Size(22, 20);
            this.btnLoadBill.TabIndex = 241;
            this.btnLoadBill.TabStop = false;
            this.btnLoadBill.Text = ResourceStrings.StringLookup.ol99ukmDA(40716);
            this.btnLoadBill.Click += new EventHandler(this.btnLoadBill_Click);
            // 
            // labelControl45
            // 
            this.labelControl45.Appearance.ForeColor = Color.Red;
            this.labelControl45.Location = new Point(177, 46);
            this.labelControl45.Name = ResourceStrings.StringLookup.ol99ukmDA(40658);
            this.labelControl45.Size = new Size(48, 14);
            this.labelControl45.TabIndex = 246;
            this.labelControl45.Text = ResourceStrings.StringLookup.ol99ukmDA(2346);
            // 
            // txtRegisterCode
            // 
            this.txtRegisterCode.Location = new Point(228, 22);
            this.txtRegisterCode.Name = ResourceStrings.StringLookup.ol99ukmDA(41794);
            this.txtRegisterCode.Size = new Size(120, 20);
            this.txtRegisterCode.TabIndex = 5;
            // 
            // txtTelephone
            // 
            this.txtTelephone.Location = new Point(228, 43);
            this.txtTelephone.Name = ResourceStrings.StringLookup.ol99ukmDA(40630);
            this.txtTelephone.Size = new Size(120, 20);
            this.txtTelephone.TabIndex = 10;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = Color.Black;
            this.labelControl1.Location = new Point(177, 25);
            this.labelControl1.Name = ResourceStrings.StringLookup.ol99ukmDA(1580);
            this.labelControl1.Size = new Size(48, 14);
            this.labelControl1.TabIndex = 273;
            this.labelControl1.Text = ResourceStrings.StringLookup.ol99ukmDA(41828);
            // 
            // txtWaybillNo
            // 
            this.txtWaybillNo.Location = new Point(54, 22);
            this.txtWaybillNo.Name = ResourceStrings.StringLookup.ol99ukmDA(8768);
            this.txtWaybillNo.Size = new Size(97, 20);
            this.txtWaybillNo.TabIndex = 4;
            // 
            // labelControl123
            // 
            this.labelControl123.Appearance.ForeColor = Color.Red;
            this.labelControl123.Location = new Point(3, 46);
            this.labelControl123.Name = ResourceStrings.StringLookup.ol99ukmDA(40596);
            this.labelControl123.Size = new Size(48, 14);
            this.labelControl123.TabIndex = 248;
            this.labelControl123.Text = ResourceStrings.StringLookup.ol99ukmDA(2284);
            // 
            // labelControl41
            // 
            this.labelControl41.Appearance.ForeColor = Color.Red;
            this.labelControl41.Location = new Point(15, 25);
            this.labelControl41.Name = ResourceStrings.StringLookup.ol99ukmDA(41244);
            this.labelControl41.Size = new Size(36, 14);
            this.labelControl41.TabIndex = 238;
            this.labelControl41.Text = ResourceStrings.StringLookup.ol99ukmDA(8826);
            // 
            // cmbSmallProblem
            // 
            this.cmbSmallProblem.EditValue = ResourceStrings.StringLookup.ol99ukmDA(41840);
            this.cmbSmallProblem.Location = new Point(228, 2);
            this.cmbSmallProblem.Name = ResourceStrings.StringLookup.ol99ukmDA(24004);
            this.cmbSmallProblem.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbSmallProblem.Properties.NullText = "";
            this.cmbSmallProblem.Properties.PopupSizeable = false;
            this.cmbSmallProblem.Size = new Size(120, 20);
            this.cmbSmallProblem.TabIndex = 2;
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Location = new Point(54, 43);
            this.txtCustomerName.Name = ResourceStrings.StringLookup.ol99ukmDA(40534);
            this.txtCustomerName.Size = new Size(120, 20);
            this.txtCustomerName.TabIndex = 8;
            // 
            // cmbBigProblem
            // 
            this.cmbBigProblem.EditValue = ResourceStrings.StringLookup.ol99ukmDA(41848);
            this.cmbBigProblem.Location = new Point(54, 2);
            this.cmbBigProblem.Name = ResourceStrings.StringLookup.ol99ukmDA(24038);
            this.cmbBigProblem.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbBigProblem.Properties.DropDownRows = 10;
            this.cmbBigProblem.Properties.NullText = "";
            this.cmbBigProblem.Properties.PopupSizeable = false;
            this.cmbBigProblem.Size = new Size(120, 20);
            this.cmbBigProblem.TabIndex = 1;
            this.cmbBigProblem.EditValueChanged += new EventHandler(this.cmbBigProblem_EditValueChanged);
            // 
            // labelControl55
            // 
            this.labelControl55.Location = new Point(350, 46);
            this.labelControl55.Name = ResourceStrings.StringLookup.ol99ukmDA(40490);
            this.labelControl55.Size = new Size(48, 14);
            this.labelControl55.TabIndex = 250;
            this.labelControl55.Text = ResourceStrings.StringLookup.ol99ukmDA(40522);
            // 
            // cmbComplaintSource
            // 
            this.cmbComplaintSource.EditValue = ResourceStrings.StringLookup.ol99ukmDA(40350);
            this.cmbComplaintSource.Location = new Point(399, 2);
            this.cmbComplaintSource.Name = ResourceStrings.StringLookup.ol99ukmDA(40358);
            this.cmbComplaintSource.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbComplaintSource.Properties.NullText = "";
            this.cmbComplaintSource.Properties.PopupSizeable = false;
            this.cmbComplaintSource.Size = new Size(120, 20);
            this.cmbComplaintSource.TabIndex = 3;
            // 
            // labelControl60
            // 
            this.labelControl60.Appearance.ForeColor = Color.Red;
            this.labelControl60.Location = new Point(177, 5);
            this.labelControl60.Name = ResourceStrings.StringLookup.ol99ukmDA(40446);
            this.labelControl60.Size = new Size(48, 14);
            this.labelControl60.TabIndex = 237;
            this.labelControl60.Text = ResourceStrings.StringLookup.ol99ukmDA(41860);
            // 
            // labelControl57
            // 
            this.labelControl57.Location = new Point(350, 25);
            this.labelControl57.Name = ResourceStrings.StringLookup.ol99ukmDA(41872);
            this.labelControl57.Size = new Size(48, 14);
            this.labelControl57.TabIndex = 251;
            this.labelControl57.Text = ResourceStrings.StringLookup.ol99ukmDA(41904);
            // 
            // rgLevel
            // 
            this.rgLevel.Location = new Point(399, 20);
            this.rgLevel.Name = ResourceStrings.StringLookup.ol99ukmDA(41916);
            this.rgLevel.Properties.Appearance.BackColor = Color.Transparent;
            this.rgLevel.Properties.Appearance.Font = new Font(ResourceStrings.StringLookup.ol99ukmDA(40908), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rgLevel.Properties.Appearance.Options.UseBackColor = true;
            this.rgLevel.Properties.Appearance.Options.UseFont = true;
            this.rgLevel.Properties.BorderStyle = BorderStyles.NoBorder;
            this.rgLevel.Size = new Size(120, 22);
            this.rgLevel.TabIndex = 12;
            // 
            // rgSex
            // 
            this.rgSex.Location = new Point(399, 41);
            this.rgSex.Name = ResourceStrings.StringLookup.ol99ukmDA(40894);
            this.rgSex.Properties.Appearance.BackColor = Color.Transparent;
            this.rgSex.Properties.Appearance.Font = new Font(ResourceStrings.StringLookup.ol99ukmDA(40908), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rgSex.Properties.Appearance.Options.UseBackColor = true;
            this.rgSex.Properties.Appearance.Options.UseFont = true;
            this.rgSex.Properties.BorderStyle = BorderStyles.NoBorder;
            this.rgSex.Size = new Size(120, 25);
            this.rgSex.TabIndex = 14;
            // 
            // pnlStatus
            // 
            this.pnlStatus.BorderStyle = BorderStyles.NoBorder;
            this.pnlStatus.Controls.Add(this.labelControl3);
            this.pnlStatus.Controls.Add(this.labelControl4);
            this.pnlStatus.Controls.Add(this.labRegister);
            this.pnlStatus.Controls.Add(this.labStatus);
            this.pnlStatus.Controls.Add(this.lklbTotalCount);
            this.pnlStatus.Controls.Add(this.labComplaintType);
            this.pnlStatus.Dock = DockStyle.Top;
            this.pnlStatus.Location = new Point(0, 0);
            this.pnlStatus.Name = ResourceStrings.StringLookup.ol99ukmDA(41934);
            this.pnlStatus.Size = new Size(520, 23);
            this.pnlStatus.TabIndex = 284;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = Color.Red;
            this.labelControl3.Location = new Point(295, 6);
            this.labelControl3.Name = ResourceStrings.StringLookup.ol99ukmDA(8038);
            this.labelControl3.Size = new Size(36, 14);
            this.labelControl3.TabIndex = 282;
            this.labelControl3.Text = ResourceStrings.StringLookup.ol99ukmDA(23670);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = Color.Red;
            this.labelControl4.LineColor = Color.Red;
            this.labelControl4.Location = new Point(402, 5);
            this.labelControl4.Name = ResourceStrings.StringLookup.ol99ukmDA(7950);
            this.labelControl4.Size = new Size(48, 14);
            this.labelControl4.TabIndex = 278;
            this.labelControl4.Text = ResourceStrings.StringLookup.ol99ukmDA(23740);
            // 
            // labRegister
            // 
            this.labRegister.Appearance.Font = new Font(ResourceStrings.StringLookup.ol99ukmDA(7986), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labRegister.Appearance.ForeColor = Color.Red;
            this.labRegister.Location = new Point(337, 6);
            this.labRegister.Name = ResourceStrings.StringLookup.ol99ukmDA(41956);
            this.labRegister.Size = new Size(0, 14);
            this.labRegister.TabIndex = 281;
            // 
            // labStatus
            // 
            this.labStatus.Appearance.Font = new Font(ResourceStrings.StringLookup.ol99ukmDA(7986), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labStatus.Appearance.ForeColor = Color.Red;
            this.labStatus.Location = new Point(122, 6);
            this.labStatus.Name = ResourceStrings.StringLookup.ol99ukmDA(41982);
            this.labStatus.Size = new Size(0, 14);
            this.labStatus.TabIndex = 280;
            // 
            // lklbTotalCount
            // 
            this.lklbTotalCount.Font = new Font(ResourceStrings.StringLookup.ol99ukmDA(42004), 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lklbTotalCount.ForeColor = Color.Red;
            this.lklbTotalCount.LinkColor = Color.Red;
            this.lklbTotalCount.Location = new Point(457, 1);
            this.lklbTotalCount.Name = ResourceStrings.StringLookup.ol99ukmDA(42020);
            this.lklbTotalCount.Size = new Size(40, 23);
            this.lklbTotalCount.TabIndex = 264;
            this.lklbTotalCount.TabStop = true;
            this.lklbTotalCount.Text = ResourceStrings.StringLookup.ol99ukmDA(8032);
            // 
            // labComplaintType
            // 
            this.labComplaintType.Appearance.Font = new Font(ResourceStrings.StringLookup.ol99ukmDA(7986), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labComplaintType.Appearance.ForeColor = Color.Red;
            this.labComplaintType.Location = new Point(15, 6);
            this.labComplaintType.Name = ResourceStrings.StringLookup.ol99ukmDA(42052);
            this.labComplaintType.Size = new Size(0, 14);
            this.labComplaintType.TabIndex = 279;
            // 
            // UcCommonComplaintShow
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.pnlOtherInfo);
            this.Controls.Add(this.pnlBaseProblem);
            this.Controls.Add(this.pnlStatus);
            this.Name = ResourceStrings.StringLookup.ol99ukmDA(42088);
            this.Size = new Size(520, 220);
            ((ISupportInitialize)this.pnlOtherInfo).EndInit();
            this.pnlOtherInfo.ResumeLayout(false);
            this.pnlOtherInfo.PerformLayout();
            ((ISupportInitialize)this.txtRemark.Properties).EndInit();
            ((ISupportInitialize)this.txtComplaintContent.Properties).EndInit();
            ((ISupportInitialize)this.txtReceiveAddress.Properties).EndInit();
            ((ISupportInitialize)this.txtSendAddress.Properties).EndInit();
            ((ISupportInitialize)this.pnlBaseProblem).EndInit();
            this.pnlBaseProblem.ResumeLayout(false);
            this.pnlBaseProblem.PerformLayout();
            ((ISupportInitialize)this.txtRegisterCode.Properties).EndInit();
            ((ISupportInitialize)this.txtTelephone.Properties).EndInit();
            ((ISupportInitialize)this.txtWaybillNo.Properties).EndInit();
            ((ISupportInitialize)this.cmbSmallProblem.Properties).EndInit();
            ((ISupportInitialize)this.txtCustomerName.Properties).EndInit();
            ((ISupportInitialize)this.cmbBigProblem.Properties).EndInit();
            ((ISupportInitialize)this.cmbComplaintSource.Properties).EndInit();
            ((ISupportInitialize)this.rgLevel.Properties).EndInit();
            ((ISupportInitialize)this.rgSex.Properties).EndInit();
            ((ISupportInitialize)this.pnlStatus).EndInit();
            this.pnlStatus.ResumeLayout(false);
            this.pnlStatus.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
