/*
 * Turns a waybill's problem records into a two-level DevExpress grid: problem rows on top, with
 * feedback rows nested under each. SetData first rewrites the issue type and status codes into
 * display labels. RevIssue then splits the flat list into problems (non-empty ExpType) and
 * feedback entries, and attaches each feedback entry to its problem. Both lists are copied into
 * two DataTables joined by a relation named "dt", the same name the designer's level node uses,
 * and the problem table is bound to the grid. Expanding a master row reconfigures the detail
 * view's columns, and the image link fetches image info from a service and opens it in a form.
 */
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using NORRAREL.Framework.Client.Net;

namespace C5.CRM.Client.InformationSearch
{
    public partial class UcWaybillProblemInfo : UserControl
    {
        public UcWaybillProblemInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides the inherited DesignMode and always returns false, so the check in the Load
        /// handler always passes.
        /// </summary>
        protected bool DesignMode
        {
            get { return false; }
        }

        /// <summary>
        /// 初始化设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UcWaybillProblemInfo_Load(object sender, EventArgs e)
        {
            // These three lookup editors are the ones the designer attaches to the reporting,
            // accepting and origin station-code columns, so they are prepared before any data is
            // shown.
            if (!DesignMode)
            {
                 MdmGridLookUpEditHelper.InitStation(gcbbAcceptStation);
                 MdmGridLookUpEditHelper.InitStation(gcbbReportStation);
                 MdmGridLookUpEditHelper.InitStation(gcbbSourceStation);
            }
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="waybillAllInfo"></param>
        public void SetData(WaybillAllInfo waybillAllInfo)
        {
            // A null argument leaves whatever the grid is already bound to untouched.
            if (waybillAllInfo == null)
            {
                return;
            }
            // Formatting changes the caller's objects in place and runs before RevIssue, which
            // reads the already formatted objects. A second SetData on the same objects turns
            // every label into an empty string, because the labels themselves fall to the default
            // cases.
            FormatExpIssue(waybillAllInfo.ExpIssueInfos);
            //新建数据表结构
            //问题件信息
            IList<ExpIssueInfo> expIssueInfos = RevIssue(waybillAllInfo.ExpIssueInfos);
            // Columns are added without a type, so each defaults to string and values such as
            // CreateTime are stored as text.
            DataTable dtIssue = new DataTable("dtIssue");
            dtIssue.Columns.Add("IssueType");
            dtIssue.Columns.Add("IssueDesc");
            dtIssue.Columns.Add("CreateStationCode");
            dtIssue.Columns.Add("CreateUserName");
            dtIssue.Columns.Add("RecOrgCode");
            dtIssue.Columns.Add("SourceOrgCode");
            dtIssue.Columns.Add("Status");
            // Id is not shown in the master grid, but it is the parent key of the "dt" relation
            // below.
            dtIssue.Columns.Add("Id");
            dtIssue.Columns.Add("CreateTime");
            dtIssue.Columns.Add("Img1");
            //处理反馈信息
            DataTable dtIssueDeal = new DataTable("dtIssueDeal");
            // Id here holds the owning problem's Id, because RevIssue copies it from the feedback
            // entry's WaybillNo. That is what links each feedback row to its parent.
            dtIssueDeal.Columns.Add("Id");
            dtIssueDeal.Columns.Add("DealContent");
            dtIssueDeal.Columns.Add("CreateUserName");
            dtIssueDeal.Columns.Add("CreateTime");
            dtIssueDeal.Columns.Add("CreateStationCode");

            // An empty or null list still produces both tables, so the grid is rebound to an empty
            // table rather than keeping old rows.
            if (expIssueInfos != null && expIssueInfos.Count > 0)
            {
                foreach (var expIssueInfo in expIssueInfos)
                {
                    DataRow row = dtIssue.NewRow();
                    row["Id"] = expIssueInfo.Id;
                    row["IssueType"] = expIssueInfo.IssueType;
                    row["IssueDesc"] = expIssueInfo.IssueDesc;
                    row["CreateStationCode"] = expIssueInfo.CreateStationCode;
                    row["CreateUserName"] = expIssueInfo.CreateUserName;
                    row["RecOrgCode"] = expIssueInfo.RecOrgCode;
                    row["SourceOrgCode"] = expIssueInfo.SourceOrgCode;
                    row["Status"] = expIssueInfo.Status;
                    row["CreateTime"] = expIssueInfo.CreateTime;
                    row["Img1"] = expIssueInfo.Img1;
                    dtIssue.Rows.Add(row);

                    // A problem with no attached feedback simply has no detail rows.
                    if (expIssueInfo.ExpIssueDealInfolist != null && expIssueInfo.ExpIssueDealInfolist.Count > 0)
                    {
                        foreach (ExpIssueDealInfo expIssueDealInfo in expIssueInfo.ExpIssueDealInfolist)
                        {
                            DataRow row1 = dtIssueDeal.NewRow();
                            row1["Id"] = expIssueDealInfo.Id;
                            row1["DealContent"] = expIssueDealInfo.DealContent;
                            row1["CreateUserName"] = expIssueDealInfo.CreateUserName;
                            row1["CreateTime"] = expIssueDealInfo.CreateTime;
                            row1["CreateStationCode"] = expIssueDealInfo.CreateStationCode;
                            dtIssueDeal.Rows.Add(row1);
                        }
                    }
                }
            }

            // The two tables must share one DataSet before a relation between them can be created.
            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(dtIssue);
            dataSet.Tables.Add(dtIssueDeal);

            // With default constraint creation, the relation puts a unique constraint on
            // dtIssue.Id, so two problems sharing an Id make this Add throw. Every child Id must
            // also exist among the parent Ids.
            DataRelation dr = new DataRelation("dt", dataSet.Tables["dtIssue"].Columns["Id"], dataSet.Tables["dtIssueDeal"].Columns["Id"]);
            dataSet.Relations.Add(dr);
            // Binding the parent table alone is enough: the grid finds the "dt" relation through
            // the table's DataSet and shows the child rows as the detail level.
            gridControl1.DataSource = dataSet.Tables["dtIssue"];
        }

        #region issue初始化
        /// <summary>
        /// descript:格式化问题件
        /// </summary>
        /// <param name="expIssueInfos"></param>
        private void FormatExpIssue(IList<ExpIssueInfo> expIssueInfos)
        {
            if (expIssueInfos != null && expIssueInfos.Count > 0)
            {
                foreach (var expIssueInfo in expIssueInfos)
                {
                    var issueType = expIssueInfo.IssueType;
                    // Each known code is replaced by its display label, and a null or unrecognised
                    // code reaches default and becomes an empty string. For example, "LOST" gets
                    // its label, while "lost" in lower case ends up blank, since string switch
                    // cases are case-sensitive.
                    switch (issueType)
                    {
                        case "LOST":
                            expIssueInfo.IssueType = "丢失";
                            break;
                        case "DAMAGE":
                            expIssueInfo.IssueType = "破损";
                            break;
                        case "RGET":
                            expIssueInfo.IssueType = "退件";
                            break;
                        case "STWTC":
                            expIssueInfo.IssueType = "信息不符";
                            break;
                        case "STSPRO":
                            expIssueInfo.IssueType = "路由错误";
                            break;
                        case "BACK":
                            expIssueInfo.IssueType = "签退回单";
                            break;
                        case "PRMI":
                            expIssueInfo.IssueType = "疑难件";
                            break;
                        case "POUF":
                            expIssueInfo.IssueType = "破包";
                            break;
                        case "EXCP":
                            expIssueInfo.IssueType = "异常件";
                            break;
                        case "DIRT":
                            expIssueInfo.IssueType = "污染件";
                            break;
                        case "HAIR":
                            expIssueInfo.IssueType = "长毛";
                            break;
                        case "WET":
                            expIssueInfo.IssueType = "受潮";
                            break;
                        case "SCAB":
                            expIssueInfo.IssueType = "部分破损";
                            break;
                        case "LESS":
                            expIssueInfo.IssueType = "短少";
                            break;
                        case "MORE":
                            expIssueInfo.IssueType = "溢出";
                            break;
                        case "SCRPS":
                            expIssueInfo.IssueType = "部分丢失";
                            break;
                        case "RINT":
                            expIssueInfo.IssueType = "改址";
                            break;
                        case "LIMIT":
                            expIssueInfo.IssueType = "禁寄物品";
                            break;
                        case "PSCAB":
                            expIssueInfo.IssueType = "多问题多件";
                            break;
                        case "PLS":
                            expIssueInfo.IssueType = "部分签收";
                            break;
                        case "INONWY":
                            expIssueInfo.IssueType = "外形不佳";
                            break;
                        case "POWAPR":
                            expIssueInfo.IssueType = "包装不符";
                            break;
                        case "CENSOR":
                            expIssueInfo.IssueType = "送检";
                            break;
                        default:
                            expIssueInfo.IssueType = "";
                            break;

                    }
                    // The issueType variable is reused for the status code. "0" to "3" map to the
                    // four status labels, and anything else, null included, becomes empty.
                    issueType = expIssueInfo.Status;
                    switch (issueType)
                    {
                        case "0":
                            expIssueInfo.Status = "创建";
                            break;
                        case "1":
                            expIssueInfo.Status = "受理";
                            break;
                        case "2":
                            expIssueInfo.Status = "反馈";
                            break;
                        case "3":
                            expIssueInfo.Status = "归档";
                            break;
                        default:
                            expIssueInfo.Status = "";
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Returns only the entries with a non-empty ExpType. The rest are treated as feedback and
        /// appear in the result only as ExpIssueDealInfo copies attached to their problems, so a
        /// feedback entry that matches no problem is dropped.
        /// </summary>
        private static IList<ExpIssueInfo> RevIssue(IList<ExpIssueInfo> expIssueInfos)
        {
            IList<ExpIssueInfo> issueInfos = new List<ExpIssueInfo>();
            IList<ExpIssueInfo> dealInfos = new List<ExpIssueInfo>();
            if (expIssueInfos != null && expIssueInfos.Count > 0)
            {
                foreach (var issue in expIssueInfos)
                {
                    // ExpType alone decides the split, and an empty string counts the same as
                    // null.
                    if (!string.IsNullOrEmpty(issue.ExpType))
                    {
                        issueInfos.Add(issue);
                    }
                    else
                    {
                        dealInfos.Add(issue);
                    }
                }
                foreach (var issueInfo in issueInfos)
                {
                    foreach (var dealInfo in dealInfos)
                    {
                        // A feedback entry is linked when its WaybillNo equals the problem's Id.
                        // Every pair is checked, so one feedback entry matching two problems is
                        // attached to both, and the work grows with problems times feedback
                        // entries.
                        if (issueInfo.Id == dealInfo.WaybillNo)
                        {
                            ExpIssueDealInfo expIssueDeal = new ExpIssueDealInfo();
                            // Copying WaybillNo into Id makes the child's key equal to the
                            // parent's Id, which the "dt" relation in SetData relies on.
                            expIssueDeal.Id = dealInfo.WaybillNo;
                            expIssueDeal.DealContent = dealInfo.IssueDesc;
                            expIssueDeal.CreateUserName = dealInfo.CreateUserName;
                            expIssueDeal.CreateTime = dealInfo.CreateTime;
                            expIssueDeal.CreateStationCode = dealInfo.CreateStationCode;
                            // Feedback is appended to any list the problem already carries, so
                            // entries present before this call are kept alongside the new ones.
                            if (issueInfo.ExpIssueDealInfolist == null)
                            {
                                issueInfo.ExpIssueDealInfolist = new List<ExpIssueDealInfo>();
                            }
                            issueInfo.ExpIssueDealInfolist.Add(expIssueDeal);
                        }
                    }
                }
            }
            return issueInfos;
        }
        #endregion

        #region 动态设置控件
        /// <summary>
        /// 子页面展开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bandedGridView2_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            if (bandedGridView2 != null)
            {
                // Expands every master row, not just the one the user opened.
                for (int i = 0; i < bandedGridView2.RowCount; i++)
                {
                    bandedGridView2.SetMasterRowExpanded(i, true);
                }
            }
            // The wait cursor is reset in finally, so it is restored even when configuration
            // fails.
            Cursor = Cursors.WaitCursor;
            try
            {
                // The designer field is overwritten with the live detail view for the expanded
                // row. If no detail view is returned, the SetDetailColumns calls below throw and
                // the catch handles it.
                detailView1 = null;

                if (bandedGridView2 != null)
                {
                    detailView1 = bandedGridView2.GetDetailView(e.RowHandle, e.RelationIndex) as GridView;
                }
                BandedGridView bandDetailView1 = (BandedGridView)detailView1;
                if (bandDetailView1 != null)
                {
                    // Removes index 1 once for each band after the first, leaving only the first
                    // band; with 3 bands the loop runs for i = 3 and i = 2. Band headers are then
                    // hidden.
                    for (int i = bandDetailView1.Bands.Count; i > 1; i--)
                    {
                        bandDetailView1.Bands.RemoveAt(1);
                    }
                    bandDetailView1.OptionsView.ShowBands = false;
                }
                #region 反馈信息
                // Id is hidden because it only serves as the relation key. The other four columns
                // are shown read-only at width 75 with no cell alignment override.
                SetDetailColumns(gridControl1, detailView1, "Id", "ID", false, false, "", 75);
                SetDetailColumns(gridControl1, detailView1, "DealContent", "反馈内容", true, false, "", 75);
                SetDetailColumns(gridControl1, detailView1, "CreateUserName", "反馈人", true, false, "", 75);
                SetDetailColumns(gridControl1, detailView1, "CreateTime", "反馈时间", true, false, "", 75);
                SetDetailColumns(gridControl1, detailView1, "CreateStationCode", "反馈站点", true, false, "", 75);
                #endregion
            }
            catch (Exception exception)
            {
                // Any failure while configuring the detail view is shown in a message box titled
                // with the control's Text instead of propagating.
                DevExpress.XtraEditors.XtraMessageBox.Show(exception.Message, Text);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 动态设置列名
        /// </summary>
        /// <param name="gridCtrl"></param>
        /// <param name="viewTemp"></param>
        /// <param name="colName"></param>
        /// <param name="caption"></param>
        /// <param name="isVisible"></param>
        /// <param name="isAllowEdit"></param>
        /// <param name="alignment">对齐方式(Near),[靠左，默认值](Center),[居中](Far),[靠右]</param>
        /// <param name="width"></param>
        /// <param name="formatType">格式类型：(DateTime),[日期时间],None [无],(Numeric) [数值],(Custom)[自定义]</param>
        /// <param name="formatString"></param>
        /// <param name="controlType"></param>
        private void SetDetailColumns(GridControl gridCtrl, GridView viewTemp, string colName, string caption, bool isVisible, bool isAllowEdit, string alignment, int width = 75, DevExpress.Utils.FormatType formatType = DevExpress.Utils.FormatType.None, string formatString = "", string controlType = "txt")
        {
            // The column must already exist in viewTemp under this field name, because every line
            // below uses that lookup.
            viewTemp.Columns[colName].Caption = caption;
            viewTemp.Columns[colName].Visible = isVisible;
            viewTemp.Columns[colName].OptionsColumn.AllowEdit = isAllowEdit;
            viewTemp.Columns[colName].Width = width;
            viewTemp.Columns[colName].DisplayFormat.FormatType = formatType;
            viewTemp.Columns[colName].DisplayFormat.FormatString = formatString;
            // An empty alignment leaves the cell alignment as it is, while the header is always
            // centred.
            if (alignment != "")
            {
                viewTemp.Columns[colName].AppearanceCell.TextOptions.HAlignment = HorzAlignmentByString(alignment);
            }
            viewTemp.Columns[colName].AppearanceHeader.TextOptions.HAlignment = HorzAlignmentByString("Center");

            // Only "chk" changes the editor: it registers a check editor with the grid that stores
            // "Y" when checked and "N" when unchecked. Any other non-"txt" value does nothing.
            if (controlType != "txt")
            {
                if (controlType == "chk")
                {
                    var edit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
                    edit.ValueChecked = "Y";
                    edit.ValueUnchecked = "N";
                    gridCtrl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { edit });
                    viewTemp.Columns[colName].ColumnEdit = edit;
                }
            }
        }

        /// <summary>
        /// 获取对齐方式
        /// </summary>
        /// <param name="s">字符串</param>
        /// <returns>对齐方式(Near),[靠左](Center),[居中](Far),[靠右]</returns>
        private static DevExpress.Utils.HorzAlignment HorzAlignmentByString(string s)
        {
            // Empty input maps to Default. Otherwise Enum.Parse is case-sensitive and throws for
            // names that are not HorzAlignment members, so only exact names such as "Near",
            // "Center" or "Far" work.
            if (s == "")
                return DevExpress.Utils.HorzAlignment.Default;
            return (DevExpress.Utils.HorzAlignment)Enum.Parse(typeof(DevExpress.Utils.HorzAlignment), s);
        }

        #endregion

        #region 图片查看

        /// <summary>
        /// 图片查看
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void hylinkImage_Click(object sender, EventArgs e)
        {
            // GetFocusedValue reads the focused cell of the master view, which is the Img1 cell
            // when its link is clicked. An empty cell does nothing.
            string value = Convert.ToString(bandedGridView2.GetFocusedValue());
            if (!string.IsNullOrEmpty(value))
            {
                // The service returns a JSON string, which is deserialized into WaybillImageInfo.
                // Its DownLoadPath is handed to a new form that is shown modelessly, so each click
                // opens another window.
                var info = JsonConvert.DeserializeObject<WaybillImageInfo>(ServiceInvoker.Invoke<IInformationSearchService, string>(service => service.FindWaybillImageInfo(value), C5.Common.ModuleName.CRM));
                var frm = new FrmKnowledgeDetail();
                frm.Image(info.DownLoadPath);
                frm.Show();
            }

        }
        #endregion
    }
}
