namespace C5.CRM.Client.QualityInspection
{
    partial class FrmQualityAmountConfigurationAdd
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtAmount301 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.btnCanael = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtAmount205 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtAmount204 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtAmount203 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtAmount202 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtAmount201 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount301.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount205.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount204.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount203.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount202.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount201.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.txtAmount301);
            this.panelControl1.Controls.Add(this.labelControl11);
            this.panelControl1.Controls.Add(this.btnCanael);
            this.panelControl1.Controls.Add(this.btnSearch);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.txtAmount205);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.txtAmount204);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txtAmount203);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txtAmount202);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtAmount201);
            this.panelControl1.Controls.Add(this.labelControl14);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(329, 324);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl10.Location = new System.Drawing.Point(263, 240);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(12, 14);
            this.labelControl10.TabIndex = 253;
            this.labelControl10.Text = "元";
            // 
            // txtAmount301
            // 
            this.txtAmount301.Location = new System.Drawing.Point(119, 237);
            this.txtAmount301.Name = "txtAmount301";
            this.txtAmount301.Size = new System.Drawing.Size(138, 20);
            this.txtAmount301.TabIndex = 252;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl11.Location = new System.Drawing.Point(23, 240);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(96, 14);
            this.labelControl11.TabIndex = 251;
            this.labelControl11.Text = "批量操作控制时间";
            // 
            // btnCanael
            // 
            this.btnCanael.Location = new System.Drawing.Point(160, 282);
            this.btnCanael.Name = "btnCanael";
            this.btnCanael.Size = new System.Drawing.Size(75, 23);
            this.btnCanael.TabIndex = 250;
            this.btnCanael.Text = "取 消";
            this.btnCanael.Click += new System.EventHandler(this.btnCanael_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(35, 282);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 249;
            this.btnSearch.Text = "保 存";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl9.Location = new System.Drawing.Point(263, 199);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(12, 14);
            this.labelControl9.TabIndex = 242;
            this.labelControl9.Text = "元";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl8.Location = new System.Drawing.Point(263, 158);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(12, 14);
            this.labelControl8.TabIndex = 241;
            this.labelControl8.Text = "元";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl7.Location = new System.Drawing.Point(263, 120);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(12, 14);
            this.labelControl7.TabIndex = 240;
            this.labelControl7.Text = "元";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl6.Location = new System.Drawing.Point(263, 80);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(12, 14);
            this.labelControl6.TabIndex = 239;
            this.labelControl6.Text = "元";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl5.Location = new System.Drawing.Point(263, 42);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(12, 14);
            this.labelControl5.TabIndex = 238;
            this.labelControl5.Text = "元";
            // 
            // txtAmount205
            // 
            this.txtAmount205.Location = new System.Drawing.Point(119, 196);
            this.txtAmount205.Name = "txtAmount205";
            this.txtAmount205.Size = new System.Drawing.Size(138, 20);
            this.txtAmount205.TabIndex = 237;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl4.Location = new System.Drawing.Point(35, 199);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(84, 14);
            this.labelControl4.TabIndex = 236;
            this.labelControl4.Text = "备件不足或不交接";
            // 
            // txtAmount204
            // 
            this.txtAmount204.Location = new System.Drawing.Point(119, 155);
            this.txtAmount204.Name = "txtAmount204";
            this.txtAmount204.Size = new System.Drawing.Size(138, 20);
            this.txtAmount204.TabIndex = 235;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Location = new System.Drawing.Point(35, 158);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 234;
            this.labelControl3.Text = "大件拒签单";
            // 
            // txtAmount203
            // 
            this.txtAmount203.Location = new System.Drawing.Point(119, 117);
            this.txtAmount203.Name = "txtAmount203";
            this.txtAmount203.Size = new System.Drawing.Size(138, 20);
            this.txtAmount203.TabIndex = 233;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Location = new System.Drawing.Point(35, 120);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 232;
            this.labelControl2.Text = "小件拒签单";
            // 
            // txtAmount202
            // 
            this.txtAmount202.Location = new System.Drawing.Point(119, 77);
            this.txtAmount202.Name = "txtAmount202";
            this.txtAmount202.Size = new System.Drawing.Size(138, 20);
            this.txtAmount202.TabIndex = 231;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Location = new System.Drawing.Point(35, 80);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(64, 14);
            this.labelControl1.TabIndex = 230;
            this.labelControl1.Text = "大件理赔单";
            // 
            // txtAmount201
            // 
            this.txtAmount201.Location = new System.Drawing.Point(119, 39);
            this.txtAmount201.Name = "txtAmount201";
            this.txtAmount201.Size = new System.Drawing.Size(138, 20);
            this.txtAmount201.TabIndex = 229;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl14.Location = new System.Drawing.Point(35, 42);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(60, 14);
            this.labelControl14.TabIndex = 228;
            this.labelControl14.Text = "小件理赔单";
            // 
            // FrmQualityAmountConfigurationAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(329, 324);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmQualityAmountConfigurationAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "稽查管理类型金额";
            this.Load += new System.EventHandler(this.FrmQualityAmountConfigurationAdd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount301.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount205.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount204.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount203.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount202.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount201.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit txtAmount201;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txtAmount205;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtAmount204;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtAmount203;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtAmount202;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton btnCanael;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txtAmount301;
        private DevExpress.XtraEditors.LabelControl labelControl11;
    }
}
