/*
 * Lists customer complaint tickets in a DevExpress user control with a search panel, a paged main
 * grid (gvComplaintProblem) and two more grids (gcExComplaintInfo and gcExTimeOutComplaintInfo)
 * that share many lookup sources. The constructor builds the controls, gives the pager its binding
 * source and hooks the pager, cell-draw and button-click handlers. The Load handler then fills the
 * combos and grid lookups from enums, station and province lists and CRM helpers, sets default
 * times, and shows or hides controls by the logged-in station type. OnComplaintSelected passes a
 * chosen ComplaintProblemInfo to the subscribers of ComplaintSelected.
 */
using System;
using System.Collections.Generic;
using C5.CRM.Common;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Data;
using C5.CRM.Client.Common;
using C5.Mdm.Service.Contract.Entities;
using C5.Mdm.Client.Service;
using DevExpress.XtraEditors.Repository;
using NORRAREL.Framework.Client.DataAccess;
using System.Data;
using C5.CRM.Common.Utils;
using DevExpress.XtraEditors.Controls;
using C5.CRM.Cefsharp.MyJsEvent;
using NORRAREL.Framework.Client.Net;
using C5.Common.Client;
using C5.CRM.Client.Common.ComplaintBussness;
using NORRAREL.WDGJ.Client.CommonBusiness.OrderRelatedUILogic;
using C5.Common;
using C5.CRM.Cefsharp.MyJsEvent.Dtos;
using NORRAREL.SecurityCenter.Core;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.FileHelper;
using DevExpress.XtraGrid.Views.Grid;
using CefSharp.WinForms;
using DevExpress.XtraGrid.Columns;
using NORRAREL.Framework.Utility;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 客户投诉工单列表
    /// </summary>
    public partial class UcInitiativeInterveneComplaintQuery : UcBaseControl
    {
        #region 控件
        /// <summary>
        /// Pager for the main list. The constructor gives it complaintProblemInfoBindingSource and
        /// routes its LoadData event to pagerControl1_LoadData, so each page request goes through
        /// that handler.
        /// </summary>
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        /// <summary>
        /// Binding source that the constructor hands to pagerControl1. It is the object the pager
        /// and the main list share.
        /// </summary>
        private System.Windows.Forms.BindingSource complaintProblemInfoBindingSource;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        /// <summary>
        /// Main list view. The constructor switches off its even and odd row appearances, so
        /// alternating-row colours do not apply. It also routes cell drawing through
        /// gvComplaintProblem_CustomDrawCell.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvComplaintProblem;
        private DevExpress.XtraGrid.Columns.GridColumn colRegisterCode;
        private DevExpress.XtraGrid.Columns.GridColumn colJobNo;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintType;
        /// <summary>
        /// Bound to the ComplaintType enum in the Load handler. gccbExComplaintType gets the same
        /// enum for gvExComplaintProblem.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintType;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintSourceId;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinessBigProblemId;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinessSmallProblemId;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintTime;
        private DevExpress.XtraGrid.Columns.GridColumn colPointOrderTime;
        private DevExpress.XtraGrid.Columns.GridColumn colAcceptUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colOperation;
        /// <summary>
        /// The constructor hooks its ButtonClick event to repositoryItemButtonEdit1_ButtonClick.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessTypeCode;
        /// <summary>
        /// Grid-column lookups for source and problem ids. Load fills them through
        /// CrmComboBoxHelper without the complaint-type or business-type arguments that it gives
        /// the search-panel combos cbbComplaintSource and cbbBigProblem.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessBigProblemId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessSmallProblemId;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintState;
        /// <summary>
        /// Bound to ComplaintProcessStatus, the same enum used by gccbExStateId and
        /// gccbExTimeOutStateId.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbStateId;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintCount;
        protected DevExpress.XtraEditors.LookUpEdit cbbSmallProblem;
        /// <summary>
        /// Search-panel big-problem filter. Load initializes it for BusinessType.OP_ORDER, whereas
        /// the grid editor gccbBusinessBigProblemId gets no business type.
        /// </summary>
        protected DevExpress.XtraEditors.LookUpEdit cbbBigProblem;
        protected DevExpress.XtraEditors.LabelControl lblBigProblem;
        protected DevExpress.XtraEditors.SimpleButton btnSearch;
        protected DevExpress.XtraEditors.TextEdit txtWaybillNum;
        protected DevExpress.XtraEditors.LabelControl lblSmallProblem;
        /// <summary>
        /// Complaint end date. Load passes it to a DateEditTimeController together with
        /// dtComplaintStartDate, then enables its clear button so this end of the range can be left
        /// empty.
        /// </summary>
        protected DevExpress.XtraEditors.DateEdit dtComplaintEndDate;
        protected DevExpress.XtraEditors.LabelControl labelControl14;
        protected DevExpress.XtraEditors.DateEdit dtComplaintStartDate;
        protected DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.Columns.GridColumn colLastReplayStation;
        /// <summary>
        /// Bound to the LastProcess enum in Load.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbLastReplayStation;
        private DevExpress.XtraGrid.Columns.GridColumn colPriorLevel;
        /// <summary>
        /// Bound to the PriorLevel enum in Load.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbPriorLevel;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintCount;
        protected DevExpress.XtraEditors.LabelControl lbComplaintTime;
        private DevExpress.XtraGrid.Columns.GridColumn colCompleteTime;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraGrid.Columns.GridColumn colTimeOut;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRegisUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colRegisStationCode;
        /// <summary>
        /// Load fills this station lookup with MdmGridLookUpEditHelper.InitStation, and does the
        /// same for gccbAcceptStationCode.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbRegisStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colLastReplyTime;
        /// <summary>
        /// Time-of-day parts of the complaint range. InitTimeControl sets them to 0:00:00 (start)
        /// and 23:59:59 (end).
        /// </summary>
        private DevExpress.XtraEditors.TimeEdit teComplaintEndTime;
        private DevExpress.XtraEditors.TimeEdit teComplaintStartTime;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessTime;
        private DevExpress.XtraGrid.Columns.GridColumn colReminders;
        /// <summary>
        /// Bound to the RemindersType enum in Load.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbReminders;
        private DevExpress.XtraGrid.Columns.GridColumn colAppealStatus;
        /// <summary>
        /// Bound to the AppealStatusType enum in Load.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbAppealStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colOfficeName;
        private DevExpress.XtraGrid.Columns.GridColumn colServiceCount;
        private DevExpress.XtraGrid.Columns.GridColumn colBeComplaintStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colBeComplaintStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colOverTime;
        private DevExpress.XtraGrid.Columns.GridColumn colIsApplyAssist;
        /// <summary>
        /// Bound to the AssistStatus enum, as is gccbExIsApplyAssist.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbApplyAssist;
        private DevExpress.XtraGrid.Columns.GridColumn colOverTimeValue;
        private DevExpress.XtraGrid.Columns.GridColumn colAcceptStationCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbAcceptStationCode;
        /// <summary>
        /// Active-assist times. InitTimeControl defaults them to a full day even though Load leaves
        /// the matching dates empty.
        /// </summary>
        private DevExpress.XtraEditors.TimeEdit teActiveAssistEndTime;
        private DevExpress.XtraEditors.TimeEdit teActiveAssistStartTime;
        protected DevExpress.XtraEditors.LabelControl labelControl8;
        /// <summary>
        /// Active-assist date range. Load sets both dates to null and enables their clear buttons,
        /// so this range starts empty.
        /// </summary>
        protected DevExpress.XtraEditors.DateEdit dtActiveAssistStartDate;
        protected DevExpress.XtraEditors.LabelControl labelControl10;
        protected DevExpress.XtraEditors.DateEdit dtActiveAssistEndDate;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderNo;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerTel;
        private DevExpress.XtraGrid.Columns.GridColumn colProductTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChannelName;
        protected DevExpress.XtraEditors.LabelControl lblStatisticsOrgType;
        /// <summary>
        /// Filled by InitStaticStationType in Load, after CurrentStationType has been set from
        /// AuthManager. ccbDutyProvinceCode goes through the same call.
        /// </summary>
        private DevExpress.XtraEditors.CheckedComboBoxEdit ccbAcceptProvinceCode;
        protected DevExpress.XtraEditors.LabelControl lblRegisterStationOrg;
        protected DevExpress.XtraEditors.LabelControl lblGoodsValue;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsValue;
        protected DevExpress.XtraEditors.TextEdit txtMinGoodsValue;
        protected DevExpress.XtraEditors.TextEdit txtMaxGoodsValue;
        protected DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ccbDutyProvinceCode;
        private DevExpress.XtraEditors.CheckEdit chkReplyTimeOut;
        private DevExpress.XtraEditors.SimpleButton btnReport;
        private System.Windows.Forms.BindingSource bindingSource1;
        /// <summary>
        /// Goods-type lookup filled by CrmServiceComboBoxHelper.InitGoodsType. gccbExGoodsType is
        /// filled from the same helper.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbGoodsType;
        private DevExpress.XtraEditors.CheckEdit chkStationAssist;
        private DevExpress.XtraEditors.CheckEdit chkOverCompleteTime;
        /// <summary>
        /// Second grid, shown through gvExComplaintProblem. Load binds the gccbEx editors in the
        /// second half of its setup.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcExComplaintInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gvExComplaintProblem;
        private DevExpress.XtraGrid.Columns.GridColumn colExComplaintType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbExComplaintType;
        private DevExpress.XtraGrid.Columns.GridColumn colExWaybillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colExComplaintTime;
        private DevExpress.XtraGrid.Columns.GridColumn colExStateId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbExStateId;
        private DevExpress.XtraGrid.Columns.GridColumn colExBigProblemId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbExBigProblemId;
        private DevExpress.XtraGrid.Columns.GridColumn colExSmallProblemId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbExSmallProblemId;
        private DevExpress.XtraGrid.Columns.GridColumn colExIsApplyAssist;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbExIsApplyAssist;
        private DevExpress.XtraGrid.Columns.GridColumn colExPointOrderTime;
        private DevExpress.XtraGrid.Columns.GridColumn colExProcessTime;
        private DevExpress.XtraGrid.Columns.GridColumn colExGoodsType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbExGoodsType;
        private DevExpress.XtraGrid.Columns.GridColumn colExGoodsValue;
        private DevExpress.XtraGrid.Columns.GridColumn colExLastReplyTime;
        private DevExpress.XtraGrid.Columns.GridColumn colExBeComplaintStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colExBeComplaintStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colExRegisterUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colExAcceptUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colExAcceptStationName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbExAcceptStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colExComplaintCount;
        private DevExpress.XtraGrid.Columns.GridColumn colExCompleteTime;
        private DevExpress.XtraGrid.Columns.GridColumn colExComplaintSourceName;
        private DevExpress.XtraGrid.Columns.GridColumn colExActiveAssistTime;
        private DevExpress.XtraGrid.Columns.GridColumn colExAssistComplaintStationName;
        /// <summary>
        /// Load applies InitStation to this editor and to gccbExAssistSendStationCode and
        /// gccbExAssistProcessStationCode, so all three get their stations from the same helper
        /// call.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbExAssistComplaintCode;
        private DevExpress.XtraGrid.Columns.GridColumn colExAssistComplaintReason;
        /// <summary>
        /// Bound to ActiveAssistReason, the same enum as gccbExAssistSendStationReason.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbExAssistComplaintReason;
        private DevExpress.XtraGrid.Columns.GridColumn colExAssistSendStationName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbExAssistSendStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colExAssistSendStationReason;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbExAssistSendStationReason;
        private DevExpress.XtraEditors.CheckEdit chkExportAssist;
        private DevExpress.XtraGrid.Columns.GridColumn colExAssistProcessUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn colExAssistProcessUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colExAssistProcessStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colExAssistProcessStationName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbExAssistProcessStationCode;
        private DevExpress.XtraEditors.CheckEdit chkMyActiveAssist;
        private DevExpress.XtraEditors.MemoEdit txtAssistProcessUser;
        private DevExpress.XtraEditors.SimpleButton btnSelectAssistProcessUser;
        protected DevExpress.XtraEditors.LabelControl lblAssistProcessUser;
        protected DevExpress.XtraEditors.LookUpEdit cbbComplaintSource;
        protected DevExpress.XtraEditors.LabelControl labComplaintSource;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ccbStateId;
        protected DevExpress.XtraEditors.LabelControl labelControl24;
        protected DevExpress.XtraEditors.LabelControl lblRegisterStatonCode;
        private DevExpress.XtraEditors.MemoEdit txtRegisterStatonCode;
        private DevExpress.XtraEditors.SimpleButton btnSelectRegisterStation;
        /// <summary>
        /// Shown only when the logged-in station type is StationType.HEAD; Load hides it for every
        /// other type.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkSameRegion;
        /// <summary>
        /// Completion time-of-day range. InitTimeControl sets it to run from 0:00:00 to 23:59:59.
        /// </summary>
        private DevExpress.XtraEditors.TimeEdit teCompleteEndTime;
        private DevExpress.XtraEditors.TimeEdit teCompleteStartTime;
        protected DevExpress.XtraEditors.LabelControl lbCompleteTime;
        protected DevExpress.XtraEditors.DateEdit dtCompliantCompleteStartDate;
        /// <summary>
        /// Completion date range. Load assigns no date here and only enables the clear button, so
        /// the range is optional.
        /// </summary>
        protected DevExpress.XtraEditors.DateEdit dtCompliantCompleteEndDate;
        protected DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraGrid.Columns.GridColumn colExAcceptStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colxRegisterStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colExRegisterStationName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbExRegisterStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colExDutyStationProvince;
        /// <summary>
        /// Province lookup. Load applies MdmGridLookUpEditHelper.InitProvinceCode to this editor
        /// and also to gccbExAcceptStationProvince and gccbExSendStationProvince.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbExDutyStationProvince;
        private DevExpress.XtraGrid.Columns.GridColumn colExAcceptStationProvince;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbExAcceptStationProvince;
        private DevExpress.XtraGrid.Columns.GridColumn colExSendStationProvince;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbExSendStationProvince;
        private DevExpress.XtraGrid.Columns.GridColumn colExAssistComplaintStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colExAssistSendStationCode;
        private DevExpress.XtraEditors.CheckEdit chkShouldApply;
        private DevExpress.XtraEditors.CheckEdit chkCompleteShould;
        /// <summary>
        /// Third grid, shown through gridView1. Among its editors, Load binds gccbExTimeOutStateId
        /// to ComplaintProcessStatus.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcExTimeOutComplaintInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbExTimeOutStateId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbExTimeOutReason;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit9;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit10;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit11;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit12;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit13;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit14;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit15;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit16;
        private System.Windows.Forms.BindingSource bindingSource2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn colAcceptUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn colApply_Time;
        private DevExpress.XtraGrid.Columns.GridColumn colExComplaintLevelName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        protected DevExpress.XtraEditors.LabelControl lbComplaintType;
        /// <summary>
        /// Filled by InitComplaintType from the ComplaintType enum, with the first entry
        /// preselected.
        /// </summary>
        protected DevExpress.XtraEditors.LookUpEdit cbbComplaintType;
        private DevExpress.XtraEditors.SimpleButton btnSnatchWaybill;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistState;
        /// <summary>
        /// Bound to the ComplaintAssistState enum in Load.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbAssistState;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistProcessTimeValue;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessUserMark;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessUserRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        protected DevExpress.XtraEditors.LookUpEdit cbbDataSortType;
        protected DevExpress.XtraEditors.LabelControl lblDataSortType;
        protected DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// Bound to the OrderTag enum through EnumBindHelper.InitLookUpEdit. This is the
        /// standalone-editor form, not the repository-item form used for the grid columns.
        /// </summary>
        protected DevExpress.XtraEditors.LookUpEdit cbbOrderTag;
        protected DevExpress.XtraEditors.LabelControl labOrderChannel;
        /// <summary>
        /// Filled by CrmComboBoxHelper.InitOrderChannel in Load.
        /// </summary>
        protected DevExpress.XtraEditors.LookUpEdit cbbOrderChannel;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderTag;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderTagName;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChannelNameExport;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChannelNameTimeOut;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderTagNametimeout;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit waybillNoComplaintDetail;
        /// <summary>
        /// Stays null unless the designer-generated setup assigns a container to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 属性字段
        /// <summary>
        /// 存储错误信息。
        /// </summary>
        private string strErrMsg = "";

        /// <summary>
        /// 客户投诉的查询条件
        /// </summary>
        public ComplaintProblemCriterion ComplaintProblemCriterion { get; set; }
        /// <summary>
        /// 双击投诉工单选中后的操作
        /// </summary>
        public event Action<ComplaintProblemInfo> ComplaintSelected;


        /// <summary>
        /// 主动协调时的登记网点
        /// </summary>
        public string RegisterStationCode { get; set; }
        /// <summary>
        /// 主动协调时的受理网点
        /// </summary>
        public string AcceptStationCode { get; set; }

        /// <summary>
        /// 当前登录网点类型
        /// </summary>
        public string CurrentStationType { get; set; }

        /// <summary>
        /// 当前登录用户编码
        /// </summary>
        public string AcceptUserCode
        { get; set; }

        /// <summary>
        /// 客户公司所在的网点
        /// </summary>
        public string LiabilityStationCode { get; set; }
        /// <summary>
        /// 返回的投诉处理人用户
        /// </summary>
        public DataTable BackAssistProcessUser { get; set; }
       
        #endregion


        public UcInitiativeInterveneComplaintQuery()
        {
            // Must run first, because it creates every control used on the following lines. Moving
            // any of those lines above it would throw a NullReferenceException.
            InitializeComponent();
            //隐藏行样式
            gvComplaintProblem.OptionsView.EnableAppearanceEvenRow = false;
            //隐藏奇数行样式
            gvComplaintProblem.OptionsView.EnableAppearanceOddRow = false;
            // The pager gets its binding source before LoadData is hooked, so the source is
            // already in place for any later load request.
            pagerControl1.BindingSource = complaintProblemInfoBindingSource;
            // Each += adds one more subscription. If any of these three handlers were hooked a
            // second time elsewhere, it would run twice per event.
            pagerControl1.LoadData += pagerControl1_LoadData;
            // Cell drawing for the main view goes through this handler, so every repaint of a
            // visible cell calls it.
            this.gvComplaintProblem.CustomDrawCell += gvComplaintProblem_CustomDrawCell;
            repositoryItemButtonEdit1.ButtonClick += repositoryItemButtonEdit1_ButtonClick;
        }

        //绑定下拉框
        private void UcInitiativeInterveneComplaintQuery_Load(object sender, EventArgs e)
        {
            // When the control is hosted in the designer, DesignMode is true and none of the
            // helper or AuthManager calls below run.
            if (DesignMode) return;
            // All setup steps sit in one try block. The first step that throws skips every later
            // one, including the chkSameRegion visibility and the ShowClear settings.
            try
            {
                // The search-panel editor gets BusinessType.OP_ORDER and extra arguments, while
                // the grid editors below use the argument-free overloads. The filter list and the
                // grid display lists are therefore set up separately.
                CrmComboBoxHelper.InitBigType(cbbBigProblem, BusinessType.OP_ORDER, 1, true);
                // The source filter is set up for ComplaintType.ENTERPRISE_INITIATIVE, whereas
                // gccbComplaintSource on the next line receives no complaint type.
                CrmComboBoxHelper.InitComplaintSource(cbbComplaintSource, ComplaintType.ENTERPRISE_INITIATIVE, true);
                // The grid-column editors are initialized without the type arguments that the
                // search-panel editors above receive.
                CrmComboBoxHelper.InitComplaintSource(gccbComplaintSource);
                CrmComboBoxHelper.InitBigType(gccbBusinessBigProblemId);
                CrmComboBoxHelper.InitSmallType(gccbBusinessSmallProblemId);
                // Fills cbbComplaintType from ComplaintType and preselects its first entry, so the
                // search panel starts with a complaint type already chosen.
                InitComplaintType();
                // Each main-grid lookup is paired with one enum type through EnumBindHelper. The
                // same enum types come back for the gccbEx editors further down.
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccbApplyAssist, typeof(AssistStatus));
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccbReminders, typeof(RemindersType));
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccbLastReplayStation, typeof(LastProcess));
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccbStateId, typeof(ComplaintProcessStatus));
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccbComplaintType, typeof(ComplaintType));
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccbBusinessTypeCode, typeof(BusinessType));
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccbPriorLevel, typeof(PriorLevel));
                EnumBindHelper.InitRepositoryItemLookUpEdit(gcbbAppealStatus, typeof(AppealStatusType));
                // Unlike the grid lookups around it, this is a search-panel editor, so it goes
                // through InitLookUpEdit.
                EnumBindHelper.InitLookUpEdit(cbbOrderTag, typeof(OrderTag));
                CrmComboBoxHelper.InitOrderChannel(cbbOrderChannel);
                // Station lookups for the registering and accepting station columns of the main
                // grid.
                MdmGridLookUpEditHelper.InitStation(gccbRegisStationCode);
                MdmGridLookUpEditHelper.InitStation(gccbAcceptStationCode);
                // The controller is built from both complaint date editors before InitTimeControl
                // sets the time-of-day parts.
                DateEditTimeController dateController = new DateEditTimeController(dtComplaintStartDate,
                    dtComplaintEndDate, 7, 366); //投诉时间
                // Sets each start time to 0:00:00 and each end time to 23:59:59 for the complaint,
                // active-assist and completion ranges.
                InitTimeControl(); //初始化时间控件的值
                // Chained assignment: null goes to the end date first, then the same null to the
                // start date, so the active-assist range begins empty.
                dtActiveAssistStartDate.Text = dtActiveAssistEndDate.Text = null;//主动协调时间初始化
                // Set before the two InitStaticStationType calls, so anything they read from
                // CurrentStationType already holds the logged-in user's station type.
                CurrentStationType = AuthManager.AuthUserInfo.StationType;
                InitStaticStationType(ccbDutyProvinceCode);
                InitStaticStationType(ccbAcceptProvinceCode);
                CrmServiceComboBoxHelper.InitGoodsType(gccbGoodsType);
                // From here on the lookups belong to gvExComplaintProblem and gridView1.
                // ComplaintProcessStatus is bound three times in all: gccbStateId, gccbExStateId
                // and gccbExTimeOutStateId.
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccbExComplaintType, typeof(ComplaintType));
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccbExStateId, typeof(ComplaintProcessStatus));
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccbExTimeOutStateId, typeof(ComplaintProcessStatus));
                // The gccbEx big- and small-problem editors are set up exactly like the main
                // grid's gccbBusinessBigProblemId and gccbBusinessSmallProblemId.
                CrmComboBoxHelper.InitBigType(gccbExBigProblemId);
                CrmComboBoxHelper.InitSmallType(gccbExSmallProblemId);
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccbExIsApplyAssist, typeof(AssistStatus));
                CrmServiceComboBoxHelper.InitGoodsType(gccbExGoodsType);
                MdmGridLookUpEditHelper.InitStation(gccbExAcceptStationCode);
                // Station lookups for the assist complaint, assist send and, further down, assist
                // process and register station columns.
                MdmGridLookUpEditHelper.InitStation(gccbExAssistComplaintCode);
                MdmGridLookUpEditHelper.InitStation(gccbExAssistSendStationCode);
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccbExAssistComplaintReason, typeof(ActiveAssistReason));
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccbExAssistSendStationReason, typeof(ActiveAssistReason));
                MdmGridLookUpEditHelper.InitStation(gccbExAssistProcessStationCode);
                MdmGridLookUpEditHelper.InitStation(gccbExRegisterStationName);
                // Province lookups for the duty, accept and send station columns.
                MdmGridLookUpEditHelper.InitProvinceCode(gccbExDutyStationProvince);
                MdmGridLookUpEditHelper.InitProvinceCode(gccbExAcceptStationProvince);
                MdmGridLookUpEditHelper.InitProvinceCode(gccbExSendStationProvince);
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccbAssistState, typeof(ComplaintAssistState));
                InitStateId();
                InitDataSortType();
                if(AuthManager.AuthUserInfo.StationType == StationType.HEAD)//当网点类型为总公司时
                {
                    // Reads AuthManager directly, which holds the same value just stored in
                    // CurrentStationType. A HEAD user sees chkSameRegion; any other station type,
                    // or a null one, falls to the else branch and hides it.
                    chkSameRegion.Visible = true;
                }
                else
                {
                    chkSameRegion.Visible = false;
                }
                //“开始投诉时间”、“投诉结束时间”设置为可为空。
                dtComplaintStartDate.Properties.ShowClear = true;
                //“开始投诉时间”、“投诉结束时间”设置为可为空。
                dtComplaintEndDate.Properties.ShowClear = true;
                //主动外协的外协开始时间和外协结束时间设置为可为空。
                dtActiveAssistStartDate.Properties.ShowClear = true;
                dtActiveAssistEndDate.Properties.ShowClear = true;
                //经投诉完成时间，外部时间区间控件必填修改为非必填
                dtCompliantCompleteStartDate.Properties.ShowClear = true;
                dtCompliantCompleteEndDate.Properties.ShowClear = true;
            }
            catch (Exception ex)
            {
                // Reports the failure. The control stays loaded with whichever editors were set up
                // before the exception.
                CommonUI.HandleUIException(ex);
            }
        }
        /// <summary>
        /// 初始化时间控件的值
        /// </summary>
        private void InitTimeControl()
        {
            // Time values are given as text. A start of 0:00:00 and an end of 23:59:59 span one
            // whole day, so when they are paired with dates from day D to day E, all of day E up
            // to its last second is covered.
            teComplaintStartTime.EditValue = "0:00:00";
            teComplaintEndTime.EditValue = "23:59:59";
            teActiveAssistStartTime.EditValue = "0:00:00";
            teActiveAssistEndTime.EditValue = "23:59:59";
            teCompleteStartTime.EditValue = "0:00:00";
            teCompleteEndTime.EditValue = "23:59:59";
        }
        /// <summary>
        /// 选中状态需求
        /// </summary>
        public void OnComplaintSelected(ComplaintProblemInfo complaintProblemInfo)
        {
            // A null selection is ignored. When a ticket is passed, the event is raised only if a
            // handler is subscribed to ComplaintSelected.
            if (complaintProblemInfo != null && ComplaintSelected != null)
            {
                // Handlers run synchronously on the caller's thread, in subscription order. An
                // exception in one handler stops the rest and propagates out of
                // OnComplaintSelected.
                ComplaintSelected(complaintProblemInfo);
            }
        }

        /// <summary>
        /// 下拉框：投诉类型
        /// </summary>
        private void InitComplaintType()
        {
            // Builds one Key/Value item per ComplaintType description. For example, three
            // descriptions give three items, each with Key = EnumValue and Value =
            // EnumDisplayText.
            List<EnumComBoxInfo> info = new List<EnumComBoxInfo>();
            EnumDescription[] enumDescriptions = EnumDescription.GetFieldTexts(typeof(ComplaintType));
            foreach (var item in enumDescriptions)
            {
                info.Add(new EnumComBoxInfo()
                {
                    Key = item.EnumValue,
                    Value = item.EnumDisplayText
                });
            }
            // ValueMember and DisplayMember name EnumComBoxInfo's properties as strings. Renaming
            // Key or Value without changing these strings breaks the binding.
            cbbComplaintType.Properties.DataSource = info;
            cbbComplaintType.Properties.ValueMember = "Key";
            cbbComplaintType.Properties.DisplayMember = "Value";
            // Adds a single column that shows Value with an empty caption. The column is added to
            // Columns rather than replacing them, so calling this method twice would show the text
            // column twice.
            cbbComplaintType.Properties.Columns.Add(new LookUpColumnInfo("Value", ""));
            // Guards the empty case: with no enum descriptions, info[0] would throw, so nothing is
            // preselected.
            if (info.Count > 0)
            {
                // Preselects the first entry by both value and index. With descriptions [A, B, C],
                // EditValue becomes A's EnumValue and ItemIndex becomes 0.
                cbbComplaintType.EditValue = info[0].Key;
                cbbComplaintType.ItemIndex = 0;
            }
        }
    }
}
