/*
 * Builds a two-tab form from resource-string lookups: one tab filters by date range, org,
 * operation and a branch checkbox over a detail grid bound to bdsExpFrontOpInfo, and the other
 * takes typed waybill numbers into gcWaybill, with a read-only memo beside them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using Midero.Common;
using Midero.Client.Common;
using Midero.Entity;
using NORRAREL.SecurityCenter.Core;
using Operation.Model;
using Midero.Client.WaybillSelect;
using System.Data.SqlClient;
using Hprose.Client;
using Midero.Client.Common.SelectStipulateType;
using NORRAREL.Framework.Client.Net;
using Midero.BLL;
using Midero.Entity.Base;
using Midero.Cache.Data;
using DevExpress.Utils.Menu;
using NORRAREL.SecurityCenter.Model.Query;
using NORRAREL.SecurityCenter.WebService.Security;
using NORRAREL.SecurityCenter.Model.Result;
using Midero.Cache;

namespace Midero.Client.ExpUltraZoneClient
{
    public partial class FrmInExpress : FrmBase
    {
        /// <summary>
        /// Property setup sits between the BeginInit/SuspendLayout and EndInit/ResumeLayout calls
        /// so the grids and layouts apply it once. It also wires the Load, button, waybill-text and
        /// end-date events to handlers of this class.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            bdsExpFrontOpInfo = new System.Windows.Forms.BindingSource();
            bdsWaybill = new System.Windows.Forms.BindingSource();
            layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            colIssuestatus = new DevExpress.XtraGrid.Columns.GridColumn();
            colSign = new DevExpress.XtraGrid.Columns.GridColumn();
            colCurrentOpOrg = new DevExpress.XtraGrid.Columns.GridColumn();
            colCurrentOpCode = new DevExpress.XtraGrid.Columns.GridColumn();
            colCurrentOpTime = new DevExpress.XtraGrid.Columns.GridColumn();
            colIssueType = new DevExpress.XtraGrid.Columns.GridColumn();
            colIssueRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            colIssueReportTime = new DevExpress.XtraGrid.Columns.GridColumn();
            colIssueReportOrg = new DevExpress.XtraGrid.Columns.GridColumn();
            colSign1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colIssuestatus1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colWaybillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            colWaybillType = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreateOrg = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            colModifyTime = new DevExpress.XtraGrid.Columns.GridColumn();
            colVersionNo = new DevExpress.XtraGrid.Columns.GridColumn();
            colContainerNo = new DevExpress.XtraGrid.Columns.GridColumn();
            colExpType = new DevExpress.XtraGrid.Columns.GridColumn();
            colAuxOpCode = new DevExpress.XtraGrid.Columns.GridColumn();
            colUploadTime = new DevExpress.XtraGrid.Columns.GridColumn();
            colFrequen = new DevExpress.XtraGrid.Columns.GridColumn();
            colSignType = new DevExpress.XtraGrid.Columns.GridColumn();
            colRecieverSign = new DevExpress.XtraGrid.Columns.GridColumn();
            colIoType = new DevExpress.XtraGrid.Columns.GridColumn();
            colHandonType = new DevExpress.XtraGrid.Columns.GridColumn();
            colOpCode = new DevExpress.XtraGrid.Columns.GridColumn();
            colCurrentOpOrgName = new DevExpress.XtraGrid.Columns.GridColumn();
            colCurrentOpName = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreateOrgName = new DevExpress.XtraGrid.Columns.GridColumn();
            colIssueReportOrgName = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreateUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            colAuxOpCodeName = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsSignName = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsIssuestatusName = new DevExpress.XtraGrid.Columns.GridColumn();
            colNextOrgName = new DevExpress.XtraGrid.Columns.GridColumn();
            colPreOrgName = new DevExpress.XtraGrid.Columns.GridColumn();
            xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            gcWaybill = new DevExpress.XtraGrid.GridControl();
            gvWaybill = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            colExistName = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colCurrentOpOrg1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCurrentOpCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCurrentOpTime1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colIssueType1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colIssueRemark1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colIssueReportTime1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colIssueReportOrg1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSign2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colIssuestatus2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colWaybillNo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colWeight1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colWaybillType1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colEffectiveType1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colDesOrg1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreateOrg1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreateUser1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreateTime1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colModifyTime1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colVersionNo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colContainerNo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colExpType1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colAuxOpCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCusCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colEmpCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colEmpName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colUploadTime1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colFrequen1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSignType1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colRecieverSign1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colNextOrg1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colPreOrg1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colIoType1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colHandonType1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colOpCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCurrentOpOrgName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCurrentOpName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreateOrgName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colIssueReportOrgName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colEffectiveTypeName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCusName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colDesOrgName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreateUserName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colAuxOpCodeName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsSignName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsIssuestatusName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colNextOrgName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colPreOrgName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            chkBranch1 = new DevExpress.XtraEditors.CheckEdit();
            btnClear = new DevExpress.XtraEditors.SimpleButton();
            tbOrgCode1 = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            notExist = new DevExpress.XtraEditors.MemoEdit();
            txtWaybill = new DevExpress.XtraEditors.LabelControl();
            txtWayBillNo = new DevExpress.XtraEditors.MemoEdit();
            btnExport1 = new DevExpress.XtraEditors.SimpleButton();
            label2 = new System.Windows.Forms.Label();
            btnQuery1 = new DevExpress.XtraEditors.SimpleButton();
            lupOpCode2 = new DevExpress.XtraEditors.LookUpEdit();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            Group = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            colCurrentOpOrg2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCurrentOpCode2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCurrentOpTime2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colIssueType2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colIssueRemark2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colIssueReportTime2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colIssueReportOrg2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSign3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colIssuestatus3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colWaybillNo2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colWeight2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colWaybillType2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colEffectiveType2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colDesOrg2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreateOrg2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreateUser2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreateTime2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colModifyTime2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colVersionNo2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colContainerNo2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colExpType2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colAuxOpCode2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCusCode2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colEmpCode2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colEmpName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colUploadTime2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colFrequen2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSignType2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colRecieverSign2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colNextOrg2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colPreOrg2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colIoType2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colHandonType2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colOpCode2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCurrentOpOrgName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCurrentOpName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreateOrgName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colIssueReportOrgName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colEffectiveTypeName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCusName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colDesOrgName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreateUserName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colAuxOpCodeName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsSignName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsIssuestatusName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colNextOrgName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colPreOrgName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            tbOrgCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            gcDetail = new DevExpress.XtraGrid.GridControl();
            gvDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            colEmpCode = new DevExpress.XtraGrid.Columns.GridColumn();
            colEmpName = new DevExpress.XtraGrid.Columns.GridColumn();
            colPreOrg = new DevExpress.XtraGrid.Columns.GridColumn();
            colPreOrgName5 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colCurrentOpOrg3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCurrentOpCode3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCurrentOpTime3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colIssueType3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colIssueRemark3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colIssueReportTime3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colIssueReportOrg3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSign4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colIssuestatus4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colWaybillNo3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colWeight3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colWaybillType3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colEffectiveType3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colDesOrg3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreateOrg3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreateUser3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreateTime3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colModifyTime3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colVersionNo3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colContainerNo3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colExpType3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colAuxOpCode3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCusCode3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colEmpCode3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colEmpName3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colUploadTime3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colFrequen3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSignType3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colRecieverSign3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colNextOrg3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colPreOrg3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colIoType3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colHandonType3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colOpCode3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCurrentOpOrgName3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCurrentOpName3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreateOrgName3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colIssueReportOrgName3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colEffectiveTypeName3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCusName3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colDesOrgName3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreateUserName3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colAuxOpCodeName3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsSignName3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsIssuestatusName3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colNextOrgName3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colPreOrgName3 = new DevExpress.XtraGrid.Columns.GridColumn();
            btnExport = new DevExpress.XtraEditors.SimpleButton();
            btnQuery = new DevExpress.XtraEditors.SimpleButton();
            chkBranch = new DevExpress.XtraEditors.CheckEdit();
            lupOpCode = new DevExpress.XtraEditors.LookUpEdit();
            dtEndTime = new System.Windows.Forms.DateTimePicker();
            dtStartTime = new System.Windows.Forms.DateTimePicker();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            colCurrentOpOrg4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCurrentOpCode4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCurrentOpTime4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colIssueType4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colIssueRemark4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colIssueReportTime4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colIssueReportOrg4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSign5 = new DevExpress.XtraGrid.Columns.GridColumn();
            colIssuestatus5 = new DevExpress.XtraGrid.Columns.GridColumn();
            colWaybillNo4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colWeight4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colWaybillType4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colEffectiveType4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colDesOrg4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreateOrg4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreateUser4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreateTime4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colModifyTime4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colVersionNo4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colContainerNo4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colExpType4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colAuxOpCode4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCusCode4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colEmpCode4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colEmpName4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colUploadTime4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colFrequen4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSignType4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colRecieverSign4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colNextOrg4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colPreOrg4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colIoType4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colHandonType4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colOpCode4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCurrentOpOrgName4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCurrentOpName4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreateOrgName4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colIssueReportOrgName4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colEffectiveTypeName4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCusName4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colDesOrgName4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreateUserName4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colAuxOpCodeName4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsSignName4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsIssuestatusName4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colNextOrgName4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colPreOrgName4 = new DevExpress.XtraGrid.Columns.GridColumn();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            panelControl3 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(bdsExpFrontOpInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bdsWaybill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem15)).BeginInit();
            xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gcWaybill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvWaybill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl2)).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControl2)).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(chkBranch1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tbOrgCode1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(notExist.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtWayBillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lupOpCode2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Group)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
            xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(tbOrgCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gcDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lupOpCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl1)).BeginInit();
            xtraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(panelControl3)).BeginInit();
            panelControl3.SuspendLayout();
            SuspendLayout();
            // 
            // bdsExpFrontOpInfo
            // 
            bdsExpFrontOpInfo.DataSource = typeof(Operation.Model.ExpFrontOpInfo);
            // 
            // bdsWaybill
            // 
            bdsWaybill.DataSource = typeof(Operation.Model.ExpFrontOpInfo);
            // 
            // layoutControlItem15
            // 
            layoutControlItem15.CustomizationFormText = ResourceStrings.StringTable.ol99ukmDA(4802);
            layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            layoutControlItem15.Name = ResourceStrings.StringTable.ol99ukmDA(10282);
            layoutControlItem15.Size = new System.Drawing.Size(263, 24);
            layoutControlItem15.Text = ResourceStrings.StringTable.ol99ukmDA(4802);
            layoutControlItem15.TextSize = new System.Drawing.Size(96, 14);
            // 
            // colIssuestatus
            // 
            colIssuestatus.AppearanceCell.Options.UseTextOptions = true;
            colIssuestatus.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colIssuestatus.AppearanceHeader.Options.UseTextOptions = true;
            colIssuestatus.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colIssuestatus.Caption = ResourceStrings.StringTable.ol99ukmDA(10324);
            colIssuestatus.FieldName = ResourceStrings.StringTable.ol99ukmDA(10338);
            colIssuestatus.Name = ResourceStrings.StringTable.ol99ukmDA(10376);
            colIssuestatus.Visible = true;
            colIssuestatus.VisibleIndex = 1;
            colIssuestatus.Width = 80;
            // 
            // colSign
            // 
            colSign.AppearanceCell.Options.UseTextOptions = true;
            colSign.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colSign.AppearanceHeader.Options.UseTextOptions = true;
            colSign.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colSign.Caption = ResourceStrings.StringTable.ol99ukmDA(10408);
            colSign.FieldName = ResourceStrings.StringTable.ol99ukmDA(10420);
            colSign.Name = ResourceStrings.StringTable.ol99ukmDA(10444);
            colSign.Visible = true;
            colSign.VisibleIndex = 1;
            // 
            // colCurrentOpOrg
            // 
            colCurrentOpOrg.FieldName = ResourceStrings.StringTable.ol99ukmDA(10462);
            colCurrentOpOrg.Name = ResourceStrings.StringTable.ol99ukmDA(10490);
            colCurrentOpOrg.Visible = true;
            colCurrentOpOrg.VisibleIndex = 0;
            // 
            // colCurrentOpCode
            // 
            colCurrentOpCode.AppearanceCell.Options.UseTextOptions = true;
            colCurrentOpCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colCurrentOpCode.AppearanceHeader.Options.UseTextOptions = true;
            colCurrentOpCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colCurrentOpCode.Caption = ResourceStrings.StringTable.ol99ukmDA(10524);
            colCurrentOpCode.FieldName = ResourceStrings.StringTable.ol99ukmDA(10538);
            colCurrentOpCode.Name = ResourceStrings.StringTable.ol99ukmDA(10568);
            colCurrentOpCode.Visible = true;
            colCurrentOpCode.VisibleIndex = 7;
            // 
            // colCurrentOpTime
            // 
            colCurrentOpTime.FieldName = ResourceStrings.StringTable.ol99ukmDA(10604);
            colCurrentOpTime.Name = ResourceStrings.StringTable.ol99ukmDA(10634);
            colCurrentOpTime.Visible = true;
            colCurrentOpTime.VisibleIndex = 2;
            // 
            // colIssueType
            // 
            colIssueType.FieldName = ResourceStrings.StringTable.ol99ukmDA(10670);
            colIssueType.Name = ResourceStrings.StringTable.ol99ukmDA(10692);
            colIssueType.Visible = true;
            colIssueType.VisibleIndex = 3;
            // 
            // colIssueRemark
            // 
            colIssueRemark.FieldName = ResourceStrings.StringTable.ol99ukmDA(2608);
            colIssueRemark.Name = ResourceStrings.StringTable.ol99ukmDA(10720);
            colIssueRemark.Visible = true;
            colIssueRemark.VisibleIndex = 4;
            // 
            // colIssueReportTime
            // 
            colIssueReportTime.FieldName = ResourceStrings.StringTable.ol99ukmDA(114);
            colIssueReportTime.Name = ResourceStrings.StringTable.ol99ukmDA(10752);
            colIssueReportTime.Visible = true;
            colIssueReportTime.VisibleIndex = 5;
            // 
            // colIssueReportOrg
            // 
            colIssueReportOrg.FieldName = ResourceStrings.StringTable.ol99ukmDA(2252);
            colIssueReportOrg.Name = ResourceStrings.StringTable.ol99ukmDA(10792);
            colIssueReportOrg.Visible = true;
            colIssueReportOrg.VisibleIndex = 6;
            // 
            // colSign1
            // 
            colSign1.FieldName = ResourceStrings.StringTable.ol99ukmDA(10830);
            colSign1.Name = ResourceStrings.StringTable.ol99ukmDA(10842);
            colSign1.Visible = true;
            colSign1.VisibleIndex = 7;
            // 
            // colIssuestatus1
            // 
            colIssuestatus1.FieldName = ResourceStrings.StringTable.ol99ukmDA(10862);
            colIssuestatus1.Name = ResourceStrings.StringTable.ol99ukmDA(10888);
            colIssuestatus1.Visible = true;
            colIssuestatus1.VisibleIndex = 8;
            // 
            // colWaybillNo
            // 
            colWaybillNo.AppearanceCell.Options.UseTextOptions = true;
            colWaybillNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colWaybillNo.AppearanceHeader.Options.UseTextOptions = true;
            colWaybillNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colWaybillNo.Caption = ResourceStrings.StringTable.ol99ukmDA(814);
            colWaybillNo.FieldName = ResourceStrings.StringTable.ol99ukmDA(824);
            colWaybillNo.Name = ResourceStrings.StringTable.ol99ukmDA(10922);
            colWaybillNo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, ResourceStrings.StringTable.ol99ukmDA(824), ResourceStrings.StringTable.ol99ukmDA(874))});
            colWaybillNo.Visible = true;
            colWaybillNo.VisibleIndex = 0;
            colWaybillNo.Width = 150;
            // 
            // colWaybillType
            // 
            colWaybillType.FieldName = ResourceStrings.StringTable.ol99ukmDA(10950);
            colWaybillType.Name = ResourceStrings.StringTable.ol99ukmDA(10976);
            colWaybillType.Visible = true;
            colWaybillType.VisibleIndex = 11;
            // 
            // colCreateOrg
            // 
            colCreateOrg.AppearanceCell.Options.UseTextOptions = true;
            colCreateOrg.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colCreateOrg.AppearanceHeader.Options.UseTextOptions = true;
            colCreateOrg.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colCreateOrg.Caption = ResourceStrings.StringTable.ol99ukmDA(11008);
            colCreateOrg.FieldName = ResourceStrings.StringTable.ol99ukmDA(11024);
            colCreateOrg.Name = ResourceStrings.StringTable.ol99ukmDA(11046);
            colCreateOrg.Visible = true;
            colCreateOrg.VisibleIndex = 9;
            colCreateOrg.Width = 120;
            // 
            // colCreateUser
            // 
            colCreateUser.AppearanceCell.Options.UseTextOptions = true;
            colCreateUser.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colCreateUser.AppearanceHeader.Options.UseTextOptions = true;
            colCreateUser.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colCreateUser.Caption = ResourceStrings.StringTable.ol99ukmDA(11074);
            colCreateUser.FieldName = ResourceStrings.StringTable.ol99ukmDA(11088);
            colCreateUser.Name = ResourceStrings.StringTable.ol99ukmDA(11112);
            colCreateUser.Visible = true;
            colCreateUser.VisibleIndex = 3;
            // 
            // colCreateTime
            // 
            colCreateTime.AppearanceCell.Options.UseTextOptions = true;
            colCreateTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colCreateTime.AppearanceHeader.Options.UseTextOptions = true;
            colCreateTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colCreateTime.Caption = ResourceStrings.StringTable.ol99ukmDA(11142);
            colCreateTime.DisplayFormat.FormatString = ResourceStrings.StringTable.ol99ukmDA(1032);
            colCreateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colCreateTime.FieldName = ResourceStrings.StringTable.ol99ukmDA(9908);
            colCreateTime.Name = ResourceStrings.StringTable.ol99ukmDA(11154);
            colCreateTime.OptionsColumn.AllowEdit = false;
            colCreateTime.OptionsColumn.AllowFocus = false;
            colCreateTime.Visible = true;
            colCreateTime.VisibleIndex = 2;
            colCreateTime.Width = 160;
            // 
            // colModifyTime
            // 
            colModifyTime.AppearanceCell.Options.UseTextOptions = true;
            colModifyTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colModifyTime.AppearanceHeader.Options.UseTextOptions = true;
            colModifyTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colModifyTime.Caption = ResourceStrings.StringTable.ol99ukmDA(11184);
            colModifyTime.DisplayFormat.FormatString = ResourceStrings.StringTable.ol99ukmDA(1032);
            colModifyTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colModifyTime.FieldName = ResourceStrings.StringTable.ol99ukmDA(9956);
            colModifyTime.Name = ResourceStrings.StringTable.ol99ukmDA(11196);
            colModifyTime.OptionsColumn.AllowEdit = false;
            colModifyTime.OptionsColumn.AllowFocus = false;
            colModifyTime.Visible = true;
            colModifyTime.VisibleIndex = 13;
            colModifyTime.Width = 160;
            // 
            // colVersionNo
            // 
            colVersionNo.FieldName = ResourceStrings.StringTable.ol99ukmDA(11226);
            colVersionNo.Name = ResourceStrings.StringTable.ol99ukmDA(11248);
            colVersionNo.Visible = true;
            colVersionNo.VisibleIndex = 18;
            // 
            // colContainerNo
            // 
            colContainerNo.FieldName = ResourceStrings.StringTable.ol99ukmDA(11276);
            colContainerNo.Name = ResourceStrings.StringTable.ol99ukmDA(11302);
            colContainerNo.Visible = true;
            colContainerNo.VisibleIndex = 19;
            // 
            // colExpType
            // 
            colExpType.FieldName = ResourceStrings.StringTable.ol99ukmDA(11334);
            colExpType.Name = ResourceStrings.StringTable.ol99ukmDA(11352);
            colExpType.Visible = true;
            colExpType.VisibleIndex = 20;
            // 
            // colAuxOpCode
            // 
            colAuxOpCode.AppearanceCell.Options.UseTextOptions = true;
            colAuxOpCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colAuxOpCode.AppearanceHeader.Options.UseTextOptions = true;
            colAuxOpCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colAuxOpCode.Caption = ResourceStrings.StringTable.ol99ukmDA(11376);
            colAuxOpCode.FieldName = ResourceStrings.StringTable.ol99ukmDA(11390);
            colAuxOpCode.Name = ResourceStrings.StringTable.ol99ukmDA(11420);
            colAuxOpCode.Visible = true;
            colAuxOpCode.VisibleIndex = 1;
            colAuxOpCode.Width = 80;
            // 
            // colUploadTime
            // 
            colUploadTime.AppearanceCell.Options.UseTextOptions = true;
            colUploadTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colUploadTime.AppearanceHeader.Options.UseTextOptions = true;
            colUploadTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colUploadTime.Caption = ResourceStrings.StringTable.ol99ukmDA(11448);
            colUploadTime.DisplayFormat.FormatString = ResourceStrings.StringTable.ol99ukmDA(1032);
            colUploadTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colUploadTime.FieldName = ResourceStrings.StringTable.ol99ukmDA(9932);
            colUploadTime.Name = ResourceStrings.StringTable.ol99ukmDA(11460);
            colUploadTime.OptionsColumn.AllowEdit = false;
            colUploadTime.OptionsColumn.AllowFocus = false;
            colUploadTime.Visible = true;
            colUploadTime.VisibleIndex = 14;
            colUploadTime.Width = 160;
            // 
            // colFrequen
            // 
            colFrequen.FieldName = ResourceStrings.StringTable.ol99ukmDA(11490);
            colFrequen.Name = ResourceStrings.StringTable.ol99ukmDA(11508);
            colFrequen.Visible = true;
            colFrequen.VisibleIndex = 26;
            // 
            // colSignType
            // 
            colSignType.FieldName = ResourceStrings.StringTable.ol99ukmDA(11532);
            colSignType.Name = ResourceStrings.StringTable.ol99ukmDA(11552);
            colSignType.Visible = true;
            colSignType.VisibleIndex = 27;
            // 
            // colRecieverSign
            // 
            colRecieverSign.FieldName = ResourceStrings.StringTable.ol99ukmDA(11578);
            colRecieverSign.Name = ResourceStrings.StringTable.ol99ukmDA(11606);
            colRecieverSign.Visible = true;
            colRecieverSign.VisibleIndex = 28;
            // 
            // colIoType
            // 
            colIoType.FieldName = ResourceStrings.StringTable.ol99ukmDA(11640);
            colIoType.Name = ResourceStrings.StringTable.ol99ukmDA(11656);
            colIoType.Visible = true;
            colIoType.VisibleIndex = 31;
            // 
            // colHandonType
            // 
            colHandonType.FieldName = ResourceStrings.StringTable.ol99ukmDA(11678);
            colHandonType.Name = ResourceStrings.StringTable.ol99ukmDA(11702);
            colHandonType.Visible = true;
            colHandonType.VisibleIndex = 32;
            // 
            // colOpCode
            // 
            colOpCode.FieldName = ResourceStrings.StringTable.ol99ukmDA(11732);
            colOpCode.Name = ResourceStrings.StringTable.ol99ukmDA(11748);
            colOpCode.Visible = true;
            colOpCode.VisibleIndex = 33;
            // 
            // colCurrentOpOrgName
            // 
            colCurrentOpOrgName.FieldName = ResourceStrings.StringTable.ol99ukmDA(11770);
            colCurrentOpOrgName.Name = ResourceStrings.StringTable.ol99ukmDA(11806);
            colCurrentOpOrgName.Visible = true;
            colCurrentOpOrgName.VisibleIndex = 34;
            // 
            // colCurrentOpName
            // 
            colCurrentOpName.AppearanceCell.Options.UseTextOptions = true;
            colCurrentOpName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colCurrentOpName.AppearanceHeader.Options.UseTextOptions = true;
            colCurrentOpName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colCurrentOpName.Caption = ResourceStrings.StringTable.ol99ukmDA(11848);
            colCurrentOpName.FieldName = ResourceStrings.StringTable.ol99ukmDA(11866);
            colCurrentOpName.Name = ResourceStrings.StringTable.ol99ukmDA(11896);
            colCurrentOpName.Visible = true;
            colCurrentOpName.VisibleIndex = 8;
            colCurrentOpName.Width = 100;
            // 
            // colCreateOrgName
            // 
            colCreateOrgName.AppearanceCell.Options.UseTextOptions = true;
            colCreateOrgName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colCreateOrgName.AppearanceHeader.Options.UseTextOptions = true;
            colCreateOrgName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colCreateOrgName.Caption = ResourceStrings.StringTable.ol99ukmDA(11932);
            colCreateOrgName.FieldName = ResourceStrings.StringTable.ol99ukmDA(11948);
            colCreateOrgName.Name = ResourceStrings.StringTable.ol99ukmDA(11978);
            colCreateOrgName.Visible = true;
            colCreateOrgName.VisibleIndex = 10;
            colCreateOrgName.Width = 200;
            // 
            // colIssueReportOrgName
            // 
            colIssueReportOrgName.FieldName = ResourceStrings.StringTable.ol99ukmDA(2332);
            colIssueReportOrgName.Name = ResourceStrings.StringTable.ol99ukmDA(12014);
            colIssueReportOrgName.Visible = true;
            colIssueReportOrgName.VisibleIndex = 37;
            // 
            // colCreateUserName
            // 
            colCreateUserName.AppearanceCell.Options.UseTextOptions = true;
            colCreateUserName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colCreateUserName.AppearanceHeader.Options.UseTextOptions = true;
            colCreateUserName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colCreateUserName.Caption = ResourceStrings.StringTable.ol99ukmDA(12060);
            colCreateUserName.FieldName = ResourceStrings.StringTable.ol99ukmDA(12074);
            colCreateUserName.Name = ResourceStrings.StringTable.ol99ukmDA(12106);
            colCreateUserName.Visible = true;
            colCreateUserName.VisibleIndex = 4;
            colCreateUserName.Width = 80;
            // 
            // colAuxOpCodeName
            // 
            colAuxOpCodeName.FieldName = ResourceStrings.StringTable.ol99ukmDA(11390);
            colAuxOpCodeName.Name = ResourceStrings.StringTable.ol99ukmDA(12144);
            colAuxOpCodeName.OptionsColumn.ReadOnly = true;
            colAuxOpCodeName.Visible = true;
            colAuxOpCodeName.VisibleIndex = 42;
            // 
            // colIsSignName
            // 
            colIsSignName.FieldName = ResourceStrings.StringTable.ol99ukmDA(10420);
            colIsSignName.Name = ResourceStrings.StringTable.ol99ukmDA(12180);
            colIsSignName.OptionsColumn.ReadOnly = true;
            colIsSignName.Visible = true;
            colIsSignName.VisibleIndex = 43;
            // 
            // colIsIssuestatusName
            // 
            colIsIssuestatusName.FieldName = ResourceStrings.StringTable.ol99ukmDA(10338);
            colIsIssuestatusName.Name = ResourceStrings.StringTable.ol99ukmDA(12210);
            colIsIssuestatusName.OptionsColumn.ReadOnly = true;
            colIsIssuestatusName.Visible = true;
            colIsIssuestatusName.VisibleIndex = 44;
            // 
            // colNextOrgName
            // 
            colNextOrgName.FieldName = ResourceStrings.StringTable.ol99ukmDA(1422);
            colNextOrgName.Name = ResourceStrings.StringTable.ol99ukmDA(12254);
            colNextOrgName.Visible = true;
            colNextOrgName.VisibleIndex = 45;
            // 
            // colPreOrgName
            // 
            colPreOrgName.FieldName = ResourceStrings.StringTable.ol99ukmDA(12286);
            colPreOrgName.Name = ResourceStrings.StringTable.ol99ukmDA(12310);
            colPreOrgName.Visible = true;
            colPreOrgName.VisibleIndex = 46;
            // 
            // xtraTabPage2
            // 
            xtraTabPage2.Controls.Add(gcWaybill);
            xtraTabPage2.Controls.Add(panelControl2);
            xtraTabPage2.Name = ResourceStrings.StringTable.ol99ukmDA(5648);
            xtraTabPage2.Size = new System.Drawing.Size(1154, 620);
            xtraTabPage2.Text = ResourceStrings.StringTable.ol99ukmDA(12340);
            // 
            // gcWaybill
            // 
            gcWaybill.DataSource = bdsWaybill;
            gcWaybill.Dock = System.Windows.Forms.DockStyle.Fill;
            gcWaybill.Location = new System.Drawing.Point(0, 273);
            gcWaybill.MainView = gvWaybill;
            gcWaybill.Name = ResourceStrings.StringTable.ol99ukmDA(12356);
            gcWaybill.Size = new System.Drawing.Size(1154, 347);
            gcWaybill.TabIndex = 12;
            gcWaybill.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gvWaybill,
            gridView2});
            // 
            // gvWaybill
            // 
            gvWaybill.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumn17,
            colExistName,
            gridColumn18,
            gridColumn22,
            gridColumn23,
            gridColumn24,
            gridColumn25,
            gridColumn26,
            gridColumn27,
            gridColumn28,
            gridColumn2,
            gridColumn1,
            gridColumn33,
            gridColumn34});
            gvWaybill.GridControl = gcWaybill;
            gvWaybill.Name = ResourceStrings.StringTable.ol99ukmDA(12378);
            gvWaybill.OptionsView.ColumnAutoWidth = false;
            gvWaybill.OptionsView.ShowFooter = true;
            gvWaybill.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn17
            // 
            gridColumn17.AppearanceCell.Options.UseTextOptions = true;
            gridColumn17.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn17.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn17.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn17.Caption = ResourceStrings.StringTable.ol99ukmDA(814);
            gridColumn17.FieldName = ResourceStrings.StringTable.ol99ukmDA(824);
            gridColumn17.Name = ResourceStrings.StringTable.ol99ukmDA(2372);
            gridColumn17.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, ResourceStrings.StringTable.ol99ukmDA(824), ResourceStrings.StringTable.ol99ukmDA(874))});
            gridColumn17.Visible = true;
            gridColumn17.VisibleIndex = 0;
            gridColumn17.Width = 150;
            // 
            // colExistName
            // 
            colExistName.AppearanceCell.Options.UseTextOptions = true;
            colExistName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colExistName.AppearanceHeader.Options.UseTextOptions = true;
            colExistName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colExistName.Caption = ResourceStrings.StringTable.ol99ukmDA(12400);
            colExistName.FieldName = ResourceStrings.StringTable.ol99ukmDA(12412);
            colExistName.Name = ResourceStrings.StringTable.ol99ukmDA(12434);
            // 
            // gridColumn18
            // 
            gridColumn18.AppearanceCell.Options.UseTextOptions = true;
            gridColumn18.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn18.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn18.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn18.Caption = ResourceStrings.StringTable.ol99ukmDA(11376);
            gridColumn18.FieldName = ResourceStrings.StringTable.ol99ukmDA(11390);
            gridColumn18.Name = ResourceStrings.StringTable.ol99ukmDA(2566);
            gridColumn18.Visible = true;
            gridColumn18.VisibleIndex = 1;
            gridColumn18.Width = 80;
            // 
            // gridColumn22
            // 
            gridColumn22.AppearanceCell.Options.UseTextOptions = true;
            gridColumn22.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn22.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn22.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn22.Caption = ResourceStrings.StringTable.ol99ukmDA(11142);
            gridColumn22.DisplayFormat.FormatString = ResourceStrings.StringTable.ol99ukmDA(1032);
            gridColumn22.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumn22.FieldName = ResourceStrings.StringTable.ol99ukmDA(9908);
            gridColumn22.Name = ResourceStrings.StringTable.ol99ukmDA(1990);
            gridColumn22.OptionsColumn.AllowEdit = false;
            gridColumn22.OptionsColumn.AllowFocus = false;
            gridColumn22.Visible = true;
            gridColumn22.VisibleIndex = 2;
            gridColumn22.Width = 160;
            // 
            // gridColumn23
            // 
            gridColumn23.AppearanceCell.Options.UseTextOptions = true;
            gridColumn23.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn23.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn23.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn23.Caption = ResourceStrings.StringTable.ol99ukmDA(11074);
            gridColumn23.FieldName = ResourceStrings.StringTable.ol99ukmDA(11088);
            gridColumn23.Name = ResourceStrings.StringTable.ol99ukmDA(2052);
            gridColumn23.Visible = true;
            gridColumn23.VisibleIndex = 3;
            // 
            // gridColumn24
            // 
            gridColumn24.AppearanceCell.Options.UseTextOptions = true;
            gridColumn24.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn24.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn24.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn24.Caption = ResourceStrings.StringTable.ol99ukmDA(12060);
            gridColumn24.FieldName = ResourceStrings.StringTable.ol99ukmDA(12074);
            gridColumn24.Name = ResourceStrings.StringTable.ol99ukmDA(1448);
            gridColumn24.Visible = true;
            gridColumn24.VisibleIndex = 4;
            gridColumn24.Width = 80;
            // 
            // gridColumn25
            // 
            gridColumn25.AppearanceCell.Options.UseTextOptions = true;
            gridColumn25.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn25.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn25.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn25.Caption = ResourceStrings.StringTable.ol99ukmDA(10524);
            gridColumn25.FieldName = ResourceStrings.StringTable.ol99ukmDA(11732);
            gridColumn25.Name = ResourceStrings.StringTable.ol99ukmDA(2124);
            gridColumn25.Visible = true;
            gridColumn25.VisibleIndex = 5;
            // 
            // gridColumn26
            // 
            gridColumn26.AppearanceCell.Options.UseTextOptions = true;
            gridColumn26.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn26.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn26.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn26.Caption = ResourceStrings.StringTable.ol99ukmDA(11848);
            gridColumn26.FieldName = ResourceStrings.StringTable.ol99ukmDA(11866);
            gridColumn26.Name = ResourceStrings.StringTable.ol99ukmDA(2206);
            gridColumn26.Visible = true;
            gridColumn26.VisibleIndex = 6;
            gridColumn26.Width = 200;
            // 
            // gridColumn27
            // 
            gridColumn27.AppearanceCell.Options.UseTextOptions = true;
            gridColumn27.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn27.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn27.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn27.Caption = ResourceStrings.StringTable.ol99ukmDA(12462);
            gridColumn27.FieldName = ResourceStrings.StringTable.ol99ukmDA(11024);
            gridColumn27.Name = ResourceStrings.StringTable.ol99ukmDA(896);
            // 
            // gridColumn28
            // 
            gridColumn28.AppearanceCell.Options.UseTextOptions = true;
            gridColumn28.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn28.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn28.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn28.Caption = ResourceStrings.StringTable.ol99ukmDA(12474);
            gridColumn28.FieldName = ResourceStrings.StringTable.ol99ukmDA(11948);
            gridColumn28.Name = ResourceStrings.StringTable.ol99ukmDA(12486);
            gridColumn28.Visible = true;
            gridColumn28.VisibleIndex = 7;
            gridColumn28.Width = 160;
            // 
            // gridColumn2
            // 
            gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn2.Caption = ResourceStrings.StringTable.ol99ukmDA(12514);
            gridColumn2.FieldName = ResourceStrings.StringTable.ol99ukmDA(12530);
            gridColumn2.Name = ResourceStrings.StringTable.ol99ukmDA(1144);
            gridColumn2.Width = 100;
            // 
            // gridColumn1
            // 
            gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn1.Caption = ResourceStrings.StringTable.ol99ukmDA(1406);
            gridColumn1.FieldName = ResourceStrings.StringTable.ol99ukmDA(1422);
            gridColumn1.Name = ResourceStrings.StringTable.ol99ukmDA(1082);
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 8;
            gridColumn1.Width = 200;
            // 
            // gridColumn33
            // 
            gridColumn33.AppearanceCell.Options.UseTextOptions = true;
            gridColumn33.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn33.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn33.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn33.Caption = ResourceStrings.StringTable.ol99ukmDA(11184);
            gridColumn33.DisplayFormat.FormatString = ResourceStrings.StringTable.ol99ukmDA(1032);
            gridColumn33.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumn33.FieldName = ResourceStrings.StringTable.ol99ukmDA(9956);
            gridColumn33.Name = ResourceStrings.StringTable.ol99ukmDA(12548);
            gridColumn33.OptionsColumn.AllowEdit = false;
            gridColumn33.OptionsColumn.AllowFocus = false;
            gridColumn33.Visible = true;
            gridColumn33.VisibleIndex = 9;
            gridColumn33.Width = 160;
            // 
            // gridColumn34
            // 
            gridColumn34.AppearanceCell.Options.UseTextOptions = true;
            gridColumn34.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn34.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn34.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn34.Caption = ResourceStrings.StringTable.ol99ukmDA(11448);
            gridColumn34.DisplayFormat.FormatString = ResourceStrings.StringTable.ol99ukmDA(1032);
            gridColumn34.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumn34.FieldName = ResourceStrings.StringTable.ol99ukmDA(9932);
            gridColumn34.Name = ResourceStrings.StringTable.ol99ukmDA(12576);
            gridColumn34.OptionsColumn.AllowEdit = false;
            gridColumn34.OptionsColumn.AllowFocus = false;
            gridColumn34.Visible = true;
            gridColumn34.VisibleIndex = 10;
            gridColumn34.Width = 160;
            // 
            // gridView2
            // 
            gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colCurrentOpOrg1,
            colCurrentOpCode1,
            colCurrentOpTime1,
            colIssueType1,
            colIssueRemark1,
            colIssueReportTime1,
            colIssueReportOrg1,
            colSign2,
            colIssuestatus2,
            colWaybillNo1,
            colWeight1,
            colWaybillType1,
            colEffectiveType1,
            colDesOrg1,
            colCreateOrg1,
            colCreateUser1,
            colCreateTime1,
            colModifyTime1,
            colVersionNo1,
            colContainerNo1,
            colExpType1,
            colAuxOpCode1,
            colCusCode1,
            colEmpCode1,
            colEmpName1,
            colUploadTime1,
            colFrequen1,
            colSignType1,
            colRecieverSign1,
            colNextOrg1,
            colPreOrg1,
            colIoType1,
            colHandonType1,
            colOpCode1,
            colCurrentOpOrgName1,
            colCurrentOpName1,
            colCreateOrgName1,
            colIssueReportOrgName1,
            colEffectiveTypeName1,
            colCusName1,
            colDesOrgName1,
            colCreateUserName1,
            colAuxOpCodeName1,
            colIsSignName1,
            colIsIssuestatusName1,
            colNextOrgName1,
            colPreOrgName1});
            gridView2.GridControl = gcWaybill;
            gridView2.Name = ResourceStrings.StringTable.ol99ukmDA(12604);
            // 
            // colCurrentOpOrg1
            // 
            colCurrentOpOrg1.FieldName = ResourceStrings.StringTable.ol99ukmDA(10462);
            colCurrentOpOrg1.Name = ResourceStrings.StringTable.ol99ukmDA(12626);
            colCurrentOpOrg1.Visible = true;
            colCurrentOpOrg1.VisibleIndex = 0;
            // 
            // colCurrentOpCode1
            // 
            colCurrentOpCode1.FieldName = ResourceStrings.StringTable.ol99ukmDA(10538);
            colCurrentOpCode1.Name = ResourceStrings.StringTable.ol99ukmDA(12662);
            colCurrentOpCode1.Visible = true;
            colCurrentOpCode1.VisibleIndex = 1;
            // 
            // colCurrentOpTime1
            // 
            colCurrentOpTime1.FieldName = ResourceStrings.StringTable.ol99ukmDA(10604);
            colCurrentOpTime1.Name = ResourceStrings.StringTable.ol99ukmDA(12700);
            colCurrentOpTime1.Visible = true;
            colCurrentOpTime1.VisibleIndex = 2;
            // 
            // colIssueType1
            // 
            colIssueType1.FieldName = ResourceStrings.StringTable.ol99ukmDA(10670);
            colIssueType1.Name = ResourceStrings.StringTable.ol99ukmDA(12738);
            colIssueType1.Visible = true;
            colIssueType1.VisibleIndex = 3;
            // 
            // colIssueRemark1
            // 
            colIssueRemark1.FieldName = ResourceStrings.StringTable.ol99ukmDA(2608);
            colIssueRemark1.Name = ResourceStrings.StringTable.ol99ukmDA(12768);
            colIssueRemark1.Visible = true;
            colIssueRemark1.VisibleIndex = 4;
            // 
            // colIssueReportTime1
            // 
            colIssueReportTime1.FieldName = ResourceStrings.StringTable.ol99ukmDA(114);
            colIssueReportTime1.Name = ResourceStrings.StringTable.ol99ukmDA(12802);
            colIssueReportTime1.Visible = true;
            colIssueReportTime1.VisibleIndex = 5;
            // 
            // colIssueReportOrg1
            // 
            colIssueReportOrg1.FieldName = ResourceStrings.StringTable.ol99ukmDA(2252);
            colIssueReportOrg1.Name = ResourceStrings.StringTable.ol99ukmDA(12844);
            colIssueReportOrg1.Visible = true;
            colIssueReportOrg1.VisibleIndex = 6;
            // 
            // colSign2
            // 
            colSign2.FieldName = ResourceStrings.StringTable.ol99ukmDA(10830);
            colSign2.Name = ResourceStrings.StringTable.ol99ukmDA(12884);
            colSign2.Visible = true;
            colSign2.VisibleIndex = 7;
            // 
            // colIssuestatus2
            // 
            colIssuestatus2.FieldName = ResourceStrings.StringTable.ol99ukmDA(10862);
            colIssuestatus2.Name = ResourceStrings.StringTable.ol99ukmDA(12904);
            colIssuestatus2.Visible = true;
            colIssuestatus2.VisibleIndex = 8;
            // 
            // colWaybillNo1
            // 
            colWaybillNo1.FieldName = ResourceStrings.StringTable.ol99ukmDA(824);
            colWaybillNo1.Name = ResourceStrings.StringTable.ol99ukmDA(12938);
            colWaybillNo1.Visible = true;
            colWaybillNo1.VisibleIndex = 9;
            // 
            // colWeight1
            // 
            colWeight1.FieldName = ResourceStrings.StringTable.ol99ukmDA(12968);
            colWeight1.Name = ResourceStrings.StringTable.ol99ukmDA(12984);
            colWeight1.Visible = true;
            colWeight1.VisibleIndex = 10;
            // 
            // colWaybillType1
            // 
            colWaybillType1.FieldName = ResourceStrings.StringTable.ol99ukmDA(10950);
            colWaybillType1.Name = ResourceStrings.StringTable.ol99ukmDA(13008);
            colWaybillType1.Visible = true;
            colWaybillType1.VisibleIndex = 11;
            // 
            // colEffectiveType1
            // 
            colEffectiveType1.FieldName = ResourceStrings.StringTable.ol99ukmDA(13042);
            colEffectiveType1.Name = ResourceStrings.StringTable.ol99ukmDA(13072);
            colEffectiveType1.Visible = true;
            colEffectiveType1.VisibleIndex = 12;
            // 
            // colDesOrg1
            // 
            colDesOrg1.FieldName = ResourceStrings.StringTable.ol99ukmDA(13110);
            colDesOrg1.Name = ResourceStrings.StringTable.ol99ukmDA(13126);
            colDesOrg1.Visible = true;
            colDesOrg1.VisibleIndex = 13;
            // 
            // colCreateOrg1
            // 
            colCreateOrg1.FieldName = ResourceStrings.StringTable.ol99ukmDA(11024);
            colCreateOrg1.Name = ResourceStrings.StringTable.ol99ukmDA(13150);
            colCreateOrg1.Visible = true;
            colCreateOrg1.VisibleIndex = 14;
            // 
            // colCreateUser1
            // 
            colCreateUser1.FieldName = ResourceStrings.StringTable.ol99ukmDA(11088);
            colCreateUser1.Name = ResourceStrings.StringTable.ol99ukmDA(13180);
            colCreateUser1.Visible = true;
            colCreateUser1.VisibleIndex = 15;
            // 
            // colCreateTime1
            // 
            colCreateTime1.FieldName = ResourceStrings.StringTable.ol99ukmDA(9908);
            colCreateTime1.Name = ResourceStrings.StringTable.ol99ukmDA(13212);
            colCreateTime1.Visible = true;
            colCreateTime1.VisibleIndex = 16;
            // 
            // colModifyTime1
            // 
            colModifyTime1.FieldName = ResourceStrings.StringTable.ol99ukmDA(9956);
            colModifyTime1.Name = ResourceStrings.StringTable.ol99ukmDA(13244);
            colModifyTime1.Visible = true;
            colModifyTime1.VisibleIndex = 17;
            // 
            // colVersionNo1
            // 
            colVersionNo1.FieldName = ResourceStrings.StringTable.ol99ukmDA(11226);
            colVersionNo1.Name = ResourceStrings.StringTable.ol99ukmDA(13276);
            colVersionNo1.Visible = true;
            colVersionNo1.VisibleIndex = 18;
            // 
            // colContainerNo1
            // 
            colContainerNo1.FieldName = ResourceStrings.StringTable.ol99ukmDA(11276);
            colContainerNo1.Name = ResourceStrings.StringTable.ol99ukmDA(13306);
            colContainerNo1.Visible = true;
            colContainerNo1.VisibleIndex = 19;
            // 
            // colExpType1
            // 
            colExpType1.FieldName = ResourceStrings.StringTable.ol99ukmDA(11334);
            colExpType1.Name = ResourceStrings.StringTable.ol99ukmDA(13340);
            colExpType1.Visible = true;
            colExpType1.VisibleIndex = 20;
            // 
            // colAuxOpCode1
            // 
            colAuxOpCode1.FieldName = ResourceStrings.StringTable.ol99ukmDA(13366);
            colAuxOpCode1.Name = ResourceStrings.StringTable.ol99ukmDA(13388);
            colAuxOpCode1.Visible = true;
            colAuxOpCode1.VisibleIndex = 21;
            // 
            // colCusCode1
            // 
            colCusCode1.FieldName = ResourceStrings.StringTable.ol99ukmDA(13418);
            colCusCode1.Name = ResourceStrings.StringTable.ol99ukmDA(13436);
            colCusCode1.Visible = true;
            colCusCode1.VisibleIndex = 22;
            // 
            // colEmpCode1
            // 
            colEmpCode1.FieldName = ResourceStrings.StringTable.ol99ukmDA(1678);
            colEmpCode1.Name = ResourceStrings.StringTable.ol99ukmDA(13462);
            colEmpCode1.Visible = true;
            colEmpCode1.VisibleIndex = 23;
            // 
            // colEmpName1
            // 
            colEmpName1.FieldName = ResourceStrings.StringTable.ol99ukmDA(1738);
            colEmpName1.Name = ResourceStrings.StringTable.ol99ukmDA(13488);
            colEmpName1.Visible = true;
            colEmpName1.VisibleIndex = 24;
            // 
            // colUploadTime1
            // 
            colUploadTime1.FieldName = ResourceStrings.StringTable.ol99ukmDA(9932);
            colUploadTime1.Name = ResourceStrings.StringTable.ol99ukmDA(13514);
            colUploadTime1.Visible = true;
            colUploadTime1.VisibleIndex = 25;
            // 
            // colFrequen1
            // 
            colFrequen1.FieldName = ResourceStrings.StringTable.ol99ukmDA(11490);
            colFrequen1.Name = ResourceStrings.StringTable.ol99ukmDA(13546);
            colFrequen1.Visible = true;
            colFrequen1.VisibleIndex = 26;
            // 
            // colSignType1
            // 
            colSignType1.FieldName = ResourceStrings.StringTable.ol99ukmDA(11532);
            colSignType1.Name = ResourceStrings.StringTable.ol99ukmDA(13572);
            colSignType1.Visible = true;
            colSignType1.VisibleIndex = 27;
            // 
            // colRecieverSign1
            // 
            colRecieverSign1.FieldName = ResourceStrings.StringTable.ol99ukmDA(11578);
            colRecieverSign1.Name = ResourceStrings.StringTable.ol99ukmDA(13600);
            colRecieverSign1.Visible = true;
            colRecieverSign1.VisibleIndex = 28;
            // 
            // colNextOrg1
            // 
            colNextOrg1.FieldName = ResourceStrings.StringTable.ol99ukmDA(12530);
            colNextOrg1.Name = ResourceStrings.StringTable.ol99ukmDA(13636);
            colNextOrg1.Visible = true;
            colNextOrg1.VisibleIndex = 29;
            // 
            // colPreOrg1
            // 
            colPreOrg1.FieldName = ResourceStrings.StringTable.ol99ukmDA(13662);
            colPreOrg1.Name = ResourceStrings.StringTable.ol99ukmDA(13678);
            colPreOrg1.Visible = true;
            colPreOrg1.VisibleIndex = 30;
            // 
            // colIoType1
            // 
            colIoType1.FieldName = ResourceStrings.StringTable.ol99ukmDA(11640);
            colIoType1.Name = ResourceStrings.StringTable.ol99ukmDA(13702);
            colIoType1.Visible = true;
            colIoType1.VisibleIndex = 31;
            // 
            // colHandonType1
            // 
            colHandonType1.FieldName = ResourceStrings.StringTable.ol99ukmDA(11678);
            colHandonType1.Name = ResourceStrings.StringTable.ol99ukmDA(13726);
            colHandonType1.Visible = true;
            colHandonType1.VisibleIndex = 32;
            // 
            // colOpCode1
            // 
            colOpCode1.FieldName = ResourceStrings.StringTable.ol99ukmDA(11732);
            colOpCode1.Name = ResourceStrings.StringTable.ol99ukmDA(13758);
            colOpCode1.Visible = true;
            colOpCode1.VisibleIndex = 33;
            // 
            // colCurrentOpOrgName1
            // 
            colCurrentOpOrgName1.FieldName = ResourceStrings.StringTable.ol99ukmDA(11770);
            colCurrentOpOrgName1.Name = ResourceStrings.StringTable.ol99ukmDA(13782);
            colCurrentOpOrgName1.Visible = true;
            colCurrentOpOrgName1.VisibleIndex = 34;
            // 
            // colCurrentOpName1
            // 
            colCurrentOpName1.FieldName = ResourceStrings.StringTable.ol99ukmDA(11866);
            colCurrentOpName1.Name = ResourceStrings.StringTable.ol99ukmDA(13826);
            colCurrentOpName1.Visible = true;
            colCurrentOpName1.VisibleIndex = 35;
            // 
            // colCreateOrgName1
            // 
            colCreateOrgName1.FieldName = ResourceStrings.StringTable.ol99ukmDA(11948);
            colCreateOrgName1.Name = ResourceStrings.StringTable.ol99ukmDA(13864);
            colCreateOrgName1.Visible = true;
            colCreateOrgName1.VisibleIndex = 36;
            // 
            // colIssueReportOrgName1
            // 
            colIssueReportOrgName1.FieldName = ResourceStrings.StringTable.ol99ukmDA(2332);
            colIssueReportOrgName1.Name = ResourceStrings.StringTable.ol99ukmDA(13902);
            colIssueReportOrgName1.Visible = true;
            colIssueReportOrgName1.VisibleIndex = 37;
            // 
            // colEffectiveTypeName1
            // 
            colEffectiveTypeName1.FieldName = ResourceStrings.StringTable.ol99ukmDA(13950);
            colEffectiveTypeName1.Name = ResourceStrings.StringTable.ol99ukmDA(13988);
            colEffectiveTypeName1.Visible = true;
            colEffectiveTypeName1.VisibleIndex = 38;
            // 
            // colCusName1
            // 
            colCusName1.FieldName = ResourceStrings.StringTable.ol99ukmDA(14034);
            colCusName1.Name = ResourceStrings.StringTable.ol99ukmDA(14052);
            colCusName1.Visible = true;
            colCusName1.VisibleIndex = 39;
            // 
            // colDesOrgName1
            // 
            colDesOrgName1.FieldName = ResourceStrings.StringTable.ol99ukmDA(14078);
            colDesOrgName1.Name = ResourceStrings.StringTable.ol99ukmDA(14102);
            colDesOrgName1.Visible = true;
            colDesOrgName1.VisibleIndex = 40;
            // 
            // colCreateUserName1
            // 
            colCreateUserName1.FieldName = ResourceStrings.StringTable.ol99ukmDA(12074);
            colCreateUserName1.Name = ResourceStrings.StringTable.ol99ukmDA(14134);
            colCreateUserName1.Visible = true;
            colCreateUserName1.VisibleIndex = 41;
            // 
            // colAuxOpCodeName1
            // 
            colAuxOpCodeName1.FieldName = ResourceStrings.StringTable.ol99ukmDA(11390);
            colAuxOpCodeName1.Name = ResourceStrings.StringTable.ol99ukmDA(14174);
            colAuxOpCodeName1.OptionsColumn.ReadOnly = true;
            colAuxOpCodeName1.Visible = true;
            colAuxOpCodeName1.VisibleIndex = 42;
            // 
            // colIsSignName1
            // 
            colIsSignName1.FieldName = ResourceStrings.StringTable.ol99ukmDA(10420);
            colIsSignName1.Name = ResourceStrings.StringTable.ol99ukmDA(14212);
            colIsSignName1.OptionsColumn.ReadOnly = true;
            colIsSignName1.Visible = true;
            colIsSignName1.VisibleIndex = 43;
            // 
            // colIsIssuestatusName1
            // 
            colIsIssuestatusName1.FieldName = ResourceStrings.StringTable.ol99ukmDA(10338);
            colIsIssuestatusName1.Name = ResourceStrings.StringTable.ol99ukmDA(14244);
            colIsIssuestatusName1.OptionsColumn.ReadOnly = true;
            colIsIssuestatusName1.Visible = true;
            colIsIssuestatusName1.VisibleIndex = 44;
            // 
            // colNextOrgName1
            // 
            colNextOrgName1.FieldName = ResourceStrings.StringTable.ol99ukmDA(1422);
            colNextOrgName1.Name = ResourceStrings.StringTable.ol99ukmDA(14290);
            colNextOrgName1.Visible = true;
            colNextOrgName1.VisibleIndex = 45;
            // 
            // colPreOrgName1
            // 
            colPreOrgName1.FieldName = ResourceStrings.StringTable.ol99ukmDA(12286);
            colPreOrgName1.Name = ResourceStrings.StringTable.ol99ukmDA(14324);
            colPreOrgName1.Visible = true;
            colPreOrgName1.VisibleIndex = 46;
            // 
            // panelControl2
            // 
            panelControl2.Controls.Add(layoutControl2);
            panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl2.Location = new System.Drawing.Point(0, 0);
            panelControl2.Name = ResourceStrings.StringTable.ol99ukmDA(4968);
            panelControl2.Size = new System.Drawing.Size(1154, 273);
            panelControl2.TabIndex = 0;
            // 
            // layoutControl2
            // 
            layoutControl2.AllowCustomization = false;
            layoutControl2.Controls.Add(chkBranch1);
            layoutControl2.Controls.Add(btnClear);
            layoutControl2.Controls.Add(tbOrgCode1);
            layoutControl2.Controls.Add(notExist);
            layoutControl2.Controls.Add(txtWaybill);
            layoutControl2.Controls.Add(txtWayBillNo);
            layoutControl2.Controls.Add(btnExport1);
            layoutControl2.Controls.Add(label2);
            layoutControl2.Controls.Add(btnQuery1);
            layoutControl2.Controls.Add(lupOpCode2);
            layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(2, 2);
            layoutControl2.Name = ResourceStrings.StringTable.ol99ukmDA(14356);
            layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(532, 529, 250, 350);
            layoutControl2.Root = layoutControlGroup3;
            layoutControl2.Size = new System.Drawing.Size(1150, 269);
            layoutControl2.TabIndex = 0;
            layoutControl2.Text = ResourceStrings.StringTable.ol99ukmDA(14356);
            // 
            // chkBranch1
            // 
            chkBranch1.Location = new System.Drawing.Point(283, 45);
            chkBranch1.MaximumSize = new System.Drawing.Size(70, 20);
            chkBranch1.MinimumSize = new System.Drawing.Size(70, 20);
            chkBranch1.Name = ResourceStrings.StringTable.ol99ukmDA(14388);
            chkBranch1.Properties.Caption = ResourceStrings.StringTable.ol99ukmDA(14412);
            chkBranch1.Size = new System.Drawing.Size(70, 19);
            chkBranch1.StyleController = layoutControl2;
            chkBranch1.TabIndex = 9;
            // 
            // btnClear
            // 
            btnClear.Location = new System.Drawing.Point(283, 151);
            btnClear.MaximumSize = new System.Drawing.Size(75, 25);
            btnClear.MinimumSize = new System.Drawing.Size(70, 25);
            btnClear.Name = ResourceStrings.StringTable.ol99ukmDA(14424);
            btnClear.Size = new System.Drawing.Size(70, 25);
            btnClear.StyleController = layoutControl2;
            btnClear.TabIndex = 16;
            btnClear.Text = ResourceStrings.StringTable.ol99ukmDA(14444);
            btnClear.Click += new System.EventHandler(btnClear_Click);
            // 
            // tbOrgCode1
            // 
            tbOrgCode1.ItemCount = 0;
            tbOrgCode1.Location = new System.Drawing.Point(79, 45);
            tbOrgCode1.Name = ResourceStrings.StringTable.ol99ukmDA(14452);
            tbOrgCode1.PopupOffset = new System.Drawing.Point(12, 0);
            tbOrgCode1.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            tbOrgCode1.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            tbOrgCode1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            tbOrgCode1.SelectAll = false;
            tbOrgCode1.SelectItem = null;
            tbOrgCode1.SelectValue = null;
            tbOrgCode1.Size = new System.Drawing.Size(200, 20);
            tbOrgCode1.StyleController = layoutControl2;
            tbOrgCode1.TabIndex = 13;
            tbOrgCode1.TriggersEnabled = true;
            // 
            // notExist
            // 
            notExist.Location = new System.Drawing.Point(710, 72);
            notExist.MaximumSize = new System.Drawing.Size(200, 170);
            notExist.MinimumSize = new System.Drawing.Size(200, 170);
            notExist.Name = ResourceStrings.StringTable.ol99ukmDA(14476);
            notExist.Properties.ReadOnly = true;
            notExist.Size = new System.Drawing.Size(200, 170);
            notExist.StyleController = layoutControl2;
            notExist.TabIndex = 14;
            // 
            // txtWaybill
            // 
            txtWaybill.Appearance.Font = new System.Drawing.Font(ResourceStrings.StringTable.ol99ukmDA(2662), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtWaybill.Location = new System.Drawing.Point(370, 45);
            txtWaybill.Name = ResourceStrings.StringTable.ol99ukmDA(14496);
            txtWaybill.Size = new System.Drawing.Size(540, 23);
            txtWaybill.StyleController = layoutControl2;
            txtWaybill.TabIndex = 18;
            // 
            // txtWayBillNo
            // 
            txtWayBillNo.Location = new System.Drawing.Point(79, 93);
            txtWayBillNo.MaximumSize = new System.Drawing.Size(200, 150);
            txtWayBillNo.MinimumSize = new System.Drawing.Size(200, 150);
            txtWayBillNo.Name = ResourceStrings.StringTable.ol99ukmDA(14520);
            txtWayBillNo.Size = new System.Drawing.Size(200, 150);
            txtWayBillNo.StyleController = layoutControl2;
            txtWayBillNo.TabIndex = 13;
            txtWayBillNo.TextChanged += new System.EventHandler(txtWayBillNo_TextChanged);
            txtWayBillNo.Leave += new System.EventHandler(txtWayBillNo_Leave);
            // 
            // btnExport1
            // 
            btnExport1.Location = new System.Drawing.Point(283, 190);
            btnExport1.MaximumSize = new System.Drawing.Size(75, 25);
            btnExport1.MinimumSize = new System.Drawing.Size(70, 25);
            btnExport1.Name = ResourceStrings.StringTable.ol99ukmDA(14548);
            btnExport1.Size = new System.Drawing.Size(70, 25);
            btnExport1.StyleController = layoutControl2;
            btnExport1.TabIndex = 15;
            btnExport1.Text = ResourceStrings.StringTable.ol99ukmDA(494);
            btnExport1.Click += new System.EventHandler(btnExport1_Click);
            // 
            // label2
            // 
            label2.ForeColor = System.Drawing.Color.Red;
            label2.Location = new System.Drawing.Point(370, 72);
            label2.Margin = new System.Windows.Forms.Padding(30, 0, 3, 0);
            label2.MinimumSize = new System.Drawing.Size(225, 0);
            label2.Name = ResourceStrings.StringTable.ol99ukmDA(14572);
            label2.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            label2.Size = new System.Drawing.Size(259, 173);
            label2.TabIndex = 17;
            label2.Text = ResourceStrings.StringTable.ol99ukmDA(14588);
            // 
            // btnQuery1
            // 
            btnQuery1.Location = new System.Drawing.Point(283, 112);
            btnQuery1.MaximumSize = new System.Drawing.Size(75, 25);
            btnQuery1.MinimumSize = new System.Drawing.Size(70, 25);
            btnQuery1.Name = ResourceStrings.StringTable.ol99ukmDA(14804);
            btnQuery1.Size = new System.Drawing.Size(70, 25);
            btnQuery1.StyleController = layoutControl2;
            btnQuery1.TabIndex = 14;
            btnQuery1.Text = ResourceStrings.StringTable.ol99ukmDA(208);
            btnQuery1.Click += new System.EventHandler(btnQuery1_Click);
            // 
            // lupOpCode2
            // 
            lupOpCode2.Location = new System.Drawing.Point(79, 69);
            lupOpCode2.MaximumSize = new System.Drawing.Size(200, 20);
            lupOpCode2.MinimumSize = new System.Drawing.Size(200, 20);
            lupOpCode2.Name = ResourceStrings.StringTable.ol99ukmDA(14826);
            lupOpCode2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            lupOpCode2.Size = new System.Drawing.Size(200, 20);
            lupOpCode2.StyleController = layoutControl2;
            lupOpCode2.TabIndex = 15;
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.CustomizationFormText = ResourceStrings.StringTable.ol99ukmDA(14850);
            layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup3.GroupBordersVisible = false;
            layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            Group});
            layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup3.Name = ResourceStrings.StringTable.ol99ukmDA(2984);
            layoutControlGroup3.Size = new System.Drawing.Size(1150, 269);
            // 
            // Group
            // 
            Group.CustomizationFormText = ResourceStrings.StringTable.ol99ukmDA(208);
            Group.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem12,
            layoutControlItem13,
            emptySpaceItem3,
            emptySpaceItem4,
            layoutControlItem14,
            emptySpaceItem2,
            layoutControlItem9,
            layoutControlItem11,
            layoutControlItem16,
            layoutControlItem17,
            layoutControlItem10,
            layoutControlItem18,
            emptySpaceItem6,
            layoutControlItem19,
            emptySpaceItem7,
            emptySpaceItem1});
            Group.Location = new System.Drawing.Point(0, 0);
            Group.Name = ResourceStrings.StringTable.ol99ukmDA(14892);
            Group.Size = new System.Drawing.Size(1130, 249);
            Group.Text = ResourceStrings.StringTable.ol99ukmDA(208);
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = btnQuery1;
            layoutControlItem12.CustomizationFormText = ResourceStrings.StringTable.ol99ukmDA(14906);
            layoutControlItem12.Location = new System.Drawing.Point(259, 67);
            layoutControlItem12.Name = ResourceStrings.StringTable.ol99ukmDA(14906);
            layoutControlItem12.Size = new System.Drawing.Size(74, 29);
            layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            layoutControlItem13.Control = btnExport1;
            layoutControlItem13.CustomizationFormText = ResourceStrings.StringTable.ol99ukmDA(14948);
            layoutControlItem13.Location = new System.Drawing.Point(259, 145);
            layoutControlItem13.Name = ResourceStrings.StringTable.ol99ukmDA(14948);
            layoutControlItem13.Size = new System.Drawing.Size(74, 29);
            layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem13.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.CustomizationFormText = ResourceStrings.StringTable.ol99ukmDA(3208);
            emptySpaceItem3.Location = new System.Drawing.Point(259, 96);
            emptySpaceItem3.Name = ResourceStrings.StringTable.ol99ukmDA(3208);
            emptySpaceItem3.Size = new System.Drawing.Size(74, 10);
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.AllowHotTrack = false;
            emptySpaceItem4.CustomizationFormText = ResourceStrings.StringTable.ol99ukmDA(3322);
            emptySpaceItem4.Location = new System.Drawing.Point(259, 174);
            emptySpaceItem4.Name = ResourceStrings.StringTable.ol99ukmDA(3322);
            emptySpaceItem4.Size = new System.Drawing.Size(74, 30);
            emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem14
            // 
            layoutControlItem14.Control = label2;
            layoutControlItem14.CustomizationFormText = ResourceStrings.StringTable.ol99ukmDA(14990);
            layoutControlItem14.Location = new System.Drawing.Point(346, 27);
            layoutControlItem14.Name = ResourceStrings.StringTable.ol99ukmDA(14990);
            layoutControlItem14.Size = new System.Drawing.Size(263, 177);
            layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem14.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.CustomizationFormText = ResourceStrings.StringTable.ol99ukmDA(3122);
            emptySpaceItem2.Location = new System.Drawing.Point(890, 0);
            emptySpaceItem2.Name = ResourceStrings.StringTable.ol99ukmDA(3122);
            emptySpaceItem2.Size = new System.Drawing.Size(216, 204);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = txtWayBillNo;
            layoutControlItem9.CustomizationFormText = ResourceStrings.StringTable.ol99ukmDA(814);
            layoutControlItem9.Location = new System.Drawing.Point(0, 48);
            layoutControlItem9.Name = ResourceStrings.StringTable.ol99ukmDA(3470);
            layoutControlItem9.Size = new System.Drawing.Size(259, 156);
            layoutControlItem9.Text = ResourceStrings.StringTable.ol99ukmDA(15032);
            layoutControlItem9.TextSize = new System.Drawing.Size(52, 14);
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = lupOpCode2;
            layoutControlItem11.CustomizationFormText = ResourceStrings.StringTable.ol99ukmDA(15046);
            layoutControlItem11.Location = new System.Drawing.Point(0, 24);
            layoutControlItem11.Name = ResourceStrings.StringTable.ol99ukmDA(15058);
            layoutControlItem11.Size = new System.Drawing.Size(259, 24);
            layoutControlItem11.Text = ResourceStrings.StringTable.ol99ukmDA(15046);
            layoutControlItem11.TextSize = new System.Drawing.Size(52, 14);
            // 
            // layoutControlItem16
            // 
            layoutControlItem16.Control = notExist;
            layoutControlItem16.CustomizationFormText = ResourceStrings.StringTable.ol99ukmDA(15100);
            layoutControlItem16.Location = new System.Drawing.Point(609, 27);
            layoutControlItem16.Name = ResourceStrings.StringTable.ol99ukmDA(15116);
            layoutControlItem16.Size = new System.Drawing.Size(281, 177);
            layoutControlItem16.Text = ResourceStrings.StringTable.ol99ukmDA(15100);
            layoutControlItem16.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem16.TextSize = new System.Drawing.Size(72, 14);
            layoutControlItem16.TextToControlDistance = 5;
            // 
            // layoutControlItem17
            // 
            layoutControlItem17.Control = tbOrgCode1;
            layoutControlItem17.CustomizationFormText = ResourceStrings.StringTable.ol99ukmDA(3156);
            layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            layoutControlItem17.Name = ResourceStrings.StringTable.ol99ukmDA(15158);
            layoutControlItem17.Size = new System.Drawing.Size(259, 24);
            layoutControlItem17.Text = ResourceStrings.StringTable.ol99ukmDA(3156);
            layoutControlItem17.TextSize = new System.Drawing.Size(52, 14);
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = txtWaybill;
            layoutControlItem10.CustomizationFormText = ResourceStrings.StringTable.ol99ukmDA(3510);
            layoutControlItem10.Location = new System.Drawing.Point(346, 0);
            layoutControlItem10.Name = ResourceStrings.StringTable.ol99ukmDA(3510);
            layoutControlItem10.Size = new System.Drawing.Size(544, 27);
            layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            layoutControlItem18.Control = btnClear;
            layoutControlItem18.CustomizationFormText = ResourceStrings.StringTable.ol99ukmDA(15200);
            layoutControlItem18.Location = new System.Drawing.Point(259, 106);
            layoutControlItem18.Name = ResourceStrings.StringTable.ol99ukmDA(15200);
            layoutControlItem18.Size = new System.Drawing.Size(74, 29);
            layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem18.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            emptySpaceItem6.AllowHotTrack = false;
            emptySpaceItem6.CustomizationFormText = ResourceStrings.StringTable.ol99ukmDA(9570);
            emptySpaceItem6.Location = new System.Drawing.Point(259, 135);
            emptySpaceItem6.Name = ResourceStrings.StringTable.ol99ukmDA(9570);
            emptySpaceItem6.Size = new System.Drawing.Size(74, 10);
            emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem19
            // 
            layoutControlItem19.Control = chkBranch1;
            layoutControlItem19.CustomizationFormText = ResourceStrings.StringTable.ol99ukmDA(15242);
            layoutControlItem19.Location = new System.Drawing.Point(259, 0);
            layoutControlItem19.Name = ResourceStrings.StringTable.ol99ukmDA(15242);
            layoutControlItem19.Size = new System.Drawing.Size(74, 24);
            layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem19.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            emptySpaceItem7.AllowHotTrack = false;
            emptySpaceItem7.CustomizationFormText = ResourceStrings.StringTable.ol99ukmDA(15284);
            emptySpaceItem7.Location = new System.Drawing.Point(259, 24);
            emptySpaceItem7.Name = ResourceStrings.StringTable.ol99ukmDA(15284);
            emptySpaceItem7.Size = new System.Drawing.Size(74, 43);
            emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = ResourceStrings.StringTable.ol99ukmDA(4894);
            emptySpaceItem1.Location = new System.Drawing.Point(333, 0);
            emptySpaceItem1.MaxSize = new System.Drawing.Size(13, 0);
            emptySpaceItem1.MinSize = new System.Drawing.Size(13, 10);
            emptySpaceItem1.Name = ResourceStrings.StringTable.ol99ukmDA(4894);
            emptySpaceItem1.Size = new System.Drawing.Size(13, 204);
            emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // colCurrentOpOrg2
            // 
            colCurrentOpOrg2.FieldName = ResourceStrings.StringTable.ol99ukmDA(10462);
            colCurrentOpOrg2.Name = ResourceStrings.StringTable.ol99ukmDA(15318);
            colCurrentOpOrg2.Visible = true;
            colCurrentOpOrg2.VisibleIndex = 0;
            // 
            // colCurrentOpCode2
            // 
            colCurrentOpCode2.FieldName = ResourceStrings.StringTable.ol99ukmDA(10538);
            colCurrentOpCode2.Name = ResourceStrings.StringTable.ol99ukmDA(15354);
            colCurrentOpCode2.Visible = true;
            colCurrentOpCode2.VisibleIndex = 1;
            // 
            // colCurrentOpTime2
            // 
            colCurrentOpTime2.FieldName = ResourceStrings.StringTable.ol99ukmDA(10604);
            colCurrentOpTime2.Name = ResourceStrings.StringTable.ol99ukmDA(15392);
            colCurrentOpTime2.Visible = true;
            colCurrentOpTime2.VisibleIndex = 2;
            // 
            // colIssueType2
            // 
            colIssueType2.FieldName = ResourceStrings.StringTable.ol99ukmDA(10670);
            colIssueType2.Name = ResourceStrings.StringTable.ol99ukmDA(15430);
            colIssueType2.Visible = true;
            colIssueType2.VisibleIndex = 3;
            // 
            // colIssueRemark2
            // 
            colIssueRemark2.FieldName = ResourceStrings.StringTable.ol99ukmDA(2608);
            colIssueRemark2.Name = ResourceStrings.StringTable.ol99ukmDA(15460);
            colIssueRemark2.Visible = true;
            colIssueRemark2.VisibleIndex = 4;
            // 
            // colIssueReportTime2
            // 
            colIssueReportTime2.FieldName = ResourceStrings.StringTable.ol99ukmDA(114);
            colIssueReportTime2.Name = ResourceStrings.StringTable.ol99ukmDA(15494);
            colIssueReportTime2.Visible = true;
            colIssueReportTime2.VisibleIndex = 5;
            // 
            // colIssueReportOrg2
            // 
            colIssueReportOrg2.FieldName = ResourceStrings.StringTable.ol99ukmDA(2252);
            colIssueReportOrg2.Name = ResourceStrings.StringTable.ol99ukmDA(15536);
            colIssueReportOrg2.Visible = true;
            colIssueReportOrg2.VisibleIndex = 6;
            // 
            // colSign3
            // 
            colSign3.FieldName = ResourceStrings.StringTable.ol99ukmDA(10830);
            colSign3.Name = ResourceStrings.StringTable.ol99ukmDA(15576);
            colSign3.Visible = true;
            colSign3.VisibleIndex = 7;
            // 
            // colIssuestatus3
            // 
            colIssuestatus3.FieldName = ResourceStrings.StringTable.ol99ukmDA(10862);
            colIssuestatus3.Name = ResourceStrings.StringTable.ol99ukmDA(15596);
            colIssuestatus3.Visible = true;
            colIssuestatus3.VisibleIndex = 8;
            // 
            // colWaybillNo2
            // 
            colWaybillNo2.FieldName = ResourceStrings.StringTable.ol99ukmDA(824);
            colWaybillNo2.Name = ResourceStrings.StringTable.ol99ukmDA(15630);
            colWaybillNo2.Visible = true;
            colWaybillNo2.VisibleIndex = 9;
            // 
            // colWeight2
            // 
            colWeight2.FieldName = ResourceStrings.StringTable.ol99ukmDA(12968);
            colWeight2.Name = ResourceStrings.StringTable.ol99ukmDA(15660);
            colWeight2.Visible = true;
            colWeight2.VisibleIndex = 10;
            // 
            // colWaybillType2
            // 
            colWaybillType2.FieldName = ResourceStrings.StringTable.ol99ukmDA(10950);
            colWaybillType2.Name = ResourceStrings.StringTable.ol99ukmDA(15684);
            colWaybillType2.Visible = true;
            colWaybillType2.VisibleIndex = 11;
            // 
            // colEffectiveType2
            // 
            colEffectiveType2.FieldName = ResourceStrings.StringTable.ol99ukmDA(13042);
            colEffectiveType2.Name = ResourceStrings.StringTable.ol99ukmDA(15718);
            colEffectiveType2.Visible = true;
            colEffectiveType2.VisibleIndex = 12;
            // 
            // colDesOrg2
            // 
            colDesOrg2.FieldName = ResourceStrings.StringTable.ol99ukmDA(13110);
            colDesOrg2.Name = ResourceStrings.StringTable.ol99ukmDA(15756);
            colDesOrg2.Visible = true;
            colDesOrg2.VisibleIndex = 13;
            // 
            // colCreateOrg2
            // 
            colCreateOrg2.FieldName = ResourceStrings.StringTable.ol99ukmDA(11024);
            colCreateOrg2.Name = ResourceStrings.StringTable.ol99ukmDA(15780);
            colCreateOrg2.Visible = true;
            colCreateOrg2.VisibleIndex = 14;
            // 
            // colCreateUser2
            // 
            colCreateUser2.FieldName = ResourceStrings.StringTable.ol99ukmDA(11088);
            colCreateUser2.Name = ResourceStrings.StringTable.ol99ukmDA(15810);
            colCreateUser2.Visible = true;
            colCreateUser2.VisibleIndex = 15;
            // 
            // colCreateTime2
            // 
            colCreateTime2.FieldName = ResourceStrings.StringTable.ol99ukmDA(9908);
            colCreateTime2.Name = ResourceStrings.StringTable.ol99ukmDA(15842);
            colCreateTime2.Visible = true;
            colCreateTime2.VisibleIndex = 16;
            // 
            // colModifyTime2
            // 
            colModifyTime2.FieldName = ResourceStrings.StringTable.ol99ukmDA(9956);
            colModifyTime2.Name = ResourceStrings.StringTable.ol99ukmDA(15874);
            colModifyTime2.Visible = true;
            colModifyTime2.VisibleIndex = 17;
            // 
            // colVersionNo2
            // 
            colVersionNo2.FieldName = ResourceStrings.StringTable.ol99ukmDA(11226);
            colVersionNo2.Name = ResourceStrings.StringTable.ol99ukmDA(15906);
            colVersionNo2.Visible = true;
            colVersionNo2.VisibleIndex = 18;
            // 
            // colContainerNo2
            // 
            colContainerNo2.FieldName = ResourceStrings.StringTable.ol99ukmDA(11276);
            colContainerNo2.Name = ResourceStrings.StringTable.ol99ukmDA(15936);
            colContainerNo2.Visible = true;
            colContainerNo2.VisibleIndex = 19;
            // 
            // colExpType2
            // 
            colExpType2.FieldName = ResourceStrings.StringTable.ol99ukmDA(11334);
            colExpType2.Name = ResourceStrings.StringTable.ol99ukmDA(15970);
            colExpType2.Visible = true;
            colExpType2.VisibleIndex = 20;
            // 
            // colAuxOpCode2
            // 
            colAuxOpCode2.FieldName = ResourceStrings.StringTable.ol99ukmDA(13366);
            colAuxOpCode2.Name = ResourceStrings.StringTable.ol99ukmDA(15996);
            colAuxOpCode2.Visible = true;
            colAuxOpCode2.VisibleIndex = 21;
            // 
            // colCusCode2
            // 
            colCusCode2.FieldName = ResourceStrings.StringTable.ol99ukmDA(13418);
            colCusCode2.Name = ResourceStrings.StringTable.ol99ukmDA(16026);
            colCusCode2.Visible = true;
            colCusCode2.VisibleIndex = 22;
            // 
            // colEmpCode2
            // 
            colEmpCode2.FieldName = ResourceStrings.StringTable.ol99ukmDA(1678);
            colEmpCode2.Name = ResourceStrings.StringTable.ol99ukmDA(16052);
            colEmpCode2.Visible = true;
            colEmpCode2.VisibleIndex = 23;
            // 
            // colEmpName2
            // 
            colEmpName2.FieldName = ResourceStrings.StringTable.ol99ukmDA(1738);
            colEmpName2.Name = ResourceStrings.StringTable.ol99ukmDA(16078);
            colEmpName2.Visible = true;
            colEmpName2.VisibleIndex = 24;
            // 
            // colUploadTime2
            // 
            colUploadTime2.FieldName = ResourceStrings.StringTable.ol99ukmDA(9932);
            colUploadTime2.Name = ResourceStrings.StringTable.ol99ukmDA(16104);
            colUploadTime2.Visible = true;
            colUploadTime2.VisibleIndex = 25;
            // 
            // colFrequen2
            // 
            colFrequen2.FieldName = ResourceStrings.StringTable.ol99ukmDA(11490);
            colFrequen2.Name = ResourceStrings.StringTable.ol99ukmDA(16136);
            colFrequen2.Visible = true;
            colFrequen2.VisibleIndex = 26;
            // 
            // colSignType2
            // 
            colSignType2.FieldName = ResourceStrings.StringTable.ol99ukmDA(11532);
            colSignType2.Name = ResourceStrings.StringTable.ol99ukmDA(16162);
            colSignType2.Visible = true;
            colSignType2.VisibleIndex = 27;
            // 
            // colRecieverSign2
            // 
            colRecieverSign2.FieldName = ResourceStrings.StringTable.ol99ukmDA(11578);
            colRecieverSign2.Name = ResourceStrings.StringTable.ol99ukmDA(16190);
            colRecieverSign2.Visible = true;
            colRecieverSign2.VisibleIndex = 28;
            // 
            // colNextOrg2
            // 
            colNextOrg2.FieldName = ResourceStrings.StringTable.ol99ukmDA(12530);
            colNextOrg2.Name = ResourceStrings.StringTable.ol99ukmDA(16226);
            colNextOrg2.Visible = true;
            colNextOrg2.VisibleIndex = 29;
            // 
            // colPreOrg2
            // 
            colPreOrg2.FieldName = ResourceStrings.StringTable.ol99ukmDA(13662);
            colPreOrg2.Name = ResourceStrings.StringTable.ol99ukmDA(16252);
            colPreOrg2.Visible = true;
            colPreOrg2.VisibleIndex = 30;
            // 
            // colIoType2
            // 
            colIoType2.FieldName = ResourceStrings.StringTable.ol99ukmDA(11640);
            colIoType2.Name = ResourceStrings.StringTable.ol99ukmDA(16276);
            colIoType2.Visible = true;
            colIoType2.VisibleIndex = 31;
            // 
            // colHandonType2
            // 
            colHandonType2.FieldName = ResourceStrings.StringTable.ol99ukmDA(11678);
            colHandonType2.Name = ResourceStrings.StringTable.ol99ukmDA(16300);
            colHandonType2.Visible = true;
            colHandonType2.VisibleIndex = 32;
            // 
            // colOpCode2
            // 
            colOpCode2.FieldName = ResourceStrings.StringTable.ol99ukmDA(11732);
            colOpCode2.Name = ResourceStrings.StringTable.ol99ukmDA(16332);
            colOpCode2.Visible = true;
            colOpCode2.VisibleIndex = 33;
            // 
            // colCurrentOpOrgName2
            // 
            colCurrentOpOrgName2.FieldName = ResourceStrings.StringTable.ol99ukmDA(11770);
            colCurrentOpOrgName2.Name = ResourceStrings.StringTable.ol99ukmDA(16356);
            colCurrentOpOrgName2.Visible = true;
            colCurrentOpOrgName2.VisibleIndex = 34;
            // 
            // colCurrentOpName2
            // 
            colCurrentOpName2.FieldName = ResourceStrings.StringTable.ol99ukmDA(11866);
            colCurrentOpName2.Name = ResourceStrings.StringTable.ol99ukmDA(16400);
            colCurrentOpName2.Visible = true;
            colCurrentOpName2.VisibleIndex = 35;
            // 
            // colCreateOrgName2
            // 
            colCreateOrgName2.FieldName = ResourceStrings.StringTable.ol99ukmDA(11948);
            colCreateOrgName2.Name = ResourceStrings.StringTable.ol99ukmDA(16438);
            colCreateOrgName2.Visible = true;
            colCreateOrgName2.VisibleIndex = 36;
            // 
            // colIssueReportOrgName2
            // 
            colIssueReportOrgName2.FieldName = ResourceStrings.StringTable.ol99ukmDA(2332);
            colIssueReportOrgName2.Name = ResourceStrings.StringTable.ol99ukmDA(16476);
            colIssueReportOrgName2.Visible = true;
            colIssueReportOrgName2.VisibleIndex = 37;
            // 
            // colEffectiveTypeName2
            // 
            colEffectiveTypeName2.FieldName = ResourceStrings.StringTable.ol99ukmDA(13950);
            colEffectiveTypeName2.Name = ResourceStrings.StringTable.ol99ukmDA(16524);
            colEffectiveTypeName2.Visible = true;
            colEffectiveTypeName2.VisibleIndex = 38;
            // 
            // colCusName2
            // 
            colCusName2.FieldName = ResourceStrings.StringTable.ol99ukmDA(14034);
            colCusName2.Name = ResourceStrings.StringTable.ol99ukmDA(16570);
            colCusName2.Visible = true;
            colCusName2.VisibleIndex = 39;
            // 
            // colDesOrgName2
            // 
            colDesOrgName2.FieldName = ResourceStrings.StringTable.ol99ukmDA(14078);
            colDesOrgName2.Name = ResourceStrings.StringTable.ol99ukmDA(16596);
            colDesOrgName2.Visible = true;
            colDesOrgName2.VisibleIndex = 40;
            // 
            // colCreateUserName2
            // 
            colCreateUserName2.FieldName = ResourceStrings.StringTable.ol99ukmDA(12074);
            colCreateUserName2.Name = ResourceStrings.StringTable.ol99ukmDA(16628);
            colCreateUserName2.Visible = true;
            colCreateUserName2.VisibleIndex = 41;
            // 
            // colAuxOpCodeName2
            // 
            colAuxOpCodeName2.FieldName = ResourceStrings.StringTable.ol99ukmDA(11390);
            colAuxOpCodeName2.Name = ResourceStrings.StringTable.ol99ukmDA(16668);
            colAuxOpCodeName2.OptionsColumn.ReadOnly = true;
            colAuxOpCodeName2.Visible = true;
            colAuxOpCodeName2.VisibleIndex = 42;
            // 
            // colIsSignName2
            // 
            colIsSignName2.FieldName = ResourceStrings.StringTable.ol99ukmDA(10420);
            colIsSignName2.Name = ResourceStrings.StringTable.ol99ukmDA(16706);
            colIsSignName2.OptionsColumn.ReadOnly = true;
            colIsSignName2.Visible = true;
            colIsSignName2.VisibleIndex = 43;
            // 
            // colIsIssuestatusName2
            // 
            colIsIssuestatusName2.FieldName = ResourceStrings.StringTable.ol99ukmDA(10338);
            colIsIssuestatusName2.Name = ResourceStrings.StringTable.ol99ukmDA(16738);
            colIsIssuestatusName2.OptionsColumn.ReadOnly = true;
            colIsIssuestatusName2.Visible = true;
            colIsIssuestatusName2.VisibleIndex = 44;
            // 
            // colNextOrgName2
            // 
            colNextOrgName2.FieldName = ResourceStrings.StringTable.ol99ukmDA(1422);
            colNextOrgName2.Name = ResourceStrings.StringTable.ol99ukmDA(16784);
            colNextOrgName2.Visible = true;
            colNextOrgName2.VisibleIndex = 45;
            // 
            // colPreOrgName2
            // 
            colPreOrgName2.FieldName = ResourceStrings.StringTable.ol99ukmDA(12286);
            colPreOrgName2.Name = ResourceStrings.StringTable.ol99ukmDA(16818);
            colPreOrgName2.Visible = true;
            colPreOrgName2.VisibleIndex = 46;
            // 
            // xtraTabPage1
            // 
            xtraTabPage1.Controls.Add(panelControl1);
            xtraTabPage1.Name = ResourceStrings.StringTable.ol99ukmDA(734);
            xtraTabPage1.Size = new System.Drawing.Size(1150, 616);
            xtraTabPage1.Text = ResourceStrings.StringTable.ol99ukmDA(16850);
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(layoutControl1);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl1.Location = new System.Drawing.Point(0, 0);
            panelControl1.Name = ResourceStrings.StringTable.ol99ukmDA(3552);
            panelControl1.Size = new System.Drawing.Size(1150, 616);
            panelControl1.TabIndex = 0;
            // 
            // layoutControl1
            // 
            layoutControl1.AllowCustomization = false;
            layoutControl1.Controls.Add(tbOrgCode);
            layoutControl1.Controls.Add(gcDetail);
            layoutControl1.Controls.Add(btnExport);
            layoutControl1.Controls.Add(btnQuery);
            layoutControl1.Controls.Add(chkBranch);
            layoutControl1.Controls.Add(lupOpCode);
            layoutControl1.Controls.Add(dtEndTime);
            layoutControl1.Controls.Add(dtStartTime);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(2, 2);
            layoutControl1.Name = ResourceStrings.StringTable.ol99ukmDA(668);
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(465, 390, 250, 350);
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(1146, 612);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = ResourceStrings.StringTable.ol99ukmDA(668);
            // 
            // tbOrgCode
            // 
            tbOrgCode.ItemCount = 0;
            tbOrgCode.Location = new System.Drawing.Point(316, 45);
            tbOrgCode.Name = ResourceStrings.StringTable.ol99ukmDA(16864);
            tbOrgCode.PopupOffset = new System.Drawing.Point(12, 0);
            tbOrgCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            tbOrgCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            tbOrgCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            tbOrgCode.SelectAll = false;
            tbOrgCode.SelectItem = null;
            tbOrgCode.SelectValue = null;
            tbOrgCode.Size = new System.Drawing.Size(142, 20);
            tbOrgCode.StyleController = layoutControl1;
            tbOrgCode.TabIndex = 12;
            tbOrgCode.TriggersEnabled = true;
            // 
            // gcDetail
            // 
            gcDetail.DataSource = bdsExpFrontOpInfo;
            gcDetail.Location = new System.Drawing.Point(12, 109);
            gcDetail.MainView = gvDetail;
            gcDetail.Name = ResourceStrings.StringTable.ol99ukmDA(774);
            gcDetail.Size = new System.Drawing.Size(1122, 491);
            gcDetail.TabIndex = 11;
            gcDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gvDetail,
            gridView3});
            // 
            // gvDetail
            // 
            gvDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colWaybillNo,
            colAuxOpCode,
            colCreateTime,
            colCreateUser,
            colCreateUserName,
            colEmpCode,
            colEmpName,
            colCurrentOpCode,
            colCurrentOpName,
            colCreateOrg,
            colCreateOrgName,
            colPreOrg,
            colPreOrgName5,
            gridColumn3,
            gridColumn4,
            colModifyTime,
            colUploadTime});
            gvDetail.GridControl = gcDetail;
            gvDetail.Name = ResourceStrings.StringTable.ol99ukmDA(794);
            gvDetail.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            gvDetail.OptionsView.ColumnAutoWidth = false;
            gvDetail.OptionsView.ShowFooter = true;
            gvDetail.OptionsView.ShowGroupPanel = false;
            // 
            // colEmpCode
            // 
            colEmpCode.Caption = ResourceStrings.StringTable.ol99ukmDA(16886);
            colEmpCode.FieldName = ResourceStrings.StringTable.ol99ukmDA(1678);
            colEmpCode.Name = ResourceStrings.StringTable.ol99ukmDA(16900);
            colEmpCode.Visible = true;
            colEmpCode.VisibleIndex = 5;
            colEmpCode.Width = 90;
            // 
            // colEmpName
            // 
            colEmpName.Caption = ResourceStrings.StringTable.ol99ukmDA(16924);
            colEmpName.FieldName = ResourceStrings.StringTable.ol99ukmDA(1738);
            colEmpName.Name = ResourceStrings.StringTable.ol99ukmDA(16938);
            colEmpName.Visible = true;
            colEmpName.VisibleIndex = 6;
            colEmpName.Width = 90;
            // 
            // colPreOrg
            // 
            colPreOrg.AppearanceCell.Options.UseTextOptions = true;
            colPreOrg.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colPreOrg.AppearanceHeader.Options.UseTextOptions = true;
            colPreOrg.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colPreOrg.Caption = ResourceStrings.StringTable.ol99ukmDA(16962);
            colPreOrg.FieldName = ResourceStrings.StringTable.ol99ukmDA(13662);
            colPreOrg.Name = ResourceStrings.StringTable.ol99ukmDA(16978);
            colPreOrg.Width = 120;
            // 
            // colPreOrgName5
            // 
            colPreOrgName5.AppearanceCell.Options.UseTextOptions = true;
            colPreOrgName5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colPreOrgName5.AppearanceHeader.Options.UseTextOptions = true;
            colPreOrgName5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colPreOrgName5.Caption = ResourceStrings.StringTable.ol99ukmDA(17000);
            colPreOrgName5.FieldName = ResourceStrings.StringTable.ol99ukmDA(12286);
            colPreOrgName5.Name = ResourceStrings.StringTable.ol99ukmDA(17016);
            colPreOrgName5.Visible = true;
            colPreOrgName5.VisibleIndex = 11;
            colPreOrgName5.Width = 200;
            // 
            // gridColumn3
            // 
            gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn3.Caption = ResourceStrings.StringTable.ol99ukmDA(12514);
            gridColumn3.FieldName = ResourceStrings.StringTable.ol99ukmDA(12530);
            gridColumn3.Name = ResourceStrings.StringTable.ol99ukmDA(1250);
            gridColumn3.Width = 120;
            // 
            // gridColumn4
            // 
            gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn4.Caption = ResourceStrings.StringTable.ol99ukmDA(1406);
            gridColumn4.FieldName = ResourceStrings.StringTable.ol99ukmDA(1422);
            gridColumn4.Name = ResourceStrings.StringTable.ol99ukmDA(1312);
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 12;
            gridColumn4.Width = 200;
            // 
            // gridView3
            // 
            gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colCurrentOpOrg3,
            colCurrentOpCode3,
            colCurrentOpTime3,
            colIssueType3,
            colIssueRemark3,
            colIssueReportTime3,
            colIssueReportOrg3,
            colSign4,
            colIssuestatus4,
            colWaybillNo3,
            colWeight3,
            colWaybillType3,
            colEffectiveType3,
            colDesOrg3,
            colCreateOrg3,
            colCreateUser3,
            colCreateTime3,
            colModifyTime3,
            colVersionNo3,
            colContainerNo3,
            colExpType3,
            colAuxOpCode3,
            colCusCode3,
            colEmpCode3,
            colEmpName3,
            colUploadTime3,
            colFrequen3,
            colSignType3,
            colRecieverSign3,
            colNextOrg3,
            colPreOrg3,
            colIoType3,
            colHandonType3,
            colOpCode3,
            colCurrentOpOrgName3,
            colCurrentOpName3,
            colCreateOrgName3,
            colIssueReportOrgName3,
            colEffectiveTypeName3,
            colCusName3,
            colDesOrgName3,
            colCreateUserName3,
            colAuxOpCodeName3,
            colIsSignName3,
            colIsIssuestatusName3,
            colNextOrgName3,
            colPreOrgName3});
            gridView3.GridControl = gcDetail;
            gridView3.Name = ResourceStrings.StringTable.ol99ukmDA(17048);
            // 
            // colCurrentOpOrg3
            // 
            colCurrentOpOrg3.FieldName = ResourceStrings.StringTable.ol99ukmDA(10462);
            colCurrentOpOrg3.Name = ResourceStrings.StringTable.ol99ukmDA(17070);
            colCurrentOpOrg3.Visible = true;
            colCurrentOpOrg3.VisibleIndex = 0;
            // 
            // colCurrentOpCode3
            // 
            colCurrentOpCode3.FieldName = ResourceStrings.StringTable.ol99ukmDA(10538);
            colCurrentOpCode3.Name = ResourceStrings.StringTable.ol99ukmDA(17106);
            colCurrentOpCode3.Visible = true;
            colCurrentOpCode3.VisibleIndex = 1;
            // 
            // colCurrentOpTime3
            // 
            colCurrentOpTime3.FieldName = ResourceStrings.StringTable.ol99ukmDA(10604);
            colCurrentOpTime3.Name = ResourceStrings.StringTable.ol99ukmDA(17144);
            colCurrentOpTime3.Visible = true;
            colCurrentOpTime3.VisibleIndex = 2;
            // 
            // colIssueType3
            // 
            colIssueType3.FieldName = ResourceStrings.StringTable.ol99ukmDA(10670);
            colIssueType3.Name = ResourceStrings.StringTable.ol99ukmDA(17182);
            colIssueType3.Visible = true;
            colIssueType3.VisibleIndex = 3;
            // 
            // colIssueRemark3
            // 
            colIssueRemark3.FieldName = ResourceStrings.StringTable.ol99ukmDA(2608);
            colIssueRemark3.Name = ResourceStrings.StringTable.ol99ukmDA(17212);
            colIssueRemark3.Visible = true;
            colIssueRemark3.VisibleIndex = 4;
            // 
            // colIssueReportTime3
            // 
            colIssueReportTime3.FieldName = ResourceStrings.StringTable.ol99ukmDA(114);
            colIssueReportTime3.Name = ResourceStrings.StringTable.ol99ukmDA(17246);
            colIssueReportTime3.Visible = true;
            colIssueReportTime3.VisibleIndex = 5;
            // 
            // colIssueReportOrg3
            // 
            colIssueReportOrg3.FieldName = ResourceStrings.StringTable.ol99ukmDA(2252);
            colIssueReportOrg3.Name = ResourceStrings.StringTable.ol99ukmDA(17288);
            colIssueReportOrg3.Visible = true;
            colIssueReportOrg3.VisibleIndex = 6;
            // 
            // colSign4
            // 
            colSign4.FieldName = ResourceStrings.StringTable.ol99ukmDA(10830);
            colSign4.Name = ResourceStrings.StringTable.ol99ukmDA(17328);
            colSign4.Visible = true;
            colSign4.VisibleIndex = 7;
            // 
            // colIssuestatus4
            // 
            colIssuestatus4.FieldName = ResourceStrings.StringTable.ol99ukmDA(10862);
            colIssuestatus4.Name = ResourceStrings.StringTable.ol99ukmDA(17348);
            colIssuestatus4.Visible = true;
            colIssuestatus4.VisibleIndex = 8;
            // 
            // colWaybillNo3
            // 
            colWaybillNo3.FieldName = ResourceStrings.StringTable.ol99ukmDA(824);
            colWaybillNo3.Name = ResourceStrings.StringTable.ol99ukmDA(17382);
            colWaybillNo3.Visible = true;
            colWaybillNo3.VisibleIndex = 9;
            // 
            // colWeight3
            // 
            colWeight3.FieldName = ResourceStrings.StringTable.ol99ukmDA(12968);
            colWeight3.Name = ResourceStrings.StringTable.ol99ukmDA(17412);
            colWeight3.Visible = true;
            colWeight3.VisibleIndex = 10;
            // 
            // colWaybillType3
            // 
            colWaybillType3.FieldName = ResourceStrings.StringTable.ol99ukmDA(10950);
            colWaybillType3.Name = ResourceStrings.StringTable.ol99ukmDA(17436);
            colWaybillType3.Visible = true;
            colWaybillType3.VisibleIndex = 11;
            // 
            // colEffectiveType3
            // 
            colEffectiveType3.FieldName = ResourceStrings.StringTable.ol99ukmDA(13042);
            colEffectiveType3.Name = ResourceStrings.StringTable.ol99ukmDA(17470);
            colEffectiveType3.Visible = true;
            colEffectiveType3.VisibleIndex = 12;
            // 
            // colDesOrg3
            // 
            colDesOrg3.FieldName = ResourceStrings.StringTable.ol99ukmDA(13110);
            colDesOrg3.Name = ResourceStrings.StringTable.ol99ukmDA(17508);
            colDesOrg3.Visible = true;
            colDesOrg3.VisibleIndex = 13;
            // 
            // colCreateOrg3
            // 
            colCreateOrg3.FieldName = ResourceStrings.StringTable.ol99ukmDA(11024);
            colCreateOrg3.Name = ResourceStrings.StringTable.ol99ukmDA(17532);
            colCreateOrg3.Visible = true;
            colCreateOrg3.VisibleIndex = 14;
            // 
            // colCreateUser3
            // 
            colCreateUser3.FieldName = ResourceStrings.StringTable.ol99ukmDA(11088);
            colCreateUser3.Name = ResourceStrings.StringTable.ol99ukmDA(17562);
            colCreateUser3.Visible = true;
            colCreateUser3.VisibleIndex = 15;
            // 
            // colCreateTime3
            // 
            colCreateTime3.FieldName = ResourceStrings.StringTable.ol99ukmDA(9908);
            colCreateTime3.Name = ResourceStrings.StringTable.ol99ukmDA(17594);
            colCreateTime3.Visible = true;
            colCreateTime3.VisibleIndex = 16;
            // 
            // colModifyTime3
            // 
            colModifyTime3.FieldName = ResourceStrings.StringTable.ol99ukmDA(9956);
            colModifyTime3.Name = ResourceStrings.StringTable.ol99ukmDA(17626);
            colModifyTime3.Visible = true;
            colModifyTime3.VisibleIndex = 17;
            // 
            // colVersionNo3
            // 
            colVersionNo3.FieldName = ResourceStrings.StringTable.ol99ukmDA(11226);
            colVersionNo3.Name = ResourceStrings.StringTable.ol99ukmDA(17658);
            colVersionNo3.Visible = true;
            colVersionNo3.VisibleIndex = 18;
            // 
            // colContainerNo3
            // 
            colContainerNo3.FieldName = ResourceStrings.StringTable.ol99ukmDA(11276);
            colContainerNo3.Name = ResourceStrings.StringTable.ol99ukmDA(17688);
            colContainerNo3.Visible = true;
            colContainerNo3.VisibleIndex = 19;
            // 
            // colExpType3
            // 
            colExpType3.FieldName = ResourceStrings.StringTable.ol99ukmDA(11334);
            colExpType3.Name = ResourceStrings.StringTable.ol99ukmDA(17722);
            colExpType3.Visible = true;
            colExpType3.VisibleIndex = 20;
            // 
            // colAuxOpCode3
            // 
            colAuxOpCode3.FieldName = ResourceStrings.StringTable.ol99ukmDA(13366);
            colAuxOpCode3.Name = ResourceStrings.StringTable.ol99ukmDA(17748);
            colAuxOpCode3.Visible = true;
            colAuxOpCode3.VisibleIndex = 21;
            // 
            // colCusCode3
            // 
            colCusCode3.FieldName = ResourceStrings.StringTable.ol99ukmDA(13418);
            colCusCode3.Name = ResourceStrings.StringTable.ol99ukmDA(17778);
            colCusCode3.Visible = true;
            colCusCode3.VisibleIndex = 22;
            // 
            // colEmpCode3
            // 
            colEmpCode3.FieldName = ResourceStrings.StringTable.ol99ukmDA(1678);
            colEmpCode3.Name = ResourceStrings.StringTable.ol99ukmDA(17804);
            colEmpCode3.Visible = true;
            colEmpCode3.VisibleIndex = 23;
            // 
            // colEmpName3
            // 
            colEmpName3.FieldName = ResourceStrings.StringTable.ol99ukmDA(1738);
            colEmpName3.Name = ResourceStrings.StringTable.ol99ukmDA(17830);
            colEmpName3.Visible = true;
            colEmpName3.VisibleIndex = 24;
            // 
            // colUploadTime3
            // 
            colUploadTime3.FieldName = ResourceStrings.StringTable.ol99ukmDA(9932);
            colUploadTime3.Name = ResourceStrings.StringTable.ol99ukmDA(17856);
            colUploadTime3.Visible = true;
            colUploadTime3.VisibleIndex = 25;
            // 
            // colFrequen3
            // 
            colFrequen3.FieldName = ResourceStrings.StringTable.ol99ukmDA(11490);
            colFrequen3.Name = ResourceStrings.StringTable.ol99ukmDA(17888);
            colFrequen3.Visible = true;
            colFrequen3.VisibleIndex = 26;
            // 
            // colSignType3
            // 
            colSignType3.FieldName = ResourceStrings.StringTable.ol99ukmDA(11532);
            colSignType3.Name = ResourceStrings.StringTable.ol99ukmDA(17914);
            colSignType3.Visible = true;
            colSignType3.VisibleIndex = 27;
            // 
            // colRecieverSign3
            // 
            colRecieverSign3.FieldName = ResourceStrings.StringTable.ol99ukmDA(11578);
            colRecieverSign3.Name = ResourceStrings.StringTable.ol99ukmDA(17942);
            colRecieverSign3.Visible = true;
            colRecieverSign3.VisibleIndex = 28;
            // 
            // colNextOrg3
            // 
            colNextOrg3.FieldName = ResourceStrings.StringTable.ol99ukmDA(12530);
            colNextOrg3.Name = ResourceStrings.StringTable.ol99ukmDA(17978);
            colNextOrg3.Visible = true;
            colNextOrg3.VisibleIndex = 29;
            // 
            // colPreOrg3
            // 
            colPreOrg3.FieldName = ResourceStrings.StringTable.ol99ukmDA(13662);
            colPreOrg3.Name = ResourceStrings.StringTable.ol99ukmDA(18004);
            colPreOrg3.Visible = true;
            colPreOrg3.VisibleIndex = 30;
            // 
            // colIoType3
            // 
            colIoType3.FieldName = ResourceStrings.StringTable.ol99ukmDA(11640);
            colIoType3.Name = ResourceStrings.StringTable.ol99ukmDA(18028);
            colIoType3.Visible = true;
            colIoType3.VisibleIndex = 31;
            // 
            // colHandonType3
            // 
            colHandonType3.FieldName = ResourceStrings.StringTable.ol99ukmDA(11678);
            colHandonType3.Name = ResourceStrings.StringTable.ol99ukmDA(18052);
            colHandonType3.Visible = true;
            colHandonType3.VisibleIndex = 32;
            // 
            // colOpCode3
            // 
            colOpCode3.FieldName = ResourceStrings.StringTable.ol99ukmDA(11732);
            colOpCode3.Name = ResourceStrings.StringTable.ol99ukmDA(18084);
            colOpCode3.Visible = true;
            colOpCode3.VisibleIndex = 33;
            // 
            // colCurrentOpOrgName3
            // 
            colCurrentOpOrgName3.FieldName = ResourceStrings.StringTable.ol99ukmDA(11770);
            colCurrentOpOrgName3.Name = ResourceStrings.StringTable.ol99ukmDA(18108);
            colCurrentOpOrgName3.Visible = true;
            colCurrentOpOrgName3.VisibleIndex = 34;
            // 
            // colCurrentOpName3
            // 
            colCurrentOpName3.FieldName = ResourceStrings.StringTable.ol99ukmDA(11866);
            colCurrentOpName3.Name = ResourceStrings.StringTable.ol99ukmDA(18152);
            colCurrentOpName3.Visible = true;
            colCurrentOpName3.VisibleIndex = 35;
            // 
            // colCreateOrgName3
            // 
            colCreateOrgName3.FieldName = ResourceStrings.StringTable.ol99ukmDA(11948);
            colCreateOrgName3.Name = ResourceStrings.StringTable.ol99ukmDA(18190);
            colCreateOrgName3.Visible = true;
            colCreateOrgName3.VisibleIndex = 36;
            // 
            // colIssueReportOrgName3
            // 
            colIssueReportOrgName3.FieldName = ResourceStrings.StringTable.ol99ukmDA(2332);
            colIssueReportOrgName3.Name = ResourceStrings.StringTable.ol99ukmDA(18228);
            colIssueReportOrgName3.Visible = true;
            colIssueReportOrgName3.VisibleIndex = 37;
            // 
            // colEffectiveTypeName3
            // 
            colEffectiveTypeName3.FieldName = ResourceStrings.StringTable.ol99ukmDA(13950);
            colEffectiveTypeName3.Name = ResourceStrings.StringTable.ol99ukmDA(18276);
            colEffectiveTypeName3.Visible = true;
            colEffectiveTypeName3.VisibleIndex = 38;
            // 
            // colCusName3
            // 
            colCusName3.FieldName = ResourceStrings.StringTable.ol99ukmDA(14034);
            colCusName3.Name = ResourceStrings.StringTable.ol99ukmDA(18322);
            colCusName3.Visible = true;
            colCusName3.VisibleIndex = 39;
            // 
            // colDesOrgName3
            // 
            colDesOrgName3.FieldName = ResourceStrings.StringTable.ol99ukmDA(14078);
            colDesOrgName3.Name = ResourceStrings.StringTable.ol99ukmDA(18348);
            colDesOrgName3.Visible = true;
            colDesOrgName3.VisibleIndex = 40;
            // 
            // colCreateUserName3
            // 
            colCreateUserName3.FieldName = ResourceStrings.StringTable.ol99ukmDA(12074);
            colCreateUserName3.Name = ResourceStrings.StringTable.ol99ukmDA(18380);
            colCreateUserName3.Visible = true;
            colCreateUserName3.VisibleIndex = 41;
            // 
            // colAuxOpCodeName3
            // 
            colAuxOpCodeName3.FieldName = ResourceStrings.StringTable.ol99ukmDA(11390);
            colAuxOpCodeName3.Name = ResourceStrings.StringTable.ol99ukmDA(18420);
            colAuxOpCodeName3.OptionsColumn.ReadOnly = true;
            colAuxOpCodeName3.Visible = true;
            colAuxOpCodeName3.VisibleIndex = 42;
            // 
            // colIsSignName3
            // 
            colIsSignName3.FieldName = ResourceStrings.StringTable.ol99ukmDA(10420);
            colIsSignName3.Name = ResourceStrings.StringTable.ol99ukmDA(18458);
            colIsSignName3.OptionsColumn.ReadOnly = true;
            colIsSignName3.Visible = true;
            colIsSignName3.VisibleIndex = 43;
            // 
            // colIsIssuestatusName3
            // 
            colIsIssuestatusName3.FieldName = ResourceStrings.StringTable.ol99ukmDA(10338);
            colIsIssuestatusName3.Name = ResourceStrings.StringTable.ol99ukmDA(18490);
            colIsIssuestatusName3.OptionsColumn.ReadOnly = true;
            colIsIssuestatusName3.Visible = true;
            colIsIssuestatusName3.VisibleIndex = 44;
            // 
            // colNextOrgName3
            // 
            colNextOrgName3.FieldName = ResourceStrings.StringTable.ol99ukmDA(1422);
            colNextOrgName3.Name = ResourceStrings.StringTable.ol99ukmDA(18536);
            colNextOrgName3.Visible = true;
            colNextOrgName3.VisibleIndex = 45;
            // 
            // colPreOrgName3
            // 
            colPreOrgName3.FieldName = ResourceStrings.StringTable.ol99ukmDA(12286);
            colPreOrgName3.Name = ResourceStrings.StringTable.ol99ukmDA(18570);
            colPreOrgName3.Visible = true;
            colPreOrgName3.VisibleIndex = 46;
            // 
            // btnExport
            // 
            btnExport.Location = new System.Drawing.Point(536, 71);
            btnExport.MaximumSize = new System.Drawing.Size(75, 22);
            btnExport.MinimumSize = new System.Drawing.Size(75, 22);
            btnExport.Name = ResourceStrings.StringTable.ol99ukmDA(2828);
            btnExport.Size = new System.Drawing.Size(75, 22);
            btnExport.StyleController = layoutControl1;
            btnExport.TabIndex = 10;
            btnExport.Text = ResourceStrings.StringTable.ol99ukmDA(494);
            btnExport.Click += new System.EventHandler(btnExport_Click);
            // 
            // btnQuery
            // 
            btnQuery.Location = new System.Drawing.Point(536, 45);
            btnQuery.MaximumSize = new System.Drawing.Size(75, 22);
            btnQuery.MinimumSize = new System.Drawing.Size(75, 22);
            btnQuery.Name = ResourceStrings.StringTable.ol99ukmDA(2850);
            btnQuery.Size = new System.Drawing.Size(75, 22);
            btnQuery.StyleController = layoutControl1;
            btnQuery.TabIndex = 9;
            btnQuery.Text = ResourceStrings.StringTable.ol99ukmDA(208);
            btnQuery.Click += new System.EventHandler(btnQuery_Click);
            // 
            // chkBranch
            // 
            chkBranch.Location = new System.Drawing.Point(462, 45);
            chkBranch.MaximumSize = new System.Drawing.Size(70, 20);
            chkBranch.MinimumSize = new System.Drawing.Size(70, 20);
            chkBranch.Name = ResourceStrings.StringTable.ol99ukmDA(18602);
            chkBranch.Properties.Caption = ResourceStrings.StringTable.ol99ukmDA(14412);
            chkBranch.Size = new System.Drawing.Size(70, 19);
            chkBranch.StyleController = layoutControl1;
            chkBranch.TabIndex = 8;
            // 
            // lupOpCode
            // 
            lupOpCode.Location = new System.Drawing.Point(316, 69);
            lupOpCode.MaximumSize = new System.Drawing.Size(142, 20);
            lupOpCode.MinimumSize = new System.Drawing.Size(142, 20);
            lupOpCode.Name = ResourceStrings.StringTable.ol99ukmDA(18624);
            lupOpCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            lupOpCode.Size = new System.Drawing.Size(142, 20);
            lupOpCode.StyleController = layoutControl1;
            lupOpCode.TabIndex = 7;
            // 
            // dtEndTime
            // 
            dtEndTime.CustomFormat = ResourceStrings.StringTable.ol99ukmDA(2894);
            dtEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtEndTime.Location = new System.Drawing.Point(99, 69);
            dtEndTime.MaxDate = new System.DateTime(3000, 1, 1, 0, 0, 0, 0);
            dtEndTime.MaximumSize = new System.Drawing.Size(160, 20);
            dtEndTime.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            dtEndTime.MinimumSize = new System.Drawing.Size(160, 20);
            dtEndTime.Name = ResourceStrings.StringTable.ol99ukmDA(2936);
            dtEndTime.Size = new System.Drawing.Size(160, 20);
            dtEndTime.TabIndex = 5;
            dtEndTime.ValueChanged += new System.EventHandler(dtEndTime_ValueChanged);
            // 
            // dtStartTime
            // 
            dtStartTime.CustomFormat = ResourceStrings.StringTable.ol99ukmDA(2894);
            dtStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtStartTime.Location = new System.Drawing.Point(99, 45);
            dtStartTime.MaxDate = new System.DateTime(3000, 1, 1, 0, 0, 0, 0);
            dtStartTime.MaximumSize = new System.Drawing.Size(160, 20);
            dtStartTime.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            dtStartTime.MinimumSize = new System.Drawing.Size(160, 20);
            dtStartTime.Name = ResourceStrings.StringTable.ol99ukmDA(2958);
            dtStartTime.Size = new System.Drawing.Size(160, 20);
            dtStartTime.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = ResourceStrings.StringTable.ol99ukmDA(2984);
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem8,
            layoutControlGroup2});
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = ResourceStrings.StringTable.ol99ukmDA(2984);
            layoutControlGroup1.Size = new System.Drawing.Size(1146, 612);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = gcDetail;
            layoutControlItem8.CustomizationFormText = ResourceStrings.StringTable.ol99ukmDA(3282);
            layoutControlItem8.Location = new System.Drawing.Point(0, 97);
            layoutControlItem8.Name = ResourceStrings.StringTable.ol99ukmDA(3282);
            layoutControlItem8.Size = new System.Drawing.Size(1126, 495);
            layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem8.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.CustomizationFormText = ResourceStrings.StringTable.ol99ukmDA(208);
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem2,
            layoutControlItem1,
            layoutControlItem4,
            emptySpaceItem5,
            layoutControlItem6,
            layoutControlItem7,
            layoutControlItem5,
            layoutControlItem3});
            layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup2.Name = ResourceStrings.StringTable.ol99ukmDA(4748);
            layoutControlGroup2.Size = new System.Drawing.Size(1126, 97);
            layoutControlGroup2.Text = ResourceStrings.StringTable.ol99ukmDA(208);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = dtEndTime;
            layoutControlItem2.CustomizationFormText = ResourceStrings.StringTable.ol99ukmDA(3066);
            layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            layoutControlItem2.Name = ResourceStrings.StringTable.ol99ukmDA(4834);
            layoutControlItem2.Size = new System.Drawing.Size(239, 28);
            layoutControlItem2.Text = ResourceStrings.StringTable.ol99ukmDA(3066);
            layoutControlItem2.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = dtStartTime;
            layoutControlItem1.CustomizationFormText = ResourceStrings.StringTable.ol99ukmDA(3010);
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = ResourceStrings.StringTable.ol99ukmDA(3026);
            layoutControlItem1.Size = new System.Drawing.Size(239, 24);
            layoutControlItem1.Text = ResourceStrings.StringTable.ol99ukmDA(3010);
            layoutControlItem1.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = lupOpCode;
            layoutControlItem4.CustomizationFormText = ResourceStrings.StringTable.ol99ukmDA(15046);
            layoutControlItem4.Location = new System.Drawing.Point(239, 24);
            layoutControlItem4.Name = ResourceStrings.StringTable.ol99ukmDA(3168);
            layoutControlItem4.Size = new System.Drawing.Size(199, 28);
            layoutControlItem4.Text = ResourceStrings.StringTable.ol99ukmDA(15046);
            layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            layoutControlItem4.TextToControlDistance = 5;
            // 
            // emptySpaceItem5
            // 
            emptySpaceItem5.AllowHotTrack = false;
            emptySpaceItem5.CustomizationFormText = ResourceStrings.StringTable.ol99ukmDA(3436);
            emptySpaceItem5.Location = new System.Drawing.Point(591, 0);
            emptySpaceItem5.Name = ResourceStrings.StringTable.ol99ukmDA(3436);
            emptySpaceItem5.Size = new System.Drawing.Size(511, 52);
            emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = btnQuery;
            layoutControlItem6.CustomizationFormText = ResourceStrings.StringTable.ol99ukmDA(3396);
            layoutControlItem6.Location = new System.Drawing.Point(512, 0);
            layoutControlItem6.Name = ResourceStrings.StringTable.ol99ukmDA(3396);
            layoutControlItem6.Size = new System.Drawing.Size(79, 26);
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = btnExport;
            layoutControlItem7.CustomizationFormText = ResourceStrings.StringTable.ol99ukmDA(3242);
            layoutControlItem7.Location = new System.Drawing.Point(512, 26);
            layoutControlItem7.Name = ResourceStrings.StringTable.ol99ukmDA(3242);
            layoutControlItem7.Size = new System.Drawing.Size(79, 26);
            layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = chkBranch;
            layoutControlItem5.CustomizationFormText = ResourceStrings.StringTable.ol99ukmDA(3356);
            layoutControlItem5.Location = new System.Drawing.Point(438, 0);
            layoutControlItem5.Name = ResourceStrings.StringTable.ol99ukmDA(3356);
            layoutControlItem5.Size = new System.Drawing.Size(74, 52);
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = tbOrgCode;
            layoutControlItem3.CustomizationFormText = ResourceStrings.StringTable.ol99ukmDA(3156);
            layoutControlItem3.Location = new System.Drawing.Point(239, 0);
            layoutControlItem3.Name = ResourceStrings.StringTable.ol99ukmDA(3082);
            layoutControlItem3.Size = new System.Drawing.Size(199, 24);
            layoutControlItem3.Text = ResourceStrings.StringTable.ol99ukmDA(3156);
            layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            layoutControlItem3.TextToControlDistance = 5;
            // 
            // colCurrentOpOrg4
            // 
            colCurrentOpOrg4.FieldName = ResourceStrings.StringTable.ol99ukmDA(10462);
            colCurrentOpOrg4.Name = ResourceStrings.StringTable.ol99ukmDA(18646);
            colCurrentOpOrg4.Visible = true;
            colCurrentOpOrg4.VisibleIndex = 0;
            // 
            // colCurrentOpCode4
            // 
            colCurrentOpCode4.FieldName = ResourceStrings.StringTable.ol99ukmDA(10538);
            colCurrentOpCode4.Name = ResourceStrings.StringTable.ol99ukmDA(18682);
            colCurrentOpCode4.Visible = true;
            colCurrentOpCode4.VisibleIndex = 1;
            // 
            // colCurrentOpTime4
            // 
            colCurrentOpTime4.FieldName = ResourceStrings.StringTable.ol99ukmDA(10604);
            colCurrentOpTime4.Name = ResourceStrings.StringTable.ol99ukmDA(18720);
            colCurrentOpTime4.Visible = true;
            colCurrentOpTime4.VisibleIndex = 2;
            // 
            // colIssueType4
            // 
            colIssueType4.FieldName = ResourceStrings.StringTable.ol99ukmDA(10670);
            colIssueType4.Name = ResourceStrings.StringTable.ol99ukmDA(18758);
            colIssueType4.Visible = true;
            colIssueType4.VisibleIndex = 3;
            // 
            // colIssueRemark4
            // 
            colIssueRemark4.FieldName = ResourceStrings.StringTable.ol99ukmDA(2608);
            colIssueRemark4.Name = ResourceStrings.StringTable.ol99ukmDA(18788);
            colIssueRemark4.Visible = true;
            colIssueRemark4.VisibleIndex = 4;
            // 
            // colIssueReportTime4
            // 
            colIssueReportTime4.FieldName = ResourceStrings.StringTable.ol99ukmDA(114);
            colIssueReportTime4.Name = ResourceStrings.StringTable.ol99ukmDA(18822);
            colIssueReportTime4.Visible = true;
            colIssueReportTime4.VisibleIndex = 5;
            // 
            // colIssueReportOrg4
            // 
            colIssueReportOrg4.FieldName = ResourceStrings.StringTable.ol99ukmDA(2252);
            colIssueReportOrg4.Name = ResourceStrings.StringTable.ol99ukmDA(18864);
            colIssueReportOrg4.Visible = true;
            colIssueReportOrg4.VisibleIndex = 6;
            // 
            // colSign5
            // 
            colSign5.FieldName = ResourceStrings.StringTable.ol99ukmDA(10830);
            colSign5.Name = ResourceStrings.StringTable.ol99ukmDA(18904);
            colSign5.Visible = true;
            colSign5.VisibleIndex = 7;
            // 
            // colIssuestatus5
            // 
            colIssuestatus5.FieldName = ResourceStrings.StringTable.ol99ukmDA(10862);
            colIssuestatus5.Name = ResourceStrings.StringTable.ol99ukmDA(18924);
            colIssuestatus5.Visible = true;
            colIssuestatus5.VisibleIndex = 8;
            // 
            // colWaybillNo4
            // 
            colWaybillNo4.FieldName = ResourceStrings.StringTable.ol99ukmDA(824);
            colWaybillNo4.Name = ResourceStrings.StringTable.ol99ukmDA(18958);
            colWaybillNo4.Visible = true;
            colWaybillNo4.VisibleIndex = 9;
            // 
            // colWeight4
            // 
            colWeight4.FieldName = ResourceStrings.StringTable.ol99ukmDA(12968);
            colWeight4.Name = ResourceStrings.StringTable.ol99ukmDA(18988);
            colWeight4.Visible = true;
            colWeight4.VisibleIndex = 10;
            // 
            // colWaybillType4
            // 
            colWaybillType4.FieldName = ResourceStrings.StringTable.ol99ukmDA(10950);
            colWaybillType4.Name = ResourceStrings.StringTable.ol99ukmDA(19012);
            colWaybillType4.Visible = true;
            colWaybillType4.VisibleIndex = 11;
            // 
            // colEffectiveType4
            // 
            colEffectiveType4.FieldName = ResourceStrings.StringTable.ol99ukmDA(13042);
            colEffectiveType4.Name = ResourceStrings.StringTable.ol99ukmDA(19046);
            colEffectiveType4.Visible = true;
            colEffectiveType4.VisibleIndex = 12;
            // 
            // colDesOrg4
            // 
            colDesOrg4.FieldName = ResourceStrings.StringTable.ol99ukmDA(13110);
            colDesOrg4.Name = ResourceStrings.StringTable.ol99ukmDA(19084);
            colDesOrg4.Visible = true;
            colDesOrg4.VisibleIndex = 13;
            // 
            // colCreateOrg4
            // 
            colCreateOrg4.FieldName = ResourceStrings.StringTable.ol99ukmDA(11024);
            colCreateOrg4.Name = ResourceStrings.StringTable.ol99ukmDA(19108);
            colCreateOrg4.Visible = true;
            colCreateOrg4.VisibleIndex = 14;
            // 
            // colCreateUser4
            // 
            colCreateUser4.FieldName = ResourceStrings.StringTable.ol99ukmDA(11088);
            colCreateUser4.Name = ResourceStrings.StringTable.ol99ukmDA(19138);
            colCreateUser4.Visible = true;
            colCreateUser4.VisibleIndex = 15;
            // 
            // colCreateTime4
            // 
            colCreateTime4.FieldName = ResourceStrings.StringTable.ol99ukmDA(9908);
            colCreateTime4.Name = ResourceStrings.StringTable.ol99ukmDA(19170);
            colCreateTime4.Visible = true;
            colCreateTime4.VisibleIndex = 16;
            // 
            // colModifyTime4
            // 
            colModifyTime4.FieldName = ResourceStrings.StringTable.ol99ukmDA(9956);
            colModifyTime4.Name = ResourceStrings.StringTable.ol99ukmDA(19202);
            colModifyTime4.Visible = true;
            colModifyTime4.VisibleIndex = 17;
            // 
            // colVersionNo4
            // 
            colVersionNo4.FieldName = ResourceStrings.StringTable.ol99ukmDA(11226);
            colVersionNo4.Name = ResourceStrings.StringTable.ol99ukmDA(19234);
            colVersionNo4.Visible = true;
            colVersionNo4.VisibleIndex = 18;
            // 
            // colContainerNo4
            // 
            colContainerNo4.FieldName = ResourceStrings.StringTable.ol99ukmDA(11276);
            colContainerNo4.Name = ResourceStrings.StringTable.ol99ukmDA(19264);
            colContainerNo4.Visible = true;
            colContainerNo4.VisibleIndex = 19;
            // 
            // colExpType4
            // 
            colExpType4.FieldName = ResourceStrings.StringTable.ol99ukmDA(11334);
            colExpType4.Name = ResourceStrings.StringTable.ol99ukmDA(19298);
            colExpType4.Visible = true;
            colExpType4.VisibleIndex = 20;
            // 
            // colAuxOpCode4
            // 
            colAuxOpCode4.FieldName = ResourceStrings.StringTable.ol99ukmDA(13366);
            colAuxOpCode4.Name = ResourceStrings.StringTable.ol99ukmDA(19324);
            colAuxOpCode4.Visible = true;
            colAuxOpCode4.VisibleIndex = 21;
            // 
            // colCusCode4
            // 
            colCusCode4.FieldName = ResourceStrings.StringTable.ol99ukmDA(13418);
            colCusCode4.Name = ResourceStrings.StringTable.ol99ukmDA(19354);
            colCusCode4.Visible = true;
            colCusCode4.VisibleIndex = 22;
            // 
            // colEmpCode4
            // 
            colEmpCode4.FieldName = ResourceStrings.StringTable.ol99ukmDA(1678);
            colEmpCode4.Name = ResourceStrings.StringTable.ol99ukmDA(19380);
            colEmpCode4.Visible = true;
            colEmpCode4.VisibleIndex = 23;
            // 
            // colEmpName4
            // 
            colEmpName4.FieldName = ResourceStrings.StringTable.ol99ukmDA(1738);
            colEmpName4.Name = ResourceStrings.StringTable.ol99ukmDA(19406);
            colEmpName4.Visible = true;
            colEmpName4.VisibleIndex = 24;
            // 
            // colUploadTime4
            // 
            colUploadTime4.FieldName = ResourceStrings.StringTable.ol99ukmDA(9932);
            colUploadTime4.Name = ResourceStrings.StringTable.ol99ukmDA(19432);
            colUploadTime4.Visible = true;
            colUploadTime4.VisibleIndex = 25;
            // 
            // colFrequen4
            // 
            colFrequen4.FieldName = ResourceStrings.StringTable.ol99ukmDA(11490);
            colFrequen4.Name = ResourceStrings.StringTable.ol99ukmDA(19464);
            colFrequen4.Visible = true;
            colFrequen4.VisibleIndex = 26;
            // 
            // colSignType4
            // 
            colSignType4.FieldName = ResourceStrings.StringTable.ol99ukmDA(11532);
            colSignType4.Name = ResourceStrings.StringTable.ol99ukmDA(19490);
            colSignType4.Visible = true;
            colSignType4.VisibleIndex = 27;
            // 
            // colRecieverSign4
            // 
            colRecieverSign4.FieldName = ResourceStrings.StringTable.ol99ukmDA(11578);
            colRecieverSign4.Name = ResourceStrings.StringTable.ol99ukmDA(19518);
            colRecieverSign4.Visible = true;
            colRecieverSign4.VisibleIndex = 28;
            // 
            // colNextOrg4
            // 
            colNextOrg4.FieldName = ResourceStrings.StringTable.ol99ukmDA(12530);
            colNextOrg4.Name = ResourceStrings.StringTable.ol99ukmDA(19554);
            colNextOrg4.Visible = true;
            colNextOrg4.VisibleIndex = 29;
            // 
            // colPreOrg4
            // 
            colPreOrg4.FieldName = ResourceStrings.StringTable.ol99ukmDA(13662);
            colPreOrg4.Name = ResourceStrings.StringTable.ol99ukmDA(19580);
            colPreOrg4.Visible = true;
            colPreOrg4.VisibleIndex = 30;
            // 
            // colIoType4
            // 
            colIoType4.FieldName = ResourceStrings.StringTable.ol99ukmDA(11640);
            colIoType4.Name = ResourceStrings.StringTable.ol99ukmDA(19604);
            colIoType4.Visible = true;
            colIoType4.VisibleIndex = 31;
            // 
            // colHandonType4
            // 
            colHandonType4.FieldName = ResourceStrings.StringTable.ol99ukmDA(11678);
            colHandonType4.Name = ResourceStrings.StringTable.ol99ukmDA(19628);
            colHandonType4.Visible = true;
            colHandonType4.VisibleIndex = 32;
            // 
            // colOpCode4
            // 
            colOpCode4.FieldName = ResourceStrings.StringTable.ol99ukmDA(11732);
            colOpCode4.Name = ResourceStrings.StringTable.ol99ukmDA(19660);
            colOpCode4.Visible = true;
            colOpCode4.VisibleIndex = 33;
            // 
            // colCurrentOpOrgName4
            // 
            colCurrentOpOrgName4.FieldName = ResourceStrings.StringTable.ol99ukmDA(11770);
            colCurrentOpOrgName4.Name = ResourceStrings.StringTable.ol99ukmDA(19684);
            colCurrentOpOrgName4.Visible = true;
            colCurrentOpOrgName4.VisibleIndex = 34;
            // 
            // colCurrentOpName4
            // 
            colCurrentOpName4.FieldName = ResourceStrings.StringTable.ol99ukmDA(11866);
            colCurrentOpName4.Name = ResourceStrings.StringTable.ol99ukmDA(19728);
            colCurrentOpName4.Visible = true;
            colCurrentOpName4.VisibleIndex = 35;
            // 
            // colCreateOrgName4
            // 
            colCreateOrgName4.FieldName = ResourceStrings.StringTable.ol99ukmDA(11948);
            colCreateOrgName4.Name = ResourceStrings.StringTable.ol99ukmDA(19766);
            colCreateOrgName4.Visible = true;
            colCreateOrgName4.VisibleIndex = 36;
            // 
            // colIssueReportOrgName4
            // 
            colIssueReportOrgName4.FieldName = ResourceStrings.StringTable.ol99ukmDA(2332);
            colIssueReportOrgName4.Name = ResourceStrings.StringTable.ol99ukmDA(19804);
            colIssueReportOrgName4.Visible = true;
            colIssueReportOrgName4.VisibleIndex = 37;
            // 
            // colEffectiveTypeName4
            // 
            colEffectiveTypeName4.FieldName = ResourceStrings.StringTable.ol99ukmDA(13950);
            colEffectiveTypeName4.Name = ResourceStrings.StringTable.ol99ukmDA(19852);
            colEffectiveTypeName4.Visible = true;
            colEffectiveTypeName4.VisibleIndex = 38;
            // 
            // colCusName4
            // 
            colCusName4.FieldName = ResourceStrings.StringTable.ol99ukmDA(14034);
            colCusName4.Name = ResourceStrings.StringTable.ol99ukmDA(19898);
            colCusName4.Visible = true;
            colCusName4.VisibleIndex = 39;
            // 
            // colDesOrgName4
            // 
            colDesOrgName4.FieldName = ResourceStrings.StringTable.ol99ukmDA(14078);
            colDesOrgName4.Name = ResourceStrings.StringTable.ol99ukmDA(19924);
            colDesOrgName4.Visible = true;
            colDesOrgName4.VisibleIndex = 40;
            // 
            // colCreateUserName4
            // 
            colCreateUserName4.FieldName = ResourceStrings.StringTable.ol99ukmDA(12074);
            colCreateUserName4.Name = ResourceStrings.StringTable.ol99ukmDA(19956);
            colCreateUserName4.Visible = true;
            colCreateUserName4.VisibleIndex = 41;
            // 
            // colAuxOpCodeName4
            // 
            colAuxOpCodeName4.FieldName = ResourceStrings.StringTable.ol99ukmDA(11390);
            colAuxOpCodeName4.Name = ResourceStrings.StringTable.ol99ukmDA(19996);
            colAuxOpCodeName4.OptionsColumn.ReadOnly = true;
            colAuxOpCodeName4.Visible = true;
            colAuxOpCodeName4.VisibleIndex = 42;
            // 
            // colIsSignName4
            // 
            colIsSignName4.FieldName = ResourceStrings.StringTable.ol99ukmDA(10420);
            colIsSignName4.Name = ResourceStrings.StringTable.ol99ukmDA(20034);
            colIsSignName4.OptionsColumn.ReadOnly = true;
            colIsSignName4.Visible = true;
            colIsSignName4.VisibleIndex = 43;
            // 
            // colIsIssuestatusName4
            // 
            colIsIssuestatusName4.FieldName = ResourceStrings.StringTable.ol99ukmDA(10338);
            colIsIssuestatusName4.Name = ResourceStrings.StringTable.ol99ukmDA(20066);
            colIsIssuestatusName4.OptionsColumn.ReadOnly = true;
            colIsIssuestatusName4.Visible = true;
            colIsIssuestatusName4.VisibleIndex = 44;
            // 
            // colNextOrgName4
            // 
            colNextOrgName4.FieldName = ResourceStrings.StringTable.ol99ukmDA(1422);
            colNextOrgName4.Name = ResourceStrings.StringTable.ol99ukmDA(20112);
            colNextOrgName4.Visible = true;
            colNextOrgName4.VisibleIndex = 45;
            // 
            // colPreOrgName4
            // 
            colPreOrgName4.FieldName = ResourceStrings.StringTable.ol99ukmDA(12286);
            colPreOrgName4.Name = ResourceStrings.StringTable.ol99ukmDA(20146);
            colPreOrgName4.Visible = true;
            colPreOrgName4.VisibleIndex = 46;
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraTabControl1.Location = new System.Drawing.Point(2, 2);
            xtraTabControl1.Name = ResourceStrings.StringTable.ol99ukmDA(700);
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            xtraTabControl1.Size = new System.Drawing.Size(1154, 642);
            xtraTabControl1.TabIndex = 1;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            xtraTabPage1,
            xtraTabPage2});
            // 
            // panelControl3
            // 
            panelControl3.Controls.Add(xtraTabControl1);
            panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl3.Location = new System.Drawing.Point(0, 0);
            panelControl3.Name = ResourceStrings.StringTable.ol99ukmDA(20178);
            panelControl3.Size = new System.Drawing.Size(1158, 646);
            panelControl3.TabIndex = 2;
            // 
            // FrmInExpress
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1158, 646);
            Controls.Add(panelControl3);
            Name = ResourceStrings.StringTable.ol99ukmDA(20208);
            Text = ResourceStrings.StringTable.ol99ukmDA(20236);
            Load += new System.EventHandler(FrmInExpress_Load);
            ((System.ComponentModel.ISupportInitialize)(bdsExpFrontOpInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bdsWaybill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem15)).EndInit();
            xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gcWaybill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gvWaybill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl2)).EndInit();
            panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControl2)).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(chkBranch1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tbOrgCode1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(notExist.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtWayBillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lupOpCode2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Group)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
            xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(tbOrgCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gcDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gvDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lupOpCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl1)).EndInit();
            xtraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(panelControl3)).EndInit();
            panelControl3.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
