namespace C5.CRM.Client.Common
{
    partial class FrmSimpleDataBase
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            barManager1 = new DevExpress.XtraBars.BarManager();
            bar2 = new DevExpress.XtraBars.Bar();
            bbtnSearch = new DevExpress.XtraBars.BarButtonItem();
            bbtnAdd = new DevExpress.XtraBars.BarButtonItem();
            bbtnEdit = new DevExpress.XtraBars.BarButtonItem();
            bbtnDelete = new DevExpress.XtraBars.BarButtonItem();
            bbtnSave = new DevExpress.XtraBars.BarButtonItem();
            bbtnRedo = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            bindingSource1 = new System.Windows.Forms.BindingSource();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSource1)).BeginInit();
            SuspendLayout();
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar2 });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { bbtnSearch, bbtnAdd, bbtnEdit, bbtnDelete, bbtnSave, bbtnRedo });
            barManager1.MainMenu = bar2;
            barManager1.MaxItemId = 6;
            // 
            // bar2
            // 
            bar2.BarName = "Main menu";
            bar2.DockCol = 0;
            bar2.DockRow = 0;
            bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(bbtnSearch), new DevExpress.XtraBars.LinkPersistInfo(bbtnAdd, true), new DevExpress.XtraBars.LinkPersistInfo(bbtnEdit), new DevExpress.XtraBars.LinkPersistInfo(bbtnDelete), new DevExpress.XtraBars.LinkPersistInfo(bbtnSave), new DevExpress.XtraBars.LinkPersistInfo(bbtnRedo) });
            bar2.OptionsBar.AllowQuickCustomization = false;
            bar2.OptionsBar.DisableClose = true;
            bar2.OptionsBar.DisableCustomization = true;
            bar2.OptionsBar.DrawDragBorder = false;
            bar2.OptionsBar.MultiLine = true;
            bar2.OptionsBar.RotateWhenVertical = false;
            bar2.OptionsBar.UseWholeRow = true;
            bar2.Text = "Main menu";
            // 
            // bbtnSearch
            // 
            bbtnSearch.Caption = "查询";
            bbtnSearch.Id = 0;
            bbtnSearch.Name = "bbtnSearch";
            bbtnSearch.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            bbtnSearch.ItemClick += bbtnSearch_ItemClick;
            // 
            // bbtnAdd
            // 
            bbtnAdd.Caption = "新增";
            bbtnAdd.Id = 1;
            bbtnAdd.Name = "bbtnAdd";
            bbtnAdd.ItemClick += bbtnAdd_ItemClick;
            // 
            // bbtnEdit
            // 
            bbtnEdit.Caption = "修改";
            bbtnEdit.Id = 2;
            bbtnEdit.Name = "bbtnEdit";
            bbtnEdit.ItemClick += bbtnEdit_ItemClick;
            // 
            // bbtnDelete
            // 
            bbtnDelete.Caption = "删除";
            bbtnDelete.Id = 3;
            bbtnDelete.Name = "bbtnDelete";
            bbtnDelete.ItemClick += bbtnDelete_ItemClick;
            // 
            // bbtnSave
            // 
            bbtnSave.Caption = "保存";
            bbtnSave.Id = 4;
            bbtnSave.Name = "bbtnSave";
            bbtnSave.ItemClick += bbtnSave_ItemClick;
            // 
            // bbtnRedo
            // 
            bbtnRedo.Caption = "撤销";
            bbtnRedo.Id = 5;
            bbtnRedo.Name = "bbtnRedo";
            bbtnRedo.ItemClick += bbtnRedo_ItemClick;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Size = new System.Drawing.Size(702, 24);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 488);
            barDockControlBottom.Size = new System.Drawing.Size(702, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            barDockControlLeft.Size = new System.Drawing.Size(0, 464);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(702, 24);
            barDockControlRight.Size = new System.Drawing.Size(0, 464);
            // 
            // FrmSimpleDataBase
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(702, 488);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "FrmSimpleDataBase";
            Text = "Form1";
            Load += new System.EventHandler(Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSource1)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem bbtnSearch;
        private DevExpress.XtraBars.BarButtonItem bbtnAdd;
        private DevExpress.XtraBars.BarButtonItem bbtnEdit;
        private DevExpress.XtraBars.BarButtonItem bbtnDelete;
        private DevExpress.XtraBars.BarButtonItem bbtnSave;
        private DevExpress.XtraBars.BarButtonItem bbtnRedo;
        protected System.Windows.Forms.BindingSource bindingSource1;
    }
}
