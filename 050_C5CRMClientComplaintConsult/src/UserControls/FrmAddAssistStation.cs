/*
 * A modal dialog for adding one station to a complaint's list of assisting stations. Before
 * showing it, the caller sets ComplaintProblemInfo, and can set ComplaintStationAssistList to the
 * stations already added. On load, the station box gets its auto-complete source and the reason
 * list is filled. The station box's Tag holds the DataRowView of the chosen row. On OK the inputs
 * are checked, a ComplaintStationAssist is built, and the dialog closes with DialogResult.OK. The
 * caller should read ComplaintStationAssist only after an OK result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using System.Data;
using C5.Common;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    public class FrmAddAssistStation : FrmBase
    {
        /// <summary>
        /// Its Tag holds the DataRowView of the picked row, or null when the text was typed or
        /// changed without picking an item. btnOk_Click treats a null Tag as no selection.
        /// </summary>
        private AutoCompleteTextBox autotxtStation;
        private DevExpress.XtraEditors.LabelControl lblAssistStationCode;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        protected DevExpress.XtraEditors.LabelControl lbBusinessTypeCode;
        protected DevExpress.XtraEditors.LookUpEdit cbbAssistActiveReason;
        protected DevExpress.XtraEditors.LabelControl lblTips;
        protected DevExpress.XtraEditors.LabelControl lblPercent;
        protected DevExpress.XtraEditors.TextEdit txtAssistPercent;
        protected DevExpress.XtraEditors.LabelControl lblAssistDutyPercent;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        protected DevExpress.XtraEditors.LabelControl labelControl2;
        private System.ComponentModel.IContainer components = null;

        public FrmAddAssistStation()
        {
            InitializeComponent();
            autotxtStation.ItemSelected += new Action<object>(autotxtStation_ItemSelected);
            autotxtStation.EditValueChanged += new EventHandler(autotxtStation_EditValueChanged);
        }

        public ComplaintStationInfo ComplaintStationInfo { get; set; }
        //投诉信息
        public ComplaintProblemInfo ComplaintProblemInfo { get; set; }

        /// <summary>
        /// Created anew on each OK attempt that passes the field checks, so it can hold a rejected
        /// duplicate when the dialog is not closed with OK.
        /// </summary>
        public ComplaintStationAssist ComplaintStationAssist { get; set; }

        /// <summary>
        /// The existing assists that the new station is checked against, matched by
        /// ComplaintStationCode. A null or empty list skips the duplicate check.
        /// </summary>
        public IList<ComplaintStationAssist> ComplaintStationAssistList { get; set; }

        public string ComplaintStatioCode { get; set; }

        public int? ProblemComplaintType { get; set; }

        void autotxtStation_EditValueChanged(object sender, EventArgs e)
        {
            // Any edit clears the stored row, so typed text that does not come from a picked item
            // counts as no station.
            autotxtStation.Tag = null;
        }
        
        private void FrmAddAssistStation_Load(object sender, EventArgs e)
        {
            // Skipped in the designer, where the MDM helper and ComplaintProblemInfo are not
            // available.
            if (!DesignMode)
            {
                MdmAutoCompleteHelper.InitStationAutoComplete(autotxtStation);
                // Passing false means no "all" row is added, so the first real reason (ID 1) is
                // preselected.
                InitAssistReason(cbbAssistActiveReason, false, ComplaintProblemInfo);
            }
        }

        void autotxtStation_ItemSelected(object obj)
        {
            if (obj is DataRowView)
            {
                // Text is set before Tag because changing the text goes through
                // autotxtStation_EditValueChanged, which clears Tag. Reversing the two lines would
                // lose the selection.
                SetTriggersState(false);
                DataRowView row = obj as DataRowView;
                autotxtStation.Text = row["NAME"] as string;
                autotxtStation.Tag = row;
                SetTriggersState(true);
            }
        }

        void SetTriggersState(bool state)
        {
            autotxtStation.TriggersEnabled = state;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (autotxtStation.Tag == null)
            {
                CommonUI.ShowNoticeMessageBox("请选择一个被介入网点");
                autotxtStation.Focus();
                return;
            }
            DataRowView row = autotxtStation.Tag as DataRowView;
            // This one station code is turned down outright, whatever else is entered.
            if (row != null && row["CODE"].ToString() == "111379")
            {
                CommonUI.ShowNoticeMessageBox("111379该网点不能被介入，请选择其它被介入网点");
                autotxtStation.Focus();
                return;
            }

            if (string.IsNullOrEmpty(txtAssistPercent.Text.Trim()) || txtAssistPercent.Text.Trim() == "")
            {
                CommonUI.ShowNoticeMessageBox("请输入介入责任百分比");
                return;
            }
            // The value must pass IsInt and lie in 0..100 inclusive. The default "100" passes,
            // while "101" or "-1" is rejected.
            if (!(txtAssistPercent.Text.Trim().IsInt() && Convert.ToInt32(txtAssistPercent.Text.Trim()) >= 0 && Convert.ToInt32(txtAssistPercent.Text.Trim()) <= 100))
            {
                CommonUI.ShowNoticeMessageBox("介入责任百分比值不正确,请输入正确的数值");
                return;
            }

            if (!string.IsNullOrEmpty(txtRemark.Text.Trim()) && txtRemark.Text.Trim() != "")
            {
                // The trimmed length is what counts: 950 characters are accepted, 951 are not.
                if (txtRemark.Text.Trim().Length > 950)
                {
                    CommonUI.ShowNoticeMessageBox("介入备注不能超过950个字符");
                    return;
                }
            }
            ComplaintStationAssist = new ComplaintStationAssist();
            // Both codes start as the selected station's code. For department types, only the
            // complaint-side code and name are replaced by the parent's below, so the liability
            // fields keep the station that was actually picked.
            ComplaintStationAssist.LiablityStationCode = ComplaintStationAssist.ComplaintStationCode = row["CODE"].ToString();
            ComplaintStationAssist.ComplaintStationType = row["TYPE"].ToString();
            ComplaintStationAssist.ActivedAssistState = 0;
            ComplaintStationAssist.ComplaintId = ComplaintProblemInfo.Id;
            ComplaintStationAssist.ComplaintTime = ComplaintProblemInfo.ComplaintTime;
            ComplaintStationAssist.LiablityStationName = ComplaintStationAssist.ComplaintStationName = autotxtStation.Text;
            // EditValue is the ID column of the chosen reason row. A null EditValue converts to 0.
            ComplaintStationAssist.ActiveAssistReason = Convert.ToInt32(cbbAssistActiveReason.EditValue);
            ComplaintStationAssist.AssistPercent = Convert.ToInt32(txtAssistPercent.Text.Trim());
            ComplaintStationAssist.Remark = txtRemark.Text.Trim();
            ComplaintStationAssist.DeleteTag = 0;
            ComplaintStationAssist.ComplaintType = 1;
            ComplaintStationAssist.AssistType = 3;//投诉申请协助
            ComplaintStationAssist.PlatformComplaintType = 10;//网点投诉
            //判断是不是投诉到分公司和快递部门
            if (ComplaintStationAssist.ComplaintStationType.ToUpper() == StationType.DEPARTMENT
                || ComplaintStationAssist.ComplaintStationType.ToUpper() == StationType.SUB_DEPARTMENT)
            {
                // The parent is looked up through the org service by the selected code, and its
                // CODE and NAME become the complaint station.
                string parentId = OrgDataService.FindParentOrgIdByCode(Convert.ToString(row["CODE"]));
                DataRowView parentOrg = OrgDataService.FindOrgById(parentId);
                ComplaintStationAssist.ComplaintStationCode = parentOrg["CODE"] as string;
                ComplaintStationAssist.ComplaintStationName = parentOrg["NAME"] as string;
            }
            if (ComplaintStationAssistList != null && ComplaintStationAssistList.Count > 0)
            {
                // The duplicate check runs after the parent replacement. Two departments under the
                // same parent therefore collide, because both resolve to the parent's code.
                var resultList = ComplaintStationAssistList.Where(i => i.ComplaintStationCode == ComplaintStationAssist.ComplaintStationCode).ToList();
                if (resultList.Count > 0)
                {
                    CommonUI.ShowNoticeMessageBox(ComplaintStationAssist.ComplaintStationName + "已经被介入,请选择其他被介入网点");
                    // Text is cleared and Tag is reset explicitly, so the user has to pick a
                    // station again before retrying.
                    autotxtStation.Text = string.Empty;
                    autotxtStation.Tag = null;
                    autotxtStation.Focus();
                    return;
                }
            }
            // Setting DialogResult closes the modal form; all earlier returns keep it open.
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 介入原因
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="isAddAll"></param>
        public void InitAssistReason(DevExpress.XtraEditors.LookUpEdit lookUpEdit, bool isAddAll, ComplaintProblemInfo complaintProblemInfo)
        {
            // The data source is cleared first. Any exception while building the table, including
            // one from reading complaintProblemInfo, leaves the editor empty instead of
            // half-filled.
            lookUpEdit.Properties.DataSource = null;
            try
            {
                lookUpEdit.Properties.Columns.Clear();
                DevExpress.XtraEditors.Controls.LookUpColumnInfo col = new DevExpress.XtraEditors.Controls.LookUpColumnInfo();
                col.FieldName = "NAME";
                col.Caption = "介入原因";
                lookUpEdit.Properties.Columns.Add(col);
                lookUpEdit.Properties.DisplayMember = "NAME";
                lookUpEdit.Properties.ValueMember = "ID";

                DataTable dtInfo = new DataTable();
                dtInfo.Columns.Add(new DataColumn("ID", typeof(int)));
                dtInfo.Columns.Add(new DataColumn("NAME", typeof(string)));

                // With isAddAll the "all" row is inserted at index 0, so ItemIndex 0 below selects
                // it instead of the first reason.
                if (isAddAll)
                {
                    DataRow dr = dtInfo.NewRow();
                    dr["ID"] = ComboCommonValue.ComboAllKey;
                    dr["NAME"] = ComboCommonValue.ComboAllValue;
                    dtInfo.Rows.InsertAt(dr, 0);
                }
                //加盟公司工单超时未完结
                DataRow newRow1 = dtInfo.NewRow();
                newRow1["ID"] = 1;
                newRow1["NAME"] = "加盟公司工单超时未完结";
                dtInfo.Rows.Add(newRow1);

                //虚假完结
                DataRow newRow2 = dtInfo.NewRow();
                newRow2["ID"] = 2;
                newRow2["NAME"] = "虚假完结工单";
                dtInfo.Rows.Add(newRow2);

                //客户上门(管省区、总部)投诉
                DataRow newRow3 = dtInfo.NewRow();
                newRow3["ID"] = 3;
                newRow3["NAME"] = "客户上门(管省区、总部)投诉";
                dtInfo.Rows.Add(newRow3);

                //系统申请
                if (complaintProblemInfo.IsApplyAssist == 20)
                {
                    DataRow newRow4 = dtInfo.NewRow();
                    newRow4["ID"] = 4;
                    newRow4["NAME"] = "系统申请协助工单";
                    dtInfo.Rows.Add(newRow4);
                }
                //加盟公司工单超时未申请完结
                DataRow newRow6 = dtInfo.NewRow();
                newRow6["ID"] = 6;
                newRow6["NAME"] = "加盟公司工单超时未申请完结";
                dtInfo.Rows.Add(newRow6);
                //其他
                DataRow newRow7 = dtInfo.NewRow();
                newRow7["ID"] = 7;
                newRow7["NAME"] = "其他";
                dtInfo.Rows.Add(newRow7);

                lookUpEdit.Properties.DataSource = dtInfo;
                // The first row is preselected, so a reason is always chosen once the data source
                // is set.
                lookUpEdit.ItemIndex = 0;
            }
            catch (Exception)
            {
                lookUpEdit.Properties.DataSource = null;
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
        /// Designer layout. Note that txtAssistPercent starts at "100" and that the OK and Cancel
        /// buttons are wired here, not in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.autotxtStation = new AutoCompleteTextBox();
            this.lblAssistStationCode = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.lbBusinessTypeCode = new DevExpress.XtraEditors.LabelControl();
            this.cbbAssistActiveReason = new DevExpress.XtraEditors.LookUpEdit();
            this.lblTips = new DevExpress.XtraEditors.LabelControl();
            this.lblPercent = new DevExpress.XtraEditors.LabelControl();
            this.txtAssistPercent = new DevExpress.XtraEditors.TextEdit();
            this.lblAssistDutyPercent = new DevExpress.XtraEditors.LabelControl();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.ButtonEdit)this.autotxtStation).Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAssistActiveReason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssistPercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // autotxtStation
            // 
            this.autotxtStation.ItemCount = 0;
            this.autotxtStation.Location = new System.Drawing.Point(95, 16);
            this.autotxtStation.Name = "autotxtStation";
            this.autotxtStation.PopupOffset = new System.Drawing.Point(12, 0);
            this.autotxtStation.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autotxtStation.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            ((DevExpress.XtraEditors.ButtonEdit)this.autotxtStation).Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)8, "", -1, true, false, false, (DevExpress.XtraEditors.ImageLocation)2, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.autotxtStation.SelectAll = false;
            this.autotxtStation.SelectItem = null;
            this.autotxtStation.SelectValue = null;
            this.autotxtStation.Size = new System.Drawing.Size(175, 20);
            this.autotxtStation.TabIndex = 238;
            this.autotxtStation.TriggersEnabled = true;
            // 
            // lblAssistStationCode
            // 
            this.lblAssistStationCode.Location = new System.Drawing.Point(31, 17);
            this.lblAssistStationCode.Name = "lblAssistStationCode";
            this.lblAssistStationCode.Size = new System.Drawing.Size(60, 14);
            this.lblAssistStationCode.TabIndex = 237;
            this.lblAssistStationCode.Text = "被介入网点";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(162, 229);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 24);
            this.btnCancel.TabIndex = 244;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(60, 229);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(87, 24);
            this.btnOk.TabIndex = 243;
            this.btnOk.Text = "确认";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lbBusinessTypeCode
            // 
            this.lbBusinessTypeCode.Location = new System.Drawing.Point(43, 45);
            this.lbBusinessTypeCode.Name = "lbBusinessTypeCode";
            this.lbBusinessTypeCode.Size = new System.Drawing.Size(48, 14);
            this.lbBusinessTypeCode.TabIndex = 454;
            this.lbBusinessTypeCode.Text = "介入原因";
            // 
            // cbbAssistActiveReason
            // 
            this.cbbAssistActiveReason.Location = new System.Drawing.Point(95, 42);
            this.cbbAssistActiveReason.Name = "cbbAssistActiveReason";
            this.cbbAssistActiveReason.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbAssistActiveReason.Properties.NullText = "";
            this.cbbAssistActiveReason.Size = new System.Drawing.Size(175, 20);
            this.cbbAssistActiveReason.TabIndex = 453;
            // 
            // lblTips
            // 
            this.lblTips.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTips.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblTips.Location = new System.Drawing.Point(69, 95);
            this.lblTips.Name = "lblTips";
            this.lblTips.Size = new System.Drawing.Size(154, 14);
            this.lblTips.TabIndex = 458;
            this.lblTips.Text = "注：输入0-100以内的整数";
            // 
            // lblPercent
            // 
            this.lblPercent.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPercent.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblPercent.Location = new System.Drawing.Point(277, 72);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.Size = new System.Drawing.Size(12, 14);
            this.lblPercent.TabIndex = 457;
            this.lblPercent.Text = "%";
            // 
            // txtAssistPercent
            // 
            this.txtAssistPercent.EditValue = "100";
            this.txtAssistPercent.Location = new System.Drawing.Point(95, 69);
            this.txtAssistPercent.Name = "txtAssistPercent";
            this.txtAssistPercent.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAssistPercent.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAssistPercent.Size = new System.Drawing.Size(175, 20);
            this.txtAssistPercent.TabIndex = 455;
            // 
            // lblAssistDutyPercent
            // 
            this.lblAssistDutyPercent.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAssistDutyPercent.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblAssistDutyPercent.Location = new System.Drawing.Point(26, 72);
            this.lblAssistDutyPercent.Name = "lblAssistDutyPercent";
            this.lblAssistDutyPercent.Size = new System.Drawing.Size(60, 14);
            this.lblAssistDutyPercent.TabIndex = 456;
            this.lblAssistDutyPercent.Text = "介入责任比";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(95, 118);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(175, 103);
            this.txtRemark.TabIndex = 459;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(43, 120);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 460;
            this.labelControl2.Text = "介入备注";
            // 
            // FrmAddAssistStation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(313, 261);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.lblTips);
            this.Controls.Add(this.lblPercent);
            this.Controls.Add(this.txtAssistPercent);
            this.Controls.Add(this.lblAssistDutyPercent);
            this.Controls.Add(this.lbBusinessTypeCode);
            this.Controls.Add(this.cbbAssistActiveReason);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.autotxtStation);
            this.Controls.Add(this.lblAssistStationCode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddAssistStation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "添加被介入网点";
            this.Load += new System.EventHandler(this.FrmAddAssistStation_Load);
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.ButtonEdit)this.autotxtStation).Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAssistActiveReason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssistPercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
