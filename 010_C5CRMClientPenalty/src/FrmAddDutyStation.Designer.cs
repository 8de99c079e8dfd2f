namespace C5.CRM.Client.Penalty
{
    partial class FrmAddDutyStation
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            this.atxtDutyStationCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtDutyMoney = new DevExpress.XtraEditors.TextEdit();
            this.rgDutyType = new DevExpress.XtraEditors.RadioGroup();
            this.btnSubmit = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.meProcessContent = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.getFocusChangeColorProvider1 = new NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider(this.components);
            this.languageProvider1 = new NORRAREL.Framework.Client.CoreManager.LanguageProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.atxtDutyStationCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDutyMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDutyType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meProcessContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // atxtDutyStationCode
            // 
            this.atxtDutyStationCode.EnterMoveNextControl = true;
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.atxtDutyStationCode, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.No);
            this.atxtDutyStationCode.ItemCount = 0;
            this.languageProvider1.SetLanguage(this.atxtDutyStationCode, "-534706172");
            this.atxtDutyStationCode.Location = new System.Drawing.Point(58, 47);
            this.atxtDutyStationCode.Name = "atxtDutyStationCode";
            this.atxtDutyStationCode.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtDutyStationCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtDutyStationCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtDutyStationCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject11, "", null, null, true)});
            this.atxtDutyStationCode.SelectAll = false;
            this.atxtDutyStationCode.SelectItem = null;
            this.atxtDutyStationCode.SelectValue = null;
            this.atxtDutyStationCode.Size = new System.Drawing.Size(159, 20);
            this.atxtDutyStationCode.TabIndex = 22;
            this.atxtDutyStationCode.TriggersEnabled = true;
            this.atxtDutyStationCode.ItemSelected += new System.Action<object>(this.atxtDutyStationCode_ItemSelected);
            this.atxtDutyStationCode.TextChanged += new System.EventHandler(this.atxtDutyStationCode_TextChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(484, 49);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(12, 14);
            this.labelControl4.TabIndex = 21;
            this.labelControl4.Text = "元";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Location = new System.Drawing.Point(3, 49);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 18;
            this.labelControl3.Text = "考核网点";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Location = new System.Drawing.Point(261, 49);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 20;
            this.labelControl1.Text = "考核金额";
            // 
            // txtDutyMoney
            // 
            this.txtDutyMoney.EnterMoveNextControl = true;
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtDutyMoney, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.No);
            this.languageProvider1.SetLanguage(this.txtDutyMoney, "-534706172");
            this.txtDutyMoney.Location = new System.Drawing.Point(315, 47);
            this.txtDutyMoney.Name = "txtDutyMoney";
            this.txtDutyMoney.Properties.Mask.EditMask = "c";
            this.txtDutyMoney.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDutyMoney.Size = new System.Drawing.Size(159, 20);
            this.txtDutyMoney.TabIndex = 13;
            this.txtDutyMoney.Click += new System.EventHandler(this.txtDutyMoney_Click);
            // 
            // rgDutyType
            // 
            this.rgDutyType.EnterMoveNextControl = true;
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.rgDutyType, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.No);
            this.languageProvider1.SetLanguage(this.rgDutyType, "-534706172");
            this.rgDutyType.Location = new System.Drawing.Point(58, 9);
            this.rgDutyType.Name = "rgDutyType";
            this.rgDutyType.Size = new System.Drawing.Size(159, 24);
            this.rgDutyType.TabIndex = 12;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(58, 176);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(87, 27);
            this.btnSubmit.TabIndex = 15;
            this.btnSubmit.Text = "提交";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(3, 14);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 17;
            this.labelControl2.Text = "责任类型";
            // 
            // meProcessContent
            // 
            this.meProcessContent.EnterMoveNextControl = true;
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.meProcessContent, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.No);
            this.languageProvider1.SetLanguage(this.meProcessContent, "-534706172");
            this.meProcessContent.Location = new System.Drawing.Point(58, 83);
            this.meProcessContent.Name = "meProcessContent";
            this.meProcessContent.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.meProcessContent.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.meProcessContent.Properties.Appearance.Options.UseBackColor = true;
            this.meProcessContent.Properties.Appearance.Options.UseForeColor = true;
            this.meProcessContent.Size = new System.Drawing.Size(438, 73);
            this.meProcessContent.TabIndex = 14;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl6.Location = new System.Drawing.Point(3, 100);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 19;
            this.labelControl6.Text = "考核原因";
            // 
            // FrmAddDutyStation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(512, 242);
            this.Controls.Add(this.atxtDutyStationCode);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtDutyMoney);
            this.Controls.Add(this.rgDutyType);
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.meProcessContent);
            this.Controls.Add(this.labelControl6);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddDutyStation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "添加责任网点";
            this.Load += new System.EventHandler(this.FrmAddDutyStation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.atxtDutyStationCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDutyMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDutyType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meProcessContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox atxtDutyStationCode;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtDutyMoney;
        private DevExpress.XtraEditors.RadioGroup rgDutyType;
        private DevExpress.XtraEditors.SimpleButton btnSubmit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.MemoEdit meProcessContent;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider getFocusChangeColorProvider1;
        private NORRAREL.Framework.Client.CoreManager.LanguageProvider languageProvider1;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
    }
}
