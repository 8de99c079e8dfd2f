using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using NORRAREL.Framework.Client.CoreManager;

namespace CRM.Client.ArbitrationOffice.CAUI
{
    partial class FrmArbitrationHandleDetailForStationNew
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法：基本信息在上，下方各页签为处理、督办、历史、仲裁、上报、奖罚等信息
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupControl2 = new GroupControl() { Name = "groupControl2" };
            this.ucArbitrationOfficeBaseInfoSearch1 = new CRM.Client.ArbitrationOffice.CAUI.UserControls.ArbitrationOfficeNew.UcArbitrationOfficeSearchInfo() { Name = "ucArbitrationOfficeBaseInfoSearch1" };
            this.xtraTabControl1 = new XtraTabControl() { Name = "xtraTabControl1" };
            this.xtraTabPage1 = new XtraTabPage() { Name = "xtraTabPage1" };
            this.xtraTabPage2 = new XtraTabPage() { Name = "xtraTabPage2" };
            this.xtraTabPage3 = new XtraTabPage() { Name = "xtraTabPage3" };
            this.xtraTabPage4 = new XtraTabPage() { Name = "xtraTabPage4" };
            this.xtraTabPage5 = new XtraTabPage() { Name = "xtraTabPage5" };
            this.xtraTabPage6 = new XtraTabPage() { Name = "xtraTabPage6" };
            this.xtraTabPage7 = new XtraTabPage() { Name = "xtraTabPage7" };
            this.xtraTabPage8 = new XtraTabPage() { Name = "xtraTabPage8" };
            this.xtraTabPage9 = new XtraTabPage() { Name = "xtraTabPage9" };
            this.xtraTabPage10 = new XtraTabPage() { Name = "xtraTabPage10" };
            this.xtraTabPage11 = new XtraTabPage() { Name = "xtraTabPage11" };
            this.xtraTabPage12 = new XtraTabPage() { Name = "xtraTabPage12" };
            this.xtraTabPage13 = new XtraTabPage() { Name = "xtraTabPage13" };
            this.ucHistoricalInformation1 = new UcHistoricalInformation() { Name = "ucHistoricalInformation1" };
            this.ucArbitrationInformation1 = new UcArbitrationInformation() { Name = "ucArbitrationInformation1" };
            this.ucStationReport1 = new CRM.Client.ArbitrationOffice.CAUI.UserControls.ArbitrationOffice.UcStationReport() { Name = "ucStationReport1" };
            this.ucArbitrationResults1 = new CRM.Client.ArbitrationOffice.UI.UcArbitrationResults() { Name = "ucArbitrationResults1" };
            this.ucRewardPunishmentNew2 = new CRM.Client.ArbitrationOffice.UI.UcRewardPunishmentNew() { Name = "ucRewardPunishmentNew2" };
            this.ucReplyContentConsult1 = new CRM.Client.ArbitrationOffice.UI.UcReplyContentConsult() { Name = "ucReplyContentConsult1" };
            this.ucCAFastClaimInfo1 = new CRM.Client.ArbitrationOffice.UI.UcFastClaimInfo() { Name = "ucCAFastClaimInfo1" };
            this.gridControl1 = new GridControl() { Name = "gridControl1" };
            // 我要处理（申诉）
            this.groupControl1 = new GroupControl() { Name = "groupControl1" };
            this.layoutControl3 = new LayoutControl() { Name = "layoutControl3" };
            this.labelControl4 = new LabelControl() { Name = "labelControl4" };
            this.labelControl10 = new LabelControl() { Name = "labelControl10" };
            this.radioProcessing = new RadioGroup() { Name = "radioProcessing" };
            this.labelControl1 = new LabelControl() { Name = "labelControl1" };
            this.labelControl2 = new LabelControl() { Name = "labelControl2" };
            this.txtAgree = new MemoEdit() { Name = "txtAgree" };
            this.galleryControl1 = new GalleryControl() { Name = "galleryControl1" };
            this.gridControl6 = new GridControl() { Name = "gridControl6" };
            this.simpleButton11 = new SimpleButton() { Name = "simpleButton11" };
            this.simpleButton17 = new SimpleButton() { Name = "simpleButton17" };
            this.simpleButton18 = new SimpleButton() { Name = "simpleButton18" };
            this.lblAmount = new LabelControl() { Name = "lblAmount" };
            this.txtAmount = new TextEdit() { Name = "txtAmount" };
            this.lblPayStatusName = new LabelControl() { Name = "lblPayStatusName" };
            this.btnliabilityUserAdd = new SimpleButton() { Name = "btnliabilityUserAdd" };
            this.panelControl1 = new PanelControl() { Name = "panelControl1" };
            this.btnBrowse = new SimpleButton() { Name = "btnBrowse" };
            this.btnAgree = new SimpleButton() { Name = "btnAgree" };
            this.btnSave = new SimpleButton() { Name = "btnSave" };
            this.btnAppeal = new SimpleButton() { Name = "btnAppeal" };
            this.btnGiveUp = new SimpleButton() { Name = "btnGiveUp" };
            this.btnChangeType = new SimpleButton() { Name = "btnChangeType" };
            this.btnToLost = new SimpleButton() { Name = "btnToLost" };
            this.btnClose = new SimpleButton() { Name = "btnClose" };
            // 我要处理-责任方
            this.layoutControl1 = new LayoutControl() { Name = "layoutControl1" };
            this.lblStateName = new LabelControl() { Name = "lblStateName" };
            this.lpMyDecision = new LookUpEdit() { Name = "lpMyDecision" };
            this.simpleButton3 = new SimpleButton() { Name = "simpleButton3" };
            this.txtLiability = new AutoCompleteTextBox() { Name = "txtLiability" };
            this.textEdit1 = new TextEdit() { Name = "textEdit1" };
            this.labelControl13 = new LabelControl() { Name = "labelControl13" };
            this.radioGroup1 = new RadioGroup() { Name = "radioGroup1" };
            this.textEdit2 = new TextEdit() { Name = "textEdit2" };
            this.lookUpEdit1 = new LookUpEdit() { Name = "lookUpEdit1" };
            this.labelControl12 = new LabelControl() { Name = "labelControl12" };
            this.meHandleDesc = new MemoEdit() { Name = "meHandleDesc" };
            this.labelControl8 = new LabelControl() { Name = "labelControl8" };
            this.galleryControl4 = new GalleryControl() { Name = "galleryControl4" };
            this.gridControl3 = new GridControl() { Name = "gridControl3" };
            this.simpleButton8 = new SimpleButton() { Name = "simpleButton8" };
            this.simpleButton13 = new SimpleButton() { Name = "simpleButton13" };
            this.simpleButton12 = new SimpleButton() { Name = "simpleButton12" };
            this.lblPayStateNameL = new LabelControl() { Name = "lblPayStateNameL" };
            this.btnliabilityUser = new SimpleButton() { Name = "btnliabilityUser" };
            this.labelControl14 = new LabelControl() { Name = "labelControl14" };
            this.labelControl19 = new LabelControl() { Name = "labelControl19" };
            this.simpleButton1 = new SimpleButton() { Name = "simpleButton1" };
            // 我要处理-收件方
            this.layoutControl2 = new LayoutControl() { Name = "layoutControl2" };
            this.lblStataName = new LabelControl() { Name = "lblStataName" };
            this.labelControl27 = new LabelControl() { Name = "labelControl27" };
            this.labelControl29 = new LabelControl() { Name = "labelControl29" };
            this.rgHandleTypeSend = new RadioGroup() { Name = "rgHandleTypeSend" };
            this.simpleButton4 = new SimpleButton() { Name = "simpleButton4" };
            this.txtLiability_Send = new AutoCompleteTextBox() { Name = "txtLiability_Send" };
            this.labelControl25 = new LabelControl() { Name = "labelControl25" };
            this.lookUpEdit2 = new LookUpEdit() { Name = "lookUpEdit2" };
            this.meHandleDescSend = new MemoEdit() { Name = "meHandleDescSend" };
            this.galleryControl5 = new GalleryControl() { Name = "galleryControl5" };
            this.gridControl4 = new GridControl() { Name = "gridControl4" };
            this.simpleButton9 = new SimpleButton() { Name = "simpleButton9" };
            this.simpleButton16 = new SimpleButton() { Name = "simpleButton16" };
            this.simpleButton15 = new SimpleButton() { Name = "simpleButton15" };
            this.chkPromise = new CheckEdit() { Name = "chkPromise" };
            this.lblPayStateNameS = new LabelControl() { Name = "lblPayStateNameS" };
            this.btnliabilityUserSend = new SimpleButton() { Name = "btnliabilityUserSend" };
            this.labelControl20 = new LabelControl() { Name = "labelControl20" };
            this.labelControl21 = new LabelControl() { Name = "labelControl21" };
            this.simpleButton14 = new SimpleButton() { Name = "simpleButton14" };
            this.btn_UpLevel = new SimpleButton() { Name = "btn_UpLevel" };
            this.simpleButton5 = new SimpleButton() { Name = "simpleButton5" };
            this.btnHandleSend = new SimpleButton() { Name = "btnHandleSend" };
            // 督办回复
            this.layoutControl4 = new LayoutControl() { Name = "layoutControl4" };
            this.txtContent = new MemoEdit() { Name = "txtContent" };
            this.txtReplyContent = new MemoEdit() { Name = "txtReplyContent" };
            this.labelControl9 = new LabelControl() { Name = "labelControl9" };
            this.galleryControl2 = new GalleryControl() { Name = "galleryControl2" };
            this.btnOpen = new SimpleButton() { Name = "btnOpen" };
            this.gridControl5 = new GridControl() { Name = "gridControl5" };
            this.simpleButton10 = new SimpleButton() { Name = "simpleButton10" };
            this.btnUrgeReply = new SimpleButton() { Name = "btnUrgeReply" };
            this.btnUrgeClose = new SimpleButton() { Name = "btnUrgeClose" };
            // 督办信息
            this.gridControl2 = new GridControl() { Name = "gridControl2" };
            this.gridView2 = new GridView() { Name = "gridView2" };
            this.gridColumn1 = new GridColumn() { Name = "gridColumn1" };
            this.gridColumn2 = new GridColumn() { Name = "gridColumn2" };
            this.gridColumn4 = new GridColumn() { Name = "gridColumn4" };
            this.gridColumn3 = new GridColumn() { Name = "gridColumn3" };
            this.gridColumn16 = new GridColumn() { Name = "gridColumn16" };
            this.gridColumn33 = new GridColumn() { Name = "gridColumn33" };
            this.gridColumn5 = new GridColumn() { Name = "gridColumn5" };
            this.repositoryItemLookUpEdit1 = new RepositoryItemLookUpEdit() { Name = "repositoryItemLookUpEdit1" };
            this.repositoryItemButtonEdit1 = new RepositoryItemButtonEdit() { Name = "repositoryItemButtonEdit1" };
            this.repositoryItemButtonEdit2 = new RepositoryItemButtonEdit() { Name = "repositoryItemButtonEdit2" };
            this.repositoryItemButtonEdit7 = new RepositoryItemButtonEdit() { Name = "repositoryItemButtonEdit7" };
            this.repositoryItemButtonEdit10 = new RepositoryItemButtonEdit() { Name = "repositoryItemButtonEdit10" };
            // 录音列表：删除、试听与查询
            this.gridView3 = new GridView() { Name = "gridView3" };
            this.gridView4 = new GridView() { Name = "gridView4" };
            this.gridView5 = new GridView() { Name = "gridView5" };
            this.gridView6 = new GridView() { Name = "gridView6" };
            this.repositoryItemButtonEdit3 = new RepositoryItemButtonEdit() { Name = "repositoryItemButtonEdit3" };
            this.repositoryItemButtonEdit5 = new RepositoryItemButtonEdit() { Name = "repositoryItemButtonEdit5" };
            this.repositoryItemButtonEdit4 = new RepositoryItemButtonEdit() { Name = "repositoryItemButtonEdit4" };
            this.repositoryItemButtonEdit6 = new RepositoryItemButtonEdit() { Name = "repositoryItemButtonEdit6" };
            this.repositoryItemLookUpEdit2 = new RepositoryItemLookUpEdit() { Name = "repositoryItemLookUpEdit2" };
            this.repositoryItemLookUpEdit3 = new RepositoryItemLookUpEdit() { Name = "repositoryItemLookUpEdit3" };
            this.repositoryItemButtonEdit8 = new RepositoryItemButtonEdit() { Name = "repositoryItemButtonEdit8" };
            this.repositoryItemButtonEdit9 = new RepositoryItemButtonEdit() { Name = "repositoryItemButtonEdit9" };
            this.repositoryItemButtonEdit11 = new RepositoryItemButtonEdit() { Name = "repositoryItemButtonEdit11" };
            this.repositoryItemButtonEdit12 = new RepositoryItemButtonEdit() { Name = "repositoryItemButtonEdit12" };
            this.SuspendLayout();
            //
            // groupControl2
            //
            this.groupControl2.Text = "基本信息";
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Height = 420;
            this.groupControl2.Controls.Add(this.ucArbitrationOfficeBaseInfoSearch1);
            this.ucArbitrationOfficeBaseInfoSearch1.Dock = System.Windows.Forms.DockStyle.Fill;
            //
            // xtraTabControl1
            //
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] {
            this.xtraTabPage5, this.xtraTabPage10, this.xtraTabPage11, this.xtraTabPage6, this.xtraTabPage8, this.xtraTabPage4,
            this.xtraTabPage1, this.xtraTabPage2, this.xtraTabPage3, this.xtraTabPage7, this.xtraTabPage9, this.xtraTabPage12, this.xtraTabPage13});
            this.xtraTabControl1.SelectedPageChanged += new TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            this.xtraTabPage5.Text = "我要处理";
            this.xtraTabPage10.Text = "我要处理-责任方";
            this.xtraTabPage11.Text = "我要处理-收件方";
            this.xtraTabPage6.Text = "督办回复";
            this.xtraTabPage8.Text = "督办信息";
            this.xtraTabPage4.Text = "仲裁结果";
            this.xtraTabPage1.Text = "历史情况";
            this.xtraTabPage2.Text = "仲裁信息";
            this.xtraTabPage3.Text = "上报信息";
            this.xtraTabPage7.Text = "奖罚信息";
            this.xtraTabPage9.Text = "售后咨询";
            this.xtraTabPage12.Text = "快速理赔";
            this.xtraTabPage13.Text = "违规金额";
            this.xtraTabPage5.Controls.Add(this.groupControl1);
            this.xtraTabPage10.Controls.Add(this.layoutControl1);
            this.xtraTabPage11.Controls.Add(this.layoutControl2);
            this.xtraTabPage6.Controls.Add(this.layoutControl4);
            this.xtraTabPage8.Controls.Add(this.gridControl2);
            this.xtraTabPage4.Controls.Add(this.ucArbitrationResults1);
            this.xtraTabPage1.Controls.Add(this.ucHistoricalInformation1);
            this.xtraTabPage2.Controls.Add(this.ucArbitrationInformation1);
            this.xtraTabPage3.Controls.Add(this.ucStationReport1);
            this.xtraTabPage7.Controls.Add(this.ucRewardPunishmentNew2);
            this.xtraTabPage9.Controls.Add(this.ucReplyContentConsult1);
            this.xtraTabPage12.Controls.Add(this.ucCAFastClaimInfo1);
            this.xtraTabPage13.Controls.Add(this.gridControl1);
            foreach (System.Windows.Forms.Control page in new System.Windows.Forms.Control[] {
                this.groupControl1, this.layoutControl1, this.layoutControl2, this.layoutControl4, this.gridControl2, this.ucArbitrationResults1,
                this.ucHistoricalInformation1, this.ucArbitrationInformation1, this.ucStationReport1, this.ucRewardPunishmentNew2,
                this.ucReplyContentConsult1, this.ucCAFastClaimInfo1, this.gridControl1 })
                page.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabPage6.PageVisible = false;
            this.xtraTabPage8.PageVisible = false;
            this.xtraTabPage10.PageVisible = false;
            this.xtraTabPage11.PageVisible = false;
            //
            // groupControl1 申诉信息
            //
            this.groupControl1.Text = "申诉信息";
            this.groupControl1.Controls.Add(this.layoutControl3);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl4.Text = "状态";
            this.labelControl10.Text = "是否有异议";
            this.radioProcessing.Properties.Items.AddRange(new RadioGroupItem[] {
            new RadioGroupItem(0, "同意仲裁意见"), new RadioGroupItem(1, "申诉")});
            this.radioProcessing.Height = this.radioGroup1.Height = this.rgHandleTypeSend.Height = 30;
            this.radioProcessing.SelectedIndexChanged += new System.EventHandler(this.radioProcessing_SelectedIndexChanged);
            this.labelControl1.Text = "申诉原因";
            this.labelControl2.Text = "申诉凭证（可拖入图片）";
            this.labelControl1.Visible = this.labelControl2.Visible = false;
            this.txtAgree.Height = 60;
            this.InitGallery(this.galleryControl1);
            this.galleryControl1.Click += new System.EventHandler(this.galleryControl1_Click);
            this.galleryControl1.DragDrop += new System.Windows.Forms.DragEventHandler(this.galleryControl1_DragDrop);
            this.galleryControl1.DragEnter += new System.Windows.Forms.DragEventHandler(this.galleryControl1_DragEnter);
            this.galleryControl1.Gallery.ItemClick += new GalleryItemClickEventHandler(this.galleryControl1_Gallery_ItemClick);
            this.InitAudioGrid(this.gridControl6, this.gridView6, this.repositoryItemButtonEdit11, null, this.repositoryItemButtonEdit12);
            this.repositoryItemButtonEdit11.ButtonClick += new ButtonPressedEventHandler(this.repositoryItemButtonEdit11_ButtonClick);
            this.repositoryItemButtonEdit12.ButtonClick += new ButtonPressedEventHandler(this.repositoryItemButtonEdit12_ButtonClick);
            this.simpleButton11.Text = "上传录音";
            this.simpleButton11.Click += new System.EventHandler(this.simpleButton11_Click);
            this.simpleButton17.Text = "录音预览";
            this.simpleButton17.Click += new System.EventHandler(this.simpleButton17_Click);
            this.simpleButton18.Text = "添加通话录音";
            this.simpleButton18.Click += new System.EventHandler(this.simpleButton18_Click);
            this.simpleButton17.Visible = this.simpleButton18.Visible = false;
            this.lblAmount.Text = "索赔金额";
            this.lblAmount.Visible = this.txtAmount.Visible = false;
            this.btnliabilityUserAdd.Text = "添加责任人及金额";
            this.btnliabilityUserAdd.Click += new System.EventHandler(this.btnliabilityUserAdd_Click);
            this.panelControl1.Height = 36;
            this.AddButtons(this.panelControl1, this.btnClose, this.btnToLost, this.btnChangeType, this.btnGiveUp, this.btnAppeal, this.btnSave, this.btnAgree, this.btnBrowse);
            this.btnBrowse.Text = "浏览";
            this.btnBrowse.Visible = false;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            this.btnAgree.Text = "同意";
            this.btnAgree.Click += new System.EventHandler(this.btnAgree_Click);
            this.btnSave.Text = "申诉";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnAppeal.Text = "申请失责无需赔偿";
            this.btnAppeal.Click += new System.EventHandler(this.btnAppeal_Click);
            this.btnGiveUp.Text = "主动放弃";
            this.btnGiveUp.Click += new System.EventHandler(this.btnGiveUp_Click);
            this.btnChangeType.Text = "转延误申报";
            this.btnChangeType.Click += new System.EventHandler(this.btnChangeType_Click);
            this.btnToLost.Text = "转遗失申报";
            this.btnToLost.Click += new System.EventHandler(this.btnToLost_Click);
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnAppeal.Visible = this.btnGiveUp.Visible = this.btnChangeType.Visible = this.btnToLost.Visible = false;
            new LayoutControlItem(this.layoutControl3, this.labelControl4) { Text = "处理状态" };
            new LayoutControlItem(this.layoutControl3, this.labelControl10) { TextVisible = false };
            new LayoutControlItem(this.layoutControl3, this.radioProcessing) { Text = "处理方式" };
            new LayoutControlItem(this.layoutControl3, this.labelControl1) { TextVisible = false };
            new LayoutControlItem(this.layoutControl3, this.txtAgree) { Text = "处理原因" };
            new LayoutControlItem(this.layoutControl3, this.labelControl2) { TextVisible = false };
            new LayoutControlItem(this.layoutControl3, this.galleryControl1) { Text = "图片" };
            new LayoutControlItem(this.layoutControl3, this.gridControl6) { Text = "录音" };
            new LayoutControlItem(this.layoutControl3, this.simpleButton11) { TextVisible = false };
            new LayoutControlItem(this.layoutControl3, this.simpleButton18) { TextVisible = false };
            new LayoutControlItem(this.layoutControl3, this.simpleButton17) { TextVisible = false };
            new LayoutControlItem(this.layoutControl3, this.lblAmount) { TextVisible = false };
            new LayoutControlItem(this.layoutControl3, this.txtAmount) { TextVisible = false };
            new LayoutControlItem(this.layoutControl3, this.lblPayStatusName) { Text = "账单状态" };
            new LayoutControlItem(this.layoutControl3, this.btnliabilityUserAdd) { TextVisible = false };
            new LayoutControlItem(this.layoutControl3, this.panelControl1) { TextVisible = false };
            //
            // layoutControl1 我要处理-责任方
            //
            this.lpMyDecision.TextChanged += new System.EventHandler(this.lpMyDecision_TextChanged);
            this.simpleButton3.Text = "?";
            this.txtLiability.TextChanged += new System.EventHandler(this.txtLiability_TextChanged);
            this.txtLiability.ItemSelected += new System.Action<object>(this.txtLiability_ItemSelected);
            this.textEdit1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit1_KeyPress);
            this.radioGroup1.Properties.Items.AddRange(new RadioGroupItem[] {
            new RadioGroupItem(0, "原单退"), new RadioGroupItem(1, "换单退"), new RadioGroupItem(2, "非圆通退")});
            this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
            this.labelControl12.Text = "申请原因";
            this.labelControl12.ForeColor = System.Drawing.Color.Red;
            this.meHandleDesc.Height = 60;
            this.meHandleDesc.Leave += new System.EventHandler(this.meHandleDesc_Leave);
            this.meHandleDesc.MouseLeave += new System.EventHandler(this.meHandleDesc_MouseLeave);
            this.meHandleDesc.TextChanged += new System.EventHandler(this.meHandleDesc_TextChanged);
            this.labelControl8.Text = "申请凭证（可拖入图片）";
            this.InitGallery(this.galleryControl4);
            this.galleryControl4.Click += new System.EventHandler(this.galleryControl4_Click);
            this.galleryControl4.DragDrop += new System.Windows.Forms.DragEventHandler(this.galleryControl4_DragDrop);
            this.galleryControl4.DragEnter += new System.Windows.Forms.DragEventHandler(this.galleryControl4_DragEnter);
            this.InitAudioGrid(this.gridControl3, this.gridView3, this.repositoryItemButtonEdit3, this.repositoryItemLookUpEdit2, this.repositoryItemButtonEdit5);
            this.gridView3.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.gridView3_CustomDrawRowIndicator);
            this.repositoryItemButtonEdit3.ButtonClick += new ButtonPressedEventHandler(this.repositoryItemButtonEdit3_ButtonClick);
            this.repositoryItemLookUpEdit2.ButtonClick += new ButtonPressedEventHandler(this.repositoryItemLookUpEdit2_ButtonClick);
            this.repositoryItemButtonEdit5.ButtonClick += new ButtonPressedEventHandler(this.repositoryItemButtonEdit5_ButtonClick);
            this.simpleButton8.Text = "上传录音";
            this.simpleButton8.Click += new System.EventHandler(this.simpleButton8_Click);
            this.simpleButton13.Text = "添加通话录音";
            this.simpleButton13.Click += new System.EventHandler(this.simpleButton13_Click);
            this.simpleButton12.Text = "录音预览";
            this.simpleButton12.Click += new System.EventHandler(this.simpleButton12_Click);
            this.btnliabilityUser.Text = "添加责任人及金额";
            this.btnliabilityUser.Click += new System.EventHandler(this.btnliabilityUser_Click);
            this.labelControl14.Text = "已开启赔付";
            this.labelControl19.Text = "查看考核扣款";
            this.labelControl19.Click += new System.EventHandler(this.labelControl19_Click);
            this.simpleButton1.Text = "提交";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            new LayoutControlItem(this.layoutControl1, this.lblStateName) { Text = "处理状态" };
            new LayoutControlItem(this.layoutControl1, this.lpMyDecision) { Text = "我的决定" };
            new LayoutControlItem(this.layoutControl1, this.simpleButton3) { TextVisible = false };
            this.layoutControlItem37 = new LayoutControlItem(this.layoutControl1, this.txtLiability) { Name = "layoutControlItem37", Text = "新责任方" };
            this.layoutControlItem4 = new LayoutControlItem(this.layoutControl1, this.textEdit1) { Name = "layoutControlItem4", Text = "赔付金额" };
            this.layoutControlItem9 = new LayoutControlItem(this.layoutControl1, this.labelControl13) { Name = "layoutControlItem9", TextVisible = false };
            this.layoutControlItem50 = new LayoutControlItem(this.layoutControl1, this.radioGroup1) { Name = "layoutControlItem50", Text = "退回类型" };
            this.layoutControlItem51 = new LayoutControlItem(this.layoutControl1, this.textEdit2) { Name = "layoutControlItem51", Text = "退回单号" };
            this.layoutControlItem52 = new LayoutControlItem(this.layoutControl1, this.lookUpEdit1) { Name = "layoutControlItem52", Text = "撤销原因" };
            this.layoutControlItem8 = new LayoutControlItem(this.layoutControl1, this.labelControl12) { Name = "layoutControlItem8", TextVisible = false };
            this.layoutControlItem5 = new LayoutControlItem(this.layoutControl1, this.meHandleDesc) { Name = "layoutControlItem5", TextVisible = false };
            this.layoutControlItem7 = new LayoutControlItem(this.layoutControl1, this.labelControl8) { Name = "layoutControlItem7", TextVisible = false };
            this.layoutControlItem43 = new LayoutControlItem(this.layoutControl1, this.galleryControl4) { Name = "layoutControlItem43", Text = "图片" };
            this.layoutControlItem44 = new LayoutControlItem(this.layoutControl1, this.gridControl3) { Name = "layoutControlItem44", Text = "录音" };
            this.layoutControlItem41 = new LayoutControlItem(this.layoutControl1, this.simpleButton8) { Name = "layoutControlItem41", TextVisible = false };
            this.layoutControlItem54 = new LayoutControlItem(this.layoutControl1, this.simpleButton13) { Name = "layoutControlItem54", TextVisible = false };
            this.layoutControlItem55 = new LayoutControlItem(this.layoutControl1, this.simpleButton12) { Name = "layoutControlItem55", TextVisible = false };
            this.layoutControlItem11 = new LayoutControlItem(this.layoutControl1, this.lblPayStateNameL) { Name = "layoutControlItem11", Text = "账单状态" };
            this.layoutControlItem12 = new LayoutControlItem(this.layoutControl1, this.btnliabilityUser) { Name = "layoutControlItem12", TextVisible = false };
            this.layoutControlItem26 = new LayoutControlItem(this.layoutControl1, this.labelControl14) { Name = "layoutControlItem26", TextVisible = false };
            this.layoutControlItem27 = new LayoutControlItem(this.layoutControl1, this.labelControl19) { Name = "layoutControlItem27", TextVisible = false };
            this.layoutControlItem10 = new LayoutControlItem(this.layoutControl1, this.simpleButton1) { Name = "layoutControlItem10", TextVisible = false };
            this.layoutControlItem17 = new LayoutControlItem { Name = "layoutControlItem17" };
            this.layoutControlItem49 = new LayoutControlItem { Name = "layoutControlItem49" };
            this.layoutControlItem57 = new LayoutControlItem { Name = "layoutControlItem57" };
            //
            // layoutControl2 我要处理-收件方
            //
            this.labelControl27.Tag = "";
            this.rgHandleTypeSend.SelectedIndexChanged += new System.EventHandler(this.rgHandleTypeSend_SelectedIndexChanged);
            this.simpleButton4.Text = "?";
            this.txtLiability_Send.TextChanged += new System.EventHandler(this.txtLiability_Send_TextChanged);
            this.txtLiability_Send.ItemSelected += new System.Action<object>(this.txtLiability_Send_ItemSelected);
            this.meHandleDescSend.Height = 60;
            this.InitGallery(this.galleryControl5);
            this.galleryControl5.Click += new System.EventHandler(this.galleryControl5_Click);
            this.galleryControl5.DragDrop += new System.Windows.Forms.DragEventHandler(this.galleryControl5_DragDrop);
            this.galleryControl5.DragEnter += new System.Windows.Forms.DragEventHandler(this.galleryControl5_DragEnter);
            this.InitAudioGrid(this.gridControl4, this.gridView4, this.repositoryItemButtonEdit4, this.repositoryItemLookUpEdit3, this.repositoryItemButtonEdit6);
            this.gridView4.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.gridView4_CustomDrawRowIndicator);
            this.repositoryItemButtonEdit4.ButtonClick += new ButtonPressedEventHandler(this.repositoryItemButtonEdit4_ButtonClick);
            this.repositoryItemLookUpEdit3.ButtonClick += new ButtonPressedEventHandler(this.repositoryItemLookUpEdit3_ButtonClick);
            this.repositoryItemButtonEdit6.ButtonClick += new ButtonPressedEventHandler(this.repositoryItemButtonEdit6_ButtonClick);
            this.simpleButton9.Text = "上传录音";
            this.simpleButton9.Click += new System.EventHandler(this.simpleButton9_Click);
            this.simpleButton16.Text = "添加通话录音";
            this.simpleButton16.Click += new System.EventHandler(this.simpleButton16_Click);
            this.simpleButton15.Text = "录音预览";
            this.simpleButton15.Click += new System.EventHandler(this.simpleButton15_Click);
            this.chkPromise.Text = "我承诺已知晓并遵守补差额服务承诺";
            this.btnliabilityUserSend.Text = "添加责任人及金额";
            this.btnliabilityUserSend.Click += new System.EventHandler(this.btnliabilityUserSend_Click);
            this.labelControl20.Text = "查看考核扣款";
            this.labelControl20.Click += new System.EventHandler(this.labelControl20_Click);
            this.labelControl21.Text = "查看考核扣款";
            this.labelControl21.Click += new System.EventHandler(this.labelControl21_Click);
            this.simpleButton14.Text = "推单申诉";
            this.simpleButton14.Click += new System.EventHandler(this.simpleButton14_Click);
            this.btn_UpLevel.Text = "升级申报";
            this.btn_UpLevel.Click += new System.EventHandler(this.btn_UpLevel_Click);
            this.simpleButton5.Text = "发起仲裁处理";
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
            this.btnHandleSend.Text = "确  认";
            this.btnHandleSend.Click += new System.EventHandler(this.simpleButton4_Click);
            new LayoutControlItem(this.layoutControl2, this.lblStataName) { Text = "处理状态" };
            this.layoutControlItem1 = new LayoutControlItem(this.layoutControl2, this.labelControl27) { Name = "layoutControlItem1", Text = "申诉类型" };
            this.layoutControlItem38 = new LayoutControlItem(this.layoutControl2, this.labelControl29) { Name = "layoutControlItem38", Text = "申请改价金额" };
            new LayoutControlItem(this.layoutControl2, this.rgHandleTypeSend) { Text = "我的决定" };
            new LayoutControlItem(this.layoutControl2, this.simpleButton4) { TextVisible = false };
            this.layoutControlItem40 = new LayoutControlItem(this.layoutControl2, this.txtLiability_Send) { Name = "layoutControlItem40", Text = "新责任方" };
            this.layoutControlItem34 = new LayoutControlItem(this.layoutControl2, this.labelControl25) { Name = "layoutControlItem34", TextVisible = false };
            this.layoutControlItem53 = new LayoutControlItem(this.layoutControl2, this.lookUpEdit2) { Name = "layoutControlItem53", Text = "撤销原因" };
            this.layoutControlItem16 = new LayoutControlItem(this.layoutControl2, this.meHandleDescSend) { Name = "layoutControlItem16", Text = "申请原因" };
            this.layoutControlItem18 = new LayoutControlItem(this.layoutControl2, this.galleryControl5) { Name = "layoutControlItem18", Text = "图片" };
            this.layoutControlItem19 = new LayoutControlItem(this.layoutControl2, this.gridControl4) { Name = "layoutControlItem19", Text = "录音" };
            this.layoutControlItem45 = new LayoutControlItem(this.layoutControl2, this.simpleButton9) { Name = "layoutControlItem45", TextVisible = false };
            this.layoutControlItem58 = new LayoutControlItem(this.layoutControl2, this.simpleButton16) { Name = "layoutControlItem58", TextVisible = false };
            this.layoutControlItem59 = new LayoutControlItem(this.layoutControl2, this.simpleButton15) { Name = "layoutControlItem59", TextVisible = false };
            this.layoutPromise = new LayoutControlItem(this.layoutControl2, this.chkPromise) { Name = "layoutPromise", TextVisible = false };
            new LayoutControlItem(this.layoutControl2, this.lblPayStateNameS) { Text = "账单状态" };
            new LayoutControlItem(this.layoutControl2, this.btnliabilityUserSend) { TextVisible = false };
            this.layoutControlItem28 = new LayoutControlItem(this.layoutControl2, this.labelControl20) { Name = "layoutControlItem28", TextVisible = false };
            this.layoutControlItem29 = new LayoutControlItem(this.layoutControl2, this.labelControl21) { Name = "layoutControlItem29", TextVisible = false };
            this.layoutControlItem56 = new LayoutControlItem(this.layoutControl2, this.simpleButton14) { Name = "layoutControlItem56", TextVisible = false };
            this.lcUpLevel = new LayoutControlItem(this.layoutControl2, this.btn_UpLevel) { Name = "lcUpLevel", TextVisible = false, Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never };
            this.layoutControlItem21 = new LayoutControlItem(this.layoutControl2, this.simpleButton5) { Name = "layoutControlItem21", TextVisible = false };
            this.layoutControlItem20 = new LayoutControlItem(this.layoutControl2, this.btnHandleSend) { Name = "layoutControlItem20", TextVisible = false };
            this.layoutControlItem6 = new LayoutControlItem { Name = "layoutControlItem6" };
            this.layoutControlItem42 = new LayoutControlItem { Name = "layoutControlItem42" };
            this.layoutControlItem46 = new LayoutControlItem { Name = "layoutControlItem46" };
            // 两个处理面板上随处理项显隐的空白项
            this.emptySpaceItem1 = new EmptySpaceItem { Name = "emptySpaceItem1" };
            this.emptySpaceItem4 = new EmptySpaceItem { Name = "emptySpaceItem4" };
            this.emptySpaceItem5 = new EmptySpaceItem { Name = "emptySpaceItem5" };
            this.emptySpaceItem7 = new EmptySpaceItem { Name = "emptySpaceItem7" };
            this.emptySpaceItem10 = new EmptySpaceItem { Name = "emptySpaceItem10" };
            this.emptySpaceItem11 = new EmptySpaceItem { Name = "emptySpaceItem11" };
            this.emptySpaceItem12 = new EmptySpaceItem { Name = "emptySpaceItem12" };
            this.emptySpaceItem13 = new EmptySpaceItem { Name = "emptySpaceItem13" };
            this.emptySpaceItem14 = new EmptySpaceItem { Name = "emptySpaceItem14" };
            this.emptySpaceItem16 = new EmptySpaceItem { Name = "emptySpaceItem16" };
            this.emptySpaceItem17 = new EmptySpaceItem { Name = "emptySpaceItem17" };
            this.emptySpaceItem18 = new EmptySpaceItem { Name = "emptySpaceItem18" };
            //
            // layoutControl4 督办回复
            //
            this.txtContent.Properties.ReadOnly = true;
            this.txtContent.Height = 60;
            this.txtReplyContent.Height = 60;
            this.labelControl9.Text = "回复凭证（可拖入图片）";
            this.InitGallery(this.galleryControl2);
            this.galleryControl2.Click += new System.EventHandler(this.galleryControl2_Click);
            this.galleryControl2.DragDrop += new System.Windows.Forms.DragEventHandler(this.galleryControl2_DragDrop);
            this.galleryControl2.DragEnter += new System.Windows.Forms.DragEventHandler(this.galleryControl2_DragEnter);
            this.btnOpen.Text = "添加图片";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            this.InitAudioGrid(this.gridControl5, this.gridView5, this.repositoryItemButtonEdit8, this.repositoryItemButtonEdit9, null);
            this.repositoryItemButtonEdit8.ButtonClick += new ButtonPressedEventHandler(this.repositoryItemButtonEdit8_ButtonClick);
            this.repositoryItemButtonEdit9.ButtonClick += new ButtonPressedEventHandler(this.repositoryItemButtonEdit9_ButtonClick);
            this.simpleButton10.Text = "上传录音";
            this.simpleButton10.Click += new System.EventHandler(this.simpleButton10_Click);
            this.btnUrgeReply.Text = "回复";
            this.btnUrgeReply.Click += new System.EventHandler(this.btnUrgeReply_Click);
            this.btnUrgeClose.Text = "关闭";
            this.btnUrgeClose.Click += new System.EventHandler(this.btnUrgeClose_Click);
            new LayoutControlItem(this.layoutControl4, this.txtContent) { Text = "督办内容" };
            new LayoutControlItem(this.layoutControl4, this.txtReplyContent) { Text = "回复内容" };
            new LayoutControlItem(this.layoutControl4, this.labelControl9) { TextVisible = false };
            new LayoutControlItem(this.layoutControl4, this.galleryControl2) { Text = "图片" };
            new LayoutControlItem(this.layoutControl4, this.btnOpen) { TextVisible = false };
            new LayoutControlItem(this.layoutControl4, this.gridControl5) { Text = "录音" };
            new LayoutControlItem(this.layoutControl4, this.simpleButton10) { TextVisible = false };
            new LayoutControlItem(this.layoutControl4, this.btnUrgeReply) { TextVisible = false };
            new LayoutControlItem(this.layoutControl4, this.btnUrgeClose) { TextVisible = false };
            //
            // gridControl2 督办信息
            //
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemLookUpEdit1, this.repositoryItemButtonEdit1, this.repositoryItemButtonEdit2, this.repositoryItemButtonEdit7, this.repositoryItemButtonEdit10});
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView2 });
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Columns.AddRange(new GridColumn[] {
            this.gridColumn1, this.gridColumn2, this.gridColumn4, this.gridColumn3, this.gridColumn16, this.gridColumn33, this.gridColumn5});
            this.gridView2.OptionsBehavior.Editable = true;
            this.gridView2.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView2_CustomDrawCell);
            this.InitColumn(this.gridColumn1, "gridColumn1", "督办内容", "Content", null, 0);
            this.InitColumn(this.gridColumn2, "gridColumn2", "督办状态", "UrgeState", this.repositoryItemLookUpEdit1, 1);
            this.InitColumn(this.gridColumn4, "gridColumn4", "回复内容", "ReplyContent", null, 2);
            this.InitColumn(this.gridColumn3, "gridColumn3", "督办凭证", "UrgePics", this.repositoryItemButtonEdit2, 3);
            this.InitColumn(this.gridColumn16, "gridColumn16", "回复凭证", "ReplyPics", this.repositoryItemButtonEdit1, 4);
            this.InitColumn(this.gridColumn33, "gridColumn33", "督办录音", "UrgeAudios", this.repositoryItemButtonEdit10, 5);
            this.InitColumn(this.gridColumn5, "gridColumn5", "联系仲裁员", "ArbitrageUserName", this.repositoryItemButtonEdit7, 6);
            this.InitButtonEdit(this.repositoryItemButtonEdit1, "查看");
            this.InitButtonEdit(this.repositoryItemButtonEdit2, "查看");
            this.InitButtonEdit(this.repositoryItemButtonEdit10, "播放");
            this.InitButtonEdit(this.repositoryItemButtonEdit7, "聊天");
            this.repositoryItemButtonEdit1.ButtonClick += new ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            this.repositoryItemButtonEdit2.ButtonClick += new ButtonPressedEventHandler(this.repositoryItemButtonEdit2_ButtonClick);
            this.repositoryItemButtonEdit7.ButtonClick += new ButtonPressedEventHandler(this.repositoryItemButtonEdit7_ButtonClick);
            this.repositoryItemButtonEdit10.ButtonClick += new ButtonPressedEventHandler(this.repositoryItemButtonEdit10_ButtonClick);
            //
            // FrmArbitrationHandleDetailForStationNew
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 900);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.groupControl2);
            this.Name = "FrmArbitrationHandleDetailForStationNew";
            this.Text = "仲裁处理";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 图片框：一个图片组（代码按 Groups[0] 取图）
        /// </summary>
        private void InitGallery(GalleryControl gallery)
        {
            gallery.Height = 110;
            gallery.AllowDrop = true;
            gallery.Gallery.Groups.Add(new GalleryItemGroup());
        }

        /// <summary>
        /// 录音列表：文件名、删除、试听、查询（数据源为 ListToDataTable 生成的表；没有的按钮传 null，不建该列）
        /// </summary>
        private void InitAudioGrid(GridControl grid, GridView view, RepositoryItemButtonEdit delete, RepositoryItemButtonEdit play, RepositoryItemButtonEdit query)
        {
            grid.Height = 110;
            grid.MainView = view;
            grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { view });
            view.GridControl = grid;
            view.OptionsView.ShowGroupPanel = false;
            this.AddAudioColumn(grid, view, "Name", "录音文件", "Name", null);
            this.AddAudioColumn(grid, view, "Delete", "删除", "id", delete);
            this.AddAudioColumn(grid, view, "Play", "试听", "Path", play);
            this.AddAudioColumn(grid, view, "Query", "查询", "", query);
        }

        private void AddAudioColumn(GridControl grid, GridView view, string name, string caption, string fieldName, RepositoryItemButtonEdit edit)
        {
            if (edit == null && name != "Name")
            {
                return;
            }
            GridColumn column = new GridColumn();
            view.Columns.AddRange(new GridColumn[] { column });
            this.InitColumn(column, view.Name + name, caption, fieldName, edit, view.Columns.Count - 1);
            if (edit != null)
            {
                grid.RepositoryItems.AddRange(new RepositoryItem[] { edit });
                this.InitButtonEdit(edit, caption);
            }
        }

        private void InitColumn(GridColumn column, string name, string caption, string fieldName, RepositoryItem edit, int index)
        {
            column.Name = name;
            column.Caption = caption;
            column.FieldName = fieldName;
            column.ColumnEdit = edit;
            column.Visible = true;
            column.VisibleIndex = index;
        }

        private void InitButtonEdit(RepositoryItemButtonEdit edit, string caption)
        {
            edit.Buttons.Clear();
            edit.Buttons.Add(new EditorButton(ButtonPredefines.Glyph) { Caption = caption });
            edit.TextEditStyle = TextEditStyles.HideTextEditor;
        }

        private void AddButtons(PanelControl panel, params SimpleButton[] buttons)
        {
            foreach (SimpleButton button in buttons)
            {
                button.Dock = System.Windows.Forms.DockStyle.Right;
                button.Width = 120;
                panel.Controls.Add(button);
            }
        }

        #endregion

        private GroupControl groupControl2;
        private CRM.Client.ArbitrationOffice.CAUI.UserControls.ArbitrationOfficeNew.UcArbitrationOfficeSearchInfo ucArbitrationOfficeBaseInfoSearch1;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private XtraTabPage xtraTabPage3;
        private XtraTabPage xtraTabPage4;
        private XtraTabPage xtraTabPage5;
        private XtraTabPage xtraTabPage6;
        private XtraTabPage xtraTabPage7;
        private XtraTabPage xtraTabPage8;
        private XtraTabPage xtraTabPage9;
        private XtraTabPage xtraTabPage10;
        private XtraTabPage xtraTabPage11;
        private XtraTabPage xtraTabPage12;
        private XtraTabPage xtraTabPage13;
        private UcHistoricalInformation ucHistoricalInformation1;
        private UcArbitrationInformation ucArbitrationInformation1;
        private CRM.Client.ArbitrationOffice.CAUI.UserControls.ArbitrationOffice.UcStationReport ucStationReport1;
        private CRM.Client.ArbitrationOffice.UI.UcArbitrationResults ucArbitrationResults1;
        public CRM.Client.ArbitrationOffice.UI.UcRewardPunishmentNew ucRewardPunishmentNew2;
        private CRM.Client.ArbitrationOffice.UI.UcReplyContentConsult ucReplyContentConsult1;
        private CRM.Client.ArbitrationOffice.UI.UcFastClaimInfo ucCAFastClaimInfo1;
        private GridControl gridControl1;
        private GroupControl groupControl1;
        private LayoutControl layoutControl3;
        public LabelControl labelControl4;
        private LabelControl labelControl10;
        public RadioGroup radioProcessing;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        public MemoEdit txtAgree;
        private GalleryControl galleryControl1;
        private GridControl gridControl6;
        private SimpleButton simpleButton11;
        private SimpleButton simpleButton17;
        private SimpleButton simpleButton18;
        private LabelControl lblAmount;
        private TextEdit txtAmount;
        public LabelControl lblPayStatusName;
        private SimpleButton btnliabilityUserAdd;
        private PanelControl panelControl1;
        private SimpleButton btnBrowse;
        private SimpleButton btnAgree;
        private SimpleButton btnSave;
        private SimpleButton btnAppeal;
        private SimpleButton btnGiveUp;
        private SimpleButton btnChangeType;
        private SimpleButton btnToLost;
        private SimpleButton btnClose;
        private LayoutControl layoutControl1;
        private LabelControl lblStateName;
        private LookUpEdit lpMyDecision;
        private SimpleButton simpleButton3;
        private AutoCompleteTextBox txtLiability;
        private TextEdit textEdit1;
        private LabelControl labelControl13;
        private RadioGroup radioGroup1;
        private TextEdit textEdit2;
        private LookUpEdit lookUpEdit1;
        private LabelControl labelControl12;
        public MemoEdit meHandleDesc;
        private LabelControl labelControl8;
        private GalleryControl galleryControl4;
        private GridControl gridControl3;
        private SimpleButton simpleButton8;
        private SimpleButton simpleButton13;
        private SimpleButton simpleButton12;
        protected LabelControl lblPayStateNameL;
        private SimpleButton btnliabilityUser;
        private LabelControl labelControl14;
        private LabelControl labelControl19;
        private SimpleButton simpleButton1;
        private LayoutControl layoutControl2;
        private LabelControl lblStataName;
        private LabelControl labelControl27;
        private LabelControl labelControl29;
        private RadioGroup rgHandleTypeSend;
        private SimpleButton simpleButton4;
        private AutoCompleteTextBox txtLiability_Send;
        private LabelControl labelControl25;
        private LookUpEdit lookUpEdit2;
        public MemoEdit meHandleDescSend;
        private GalleryControl galleryControl5;
        private GridControl gridControl4;
        private SimpleButton simpleButton9;
        private SimpleButton simpleButton16;
        private SimpleButton simpleButton15;
        private CheckEdit chkPromise;
        private LabelControl lblPayStateNameS;
        private SimpleButton btnliabilityUserSend;
        private LabelControl labelControl20;
        private LabelControl labelControl21;
        private SimpleButton simpleButton14;
        private SimpleButton btn_UpLevel;
        private SimpleButton simpleButton5;
        private SimpleButton btnHandleSend;
        private LayoutControl layoutControl4;
        public MemoEdit txtContent;
        public MemoEdit txtReplyContent;
        private LabelControl labelControl9;
        private GalleryControl galleryControl2;
        private SimpleButton btnOpen;
        private GridControl gridControl5;
        private SimpleButton simpleButton10;
        private SimpleButton btnUrgeReply;
        private SimpleButton btnUrgeClose;
        private GridControl gridControl2;
        private GridView gridView2;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn16;
        private GridColumn gridColumn33;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private RepositoryItemButtonEdit repositoryItemButtonEdit7;
        private RepositoryItemButtonEdit repositoryItemButtonEdit10;
        private GridView gridView3;
        private GridView gridView4;
        private GridView gridView5;
        private GridView gridView6;
        private RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private RepositoryItemButtonEdit repositoryItemButtonEdit4;
        private RepositoryItemButtonEdit repositoryItemButtonEdit5;
        private RepositoryItemButtonEdit repositoryItemButtonEdit6;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private RepositoryItemButtonEdit repositoryItemButtonEdit8;
        private RepositoryItemButtonEdit repositoryItemButtonEdit9;
        private RepositoryItemButtonEdit repositoryItemButtonEdit11;
        private RepositoryItemButtonEdit repositoryItemButtonEdit12;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlItem layoutControlItem27;
        private LayoutControlItem layoutControlItem28;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlItem layoutControlItem34;
        private LayoutControlItem layoutControlItem37;
        private LayoutControlItem layoutControlItem38;
        private LayoutControlItem layoutControlItem40;
        private LayoutControlItem layoutControlItem41;
        private LayoutControlItem layoutControlItem42;
        private LayoutControlItem layoutControlItem43;
        private LayoutControlItem layoutControlItem44;
        private LayoutControlItem layoutControlItem45;
        private LayoutControlItem layoutControlItem46;
        private LayoutControlItem layoutControlItem49;
        private LayoutControlItem layoutControlItem50;
        private LayoutControlItem layoutControlItem51;
        private LayoutControlItem layoutControlItem52;
        private LayoutControlItem layoutControlItem53;
        private LayoutControlItem layoutControlItem54;
        private LayoutControlItem layoutControlItem55;
        private LayoutControlItem layoutControlItem56;
        private LayoutControlItem layoutControlItem57;
        private LayoutControlItem layoutControlItem58;
        private LayoutControlItem layoutControlItem59;
        private LayoutControlItem layoutPromise;
        private LayoutControlItem lcUpLevel;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem4;
        private EmptySpaceItem emptySpaceItem5;
        private EmptySpaceItem emptySpaceItem7;
        private EmptySpaceItem emptySpaceItem10;
        private EmptySpaceItem emptySpaceItem11;
        private EmptySpaceItem emptySpaceItem12;
        private EmptySpaceItem emptySpaceItem13;
        private EmptySpaceItem emptySpaceItem14;
        private EmptySpaceItem emptySpaceItem16;
        private EmptySpaceItem emptySpaceItem17;
        private EmptySpaceItem emptySpaceItem18;
    }
}
