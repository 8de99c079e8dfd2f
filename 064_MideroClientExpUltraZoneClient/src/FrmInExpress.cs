/*
 * Backs a Windows Forms screen, described by its own summary, that holds two tabs of DevExpress
 * grids, date pickers, operation-code lookups and organization autocomplete boxes. The constructor
 * creates the business-logic helpers, reads the current user's station id and resolves the
 * "Operation" service address. The Load handler then sets the date pickers, binds the lookups and
 * grids, and fetches the settlement objects and the organization codes allowed for the station. It
 * also wires the organization text boxes so each box's Tag holds the code the user chose or typed.
 * The Tag is then checked against that station list when focus leaves, which only works after Load
 * has filled OrgCode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using Midero.BLL;
using Midero.Client.Common;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using Midero.Client.Common.CustomForm;

using DevExpress.XtraGrid.Columns;
using Hprose.Client;
using Operation.Contract;
using NORRAREL.SecurityCenter.NorrarelService.DataContract;
using Operation.Model.DataContract.OutAndIn;
using Midero.Client.WaybillSelect;
using Midero.Client.Common.CommonClass;
using Midero.Client.Common.AutoCompleteData;
using System.Linq.Expressions;

namespace Midero.Client.ExpUltraZoneClient
{
    /// <summary>
    /// 短驳出港、进港操作
    /// </summary>
    [View("/ExpUltraZone/FrmInExpress")]
    public partial class FrmInExpress : FrmBase
    {
        /// <summary>
        /// Assigned String.Empty first in the constructor and then replaced by the ServiceAddress
        /// of the "Operation" service element, so after construction it holds the configured
        /// address.
        /// </summary>
        string Address;


        /// <summary>
        /// Business-logic helper created in the constructor; Load calls it to get the
        /// settlement-object dictionary and the organization codes for StationCode.
        /// </summary>
        private LhUsersBll bll;
        /// <summary>
        /// Starts as an empty dictionary in the constructor so it is never null, and is replaced
        /// wholesale by the result of bll.GetSettObject() during Load.
        /// </summary>
        private Dictionary<string, string> SettObjects;
        /// <summary>
        /// Organization codes returned for the current station; tbOrgCode_Leave treats a Tag value
        /// as valid only when this list contains it, and the list stays empty until Load has run.
        /// </summary>
        List<string> OrgCode;
        /// <summary>
        /// Initialised to true in the constructor.
        /// </summary>
        bool stop;//是否停止导出后台线程
        /// <summary>
        /// Filled from AuthManager.AuthUserInfo.StationId in the constructor and passed to
        /// bll.GetOrgCodes in Load to build OrgCode.
        /// </summary>
        string StationCode;//当前部门Code
        CusProgressBarControlForm progressBar;
        string ExportName;//导出文件名
        HproseHttpClient Client;//调用webservice的handle
        
        /// <summary>
        /// Security-center helper created in the constructor alongside bll.
        /// </summary>
        SecurityCenterBll SecurityBll;

        /// <summary>
        /// Designer container for components created by InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        /// <summary>
        /// Designer binding source.
        /// </summary>
        private System.Windows.Forms.BindingSource bdsExpFrontOpInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colIssuestatus;
        private DevExpress.XtraGrid.Columns.GridColumn colSign;
        /// <summary>
        /// Designer binding source.
        /// </summary>
        private System.Windows.Forms.BindingSource bdsWaybill;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentOpOrg;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentOpCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentOpTime;
        private DevExpress.XtraGrid.Columns.GridColumn colIssueType;
        private DevExpress.XtraGrid.Columns.GridColumn colIssueRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colIssueReportTime;
        private DevExpress.XtraGrid.Columns.GridColumn colIssueReportOrg;
        private DevExpress.XtraGrid.Columns.GridColumn colSign1;
        private DevExpress.XtraGrid.Columns.GridColumn colIssuestatus1;
        private DevExpress.XtraGrid.Columns.GridColumn colWaybillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colWaybillType;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateOrg;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateUser;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colModifyTime;
        private DevExpress.XtraGrid.Columns.GridColumn colVersionNo;
        private DevExpress.XtraGrid.Columns.GridColumn colContainerNo;
        private DevExpress.XtraGrid.Columns.GridColumn colExpType;
        private DevExpress.XtraGrid.Columns.GridColumn colAuxOpCode;
        private DevExpress.XtraGrid.Columns.GridColumn colUploadTime;
        private DevExpress.XtraGrid.Columns.GridColumn colFrequen;
        private DevExpress.XtraGrid.Columns.GridColumn colSignType;
        private DevExpress.XtraGrid.Columns.GridColumn colRecieverSign;
        private DevExpress.XtraGrid.Columns.GridColumn colIoType;
        private DevExpress.XtraGrid.Columns.GridColumn colHandonType;
        private DevExpress.XtraGrid.Columns.GridColumn colOpCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentOpOrgName;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentOpName;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateOrgName;
        private DevExpress.XtraGrid.Columns.GridColumn colIssueReportOrgName;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colAuxOpCodeName;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSignName;
        private DevExpress.XtraGrid.Columns.GridColumn colIsIssuestatusName;
        private DevExpress.XtraGrid.Columns.GridColumn colNextOrgName;
        private DevExpress.XtraGrid.Columns.GridColumn colPreOrgName;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        /// <summary>
        /// Grid control on one tab; its view gvWaybill is set up in Load the same way as gvDetail.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcWaybill;
        /// <summary>
        /// Initialised by GridViewHelper in Load, switched to multi-cell selection and given the
        /// same display-text handler as gvDetail.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvWaybill;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        /// <summary>
        /// Multi-line editor declared by the designer alongside the second tab's query buttons.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit txtWayBillNo;
        private DevExpress.XtraEditors.SimpleButton btnExport1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SimpleButton btnQuery1;
        /// <summary>
        /// Operation-code lookup filled by OpCodeData.InitOpCode in Load with the same false
        /// argument as lupOpCode.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lupOpCode2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup Group;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentOpOrg1;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentOpCode1;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentOpTime1;
        private DevExpress.XtraGrid.Columns.GridColumn colIssueType1;
        private DevExpress.XtraGrid.Columns.GridColumn colIssueRemark1;
        private DevExpress.XtraGrid.Columns.GridColumn colIssueReportTime1;
        private DevExpress.XtraGrid.Columns.GridColumn colIssueReportOrg1;
        private DevExpress.XtraGrid.Columns.GridColumn colSign2;
        private DevExpress.XtraGrid.Columns.GridColumn colIssuestatus2;
        private DevExpress.XtraGrid.Columns.GridColumn colWaybillNo1;
        private DevExpress.XtraGrid.Columns.GridColumn colWeight1;
        private DevExpress.XtraGrid.Columns.GridColumn colWaybillType1;
        private DevExpress.XtraGrid.Columns.GridColumn colEffectiveType1;
        private DevExpress.XtraGrid.Columns.GridColumn colDesOrg1;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateOrg1;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateUser1;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateTime1;
        private DevExpress.XtraGrid.Columns.GridColumn colModifyTime1;
        private DevExpress.XtraGrid.Columns.GridColumn colVersionNo1;
        private DevExpress.XtraGrid.Columns.GridColumn colContainerNo1;
        private DevExpress.XtraGrid.Columns.GridColumn colExpType1;
        private DevExpress.XtraGrid.Columns.GridColumn colAuxOpCode1;
        private DevExpress.XtraGrid.Columns.GridColumn colCusCode1;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpCode1;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpName1;
        private DevExpress.XtraGrid.Columns.GridColumn colUploadTime1;
        private DevExpress.XtraGrid.Columns.GridColumn colFrequen1;
        private DevExpress.XtraGrid.Columns.GridColumn colSignType1;
        private DevExpress.XtraGrid.Columns.GridColumn colRecieverSign1;
        private DevExpress.XtraGrid.Columns.GridColumn colNextOrg1;
        private DevExpress.XtraGrid.Columns.GridColumn colPreOrg1;
        private DevExpress.XtraGrid.Columns.GridColumn colIoType1;
        private DevExpress.XtraGrid.Columns.GridColumn colHandonType1;
        private DevExpress.XtraGrid.Columns.GridColumn colOpCode1;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentOpOrgName1;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentOpName1;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateOrgName1;
        private DevExpress.XtraGrid.Columns.GridColumn colIssueReportOrgName1;
        private DevExpress.XtraGrid.Columns.GridColumn colEffectiveTypeName1;
        private DevExpress.XtraGrid.Columns.GridColumn colCusName1;
        private DevExpress.XtraGrid.Columns.GridColumn colDesOrgName1;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateUserName1;
        private DevExpress.XtraGrid.Columns.GridColumn colAuxOpCodeName1;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSignName1;
        private DevExpress.XtraGrid.Columns.GridColumn colIsIssuestatusName1;
        private DevExpress.XtraGrid.Columns.GridColumn colNextOrgName1;
        private DevExpress.XtraGrid.Columns.GridColumn colPreOrgName1;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentOpOrg2;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentOpCode2;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentOpTime2;
        private DevExpress.XtraGrid.Columns.GridColumn colIssueType2;
        private DevExpress.XtraGrid.Columns.GridColumn colIssueRemark2;
        private DevExpress.XtraGrid.Columns.GridColumn colIssueReportTime2;
        private DevExpress.XtraGrid.Columns.GridColumn colIssueReportOrg2;
        private DevExpress.XtraGrid.Columns.GridColumn colSign3;
        private DevExpress.XtraGrid.Columns.GridColumn colIssuestatus3;
        private DevExpress.XtraGrid.Columns.GridColumn colWaybillNo2;
        private DevExpress.XtraGrid.Columns.GridColumn colWeight2;
        private DevExpress.XtraGrid.Columns.GridColumn colWaybillType2;
        private DevExpress.XtraGrid.Columns.GridColumn colEffectiveType2;
        private DevExpress.XtraGrid.Columns.GridColumn colDesOrg2;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateOrg2;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateUser2;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateTime2;
        private DevExpress.XtraGrid.Columns.GridColumn colModifyTime2;
        private DevExpress.XtraGrid.Columns.GridColumn colVersionNo2;
        private DevExpress.XtraGrid.Columns.GridColumn colContainerNo2;
        private DevExpress.XtraGrid.Columns.GridColumn colExpType2;
        private DevExpress.XtraGrid.Columns.GridColumn colAuxOpCode2;
        private DevExpress.XtraGrid.Columns.GridColumn colCusCode2;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpCode2;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpName2;
        private DevExpress.XtraGrid.Columns.GridColumn colUploadTime2;
        private DevExpress.XtraGrid.Columns.GridColumn colFrequen2;
        private DevExpress.XtraGrid.Columns.GridColumn colSignType2;
        private DevExpress.XtraGrid.Columns.GridColumn colRecieverSign2;
        private DevExpress.XtraGrid.Columns.GridColumn colNextOrg2;
        private DevExpress.XtraGrid.Columns.GridColumn colPreOrg2;
        private DevExpress.XtraGrid.Columns.GridColumn colIoType2;
        private DevExpress.XtraGrid.Columns.GridColumn colHandonType2;
        private DevExpress.XtraGrid.Columns.GridColumn colOpCode2;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentOpOrgName2;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentOpName2;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateOrgName2;
        private DevExpress.XtraGrid.Columns.GridColumn colIssueReportOrgName2;
        private DevExpress.XtraGrid.Columns.GridColumn colEffectiveTypeName2;
        private DevExpress.XtraGrid.Columns.GridColumn colCusName2;
        private DevExpress.XtraGrid.Columns.GridColumn colDesOrgName2;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateUserName2;
        private DevExpress.XtraGrid.Columns.GridColumn colAuxOpCodeName2;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSignName2;
        private DevExpress.XtraGrid.Columns.GridColumn colIsIssuestatusName2;
        private DevExpress.XtraGrid.Columns.GridColumn colNextOrgName2;
        private DevExpress.XtraGrid.Columns.GridColumn colPreOrgName2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// Grid control whose view gvDetail is configured in Load.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcDetail;
        /// <summary>
        /// Initialised by GridViewHelper in Load, set to multi-cell selection, and its
        /// CustomColumnDisplayText event is handled by gvDetail_CustomColumnDisplayText, which
        /// gvWaybill shares.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetail;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.CheckEdit chkBranch;
        /// <summary>
        /// Operation-code lookup filled by OpCodeData.InitOpCode in Load.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lupOpCode;
        /// <summary>
        /// Set in Load to the value parsed from UtilityHelper.FormatEndTime for the current moment.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtEndTime;
        /// <summary>
        /// Set in Load to the value parsed from UtilityHelper.FormatBeginTime for the current
        /// moment.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtStartTime;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentOpOrg3;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentOpCode3;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentOpTime3;
        private DevExpress.XtraGrid.Columns.GridColumn colIssueType3;
        private DevExpress.XtraGrid.Columns.GridColumn colIssueRemark3;
        private DevExpress.XtraGrid.Columns.GridColumn colIssueReportTime3;
        private DevExpress.XtraGrid.Columns.GridColumn colIssueReportOrg3;
        private DevExpress.XtraGrid.Columns.GridColumn colSign4;
        private DevExpress.XtraGrid.Columns.GridColumn colIssuestatus4;
        private DevExpress.XtraGrid.Columns.GridColumn colWaybillNo3;
        private DevExpress.XtraGrid.Columns.GridColumn colWeight3;
        private DevExpress.XtraGrid.Columns.GridColumn colWaybillType3;
        private DevExpress.XtraGrid.Columns.GridColumn colEffectiveType3;
        private DevExpress.XtraGrid.Columns.GridColumn colDesOrg3;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateOrg3;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateUser3;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateTime3;
        private DevExpress.XtraGrid.Columns.GridColumn colModifyTime3;
        private DevExpress.XtraGrid.Columns.GridColumn colVersionNo3;
        private DevExpress.XtraGrid.Columns.GridColumn colContainerNo3;
        private DevExpress.XtraGrid.Columns.GridColumn colExpType3;
        private DevExpress.XtraGrid.Columns.GridColumn colAuxOpCode3;
        private DevExpress.XtraGrid.Columns.GridColumn colCusCode3;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpCode3;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpName3;
        private DevExpress.XtraGrid.Columns.GridColumn colUploadTime3;
        private DevExpress.XtraGrid.Columns.GridColumn colFrequen3;
        private DevExpress.XtraGrid.Columns.GridColumn colSignType3;
        private DevExpress.XtraGrid.Columns.GridColumn colRecieverSign3;
        private DevExpress.XtraGrid.Columns.GridColumn colNextOrg3;
        private DevExpress.XtraGrid.Columns.GridColumn colPreOrg3;
        private DevExpress.XtraGrid.Columns.GridColumn colIoType3;
        private DevExpress.XtraGrid.Columns.GridColumn colHandonType3;
        private DevExpress.XtraGrid.Columns.GridColumn colOpCode3;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentOpOrgName3;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentOpName3;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateOrgName3;
        private DevExpress.XtraGrid.Columns.GridColumn colIssueReportOrgName3;
        private DevExpress.XtraGrid.Columns.GridColumn colEffectiveTypeName3;
        private DevExpress.XtraGrid.Columns.GridColumn colCusName3;
        private DevExpress.XtraGrid.Columns.GridColumn colDesOrgName3;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateUserName3;
        private DevExpress.XtraGrid.Columns.GridColumn colAuxOpCodeName3;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSignName3;
        private DevExpress.XtraGrid.Columns.GridColumn colIsIssuestatusName3;
        private DevExpress.XtraGrid.Columns.GridColumn colNextOrgName3;
        private DevExpress.XtraGrid.Columns.GridColumn colPreOrgName3;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentOpOrg4;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentOpCode4;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentOpTime4;
        private DevExpress.XtraGrid.Columns.GridColumn colIssueType4;
        private DevExpress.XtraGrid.Columns.GridColumn colIssueRemark4;
        private DevExpress.XtraGrid.Columns.GridColumn colIssueReportTime4;
        private DevExpress.XtraGrid.Columns.GridColumn colIssueReportOrg4;
        private DevExpress.XtraGrid.Columns.GridColumn colSign5;
        private DevExpress.XtraGrid.Columns.GridColumn colIssuestatus5;
        private DevExpress.XtraGrid.Columns.GridColumn colWaybillNo4;
        private DevExpress.XtraGrid.Columns.GridColumn colWeight4;
        private DevExpress.XtraGrid.Columns.GridColumn colWaybillType4;
        private DevExpress.XtraGrid.Columns.GridColumn colEffectiveType4;
        private DevExpress.XtraGrid.Columns.GridColumn colDesOrg4;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateOrg4;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateUser4;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateTime4;
        private DevExpress.XtraGrid.Columns.GridColumn colModifyTime4;
        private DevExpress.XtraGrid.Columns.GridColumn colVersionNo4;
        private DevExpress.XtraGrid.Columns.GridColumn colContainerNo4;
        private DevExpress.XtraGrid.Columns.GridColumn colExpType4;
        private DevExpress.XtraGrid.Columns.GridColumn colAuxOpCode4;
        private DevExpress.XtraGrid.Columns.GridColumn colCusCode4;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpCode4;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpName4;
        private DevExpress.XtraGrid.Columns.GridColumn colUploadTime4;
        private DevExpress.XtraGrid.Columns.GridColumn colFrequen4;
        private DevExpress.XtraGrid.Columns.GridColumn colSignType4;
        private DevExpress.XtraGrid.Columns.GridColumn colRecieverSign4;
        private DevExpress.XtraGrid.Columns.GridColumn colNextOrg4;
        private DevExpress.XtraGrid.Columns.GridColumn colPreOrg4;
        private DevExpress.XtraGrid.Columns.GridColumn colIoType4;
        private DevExpress.XtraGrid.Columns.GridColumn colHandonType4;
        private DevExpress.XtraGrid.Columns.GridColumn colOpCode4;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentOpOrgName4;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentOpName4;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateOrgName4;
        private DevExpress.XtraGrid.Columns.GridColumn colIssueReportOrgName4;
        private DevExpress.XtraGrid.Columns.GridColumn colEffectiveTypeName4;
        private DevExpress.XtraGrid.Columns.GridColumn colCusName4;
        private DevExpress.XtraGrid.Columns.GridColumn colDesOrgName4;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateUserName4;
        private DevExpress.XtraGrid.Columns.GridColumn colAuxOpCodeName4;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSignName4;
        private DevExpress.XtraGrid.Columns.GridColumn colIsIssuestatusName4;
        private DevExpress.XtraGrid.Columns.GridColumn colNextOrgName4;
        private DevExpress.XtraGrid.Columns.GridColumn colPreOrgName4;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        /// <summary>
        /// Label whose Text is assigned a fixed string in Load.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl txtWaybill;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        /// <summary>
        /// Autocomplete box bound to the branch list in Load; its Tag carries the organization code
        /// that tbOrgCode_Leave validates, while its Text carries what the user sees.
        /// </summary>
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox tbOrgCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.Columns.GridColumn colPreOrg;
        private DevExpress.XtraGrid.Columns.GridColumn colPreOrgName5;
        private DevExpress.XtraGrid.Columns.GridColumn colExistName;
        private DevExpress.XtraEditors.MemoEdit notExist;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        /// <summary>
        /// Second autocomplete box bound to the branch list in Load and wired to its own
        /// ItemSelected, EditValueChanged and Leave handlers there, following the same Tag pattern
        /// as tbOrgCode.
        /// </summary>
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox tbOrgCode1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.CheckEdit chkBranch1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpCode;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpName;
        private DevExpress.XtraEditors.PanelControl panelControl3;

        /// <summary>
        /// Builds the form's designer controls, then the helpers and empty collections, and reads
        /// the station id and service address; it needs AuthManager.AuthUserInfo and the
        /// "Operation" service configuration to be available, otherwise the member accesses on them
        /// throw NullReferenceException.
        /// </summary>
        public FrmInExpress()
        {
            // Must run before anything else touches a control field, because the designer fields
            // are null until InitializeComponent creates them.
            InitializeComponent();
            Address = String.Empty;

            //创建登录取权限的实例
            SecurityBll = new SecurityCenterBll();
            // Created here but first used in Load, so GetSettObject and GetOrgCodes are not called
            // until the form loads.
            bll = new LhUsersBll();
            // Empty placeholders keep SettObjects and OrgCode non-null between construction and
            // Load; with OrgCode empty, any Leave check before Load would clear the box.
            SettObjects = new Dictionary<string, string>();
            OrgCode = new List<string>();
            // Starts in the true state.
            stop = true;

            // Read once at construction, so a station change after the form is created is not
            // reflected in OrgCode.
            StationCode = AuthManager.AuthUserInfo.StationId;//获取当前部门id

            // GetServiceElement looks the element up by the "Operation" name; a null result would
            // make the next line throw.
            ServiceElement elem = ServiceConfigs.GetServiceElement("Operation");
            Address = elem.ServiceAddress;
        }

        /// <summary>
        /// Prepares the form when it first loads: sets the default date range, binds both
        /// autocomplete boxes and operation-code lookups, configures both grid views, loads the
        /// settlement and organization data, and wires closing and organization-box events.
        /// </summary>
        private void FrmInExpress_Load(object sender, EventArgs e)
        {
            // The start time is built from DateTime.Now by UtilityHelper.FormatBeginTime and
            // parsed back with DateTime.Parse, so that formatter's string must be parseable under
            // the current culture or Load throws FormatException.
            dtStartTime.Value = DateTime.Parse(UtilityHelper.FormatBeginTime(System.DateTime.Now));
            // The end time comes from the same moment through FormatEndTime, so both pickers are
            // seeded from one call to DateTime.Now each and share its day.
            dtEndTime.Value = DateTime.Parse(UtilityHelper.FormatEndTime(System.DateTime.Now));

            // Both organization boxes get the same branch data source, so a selection in either
            // yields a DataRowView with the columns read in the ItemSelected handlers.
            AutoCompleteHelper.InitBranch(tbOrgCode);//绑定机构模糊查询
            AutoCompleteHelper.InitBranch(tbOrgCode1);//绑定机构模糊查询

            // Both lookups are filled by the same helper with false as the second argument, so
            // they offer the same operation-code list.
            OpCodeData.InitOpCode(lupOpCode, false);
            OpCodeData.InitOpCode(lupOpCode2, false);
            // Both views get the shared grid defaults first; the multi-select settings at the end
            // of Load are applied afterwards and so take precedence over anything the helper set
            // for selection.
            GridViewHelper.InitGridView(gvDetail);
            GridViewHelper.InitGridView(gvWaybill);

            // One handler formats display text for both views, so a change to
            // gvDetail_CustomColumnDisplayText affects both tabs.
            gvDetail.CustomColumnDisplayText += gvDetail_CustomColumnDisplayText;
            gvWaybill.CustomColumnDisplayText += gvDetail_CustomColumnDisplayText;


            // Replaces the empty dictionary created in the constructor with the BLL result.
            SettObjects = bll.GetSettObject();
            txtWaybill.Text = "作废";
            // Must be loaded before the user can leave an organization box, because the Leave
            // handlers compare the box's Tag against this list.
            OrgCode = bll.GetOrgCodes(StationCode);//组织机构code
          
            //绑定关闭事件
            this.FormClosing += FrmInExpress_FormClosing;

            // ItemSelected stores the chosen row's ORG_CODE in Tag, EditValueChanged keeps Tag
            // equal to the trimmed text, and Leave clears the text when Tag is not a known code;
            // together they make Tag the value that is validated.
            tbOrgCode.ItemSelected += tbOrgCode_ItemSelected;

            tbOrgCode.EditValueChanged += tbOrgCode_EditValueChanged;
            tbOrgCode.Leave += tbOrgCode_Leave;
            // Load runs on the UI thread, so this Invoke executes the delegate synchronously; it
            // seeds Tag from the box's current trimmed text so the Leave check has a value even
            // when the user never edits the box.
            tbOrgCode.Invoke(new ThreadStart(()
                =>
                {
                    tbOrgCode.Tag = tbOrgCode.Text.Trim();
                }));

            // Same wiring as tbOrgCode, pointing at this box's own set of handlers.
            tbOrgCode1.ItemSelected += tbOrgCode1_ItemSelected;

            tbOrgCode1.EditValueChanged += tbOrgCode1_EditValueChanged;
            tbOrgCode1.Leave += tbOrgCode1_Leave;
            // Seeds tbOrgCode1's Tag from its current trimmed text, mirroring the call for
            // tbOrgCode.
            tbOrgCode1.Invoke(new ThreadStart(()
                =>
                {
                    tbOrgCode1.Tag = tbOrgCode1.Text.Trim();
                }));
            // CellSelect with MultiSelect lets the user select ranges of individual cells rather
            // than whole rows in both grids.
            gvDetail.OptionsSelection.MultiSelect = true;
            gvDetail.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            gvWaybill.OptionsSelection.MultiSelect = true;
            gvWaybill.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
        }

        /// <summary>
        /// Clears the box when its Tag is null or is not among the station's organization codes;
        /// for example, typing "ZZ9" that is absent from OrgCode leaves Tag "ZZ9", and on leaving
        /// the text is emptied.
        /// </summary>
        private void tbOrgCode_Leave(object sender, EventArgs e)
        {
            // The null test comes first so Tag.ToString() is only called on a non-null Tag;
            // Contains is an exact, case-sensitive string match.
            if (tbOrgCode.Tag == null || !OrgCode.Contains(tbOrgCode.Tag.ToString()))
            {
                // Only Text is reset here; Tag is not assigned in this handler.
                tbOrgCode.Text = string.Empty;
            }
        }

        /// <summary>
        /// Keeps Tag in step with typed text, trimming it so input such as " A01 " is validated as
        /// "A01" in the Leave handler.
        /// </summary>
        private void tbOrgCode_EditValueChanged(object sender, EventArgs e)
        {
            tbOrgCode.Tag = tbOrgCode.Text.Trim();
        }

        /// <summary>
        /// Handles a pick from the autocomplete list: a DataRowView item puts its "id" value in the
        /// visible text and its "ORG_CODE" value in Tag, and any other item falls back to using the
        /// current text as Tag.
        /// </summary>
        private void tbOrgCode_ItemSelected(object obj)
        {

            // The as cast yields null for anything that is not a DataRowView, which sends control
            // to the fallback branch instead of throwing.
            DataRowView drv = obj as DataRowView;
            if (drv != null)
            {
                // Text is assigned before Tag, so even if setting Text raises EditValueChanged and
                // overwrites Tag with the text, the next line leaves Tag holding ORG_CODE;
                // swapping the two lines would lose the code.
                tbOrgCode.Text = drv["id"] as string;
                // as string gives null when the column value is not a string, such as DBNull, and
                // a null Tag makes the Leave handler clear the box.
                tbOrgCode.Tag = drv["ORG_CODE"] as string;
            }
            else
            {
                // Unlike EditValueChanged, this fallback copies Text without trimming, so
                // surrounding spaces stay in Tag and would fail the exact match in the Leave
                // check.
                tbOrgCode.Tag = tbOrgCode.Text;
            }
        }
    }
}
