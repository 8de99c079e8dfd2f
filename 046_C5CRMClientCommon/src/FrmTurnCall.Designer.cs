namespace C5.CRM.Client.Common
{
    partial class FrmTurnCall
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

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnTurnCall = new DevExpress.XtraEditors.SimpleButton();
            this.txtTurn = new DevExpress.XtraEditors.TextEdit();
            this.cmbTrunType = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTurn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTrunType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 24);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "转移";
            // 
            // btnTurnCall
            // 
            this.btnTurnCall.Location = new System.Drawing.Point(12, 58);
            this.btnTurnCall.Name = "btnTurnCall";
            this.btnTurnCall.Size = new System.Drawing.Size(75, 23);
            this.btnTurnCall.TabIndex = 3;
            this.btnTurnCall.Text = "转移";
            this.btnTurnCall.Click += new System.EventHandler(this.btnTurnCall_Click);
            // 
            // txtTurn
            // 
            this.txtTurn.Location = new System.Drawing.Point(48, 21);
            this.txtTurn.Name = "txtTurn";
            this.txtTurn.Size = new System.Drawing.Size(100, 20);
            this.txtTurn.TabIndex = 1;
            // 
            // cmbTrunType
            // 
            this.cmbTrunType.Location = new System.Drawing.Point(147, 21);
            this.cmbTrunType.Name = "cmbTrunType";
            this.cmbTrunType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTrunType.Properties.NullText = "";
            this.cmbTrunType.Properties.PopupSizeable = false;
            this.cmbTrunType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbTrunType.Size = new System.Drawing.Size(69, 20);
            this.cmbTrunType.TabIndex = 2;
            this.cmbTrunType.EditValueChanged += new System.EventHandler(this.cmbTrunType_EditValueChanged);
            // 
            // FrmTurnCall
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(232, 108);
            this.Controls.Add(this.txtTurn);
            this.Controls.Add(this.btnTurnCall);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.cmbTrunType);
            this.Name = "FrmTurnCall";
            this.Text = "转移";
            this.Load += new System.EventHandler(this.FrmTurnCall_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtTurn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTrunType.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnTurnCall;
        private DevExpress.XtraEditors.TextEdit txtTurn;
        private DevExpress.XtraEditors.LookUpEdit cmbTrunType;
    }
}
