namespace C5.CRM.Client.InternationalComplaintConsult
{
    using DevExpress.XtraBars;

    partial class UcInternationalComplaintQueryForLeader
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        protected DevExpress.XtraEditors.LookUpEdit cbbINTMidProblem;
        protected DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TimeEdit teINTComplaintEndTime;
        private DevExpress.XtraEditors.TimeEdit teINTComplaintStartTime;
        protected DevExpress.XtraEditors.CheckEdit chkINTUnfinished;
        protected DevExpress.XtraEditors.LookUpEdit cbbINTComplaintSource;
        protected DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.SimpleButton btnINTReport;
        private DevExpress.XtraEditors.SimpleButton btnINTReset;
        protected DevExpress.XtraEditors.LabelControl labelControl21;
        protected DevExpress.XtraEditors.LookUpEdit cbbINTProcessingStatus;
        protected DevExpress.XtraEditors.TextEdit txtINTWaybillNo;
        protected DevExpress.XtraEditors.LabelControl labelControl23;
        protected DevExpress.XtraEditors.DateEdit dtINTComplaintStartDate;
        protected DevExpress.XtraEditors.LabelControl labelControl25;
        protected DevExpress.XtraEditors.DateEdit dtINTComplaintEndDate;
        protected DevExpress.XtraEditors.LookUpEdit cbbINTRegisterCode;
        protected DevExpress.XtraEditors.LabelControl labelControl26;
        protected DevExpress.XtraEditors.LabelControl labelControl27;
        protected DevExpress.XtraEditors.LookUpEdit cbbINTSmallProblem;
        protected DevExpress.XtraEditors.LookUpEdit cbbINTBigProblem;
        protected DevExpress.XtraEditors.SimpleButton btnINTSearch;
        protected DevExpress.XtraEditors.LabelControl labelControl28;
        protected DevExpress.XtraEditors.LabelControl labelControl29;
        private System.Windows.Forms.BindingSource InternationalComplaintInfoBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessType;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit Operation;
        private DevExpress.XtraGrid.Columns.GridColumn colWaybillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessingStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colLastReplyStation;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbLastReplyStationIntEx;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinessType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessTypeIntEx;
        private DevExpress.XtraGrid.Columns.GridColumn colRegistrationType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbRegistrationTypeIntEx;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit OperationINT;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbLastReplyStationINT;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessTypeINT;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbRegistrationTypeINT;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbPriorLevelINT;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbBigProblemIdINT;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbMidProblemIdINT;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbSmallProblemIdINT;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintCountINT;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbSendChannelsINT;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colOperationINT;
        private DevExpress.XtraGrid.Columns.GridColumn colWaybillNoINT;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessingStatusINT;
        private DevExpress.XtraGrid.Columns.GridColumn colLastReplyStationINT;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinessTypeINT;
        private DevExpress.XtraGrid.Columns.GridColumn colRegistrationTypeINT;
        private DevExpress.XtraGrid.Columns.GridColumn colSendChannelsINT;
        private DevExpress.XtraGrid.Columns.GridColumn colPriorLevelINT;
        private DevExpress.XtraGrid.Columns.GridColumn colResponsibleCompanyINT;
        private DevExpress.XtraGrid.Columns.GridColumn colBigProblemIdINT;
        private DevExpress.XtraGrid.Columns.GridColumn colMidProblemIdINT;
        private DevExpress.XtraGrid.Columns.GridColumn colSmallProblemIdINT;
        private DevExpress.XtraGrid.Columns.GridColumn colRegisterUserCodeINT;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintCountINT;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintTimeINT;
        private DevExpress.XtraGrid.Columns.GridColumn colCompleteTimeINT;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Columns.GridColumn colSendChannel;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbSendChannelIntEx;
        private DevExpress.XtraGrid.Columns.GridColumn colPriorLevel;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbPriorLevelIntEx;
        private DevExpress.XtraGrid.Columns.GridColumn colResponsibleCompany;
        private DevExpress.XtraGrid.Columns.GridColumn colBigProblem;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbigProblemIntEx;
        private DevExpress.XtraGrid.Columns.GridColumn colMidProblem;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbMidProblemIntEx;
        private DevExpress.XtraGrid.Columns.GridColumn colSmallProblem;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbSmallProblemIntEx;
        private DevExpress.XtraGrid.Columns.GridColumn colRegisterUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintCount;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintCountIntEx;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintTime;
        private DevExpress.XtraGrid.Columns.GridColumn colCompleteTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbIntRegisterUserCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbProcessingStatusINT;
        private System.Windows.Forms.BindingSource InternationalDataExportBindingSource;
        private System.Windows.Forms.BindingSource OverseasDataExportBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbProcessingStatusIntEx;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colWaybillNoOverseas;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessingStateOverseas;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbProcessingStateOverseas;
        private DevExpress.XtraGrid.Columns.GridColumn colFollowUpTreatmentOverseas;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintTypeOverseas;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintTypeOverseas;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeCodeOverseas;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbTypeCodeOverseas;
        private DevExpress.XtraGrid.Columns.GridColumn colProductTypeOverseas;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbProductTypeOverseas;
        private DevExpress.XtraGrid.Columns.GridColumn colPriorLevelOverseas;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbPriorLevelOverseas;
        private DevExpress.XtraGrid.Columns.GridColumn colResponsibleUnitOverseas;
        private DevExpress.XtraGrid.Columns.GridColumn colBigProblemOverseas;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBigProblemOverseas;
        private DevExpress.XtraGrid.Columns.GridColumn colMidProblemOverseas;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbMidProblemOverseas;
        private DevExpress.XtraGrid.Columns.GridColumn colSmallProblemOverseas;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbSmallProblemOverseas;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateUserNameOverseas;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintCountOverseas;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintCountOverseas;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintTimeOverseas;
        private DevExpress.XtraGrid.Columns.GridColumn colCompleteTimeOverseas;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit10;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit11;
        protected DevExpress.XtraEditors.LabelControl labelControl6;
        protected DevExpress.XtraEditors.LookUpEdit cbbRegistrationType;
        protected DevExpress.XtraEditors.LabelControl labelControl8;
        protected DevExpress.XtraEditors.LookUpEdit cbbBusinessType;
        private DevExpress.XtraGrid.Columns.GridColumn colProbuctType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpiPorductType;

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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cbbBusinessType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.OverseasDataExportBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colWaybillNoOverseas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessingStateOverseas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbProcessingStateOverseas = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colFollowUpTreatmentOverseas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintTypeOverseas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintTypeOverseas = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colTypeCodeOverseas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbTypeCodeOverseas = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colProductTypeOverseas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbProductTypeOverseas = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colPriorLevelOverseas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbPriorLevelOverseas = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colResponsibleUnitOverseas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBigProblemOverseas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBigProblemOverseas = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colMidProblemOverseas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbMidProblemOverseas = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colSmallProblemOverseas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbSmallProblemOverseas = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colCreateUserNameOverseas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintCountOverseas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintTimeOverseas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompleteTimeOverseas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemLookUpEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbComplaintCountOverseas = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.cbbRegistrationType = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbINTMidProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.teINTComplaintEndTime = new DevExpress.XtraEditors.TimeEdit();
            this.teINTComplaintStartTime = new DevExpress.XtraEditors.TimeEdit();
            this.chkINTUnfinished = new DevExpress.XtraEditors.CheckEdit();
            this.cbbINTComplaintSource = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.btnINTReport = new DevExpress.XtraEditors.SimpleButton();
            this.btnINTReset = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.cbbINTProcessingStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.txtINTWaybillNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.dtINTComplaintStartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.dtINTComplaintEndDate = new DevExpress.XtraEditors.DateEdit();
            this.cbbINTRegisterCode = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.cbbINTSmallProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbINTBigProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.btnINTSearch = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.InternationalComplaintInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gccbBusinessType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.InternationalDataExportBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colWaybillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessingStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbProcessingStatusIntEx = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colLastReplyStation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBusinessType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBusinessTypeIntEx = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colRegistrationType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbRegistrationTypeIntEx = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colSendChannel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbSendChannelIntEx = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colPriorLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbPriorLevelIntEx = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colResponsibleCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBigProblem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbigProblemIntEx = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colMidProblem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbMidProblemIntEx = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colSmallProblem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbSmallProblemIntEx = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colRegisterUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompleteTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Operation = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gccbLastReplyStationIntEx = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbIntRegisterUserCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbComplaintCountIntEx = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.OperationINT = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gccbLastReplyStationINT = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbBusinessTypeINT = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbRegistrationTypeINT = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbPriorLevelINT = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcbbBigProblemIdINT = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcbbMidProblemIdINT = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcbbSmallProblemIdINT = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbComplaintCountINT = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbSendChannelsINT = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOperationINT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWaybillNoINT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessingStatusINT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbProcessingStatusINT = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colLastReplyStationINT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBusinessTypeINT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegistrationTypeINT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendChannelsINT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriorLevelINT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResponsibleCompanyINT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBigProblemIdINT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMidProblemIdINT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSmallProblemIdINT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegisterUserCodeINT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintCountINT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintTimeINT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompleteTimeINT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.colProbuctType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpiPorductType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBusinessType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OverseasDataExportBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbProcessingStateOverseas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintTypeOverseas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbTypeCodeOverseas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbProductTypeOverseas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbPriorLevelOverseas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBigProblemOverseas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbMidProblemOverseas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbSmallProblemOverseas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintCountOverseas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbRegistrationType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbINTMidProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teINTComplaintEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teINTComplaintStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkINTUnfinished.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbINTComplaintSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbINTProcessingStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtINTWaybillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtINTComplaintStartDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtINTComplaintStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtINTComplaintEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtINTComplaintEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbINTRegisterCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbINTSmallProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbINTBigProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InternationalComplaintInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InternationalDataExportBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbProcessingStatusIntEx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessTypeIntEx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbRegistrationTypeIntEx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbSendChannelIntEx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbPriorLevelIntEx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbigProblemIntEx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbMidProblemIntEx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbSmallProblemIntEx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Operation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbLastReplyStationIntEx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbIntRegisterUserCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintCountIntEx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperationINT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbLastReplyStationINT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessTypeINT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbRegistrationTypeINT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbPriorLevelINT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbBigProblemIdINT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbMidProblemIdINT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbSmallProblemIdINT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintCountINT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbSendChannelsINT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbProcessingStatusINT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpiPorductType)).BeginInit();
            this.SuspendLayout();
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 566);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "第{0}/{1}页　";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "共有记录数{0}条";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(1226, 42);
            this.pagerControl1.TabIndex = 197;
            this.pagerControl1.TotalRecords = 0;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labelControl8);
            this.groupControl2.Controls.Add(this.cbbBusinessType);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Controls.Add(this.gridControl2);
            this.groupControl2.Controls.Add(this.cbbRegistrationType);
            this.groupControl2.Controls.Add(this.cbbINTMidProblem);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.teINTComplaintEndTime);
            this.groupControl2.Controls.Add(this.teINTComplaintStartTime);
            this.groupControl2.Controls.Add(this.chkINTUnfinished);
            this.groupControl2.Controls.Add(this.cbbINTComplaintSource);
            this.groupControl2.Controls.Add(this.labelControl18);
            this.groupControl2.Controls.Add(this.btnINTReport);
            this.groupControl2.Controls.Add(this.btnINTReset);
            this.groupControl2.Controls.Add(this.labelControl21);
            this.groupControl2.Controls.Add(this.cbbINTProcessingStatus);
            this.groupControl2.Controls.Add(this.txtINTWaybillNo);
            this.groupControl2.Controls.Add(this.labelControl23);
            this.groupControl2.Controls.Add(this.dtINTComplaintStartDate);
            this.groupControl2.Controls.Add(this.labelControl25);
            this.groupControl2.Controls.Add(this.dtINTComplaintEndDate);
            this.groupControl2.Controls.Add(this.cbbINTRegisterCode);
            this.groupControl2.Controls.Add(this.labelControl26);
            this.groupControl2.Controls.Add(this.labelControl27);
            this.groupControl2.Controls.Add(this.cbbINTSmallProblem);
            this.groupControl2.Controls.Add(this.cbbINTBigProblem);
            this.groupControl2.Controls.Add(this.btnINTSearch);
            this.groupControl2.Controls.Add(this.labelControl28);
            this.groupControl2.Controls.Add(this.labelControl29);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1226, 132);
            this.groupControl2.TabIndex = 196;
            this.groupControl2.Text = "条件";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(603, 28);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 584;
            this.labelControl8.Text = "业务类型";
            // 
            // cbbBusinessType
            // 
            this.cbbBusinessType.Location = new System.Drawing.Point(656, 25);
            this.cbbBusinessType.Name = "cbbBusinessType";
            this.cbbBusinessType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbBusinessType.Properties.NullText = "";
            this.cbbBusinessType.Size = new System.Drawing.Size(117, 20);
            this.cbbBusinessType.TabIndex = 583;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 28);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 558;
            this.labelControl6.Text = "登记类型";
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.OverseasDataExportBindingSource;
            this.gridControl2.Location = new System.Drawing.Point(6, 155);
            this.gridControl2.MainView = this.gridView3;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit2,
            this.repositoryItemLookUpEdit10,
            this.gccbComplaintTypeOverseas,
            this.gccbTypeCodeOverseas,
            this.gccbProductTypeOverseas,
            this.gccbPriorLevelOverseas,
            this.gccbBigProblemOverseas,
            this.gccbMidProblemOverseas,
            this.gccbSmallProblemOverseas,
            this.repositoryItemLookUpEdit11,
            this.gccbComplaintCountOverseas,
            this.gccbProcessingStateOverseas});
            this.gridControl2.Size = new System.Drawing.Size(1002, 405);
            this.gridControl2.TabIndex = 200;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWaybillNoOverseas,
            this.colProcessingStateOverseas,
            this.colFollowUpTreatmentOverseas,
            this.colComplaintTypeOverseas,
            this.colTypeCodeOverseas,
            this.colProductTypeOverseas,
            this.colPriorLevelOverseas,
            this.colResponsibleUnitOverseas,
            this.colBigProblemOverseas,
            this.colMidProblemOverseas,
            this.colSmallProblemOverseas,
            this.colCreateUserNameOverseas,
            this.colComplaintCountOverseas,
            this.colComplaintTimeOverseas,
            this.colCompleteTimeOverseas});
            this.gridView3.GridControl = this.gridControl2;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // colWaybillNoOverseas
            // 
            this.colWaybillNoOverseas.Caption = "运单号";
            this.colWaybillNoOverseas.FieldName = "WaybillNo";
            this.colWaybillNoOverseas.Name = "colWaybillNoOverseas";
            this.colWaybillNoOverseas.Visible = true;
            this.colWaybillNoOverseas.VisibleIndex = 0;
            this.colWaybillNoOverseas.Width = 61;
            // 
            // colProcessingStateOverseas
            // 
            this.colProcessingStateOverseas.Caption = "处理状态";
            this.colProcessingStateOverseas.ColumnEdit = this.gccbProcessingStateOverseas;
            this.colProcessingStateOverseas.FieldName = "ProcessingState";
            this.colProcessingStateOverseas.Name = "colProcessingStateOverseas";
            this.colProcessingStateOverseas.Visible = true;
            this.colProcessingStateOverseas.VisibleIndex = 1;
            this.colProcessingStateOverseas.Width = 61;
            // 
            // gccbProcessingStateOverseas
            // 
            this.gccbProcessingStateOverseas.AutoHeight = false;
            this.gccbProcessingStateOverseas.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbProcessingStateOverseas.Name = "gccbProcessingStateOverseas";
            // 
            // colFollowUpTreatmentOverseas
            // 
            this.colFollowUpTreatmentOverseas.Caption = "转跟办类型";
            this.colFollowUpTreatmentOverseas.FieldName = "FollowUpTreatment";
            this.colFollowUpTreatmentOverseas.Name = "colFollowUpTreatmentOverseas";
            this.colFollowUpTreatmentOverseas.Visible = true;
            this.colFollowUpTreatmentOverseas.VisibleIndex = 2;
            this.colFollowUpTreatmentOverseas.Width = 61;
            // 
            // colComplaintTypeOverseas
            // 
            this.colComplaintTypeOverseas.Caption = "业务类型";
            this.colComplaintTypeOverseas.ColumnEdit = this.gccbComplaintTypeOverseas;
            this.colComplaintTypeOverseas.FieldName = "ComplaintType";
            this.colComplaintTypeOverseas.Name = "colComplaintTypeOverseas";
            this.colComplaintTypeOverseas.Visible = true;
            this.colComplaintTypeOverseas.VisibleIndex = 3;
            this.colComplaintTypeOverseas.Width = 61;
            // 
            // gccbComplaintTypeOverseas
            // 
            this.gccbComplaintTypeOverseas.AutoHeight = false;
            this.gccbComplaintTypeOverseas.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintTypeOverseas.Name = "gccbComplaintTypeOverseas";
            // 
            // colTypeCodeOverseas
            // 
            this.colTypeCodeOverseas.Caption = "登记类型";
            this.colTypeCodeOverseas.ColumnEdit = this.gccbTypeCodeOverseas;
            this.colTypeCodeOverseas.FieldName = "TypeCode";
            this.colTypeCodeOverseas.Name = "colTypeCodeOverseas";
            this.colTypeCodeOverseas.Visible = true;
            this.colTypeCodeOverseas.VisibleIndex = 4;
            // 
            // gccbTypeCodeOverseas
            // 
            this.gccbTypeCodeOverseas.AutoHeight = false;
            this.gccbTypeCodeOverseas.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbTypeCodeOverseas.Name = "gccbTypeCodeOverseas";
            // 
            // colProductTypeOverseas
            // 
            this.colProductTypeOverseas.Caption = "转发/收件方式";
            this.colProductTypeOverseas.ColumnEdit = this.gccbProductTypeOverseas;
            this.colProductTypeOverseas.FieldName = "ProductType";
            this.colProductTypeOverseas.Name = "colProductTypeOverseas";
            this.colProductTypeOverseas.Visible = true;
            this.colProductTypeOverseas.VisibleIndex = 5;
            this.colProductTypeOverseas.Width = 69;
            // 
            // gccbProductTypeOverseas
            // 
            this.gccbProductTypeOverseas.AutoHeight = false;
            this.gccbProductTypeOverseas.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbProductTypeOverseas.Name = "gccbProductTypeOverseas";
            // 
            // colPriorLevelOverseas
            // 
            this.colPriorLevelOverseas.Caption = "优先级";
            this.colPriorLevelOverseas.ColumnEdit = this.gccbPriorLevelOverseas;
            this.colPriorLevelOverseas.FieldName = "PriorLevel";
            this.colPriorLevelOverseas.Name = "colPriorLevelOverseas";
            this.colPriorLevelOverseas.Visible = true;
            this.colPriorLevelOverseas.VisibleIndex = 6;
            this.colPriorLevelOverseas.Width = 69;
            // 
            // gccbPriorLevelOverseas
            // 
            this.gccbPriorLevelOverseas.AutoHeight = false;
            this.gccbPriorLevelOverseas.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbPriorLevelOverseas.Name = "gccbPriorLevelOverseas";
            // 
            // colResponsibleUnitOverseas
            // 
            this.colResponsibleUnitOverseas.Caption = "受理公司";
            this.colResponsibleUnitOverseas.FieldName = "ResponsibleUnit";
            this.colResponsibleUnitOverseas.Name = "colResponsibleUnitOverseas";
            this.colResponsibleUnitOverseas.Visible = true;
            this.colResponsibleUnitOverseas.VisibleIndex = 7;
            this.colResponsibleUnitOverseas.Width = 69;
            // 
            // colBigProblemOverseas
            // 
            this.colBigProblemOverseas.Caption = "一级问题";
            this.colBigProblemOverseas.ColumnEdit = this.gccbBigProblemOverseas;
            this.colBigProblemOverseas.FieldName = "BigProblem";
            this.colBigProblemOverseas.Name = "colBigProblemOverseas";
            this.colBigProblemOverseas.Visible = true;
            this.colBigProblemOverseas.VisibleIndex = 8;
            this.colBigProblemOverseas.Width = 69;
            // 
            // gccbBigProblemOverseas
            // 
            this.gccbBigProblemOverseas.AutoHeight = false;
            this.gccbBigProblemOverseas.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBigProblemOverseas.Name = "gccbBigProblemOverseas";
            // 
            // colMidProblemOverseas
            // 
            this.colMidProblemOverseas.Caption = "二级问题";
            this.colMidProblemOverseas.ColumnEdit = this.gccbMidProblemOverseas;
            this.colMidProblemOverseas.FieldName = "MidProblem";
            this.colMidProblemOverseas.Name = "colMidProblemOverseas";
            this.colMidProblemOverseas.Visible = true;
            this.colMidProblemOverseas.VisibleIndex = 9;
            this.colMidProblemOverseas.Width = 69;
            // 
            // gccbMidProblemOverseas
            // 
            this.gccbMidProblemOverseas.AutoHeight = false;
            this.gccbMidProblemOverseas.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbMidProblemOverseas.Name = "gccbMidProblemOverseas";
            // 
            // colSmallProblemOverseas
            // 
            this.colSmallProblemOverseas.Caption = "三级问题";
            this.colSmallProblemOverseas.ColumnEdit = this.gccbSmallProblemOverseas;
            this.colSmallProblemOverseas.FieldName = "SmallProblem";
            this.colSmallProblemOverseas.Name = "colSmallProblemOverseas";
            this.colSmallProblemOverseas.Visible = true;
            this.colSmallProblemOverseas.VisibleIndex = 10;
            this.colSmallProblemOverseas.Width = 69;
            // 
            // gccbSmallProblemOverseas
            // 
            this.gccbSmallProblemOverseas.AutoHeight = false;
            this.gccbSmallProblemOverseas.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbSmallProblemOverseas.Name = "gccbSmallProblemOverseas";
            // 
            // colCreateUserNameOverseas
            // 
            this.colCreateUserNameOverseas.Caption = "登记人";
            this.colCreateUserNameOverseas.FieldName = "CreateUserName";
            this.colCreateUserNameOverseas.Name = "colCreateUserNameOverseas";
            this.colCreateUserNameOverseas.Visible = true;
            this.colCreateUserNameOverseas.VisibleIndex = 11;
            this.colCreateUserNameOverseas.Width = 69;
            // 
            // colComplaintCountOverseas
            // 
            this.colComplaintCountOverseas.Caption = "投诉次数";
            this.colComplaintCountOverseas.FieldName = "ComplaintCount";
            this.colComplaintCountOverseas.Name = "colComplaintCountOverseas";
            this.colComplaintCountOverseas.Visible = true;
            this.colComplaintCountOverseas.VisibleIndex = 12;
            this.colComplaintCountOverseas.Width = 69;
            // 
            // colComplaintTimeOverseas
            // 
            this.colComplaintTimeOverseas.Caption = "登记时间";
            this.colComplaintTimeOverseas.DisplayFormat.FormatString = "yyyy/MM/dd HH:mm";
            this.colComplaintTimeOverseas.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colComplaintTimeOverseas.FieldName = "CreateTime";
            this.colComplaintTimeOverseas.Name = "colComplaintTimeOverseas";
            this.colComplaintTimeOverseas.Visible = true;
            this.colComplaintTimeOverseas.VisibleIndex = 13;
            this.colComplaintTimeOverseas.Width = 69;
            // 
            // colCompleteTimeOverseas
            // 
            this.colCompleteTimeOverseas.Caption = "完成时间";
            this.colCompleteTimeOverseas.DisplayFormat.FormatString = "yyyy/MM/dd HH:mm";
            this.colCompleteTimeOverseas.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCompleteTimeOverseas.FieldName = "CompleteTime";
            this.colCompleteTimeOverseas.Name = "colCompleteTimeOverseas";
            this.colCompleteTimeOverseas.Visible = true;
            this.colCompleteTimeOverseas.VisibleIndex = 14;
            this.colCompleteTimeOverseas.Width = 93;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            // 
            // repositoryItemLookUpEdit10
            // 
            this.repositoryItemLookUpEdit10.AutoHeight = false;
            this.repositoryItemLookUpEdit10.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit10.Name = "repositoryItemLookUpEdit10";
            // 
            // repositoryItemLookUpEdit11
            // 
            this.repositoryItemLookUpEdit11.AutoHeight = false;
            this.repositoryItemLookUpEdit11.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit11.Name = "repositoryItemLookUpEdit11";
            // 
            // gccbComplaintCountOverseas
            // 
            this.gccbComplaintCountOverseas.AutoHeight = false;
            this.gccbComplaintCountOverseas.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintCountOverseas.Name = "gccbComplaintCountOverseas";
            // 
            // cbbRegistrationType
            // 
            this.cbbRegistrationType.Location = new System.Drawing.Point(66, 25);
            this.cbbRegistrationType.Name = "cbbRegistrationType";
            this.cbbRegistrationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbRegistrationType.Properties.NullText = "";
            this.cbbRegistrationType.Properties.ReadOnly = true;
            this.cbbRegistrationType.Size = new System.Drawing.Size(117, 20);
            this.cbbRegistrationType.TabIndex = 557;
            // 
            // cbbINTMidProblem
            // 
            this.cbbINTMidProblem.Location = new System.Drawing.Point(455, 49);
            this.cbbINTMidProblem.Name = "cbbINTMidProblem";
            this.cbbINTMidProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbINTMidProblem.Size = new System.Drawing.Size(117, 20);
            this.cbbINTMidProblem.TabIndex = 413;
            this.cbbINTMidProblem.EditValueChanged += new System.EventHandler(this.cbbINTMidProblem_EditValueChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(401, 52);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 414;
            this.labelControl5.Text = "二级问题";
            // 
            // teINTComplaintEndTime
            // 
            this.teINTComplaintEndTime.EditValue = new System.DateTime(2012, 12, 1, 0, 0, 0, 0);
            this.teINTComplaintEndTime.Location = new System.Drawing.Point(587, 73);
            this.teINTComplaintEndTime.Name = "teINTComplaintEndTime";
            this.teINTComplaintEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teINTComplaintEndTime.Size = new System.Drawing.Size(70, 20);
            this.teINTComplaintEndTime.TabIndex = 412;
            // 
            // teINTComplaintStartTime
            // 
            this.teINTComplaintStartTime.EditValue = new System.DateTime(2012, 12, 1, 0, 0, 0, 0);
            this.teINTComplaintStartTime.Location = new System.Drawing.Point(378, 73);
            this.teINTComplaintStartTime.Name = "teINTComplaintStartTime";
            this.teINTComplaintStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teINTComplaintStartTime.Size = new System.Drawing.Size(70, 20);
            this.teINTComplaintStartTime.TabIndex = 411;
            // 
            // chkINTUnfinished
            // 
            this.chkINTUnfinished.Location = new System.Drawing.Point(343, 100);
            this.chkINTUnfinished.Name = "chkINTUnfinished";
            this.chkINTUnfinished.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkINTUnfinished.Properties.Appearance.Options.UseForeColor = true;
            this.chkINTUnfinished.Properties.Caption = "仅查询未完成件";
            this.chkINTUnfinished.Size = new System.Drawing.Size(104, 19);
            this.chkINTUnfinished.TabIndex = 400;
            this.chkINTUnfinished.TabStop = false;
            // 
            // cbbINTComplaintSource
            // 
            this.cbbINTComplaintSource.Location = new System.Drawing.Point(261, 25);
            this.cbbINTComplaintSource.Name = "cbbINTComplaintSource";
            this.cbbINTComplaintSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbINTComplaintSource.Size = new System.Drawing.Size(117, 20);
            this.cbbINTComplaintSource.TabIndex = 396;
            this.cbbINTComplaintSource.EditValueChanged += new System.EventHandler(this.cbbINTComplaintSource_EditValueChanged);
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(208, 28);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(48, 14);
            this.labelControl18.TabIndex = 397;
            this.labelControl18.Text = "投诉来源";
            // 
            // btnINTReport
            // 
            this.btnINTReport.Location = new System.Drawing.Point(261, 100);
            this.btnINTReport.Name = "btnINTReport";
            this.btnINTReport.Size = new System.Drawing.Size(75, 23);
            this.btnINTReport.TabIndex = 262;
            this.btnINTReport.Text = "报表导出";
            this.btnINTReport.Click += new System.EventHandler(this.btnINTReport_Click);
            // 
            // btnINTReset
            // 
            this.btnINTReset.Location = new System.Drawing.Point(164, 100);
            this.btnINTReset.Name = "btnINTReset";
            this.btnINTReset.Size = new System.Drawing.Size(75, 23);
            this.btnINTReset.TabIndex = 11;
            this.btnINTReset.Text = "重置";
            this.btnINTReset.Click += new System.EventHandler(this.btnINTReset_Click);
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(208, 76);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(48, 14);
            this.labelControl21.TabIndex = 239;
            this.labelControl21.Text = "登记时间";
            // 
            // cbbINTProcessingStatus
            // 
            this.cbbINTProcessingStatus.Location = new System.Drawing.Point(455, 25);
            this.cbbINTProcessingStatus.Name = "cbbINTProcessingStatus";
            this.cbbINTProcessingStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbINTProcessingStatus.Size = new System.Drawing.Size(117, 20);
            this.cbbINTProcessingStatus.TabIndex = 1;
            // 
            // txtINTWaybillNo
            // 
            this.txtINTWaybillNo.Location = new System.Drawing.Point(66, 49);
            this.txtINTWaybillNo.Name = "txtINTWaybillNo";
            this.txtINTWaybillNo.Size = new System.Drawing.Size(117, 20);
            this.txtINTWaybillNo.TabIndex = 7;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(24, 52);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(36, 14);
            this.labelControl23.TabIndex = 225;
            this.labelControl23.Text = "运单号";
            // 
            // dtINTComplaintStartDate
            // 
            this.dtINTComplaintStartDate.EditValue = null;
            this.dtINTComplaintStartDate.EnterMoveNextControl = true;
            this.dtINTComplaintStartDate.Location = new System.Drawing.Point(261, 73);
            this.dtINTComplaintStartDate.Name = "dtINTComplaintStartDate";
            this.dtINTComplaintStartDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtINTComplaintStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtINTComplaintStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtINTComplaintStartDate.Size = new System.Drawing.Size(117, 20);
            this.dtINTComplaintStartDate.TabIndex = 8;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(453, 76);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(12, 14);
            this.labelControl25.TabIndex = 194;
            this.labelControl25.Text = "至";
            // 
            // dtINTComplaintEndDate
            // 
            this.dtINTComplaintEndDate.EditValue = null;
            this.dtINTComplaintEndDate.EnterMoveNextControl = true;
            this.dtINTComplaintEndDate.Location = new System.Drawing.Point(470, 73);
            this.dtINTComplaintEndDate.Name = "dtINTComplaintEndDate";
            this.dtINTComplaintEndDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtINTComplaintEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtINTComplaintEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtINTComplaintEndDate.Size = new System.Drawing.Size(117, 20);
            this.dtINTComplaintEndDate.TabIndex = 9;
            // 
            // cbbINTRegisterCode
            // 
            this.cbbINTRegisterCode.Location = new System.Drawing.Point(66, 73);
            this.cbbINTRegisterCode.Name = "cbbINTRegisterCode";
            this.cbbINTRegisterCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbINTRegisterCode.Size = new System.Drawing.Size(117, 20);
            this.cbbINTRegisterCode.TabIndex = 6;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(603, 52);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(48, 14);
            this.labelControl26.TabIndex = 199;
            this.labelControl26.Text = "三级问题";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(24, 76);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(36, 14);
            this.labelControl27.TabIndex = 200;
            this.labelControl27.Text = "登记人";
            // 
            // cbbINTSmallProblem
            // 
            this.cbbINTSmallProblem.Location = new System.Drawing.Point(656, 49);
            this.cbbINTSmallProblem.Name = "cbbINTSmallProblem";
            this.cbbINTSmallProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbINTSmallProblem.Size = new System.Drawing.Size(117, 20);
            this.cbbINTSmallProblem.TabIndex = 5;
            // 
            // cbbINTBigProblem
            // 
            this.cbbINTBigProblem.Location = new System.Drawing.Point(261, 49);
            this.cbbINTBigProblem.Name = "cbbINTBigProblem";
            this.cbbINTBigProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbINTBigProblem.Size = new System.Drawing.Size(117, 20);
            this.cbbINTBigProblem.TabIndex = 4;
            this.cbbINTBigProblem.EditValueChanged += new System.EventHandler(this.cbbINTBigProblem_EditValueChanged);
            // 
            // btnINTSearch
            // 
            this.btnINTSearch.Location = new System.Drawing.Point(67, 100);
            this.btnINTSearch.Name = "btnINTSearch";
            this.btnINTSearch.Size = new System.Drawing.Size(75, 23);
            this.btnINTSearch.TabIndex = 10;
            this.btnINTSearch.Text = "查询";
            this.btnINTSearch.Click += new System.EventHandler(this.btnINTSearch_Click);
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(208, 52);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(48, 14);
            this.labelControl28.TabIndex = 207;
            this.labelControl28.Text = "一级问题";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(401, 28);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(48, 14);
            this.labelControl29.TabIndex = 209;
            this.labelControl29.Text = "处理状态";
            // 
            // gccbBusinessType
            // 
            this.gccbBusinessType.AutoHeight = false;
            this.gccbBusinessType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessType.Name = "gccbBusinessType";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.InternationalDataExportBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 132);
            this.gridControl1.MainView = this.gridView2;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.Operation,
            this.gccbLastReplyStationIntEx,
            this.gccbBusinessTypeIntEx,
            this.gccbRegistrationTypeIntEx,
            this.gccbSendChannelIntEx,
            this.gccbPriorLevelIntEx,
            this.gccbigProblemIntEx,
            this.gccbMidProblemIntEx,
            this.gccbSmallProblemIntEx,
            this.gccbIntRegisterUserCode,
            this.gccbComplaintCountIntEx,
            this.gccbProcessingStatusIntEx});
            this.gridControl1.Size = new System.Drawing.Size(1226, 434);
            this.gridControl1.TabIndex = 199;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWaybillNo,
            this.colProcessingStatus,
            this.colLastReplyStation,
            this.colBusinessType,
            this.colRegistrationType,
            this.colSendChannel,
            this.colPriorLevel,
            this.colResponsibleCompany,
            this.colBigProblem,
            this.colMidProblem,
            this.colSmallProblem,
            this.colRegisterUserCode,
            this.colComplaintCount,
            this.colComplaintTime,
            this.colCompleteTime});
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colWaybillNo
            // 
            this.colWaybillNo.Caption = "运单号";
            this.colWaybillNo.FieldName = "WaybillNo";
            this.colWaybillNo.Name = "colWaybillNo";
            this.colWaybillNo.Visible = true;
            this.colWaybillNo.VisibleIndex = 0;
            this.colWaybillNo.Width = 61;
            // 
            // colProcessingStatus
            // 
            this.colProcessingStatus.Caption = "处理状态";
            this.colProcessingStatus.ColumnEdit = this.gccbProcessingStatusIntEx;
            this.colProcessingStatus.FieldName = "ProcessingState";
            this.colProcessingStatus.Name = "colProcessingStatus";
            this.colProcessingStatus.Visible = true;
            this.colProcessingStatus.VisibleIndex = 1;
            this.colProcessingStatus.Width = 61;
            // 
            // gccbProcessingStatusIntEx
            // 
            this.gccbProcessingStatusIntEx.AutoHeight = false;
            this.gccbProcessingStatusIntEx.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbProcessingStatusIntEx.Name = "gccbProcessingStatusIntEx";
            // 
            // colLastReplyStation
            // 
            this.colLastReplyStation.Caption = "转跟办类型";
            this.colLastReplyStation.FieldName = "FollowUpTreatment";
            this.colLastReplyStation.Name = "colLastReplyStation";
            this.colLastReplyStation.Visible = true;
            this.colLastReplyStation.VisibleIndex = 2;
            this.colLastReplyStation.Width = 61;
            // 
            // colBusinessType
            // 
            this.colBusinessType.Caption = "业务类型";
            this.colBusinessType.ColumnEdit = this.gccbBusinessTypeIntEx;
            this.colBusinessType.FieldName = "ComplaintType";
            this.colBusinessType.Name = "colBusinessType";
            this.colBusinessType.Visible = true;
            this.colBusinessType.VisibleIndex = 3;
            this.colBusinessType.Width = 61;
            // 
            // gccbBusinessTypeIntEx
            // 
            this.gccbBusinessTypeIntEx.AutoHeight = false;
            this.gccbBusinessTypeIntEx.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessTypeIntEx.Name = "gccbBusinessTypeIntEx";
            // 
            // colRegistrationType
            // 
            this.colRegistrationType.Caption = "登记类型";
            this.colRegistrationType.ColumnEdit = this.gccbRegistrationTypeIntEx;
            this.colRegistrationType.FieldName = "TypeCode";
            this.colRegistrationType.Name = "colRegistrationType";
            this.colRegistrationType.Visible = true;
            this.colRegistrationType.VisibleIndex = 4;
            // 
            // gccbRegistrationTypeIntEx
            // 
            this.gccbRegistrationTypeIntEx.AutoHeight = false;
            this.gccbRegistrationTypeIntEx.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbRegistrationTypeIntEx.Name = "gccbRegistrationTypeIntEx";
            // 
            // colSendChannel
            // 
            this.colSendChannel.Caption = "转发/收件方式";
            this.colSendChannel.ColumnEdit = this.gccbSendChannelIntEx;
            this.colSendChannel.FieldName = "ProductType";
            this.colSendChannel.Name = "colSendChannel";
            this.colSendChannel.Visible = true;
            this.colSendChannel.VisibleIndex = 5;
            this.colSendChannel.Width = 69;
            // 
            // gccbSendChannelIntEx
            // 
            this.gccbSendChannelIntEx.AutoHeight = false;
            this.gccbSendChannelIntEx.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbSendChannelIntEx.Name = "gccbSendChannelIntEx";
            // 
            // colPriorLevel
            // 
            this.colPriorLevel.Caption = "优先级";
            this.colPriorLevel.ColumnEdit = this.gccbPriorLevelIntEx;
            this.colPriorLevel.FieldName = "PriorLevel";
            this.colPriorLevel.Name = "colPriorLevel";
            this.colPriorLevel.Visible = true;
            this.colPriorLevel.VisibleIndex = 6;
            this.colPriorLevel.Width = 69;
            // 
            // gccbPriorLevelIntEx
            // 
            this.gccbPriorLevelIntEx.AutoHeight = false;
            this.gccbPriorLevelIntEx.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbPriorLevelIntEx.Name = "gccbPriorLevelIntEx";
            // 
            // colResponsibleCompany
            // 
            this.colResponsibleCompany.Caption = "受理公司";
            this.colResponsibleCompany.FieldName = "ResponsibleUnit";
            this.colResponsibleCompany.Name = "colResponsibleCompany";
            this.colResponsibleCompany.Visible = true;
            this.colResponsibleCompany.VisibleIndex = 7;
            this.colResponsibleCompany.Width = 69;
            // 
            // colBigProblem
            // 
            this.colBigProblem.Caption = "一级问题";
            this.colBigProblem.ColumnEdit = this.gccbigProblemIntEx;
            this.colBigProblem.FieldName = "BigProblem";
            this.colBigProblem.Name = "colBigProblem";
            this.colBigProblem.Visible = true;
            this.colBigProblem.VisibleIndex = 8;
            this.colBigProblem.Width = 69;
            // 
            // gccbigProblemIntEx
            // 
            this.gccbigProblemIntEx.AutoHeight = false;
            this.gccbigProblemIntEx.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbigProblemIntEx.Name = "gccbigProblemIntEx";
            // 
            // colMidProblem
            // 
            this.colMidProblem.Caption = "二级问题";
            this.colMidProblem.ColumnEdit = this.gccbMidProblemIntEx;
            this.colMidProblem.FieldName = "MidProblem";
            this.colMidProblem.Name = "colMidProblem";
            this.colMidProblem.Visible = true;
            this.colMidProblem.VisibleIndex = 9;
            this.colMidProblem.Width = 69;
            // 
            // gccbMidProblemIntEx
            // 
            this.gccbMidProblemIntEx.AutoHeight = false;
            this.gccbMidProblemIntEx.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbMidProblemIntEx.Name = "gccbMidProblemIntEx";
            // 
            // colSmallProblem
            // 
            this.colSmallProblem.Caption = "三级问题";
            this.colSmallProblem.ColumnEdit = this.gccbSmallProblemIntEx;
            this.colSmallProblem.FieldName = "SmallProblem";
            this.colSmallProblem.Name = "colSmallProblem";
            this.colSmallProblem.Visible = true;
            this.colSmallProblem.VisibleIndex = 10;
            this.colSmallProblem.Width = 69;
            // 
            // gccbSmallProblemIntEx
            // 
            this.gccbSmallProblemIntEx.AutoHeight = false;
            this.gccbSmallProblemIntEx.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbSmallProblemIntEx.Name = "gccbSmallProblemIntEx";
            // 
            // colRegisterUserCode
            // 
            this.colRegisterUserCode.Caption = "登记人";
            this.colRegisterUserCode.FieldName = "CreateUserName";
            this.colRegisterUserCode.Name = "colRegisterUserCode";
            this.colRegisterUserCode.Visible = true;
            this.colRegisterUserCode.VisibleIndex = 11;
            this.colRegisterUserCode.Width = 69;
            // 
            // colComplaintCount
            // 
            this.colComplaintCount.Caption = "投诉次数";
            this.colComplaintCount.FieldName = "ComplaintCount";
            this.colComplaintCount.Name = "colComplaintCount";
            this.colComplaintCount.Visible = true;
            this.colComplaintCount.VisibleIndex = 12;
            this.colComplaintCount.Width = 69;
            // 
            // colComplaintTime
            // 
            this.colComplaintTime.Caption = "登记时间";
            this.colComplaintTime.DisplayFormat.FormatString = "yyyy/MM/dd HH:mm";
            this.colComplaintTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colComplaintTime.FieldName = "CreateTime";
            this.colComplaintTime.Name = "colComplaintTime";
            this.colComplaintTime.Visible = true;
            this.colComplaintTime.VisibleIndex = 13;
            this.colComplaintTime.Width = 69;
            // 
            // colCompleteTime
            // 
            this.colCompleteTime.Caption = "完成时间";
            this.colCompleteTime.DisplayFormat.FormatString = "yyyy/MM/dd HH:mm";
            this.colCompleteTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCompleteTime.FieldName = "CompleteTime";
            this.colCompleteTime.Name = "colCompleteTime";
            this.colCompleteTime.Visible = true;
            this.colCompleteTime.VisibleIndex = 14;
            this.colCompleteTime.Width = 93;
            // 
            // Operation
            // 
            this.Operation.AutoHeight = false;
            this.Operation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Operation.Name = "Operation";
            // 
            // gccbLastReplyStationIntEx
            // 
            this.gccbLastReplyStationIntEx.AutoHeight = false;
            this.gccbLastReplyStationIntEx.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbLastReplyStationIntEx.Name = "gccbLastReplyStationIntEx";
            // 
            // gccbIntRegisterUserCode
            // 
            this.gccbIntRegisterUserCode.AutoHeight = false;
            this.gccbIntRegisterUserCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbIntRegisterUserCode.Name = "gccbIntRegisterUserCode";
            // 
            // gccbComplaintCountIntEx
            // 
            this.gccbComplaintCountIntEx.AutoHeight = false;
            this.gccbComplaintCountIntEx.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintCountIntEx.Name = "gccbComplaintCountIntEx";
            // 
            // OperationINT
            // 
            this.OperationINT.AutoHeight = false;
            this.OperationINT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "回复", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.OperationINT.Name = "OperationINT";
            this.OperationINT.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // gccbLastReplyStationINT
            // 
            this.gccbLastReplyStationINT.AutoHeight = false;
            this.gccbLastReplyStationINT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbLastReplyStationINT.Name = "gccbLastReplyStationINT";
            // 
            // gccbBusinessTypeINT
            // 
            this.gccbBusinessTypeINT.AutoHeight = false;
            this.gccbBusinessTypeINT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessTypeINT.Name = "gccbBusinessTypeINT";
            // 
            // gccbRegistrationTypeINT
            // 
            this.gccbRegistrationTypeINT.AutoHeight = false;
            this.gccbRegistrationTypeINT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbRegistrationTypeINT.Name = "gccbRegistrationTypeINT";
            // 
            // gccbPriorLevelINT
            // 
            this.gccbPriorLevelINT.AutoHeight = false;
            this.gccbPriorLevelINT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbPriorLevelINT.Name = "gccbPriorLevelINT";
            // 
            // gcbbBigProblemIdINT
            // 
            this.gcbbBigProblemIdINT.AutoHeight = false;
            this.gcbbBigProblemIdINT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbBigProblemIdINT.Name = "gcbbBigProblemIdINT";
            // 
            // gcbbMidProblemIdINT
            // 
            this.gcbbMidProblemIdINT.AutoHeight = false;
            this.gcbbMidProblemIdINT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbMidProblemIdINT.Name = "gcbbMidProblemIdINT";
            // 
            // gcbbSmallProblemIdINT
            // 
            this.gcbbSmallProblemIdINT.AutoHeight = false;
            this.gcbbSmallProblemIdINT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbSmallProblemIdINT.Name = "gcbbSmallProblemIdINT";
            // 
            // gccbComplaintCountINT
            // 
            this.gccbComplaintCountINT.AutoHeight = false;
            this.gccbComplaintCountINT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintCountINT.Name = "gccbComplaintCountINT";
            // 
            // gccbSendChannelsINT
            // 
            this.gccbSendChannelsINT.AutoHeight = false;
            this.gccbSendChannelsINT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbSendChannelsINT.Name = "gccbSendChannelsINT";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOperationINT,
            this.colWaybillNoINT,
            this.colProcessingStatusINT,
            this.colLastReplyStationINT,
            this.colBusinessTypeINT,
            this.colRegistrationTypeINT,
            this.colSendChannelsINT,
            this.colPriorLevelINT,
            this.colResponsibleCompanyINT,
            this.colBigProblemIdINT,
            this.colMidProblemIdINT,
            this.colSmallProblemIdINT,
            this.colRegisterUserCodeINT,
            this.colComplaintCountINT,
            this.colComplaintTimeINT,
            this.colCompleteTimeINT,
            this.colProbuctType});
            this.gridView1.GridControl = this.gridControl3;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colOperationINT
            // 
            this.colOperationINT.Caption = "回复";
            this.colOperationINT.ColumnEdit = this.OperationINT;
            this.colOperationINT.FieldName = "ProcessingState";
            this.colOperationINT.MinWidth = 70;
            this.colOperationINT.Name = "colOperationINT";
            this.colOperationINT.Visible = true;
            this.colOperationINT.VisibleIndex = 0;
            this.colOperationINT.Width = 70;
            // 
            // colWaybillNoINT
            // 
            this.colWaybillNoINT.Caption = "运单号";
            this.colWaybillNoINT.FieldName = "WaybillNo";
            this.colWaybillNoINT.MinWidth = 70;
            this.colWaybillNoINT.Name = "colWaybillNoINT";
            this.colWaybillNoINT.OptionsColumn.ReadOnly = true;
            this.colWaybillNoINT.Visible = true;
            this.colWaybillNoINT.VisibleIndex = 1;
            this.colWaybillNoINT.Width = 140;
            // 
            // colProcessingStatusINT
            // 
            this.colProcessingStatusINT.Caption = "处理状态";
            this.colProcessingStatusINT.ColumnEdit = this.gccbProcessingStatusINT;
            this.colProcessingStatusINT.FieldName = "ProcessingState";
            this.colProcessingStatusINT.MinWidth = 60;
            this.colProcessingStatusINT.Name = "colProcessingStatusINT";
            this.colProcessingStatusINT.OptionsColumn.AllowEdit = false;
            this.colProcessingStatusINT.OptionsColumn.ReadOnly = true;
            this.colProcessingStatusINT.Visible = true;
            this.colProcessingStatusINT.VisibleIndex = 2;
            this.colProcessingStatusINT.Width = 100;
            // 
            // gccbProcessingStatusINT
            // 
            this.gccbProcessingStatusINT.AutoHeight = false;
            this.gccbProcessingStatusINT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbProcessingStatusINT.Name = "gccbProcessingStatusINT";
            // 
            // colLastReplyStationINT
            // 
            this.colLastReplyStationINT.Caption = "最终处理单位";
            this.colLastReplyStationINT.FieldName = "FollowUpTreatment";
            this.colLastReplyStationINT.MinWidth = 70;
            this.colLastReplyStationINT.Name = "colLastReplyStationINT";
            this.colLastReplyStationINT.OptionsColumn.AllowEdit = false;
            this.colLastReplyStationINT.OptionsColumn.ReadOnly = true;
            this.colLastReplyStationINT.Visible = true;
            this.colLastReplyStationINT.VisibleIndex = 3;
            this.colLastReplyStationINT.Width = 100;
            // 
            // colBusinessTypeINT
            // 
            this.colBusinessTypeINT.Caption = "业务类型";
            this.colBusinessTypeINT.ColumnEdit = this.gccbBusinessTypeINT;
            this.colBusinessTypeINT.FieldName = "ComplaintType";
            this.colBusinessTypeINT.Name = "colBusinessTypeINT";
            this.colBusinessTypeINT.OptionsColumn.AllowEdit = false;
            this.colBusinessTypeINT.OptionsColumn.ReadOnly = true;
            this.colBusinessTypeINT.Visible = true;
            this.colBusinessTypeINT.VisibleIndex = 4;
            this.colBusinessTypeINT.Width = 100;
            // 
            // colRegistrationTypeINT
            // 
            this.colRegistrationTypeINT.Caption = "登记类型";
            this.colRegistrationTypeINT.ColumnEdit = this.gccbRegistrationTypeINT;
            this.colRegistrationTypeINT.FieldName = "TypeCode";
            this.colRegistrationTypeINT.Name = "colRegistrationTypeINT";
            this.colRegistrationTypeINT.Visible = true;
            this.colRegistrationTypeINT.VisibleIndex = 5;
            this.colRegistrationTypeINT.Width = 100;
            // 
            // colSendChannelsINT
            // 
            this.colSendChannelsINT.Caption = "转发/收件方式";
            this.colSendChannelsINT.ColumnEdit = this.gccbSendChannelsINT;
            this.colSendChannelsINT.Name = "colSendChannelsINT";
            this.colSendChannelsINT.Visible = true;
            this.colSendChannelsINT.VisibleIndex = 7;
            this.colSendChannelsINT.Width = 100;
            // 
            // colPriorLevelINT
            // 
            this.colPriorLevelINT.Caption = "优先级";
            this.colPriorLevelINT.ColumnEdit = this.gccbPriorLevelINT;
            this.colPriorLevelINT.FieldName = "PriorLevel";
            this.colPriorLevelINT.Name = "colPriorLevelINT";
            this.colPriorLevelINT.OptionsColumn.AllowEdit = false;
            this.colPriorLevelINT.OptionsColumn.ReadOnly = true;
            this.colPriorLevelINT.Visible = true;
            this.colPriorLevelINT.VisibleIndex = 8;
            this.colPriorLevelINT.Width = 100;
            // 
            // colResponsibleCompanyINT
            // 
            this.colResponsibleCompanyINT.Caption = "受理公司";
            this.colResponsibleCompanyINT.FieldName = "ResponsibleUnit";
            this.colResponsibleCompanyINT.Name = "colResponsibleCompanyINT";
            this.colResponsibleCompanyINT.Visible = true;
            this.colResponsibleCompanyINT.VisibleIndex = 9;
            this.colResponsibleCompanyINT.Width = 100;
            // 
            // colBigProblemIdINT
            // 
            this.colBigProblemIdINT.Caption = "一级问题";
            this.colBigProblemIdINT.ColumnEdit = this.gcbbBigProblemIdINT;
            this.colBigProblemIdINT.FieldName = "BigProblem";
            this.colBigProblemIdINT.Name = "colBigProblemIdINT";
            this.colBigProblemIdINT.OptionsColumn.AllowEdit = false;
            this.colBigProblemIdINT.OptionsColumn.ReadOnly = true;
            this.colBigProblemIdINT.Visible = true;
            this.colBigProblemIdINT.VisibleIndex = 10;
            this.colBigProblemIdINT.Width = 100;
            // 
            // colMidProblemIdINT
            // 
            this.colMidProblemIdINT.Caption = "二级问题";
            this.colMidProblemIdINT.ColumnEdit = this.gcbbMidProblemIdINT;
            this.colMidProblemIdINT.FieldName = "MidProblem";
            this.colMidProblemIdINT.Name = "colMidProblemIdINT";
            this.colMidProblemIdINT.Visible = true;
            this.colMidProblemIdINT.VisibleIndex = 11;
            this.colMidProblemIdINT.Width = 100;
            // 
            // colSmallProblemIdINT
            // 
            this.colSmallProblemIdINT.Caption = "三级问题";
            this.colSmallProblemIdINT.ColumnEdit = this.gcbbSmallProblemIdINT;
            this.colSmallProblemIdINT.FieldName = "SmallProblem";
            this.colSmallProblemIdINT.MinWidth = 60;
            this.colSmallProblemIdINT.Name = "colSmallProblemIdINT";
            this.colSmallProblemIdINT.OptionsColumn.AllowEdit = false;
            this.colSmallProblemIdINT.OptionsColumn.ReadOnly = true;
            this.colSmallProblemIdINT.Visible = true;
            this.colSmallProblemIdINT.VisibleIndex = 12;
            this.colSmallProblemIdINT.Width = 100;
            // 
            // colRegisterUserCodeINT
            // 
            this.colRegisterUserCodeINT.Caption = "登记人";
            this.colRegisterUserCodeINT.FieldName = "CreateUserName";
            this.colRegisterUserCodeINT.MinWidth = 60;
            this.colRegisterUserCodeINT.Name = "colRegisterUserCodeINT";
            this.colRegisterUserCodeINT.OptionsColumn.AllowEdit = false;
            this.colRegisterUserCodeINT.OptionsColumn.ReadOnly = true;
            this.colRegisterUserCodeINT.Visible = true;
            this.colRegisterUserCodeINT.VisibleIndex = 13;
            this.colRegisterUserCodeINT.Width = 100;
            // 
            // colComplaintCountINT
            // 
            this.colComplaintCountINT.Caption = "投诉次数";
            this.colComplaintCountINT.FieldName = "ComplaintCount";
            this.colComplaintCountINT.MinWidth = 50;
            this.colComplaintCountINT.Name = "colComplaintCountINT";
            this.colComplaintCountINT.OptionsColumn.AllowEdit = false;
            this.colComplaintCountINT.OptionsColumn.ReadOnly = true;
            this.colComplaintCountINT.Visible = true;
            this.colComplaintCountINT.VisibleIndex = 14;
            this.colComplaintCountINT.Width = 100;
            // 
            // colComplaintTimeINT
            // 
            this.colComplaintTimeINT.Caption = "登记时间";
            this.colComplaintTimeINT.DisplayFormat.FormatString = "yyyy/MM/dd HH:mm:ss";
            this.colComplaintTimeINT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colComplaintTimeINT.FieldName = "CreateTime";
            this.colComplaintTimeINT.Name = "colComplaintTimeINT";
            this.colComplaintTimeINT.OptionsColumn.AllowEdit = false;
            this.colComplaintTimeINT.OptionsColumn.ReadOnly = true;
            this.colComplaintTimeINT.Visible = true;
            this.colComplaintTimeINT.VisibleIndex = 15;
            this.colComplaintTimeINT.Width = 140;
            // 
            // colCompleteTimeINT
            // 
            this.colCompleteTimeINT.Caption = "完成时间";
            this.colCompleteTimeINT.DisplayFormat.FormatString = "yyyy/MM/dd HH:mm:ss";
            this.colCompleteTimeINT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCompleteTimeINT.FieldName = "CompleteTime";
            this.colCompleteTimeINT.MinWidth = 121;
            this.colCompleteTimeINT.Name = "colCompleteTimeINT";
            this.colCompleteTimeINT.OptionsColumn.AllowEdit = false;
            this.colCompleteTimeINT.OptionsColumn.ReadOnly = true;
            this.colCompleteTimeINT.Visible = true;
            this.colCompleteTimeINT.VisibleIndex = 16;
            this.colCompleteTimeINT.Width = 140;
            // 
            // gridControl3
            // 
            this.gridControl3.DataSource = this.InternationalComplaintInfoBindingSource;
            this.gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl3.Location = new System.Drawing.Point(0, 132);
            this.gridControl3.MainView = this.gridView1;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.OperationINT,
            this.gccbLastReplyStationINT,
            this.gccbBusinessTypeINT,
            this.gccbRegistrationTypeINT,
            this.gccbPriorLevelINT,
            this.gcbbBigProblemIdINT,
            this.gcbbMidProblemIdINT,
            this.gcbbSmallProblemIdINT,
            this.gccbComplaintCountINT,
            this.gccbSendChannelsINT,
            this.gccbProcessingStatusINT,
            this.rpiPorductType});
            this.gridControl3.Size = new System.Drawing.Size(1226, 434);
            this.gridControl3.TabIndex = 198;
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // colProbuctType
            // 
            this.colProbuctType.Caption = "转发/收件方式";
            this.colProbuctType.ColumnEdit = this.rpiPorductType;
            this.colProbuctType.FieldName = "ProductType";
            this.colProbuctType.Name = "colProbuctType";
            this.colProbuctType.Visible = true;
            this.colProbuctType.VisibleIndex = 6;
            this.colProbuctType.Width = 100;
            // 
            // rpiPorductType
            // 
            this.rpiPorductType.AutoHeight = false;
            this.rpiPorductType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rpiPorductType.Name = "rpiPorductType";
            // 
            // UcInternationalComplaintQueryForLeader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl3);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.groupControl2);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "UcInternationalComplaintQueryForLeader";
            this.Size = new System.Drawing.Size(1226, 608);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBusinessType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OverseasDataExportBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbProcessingStateOverseas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintTypeOverseas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbTypeCodeOverseas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbProductTypeOverseas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbPriorLevelOverseas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBigProblemOverseas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbMidProblemOverseas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbSmallProblemOverseas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintCountOverseas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbRegistrationType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbINTMidProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teINTComplaintEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teINTComplaintStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkINTUnfinished.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbINTComplaintSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbINTProcessingStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtINTWaybillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtINTComplaintStartDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtINTComplaintStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtINTComplaintEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtINTComplaintEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbINTRegisterCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbINTSmallProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbINTBigProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InternationalComplaintInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InternationalDataExportBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbProcessingStatusIntEx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessTypeIntEx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbRegistrationTypeIntEx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbSendChannelIntEx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbPriorLevelIntEx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbigProblemIntEx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbMidProblemIntEx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbSmallProblemIntEx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Operation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbLastReplyStationIntEx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbIntRegisterUserCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintCountIntEx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperationINT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbLastReplyStationINT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessTypeINT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbRegistrationTypeINT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbPriorLevelINT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbBigProblemIdINT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbMidProblemIdINT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbSmallProblemIdINT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintCountINT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbSendChannelsINT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbProcessingStatusINT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpiPorductType)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
