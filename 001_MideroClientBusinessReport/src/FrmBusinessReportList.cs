/*
 * Lists business daily report journal entries for the user's station, either as a summary or as a
 * paged detail list, and opens FrmBusinessAdd as a modal dialog. On load the form reads the
 * "BusinessReport" system dictionary and the cached salesman accounts once. It then binds the
 * first-level subject, payment-way and audit-state lookups, and the subject and payment lookups
 * each start with a "全部" row that has an empty code. Choosing a first-level subject rebuilds the
 * second-level lookup from the same dictionary. A query first runs SetCritertion, which checks the
 * date range and stores the criterion in a field; the summary tab then calls the BLL directly,
 * while the detail tab reloads the pager, whose loader reuses that stored criterion. Returned rows
 * carry codes only, so both paths fill in display names from the dictionary list, and the detail
 * path also from the accounts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using NORRAREL.Framework.Client.CoreManager;
using Midero.Entity;
using Midero.Cache;
using Midero.BLL;
using NORRAREL.SecurityCenter.Core;
using Midero.Client.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using NORRAREL.Framework.Client.Net;



namespace Midero.Client.BusinessReport
{
    [View("/BusinessReport/FrmBusinessReportList")]
    public partial class FrmBusinessReportList : FrmBase
    {
        /// <summary>
        /// Built by SetCritertion on each query and kept here so the pager's load callback can
        /// build its page request from it; if validation fails, the previous criterion stays in
        /// place.
        /// </summary>
        private LhBrJournalCritertion critertion;         //查询条件
        /// <summary>
        /// Filled once in the load handler from the cache; the detail loader matches recorder and
        /// audit-user codes against it to build "code-name" labels.
        /// </summary>
        List<LhSalesmanAccount> accountResult;            //账号中心账号

        private PanelControl panelControl1;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private DateTimePicker dtpHappenBegin;
        private DateTimePicker dtpHappenEnd;
        private LookUpEdit ccbClassb;
        private LookUpEdit ccbClassa;
        private SimpleButton btnSelect;
        private SimpleButton btnAdd;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem lciTime;
        private LayoutControlItem layoutControlItem6;
        private EmptySpaceItem emptySpaceItem8;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem2;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private GridControl gcSummary;
        private GridView gvSummary;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
        private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit3;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private TabPage tabPage2;
        private GridControl gcDetail;
        private GridView gvDetail;
        private RepositoryItemButtonEdit ritOperation;
        private GridColumn gridColumn15;
        private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit4;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit5;
        private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit6;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        private GridColumn gridColumn25;
        private GridColumn gridColumn26;
        private GridView gridView3;
        private LHPagerControl lhPagerControl2;
        private LayoutControlItem layoutControlItem1;
        private LookUpEdit ccbAuditState;
        private LayoutControlItem layoutControlItem10;
        private GridColumn gridColumn1;
        private GridColumn gridColumn8;
        private GridColumn gridColumn11;
        private GridColumn gridColumn14;
        private RadioButton rdbAudit;
        private RadioButton rdbInput;
        private RadioButton rdbHappen;
        private GridColumn gridColumn7;
        private GridColumn gridColumn4;
        private EmptySpaceItem emptySpaceItem4;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem11;
        private GridColumn gridColumn9;
        private LookUpEdit ccbPayment;
        private LayoutControlItem layoutControlItem12;
        private SimpleButton btnExcel;
        private LayoutControlItem layoutControlItem13;
        private EmptySpaceItem emptySpaceItem3;
        private PanelControl panelControl2;
        private LayoutControl layoutControl2;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private TabControl tabControl2;
        private TabPage tabPage3;
        private GridControl gridControl1;
        private BindingSource bdsSummary;
        private GridView gridView1;
        private GridColumn gridColumn22;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private GridColumn gridColumn27;
        private GridColumn gridColumn28;
        private GridColumn gridColumn29;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit4;
        private RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit7;
        private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit8;
        private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit9;
        private TabPage tabPage4;
        private GridControl gridControl2;
        private BindingSource bsdDetail;
        private GridView gridView2;
        private GridColumn gridColumn30;
        private RepositoryItemButtonEdit repositoryItemButtonEdit4;
        private GridColumn gridColumn31;
        private GridColumn gridColumn32;
        private GridColumn gridColumn34;
        private GridColumn gridColumn35;
        private GridColumn gridColumn36;
        private GridColumn gridColumn39;
        private GridColumn gridColumn40;
        private GridColumn gridColumn41;
        private GridColumn gridColumn42;
        private GridColumn gridColumn33;
        private GridColumn gridColumn37;
        private GridColumn gridColumn38;
        private GridColumn gridColumn43;
        private GridColumn gridColumn44;
        private GridColumn gridColumn45;
        private GridColumn gridColumn46;
        private GridView gridView4;
        private LHPagerControl pagerControl1;
        private DateTimePicker dtpRecordBegin;
        private DateTimePicker dtpRecordEnd;
        private SimpleButton simpleButton1;
        private SimpleButton btnAudit;
        private LookUpEdit lookUpEdit1;
        private LookUpEdit lookUpEdit2;
        private LookUpEdit lookUpEdit3;
        private LookUpEdit lookUpEdit4;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem14;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem16;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem18;
        private EmptySpaceItem emptySpaceItem5;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlItem layoutControlItem23;
        private GridColumn gridColumn21;
        private GridColumn gridColumn10;
        private GridColumn gridColumn47;

        /// <summary>
        /// True until the second-level lookup is bound for the first time, so its value and display
        /// members and its single NAME column are set only once; adding the column on every rebind
        /// would stack duplicate columns in the collection.
        /// </summary>
        bool classbLoad = true;                                                              //区分二级科目绑定数据
        Midero.BLL.LhBusinessReportBll businessReportBll = new BLL.LhBusinessReportBll();    //营业日报bll
        /// <summary>
        /// Holds the whole "BusinessReport" dictionary. Entries whose value is "ALL" are
        /// first-level subjects, entries tagged "PAYMENTTYPE" are payment ways, and second-level
        /// entries carry their first-level code in value. The same list serves every code-to-name
        /// lookup.
        /// </summary>
        List<TSysDict> businessReportList = new List<TSysDict>();                            //营业日报

        private IContainer components = null;


        public FrmBusinessReportList()
        {
            InitializeComponent();
        }

        //选择发生时间
        private void rdbHappen_Click(object sender, EventArgs e)
        {
            // Only relabels the date row; SetCritertion reads the same two pickers whatever the
            // choice and records the selection as timeType.
            this.lciTime.Text = "发生时间";
        }

        //选择录入时间
        private void rdbInput_Click(object sender, EventArgs e)
        {
            this.lciTime.Text = "录入时间";
        }

        //选择审核时间
        private void rdbAudit_Click(object sender, EventArgs e)
        {
            this.lciTime.Text = "审核时间";
        }

        /// <summary>
        /// 初始化基础数据
        /// </summary>
        private void FrmBusinessReportList_Load(object sender, EventArgs e)
        {
            try
            {
                //获得账号中心账号
                accountResult = CacheEntity.SalesmanAccounts.Values.Cast<LhSalesmanAccount>().ToList();

                //获取营业日报系统字典信息
                CommonCusHelper commonTool = new CommonCusHelper();
                // Loaded before any binding below, since the first-level, payment and second-level
                // lookups and all later name mapping filter this list.
                businessReportList = commonTool.GetSysDict("BusinessReport");

                //以下为一级科目绑定 
                List<TSysDict> classaShowList = businessReportList.Where(infos => infos.value == "ALL").ToList();
                if (classaShowList != null && classaShowList.Count > 0)
                {
                    classaShowList = classaShowList.OrderBy(l => l.displayorder).ToList();
                }

                DataTable tablea = new DataTable();
                tablea.Columns.Add("CODE");
                tablea.Columns.Add("NAME");
                // showClassA is an empty copy of tablea with the same CODE and NAME columns.
                DataTable showClassA = tablea.DefaultView.ToTable();

                foreach (var infos in classaShowList)
                {
                    DataRow dr = showClassA.NewRow();
                    dr["CODE"] = infos.code;
                    dr["NAME"] = infos.name;
                    showClassA.Rows.Add(dr);
                }

                //插入全部选项
                DataRow drInsert = showClassA.NewRow();
                drInsert["CODE"] = "";
                drInsert["NAME"] = "全部";
                // The "全部" row has an empty code and is inserted at index 0, ahead of the sorted
                // rows, so it is the default selection and sends an empty firstDegreeSubject in
                // the criterion.
                showClassA.Rows.InsertAt(drInsert, 0);

                ccbClassa.Properties.DataSource = showClassA;
                ccbClassa.Properties.ValueMember = "CODE";
                ccbClassa.Properties.DisplayMember = "NAME";
                ccbClassa.Properties.Columns.Add(new LookUpColumnInfo("NAME", ""));

                // Always true here because of the inserted row; selecting row 0 sets the value to
                // the empty code.
                if (showClassA.Rows.Count > 0)
                {
                    ccbClassa.EditValue = showClassA.Rows[0]["CODE"];
                    ccbClassa.ItemIndex = 0;
                }

                //以下为付款方式绑定
                List<TSysDict> paymentShowList = businessReportList.Where(infos => infos.value == "PAYMENTTYPE").ToList();
                // Payment ways are the dictionary entries tagged "PAYMENTTYPE", sorted by
                // displayorder like the first-level subjects.
                if (paymentShowList != null && paymentShowList.Count > 0)
                {
                    paymentShowList = paymentShowList.OrderBy(l => l.displayorder).ToList();
                }

                DataTable tableb = new DataTable();
                tableb.Columns.Add("CODE");
                tableb.Columns.Add("NAME");
                DataTable showPayment = tableb.DefaultView.ToTable();

                foreach (var infos in paymentShowList)
                {
                    DataRow dr = showPayment.NewRow();
                    dr["CODE"] = infos.code;
                    dr["NAME"] = infos.name;
                    showPayment.Rows.Add(dr);
                }

                //插入全部选项
                DataRow drInsertPayment = showPayment.NewRow();
                // Uses the same leading empty-code "全部" row as the subject list, so the
                // criterion's paymentWay defaults to an empty string.
                drInsertPayment["CODE"] = "";
                drInsertPayment["NAME"] = "全部";
                showPayment.Rows.InsertAt(drInsertPayment, 0);

                ccbPayment.Properties.DataSource = showPayment;
                ccbPayment.Properties.ValueMember = "CODE";
                ccbPayment.Properties.DisplayMember = "NAME";
                ccbPayment.Properties.Columns.Add(new LookUpColumnInfo("NAME", ""));

                if (showPayment.Rows.Count > 0)
                {
                    ccbPayment.EditValue = showPayment.Rows[0]["CODE"];
                    ccbPayment.ItemIndex = 0;
                }
                // Fills the audit-state lookup from the BusinessReportAuditState enum;
                // SetCritertion later parses its value as an int.
                EnumBindHelper.InitLookUpEdit(this.ccbAuditState, typeof(BusinessReportAuditState));

                //默认绑定时间
                this.dtpHappenBegin.Value = DateTime.Parse(UtilityHelper.FormatBeginTime(DateTime.Now.AddDays(-7)));
                // The default window runs from seven days before now to now. Each end is passed
                // through UtilityHelper's begin or end time formatting and parsed back to a
                // DateTime, which keeps the window well inside the 60-day limit checked in
                // SetCritertion.
                this.dtpHappenEnd.Value = DateTime.Parse(UtilityHelper.FormatEndTime(DateTime.Now));
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            
            
        }

        /// <summary>
        /// 新增营业日报
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Opened modally with this form as Owner; the list is not queried again here after the
            // dialog closes.
            FrmBusinessAdd frmBusinessAdd = new FrmBusinessAdd();
            frmBusinessAdd.Owner = this;
            frmBusinessAdd.ShowDialog();
        }

        public void btnSelect_Click(object sender, EventArgs e)
        {
            string remark;
            try
            {
                // Validation comes first so that neither tab runs with an out-of-range criterion;
                // on failure a notice has already been shown and nothing is queried.
                if (!SetCritertion())
                {
                    return;
                }
                // Tab index 0 is the summary; any other index takes the paged detail path.
                if (tabControl1.SelectedIndex == 0)  //汇总
                {
                    // A null result means the request failed. remark then holds the message from
                    // the BLL, which is shown below, or a generic retry notice is shown when it is
                    // empty.
                    List<LhBrJournalInfo> objs = businessReportBll.GetBusinessSum(critertion, out remark);

                    if (objs != null)  //获得数据
                    {
                        foreach (var lst in objs)
                        {
                            // Each code is looked up in the dictionary list; a code with no
                            // matching entry leaves its name null.
                            lst.firstDegreeSubjectName = businessReportList.Where(infos => infos.code == lst.firstDegreeSubject).Select(infos => infos.name).FirstOrDefault();
                            lst.detailSubjectName = businessReportList.Where(infos => infos.code == lst.detailSubject).Select(infos => infos.name).FirstOrDefault();
                            lst.paymentWayName = businessReportList.Where(infos => infos.code == lst.paymentWay).Select(infos => infos.name).FirstOrDefault();
                        }

                        bdsSummary.DataSource = objs;
                        gvSummary.RefreshData();
                    }
                    else  //请求出错提示错误信息
                    {
                        CommonUI.ShowNoticeMessageBox((String.IsNullOrEmpty(remark)) ? "请求错误，请稍候再试！" : remark); 
                    }
                }
                else   //请求明细
                {
                    // Detail rows are fetched page by page through the pager rather than here; its
                    // loader reads the critertion just stored.
                    pagerControl1.Visible = true;
                    pagerControl1.ReLoadData();
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 设置基础查询条件
        /// </summary>
        /// <returns></returns>
        private bool SetCritertion()
        {
            // Only the happen-time pickers bound the query; they are used whatever time type is
            // selected.
            if (dtpHappenBegin.Value > dtpHappenEnd.Value)
            {
                CommonUI.ShowNoticeMessageBox("开始时间必须小于结束时间！");
                return false;
            }

            // Compares the fractional day count with 60. For example, begin at 00:00 and end at
            // 23:59:59 sixty days later gives about 60.9999 days and is rejected, while the same
            // times fifty-nine days apart give about 59.9999 and pass.
            double timeInteval = (dtpHappenEnd.Value - dtpHappenBegin.Value).TotalDays;
            if (timeInteval > 60)
            {
                CommonUI.ShowNoticeMessageBox("时间跨度不能超过31天！");
                return false;
            }

            // A new criterion object replaces the previous one after each successful validation,
            // so fields from earlier queries never carry over.
            critertion = new LhBrJournalCritertion(){
                    beginTime = UtilityHelper.FormatConditionBeginTimeMs(dtpHappenBegin.Value),
                    endTime = UtilityHelper.FormatConditionEndTimeMs(dtpHappenEnd.Value)
                };

            // The radio buttons map to timeType 0 (happen), 1 (input) and 2 (audit); if none is
            // checked, timeType keeps the value the new object starts with.
            if (rdbHappen.Checked)
            {
                critertion.timeType = 0;
            }
            else if (rdbInput.Checked)
            {
                critertion.timeType = 1;
            }
            else if (rdbAudit.Checked)
            {
                critertion.timeType = 2;
            }
            // Each lookup's EditValue is converted with ToString, so all four must hold a value. A
            // null value, such as a second-level lookup that was never bound, throws, and the
            // catch in btnSelect_Click reports it.
            critertion.firstDegreeSubject = ccbClassa.EditValue.ToString();
            critertion.detailSubject = ccbClassb.EditValue.ToString();
            // The audit-state value must be numeric text; anything else makes int.Parse throw a
            // FormatException, which is handled the same way.
            critertion.auditFlag = int.Parse(ccbAuditState.EditValue.ToString());
            critertion.paymentWay = ccbPayment.EditValue.ToString();
            // The query is always limited to the logged-in user's station.
            critertion.createOrgCode = AuthManager.AuthUserInfo.StationId;

            return true;
        }

        //一级科目绑定对应二级科目
        private void ccbClassa_EditValueChanged(object sender, EventArgs e)
        {
            // Second-level subjects are the dictionary entries whose value equals the selected
            // first-level code; for the "全部" row the code is empty, so only entries with an empty
            // value match.
            string classaValue = ccbClassa.EditValue.ToString();
            List<TSysDict> showClassbList = businessReportList.Where(infos => infos.value == classaValue).ToList();
            if (showClassbList != null && showClassbList.Count > 0)
            {
                showClassbList = showClassbList.OrderBy(l => l.value).ToList();
            }

            DataTable tablea = new DataTable();
            tablea.Columns.Add("CODE");
            tablea.Columns.Add("NAME");
            DataTable showClassB = tablea.DefaultView.ToTable();

            foreach (var infos in showClassbList)
            {
                DataRow dr = showClassB.NewRow();
                dr["CODE"] = infos.code;
                dr["NAME"] = infos.name;
                showClassB.Rows.Add(dr);
            }

            //插入全部选项
            DataRow drInsert = showClassB.NewRow();
            // As with the other lookups, an empty-code "全部" row leads the list, so detailSubject
            // is sent as an empty string by default.
            drInsert["CODE"] = "";
            drInsert["NAME"] = "全部";
            showClassB.Rows.InsertAt(drInsert, 0);

            // The table is rebound on every change, but the member settings and the column are
            // applied only on the first pass, guarded by classbLoad.
            ccbClassb.Properties.DataSource = showClassB;

            //首次绑定设置ValueMember和DisplayMember
            if (classbLoad)
            {
                ccbClassb.Properties.ValueMember = "CODE";
                ccbClassb.Properties.DisplayMember = "NAME";
                ccbClassb.Properties.Columns.Add(new LookUpColumnInfo("NAME", ""));
                classbLoad = false;
            }

            // The leading empty-code row is selected each time, so changing the first-level
            // subject resets the second-level choice to "全部".
            if (showClassB.Rows.Count > 0)
            {
                ccbClassb.EditValue = showClassB.Rows[0]["CODE"];
                ccbClassb.ItemIndex = 0;
            }
        }

        /// <summary>
        /// 分页控件及其加载数据
        /// </summary>
        private object lhPagerControl2_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            // Hides any progress indicator first, then shows a fresh one; every exit path below
            // hides it again.
            this.HideProgress();
            ShowProgress("查询中...");
            int totalPages;
            string remark;
            try
            {
                BasePageReq<LhBrJournalCritertion> request = new BasePageReq<LhBrJournalCritertion>() { 
                    critertion = critertion, 
                    pageSize = pageSize, 
                    pageIndex = pageIndex 
                };

                // The page request pairs the criterion stored by SetCritertion with the pager's
                // index and size, so SetCritertion must have succeeded before the pager loads.
                ResultMap resultMap = businessReportBll.GetBusinessDetail(request, out remark);

                // A non-empty remark marks failure. The notice is shown, and control falls through
                // to the end, which reports zero records and returns null.
                if (!String.IsNullOrEmpty(remark))  //请求出错，提示错误信息
                {
                    this.HideProgress();
                    CommonUI.ShowNoticeMessageBox(remark);
                }
                else   //请求数据绑定gridcontrol
                {
                    // The total record count goes back to the pager through the out parameter.
                    LhBrJournalInfoResp objs = resultMap.GetDefaultData<LhBrJournalInfoResp>();
                    totalRecords = objs.totalRecords;
                    totalPages = objs.totalPageCount;
                   

                    List<LhBrJournalInfo> lhBrJournalInfoList = objs.objLst;
                    if (lhBrJournalInfoList!=null)
                    {
                        foreach(var lst in lhBrJournalInfoList)
                        {
                            lst.firstDegreeSubjectName = businessReportList.Where(infos => infos.code == lst.firstDegreeSubject).Select(infos => infos.name).FirstOrDefault();
                            lst.detailSubjectName = businessReportList.Where(infos => infos.code == lst.detailSubject).Select(infos => infos.name).FirstOrDefault();
                            lst.paymentWayName = businessReportList.Where(infos => infos.code == lst.paymentWay).Select(infos => infos.name).FirstOrDefault();

                            if (!String.IsNullOrEmpty(lst.recorder))
                            {
                                // Labels are built as code, hyphen, account name. When no account
                                // matches, the null-conditional yields null, which concatenates as
                                // empty, so recorder "A01" with no account becomes "A01-".
                                lst.recorderName = lst.recorder + "-" + accountResult.Where(l => l.code == lst.recorder).FirstOrDefault()?.name;
                            }
                            if (!String.IsNullOrEmpty(lst.auditUser))
                            {
                                lst.auditUserName = lst.auditUser + "-" + accountResult.Where(l => l.code == lst.auditUser).FirstOrDefault()?.name;
                            }
                            if (!String.IsNullOrEmpty(lst.billCreateTime))
                            {
                                // Cuts the creation time down to its date, so a value with a time
                                // of 14:30:00 keeps only its yyyy-MM-dd part; text that
                                // DateTime.Parse cannot read throws and lands in the catch below.
                                lst.billCreateTime = DateTime.Parse(lst.billCreateTime).ToString("yyyy-MM-dd");
                            }

                            // Entries with auditFlag 1 but no audit user are labelled as audited
                            // by the system ("系统审核").
                            if (String.IsNullOrEmpty(lst.auditUser) && lst.auditFlag == 1)
                            {
                                lst.auditUserName = "系统审核";
                            }
                        }
                    }

                    // The page list is bound as is, possibly null, and is also returned to the
                    // pager as the page's data.
                    bsdDetail.DataSource = lhBrJournalInfoList;
                    gvDetail.RefreshData();

                    this.HideProgress();
                    return lhBrJournalInfoList;
                }
            }
            catch (Exception ex)
            {
                this.HideProgress();
                CommonUI.HandleUIException(new Exception(string.Format("分页控件加载数据出错：{0}", ex)));
            }
            // Reached after a reported error or an exception; the pager gets zero records and no
            // data.
            totalRecords = 0;
            this.HideProgress();
            return null;
        }
    }
}
