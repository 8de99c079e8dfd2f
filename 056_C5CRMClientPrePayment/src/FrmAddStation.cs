/*
 * A dialog that attaches a responsible station to a prepayment claim. The caller passes the claim
 * in the constructor. On load, the station box gets an autocomplete backed by
 * StationAutoCompleteGetData, and the amount field is prefilled from the claim. Picking a list row
 * stores the station code in the box's Tag, and any later edit clears that Tag again. On confirm,
 * Check validates the inputs; then a ClaimStationInfo is built from the claim, the inputs and the
 * logged-in user, and is posted through PrePaymentHttpHelper.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using C5.Common;
using NORRAREL.Framework.Client.CoreManager;
using DevExpress.XtraEditors.Controls;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.WDGJ.Client.CommonBusiness;
using C5.CRM.Common.Enums;
using C5.CRM.Client.Common;
using C5.CRM.Client.Service;
using C5.Mdm.Client.Service;

namespace C5.CRM.Client.PrePayment
{
    public class FrmAddStation : FrmBase
    {
        /// <summary>
        /// Load and btnAdd_Click both dereference this, so it must be set before the form loads;
        /// the parameterless constructor leaves it null.
        /// </summary>
        public PrePaymentInfo PrePaymentInfo;

        private System.ComponentModel.IContainer components = null;
        private AutoCompleteTextBox autotxtStation;
        private DevExpress.XtraEditors.LabelControl lblComplaintCode;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtAmount;
        private DevExpress.XtraEditors.TextEdit txtShouxufei;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnCancle;
        private DevExpress.XtraEditors.TextEdit txtfine;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.MemoEdit meReason;
        private DevExpress.XtraEditors.LabelControl labelControl4;

        public FrmAddStation()
        {
            InitializeComponent();
        }
        public FrmAddStation(PrePaymentInfo obj)
        {
            InitializeComponent();
            this.PrePaymentInfo = obj;
        }

        private void FrmAddStation_Load(object sender, EventArgs e)
        {
            InitStationCode(autotxtStation);
            // Starts from the claim's full amount; the user may overwrite it before confirming.
            txtAmount.Text = this.PrePaymentInfo.ClaimAmount.ToString();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (this.Check())
            {
                ClaimStationInfo claimstationinfo = new ClaimStationInfo();
                claimstationinfo.ClaimId = this.PrePaymentInfo.Id;
                claimstationinfo.ComplaintId = this.PrePaymentInfo.ComplaintId;
                claimstationinfo.WaybillNo = this.PrePaymentInfo.WaybillNo;
                claimstationinfo.DutyStationName = autotxtStation.Text.Trim();
                // Tag holds the code stored by autotxtStation_ItemSelected; Check has already
                // refused a null Tag, so ToString is reached only after a list pick.
                claimstationinfo.DutyStationCode = autotxtStation.Tag.ToString();
                claimstationinfo.CreateUserCode = AuthManager.AuthUserInfo.LoginName;
                claimstationinfo.CreateUserName = AuthManager.AuthUserInfo.UserName;
                claimstationinfo.CreateStationCode = AuthManager.AuthUserInfo.StationCode;
                claimstationinfo.CreateStationName = AuthManager.AuthUserInfo.StationName;
                // Check has already rejected empty text and text that fails UtilityHelper.IsFloat
                // for both amount fields.
                claimstationinfo.ClaimAmount = Convert.ToDecimal(txtAmount.Text.Trim());
                claimstationinfo.ServiceAmount = Convert.ToDecimal(txtShouxufei.Text.Trim());
                // The fine is optional: when it is blank, FineAmount and FineReason are left at
                // whatever ClaimStationInfo defaults to.
                if (!string.IsNullOrEmpty(txtfine.Text.Trim()))
                {
                    claimstationinfo.FineAmount = Convert.ToDecimal(txtfine.Text.Trim());
                    claimstationinfo.FineReason = meReason.Text.Trim();
                }
                // Only on success is DialogResult set, which closes a modally shown form; on a
                // false result the dialog stays open with its inputs intact.
                if (PrePaymentHttpHelper.AddStationInfo(claimstationinfo))
                {
                    CommonUI.ShowMessageBox("添加成功");
                    this.DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// Tests run in on-screen order and stop at the first failure, showing a message and
        /// focusing the offending control.
        /// </summary>
        private bool Check()
        {
            // A null Tag means the text was typed or edited rather than picked from the list,
            // because EditValueChanged clears Tag on every change.
            if (autotxtStation.Tag == null || string.IsNullOrEmpty(autotxtStation.Text.Trim()))
            {
                CommonUI.ShowMessageBox("请选择责任网点");
                autotxtStation.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(txtAmount.Text.Trim()))
            {
                CommonUI.ShowMessageBox("请填写理赔金额");
                txtAmount.Focus();
                return false;
            }
            if (!UtilityHelper.IsFloat(txtAmount.Text.Trim()))
            {
                CommonUI.ShowMessageBox("理赔金额必须为数字");
                txtAmount.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(txtShouxufei.Text.Trim()))
            {
                CommonUI.ShowMessageBox("请填写手续费");
                txtShouxufei.Focus();
                return false;
            }
            if (!UtilityHelper.IsFloat(txtShouxufei.Text.Trim()))
            {
                CommonUI.ShowMessageBox("手续费必须为数字");
                txtShouxufei.Focus();
                return false;
            }
            // The reason is required only when a fine is entered; a reason without a fine passes
            // and is ignored by btnAdd_Click.
            if (!string.IsNullOrEmpty(txtfine.Text.Trim()))
            {
                if (!UtilityHelper.IsFloat(txtfine.Text.Trim()))
                {
                    CommonUI.ShowMessageBox("罚款金额必须为数字");
                    txtfine.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(meReason.Text.Trim()))
                {
                    CommonUI.ShowMessageBox("请填写罚款原因");
                    meReason.Focus();
                    return false;
                }
            }
            return true;
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void autotxtStation_ItemSelected(object obj)
        {
            DataRowView selectItem = obj as DataRowView;
            if (selectItem != null)
            {
                // Text is assigned before Tag because assigning Text raises EditValueChanged,
                // which nulls Tag; assigning Tag last keeps the code.
                autotxtStation.TriggersEnabled = false;
                autotxtStation.Text = selectItem["NAME"] as string;
                autotxtStation.Tag = selectItem["CODE"] as string;
                autotxtStation.TriggersEnabled = true;
                // A row whose USED value is "N" needs confirmation; any answer other than Yes
                // clears both Text and Tag, so Check will then refuse the station.
                if (selectItem["USED"].ToString() == "N" && CommonUI.ShowQuestionMessageBox(string.Format("该网点【{0}】【{1}】已被禁用，是否继续添加？", selectItem["CODE"] as string, selectItem["NAME"] as string)) != DialogResult.Yes)
                {
                    autotxtStation.Text = string.Empty;
                    autotxtStation.Tag = null;
                }
            }
        }

        /// <summary>
        /// Keeps Tag in step with Text so that free typing cannot reuse a code from an earlier
        /// pick.
        /// </summary>
        private void autotxtStation_EditValueChanged(object sender, EventArgs e)
        {
            autotxtStation.Tag = null;
        }

        /// <summary>
        /// The CODE and NAME column entries must match column names in the table returned by
        /// OrgDataService.FindOrg, which the data source filters.
        /// </summary>
        private void InitStationCode(AutoCompleteTextBox textBox)
        {
            textBox.NoSelectClear = false;
            textBox.ListMode = AutoCompleteTextBox.ListStyleMode.Table;
            textBox.Triggers = GetTrigger(0);
            textBox.PopupWidth = 300;
            textBox.AutoCompleteGetData = new StationAutoCompleteGetData();

            ColumnEntryCollection columns = new ColumnEntryCollection()
                                             {
                                                 new ColumnEntry("网点编号","CODE",80,0),
                                                 new ColumnEntry("网点名称","NAME",220,1)
                                             };
            textBox.Columns = columns;
        }
        /// <summary>
        /// Combines a text-length trigger with three keyboard triggers: Enter, Ctrl+Space and
        /// Escape.
        /// </summary>
        private static AutoCompleteTriggerCollection GetTrigger(int textLengthTrigger)
        {
            var autoTriggers = new AutoCompleteTriggerCollection()
                                {
                                    new TextLengthTrigger(textLengthTrigger),
                                    new ShortCutTrigger(Keys.Enter,TriggerState.KeyDown|TriggerState.KeyboardUp),
                                    new ShortCutTrigger(Keys.Control|Keys.Space,TriggerState.KeyDown),
                                    new ShortCutTrigger(Keys.Escape,TriggerState.KeyboardUp)
                                };
            return autoTriggers;
        }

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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.autotxtStation = new AutoCompleteTextBox();
            this.lblComplaintCode = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtAmount = new DevExpress.XtraEditors.TextEdit();
            this.txtShouxufei = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancle = new DevExpress.XtraEditors.SimpleButton();
            this.txtfine = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.meReason = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.autotxtStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShouxufei.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meReason.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // autotxtStation
            // 
            this.autotxtStation.ItemCount = 0;
            this.autotxtStation.Location = new System.Drawing.Point(70, 12);
            this.autotxtStation.Name = "autotxtStation";
            this.autotxtStation.PopupOffset = new System.Drawing.Point(12, 0);
            this.autotxtStation.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autotxtStation.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autotxtStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.autotxtStation.SelectAll = false;
            this.autotxtStation.SelectItem = null;
            this.autotxtStation.SelectValue = null;
            this.autotxtStation.Size = new System.Drawing.Size(175, 20);
            this.autotxtStation.TabIndex = 239;
            this.autotxtStation.TriggersEnabled = true;
            this.autotxtStation.ItemSelected += new System.Action<object>(this.autotxtStation_ItemSelected);
            this.autotxtStation.EditValueChanged += new System.EventHandler(this.autotxtStation_EditValueChanged);
            // 
            // lblComplaintCode
            // 
            this.lblComplaintCode.Location = new System.Drawing.Point(12, 13);
            this.lblComplaintCode.Name = "lblComplaintCode";
            this.lblComplaintCode.Size = new System.Drawing.Size(48, 14);
            this.lblComplaintCode.TabIndex = 240;
            this.lblComplaintCode.Text = "责任网点";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 47);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 241;
            this.labelControl1.Text = "追责金额";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(70, 46);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(175, 20);
            this.txtAmount.TabIndex = 242;
            // 
            // txtShouxufei
            // 
            this.txtShouxufei.Location = new System.Drawing.Point(70, 80);
            this.txtShouxufei.Name = "txtShouxufei";
            this.txtShouxufei.Size = new System.Drawing.Size(175, 20);
            this.txtShouxufei.TabIndex = 244;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 81);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 243;
            this.labelControl2.Text = "手续费";
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(15, 231);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 245;
            this.btnAdd.Text = "确认";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.Location = new System.Drawing.Point(132, 231);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(75, 23);
            this.btnCancle.TabIndex = 246;
            this.btnCancle.Text = "取消";
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // txtfine
            // 
            this.txtfine.Location = new System.Drawing.Point(70, 114);
            this.txtfine.Name = "txtfine";
            this.txtfine.Size = new System.Drawing.Size(175, 20);
            this.txtfine.TabIndex = 248;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 115);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 14);
            this.labelControl3.TabIndex = 247;
            this.labelControl3.Text = "罚款";
            // 
            // meReason
            // 
            this.meReason.Location = new System.Drawing.Point(70, 140);
            this.meReason.Name = "meReason";
            this.meReason.Size = new System.Drawing.Size(175, 68);
            this.meReason.TabIndex = 249;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 168);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 250;
            this.labelControl4.Text = "罚款原因";
            // 
            // FrmAddStation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(258, 277);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.meReason);
            this.Controls.Add(this.txtfine);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.btnCancle);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.txtShouxufei);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lblComplaintCode);
            this.Controls.Add(this.autotxtStation);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddStation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新增责任网点";
            this.Load += new System.EventHandler(this.FrmAddStation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.autotxtStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShouxufei.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meReason.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }

    /// <summary>
    /// 网点自动完成值
    /// </summary>
    public class StationAutoCompleteGetData : IAutoCompleteGetData
    {
        /// <summary>
        /// Loaded lazily by whichever GetDataSource overload runs first and then reused; both
        /// overloads return this table's single DefaultView, so the parameterless one returns the
        /// view with the most recent RowFilter still applied.
        /// </summary>
        private DataTable datatable;
        /// <summary>
        /// 根据用户输入的值得到自动完成的Key值
        /// </summary>
        public object GetDataSource(string keyValue)
        {
            // The lookahead and the negated class together match one printable ASCII character
            // that is not a letter or digit, so "A-1" returns null while spaces and Chinese text
            // pass; this also keeps quotes out of the RowFilter string built below.
            if (Regex.IsMatch(keyValue, @"((?=[!-~]+)[^A-Za-z0-9])"))
            {
                return null;
            }
            if (!string.IsNullOrEmpty(keyValue))
            {
                keyValue = keyValue.Trim();
            }

            if (datatable == null)
            {
                datatable = C5.Mdm.Client.Service.OrgDataService.FindOrg();
            }
            try
            {
                System.Text.StringBuilder filterStr = new System.Text.StringBuilder();
                // For key "sh" the filter is (CODE LIKE '%sh%' OR NAME LIKE '%sh%' OR PIN_YIN LIKE
                // '%sh%' OR SIMPLE_PINYIN LIKE '%sh%'); an empty key gives '%%', which matches
                // every row.
                filterStr.Append("(CODE LIKE '%" + keyValue + "%' OR NAME LIKE '%" + keyValue + "%' " +
                                 "OR PIN_YIN LIKE '%" + keyValue + "%' OR SIMPLE_PINYIN  LIKE '%" + keyValue + "%')");
                // Rows whose TYPE is the department type are never offered as stations.
                filterStr.Append("AND TYPE <> '" + StationType.DEPARTMENT + "'");
                datatable.DefaultView.RowFilter = filterStr.ToString();

                return datatable.DefaultView;
            }
            catch (Exception e)
            {
                // An invalid filter expression is reported to the user, and null is returned so
                // that no list is shown.
                CommonUI.HandleUIException(e);
                return null;
            }
        }

        /// <summary>
        /// 设置默认选择值集合
        /// </summary>
        /// <returns></returns>
        public object GetDataSource()
        {
            // Shares the lazily loaded table with the keyed overload, so the org data is fetched
            // once per instance.
            if (datatable == null)
            {
                datatable = C5.Mdm.Client.Service.OrgDataService.FindOrg();
            }

            return  datatable.DefaultView;
        }
    }
}
