/*
 * Hosts a grid of stations linked to one urge-express record, plus a toolbar for adding and
 * deleting them. A caller first passes the record to SetComplaintRelatedStations, which stores it,
 * loads the station list from the service and binds the filtered rows. Add and delete both send a
 * request carrying the record's fields and the chosen station, then reload the list and rebind the
 * grid through SetManagerStation. Load, StationCanEdit, DisplayAssistStation and HideBtnForStation
 * each change toolbar visibility or captions, so the last one called decides what the user sees.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Service.Contract;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using DevExpress.XtraGrid.Views.Grid;
using C5.Common.Client;
using C5.CRM.Common;
using DevExpress.XtraBars;
using NORRAREL.SecurityCenter.Core;
using C5.CRM.Client.Common;
using C5.Common;
using C5.Mdm.Service.Contract.Model;
using C5.Mdm.Service.Contract;


namespace C5.CRM.Client.ComplaintConsult
{
    public partial class UcUrgeExpressRelatedStation : UserControl
    {
        /// <summary>
        /// Callback that the owner can assign; OnDoClose invokes it only when it is set.
        /// </summary>
        public Action DoClose;

        public UcUrgeExpressRelatedStation()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that the view and its columns already exist when
            // the helper is applied.
            GridViewHelper.Readonly(this.gvComplaintStation);
            this.gvComplaintStation.DoubleClick += gvComplaintStation_DoubleClick;
        }
        /// <summary>
        /// True when the designer host reports design time, or when the process name in upper case
        /// is "DEVENV". This lets Load skip service-backed setup when the control is opened in the
        /// form designer.
        /// </summary>
        protected bool DesignMode { get { bool returnFlag = false; if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) { returnFlag = true; } else if (Process.GetCurrentProcess().ProcessName.ToUpper().Equals("DEVENV")) { returnFlag = true; } return returnFlag; } }

        /// <summary>
        /// 投诉单实体
        /// </summary>
        ComplaintProblemInfo ComplaintProblemInfo { get; set; }

        /// <summary>
        /// Snapshot of the signed-in user, read once when the control is created.
        /// </summary>
        private AuthUserInfo authUserInfo = AuthManager.AuthUserInfo;

        private void UcComplaintRelatedStation_Load(object sender, EventArgs e)
        {
            // Lookup binding and the permission check both need live services, so they only run
            // outside the designer.
            if (!DesignMode)
            {
                // Fills the station lookup used by the name column, so a station code shows as a
                // station name.
                MdmGridLookUpEditHelper.InitStation(gccLiablityStationCode);
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccbDutyFlag, typeof(ComplaintStationFlag));
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccbSendStationFlag, typeof(C5.CRM.Common.StationFlag));
                // Users whose station type is not HEAD, MANAGE_AREA or REGION_MANAGE lose the
                // toolbar and both buttons. A later StationCanEdit call sets these again from its
                // own argument.
                if ((AuthManager.AuthUserInfo.StationType != C5.Common.StationType.HEAD)
                 && (AuthManager.AuthUserInfo.StationType != C5.Common.StationType.MANAGE_AREA)
                 && (AuthManager.AuthUserInfo.StationType != C5.Common.StationType.REGION_MANAGE))
                {
                    this.bar2.Visible = false;
                    btnAdd.Enabled = btnDelete.Enabled = false;
                }
            }
        }

        /// <summary>
        /// 设置催件责任网点列表
        /// </summary>
        /// <param name="complaintProblemInfo"></param>
        public void SetComplaintRelatedStations(ComplaintProblemInfo complaintProblemInfo)
        {
            // The stored record is used later by add, delete and the refreshes, so this method
            // must run before any of them.
            ComplaintProblemInfo = complaintProblemInfo;
            // This first load filters by urge id alone, with no time window, and the result is
            // kept on the record.
            ComplaintProblemInfo.UrgeStationList = UrgeExpressNetHelper.FindUrgeStationList(new CrmUrgeStationPageRequest()
            {
                UrgeId = ComplaintProblemInfo.Id
            });
            gcComplaintStation.DataSource = null;
            // With a null or empty list this binds an empty list, not null.
            SetManagerStation(ComplaintProblemInfo.UrgeStationList);
        }

        /// <summary>
        /// 删除催件责任网点
        /// </summary>
        /// <param name="crmUrgeStation"></param>
        private void DeleteComplaintRelatedStation(CrmUrgeStation crmUrgeStation)
        {
            // Any exception, including one thrown by the service call, goes to
            // CommonUI.HandleUIException instead of leaving the method.
            try
            {
                var request = new CrmUrgeExpressStationRequest();
                var crmUrgeExpress = new CrmUrgeExpress();
                crmUrgeExpress.Id = ComplaintProblemInfo.Id;
                crmUrgeExpress.ComplaintTime = ComplaintProblemInfo.ComplaintTime;
                crmUrgeExpress.WaybillNo = ComplaintProblemInfo.WaybillNo;
                crmUrgeExpress.OrderNo = ComplaintProblemInfo.OrderNo;
                crmUrgeExpress.SendStationCode = ComplaintProblemInfo.SendStationCode;
                // The station being removed goes into the objective station fields; every other
                // field is copied from the stored record.
                crmUrgeExpress.ObjectiveStationCode = crmUrgeStation.LiablityStationCode;
                crmUrgeExpress.ObjectiveStationName = crmUrgeStation.LiablityStationName;
                crmUrgeExpress.ComplaintContent = ComplaintProblemInfo.ComplaintContent;

                var crmUrgeStationRequest = new CrmUrgeStationRequest();
                // The service gets only the station row's Id inside the station request.
                crmUrgeStationRequest.Id = crmUrgeStation.Id;
                request.CrmUrgeStationRequest = crmUrgeStationRequest;
                request.CrmUrgeExpress = crmUrgeExpress;

                string result = UrgeExpressNetHelper.DeleteUrgeStation(request);
                // Only the exact string "success" triggers a reload. Any other reply leaves the
                // grid as it was and shows no message.
                if (result == "success")
                {
                    CrmUrgeStationPageRequest urgeStationPageRequest = new CrmUrgeStationPageRequest();
                    urgeStationPageRequest.UrgeId = ComplaintProblemInfo.Id;
                    // The reload window runs from one day before to one day after the complaint
                    // time. For a complaint at 10:00 that is 10:00 the day before through 10:00
                    // the day after, both sent as "yyyy-MM-dd HH:mm:ss" text. ComplaintTime must
                    // have a value; if it is null, .Value throws and the catch block handles the
                    // error.
                    urgeStationPageRequest.UrgeStartTime = ComplaintProblemInfo.ComplaintTime.Value.AddDays(-1).ToString("yyyy-MM-dd HH:mm:ss");
                    urgeStationPageRequest.UrgeEndTime = ComplaintProblemInfo.ComplaintTime.Value.AddDays(1).ToString("yyyy-MM-dd HH:mm:ss");
                    IList<CrmUrgeStation> urgeStationList = UrgeExpressNetHelper.FindUrgeStationList(urgeStationPageRequest);

                    // A null or empty reply unbinds the grid, so no rows are shown.
                    if ((urgeStationList != null) && urgeStationList.Count > 0)
                    {
                        SetManagerStation(urgeStationList);
                    }
                    else
                    {
                        gcComplaintStation.DataSource = null;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 查询责任管理网点
        /// </summary>
        /// <param name="list"></param>
        private void SetManagerStation(IList<CrmUrgeStation> list)
        {
            // Keeps only rows that are flagged as duty or as send station. For example, rows with
            // (DutyFlag, SendStationFlag) of (1,0), (0,0) and (0,1) leave two rows; (0,0) is
            // dropped.
            IList<CrmUrgeStation> managerList = new List<CrmUrgeStation>();
            if (list != null && list.Count > 0)
            {
                foreach (CrmUrgeStation crmUrgeStation in list)
                {
                    if ((crmUrgeStation.DutyFlag == 1) || (crmUrgeStation.SendStationFlag == 1))
                    {
                        managerList.Add(crmUrgeStation);
                    }
                }
            }
            // The grid is unbound before the new list is assigned. This replaces the designer's
            // BindingSource with a plain list.
            gcComplaintStation.DataSource = null;
            gcComplaintStation.DataSource = managerList;
        }

        /// <summary>
        /// 添加催件关联
        /// </summary>
        /// <param name="crmUrgeStation"></param>
        public void AddComplaintRelated(CrmUrgeStation crmUrgeStation)
        {
            try
            {
                // Changes the caller's object in place, tying it to the current record before the
                // request is built.
                crmUrgeStation.UrgeId = ComplaintProblemInfo.Id;
                // Starts a fresh history object on the stored record each time a station is added.
                ComplaintProblemInfo.ComplaintUpdateHistory = new ComplaintUpdateHistory();

                var request = new CrmUrgeExpressStationRequest();
                var crmUrgeExpress = new CrmUrgeExpress();
                crmUrgeExpress.Id = ComplaintProblemInfo.Id;
                crmUrgeExpress.ComplaintTime = ComplaintProblemInfo.ComplaintTime;
                crmUrgeExpress.WaybillNo = ComplaintProblemInfo.WaybillNo;
                crmUrgeExpress.OrderNo = ComplaintProblemInfo.OrderNo;
                crmUrgeExpress.SendStationCode = ComplaintProblemInfo.SendStationCode;
                // The station's code and name go into the objective fields. From the station
                // itself, only DutyPercent and Remark are copied into the station request.
                crmUrgeExpress.ObjectiveStationCode = crmUrgeStation.LiablityStationCode;
                crmUrgeExpress.ObjectiveStationName = crmUrgeStation.LiablityStationName;
                crmUrgeExpress.ComplaintContent = ComplaintProblemInfo.ComplaintContent;

                var newCrmUrgeStation = new CrmUrgeStationRequest();
                // A new link always starts with an urge count of 1.
                newCrmUrgeStation.UrgeCount = 1;
                newCrmUrgeStation.DutyPercent = crmUrgeStation.DutyPercent;
                newCrmUrgeStation.Remark = crmUrgeStation.Remark;
                request.CrmUrgeExpress = crmUrgeExpress;
                request.CrmUrgeStationRequest = newCrmUrgeStation;

                string result = UrgeExpressNetHelper.AddUrgeStation(request);
                if (result == "success")
                {
                    // Reloads the list with the same plus-or-minus one day window as after a
                    // delete.
                    CrmUrgeStationPageRequest urgeStationPageRequest = new CrmUrgeStationPageRequest();
                    urgeStationPageRequest.UrgeId = ComplaintProblemInfo.Id;
                    urgeStationPageRequest.UrgeStartTime = ComplaintProblemInfo.ComplaintTime.Value.AddDays(-1).ToString("yyyy-MM-dd HH:mm:ss");
                    urgeStationPageRequest.UrgeEndTime = ComplaintProblemInfo.ComplaintTime.Value.AddDays(1).ToString("yyyy-MM-dd HH:mm:ss");
                    IList<CrmUrgeStation> urgeStationList = UrgeExpressNetHelper.FindUrgeStationList(urgeStationPageRequest);

                    if ((urgeStationList != null) && urgeStationList.Count > 0)
                    {
                        SetManagerStation(urgeStationList);
                    }
                    else
                    {
                        gcComplaintStation.DataSource = null;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Compares the candidate against each grid row and shows an error at the first conflict.
        /// The check gives no result back to the caller.
        /// </summary>
        public void ValidateStation(CrmUrgeStation stationCriterion)
        {
            CrmUrgeStation newUrgeStation = stationCriterion;
            // Every check sits inside the row loop. With an empty grid, even a candidate with
            // neither flag set gets no message.
            for (int i = 0; i < this.gvComplaintStation.RowCount; i++)
            {
                // Rows that are not CrmUrgeStation objects are skipped.
                CrmUrgeStation crmUrgeStation = this.gvComplaintStation.GetRow(i) as CrmUrgeStation;
                if (crmUrgeStation != null)
                {
                    //1 新增始发网点
                    if (newUrgeStation.SendStationFlag == 1)
                    {
                        //1.1 判断网点列表是否已经有始发网点
                        if (crmUrgeStation.SendStationFlag == 1)
                        {
                            // A send station is rejected when any row already has the send flag,
                            // whatever its station code.
                            CommonUI.ShowErrorMessageBox("催件责任网点列表已存在始发网点，请不要重复添加始发网点");
                            return;
                        }
                    }
                    else if (newUrgeStation.DutyFlag == 1)//2 新增责任网点
                    {
                        //2.1 判断网点列表是否已经存在该责任网点
                        if ((crmUrgeStation.LiablityStationCode == newUrgeStation.LiablityStationCode) && crmUrgeStation.DutyFlag == 1)
                        {
                            // A duty station is rejected only when the same code already appears
                            // on a row that has the duty flag.
                            CommonUI.ShowErrorMessageBox("该网点在催件责任网点列表已是被催件网点，请不要重复添加被催件网点");
                            return;
                        }
                    }
                    else
                    {
                        // Shown when the candidate has neither flag, as soon as the loop reaches a
                        // non-null row.
                        CommonUI.ShowErrorMessageBox("添加的网点既不是始发网点也不是被催件网点，请至少选择一项");
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// 新增责任管理网点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmAddUrgeStation frmAddUrgeStation = new FrmAddUrgeStation();
            // Nothing happens unless the dialog closes with OK.
            if (frmAddUrgeStation.ShowDialog() == DialogResult.OK)
            {
                CrmUrgeStation crmUrgeStation = frmAddUrgeStation.CrmUrgeStation;

                //新增时不允许存在网点相同的责任记录
                for (int i = 0; i < this.gvComplaintStation.RowCount; i++)
                {
                    // Any row with the same station code blocks the add, whatever flags that row
                    // has.
                    CrmUrgeStation urgeStation = this.gvComplaintStation.GetRow(i) as CrmUrgeStation;
                    if (urgeStation != null)
                    {
                        if (urgeStation.LiablityStationCode == crmUrgeStation.LiablityStationCode)
                        {
                            CommonUI.ShowErrorMessageBox("该网点在催件责任网点列表已是被催件网点，请不要重复添加被催件网点");
                            return;
                        }
                    }
                }
                // Reached only when no row in the grid matched the station code.
                AddComplaintRelated(crmUrgeStation);
            }
        }

        /// <summary>
        /// 删除责任网点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Acts on the focused row; with no row focused, the cast gives null.
            CrmUrgeStation stationCriterion = this.gvComplaintStation.GetFocusedRow() as CrmUrgeStation;

            if (stationCriterion == null)
            {
                CommonUI.ShowNoticeMessageBox("请选择一条要删除的网点");
            }
            else if (stationCriterion.SendStationFlag == 1)
            {
                if (CommonUI.ShowQuestionMessageBox("是否要删除始发网点") == DialogResult.Yes)
                {
                    DeleteComplaintRelatedStation(stationCriterion);
                }
            }
            else
            {
                if (CommonUI.ShowQuestionMessageBox("是否要删除被催件网点") == DialogResult.Yes)
                {
                    DeleteComplaintRelatedStation(stationCriterion);
                }
            }
        }

        /// <summary>
        /// 始发网点和责任网点可编辑状态控制
        /// </summary>
        public void StationCanEdit(bool edit)
        {
            // The station type is read fresh from AuthManager when this runs.
            string stationType = AuthManager.AuthUserInfo.StationType;
            // For SUB_DEPARTMENT, BRANCH and DEPARTMENT users, four items are hidden. These items
            // are never added to bar2, so this is their only visible effect.
            if (stationType == C5.Common.StationType.SUB_DEPARTMENT
                || stationType == C5.Common.StationType.BRANCH
                || stationType == C5.Common.StationType.DEPARTMENT)
            {
                btnReminders.Visibility = BarItemVisibility.Never;
                btn_AgreeAppeal.Visibility = BarItemVisibility.Never;
                btnAppeal.Visibility = BarItemVisibility.Never;
                btn_ActiveAssisted.Visibility = BarItemVisibility.Never;
            }
            // Applied for every station type, so it overrides the toolbar state that Load set.
            bar2.Visible = edit;
            btnAdd.Enabled = btnDelete.Enabled = edit;
        }

        private void gvComplaintStation_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // The column names passed to both helpers are matched against the Name of the column
            // being painted.
            ColorHelper.SetRowCellStyle(e, "colAppealStatus", "colComplaintFlag", "colReminders", null, this.gvComplaintStation);
            SetRowCellStyle(e, "colIsActiveAssist", null, null, null, this.gvComplaintStation);
        }

        /// <summary>
        /// 隐藏右键菜单
        /// </summary>
        public void HideBarManager()
        {
            // MainMenu is bar2, so this has the same effect as StationCanEdit(false) on toolbar
            // visibility, but leaves the buttons enabled.
            barManager1.MainMenu.Visible = false;
        }

        /// <summary>
        /// Raised only through OnRemindersComplaint, which does nothing when no handler is
        /// attached.
        /// </summary>
        public event Action RemindersComplaint;

        private void OnRemindersComplaint()
        {
            if (RemindersComplaint != null)
            {
                RemindersComplaint();
            }
        }

        private void gcComplaintStation_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 显示主动协助网点相关菜单
        /// </summary>
        public void DisplayAssistStation()
        {
            // Shows the assist item and hides the reminder and appeal items.
            btnUpAssist.Visibility = BarItemVisibility.Always;
            btnReminders.Visibility = BarItemVisibility.Never;
            btn_AgreeAppeal.Visibility = BarItemVisibility.Never;
            btnAppeal.Visibility = BarItemVisibility.Never;
            // The name column is bound to LiablityStationCode, and this grid has no father-station
            // column, so neither is looked up by field name.
            this.colLiablityStationName.Caption = "协助网点名称";
        }
        /// <summary>
        /// 责任网点界面隐藏部分按钮
        /// </summary>
        public void HideBtnForStation()
        {

            btnUpAssist.Visibility = BarItemVisibility.Never;
            btnReminders.Visibility = BarItemVisibility.Never;
            btn_AgreeAppeal.Visibility = BarItemVisibility.Never;
            btnAppeal.Visibility = BarItemVisibility.Never;
            btnReminders.Visibility = BarItemVisibility.Never;
            btnAdd.Visibility = BarItemVisibility.Never;
            // The Columns indexer here looks each column up by its field name string.
            this.gvComplaintStation.Columns["LiablityStationCode"].Caption = "始发网点名称";
            this.gvComplaintStation.Columns["IsHandle"].Visible = false;
            this.gvComplaintStation.Columns["ComplaintFlag"].Visible = false;
            this.gvComplaintStation.Columns["Reminders"].Visible = false;
            this.gvComplaintStation.Columns["AppealStatus"].Visible = false;
            this.gvComplaintStation.Columns["TransportReason"].Visible = false;
            this.gvComplaintStation.Columns["IrresistibleReason"].Visible = false;
            this.gvComplaintStation.Columns["UnClearDuty"].Visible = false;
        }

        private void OnDoClose()
        {
            if (DoClose != null)
            {
                DoClose();
            }
        }

        /// <summary>
        /// 设置显示控件
        /// </summary>
        /// <param name="flag"></param>
        public void SetControlVisiable(BarItemVisibility flag)
        {
            // Controls only the active-assist item; other items keep their current visibility.
            btn_ActiveAssisted.Visibility = flag;
        }


        /// <summary>
        /// gv双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvComplaintStation_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Recolors text only for the column named "colIsActiveAssist", and only when that name is
        /// among the four names passed in. Null entries in the names are ignored.
        /// </summary>
        public static void SetRowCellStyle(RowCellStyleEventArgs e, string col1, string col2, string col3, string col4, GridView gridView1)
        {
            string[] cols = new string[] { col1, col2, col3, col4 };
            for (int i = 0; i < cols.Length; i++)
            {
                if (cols[i] != null)
                {
                    if (!string.IsNullOrEmpty(e.Column.Name) && e.Column.Name == cols[i] && cols[i] == "colIsActiveAssist")
                    {
                        // Null and DBNull cells keep their default appearance.
                        if (gridView1.GetRowCellValue(e.RowHandle, e.Column) != null && gridView1.GetRowCellValue(e.RowHandle, e.Column) != DBNull.Value)
                        {
                            string value = (gridView1.GetRowCellValue(e.RowHandle, e.Column)).ToString();
                            // The cell text "是" gets the color mapped to YesOrNoType.YES. Any
                            // other non-null value is drawn in black.
                            if (value == "是")
                            {
                                e.Appearance.ForeColor = GridCellColorManager.GetYesOrNoTypeColor[C5.Common.YesOrNoType.YES];
                            }
                            else
                            {
                                e.Appearance.ForeColor = Color.Black;
                            }
                        }
                    }
                }
            }
        }
    }
}
