/*
 * Shows image-input bill counts for a receive-time range chosen with two date editors, which
 * default to today through tomorrow. A query builds a criterion from both editors, calls the
 * statistics service through a proxy and binds the returned rows. The grid shows their Remark1
 * field as the item and Remark2 as the count.
 */
using System;
using System.Windows.Forms;
using C5.ExpImage.Service.Contract.IService;
using C5.ExpImage.Service.Contract.Model;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;

namespace C5.ExpImage.Client.ImageInput.UserControl
{
    /// <summary>
    /// 影像录单统计：按接收时间统计未分单、已分单、淘宝订单、外包及总票数
    /// </summary>
    public class ucImageInputStatistics : UcBaseControl
    {
        private DateEdit dteStart;
        private DateEdit dteEnd;
        private SimpleButton btnQuery;
        private GridControl gridControl;
        private GridView gridView;
        private Panel panelTop;

        public ucImageInputStatistics()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.panelTop = new Panel();
            this.dteStart = new DateEdit();
            this.dteEnd = new DateEdit();
            this.btnQuery = new SimpleButton();
            this.gridControl = new GridControl();
            this.gridView = new GridView();
            this.SuspendLayout();
            this.dteStart.Name = "dteStart";
            this.dteStart.Location = new System.Drawing.Point(10, 8);
            this.dteStart.Size = new System.Drawing.Size(150, 20);
            this.dteStart.EditValue = DateTime.Today;
            this.dteEnd.Name = "dteEnd";
            this.dteEnd.Location = new System.Drawing.Point(170, 8);
            this.dteEnd.Size = new System.Drawing.Size(150, 20);
            this.dteEnd.EditValue = DateTime.Today.AddDays(1);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Text = "查询";
            this.btnQuery.Location = new System.Drawing.Point(330, 6);
            this.btnQuery.Size = new System.Drawing.Size(80, 24);
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Height = 36;
            this.panelTop.Controls.Add(this.dteStart);
            this.panelTop.Controls.Add(this.dteEnd);
            this.panelTop.Controls.Add(this.btnQuery);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Dock = DockStyle.Fill;
            this.gridControl.Name = "gridControl";
            this.gridView.GridControl = this.gridControl;
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.Columns.AddRange(new[] {
                new GridColumn { Caption = "统计项", FieldName = "Remark1", Visible = true, VisibleIndex = 0, Width = 200 },
                new GridColumn { Caption = "票数", FieldName = "Remark2", Visible = true, VisibleIndex = 1, Width = 120 } });
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panelTop);
            this.Name = "ucImageInputStatistics";
            this.ResumeLayout(false);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                DistributeSingleDetailCriterion criterion = new DistributeSingleDetailCriterion
                {
                    ReceiveStartTime = dteStart.EditValue as DateTime?,
                    ReceiveEndTime = dteEnd.EditValue as DateTime?
                };
                // A new proxy is created on every click, keyed by "CRM".
                IImageInputStatisticsService service = ServiceProxyFactory.Create<IImageInputStatisticsService>("CRM");
                gridControl.DataSource = service.ImgBillEntryTotalCountPageList(criterion);
            }
            catch (Exception ex)
            {
                // Any failure goes to the WinForm handling policy, and the grid keeps its previous
                // data.
                ExceptionHelper.HandleException(ex, PolicyEmnu.WinForm);
            }
        }
    }
}
