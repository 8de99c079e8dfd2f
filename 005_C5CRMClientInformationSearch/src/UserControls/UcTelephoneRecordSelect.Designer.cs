namespace C5.CRM.Client.InformationSearch.UserControls
{
    partial class UcTelephoneRecordSelect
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
            this.panelTop = new System.Windows.Forms.Panel();
            this.labelTel = new DevExpress.XtraEditors.LabelControl();
            this.txtTel = new DevExpress.XtraEditors.TextEdit();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.gcRecord = new DevExpress.XtraGrid.GridControl();
            this.gvRecord = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.btnConsultOrComplaint = new DevExpress.XtraEditors.SimpleButton();
            this.btnExpressQuery = new DevExpress.XtraEditors.SimpleButton();
            this.btnOrderSelect = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelOrder = new DevExpress.XtraEditors.SimpleButton();
            this.btnIsOrderCancel = new DevExpress.XtraEditors.SimpleButton();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.labelTel);
            this.panelTop.Controls.Add(this.txtTel);
            this.panelTop.Controls.Add(this.btnQuery);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Height = 40;
            this.panelTop.Name = "panelTop";
            // 
            // labelTel
            // 
            this.labelTel.Location = new System.Drawing.Point(12, 13);
            this.labelTel.Name = "labelTel";
            this.labelTel.Text = "来电号码：";
            // 
            // txtTel
            // 
            this.txtTel.Location = new System.Drawing.Point(80, 10);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(160, 20);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(250, 8);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // gcRecord
            // 
            this.gcRecord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcRecord.MainView = this.gvRecord;
            this.gcRecord.Name = "gcRecord";
            this.gcRecord.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvRecord });
            // 
            // gvRecord
            // 
            this.gvRecord.GridControl = this.gcRecord;
            this.gvRecord.Name = "gvRecord";
            this.gvRecord.OptionsBehavior.Editable = false;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.btnConsultOrComplaint);
            this.panelBottom.Controls.Add(this.btnExpressQuery);
            this.panelBottom.Controls.Add(this.btnOrderSelect);
            this.panelBottom.Controls.Add(this.btnCancelOrder);
            this.panelBottom.Controls.Add(this.btnIsOrderCancel);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Height = 36;
            this.panelBottom.Name = "panelBottom";
            // 
            // btnConsultOrComplaint
            // 
            this.btnConsultOrComplaint.Location = new System.Drawing.Point(12, 6);
            this.btnConsultOrComplaint.Name = "btnConsultOrComplaint";
            this.btnConsultOrComplaint.Size = new System.Drawing.Size(75, 23);
            this.btnConsultOrComplaint.Text = "咨询/投诉";
            this.btnConsultOrComplaint.Click += new System.EventHandler(this.btnConsultOrComplaint_Click);
            // 
            // btnExpressQuery
            // 
            this.btnExpressQuery.Location = new System.Drawing.Point(97, 6);
            this.btnExpressQuery.Name = "btnExpressQuery";
            this.btnExpressQuery.Size = new System.Drawing.Size(75, 23);
            this.btnExpressQuery.Text = "查件";
            this.btnExpressQuery.Click += new System.EventHandler(this.btnExpressQuery_Click);
            // 
            // btnOrderSelect
            // 
            this.btnOrderSelect.Location = new System.Drawing.Point(182, 6);
            this.btnOrderSelect.Name = "btnOrderSelect";
            this.btnOrderSelect.Size = new System.Drawing.Size(75, 23);
            this.btnOrderSelect.Text = "订单查询";
            this.btnOrderSelect.Click += new System.EventHandler(this.btnOrderSelect_Click);
            // 
            // btnCancelOrder
            // 
            this.btnCancelOrder.Location = new System.Drawing.Point(267, 6);
            this.btnCancelOrder.Name = "btnCancelOrder";
            this.btnCancelOrder.Size = new System.Drawing.Size(75, 23);
            this.btnCancelOrder.Text = "作废订单";
            this.btnCancelOrder.Click += new System.EventHandler(this.btnCancelOrder_Click);
            // 
            // btnIsOrderCancel
            // 
            this.btnIsOrderCancel.Location = new System.Drawing.Point(352, 6);
            this.btnIsOrderCancel.Name = "btnIsOrderCancel";
            this.btnIsOrderCancel.Size = new System.Drawing.Size(75, 23);
            this.btnIsOrderCancel.Text = "作废查询";
            this.btnIsOrderCancel.Click += new System.EventHandler(this.btnIsOrderCancel_Click);
            // 
            // UcTelephoneRecordSelect
            // 
            this.Controls.Add(this.gcRecord);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.Name = "UcTelephoneRecordSelect";
            this.Size = new System.Drawing.Size(700, 300);
            this.panelTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private DevExpress.XtraEditors.LabelControl labelTel;
        private DevExpress.XtraEditors.TextEdit txtTel;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraGrid.GridControl gcRecord;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRecord;
        private System.Windows.Forms.Panel panelBottom;
        private DevExpress.XtraEditors.SimpleButton btnConsultOrComplaint;
        private DevExpress.XtraEditors.SimpleButton btnExpressQuery;
        private DevExpress.XtraEditors.SimpleButton btnOrderSelect;
        private DevExpress.XtraEditors.SimpleButton btnCancelOrder;
        private DevExpress.XtraEditors.SimpleButton btnIsOrderCancel;
    }
}
