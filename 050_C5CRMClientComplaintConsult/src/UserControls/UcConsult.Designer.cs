namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    partial class UcConsult
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcConsult));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.cmbSmallProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbBigProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.rgSex = new DevExpress.XtraEditors.RadioGroup();
            this.btnComplain = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl60 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl55 = new DevExpress.XtraEditors.LabelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl123 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.txtComplaintContent = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl138 = new DevExpress.XtraEditors.LabelControl();
            this.lblComplaint = new DevExpress.XtraEditors.LabelControl();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.getFocusChangeColorProvider1 = new NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider(this.components);
            this.txtCustomerName = new DevExpress.XtraEditors.ButtonEdit();
            this.txtTelephone = new DevExpress.XtraEditors.ButtonEdit();
            this.languageProvider1 = new NORRAREL.Framework.Client.CoreManager.LanguageProvider(this.components);
            this.jumpFocusProvider1 = new NORRAREL.Framework.Client.CoreManager.JumpFocusProvider(this.components);
            this.btnFindCustomerTel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSmallProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBigProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplaintContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbSmallProblem
            // 
            this.jumpFocusProvider1.SetDownControl(this.cmbSmallProblem, null);
            this.cmbSmallProblem.EditValue = "[EditValue is null]";
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.cmbSmallProblem, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Yes);
            this.jumpFocusProvider1.SetLeftControl(this.cmbSmallProblem, null);
            this.cmbSmallProblem.Location = new System.Drawing.Point(349, 39);
            this.cmbSmallProblem.Name = "cmbSmallProblem";
            this.jumpFocusProvider1.SetNextControl(this.cmbSmallProblem, null);
            this.jumpFocusProvider1.SetPreviousControl(this.cmbSmallProblem, null);
            this.cmbSmallProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSmallProblem.Properties.NullText = "";
            this.cmbSmallProblem.Properties.PopupSizeable = false;
            this.jumpFocusProvider1.SetRightControl(this.cmbSmallProblem, null);
            this.cmbSmallProblem.Size = new System.Drawing.Size(169, 20);
            this.cmbSmallProblem.TabIndex = 6;
            this.jumpFocusProvider1.SetUpControl(this.cmbSmallProblem, null);
            this.cmbSmallProblem.EditValueChanged += new System.EventHandler(this.cmbSmallProblem_EditValueChanged);
            // 
            // cmbBigProblem
            // 
            this.jumpFocusProvider1.SetDownControl(this.cmbBigProblem, null);
            this.cmbBigProblem.EditValue = "[EditValue is null]";
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.cmbBigProblem, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Yes);
            this.jumpFocusProvider1.SetLeftControl(this.cmbBigProblem, null);
            this.cmbBigProblem.Location = new System.Drawing.Point(59, 39);
            this.cmbBigProblem.Name = "cmbBigProblem";
            this.jumpFocusProvider1.SetNextControl(this.cmbBigProblem, null);
            this.jumpFocusProvider1.SetPreviousControl(this.cmbBigProblem, null);
            this.cmbBigProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBigProblem.Properties.NullText = "";
            this.cmbBigProblem.Properties.PopupSizeable = false;
            this.jumpFocusProvider1.SetRightControl(this.cmbBigProblem, null);
            this.cmbBigProblem.Size = new System.Drawing.Size(169, 20);
            this.cmbBigProblem.TabIndex = 5;
            this.jumpFocusProvider1.SetUpControl(this.cmbBigProblem, null);
            // 
            // rgSex
            // 
            this.jumpFocusProvider1.SetDownControl(this.rgSex, null);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.rgSex, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Yes);
            this.jumpFocusProvider1.SetLeftControl(this.rgSex, null);
            this.rgSex.Location = new System.Drawing.Point(59, 71);
            this.rgSex.Name = "rgSex";
            this.jumpFocusProvider1.SetNextControl(this.rgSex, this.txtComplaintContent);
            this.jumpFocusProvider1.SetPreviousControl(this.rgSex, null);
            this.rgSex.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgSex.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgSex.Properties.Appearance.Options.UseBackColor = true;
            this.rgSex.Properties.Appearance.Options.UseFont = true;
            this.rgSex.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.jumpFocusProvider1.SetRightControl(this.rgSex, null);
            this.rgSex.Size = new System.Drawing.Size(125, 25);
            this.rgSex.TabIndex = 3;
            this.jumpFocusProvider1.SetUpControl(this.rgSex, null);
            // 
            // btnComplain
            // 
            this.btnComplain.Image = ((System.Drawing.Image)(resources.GetObject("btnComplain.Image")));
            this.btnComplain.Location = new System.Drawing.Point(59, 215);
            this.btnComplain.Name = "btnComplain";
            this.btnComplain.Size = new System.Drawing.Size(80, 43);
            this.btnComplain.TabIndex = 11;
            this.btnComplain.Text = "保存";
            this.btnComplain.Click += new System.EventHandler(this.btnComplain_Click);
            // 
            // labelControl60
            // 
            this.labelControl60.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl60.Location = new System.Drawing.Point(297, 42);
            this.labelControl60.Name = "labelControl60";
            this.labelControl60.Size = new System.Drawing.Size(48, 14);
            this.labelControl60.TabIndex = 237;
            this.labelControl60.Text = "问题小类";
            // 
            // labelControl55
            // 
            this.labelControl55.Location = new System.Drawing.Point(7, 74);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Size = new System.Drawing.Size(48, 14);
            this.labelControl55.TabIndex = 250;
            this.labelControl55.Text = "客户称呼";
            // 
            // btnReset
            // 
            this.btnReset.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnReset.Appearance.Options.UseForeColor = true;
            this.btnReset.Image = ((System.Drawing.Image)(resources.GetObject("btnReset.Image")));
            this.btnReset.Location = new System.Drawing.Point(163, 215);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(85, 43);
            this.btnReset.TabIndex = 12;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // labelControl123
            // 
            this.labelControl123.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl123.Location = new System.Drawing.Point(7, 16);
            this.labelControl123.Name = "labelControl123";
            this.labelControl123.Size = new System.Drawing.Size(48, 14);
            this.labelControl123.TabIndex = 248;
            this.labelControl123.Text = "客户姓名";
            // 
            // labelControl45
            // 
            this.labelControl45.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl45.Location = new System.Drawing.Point(297, 16);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(48, 14);
            this.labelControl45.TabIndex = 246;
            this.labelControl45.Text = "客户电话";
            // 
            // txtComplaintContent
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtComplaintContent, null);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtComplaintContent, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Yes);
            this.jumpFocusProvider1.SetLeftControl(this.txtComplaintContent, null);
            this.txtComplaintContent.Location = new System.Drawing.Point(59, 104);
            this.txtComplaintContent.Name = "txtComplaintContent";
            this.jumpFocusProvider1.SetNextControl(this.txtComplaintContent, null);
            this.jumpFocusProvider1.SetPreviousControl(this.txtComplaintContent, null);
            this.jumpFocusProvider1.SetRightControl(this.txtComplaintContent, null);
            this.txtComplaintContent.Size = new System.Drawing.Size(514, 96);
            this.txtComplaintContent.TabIndex = 10;
            this.jumpFocusProvider1.SetUpControl(this.txtComplaintContent, null);
            // 
            // labelControl138
            // 
            this.labelControl138.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl138.Location = new System.Drawing.Point(7, 42);
            this.labelControl138.Name = "labelControl138";
            this.labelControl138.Size = new System.Drawing.Size(48, 14);
            this.labelControl138.TabIndex = 243;
            this.labelControl138.Text = "问题大类";
            // 
            // lblComplaint
            // 
            this.lblComplaint.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblComplaint.Location = new System.Drawing.Point(7, 148);
            this.lblComplaint.Name = "lblComplaint";
            this.lblComplaint.Size = new System.Drawing.Size(48, 14);
            this.lblComplaint.TabIndex = 260;
            this.lblComplaint.Text = "咨询内容";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // txtCustomerName
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtCustomerName, null);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Yes);
            this.jumpFocusProvider1.SetLeftControl(this.txtCustomerName, null);
            this.txtCustomerName.Location = new System.Drawing.Point(59, 12);
            this.txtCustomerName.Name = "txtCustomerName";
            this.jumpFocusProvider1.SetNextControl(this.txtCustomerName, null);
            this.jumpFocusProvider1.SetPreviousControl(this.txtCustomerName, null);
            this.txtCustomerName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtCustomerName.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.jumpFocusProvider1.SetRightControl(this.txtCustomerName, null);
            this.txtCustomerName.Size = new System.Drawing.Size(169, 22);
            this.txtCustomerName.TabIndex = 1;
            this.jumpFocusProvider1.SetUpControl(this.txtCustomerName, null);
            this.txtCustomerName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtCustomerName_ButtonClick);
            // 
            // txtTelephone
            // 
            this.jumpFocusProvider1.SetDownControl(this.txtTelephone, null);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtTelephone, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.Yes);
            this.jumpFocusProvider1.SetLeftControl(this.txtTelephone, null);
            this.txtTelephone.Location = new System.Drawing.Point(349, 12);
            this.txtTelephone.Name = "txtTelephone";
            this.jumpFocusProvider1.SetNextControl(this.txtTelephone, null);
            this.jumpFocusProvider1.SetPreviousControl(this.txtTelephone, null);
            this.txtTelephone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtTelephone.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.jumpFocusProvider1.SetRightControl(this.txtTelephone, null);
            this.txtTelephone.Size = new System.Drawing.Size(169, 22);
            this.txtTelephone.TabIndex = 2;
            this.jumpFocusProvider1.SetUpControl(this.txtTelephone, null);
            this.txtTelephone.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtTelephone_ButtonClick);
            // 
            // btnFindCustomerTel
            // 
            this.btnFindCustomerTel.Location = new System.Drawing.Point(518, 12);
            this.btnFindCustomerTel.Name = "btnFindCustomerTel";
            this.btnFindCustomerTel.Size = new System.Drawing.Size(28, 23);
            this.btnFindCustomerTel.TabIndex = 303;
            this.btnFindCustomerTel.Text = "查";
            this.btnFindCustomerTel.Click += new System.EventHandler(this.btnFindCustomerTel_Click);
            // 
            // UcConsult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnFindCustomerTel);
            this.Controls.Add(this.cmbSmallProblem);
            this.Controls.Add(this.cmbBigProblem);
            this.Controls.Add(this.btnComplain);
            this.Controls.Add(this.labelControl60);
            this.Controls.Add(this.labelControl55);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.labelControl123);
            this.Controls.Add(this.labelControl45);
            this.Controls.Add(this.txtComplaintContent);
            this.Controls.Add(this.labelControl138);
            this.Controls.Add(this.lblComplaint);
            this.Controls.Add(this.rgSex);
            this.Controls.Add(this.txtCustomerName);
            this.Controls.Add(this.txtTelephone);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "UcConsult";
            this.Size = new System.Drawing.Size(580, 270);
            this.Load += new System.EventHandler(this.UcConsult_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbSmallProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBigProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplaintContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LookUpEdit cmbSmallProblem;
        private DevExpress.XtraEditors.LookUpEdit cmbBigProblem;
        private DevExpress.XtraEditors.RadioGroup rgSex;
        private DevExpress.XtraEditors.SimpleButton btnComplain;
        private DevExpress.XtraEditors.LabelControl labelControl60;
        private DevExpress.XtraEditors.LabelControl labelControl55;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.LabelControl labelControl123;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.MemoEdit txtComplaintContent;
        private DevExpress.XtraEditors.LabelControl labelControl138;
        private DevExpress.XtraEditors.LabelControl lblComplaint;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider getFocusChangeColorProvider1;
        private NORRAREL.Framework.Client.CoreManager.JumpFocusProvider jumpFocusProvider1;
        private NORRAREL.Framework.Client.CoreManager.LanguageProvider languageProvider1;
        private DevExpress.XtraEditors.ButtonEdit txtCustomerName;
        private DevExpress.XtraEditors.ButtonEdit txtTelephone;
        private DevExpress.XtraEditors.SimpleButton btnFindCustomerTel;
    }
}
