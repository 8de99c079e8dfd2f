/*
 * Builds a WinForms complaint query screen from DevExpress editors: filter editors, a paged result
 * grid (gvComplaintProblem) and a second grid view, gridExComplaintData, with its own long column
 * set. The constructor connects the pager, cell drawing, the row button and two station
 * autocomplete boxes to their handlers. Each read of FunctionRight asks AuthManager for the rights
 * dictionary again. Both the query-mode property and InitRegisterUser read that dictionary to
 * choose their behaviour. A chosen complaint leaves the control through the ComplaintSelected
 * event, which OnComplaintSelected raises.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Client.CoreManager;
using C5.Common.Client;
using C5.CRM.Client.Common;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Utility.Extensions;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    public partial class UcComplaintQueryForLeader : UcBaseControl
    {
        private IContainer components;
        private PagerControl pagerControl1;
        /// <summary>
        /// Row source for the paged result grid. The constructor gives it to pagerControl1, so the
        /// pager and this field refer to the same list.
        /// </summary>
        private BindingSource complaintProblemInfoBindingSource;
        private GroupControl groupControl1;
        private GridControl gridControl2;
        /// <summary>
        /// Result view. The constructor makes it read-only and custom-draws its cells, so the
        /// operation column's button caption can change per row.
        /// </summary>
        private GridView gvComplaintProblem;
        private GridColumn colOrderNo;
        private GridColumn colJobNo;
        private GridColumn colComplaintType;
        private RepositoryItemLookUpEdit gccbComplaintType;
        private GridColumn colComplaintSourceId;
        private GridColumn colBusinessBigProblemId;
        private GridColumn colBusinessSmallProblemId;
        private GridColumn colPointOrderTime;
        private GridColumn colAcceptUserName;
        /// <summary>
        /// CustomDrawCell finds this column by the Name string "colOperation", not by reference. If
        /// its designer Name changes, the captions stop switching.
        /// </summary>
        private GridColumn colOperation;
        /// <summary>
        /// The constructor routes this editor's ButtonClick to
        /// repositoryItemButtonEdit1_ButtonClick.
        /// </summary>
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private RepositoryItemLookUpEdit gccbBusinessTypeCode;
        private RepositoryItemLookUpEdit gccbComplaintSource;
        private RepositoryItemLookUpEdit gccbBusinessBigProblemId;
        private RepositoryItemLookUpEdit gccbBusinessSmallProblemId;
        private GridColumn colComplaintState;
        private RepositoryItemLookUpEdit gccbStateId;
        private GridColumn colComplaintCount;
        /// <summary>
        /// InitRegisterUser fills this box with one of two staff lists, depending on the
        /// CustomerManager right.
        /// </summary>
        protected LookUpEdit cbbRegisterCode;
        protected LookUpEdit cbbSmallProblem;
        protected LookUpEdit cbbBigProblem;
        protected LabelControl labelControl24;
        protected LabelControl lblBigProblem;
        protected SimpleButton btnSearch;
        protected TextEdit txtWaybillNum;
        protected LabelControl labelControl7;
        protected LabelControl lblSmallProblem;
        protected DateEdit dtComplaintEndDate;
        protected LabelControl labelControl14;
        protected DateEdit dtComplaintStartDate;
        protected LabelControl labelControl3;
        protected LookUpEdit cbbProcessStatus;
        protected LookUpEdit cbbComplaintType;
        private GridColumn colLastReplayStation;
        private RepositoryItemLookUpEdit gccbLastReplayStation;
        private GridColumn colPriorLevel;
        private RepositoryItemLookUpEdit gccbPriorLevel;
        private RepositoryItemLookUpEdit gccbComplaintCount;
        protected LabelControl lbComplaintTime;
        protected LabelControl lbComplaintType;
        private GridColumn colCompleteTime;
        private SimpleButton btnReset;
        protected LabelControl lbBusinessTypeCode;
        /// <summary>
        /// SetSecurityFunctionRight reads this editor. Only a value whose string form is "1"
        /// selects a permission-based query mode.
        /// </summary>
        protected LookUpEdit cbbBusinessTypeCode;
        private GridColumn colBusinessType;
        private GridColumn colRegisterUserCode;
        private GridColumn colRegisStationCOde;
        private RepositoryItemLookUpEdit gccbRegisStationCode;
        private SimpleButton btnReport;
        private BindingSource bindingSource1;
        private GridControl gridControl1;
        private GridView gridExComplaintData;
        private GridColumn colId;
        private GridColumn colwaybillno;
        private GridColumn colBigproblemname;
        private GridColumn colSmallProblemname;
        private GridColumn colComplaintSourceName;
        private GridColumn colRegisterUserName;
        private GridColumn colRegisterStationCode;
        private GridColumn colExComplaintTime;
        private GridColumn colExComplaintType;
        private GridColumn colComplaintContent;
        private GridColumn colCustomerName;
        private GridColumn colCustomerTel;
        private GridColumn colSendAddress;
        private GridColumn colSendCompany;
        private GridColumn colExPriorLevel;
        private GridColumn colExCompleteTime;
        private GridColumn colExComplaintCount;
        private GridColumn colExComplaintScalar;
        private GridColumn colExAcceptUserName;
        private GridColumn colExAcceptStationCode;
        private GridColumn colExStateId;
        private GridColumn colSID;
        private GridColumn colBeComplaintStationCode;
        private GridColumn colBeComplaintStationName;
        private GridColumn colComplaintProvName;
        private GridColumn colComplaintManagementName;
        private GridColumn colSendStationCode;
        private GridColumn colSendStationName;
        private GridColumn colSendProvName;
        private GridColumn colSendManagementName;
        private GridColumn colTypeCode;
        private RepositoryItemLookUpEdit gccbExBusinessTypeCode;
        private RepositoryItemLookUpEdit gccbExComplaintType;
        private RepositoryItemLookUpEdit gccbExStateID;
        private GridColumn colReminders;
        private RepositoryItemLookUpEdit gccbReminders;
        private GridColumn colOfficeName;
        protected AutoCompleteTextBox atxtOfficeCode;
        private LabelControl labelControl13;
        private GridColumn colReminder;
        private RepositoryItemLookUpEdit gccbExReminder;
        private GridColumn colExOfficeName;
        private GridColumn colBeComplaintStationCodelist;
        private GridColumn colBeComplaintStationNamelist;
        private GridColumn colComplaintTime;
        protected CheckEdit chkAllComplaint;
        protected CheckEdit chkRegisterStation;
        private RepositoryItemLookUpEdit gccbExPriorLevel;
        private RepositoryItemLookUpEdit gccbExBusinessBigProblemId;
        private RepositoryItemLookUpEdit gccbExBusinessSmallProblemId;
        private RepositoryItemLookUpEdit gccbExRegisterStationCode;
        private RepositoryItemLookUpEdit gccbExComplaintProv;
        private RepositoryItemLookUpEdit gccbExComplaintManagerArea;
        private RepositoryItemLookUpEdit gccbExSendProv;
        private RepositoryItemLookUpEdit gccbExSendManagerArea;
        private GridColumn colUpgradeToNORRARELTime;
        protected LookUpEdit cbbComplaintSource;
        protected LabelControl labelControl1;
        private GridColumn colExTimeOut;
        private GridColumn colExOverTime;
        protected CheckEdit chkUnFinish;
        protected LabelControl lblRegisterStation;
        /// <summary>
        /// The constructor gives this box two handlers: one for picking a suggested item and one
        /// for any edit-value change.
        /// </summary>
        protected AutoCompleteTextBox autoRegisterStation;
        private GridColumn colExProcessTime;
        private GridColumn colExLastReplyTime;
        private GridColumn colComplaintUserType;
        private RepositoryItemLookUpEdit gccbExComplaintUserType;
        protected LabelControl labAccept;
        /// <summary>
        /// Wired the same way as autoRegisterStation: one handler for item selection and one for
        /// value changes.
        /// </summary>
        protected AutoCompleteTextBox autoAcceptStation;
        protected LabelControl labOrg;
        protected LookUpEdit cbbRgisterOrg;
        private GridColumn colAcceptStationCode;
        private GridColumn colSplit;
        private GridColumn colIsApplyAssist;
        private RepositoryItemLookUpEdit gccbAcceptStationCode;
        private RepositoryItemLookUpEdit gccbApplyAssist;
        protected LookUpEdit cbbxiezhu;
        protected LabelControl lbAsCode;
        private GridColumn colExAcceptStationName;
        private RepositoryItemLookUpEdit gccbExAcceptStationName;
        private GridColumn colAssistType;
        private RepositoryItemLookUpEdit gccbExAssistType;
        private TextEdit txtRegisterCode;
        private LabelControl labelControl12;
        private GridColumn colRegistCode;
        private GridColumn colRegistCode1;
        private GridColumn colDecisionResult;
        private GridColumn colDecisionResult1;
        private RepositoryItemLookUpEdit rpiDecisionResult;
        private GridColumn colPostCompleteTime;
        private DateEdit dtCompleteTimeEnd;
        private LabelControl labelControl4;
        private DateEdit dtCompleteTimeStart;
        private LabelControl labelControl2;
        private TimeEdit teComplaintEndTime;
        private TimeEdit teComplaintStartTime;
        protected LabelControl labelControl9;
        protected LookUpEdit cbbComplaintCount;
        private GridColumn colFirstApplyTime;
        private GridColumn colLastApplyTime;
        private GridColumn colFirstReplyTime;
        protected LookUpEdit cmbClaimState;
        protected LabelControl labelControl16;
        protected LabelControl lblActiveAssistSendStation;
        private MemoEdit txtActiveAssistSendStation;
        private SimpleButton btnSelectSendStation;
        protected LabelControl lblActiveAssistDutyStation;
        private MemoEdit txtActiveAssistDutyStation;
        private SimpleButton btnSelectDutyStation;
        private GridColumn colClaimState;
        private RepositoryItemLookUpEdit gccbClaimState;
        private GridColumn colExClaimState;
        private RepositoryItemLookUpEdit gccbExClaimState;
        private GridColumn colAssistComplaintCode;
        private RepositoryItemLookUpEdit gccbExAssistComplaintCode;
        private GridColumn colAssistSendStationCode;
        private RepositoryItemLookUpEdit gccbExAssistSendStationCode;
        protected CheckEdit ckeIsSelectBNet;

        /// <summary>
        /// 客服定义的方法
        /// </summary>
        public event Action<ComplaintProblemInfo> ComplaintSelected;
        /// <summary>
        /// 从营业厅查询时的营业厅代码
        /// </summary>
        public string RegisterStationCode { get; set; }
        /// <summary>
        /// 从申诉处理平台查询的营业厅代码
        /// </summary>
        public string AcceptStationCode { get; set; }
        public ComplaintProblemCriterion ComplaintProblemCriterion { get; set; }

        /// <summary>
        /// Sets up designer controls and then attaches every event handler this control relies on.
        /// </summary>
        public UcComplaintQueryForLeader()
        {
            // This must run first. Every later statement dereferences designer-created fields,
            // which are null until this call builds them.
            InitializeComponent();
            GridViewHelper.Readonly(gvComplaintProblem);
            // The binding source is handed to the pager before the LoadData handler is attached.
            pagerControl1.BindingSource = complaintProblemInfoBindingSource;
            pagerControl1.LoadData += new PagerControl.LoadDataEventHandler(pagerControl1_LoadData);
            // CustomDrawCell fires on each cell paint, so the caption choice in
            // gvComplaintProblem_CustomDrawCell is redone on every redraw, including after paging
            // or scrolling.
            gvComplaintProblem.CustomDrawCell += new RowCellCustomDrawEventHandler(gvComplaintProblem_CustomDrawCell);
            repositoryItemButtonEdit1.ButtonClick += new ButtonPressedEventHandler(repositoryItemButtonEdit1_ButtonClick);
            // The ItemSelected event takes an Action<object>, while EditValueChanged is reached
            // through the BaseEdit cast on the next line. Selection and typing therefore reach
            // separate handlers.
            autoRegisterStation.ItemSelected += new Action<object>(autoRegisterStation_ItemSelected);
            ((BaseEdit)autoRegisterStation).EditValueChanged += new EventHandler(autoRegisterStation_EditValueChanged);
            autoAcceptStation.ItemSelected += new Action<object>(autoAcceptStation_ItemSelected);
            ((BaseEdit)autoAcceptStation).EditValueChanged += new EventHandler(autoAcceptStation_EditValueChanged);
        }
       
        /// <summary>
        /// 获取功能权限
        /// </summary>
        protected IDictionary<string, bool> FunctionRight
        {
            get
            { 
                // The permission lookup is not cached, so each property access asks again.
                // SetSecurityFunctionRight can read this property up to four times in one
                // evaluation.
                return AuthManager.HasFunctionRight("77698");
            }
        }
        /// <summary>
        /// 获取添加记录权限
        /// </summary>
        private string SetSecurityFunctionRight
        {
            get
            {
                // This empty string is returned only when the business type is not "1". Every path
                // inside the if returns early.
                string result = string.Empty;
                // This check runs before any permission check. An EditValue that is null yields no
                // mode; the string form matches both a boxed int 1 and a string "1".
                if (cbbBusinessTypeCode.EditValue != null && cbbBusinessTypeCode.EditValue.ToString() == "1")
                {
                    // ContainsKey is checked before the indexer because an IDictionary indexer
                    // throws KeyNotFoundException for an absent key. A missing right is therefore
                    // treated like false.
                    if (FunctionRight.ContainsKey(SecurityFunctionRights.TaoBaoManual) && FunctionRight[SecurityFunctionRights.TaoBaoManual])
                    {
                        // With the business type "1", the two rights give four outcomes:
                        // TaoBaoManual and CustomerManual both true gives "QueryInfo".
                        // TaoBaoManual alone gives "OKShopQuery". CustomerManual alone gives
                        // "CustomerQuery". Neither right gives "TaoBaoQuery".
                        if (FunctionRight.ContainsKey(SecurityFunctionRights.CustomerManual) && FunctionRight[SecurityFunctionRights.CustomerManual])
                        {
                            return "QueryInfo";
                        }
                        else
                        {
                            return "OKShopQuery";
                        }
                    }
                    else
                    {
                        // TaoBaoManual is false or absent here. The result now depends only on
                        // CustomerManual.
                        if (FunctionRight.ContainsKey(SecurityFunctionRights.CustomerManual) && FunctionRight[SecurityFunctionRights.CustomerManual])
                        {
                            return "CustomerQuery";
                        }
                        else
                        {
                            // This is reached when neither right is granted, so the
                            // lowest-permission case still yields a non-empty mode.
                            return "TaoBaoQuery";
                        }
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Chooses which staff list populates cbbRegisterCode: the "All" variant with the
        /// CustomerManager right, the narrower one without it.
        /// </summary>
        private void InitRegisterUser()
        {
            // Like the mode property, an absent CustomerManager right counts the same as false.
            if (FunctionRight.ContainsKey(SecurityFunctionRights.CustomerManager) && FunctionRight[SecurityFunctionRights.CustomerManager])
            {
                CrmComboBoxHelper.InitAllBeforeStaffUserInfo(cbbRegisterCode);
            }
            else
            {
                CrmComboBoxHelper.InitBeforeStaffUserInfo(cbbRegisterCode);
            }
        }
        /// <summary>
        /// Passes a chosen complaint to subscribers of ComplaintSelected. A null argument raises no
        /// event, so handlers always receive an instance.
        /// </summary>
        public void OnComplaintSelected(ComplaintProblemInfo complaintProblemInfo)
        {
            if (complaintProblemInfo != null)
            {
                // Subscribers run synchronously on the calling thread before this method returns.
                ComplaintSelected(complaintProblemInfo);
            }
        }

        /// <summary>
        /// 添加操作按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvComplaintProblem_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {          
            // Only the operation column is changed. All other cells keep default drawing.
            if (e.Column.Name == "colOperation")
            {
                // This cast requires the operation column's in-place editor to be a button edit. A
                // different editor type would throw InvalidCastException during painting.
                ButtonEditViewInfo button = (ButtonEditViewInfo)((GridCellInfo)e.Cell).ViewInfo;
                // The cell value must be a boxed int for this unboxing cast. Example: a row whose
                // value is 60 shows "分配" (assign); a row with 45 shows "查看" (view).
                if ((int)e.CellValue == 60)
                {
                    button.RightButtons[0].Button.Caption = "分配";
                    // Both branches enable the first right button and reset its state to Normal.
                    // Each painted cell therefore shows an active button, whatever the caption.
                    button.RightButtons[0].Button.Enabled = true;
                    button.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Normal;
                }
                else
                {
                    // Every value other than 60 falls here, so any unknown state still gets the
                    // view caption.
                    button.RightButtons[0].Button.Caption = "查看";
                    button.RightButtons[0].Button.Enabled = true;
                    button.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Normal;

                }
            }       
        }   
    }
}
