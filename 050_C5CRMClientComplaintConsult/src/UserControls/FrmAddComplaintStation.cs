/*
 * Runs a modal dialog that adds one station to a complaint and hands the result back through the
 * ComplaintStationInfo property. The station must be picked from the auto-complete list: the pick
 * is kept in the text box's Tag, and any later edit clears it. Callers set ProblemComplaintType
 * and complaintTypeEnabled before the form loads, because Load reads both to decide which editors
 * are enabled. Checking small types rebuilds complaintTypeSplitList from the two type views. OK
 * validates, fills a new ComplaintStationInfo and closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using C5.Common;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Client.Common;
using C5.CRM.Common;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    public class FrmAddComplaintStation : FrmBase
    {
        /// <summary>
        /// Set only by btnOk_Click after validation passes; callers read it once the dialog returns
        /// OK.
        /// </summary>
        public ComplaintStationInfo ComplaintStationInfo { get; set; }
        /// <summary>
        /// Load enables the "is handling" radio group only when this equals 3; null or any other
        /// value disables it.
        /// </summary>
        public int? ProblemComplaintType { get; set; }
        /// <summary>
        /// One dictionary per checked small type that was found in both type views; rebuilt by
        /// cceComplaintSmallType_EditValueChanged. It stays null if that handler never sees a
        /// non-empty value.
        /// </summary>
        private List<Dictionary<string, object>> complaintTypeSplitList;
        /// <summary>
        /// Must be set before Load runs: it enables the two type editors and makes
        /// ComplaintTypeCheck require both of them.
        /// </summary>
        public bool complaintTypeEnabled = false;

        private DevExpress.XtraEditors.RadioGroup rgComplaintFlag;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.RadioGroup rgSendStationFlag;
        private DevExpress.XtraEditors.LabelControl labelControl57;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autotxtStation;
        private DevExpress.XtraEditors.LabelControl lblComplaintCode;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.RadioGroup rgTransportReason;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.RadioGroup rgClearDuty;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.RadioGroup rgUnClearDuty;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.RadioGroup rgIsHandle;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        protected DevExpress.XtraEditors.LabelControl lbComplaintType;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cceComplaintBigType;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cceComplaintSmallType;
        protected DevExpress.XtraEditors.LabelControl labelControl6;
        private System.ComponentModel.IContainer components = null;

        public FrmAddComplaintStation()
        {
            InitializeComponent();
            autotxtStation.ItemSelected += autotxtStation_ItemSelected;
            autotxtStation.EditValueChanged += autotxtStation_EditValueChanged;
        }


        /// <summary>
        /// Any edit drops the stored row, so typed text that was never picked from the list fails
        /// the OK check.
        /// </summary>
        private void autotxtStation_EditValueChanged(object sender, EventArgs e)
        {
            autotxtStation.Tag = null;
        }

        private void FrmAddComplaintStation_Load(object sender, EventArgs e)
        {
            // Skips the data-service calls when the designer hosts the form.
            if (DesignMode)
                return;
            MdmAutoCompleteHelper.InitStationAutoComplete(autotxtStation);
            //初始化默认值
            rgSendStationFlag.SelectedIndex = 1;
            rgComplaintFlag.SelectedIndex = 0;

            if (ProblemComplaintType == 3)
            {
                rgIsHandle.Enabled = true;
            }
            else
            {
                rgIsHandle.Enabled = false;
            }
            CrmComboBoxHelper.InitCheckComplaintBigType(cceComplaintBigType, BusinessType.Problem, (int)ProblemType.ClientComplaint);
            // Until a big type is checked, the small-type list is loaded with the same "-1" key
            // that the big-type handler uses when its value is blank.
            CrmComboBoxHelper.InitCheckComplaintSmallType(cceComplaintSmallType, "-1");
            cceComplaintBigType.Enabled = false;
            cceComplaintSmallType.Enabled = false;
            if (complaintTypeEnabled == true)
            {
                cceComplaintBigType.Enabled = true;
                cceComplaintSmallType.Enabled = true;
            }
        }

        void autotxtStation_ItemSelected(object obj)
        {
            DataRowView drv = obj as DataRowView;

            if (null != drv)
            {
                // Tag is written after Text on purpose: writing Text can raise EditValueChanged,
                // which clears Tag, so the reverse order would lose the pick.
                SetTriggersState(false);
                autotxtStation.Text = drv["NAME"] as string;
                autotxtStation.Tag = drv;
                SetTriggersState(true);
            }
        }

        private void SetTriggersState(bool state)
        {
            autotxtStation.TriggersEnabled = state;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (autotxtStation.Tag == null)
            {
                CommonUI.ShowNoticeMessageBox("请选择一个网点");
                autotxtStation.Focus();
                return;
            }
            if (!ComplaintTypeCheck())
            {
                return;
            }
            DataRowView drv = autotxtStation.Tag as DataRowView;

            ComplaintStationInfo = new ComplaintStationInfo();
            // Both codes start as the picked row's CODE; for departments the complaint code is
            // replaced below, while the liability code keeps the picked one.
            ComplaintStationInfo.ComplaintStationCode = ComplaintStationInfo.LiablityStationCode = drv["CODE"].ToString();
            ComplaintStationInfo.StationType = drv["TYPE"].ToString();
            // SelectedIndex is stored here because these groups list 0 before 1. The next groups
            // list 1 ("是") before 0, so their EditValue is read instead; for example, picking the
            // first item of rgTransportReason stores 1, not 0.
            ComplaintStationInfo.SendStationFlag = (byte)rgSendStationFlag.SelectedIndex;
            ComplaintStationInfo.ComplaintFlag = (byte)rgComplaintFlag.SelectedIndex;
            ComplaintStationInfo.TransportReason = (int)rgTransportReason.EditValue;
            ComplaintStationInfo.IrresistibleReason = (int)rgClearDuty.EditValue;
            ComplaintStationInfo.UnClearDuty = (int)rgUnClearDuty.EditValue;
            ComplaintStationInfo.IsHandle = (int)rgIsHandle.EditValue;
            // For a department or sub-department, the complaint code becomes the parent
            // organisation's CODE. For example, a sub-department row resolves its parent id by
            // code, then that parent row's CODE goes into ComplaintStationCode.
            if (ComplaintStationInfo.StationType.ToUpper() == StationType.DEPARTMENT || ComplaintStationInfo.StationType.ToUpper() == StationType.SUB_DEPARTMENT)
            {
                string parentId = OrgDataService.FindParentOrgIdByCode(Convert.ToString(drv["CODE"]));
                DataRowView station = OrgDataService.FindOrgByIdNew(parentId);
                ComplaintStationInfo.ComplaintStationCode = station["CODE"] as string;
            }

            ComplaintStationInfo.complaintBigTypeName = this.cceComplaintBigType.Text;
            ComplaintStationInfo.complaintBigTypeCode = this.cceComplaintBigType.EditValue.ToString();
            ComplaintStationInfo.complaintSmallTypeName = this.cceComplaintSmallType.Text;
            ComplaintStationInfo.complaintSmallTypeCode = this.cceComplaintSmallType.EditValue.ToString();
            // Passes on the per-small-type breakdown built by the small-type handler.
            ComplaintStationInfo.complaintTypeSplitList = this.complaintTypeSplitList;

            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Returns true at once when the type editors are disabled. Otherwise it checks the big
        /// type first and then the small type, and it stops at the first blank one, which gets a
        /// notice and focus.
        /// </summary>
        private bool ComplaintTypeCheck()
        {
            if (complaintTypeEnabled == true)
            {
                if (string.IsNullOrEmpty(this.cceComplaintBigType.Text) || string.IsNullOrEmpty(this.cceComplaintBigType.EditValue?.ToString()))
                {
                    CommonUI.ShowNoticeMessageBox("请选择责任大类");
                    cceComplaintBigType.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(this.cceComplaintSmallType.Text) || string.IsNullOrEmpty(this.cceComplaintSmallType.EditValue?.ToString()))
                {
                    CommonUI.ShowNoticeMessageBox("请选择责任小类");
                    cceComplaintSmallType.Focus();
                    return false;
                }
            }
            return true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 设置为协助网点。
        /// </summary>
        public void SetStationDisplay()
        {
            labelControl1.Visible = false;
            labelControl2.Visible = false;
            labelControl3.Visible = false;
            labelControl4.Visible = false;
            labelControl5.Visible = false;
            labelControl57.Visible = false;
            lblComplaintCode.Text = "协助网点";
            rgClearDuty.Visible = false;
            rgComplaintFlag.Visible = false;
            rgIsHandle.Visible = false;
            rgSendStationFlag.Visible = false;
            rgTransportReason.Visible = false;
            rgUnClearDuty.Visible = false;
        }

        private void rgComplaintFlag_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reloads the small-type choices for the checked big types, or falls back to "-1" when
        /// nothing is checked.
        /// </summary>
        private void cceComplaintBigType_EditValueChanged(object sender, EventArgs e)
        {

            if (!string.IsNullOrWhiteSpace(this.cceComplaintBigType.EditValue?.ToString()))
            {
                CrmComboBoxHelper.InitCheckComplaintSmallType(cceComplaintSmallType, this.cceComplaintBigType.EditValue.ToString());
            }
            else {
                CrmComboBoxHelper.InitCheckComplaintSmallType(cceComplaintSmallType, "-1");
            }
        }

        /// <summary>
        /// Splits the checked small-type IDs on commas. It looks up each ID in the small-type view,
        /// then finds that row's BIG_PROBLEM_ID in the big-type view. For example, "12,15" with
        /// only 12 found in both views gives a list of one dictionary.
        /// </summary>
        private void cceComplaintSmallType_EditValueChanged(object sender, EventArgs e)
        {
            DataView dvBigType = cceComplaintBigType.Properties.DataSource as DataView;
            DataView dvSmallType = cceComplaintSmallType.Properties.DataSource as DataView;
            if (dvBigType != null && dvSmallType != null) {
                if (string.IsNullOrEmpty(this.cceComplaintSmallType.EditValue.ToString()) == false)
                {
                    complaintTypeSplitList = new List<Dictionary<string, object>>();
                    string[] splStr = this.cceComplaintSmallType.EditValue.ToString().Split(',');
                    foreach (var str in splStr)
                    {

                        // DataView.Find searches the sort key, so both views must be sorted by ID
                        // before each lookup.
                        dvSmallType.Sort = "ID";
                        int smallTypeFoundIndex = dvSmallType.Find(str);

                        if (smallTypeFoundIndex > -1)
                        {
                            // Despite its name, this holds the small type's PROBLEM_NAME, which is
                            // stored as the small-type name.
                            object smallTypeId = (dvSmallType[smallTypeFoundIndex]["PROBLEM_NAME"]);
                            object bigTypeId = (dvSmallType[smallTypeFoundIndex]["BIG_PROBLEM_ID"]);
                            dvBigType.Sort = "ID";
                            int bigTypeFoundIndex = dvBigType.Find(bigTypeId);

                            if (bigTypeFoundIndex > -1)
                            {
                                object bigTypeName = (dvBigType[bigTypeFoundIndex]["PROBLEM_NAME"]);

                                Dictionary<string, object> pairs = new Dictionary<string, object>();
                                pairs.Add("complaintBigTypeCode",bigTypeId.ToString().Trim());
                                pairs.Add("complaintBigTypeName",bigTypeName.ToString().Trim());
                                pairs.Add("complaintSmallTypeCode", str.ToString().Trim());
                                pairs.Add("complaintSmallTypeName", smallTypeId.ToString().Trim());
                                complaintTypeSplitList.Add(pairs);
                            }

                        }
                    }

                }              

            }
            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds, places and labels the controls, and wires the Click, EditValueChanged,
        /// SelectedIndexChanged and Load handlers. The EditValue given to each radio group here is
        /// what btnOk_Click reads unless the user changes it, except for the two groups whose
        /// SelectedIndex Load resets.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.rgComplaintFlag = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.rgSendStationFlag = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl57 = new DevExpress.XtraEditors.LabelControl();
            this.autotxtStation = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.lblComplaintCode = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.rgTransportReason = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.rgClearDuty = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.rgUnClearDuty = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.rgIsHandle = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lbComplaintType = new DevExpress.XtraEditors.LabelControl();
            this.cceComplaintBigType = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cceComplaintSmallType = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.rgComplaintFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSendStationFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autotxtStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgTransportReason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgClearDuty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgUnClearDuty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgIsHandle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cceComplaintBigType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cceComplaintSmallType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // rgComplaintFlag
            // 
            this.rgComplaintFlag.EditValue = 1;
            this.rgComplaintFlag.Location = new System.Drawing.Point(108, 124);
            this.rgComplaintFlag.Name = "rgComplaintFlag";
            this.rgComplaintFlag.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgComplaintFlag.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgComplaintFlag.Properties.Appearance.Options.UseBackColor = true;
            this.rgComplaintFlag.Properties.Appearance.Options.UseFont = true;
            this.rgComplaintFlag.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgComplaintFlag.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "是"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "否")});
            this.rgComplaintFlag.Size = new System.Drawing.Size(152, 27);
            this.rgComplaintFlag.TabIndex = 242;
            this.rgComplaintFlag.SelectedIndexChanged += new System.EventHandler(this.rgComplaintFlag_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(26, 130);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 241;
            this.labelControl1.Text = "被投诉网点";
            // 
            // rgSendStationFlag
            // 
            this.rgSendStationFlag.EditValue = 0;
            this.rgSendStationFlag.Location = new System.Drawing.Point(108, 92);
            this.rgSendStationFlag.Name = "rgSendStationFlag";
            this.rgSendStationFlag.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgSendStationFlag.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgSendStationFlag.Properties.Appearance.Options.UseBackColor = true;
            this.rgSendStationFlag.Properties.Appearance.Options.UseFont = true;
            this.rgSendStationFlag.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgSendStationFlag.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "是"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "否")});
            this.rgSendStationFlag.Size = new System.Drawing.Size(152, 27);
            this.rgSendStationFlag.TabIndex = 240;
            // 
            // labelControl57
            // 
            this.labelControl57.Location = new System.Drawing.Point(26, 98);
            this.labelControl57.Name = "labelControl57";
            this.labelControl57.Size = new System.Drawing.Size(48, 14);
            this.labelControl57.TabIndex = 239;
            this.labelControl57.Text = "始发网点";
            // 
            // autotxtStation
            // 
            this.autotxtStation.ItemCount = 0;
            this.autotxtStation.Location = new System.Drawing.Point(108, 14);
            this.autotxtStation.Name = "autotxtStation";
            this.autotxtStation.PopupOffset = new System.Drawing.Point(12, 0);
            this.autotxtStation.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autotxtStation.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autotxtStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.autotxtStation.SelectAll = false;
            this.autotxtStation.SelectItem = null;
            this.autotxtStation.SelectValue = null;
            this.autotxtStation.Size = new System.Drawing.Size(175, 20);
            this.autotxtStation.TabIndex = 238;
            this.autotxtStation.TriggersEnabled = true;
            // 
            // lblComplaintCode
            // 
            this.lblComplaintCode.Location = new System.Drawing.Point(26, 17);
            this.lblComplaintCode.Name = "lblComplaintCode";
            this.lblComplaintCode.Size = new System.Drawing.Size(48, 14);
            this.lblComplaintCode.TabIndex = 237;
            this.lblComplaintCode.Text = "投诉网点";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(159, 285);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 24);
            this.btnCancel.TabIndex = 244;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(57, 285);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(87, 24);
            this.btnOk.TabIndex = 243;
            this.btnOk.Text = "确认";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // rgTransportReason
            // 
            this.rgTransportReason.EditValue = 0;
            this.rgTransportReason.Location = new System.Drawing.Point(108, 156);
            this.rgTransportReason.Name = "rgTransportReason";
            this.rgTransportReason.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgTransportReason.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgTransportReason.Properties.Appearance.Options.UseBackColor = true;
            this.rgTransportReason.Properties.Appearance.Options.UseFont = true;
            this.rgTransportReason.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgTransportReason.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "是"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "否")});
            this.rgTransportReason.Size = new System.Drawing.Size(152, 27);
            this.rgTransportReason.TabIndex = 246;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(26, 162);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 245;
            this.labelControl2.Text = "运输中原因";
            // 
            // rgClearDuty
            // 
            this.rgClearDuty.EditValue = 0;
            this.rgClearDuty.Location = new System.Drawing.Point(108, 188);
            this.rgClearDuty.Name = "rgClearDuty";
            this.rgClearDuty.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgClearDuty.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgClearDuty.Properties.Appearance.Options.UseBackColor = true;
            this.rgClearDuty.Properties.Appearance.Options.UseFont = true;
            this.rgClearDuty.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgClearDuty.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "是"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "否")});
            this.rgClearDuty.Size = new System.Drawing.Size(152, 27);
            this.rgClearDuty.TabIndex = 248;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(26, 194);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(72, 14);
            this.labelControl3.TabIndex = 247;
            this.labelControl3.Text = "不可抗拒原因";
            // 
            // rgUnClearDuty
            // 
            this.rgUnClearDuty.EditValue = 0;
            this.rgUnClearDuty.Location = new System.Drawing.Point(108, 220);
            this.rgUnClearDuty.Name = "rgUnClearDuty";
            this.rgUnClearDuty.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgUnClearDuty.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgUnClearDuty.Properties.Appearance.Options.UseBackColor = true;
            this.rgUnClearDuty.Properties.Appearance.Options.UseFont = true;
            this.rgUnClearDuty.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgUnClearDuty.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "是"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "否")});
            this.rgUnClearDuty.Size = new System.Drawing.Size(152, 27);
            this.rgUnClearDuty.TabIndex = 250;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(26, 226);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 249;
            this.labelControl4.Text = "责任不清";
            // 
            // rgIsHandle
            // 
            this.rgIsHandle.EditValue = 0;
            this.rgIsHandle.Location = new System.Drawing.Point(108, 252);
            this.rgIsHandle.Name = "rgIsHandle";
            this.rgIsHandle.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgIsHandle.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgIsHandle.Properties.Appearance.Options.UseBackColor = true;
            this.rgIsHandle.Properties.Appearance.Options.UseFont = true;
            this.rgIsHandle.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgIsHandle.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "是"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "否")});
            this.rgIsHandle.Size = new System.Drawing.Size(152, 27);
            this.rgIsHandle.TabIndex = 252;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(26, 258);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(72, 14);
            this.labelControl5.TabIndex = 251;
            this.labelControl5.Text = "是否参与处理";
            // 
            // lbComplaintType
            // 
            this.lbComplaintType.Location = new System.Drawing.Point(26, 43);
            this.lbComplaintType.Name = "lbComplaintType";
            this.lbComplaintType.Size = new System.Drawing.Size(48, 14);
            this.lbComplaintType.TabIndex = 254;
            this.lbComplaintType.Text = "责任大类";
            // 
            // cceComplaintBigType
            // 
            this.cceComplaintBigType.Location = new System.Drawing.Point(108, 40);
            this.cceComplaintBigType.Name = "cceComplaintBigType";
            this.cceComplaintBigType.Properties.AllowMultiSelect = true;
            this.cceComplaintBigType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cceComplaintBigType.Properties.SelectAllItemCaption = "全选";
            this.cceComplaintBigType.Size = new System.Drawing.Size(175, 20);
            this.cceComplaintBigType.TabIndex = 478;
            this.cceComplaintBigType.EditValueChanged += new System.EventHandler(this.cceComplaintBigType_EditValueChanged);
            // 
            // cceComplaintSmallType
            // 
            this.cceComplaintSmallType.Location = new System.Drawing.Point(108, 66);
            this.cceComplaintSmallType.Name = "cceComplaintSmallType";
            this.cceComplaintSmallType.Properties.AllowMultiSelect = true;
            this.cceComplaintSmallType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cceComplaintSmallType.Properties.SelectAllItemCaption = "全选";
            this.cceComplaintSmallType.Size = new System.Drawing.Size(175, 20);
            this.cceComplaintSmallType.TabIndex = 480;
            this.cceComplaintSmallType.EditValueChanged += new System.EventHandler(this.cceComplaintSmallType_EditValueChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(26, 69);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 479;
            this.labelControl6.Text = "责任小类";
            // 
            // FrmAddComplaintStation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(306, 318);
            this.Controls.Add(this.cceComplaintSmallType);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.cceComplaintBigType);
            this.Controls.Add(this.lbComplaintType);
            this.Controls.Add(this.rgIsHandle);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.rgUnClearDuty);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.rgClearDuty);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.rgTransportReason);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.rgComplaintFlag);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.rgSendStationFlag);
            this.Controls.Add(this.labelControl57);
            this.Controls.Add(this.autotxtStation);
            this.Controls.Add(this.lblComplaintCode);
            this.MaximizeBox = false;
            this.Name = "FrmAddComplaintStation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "添加投诉网点";
            this.Load += new System.EventHandler(this.FrmAddComplaintStation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rgComplaintFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSendStationFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autotxtStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgTransportReason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgClearDuty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgUnClearDuty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgIsHandle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cceComplaintBigType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cceComplaintSmallType.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
