/*
 * Lets the user query business report journal entries for their own station over a date range and
 * audit selected detail rows. On load it fills the first-level subject and payment lookups from
 * the "BusinessReport" system dictionary, sets the audit-state lookup and a default date range,
 * and opens FrmBusinessAmount modally if the station has no usable business amount record.
 * btnSelect_Click has SetCritertion rebuild the shared critertion field, then fills the summary
 * grid or reloads the detail pager, depending on which tabControl2 tab is selected. btnAudit_Click
 * checks the selected detail rows, sends them as JSON and then reruns btnSelect_Click to refresh
 * the grid.
 */
using Midero.BLL;
using Midero.Cache;
using Midero.Client.Common;
using Midero.Entity;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;

namespace Midero.Client.BusinessReport
{
    /// <summary>
    /// 经营报告历史查询
    /// </summary>
    [View("/BusinessReport/FrmBusinessReportAudit")]
    public partial class FrmBusinessReportAudit : FrmBase
    {
        /// <summary>
        /// Stays true until ccbClassa_EditValueChanged first sets ccbClassb's value member, display
        /// member and NAME column. Later calls only swap the data source, so the column is not
        /// added twice.
        /// </summary>
        bool classbLoad = true;
        /// <summary>
        /// Replaced on every successful SetCritertion call and passed to GetBusinessSum for the
        /// summary query.
        /// </summary>
        private LhBrJournalCritertion critertion;
        private LhBrJournalCritertion pointCritertion;
        private LhBusinessReportBll businessReportBll = new LhBusinessReportBll();
        private List<LhSalesmanAccount> accountResult;
        /// <summary>
        /// Holds the whole "BusinessReport" dictionary. Entries whose value is "ALL" are
        /// first-level subjects and those with "PAYMENTTYPE" are payment types. Every other entry's
        /// value is matched against a first-level code in ccbClassa_EditValueChanged. The summary
        /// query also uses this list to turn codes into names.
        /// </summary>
        List<TSysDict> businessReportList = new List<TSysDict>();

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private System.Windows.Forms.DateTimePicker dtpRecordBegin;
        private System.Windows.Forms.DateTimePicker dtpRecordEnd;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        private DevExpress.XtraEditors.SimpleButton btnAudit;
        private DevExpress.XtraEditors.LookUpEdit ccbAuditState;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem lciTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit3;
        private NORRAREL.Framework.Client.CoreManager.LHPagerControl lhPagerControl1;
        private System.Windows.Forms.TabPage tabPage2;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private NORRAREL.Framework.Client.CoreManager.LHPagerControl lhPagerControl2;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage3;
        private DevExpress.XtraGrid.GridControl gcSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSummary;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit9;
        private System.Windows.Forms.TabPage tabPage4;
        private DevExpress.XtraGrid.GridControl gcDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetail;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribOperation;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private NORRAREL.Framework.Client.CoreManager.LHPagerControl pagerControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LookUpEdit ccbPayment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private System.Windows.Forms.RadioButton rdbInput;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private System.Windows.Forms.BindingSource bdsSummary;
        private System.Windows.Forms.BindingSource bsdDetail;
        private DevExpress.XtraEditors.LookUpEdit ccbClassa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.LookUpEdit ccbClassb;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private System.Windows.Forms.RadioButton rdbHappen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private System.Windows.Forms.RadioButton rdbAudit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribRed;
        private DevExpress.XtraEditors.SimpleButton btnExcel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private System.Windows.Forms.TabPage tabPage5;
        private DevExpress.XtraGrid.GridControl gcPorint;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPorint;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn52;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn53;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn54;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn55;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn58;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn59;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn63;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraEditors.SimpleButton btnSelectPoint;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private System.Windows.Forms.BindingSource bdsPointDetail;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit txtRemark;
        private System.ComponentModel.IContainer components = null;

        public FrmBusinessReportAudit()
        {
            InitializeComponent();
        }


        private void FrmBusinessReportAudit_Load(object sender, EventArgs e)
        {
            try
            {
                // Takes a list copy of the cached salesman accounts when the form loads.
                accountResult = CacheEntity.SalesmanAccounts.Values.Cast<LhSalesmanAccount>().ToList();
                //绑定业务科目一级
                businessReportList = new CommonCusHelper().GetSysDict("BusinessReport");
                // Keeps only first-level subjects. The non-empty branch below sorts them by
                // displayorder so the lookup shows them in dictionary display order.
                List<TSysDict> businessReportClassaList = businessReportList.Where(infos => infos.value == "ALL").ToList();
                if (businessReportClassaList != null && businessReportClassaList.Count > 0)
                {
                    businessReportClassaList = businessReportClassaList.OrderBy(l => l.displayorder).ToList();
                }
                // Builds an empty CODE/NAME table. DefaultView.ToTable returns a new table with
                // the same columns, and that table is the one filled and bound.
                DataTable tableClassa = new DataTable();
                tableClassa.Columns.Add("CODE");
                tableClassa.Columns.Add("NAME");
                DataTable cityTable3 = tableClassa.DefaultView.ToTable();
                foreach (TSysDict infor in businessReportClassaList)
                {
                    DataRow dreso = cityTable3.NewRow();
                    dreso["CODE"] = infor.code;
                    dreso["NAME"] = infor.name;
                    cityTable3.Rows.Add(dreso);
                }
                // Adds a "全部" row with an empty CODE at index 0. SetCritertion later sends that
                // empty string as firstDegreeSubject.
                DataRow dre = cityTable3.NewRow();
                dre["CODE"] = "";
                dre["NAME"] = "全部";
                cityTable3.Rows.InsertAt(dre, 0);
                ccbClassa.Properties.DataSource = cityTable3;
                ccbClassa.Properties.ValueMember = "CODE";
                ccbClassa.Properties.DisplayMember = "NAME";
                ccbClassa.Properties.Columns.Add(new LookUpColumnInfo("NAME", ""));
                // The inserted row means the table always has at least one row, so the editor
                // always starts on the "全部" entry.
                if (cityTable3.Rows.Count > 0)
                {
                    ccbClassa.EditValue = cityTable3.Rows[0]["CODE"];
                    ccbClassa.ItemIndex = 0;
                }
                //绑定结算方式
                List<TSysDict> payMentTypeList = businessReportList.Where(infos => infos.value == "PAYMENTTYPE").ToList();
                if (payMentTypeList != null && payMentTypeList.Count > 0)
                {
                    payMentTypeList = payMentTypeList.OrderBy(l => l.displayorder).ToList();
                }
                DataTable ptable = new DataTable();
                ptable.Columns.Add("CODE");
                ptable.Columns.Add("NAME");
                DataTable p = ptable.DefaultView.ToTable();
                foreach (TSysDict infor in payMentTypeList)
                {
                    DataRow dreso = p.NewRow();
                    dreso["CODE"] = infor.code;
                    dreso["NAME"] = infor.name;
                    p.Rows.Add(dreso);
                }
                DataRow d = p.NewRow();
                d["CODE"] = "";
                d["NAME"] = "全部";
                p.Rows.InsertAt(d, 0);
                ccbPayment.Properties.DataSource = p;
                ccbPayment.Properties.ValueMember = "CODE";
                ccbPayment.Properties.DisplayMember = "NAME";
                ccbPayment.Properties.Columns.Add(new LookUpColumnInfo("NAME", ""));
                if (p.Rows.Count > 0)
                {
                    ccbPayment.EditValue = p.Rows[0]["CODE"];
                    ccbPayment.ItemIndex = 0;
                }

                // SetCritertion and btnSelect_Click read this editor's value with int.Parse on its
                // text, so it must hold a value whose text is an integer.
                EnumBindHelper.InitLookUpEdit(ccbAuditState, typeof(BusinessReportAuditState));

                // The default window runs from seven days ago to now. Both ends pass through the
                // helpers' formatted strings and are parsed back into DateTime values for the
                // pickers.
                dtpRecordBegin.Value = DateTime.Parse(UtilityHelper.FormatBeginTime(DateTime.Now.AddDays(-7)));
                dtpRecordEnd.Value = DateTime.Parse(UtilityHelper.FormatEndTime(DateTime.Now));

                // Asks the backend for the station's business amount record. A non-empty msg means
                // the call failed, and it is shown as an error.
                LhBrBusinessAmount businessAmount = new LhBrBusinessAmount();
                businessAmount.createOrgCode = AuthManager.AuthUserInfo.StationCode;
                string msg = string.Empty;
                LhBrBusinessAmount ba = businessReportBll.GetBusinessAmount(businessAmount, ref msg);
                if (!string.IsNullOrEmpty(msg))
                {
                    CommonUI.HandleUIException(new Exception(msg));
                }
                else if (ba == null || string.IsNullOrEmpty(ba.createOrgCode) || ba.accountFlag == 0)
                {
                    FrmBusinessAmount frmBusinessAmount = new FrmBusinessAmount();
                    frmBusinessAmount.Owner = this;
                    frmBusinessAmount.ShowDialog();
                }

                // The style handler is attached here, after the lookups are bound, and not in the
                // designer.
                gvDetail.RowCellStyle += GvDetail_RowCellStyle;

            }
            catch (Exception ex)
            {

                // Any failure during loading is reported here. Steps after the failing one are
                // skipped, so some lookups may remain unbound.
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Colours detail rows by redSignColour. A value of 1 gives a red background, 2 gives
        /// aquamarine, and any other value keeps the default look.
        /// </summary>
        private void GvDetail_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Negative row handles are not data rows, so they have no LhBrJournalInfo to read. The
            // cast below assumes every data row in gvDetail is an LhBrJournalInfo.
            if (e.RowHandle >= 0)
            {
                LhBrJournalInfo info = (LhBrJournalInfo)gvDetail.GetRow(e.RowHandle);
                switch (info.redSignColour)
                {
                    case 1:
                        e.Appearance.BackColor = Color.Red;
                        break;
                    case 2:
                        e.Appearance.BackColor = Color.Aquamarine;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// This method is public, and btnAudit_Click calls it with null arguments after a
        /// successful audit to refresh the grid. It always reads the current control values again
        /// through SetCritertion first.
        /// </summary>
        public void btnSelect_Click(object sender, EventArgs e)
        {
            string msg = string.Empty;
            try
            {
                // A false result means SetCritertion has already shown the reason, so the query
                // stops here.
                if (!SetCritertion()) return;
                if (tabControl2.SelectedIndex == 0)
                {
                    // GetBusinessSum returns null on failure and puts the reason in msg. An empty
                    // list is still bound, which clears the grid.
                    List<LhBrJournalInfo> list = businessReportBll.GetBusinessSum(critertion, out msg);
                    if (list != null)
                    {
                        // Fills in display names by taking the first dictionary entry whose code
                        // matches. A code with no entry leaves its name null. The whole dictionary
                        // is searched once per row for each of the three names.
                        foreach (var lst in list)
                        {
                            lst.firstDegreeSubjectName = businessReportList.Where(infos => infos.code == lst.firstDegreeSubject).Select(infos => infos.name).FirstOrDefault();
                            lst.detailSubjectName = businessReportList.Where(infos => infos.code == lst.detailSubject).Select(infos => infos.name).FirstOrDefault();
                            lst.paymentWayName = businessReportList.Where(infos => infos.code == lst.paymentWay).Select(infos => infos.name).FirstOrDefault();
                        }
                        bdsSummary.DataSource = list;
                        gvSummary.RefreshData();
                    }
                    else
                    {
                        CommonUI.HandleUIException(new Exception(msg));
                    }
                }
                else if (tabControl2.SelectedIndex == 1)
                {
                    // Auditing is enabled only when the state filter is 0. btnAudit_Click also
                    // rejects any row whose auditFlag is not 0, so that is the only state shown
                    // with the button active.
                    if (int.Parse(ccbAuditState.EditValue.ToString()) == 0)
                    {
                        btnAudit.Enabled = true;
                    }
                    else
                    {
                        btnAudit.Enabled = false;
                    }
                    // The detail tab loads through the pager instead of a direct call, so paging
                    // keeps working after the query.
                    pagerControl1.Visible = true;
                    pagerControl1.ReLoadData();
                }
                else
                {
                    CommonUI.ShowNoticeMessageBox("请切换到汇总或明细界面进行查询！");
                    return;
                }

            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Checks the date range and copies every filter control into a new critertion. It returns
        /// false, after showing a notice, when the range is invalid.
        /// </summary>
        private bool SetCritertion()
        {
            // Rejects a start later than the end. Equal values pass.
            if (dtpRecordBegin.Value > dtpRecordEnd.Value)
            {
                CommonUI.ShowNoticeMessageBox("开始时间必须小于结束时间！");
                return false;
            }
            // TotalDays includes the time of day. For example, 1 March 00:00 to 30 April 23:59:59
            // is about 60.99 days and is rejected. Ending on 29 April 23:59:59 gives about 59.99
            // days and is accepted.
            double days = (dtpRecordEnd.Value - dtpRecordBegin.Value).TotalDays;
            if (days > 60)
            {
                CommonUI.ShowNoticeMessageBox("最长只能查询60天");
                return false;
            }
            critertion = new LhBrJournalCritertion()
            {
                beginTime = UtilityHelper.FormatConditionBeginTimeMs(dtpRecordBegin.Value),
                endTime = UtilityHelper.FormatConditionEndTimeMs(dtpRecordEnd.Value),
            };
            // The time type follows the selected radio button: 0 for happen time, 1 for input
            // time, 2 for audit time. If none is checked, timeType keeps whatever the new object
            // holds.
            if (rdbHappen.Checked) { critertion.timeType = 0; }
            else if (rdbInput.Checked) { critertion.timeType = 1; }
            else if (rdbAudit.Checked) { critertion.timeType = 2; }
            // Each lookup value is read through ToString, so a null EditValue throws here. That
            // exception reaches the catch in btnSelect_Click.
            critertion.firstDegreeSubject = ccbClassa.EditValue.ToString();
            critertion.detailSubject = ccbClassb.EditValue.ToString();
            critertion.auditFlag = int.Parse(ccbAuditState.EditValue.ToString());
            critertion.paymentWay = ccbPayment.EditValue.ToString();
            // Every query is limited to the logged-in user's station.
            critertion.createOrgCode = AuthManager.AuthUserInfo.StationCode;
            return true;
        }

        /// <summary>
        /// Audits the selected detail rows. Only a run of consecutive voucher numbers starting at
        /// the grid's first row is accepted, and every row must still be unaudited.
        /// </summary>
        private void btnAudit_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the summary tab is refused here. Every other tab goes on to read selections
                // from gvDetail.
                if (tabControl2.SelectedIndex == 0)
                {
                    CommonUI.ShowNoticeMessageBox("请切换到明细页面进行审核");
                    return;
                }
                if (gvDetail.GetSelectedRows().Count() == 0)
                {
                    CommonUI.ShowNoticeMessageBox("请选择至少一条记录进行操作!");
                    return;
                }

                List<LhBrJournalInfo> checkList = new List<LhBrJournalInfo>();
                // The expected voucher number starts from row handle 0, which is the first row in
                // the grid and not the first selected row. A non-numeric voucher number makes
                // int.Parse throw, and the catch below handles it.
                int voucherNumber = int.Parse((gvDetail.GetRow(0) as LhBrJournalInfo).voucherNumber);
                // Rows are checked in the order GetSelectedRows returns them, and the expected
                // number goes up by one each time. For example, if row 0 has voucher 5, selecting
                // 5, 6 and 7 passes. Selecting only 6 and 7 fails at 6 because 5 is expected.
                foreach (int i in gvDetail.GetSelectedRows())
                {
                    LhBrJournalInfo info = gvDetail.GetRow(i) as LhBrJournalInfo;
                    // Any failing row stops the whole audit before anything is sent, so no partial
                    // batch reaches the backend.
                    if (info == null)
                    {
                        CommonUI.ShowNoticeMessageBox("获取审核出现问题，请重新审核!");
                        return;
                    }
                    if (info.auditFlag != 0)
                    {
                        CommonUI.ShowNoticeMessageBox("审核数据异常，不能审核!");
                        return;
                    }
                    if (int.Parse(info.voucherNumber) != voucherNumber)
                    {
                        CommonUI.ShowNoticeMessageBox("请按凭证号顺序进行审核!");
                        return;
                    }

                    // Each accepted row is stamped with the current user's code. The row is then
                    // added to the batch that is serialized below.
                    info.auditUser = AuthManager.AuthUserInfo.UserCode;
                    checkList.Add(info);
                    voucherNumber++;
                }
                if (checkList.Count == 0)
                {
                    CommonUI.ShowNoticeMessageBox("没有可审核的数据!");
                    return;
                }
                // Nothing is sent until the user confirms the row count.
                DialogResult sr = CommonUI.ShowQuestionMessageBox(string.Format("确定审核{0}条数据吗?", checkList.Count));
                if (sr == DialogResult.Yes)
                {
                    // The backend receives the whole batch as one JSON string in defaultString.
                    string jsonStr = JsonConvert.SerializeObject(checkList);
                    BaseRequestModel model = new BaseRequestModel();
                    model.defaultString = jsonStr;
                    ShowProgress();
                    string errMsg;
                    string errCode;
                    bool result = businessReportBll.AuditBusinessReport(model, out errMsg, out errCode);
                    HideProgress();
                    if (result)
                    {
                        // After a successful audit the same query runs again, so the refreshed
                        // rows show their new audit state.
                        btnSelect_Click(null, null);
                    }
                    else
                    {
                        // An errCode of "0" is shown as a plain notice. Any other code is reported
                        // as an exception.
                        if (errCode == "0")
                        {
                            CommonUI.ShowNoticeMessageBox(errMsg);
                        }
                        else
                        {
                            CommonUI.HandleUIException(new Exception(errMsg));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Rebuilds the second-level subject list from dictionary entries whose value equals the
        /// chosen first-level code. When "全部" is chosen, the empty code is the value that is
        /// matched.
        /// </summary>
        private void ccbClassa_EditValueChanged(object sender, EventArgs e)
        {
            string classaValue = ccbClassa.EditValue.ToString();
            List<TSysDict> businessList = businessReportList.Where(infos => infos.value == classaValue).ToList();
            if (businessList != null && businessList.Count > 0)
            {
                // Every filtered entry has the same value, and OrderBy is a stable sort, so this
                // keeps the dictionary's order.
                businessList = businessList.OrderBy(l => l.value).ToList();
            }
            DataTable tableClassa = new DataTable();
            tableClassa.Columns.Add("CODE");
            tableClassa.Columns.Add("NAME");
            DataTable table = tableClassa.DefaultView.ToTable();
            foreach (TSysDict infor in businessList)
            {
                DataRow dreso = table.NewRow();
                dreso["CODE"] = infor.code;
                dreso["NAME"] = infor.name;
                table.Rows.Add(dreso);
            }
            // Like the first-level list, this list starts with a "全部" row whose CODE is empty.
            DataRow dre = table.NewRow();
            dre["CODE"] = "";
            dre["NAME"] = "全部";
            table.Rows.InsertAt(dre, 0);
            ccbClassb.Properties.DataSource = table;
            if (classbLoad)
            {
                ccbClassb.Properties.ValueMember = "CODE";
                ccbClassb.Properties.DisplayMember = "NAME";
                ccbClassb.Properties.Columns.Add(new LookUpColumnInfo("NAME", ""));
                classbLoad = false;
            }

            // The inserted row means this is always true, so ccbClassb goes back to "全部" whenever
            // the first-level choice changes.
            if (table.Rows.Count > 0)
            {
                ccbClassb.EditValue = table.Rows[0]["CODE"];
                ccbClassb.ItemIndex = 0;
            }
        }
        /// <summary>
        /// Relabels the date range to match the time type SetCritertion will send, here happen
        /// time.
        /// </summary>
        private void rdbHappen_Click(object sender, EventArgs e)
        {
            lciTime.Text = "发生时间";
        }

        /// <summary>
        /// Relabels the date range for input time, which is timeType 1 in SetCritertion.
        /// </summary>
        private void rdbInput_Click(object sender, EventArgs e)
        {
            lciTime.Text = "录入时间";
        }

        /// <summary>
        /// Relabels the date range for audit time, which is timeType 2 in SetCritertion.
        /// </summary>
        private void rdbAudit_Click(object sender, EventArgs e)
        {
            lciTime.Text = "审核时间";
        }
    }
}
