namespace C5.CRM.Client.HeadlessPackage
{
    partial class FrmHeadlessPackageApply
    {
        /// <summary>
        /// 布局：寻找地点、件数，右侧按寻找地点显示地点信息或公司网点
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.luFindplace = new DevExpress.XtraEditors.LookUpEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.txtPlaceInfo = new DevExpress.XtraEditors.TextEdit();
            this.txtCreateStation = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPlaceInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSpelocal = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            //
            // layoutControl1
            //
            this.layoutControl1.Controls.Add(this.luFindplace);
            this.layoutControl1.Controls.Add(this.textEdit1);
            this.layoutControl1.Controls.Add(this.txtPlaceInfo);
            this.layoutControl1.Controls.Add(this.txtCreateStation);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            //
            // layoutControlGroup1
            //
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1, this.lciCount, this.lciPlaceInfo, this.lciSpelocal});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            //
            // luFindplace
            //
            this.luFindplace.Name = "luFindplace";
            this.luFindplace.EditValueChanged += new System.EventHandler(this.luFindplace_EditValueChanged);
            this.layoutControlItem1.Control = this.luFindplace;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Text = "寻找地点";
            //
            // textEdit1
            //
            this.textEdit1.Name = "textEdit1";
            this.lciCount.Control = this.textEdit1;
            this.lciCount.Name = "lciCount";
            this.lciCount.Text = "件    数";
            //
            // txtPlaceInfo
            //
            this.txtPlaceInfo.Name = "txtPlaceInfo";
            this.lciPlaceInfo.Control = this.txtPlaceInfo;
            this.lciPlaceInfo.Name = "lciPlaceInfo";
            this.lciPlaceInfo.Text = "上门地点";
            //
            // txtCreateStation
            //
            this.txtCreateStation.Name = "txtCreateStation";
            this.lciSpelocal.Control = this.txtCreateStation;
            this.lciSpelocal.Name = "lciSpelocal";
            this.lciSpelocal.Text = "公司网点";
            //
            // FrmHeadlessPackageApply
            //
            this.ClientSize = new System.Drawing.Size(800, 160);
            this.Controls.Add(this.layoutControl1);
            this.Name = "FrmHeadlessPackageApply";
            this.Text = "无头件申请";
            this.Load += new System.EventHandler(this.FrmHeadlessPackageApply_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.lciSpelocal.HideToCustomization();
        }
    }
}
