namespace Midero.Client.BillSettle
{
    partial class FrmFeeBilingChargeSet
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
            this.lblWeight = new DevExpress.XtraEditors.LabelControl();
            this.lukWeight = new DevExpress.XtraEditors.LookUpEdit();
            this.lblEffective = new DevExpress.XtraEditors.LabelControl();
            this.lukEffective = new DevExpress.XtraEditors.LookUpEdit();
            this.lblDestination = new DevExpress.XtraEditors.LabelControl();
            this.lukDestination = new DevExpress.XtraEditors.LookUpEdit();
            this.lblBillObject = new DevExpress.XtraEditors.LabelControl();
            this.lukBillObject = new DevExpress.XtraEditors.LookUpEdit();
            this.lblRange = new DevExpress.XtraEditors.LabelControl();
            this.lukRange = new DevExpress.XtraEditors.LookUpEdit();
            this.lblGroup = new DevExpress.XtraEditors.LabelControl();
            this.lukGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblWeight
            // 
            this.lblWeight.Location = new System.Drawing.Point(12, 15);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Text = "重算重量：";
            // 
            // lukWeight
            // 
            this.lukWeight.Location = new System.Drawing.Point(110, 12);
            this.lukWeight.Name = "lukWeight";
            this.lukWeight.Size = new System.Drawing.Size(180, 20);
            this.lukWeight.TabIndex = 0;
            // 
            // lblEffective
            // 
            this.lblEffective.Location = new System.Drawing.Point(12, 45);
            this.lblEffective.Name = "lblEffective";
            this.lblEffective.Text = "重算时效：";
            // 
            // lukEffective
            // 
            this.lukEffective.Location = new System.Drawing.Point(110, 42);
            this.lukEffective.Name = "lukEffective";
            this.lukEffective.Size = new System.Drawing.Size(180, 20);
            this.lukEffective.TabIndex = 1;
            // 
            // lblDestination
            // 
            this.lblDestination.Location = new System.Drawing.Point(12, 75);
            this.lblDestination.Name = "lblDestination";
            this.lblDestination.Text = "重算目的地：";
            // 
            // lukDestination
            // 
            this.lukDestination.Location = new System.Drawing.Point(110, 72);
            this.lukDestination.Name = "lukDestination";
            this.lukDestination.Size = new System.Drawing.Size(180, 20);
            this.lukDestination.TabIndex = 2;
            // 
            // lblBillObject
            // 
            this.lblBillObject.Location = new System.Drawing.Point(12, 105);
            this.lblBillObject.Name = "lblBillObject";
            this.lblBillObject.Text = "重算结算对象：";
            // 
            // lukBillObject
            // 
            this.lukBillObject.Location = new System.Drawing.Point(110, 102);
            this.lukBillObject.Name = "lukBillObject";
            this.lukBillObject.Size = new System.Drawing.Size(180, 20);
            this.lukBillObject.TabIndex = 3;
            // 
            // lblRange
            // 
            this.lblRange.Location = new System.Drawing.Point(12, 135);
            this.lblRange.Name = "lblRange";
            this.lblRange.Text = "重算范围：";
            // 
            // lukRange
            // 
            this.lukRange.Location = new System.Drawing.Point(110, 132);
            this.lukRange.Name = "lukRange";
            this.lukRange.Size = new System.Drawing.Size(180, 20);
            this.lukRange.TabIndex = 4;
            // 
            // lblGroup
            // 
            this.lblGroup.Location = new System.Drawing.Point(12, 165);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Text = "发件组：";
            // 
            // lukGroup
            // 
            this.lukGroup.Location = new System.Drawing.Point(110, 162);
            this.lukGroup.Name = "lukGroup";
            this.lukGroup.Size = new System.Drawing.Size(180, 20);
            this.lukGroup.TabIndex = 5;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(110, 200);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(70, 23);
            this.btnOk.TabIndex = 6;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(220, 200);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmFeeBilingChargeSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(310, 240);
            this.Controls.Add(this.lblWeight);
            this.Controls.Add(this.lukWeight);
            this.Controls.Add(this.lblEffective);
            this.Controls.Add(this.lukEffective);
            this.Controls.Add(this.lblDestination);
            this.Controls.Add(this.lukDestination);
            this.Controls.Add(this.lblBillObject);
            this.Controls.Add(this.lukBillObject);
            this.Controls.Add(this.lblRange);
            this.Controls.Add(this.lukRange);
            this.Controls.Add(this.lblGroup);
            this.Controls.Add(this.lukGroup);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmFeeBilingChargeSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "重计费参数设置";
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblWeight;
        private DevExpress.XtraEditors.LookUpEdit lukWeight;
        private DevExpress.XtraEditors.LabelControl lblEffective;
        private DevExpress.XtraEditors.LookUpEdit lukEffective;
        private DevExpress.XtraEditors.LabelControl lblDestination;
        private DevExpress.XtraEditors.LookUpEdit lukDestination;
        private DevExpress.XtraEditors.LabelControl lblBillObject;
        private DevExpress.XtraEditors.LookUpEdit lukBillObject;
        private DevExpress.XtraEditors.LabelControl lblRange;
        private DevExpress.XtraEditors.LookUpEdit lukRange;
        private DevExpress.XtraEditors.LabelControl lblGroup;
        private DevExpress.XtraEditors.LookUpEdit lukGroup;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
