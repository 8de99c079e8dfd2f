namespace C5.CRM.Client.Penalty.UserControls
{
    partial class UcDutyAppeal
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
            DevExpress.Utils.ContextButton contextButton1 = new DevExpress.Utils.ContextButton();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcDutyAppeal));
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.galleryControl1 = new DevExpress.XtraBars.Ribbon.GalleryControl();
            this.galleryControlClient1 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
            this.cmbAppealType = new DevExpress.XtraEditors.LookUpEdit();
            this.labAppealType = new DevExpress.XtraEditors.LabelControl();
            this.rgAppealAction = new DevExpress.XtraEditors.RadioGroup();
            this.btnSubmit = new DevExpress.XtraEditors.SimpleButton();
            this.meProcessContent = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.galleryControl1)).BeginInit();
            this.galleryControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAppealType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgAppealAction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meProcessContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.labelControl1);
            this.groupControl4.Controls.Add(this.galleryControl1);
            this.groupControl4.Controls.Add(this.cmbAppealType);
            this.groupControl4.Controls.Add(this.labAppealType);
            this.groupControl4.Controls.Add(this.rgAppealAction);
            this.groupControl4.Controls.Add(this.btnSubmit);
            this.groupControl4.Controls.Add(this.meProcessContent);
            this.groupControl4.Controls.Add(this.labelControl6);
            this.groupControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl4.Location = new System.Drawing.Point(0, 0);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(682, 169);
            this.groupControl4.TabIndex = 0;
            this.groupControl4.Text = "处理";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl1.Location = new System.Drawing.Point(359, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(316, 14);
            this.labelControl1.TabIndex = 75;
            this.labelControl1.Text = "点此选择图片或将图片拖入图片框,上传图片数量不大于三张";
            this.labelControl1.Click += new System.EventHandler(this.labelControl1_Click);
            // 
            // galleryControl1
            // 
            this.galleryControl1.AllowDrop = true;
            this.galleryControl1.Controls.Add(this.galleryControlClient1);
            this.galleryControl1.DesignGalleryGroupIndex = 0;
            this.galleryControl1.DesignGalleryItemIndex = 0;
            // 
            // 
            // 
            contextButton1.Alignment = (DevExpress.Utils.ContextItemAlignment)2;
            contextButton1.Glyph = ((System.Drawing.Image)(resources.GetObject("contextButton1.Glyph")));
            contextButton1.Id = new System.Guid("ecc79d84-5ed3-4116-9330-a5de54a70865");
            contextButton1.Name = "ContextButton";
            this.galleryControl1.Gallery.ContextButtons.Add(contextButton1);
            galleryItemGroup1.Caption = "Group1";
            this.galleryControl1.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1});
            this.galleryControl1.Gallery.ItemSize = new System.Drawing.Size(50, 35);
            this.galleryControl1.Gallery.ShowGroupCaption = false;
            this.galleryControl1.Gallery.ContextButtonClick += new DevExpress.Utils.ContextItemClickEventHandler(this.galleryControl1_Gallery_ContextButtonClick);
            this.galleryControl1.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.galleryControl1_Gallery_ItemClick);
            this.galleryControl1.Location = new System.Drawing.Point(419, 53);
            this.galleryControl1.Name = "galleryControl1";
            this.galleryControl1.Size = new System.Drawing.Size(258, 50);
            this.galleryControl1.TabIndex = 74;
            this.galleryControl1.Text = "galleryControl1";
            this.galleryControl1.DragDrop += new System.Windows.Forms.DragEventHandler(this.galleryControl1_DragDrop);
            this.galleryControl1.DragEnter += new System.Windows.Forms.DragEventHandler(this.galleryControl1_DragEnter);
            // 
            // galleryControlClient1
            // 
            this.galleryControlClient1.GalleryControl = this.galleryControl1;
            this.galleryControlClient1.Location = new System.Drawing.Point(2, 2);
            this.galleryControlClient1.Size = new System.Drawing.Size(237, 46);
            // 
            // cmbAppealType
            // 
            this.cmbAppealType.EnterMoveNextControl = true;
            this.cmbAppealType.Location = new System.Drawing.Point(55, 51);
            this.cmbAppealType.Name = "cmbAppealType";
            this.cmbAppealType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAppealType.Properties.NullText = "";
            this.cmbAppealType.Size = new System.Drawing.Size(358, 20);
            this.cmbAppealType.TabIndex = 72;
            // 
            // labAppealType
            // 
            this.labAppealType.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labAppealType.Location = new System.Drawing.Point(3, 54);
            this.labAppealType.Name = "labAppealType";
            this.labAppealType.Size = new System.Drawing.Size(48, 14);
            this.labAppealType.TabIndex = 73;
            this.labAppealType.Text = "申诉类型";
            // 
            // rgAppealAction
            // 
            this.rgAppealAction.EditValue = false;
            this.rgAppealAction.EnterMoveNextControl = true;
            this.rgAppealAction.Location = new System.Drawing.Point(55, 24);
            this.rgAppealAction.Name = "rgAppealAction";
            this.rgAppealAction.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "责任申诉"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "同意裁定")});
            this.rgAppealAction.Size = new System.Drawing.Size(190, 24);
            this.rgAppealAction.TabIndex = 0;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "This value is not valid";
            this.dxValidationProvider1.SetValidationRule(this.rgAppealAction, conditionValidationRule1);
            this.rgAppealAction.SelectedIndexChanged += new System.EventHandler(this.rgAppealAction_SelectedIndexChanged);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(55, 137);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(87, 27);
            this.btnSubmit.TabIndex = 2;
            this.btnSubmit.Text = "提交";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // meProcessContent
            // 
            this.meProcessContent.EditValue = "";
            this.meProcessContent.EnterMoveNextControl = true;
            this.meProcessContent.Location = new System.Drawing.Point(55, 74);
            this.meProcessContent.Name = "meProcessContent";
            this.meProcessContent.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.meProcessContent.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.meProcessContent.Properties.Appearance.Options.UseBackColor = true;
            this.meProcessContent.Properties.Appearance.Options.UseForeColor = true;
            this.meProcessContent.Size = new System.Drawing.Size(358, 60);
            this.meProcessContent.TabIndex = 1;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "处理意见不能为空";
            this.dxValidationProvider1.SetValidationRule(this.meProcessContent, conditionValidationRule2);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl6.Location = new System.Drawing.Point(4, 100);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 71;
            this.labelControl6.Text = "受理内容";
            // 
            // UcDutyAppeal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl4);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "UcDutyAppeal";
            this.Size = new System.Drawing.Size(682, 169);
            this.Load += new System.EventHandler(this.UcDutyAppeal_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.galleryControl1)).EndInit();
            this.galleryControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbAppealType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgAppealAction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meProcessContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.SimpleButton btnSubmit;
        private DevExpress.XtraEditors.MemoEdit meProcessContent;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.RadioGroup rgAppealAction;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraEditors.LookUpEdit cmbAppealType;
        private DevExpress.XtraEditors.LabelControl labAppealType;
        private DevExpress.XtraBars.Ribbon.GalleryControl galleryControl1;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
