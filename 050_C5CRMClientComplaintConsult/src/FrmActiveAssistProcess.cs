/*
 * Shows the stations of one complaint in a grid, lets the user choose an active-assist reason and
 * a responsibility percentage for each, and on confirm turns the rows that have a reason into new
 * ComplaintStationInfo records in ActiveAssistList. The caller first passes the complaint to
 * InitComplaintStation, which stores it and binds its ComplaintStationAssistList to the grid.
 * InitAssistReason refills the reason lookup while the grid paints reason cells and again for each
 * row at confirm. Its options depend on two timeout checks that read the small-problem table and
 * call the complaint service. Confirm validates the bound rows and closes with OK, and cancel
 * closes with Cancel.
 */
using C5.CRM.Client.Common;
using C5.CRM.Client.Service;
using C5.CRM.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Utility;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 主动介入工单详情
    /// </summary>
    public partial class FrmActiveAssistProcess : FrmBase
    {
        /// <summary>
        /// InitializeComponent wires the Load, button and RowCellStyle handlers, so the lookups are
        /// filled when the form loads, not when it is constructed.
        /// </summary>
        public FrmActiveAssistProcess()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replaced by a new empty list on every confirm click, before validation. If a check stops
        /// the click, the list is empty or holds only the rows added before the stop, so read it
        /// only after DialogResult is OK.
        /// </summary>
        public IList<ComplaintStationInfo> ActiveAssistList;

        /// <summary>
        /// Set by InitComplaintStation. Confirm reads Id and ComplaintTime from it, and
        /// InitAssistReason receives it, so it must be set before the user confirms a row that has
        /// a reason.
        /// </summary>
        public ComplaintProblemInfo ComplaintProblemInfo { get; set; }

        /// <summary>
        ///始发网点
        /// </summary>
        public string SendStationCode { get; set; }

        /// <summary>
        ///回复内容
        /// </summary>
        public string ReplyContent { get; set; }

        #region 窗体事件
        /// <summary>
        /// Fills the station, complaint-flag and start-flag lookups once. The DesignMode test keeps
        /// the designer from running these lookups.
        /// </summary>
        private void FrmActiveAssistProcess_Load(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                //加载重复工单网点
                MdmGridLookUpEditHelper.InitStation(gccbComplaintStationCode);
                //被投诉标志
                C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(gccbComplaintFlag, typeof(ComplaintStationFlag));
                //始发标志
                C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(gccbSendStationFlag, typeof(StationFlag));
            }
        }

        
        /// <summary>
        /// 重复工单网点
        /// </summary>
        public void InitComplaintStation(ComplaintProblemInfo complaintProblemInfo)
        {
            ComplaintProblemInfo = complaintProblemInfo;
            //刷库之前
            gcComplaintStation.DataSource = null;
            // The grid's DataSource is cleared first so that passing the same list instance again
            // still rebinds the grid.
            gcComplaintStation.DataSource = complaintProblemInfo.ComplaintStationAssistList;
        }

        /// <summary>
        /// Builds an ID/NAME table for the reason lookup of one station. The optional "all" row
        /// comes first. ID 1 is added only for the accept station when InitTimeOutData is true. IDs
        /// 2 and 3 are added for every station, 4 when IsApplyAssist is 20, 6 when the
        /// apply-timeout check is true and the station's ComplaintFlag is 0, and 7 last. Example: a
        /// station that is not the accept station, IsApplyAssist 20, no apply timeout and isAddAll
        /// true gives all, 2, 3, 4, 7.
        /// </summary>
        public void InitAssistReason( RepositoryItemLookUpEdit lookUpEdit,
            bool isAddAll, ComplaintProblemInfo complaintProblemInfo, ComplaintStationInfo stationInfo)
        {
            // The lookup is cleared first so that a failure below leaves no option list from an
            // earlier row.
            lookUpEdit.DataSource = null;

            try
            {
                // With an empty NullText, a cell whose ID is not in the current table shows blank.
                lookUpEdit.NullText = string.Empty;

                System.Data.DataTable dt = new System.Data.DataTable();
                dt.Columns.Add(new System.Data.DataColumn("ID", typeof(int)));
                dt.Columns.Add(new System.Data.DataColumn("NAME", typeof(string)));
                if (isAddAll)
                {
                    System.Data.DataRow item = dt.NewRow();
                    item["ID"] = Convert.ToInt32(C5.Common.ComboCommonValue.ComboAllKey);
                    item["NAME"] = C5.Common.ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(item, 0);
                }

                #region 虚假完结工单、超时工单、  客户上门(管省区、总部)投诉工单
                // Only the accept station can get ID 1. The complaint is wrapped in a one-item
                // list because InitTimeOutData takes a list.
                if (stationInfo.ComplaintStationCode == complaintProblemInfo.AcceptStationCode)//受理网点
                {
                    IList<ComplaintProblemInfo> complaintProblemList = new List<ComplaintProblemInfo>();
                    complaintProblemList.Add(complaintProblemInfo);
                    if (InitTimeOutData(complaintProblemList))
                    {
                        System.Data.DataRow newItem = dt.NewRow();
                        newItem["ID"] = 1;
                        newItem["NAME"] = "加盟公司工单超时未完结";
                        dt.Rows.Add(newItem);
                    }
                }
                System.Data.DataRow item1 = dt.NewRow();
                item1["ID"] = 2;
                item1["NAME"] = "虚假完结工单";
                dt.Rows.Add(item1);

                System.Data.DataRow item5 = dt.NewRow();
                item5["ID"] = 3;
                item5["NAME"] = "客户上门(管省区、总部)投诉";
                dt.Rows.Add(item5);
                #endregion

                //申请协助
                if (complaintProblemInfo.IsApplyAssist == 20)
                {
                    System.Data.DataRow item2 = dt.NewRow();
                    item2["ID"] = 4;
                    item2["NAME"] = "系统申请协助工单";
                    dt.Rows.Add(item2);
                }
                // The left operand runs first, so the two service calls in InitTimeOutApplyData
                // run for every station, including those whose ComplaintFlag is not 0.
                if (InitTimeOutApplyData(complaintProblemInfo) && stationInfo.ComplaintFlag == 0)
                {

                    System.Data.DataRow item8 = dt.NewRow();
                    item8["ID"] = 6;
                    item8["NAME"] = "加盟公司工单超时未申请完结";
                    dt.Rows.Add(item8);
                }
                System.Data.DataRow item3 = dt.NewRow();
                item3["ID"] = 7;
                item3["NAME"] = "其他";
                dt.Rows.Add(item3);
                 

                // The integer ID column is the value member, so it matches the integer
                // ActiveAssistReason stored in each row.
                lookUpEdit.DataSource = dt;
                lookUpEdit.ValueMember = "ID";
                lookUpEdit.DisplayMember = "NAME";
            }
            catch (Exception)
            {
                // Any exception while building, including one from the timeout service calls,
                // leaves the lookup with no options.
                lookUpEdit.DataSource = null;
            }
        }
        /// <summary>
        /// 确定关闭此窗口处理
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            ActiveAssistList= new List<ComplaintStationInfo>();

            #region  验证

            IList<ComplaintStationInfo> stationInfoList = null;
            bool isExis = false;
            int exisCount = 0;
            if (gcComplaintStation.DataSource != null)
            {
                // If DataSource is not an IList<ComplaintStationInfo>, the cast yields null and
                // all validation is skipped, but the packaging loop below still reads the grid
                // rows.
                stationInfoList = gcComplaintStation.DataSource as IList<ComplaintStationInfo>;
            }
            if (stationInfoList != null && stationInfoList.Count > 0)
            {
                foreach (var item in stationInfoList)
                {
                    // A null reason or -1 counts as "no reason chosen". The packaging loop uses
                    // the same test.
                    if (item.ActiveAssistReason == null || item.ActiveAssistReason == -1)
                    {
                        isExis = false;
                        exisCount++;
                    }
                    else
                    {
                        isExis = true;
                    }
                    // The percentage is checked on every row, including rows without a reason.
                    // Each row needs a whole number from 1 to 100, so 0 or 150 stops the click.
                    if (item.AssistPercent == null)
                    {
                        CommonUI.ShowNoticeMessageBox("请输入介入责任百分比");
                        return;
                    }
                    if (UtilityHelper.IsInt(item.AssistPercent.ToString()) == false || item.AssistPercent <= 0 || item.AssistPercent > 100)
                    {
                        CommonUI.ShowNoticeMessageBox("介入责任百分比值不正确,请输入正确的数值");
                        return;
                    }
                }
                // isExis only reflects the last row, but exisCount equal to Count already means no
                // row has a reason. Example: three rows with null, -1 and null give exisCount 3,
                // so the message shows. With one reason set, exisCount is 2 and the check passes.
                if (!isExis && exisCount == stationInfoList.Count)
                {
                    CommonUI.ShowNoticeMessageBox("请选择需要主动协助的网点");
                    return;
                }
            }
            #endregion

            #region 封装

            // Reads the grid view by visible row index, so the records are built in the grid's
            // current row order.
            for (int i = 0; i < gvComplaintStation.RowCount; i++)
            {
                object activeAssistReasonS = gvComplaintStation.GetRowCellValue(i, colActiveAssistReason);
                object replyContentS = gvComplaintStation.GetRowCellValue(i, colReplyContent);
                string stationCodeS = gvComplaintStation.GetRowCellValue(i, colComplaintStationCode).ToString();
                // A null percentage cell converts to 0. Rows without a reason were already
                // required to have a percentage when validation ran.
                int intAssistPercent = Convert.ToInt32(gvComplaintStation.GetRowCellValue(i, colAssistPercent));
                if (activeAssistReasonS != null && Convert.ToInt32(activeAssistReasonS) != -1)
                {
                    ComplaintStationInfo rowStationInfo = gvComplaintStation.GetRow(i) as ComplaintStationInfo;
                    if (rowStationInfo != null)
                    {
                        // Rebuilds the lookup for this row's station before the display text is
                        // read. The text of the reason ID is then resolved against this station's
                        // options and not against those of the row last painted; an ID missing
                        // from that list would show as the empty NullText.
                        InitAssistReason(gccbAssistReason, true, ComplaintProblemInfo, rowStationInfo);
                    }
                    string activeAssistReasonValue = gvComplaintStation.GetRowCellDisplayText(i, colActiveAssistReason);
                    // IsActivedAssist is always 0 here. The complaint Id and time come from the
                    // stored ComplaintProblemInfo, not from the row.
                    ComplaintStationInfo complaintStationInfo = new ComplaintStationInfo()
                    {
                        ComplaintId = ComplaintProblemInfo.Id,
                        ComplaintStationCode = stationCodeS,
                        IsActivedAssist = 0,
                        ActiveAssistReason = Convert.ToInt32(activeAssistReasonS),
                        AssistPercent = intAssistPercent,
                        ComplaintTime = ComplaintProblemInfo.ComplaintTime
                    };
                    // A reply longer than 1000 characters stops the whole click. The rows already
                    // added stay in ActiveAssistList, and no DialogResult is set. A reply is
                    // stored as the reason text, a colon and the reply, for example "其他:abc".
                    if (replyContentS != null && !string.IsNullOrEmpty(replyContentS.ToString()))
                    {
                        if(replyContentS.ToString().Length > 1000)
                        {
                            CommonUI.ShowNoticeMessageBox("回复内容不能超过1000个字符!");
                            return;
                        }
                        complaintStationInfo.ReplyContent = activeAssistReasonValue + ":" + replyContentS;
                    }
                    else
                    {
                        // With no reply, the stored text is the auto-reply prefix followed by the
                        // reason's display text.
                        complaintStationInfo.ReplyContent = "系统自动回复：" + activeAssistReasonValue;
                    }
                    ActiveAssistList.Add(complaintStationInfo);
                }
            }
            #endregion
            // Setting DialogResult closes the form when it is shown as a modal dialog and tells
            // the caller to read ActiveAssistList.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
        #endregion

        #region 私有方法

        /// <summary>
        /// 初始化责任网点
        /// </summary>
        /// <param name="checkedComboBoxEdit"></param>
        private void InitDutyStation(DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEdit)
        {
            // Loads the checked combo with each complaint station whose ComplaintFlag is 0, with
            // codes as values and names looked up by OrgDataService. If there are no stations, the
            // items are cleared but the previous DataSource stays. Any exception sets the
            // DataSource to null.
            try
            {
                checkedComboBoxEdit.Properties.Items.Clear();
                checkedComboBoxEdit.Properties.DisplayMember = "Name";
                checkedComboBoxEdit.Properties.ValueMember = "Code";
                System.Data.DataTable dt = new System.Data.DataTable();
                dt.Columns.Add(new System.Data.DataColumn("Code", typeof(string)));
                dt.Columns.Add(new System.Data.DataColumn("Name", typeof(string)));
                if (ComplaintProblemInfo != null && ComplaintProblemInfo.ComplaintStations != null
                    && ComplaintProblemInfo.ComplaintStations.Count > 0)
                {
                    foreach (ComplaintStationInfo complaintStation in ComplaintProblemInfo.ComplaintStations)
                    {
                        if (complaintStation.ComplaintFlag == 0)
                        {
                            DataRow row = dt.NewRow();
                            row["Code"] = complaintStation.ComplaintStationCode;
                            row["Name"] = OrgDataService.FindOrgName(complaintStation.ComplaintStationCode);
                            dt.Rows.Add(row);
                        }
                    }
                    checkedComboBoxEdit.Properties.DataSource = dt;
                    // The DataSource is assigned only after the table is fully built, and only
                    // when stations exist.
                    checkedComboBoxEdit.SelectionStart = 0;
                }
            }
            catch (Exception)
            {
                checkedComboBoxEdit.Properties.DataSource = null;
            }

        }

        /// <summary>
        /// 字体样色与背景色
        /// </summary>
        private void gvComplaintStation_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            //被投诉标识
            ColorHelper.SetRowCellStyle(e, colComplaintFlag.Name, null, null, null, this.gvComplaintStation);

            // The complaint-flag colour comes from ColorHelper, and the colour of the "is active
            // assist" column from the static method below.
            SetRowCellStyle(e, colIsActiveAssist.Name, null, null, null, this.gvComplaintStation);

            // The reason lookup is rebuilt while a reason cell is painted, using the focused row
            // rather than e.RowHandle. Every visible reason cell is therefore shown against the
            // focused station's options. Rows with an empty Id, such as a newly added row, leave
            // the lookup as it was.
            if (e.Column.Name == "colActiveAssistReason")
            {
                ComplaintStationInfo selectedComplaintStationInfo
                    = gvComplaintStation.GetFocusedRow() as ComplaintStationInfo;
                if (selectedComplaintStationInfo != null && !string.IsNullOrEmpty(selectedComplaintStationInfo.Id))
                {
                    InitAssistReason(gccbAssistReason, true, ComplaintProblemInfo, selectedComplaintStationInfo);
                }
            }

        }

        /// <summary>
        /// 根据列名称设置样式
        /// </summary>
        /// <param name="e">数据</param>
        /// <param name="col1">列名称1</param>
        /// <param name="col2">列名称2</param>
        /// <param name="col3">列名称3</param>
        /// <param name="col4">列名称4</param>
        /// <param name="gridView1">GridView</param>
        public static void SetRowCellStyle(RowCellStyleEventArgs e, string col1, string col2, string col3, string col4, GridView gridView1)
        {
            // Takes up to four column names and skips null ones. Only "colIsActiveAssist" gets a
            // style: the value "是" uses the Yes colour from GridCellColorManager, any other value
            // uses black, and a null or DBNull cell keeps its default colour.
            string[] cols = new string[] { col1, col2, col3, col4 };
            for (int i = 0; i < cols.Length; i++)
            {
                if (cols[i] != null)
                {
                    if (!string.IsNullOrEmpty(e.Column.Name) && e.Column.Name == cols[i])
                    {
                        if (cols[i] == "colIsActiveAssist")
                        {
                            if (gridView1.GetRowCellValue(e.RowHandle, e.Column) != null &&
                            gridView1.GetRowCellValue(e.RowHandle, e.Column) != DBNull.Value)
                            {
                                string strValue = gridView1.GetRowCellValue(e.RowHandle, e.Column).ToString();
                                e.Appearance.ForeColor = strValue == "是" ? GridCellColorManager.GetYesOrNoTypeColor[C5.Common.YesOrNoType.Yes] : Color.Black;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 判断超时未完结工单
        /// </summary>
        private bool InitTimeOutData(IList<ComplaintProblemInfo> list)
        {
            // Scans the small-problem table for each complaint. The first row with a non-empty
            // COMPLAINT_LEVEL whose ID equals the complaint's SmallProblemId decides the result
            // through IsTimeOut and returns at once. A null or empty table, or no match, gives
            // false.
            DataTable dt = CrmBaseDataService.FindAllSmallProblem();

            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (ComplaintProblemInfo item in list)
                {
                    ComplaintProcessStatus status = NORRAREL.Framework.Utility.EnumHelper.GetEnumByValue<ComplaintProcessStatus>(item.StateId);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Using as string makes a non-string level value null, so such a row is
                        // skipped before its ID is compared.
                        if (string.IsNullOrEmpty(dt.Rows[i]["COMPLAINT_LEVEL"] as string))
                        {
                            continue;
                        }
                        ComplatintLevel complatintLevel = NORRAREL.Framework.Utility.EnumHelper.GetEnumByValue<ComplatintLevel>(dt.Rows[i]["COMPLAINT_LEVEL"]);
                        int compteCostTime = item.CompleteCostTimeValue;
                        if (item.SmallProblemId == Convert.ToInt32(dt.Rows[i]["ID"]))
                        {
                            return IsTimeOut(item.PointOrderTime, complatintLevel, status, compteCostTime);
                        }
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// 超时未完结判断
        /// </summary>
        private bool IsTimeOut(DateTime? complaintTime, ComplatintLevel complatintLevel, ComplaintProcessStatus complaintProcessStatus, int completeCostTime)
        {
            // Returns true when the deadline, the time plus completeCostTime hours, is before now
            // and the status is one of the three completed states. Example: 10:00 plus 24 hours is
            // 10:00 the next day; at 11:00 that day with StationCompleted the result is true. A
            // null time or any other level gives false.
            if (complaintTime != null)
            {
                switch (complatintLevel)
                {
                    case ComplatintLevel.A_C:
                        if (((DateTime)complaintTime).AddHours(completeCostTime) < DateTime.Now &&
                          (complaintProcessStatus == ComplaintProcessStatus.StationCompleted ||
                          complaintProcessStatus == ComplaintProcessStatus.HeadCompleted ||
                          complaintProcessStatus == ComplaintProcessStatus.DeptCompleted))
                            return true;
                        break;
                    case ComplatintLevel.B:
                        if (((DateTime)complaintTime).AddHours(completeCostTime) < DateTime.Now &&
                         (complaintProcessStatus == ComplaintProcessStatus.StationCompleted ||
                         complaintProcessStatus == ComplaintProcessStatus.HeadCompleted ||
                         complaintProcessStatus == ComplaintProcessStatus.DeptCompleted))
                            return true;
                        break;
                }
            }
            return false;
        }
        /// <summary>
        /// 判断超时未申请完结工单
        /// </summary>
        private bool InitTimeOutApplyData(ComplaintProblemInfo complaintProblemInfo)
        {
            // Returns false without service calls when the small-problem table is null or empty.
            // Otherwise it loads the complaint's stations and its apply-end record from the
            // service, not from the grid. The first station with ComplaintFlag 0 decides the
            // result, and if there is none the result is false.
            DataTable dt = CrmBaseDataService.FindAllSmallProblem();
            if (dt != null && dt.Rows.Count > 0)
            {
                var complaintStationInfo = ServiceInvoker.Invoke<IComplaintConsultService,
                IList<ComplaintStationInfo>>(service => service.FindComplaintStation(complaintProblemInfo.Id), C5.Common.ModuleName.CRM);
                //申请完结
                var complaintApplyEndInfo = ServiceInvoker.Invoke<IComplaintConsultService,
                    CrmComplaintApplyEndInfo>(service =>
                        service.FindComplaintApplyByComplaintId(new CrmComplaintApplyEndCriterion
                        {
                            ComplaintId = complaintProblemInfo.Id
                        }), C5.Common.ModuleName.CRM);

                // Only the exact level string "B类" selects level B. Any other string, including
                // null, uses A_C.
                ComplatintLevel complatintLevel = ComplatintLevel.A_C;
                if (complaintProblemInfo.ComplaintLevel == "B类")
                {
                    complatintLevel = ComplatintLevel.B;
                }
                ComplaintProcessStatus status = NORRAREL.Framework.Utility.EnumHelper.GetEnumByValue<ComplaintProcessStatus>(complaintProblemInfo.StateId);

                int applyCompleteCostTime = complaintProblemInfo.ApplyCompleteCostTimeValue;

                if (complaintStationInfo != null && complaintStationInfo.Count > 0)
                {
                    foreach (var item in complaintStationInfo)
                    {
                        //责任网点
                        if (item.ComplaintFlag == 0)
                        {
                            // When an apply-end record exists, its ApplyTime is the reference
                            // time. Otherwise null is passed, which makes IsApplyTimeOut compare
                            // against the current time.
                            if (complaintApplyEndInfo != null)
                            {
                                return IsApplyTimeOut(complaintApplyEndInfo.ApplyTime, complatintLevel, status, item.ProcessTime, applyCompleteCostTime);
                            }
                            else
                            {
                                return IsApplyTimeOut(null, complatintLevel, status, item.ProcessTime, applyCompleteCostTime);
                            }
                        }
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// 申请完结超时判断
        /// </summary>
        private bool IsApplyTimeOut(DateTime? applyTime, ComplatintLevel complatintLevel, ComplaintProcessStatus complaintProcessStatus, DateTime? dutyProcessTime, int applyCompleteCostTime)
        {
            // The deadline is the duty station's process time plus applyCompleteCostTime hours. It
            // is compared with the apply time when there is one, otherwise with now, and the
            // status must be one of the three completed states. Example: 08:00 plus 48 hours is
            // 08:00 on day three, and an apply at 09:00 that day gives true. A null process time
            // or any other level gives false.
            if (dutyProcessTime == null)
            {
                return false;
            }
            // When applyTime has a value, the comparison below uses it. A null applyTime takes the
            // else branch, so it never reaches that comparison.
            if (applyTime != null)
            {
                switch (complatintLevel)
                {
                    case ComplatintLevel.A_C:
                        // dutyProcessTime is not null here, because a null process time
                        // returns false above.
                        if (((DateTime)dutyProcessTime).AddHours(applyCompleteCostTime) < applyTime &&
                            (complaintProcessStatus == ComplaintProcessStatus.StationCompleted ||
                            complaintProcessStatus == ComplaintProcessStatus.HeadCompleted ||
                            complaintProcessStatus == ComplaintProcessStatus.DeptCompleted))
                            return true;
                        break;
                    case ComplatintLevel.B:
                        if (((DateTime)dutyProcessTime).AddHours(applyCompleteCostTime) < applyTime &&
                    (complaintProcessStatus == ComplaintProcessStatus.StationCompleted ||
                    complaintProcessStatus == ComplaintProcessStatus.HeadCompleted ||
                    complaintProcessStatus == ComplaintProcessStatus.DeptCompleted))
                            return true;
                        break;
                }
            }
            else
            {
                switch (complatintLevel)
                {
                    case ComplatintLevel.A_C:
                        if (((DateTime)dutyProcessTime).AddHours(applyCompleteCostTime) < DateTime.Now &&
                            (complaintProcessStatus == ComplaintProcessStatus.StationCompleted ||
                            complaintProcessStatus == ComplaintProcessStatus.HeadCompleted ||
                            complaintProcessStatus == ComplaintProcessStatus.DeptCompleted))
                            return true;
                        break;
                    case ComplatintLevel.B:
                        if (((DateTime)dutyProcessTime).AddHours(applyCompleteCostTime) < DateTime.Now &&
                            (complaintProcessStatus == ComplaintProcessStatus.StationCompleted ||
                            complaintProcessStatus == ComplaintProcessStatus.HeadCompleted ||
                            complaintProcessStatus == ComplaintProcessStatus.DeptCompleted))
                            return true;
                        break;
                }

            }

            return false;
        }
        #endregion


    }
}
