namespace C5.CRM.Client.ComplaintConsult.QueryUserControls
{
    partial class UcDistributionInformationQuery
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
            this.pnlTop = new DevExpress.XtraEditors.PanelControl();
            this.lblWaybillNo = new DevExpress.XtraEditors.LabelControl();
            this.txtWaybillNo = new DevExpress.XtraEditors.TextEdit();
            this.lblTime = new DevExpress.XtraEditors.LabelControl();
            this.dteStart = new DevExpress.XtraEditors.DateEdit();
            this.dteEnd = new DevExpress.XtraEditors.DateEdit();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.gcComplaint = new DevExpress.XtraGrid.GridControl();
            this.gvComplaint = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colWaybillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDutyFirstReplyTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOverTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOverTimeValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            ((System.ComponentModel.ISupportInitialize)(this.gcComplaint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnQuery);
            this.pnlTop.Controls.Add(this.dteEnd);
            this.pnlTop.Controls.Add(this.dteStart);
            this.pnlTop.Controls.Add(this.lblTime);
            this.pnlTop.Controls.Add(this.txtWaybillNo);
            this.pnlTop.Controls.Add(this.lblWaybillNo);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1000, 32);
            // 
            // lblWaybillNo
            // 
            this.lblWaybillNo.Location = new System.Drawing.Point(5, 8);
            this.lblWaybillNo.Name = "lblWaybillNo";
            this.lblWaybillNo.Text = "运单号：";
            // 
            // txtWaybillNo
            // 
            this.txtWaybillNo.Location = new System.Drawing.Point(60, 5);
            this.txtWaybillNo.Name = "txtWaybillNo";
            this.txtWaybillNo.Size = new System.Drawing.Size(140, 20);
            // 
            // lblTime
            // 
            this.lblTime.Location = new System.Drawing.Point(210, 8);
            this.lblTime.Name = "lblTime";
            this.lblTime.Text = "投诉时间：";
            // 
            // dteStart
            // 
            this.dteStart.Location = new System.Drawing.Point(275, 5);
            this.dteStart.Name = "dteStart";
            this.dteStart.Size = new System.Drawing.Size(140, 20);
            // 
            // dteEnd
            // 
            this.dteEnd.Location = new System.Drawing.Point(420, 5);
            this.dteEnd.Name = "dteEnd";
            this.dteEnd.Size = new System.Drawing.Size(140, 20);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(570, 4);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(60, 23);
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // gcComplaint
            // 
            this.gcComplaint.DataSource = this.bindingSource1;
            this.gcComplaint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcComplaint.MainView = this.gvComplaint;
            this.gcComplaint.Name = "gcComplaint";
            this.gcComplaint.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvComplaint});
            // 
            // gvComplaint
            // 
            this.gvComplaint.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWaybillNo,
            this.colComplaintTime,
            this.colDutyFirstReplyTime,
            this.colProcessTime,
            this.colOverTime,
            this.colOverTimeValue});
            this.gvComplaint.GridControl = this.gcComplaint;
            this.gvComplaint.Name = "gvComplaint";
            this.gvComplaint.OptionsBehavior.Editable = false;
            this.gvComplaint.OptionsView.ShowGroupPanel = false;
            // 
            // columns
            // 
            this.colWaybillNo.Caption = "运单号";
            this.colWaybillNo.FieldName = "WaybillNo";
            this.colWaybillNo.Name = "colWaybillNo";
            this.colWaybillNo.Visible = true;
            this.colWaybillNo.VisibleIndex = 0;
            this.colComplaintTime.Caption = "投诉时间";
            this.colComplaintTime.FieldName = "ComplaintTime";
            this.colComplaintTime.Name = "colComplaintTime";
            this.colComplaintTime.Visible = true;
            this.colComplaintTime.VisibleIndex = 1;
            this.colDutyFirstReplyTime.Caption = "首次回复时间";
            this.colDutyFirstReplyTime.FieldName = "DutyFirstReplyTime";
            this.colDutyFirstReplyTime.Name = "colDutyFirstReplyTime";
            this.colDutyFirstReplyTime.Visible = true;
            this.colDutyFirstReplyTime.VisibleIndex = 2;
            this.colProcessTime.Caption = "处理时间";
            this.colProcessTime.FieldName = "ProcessTime";
            this.colProcessTime.Name = "colProcessTime";
            this.colProcessTime.Visible = true;
            this.colProcessTime.VisibleIndex = 3;
            this.colOverTime.Caption = "是否超时";
            this.colOverTime.FieldName = "OverTime";
            this.colOverTime.Name = "colOverTime";
            this.colOverTime.Visible = true;
            this.colOverTime.VisibleIndex = 4;
            this.colOverTimeValue.Caption = "超时时长";
            this.colOverTimeValue.FieldName = "OverTimeValue";
            this.colOverTimeValue.Name = "colOverTimeValue";
            this.colOverTimeValue.Visible = true;
            this.colOverTimeValue.VisibleIndex = 5;
            // 
            // pagerControl1
            // 
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "第{0}/{1}页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            // 
            // UcDistributionInformationQuery
            // 
            this.Controls.Add(this.gcComplaint);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.pnlTop);
            this.Name = "UcDistributionInformationQuery";
            this.Size = new System.Drawing.Size(1000, 530);
            ((System.ComponentModel.ISupportInitialize)(this.gcComplaint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlTop;
        private DevExpress.XtraEditors.LabelControl lblWaybillNo;
        private DevExpress.XtraEditors.TextEdit txtWaybillNo;
        private DevExpress.XtraEditors.LabelControl lblTime;
        private DevExpress.XtraEditors.DateEdit dteStart;
        private DevExpress.XtraEditors.DateEdit dteEnd;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraGrid.GridControl gcComplaint;
        private DevExpress.XtraGrid.Views.Grid.GridView gvComplaint;
        private DevExpress.XtraGrid.Columns.GridColumn colWaybillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintTime;
        private DevExpress.XtraGrid.Columns.GridColumn colDutyFirstReplyTime;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessTime;
        private DevExpress.XtraGrid.Columns.GridColumn colOverTime;
        private DevExpress.XtraGrid.Columns.GridColumn colOverTimeValue;
        private System.Windows.Forms.BindingSource bindingSource1;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
    }
}
