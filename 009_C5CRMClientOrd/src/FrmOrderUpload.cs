/*
 * Shows the orders returned by OrderDao.GetUploadOrder in a read-only DevExpress grid and lets the
 * user start or stop a background UploadAllOrderThread through ThreadHelper. The constructor
 * builds the controls, creates the DAO, sets up the grid and loads the data. The refresh button
 * reloads the grid from the DAO. The start and stop buttons switch each other's Enabled state, and
 * the grid draws a row number in each row indicator.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Client.FileHelper;
using NORRAREL.Framework.Core;

namespace C5.CRM.Client.Ord
{
    /// <summary>
    /// 订单上报面板
    /// </summary>
    [View("/Order/OrderUpload")]
    public class FrmOrderUpload : FrmBase
    {
        /// <summary>
        /// Created in the constructor before the first data load, and reused by every refresh.
        /// </summary>
        private readonly OrderDao orderDao;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SimpleButton btnReflash;
        private DevExpress.XtraEditors.SimpleButton btnStopUpload;
        private DevExpress.XtraEditors.SimpleButton btnUpload;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderCreateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateOrgCode;
        private DevExpress.XtraGrid.Columns.GridColumn colModifyTime;
        private DevExpress.XtraGrid.Columns.GridColumn colModifyUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn colModifyOrgCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSenderName;
        private DevExpress.XtraGrid.Columns.GridColumn colSenderAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colSenderMobile;
        private DevExpress.XtraGrid.Columns.GridColumn colSenderPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colRecipientName;
        private DevExpress.XtraGrid.Columns.GridColumn colRecipientAddress;
        private DevExpress.XtraGrid.Columns.GridColumn coRecipientMobile;
        private DevExpress.XtraGrid.Columns.GridColumn colRecipientPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colUploadMessage;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;

        public FrmOrderUpload()
        {
            // Must run first, because InitGridView and BingdDataSource use gridView1 and
            // gridControl1, which are created here.
            InitializeComponent();
            orderDao = new OrderDao();
            InitGridView();
            // Runs after orderDao is assigned, since the load calls it.
            BingdDataSource();
        }

        /// <summary>
        /// 初始化Gridview
        /// </summary>
        private void InitGridView()
        {
            GridViewHelper.Readonly(gridView1);
            gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            // Makes the indicator wide enough to hold the row numbers drawn in
            // gridView1_CustomDrawRowIndicator.
            gridView1.IndicatorWidth = 40;
        }

        /// <summary>
        /// 绑定数据源
        /// </summary>
        private void BingdDataSource()
        {
            // Replaces the grid's whole data source on each call, so a refresh shows a new query
            // result rather than merging rows.
            gridControl1.DataSource = orderDao.GetUploadOrder();
        }

        /// <summary>
        /// 订单上报
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            try
            {
                // The thread is set up by its type UploadAllOrderThread, and Start and Stop find
                // it by that same type.
                ThreadHelper.CreateInstance().Init<UploadAllOrderThread>(60);
                ThreadHelper.CreateInstance().Start<UploadAllOrderThread>();
                // Once the thread has started, only stopping is offered, so it cannot be started
                // twice from this panel.
                btnStopUpload.Enabled = true;
                btnUpload.Enabled = false;
            }
            catch (Exception exception)
            {
                ExceptionHelper.HandleException(exception, "开启订单批量上报线程异常！");
                // If setup or start throws, both buttons are left enabled, so either action can be
                // pressed next.
                btnStopUpload.Enabled = true;
                btnUpload.Enabled = true;
            }
        }

        /// <summary>
        /// 订单停止上报
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStopUpload_Click(object sender, EventArgs e)
        {
            // Calls Stop without checking whether the thread is running, then offers only the
            // start action again.
            ThreadHelper.CreateInstance().Stop<UploadAllOrderThread>();
            btnStopUpload.Enabled = false;
            btnUpload.Enabled = true;
        }


        /// <summary>
        /// 刷新数据源
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReflash_Click(object sender, EventArgs e)
        {
            BingdDataSource();
        }

        /// <summary>
        /// 添加指示器行号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Draws the row number into the indicator cell for each row.
            GridViewHelper.AddRowNumber(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base form then disposes its own resources.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The panel is docked at the top and is 50 pixels high, and the grid fills the rest. Each
        /// column finds its value through FieldName on the rows from GetUploadOrder. The
        /// VisibleIndex values place 上报信息 before 备注.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnReflash = new DevExpress.XtraEditors.SimpleButton();
            this.btnStopUpload = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpload = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderCreateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateOrgCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModifyTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModifyUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModifyOrgCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenderAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenderMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenderPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecipientName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecipientAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coRecipientMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecipientPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUploadMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnReflash);
            this.panelControl1.Controls.Add(this.btnStopUpload);
            this.panelControl1.Controls.Add(this.btnUpload);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1016, 50);
            this.panelControl1.TabIndex = 0;
            // 
            // btnReflash
            // 
            this.btnReflash.Location = new System.Drawing.Point(211, 12);
            this.btnReflash.Name = "btnReflash";
            this.btnReflash.Size = new System.Drawing.Size(75, 23);
            this.btnReflash.TabIndex = 2;
            this.btnReflash.Text = "刷新";
            this.btnReflash.Click += new EventHandler(this.btnReflash_Click);
            // 
            // btnStopUpload
            // 
            this.btnStopUpload.Location = new System.Drawing.Point(109, 12);
            this.btnStopUpload.Name = "btnStopUpload";
            this.btnStopUpload.Size = new System.Drawing.Size(75, 23);
            this.btnStopUpload.TabIndex = 1;
            this.btnStopUpload.Text = "停止上报";
            this.btnStopUpload.Click += new EventHandler(this.btnStopUpload_Click);
            // 
            // btnUpload
            // 
            this.btnUpload.Location = new System.Drawing.Point(7, 13);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(75, 23);
            this.btnUpload.TabIndex = 0;
            this.btnUpload.Text = "开始上报";
            this.btnUpload.Click += new EventHandler(this.btnUpload_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 50);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridControl1.Size = new System.Drawing.Size(1016, 523);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colOrderCreateTime,
            this.colCreateUserCode,
            this.colCreateOrgCode,
            this.colModifyTime,
            this.colModifyUserCode,
            this.colModifyOrgCode,
            this.colSenderName,
            this.colSenderAddress,
            this.colSenderMobile,
            this.colSenderPhone,
            this.colRecipientName,
            this.colRecipientAddress,
            this.coRecipientMobile,
            this.colRecipientPhone,
            this.colRemark,
            this.colUploadMessage});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            // 
            // colId
            // 
            this.colId.Caption = "订单编号";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            this.colId.Width = 120;
            // 
            // colOrderCreateTime
            // 
            this.colOrderCreateTime.Caption = "下单时间";
            this.colOrderCreateTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colOrderCreateTime.DisplayFormat.FormatType = FormatType.DateTime;
            this.colOrderCreateTime.FieldName = "OrderCreateTime";
            this.colOrderCreateTime.Name = "colOrderCreateTime";
            this.colOrderCreateTime.Visible = true;
            this.colOrderCreateTime.VisibleIndex = 1;
            this.colOrderCreateTime.Width = 121;
            // 
            // colCreateUserCode
            // 
            this.colCreateUserCode.Caption = "创建人";
            this.colCreateUserCode.FieldName = "CreateUserCode";
            this.colCreateUserCode.Name = "colCreateUserCode";
            this.colCreateUserCode.Visible = true;
            this.colCreateUserCode.VisibleIndex = 2;
            this.colCreateUserCode.Width = 97;
            // 
            // colCreateOrgCode
            // 
            this.colCreateOrgCode.Caption = "创建网点";
            this.colCreateOrgCode.FieldName = "CreateOrgCode";
            this.colCreateOrgCode.Name = "colCreateOrgCode";
            this.colCreateOrgCode.Visible = true;
            this.colCreateOrgCode.VisibleIndex = 3;
            this.colCreateOrgCode.Width = 132;
            // 
            // colModifyTime
            // 
            this.colModifyTime.Caption = "修改时间";
            this.colModifyTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colModifyTime.DisplayFormat.FormatType = FormatType.DateTime;
            this.colModifyTime.FieldName = "ModifyTime";
            this.colModifyTime.Name = "colModifyTime";
            this.colModifyTime.Visible = true;
            this.colModifyTime.VisibleIndex = 4;
            this.colModifyTime.Width = 140;
            // 
            // colModifyUserCode
            // 
            this.colModifyUserCode.Caption = "修改人";
            this.colModifyUserCode.FieldName = "ModifyUserCode";
            this.colModifyUserCode.Name = "colModifyUserCode";
            this.colModifyUserCode.Visible = true;
            this.colModifyUserCode.VisibleIndex = 5;
            this.colModifyUserCode.Width = 96;
            // 
            // colModifyOrgCode
            // 
            this.colModifyOrgCode.Caption = "修改网点";
            this.colModifyOrgCode.FieldName = "ModifyOrgCode";
            this.colModifyOrgCode.Name = "colModifyOrgCode";
            this.colModifyOrgCode.Visible = true;
            this.colModifyOrgCode.VisibleIndex = 6;
            this.colModifyOrgCode.Width = 139;
            // 
            // colSenderName
            // 
            this.colSenderName.Caption = "寄件人";
            this.colSenderName.FieldName = "SenderName";
            this.colSenderName.Name = "colSenderName";
            this.colSenderName.Visible = true;
            this.colSenderName.VisibleIndex = 7;
            this.colSenderName.Width = 88;
            // 
            // colSenderAddress
            // 
            this.colSenderAddress.Caption = "寄件地址";
            this.colSenderAddress.FieldName = "SenderAddress";
            this.colSenderAddress.Name = "colSenderAddress";
            this.colSenderAddress.Visible = true;
            this.colSenderAddress.VisibleIndex = 8;
            this.colSenderAddress.Width = 192;
            // 
            // colSenderMobile
            // 
            this.colSenderMobile.Caption = "寄件人手机";
            this.colSenderMobile.FieldName = "SenderMobile";
            this.colSenderMobile.Name = "colSenderMobile";
            this.colSenderMobile.Visible = true;
            this.colSenderMobile.VisibleIndex = 9;
            this.colSenderMobile.Width = 117;
            // 
            // colSenderPhone
            // 
            this.colSenderPhone.Caption = "寄件人电话";
            this.colSenderPhone.FieldName = "SenderPhone";
            this.colSenderPhone.Name = "colSenderPhone";
            this.colSenderPhone.Visible = true;
            this.colSenderPhone.VisibleIndex = 10;
            this.colSenderPhone.Width = 110;
            // 
            // colRecipientName
            // 
            this.colRecipientName.Caption = "收件人";
            this.colRecipientName.FieldName = "RecipientName";
            this.colRecipientName.Name = "colRecipientName";
            this.colRecipientName.Visible = true;
            this.colRecipientName.VisibleIndex = 11;
            this.colRecipientName.Width = 106;
            // 
            // colRecipientAddress
            // 
            this.colRecipientAddress.Caption = "收件地址";
            this.colRecipientAddress.FieldName = "RecipientAddress";
            this.colRecipientAddress.Name = "colRecipientAddress";
            this.colRecipientAddress.Visible = true;
            this.colRecipientAddress.VisibleIndex = 12;
            this.colRecipientAddress.Width = 262;
            // 
            // coRecipientMobile
            // 
            this.coRecipientMobile.Caption = "收件人手机";
            this.coRecipientMobile.FieldName = "RecipientMobile";
            this.coRecipientMobile.Name = "coRecipientMobile";
            this.coRecipientMobile.Visible = true;
            this.coRecipientMobile.VisibleIndex = 13;
            this.coRecipientMobile.Width = 128;
            // 
            // colRecipientPhone
            // 
            this.colRecipientPhone.Caption = "收件人电话";
            this.colRecipientPhone.FieldName = "RecipientPhone";
            this.colRecipientPhone.Name = "colRecipientPhone";
            this.colRecipientPhone.Visible = true;
            this.colRecipientPhone.VisibleIndex = 14;
            this.colRecipientPhone.Width = 127;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 16;
            this.colRemark.Width = 400;
            // 
            // colUploadMessage
            // 
            this.colUploadMessage.Caption = "上报信息";
            this.colUploadMessage.FieldName = "UploadMessage";
            this.colUploadMessage.Name = "colUploadMessage";
            this.colUploadMessage.Visible = true;
            this.colUploadMessage.VisibleIndex = 15;
            this.colUploadMessage.Width = 200;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // FrmOrderUpload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 573);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmOrderUpload";
            this.Text = "订单上报";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
