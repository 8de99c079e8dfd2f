/*
 * Shows exception-damage records in a paged grid, filtered by waybill number, send station, state
 * and a creation date-time range. The search and reset buttons work on the filter controls, and
 * SetConditions turns them plus the user's station into ExceptionDamageCriterion. The pager's
 * LoadData callback reads that criterion, or, in notice mode, the mustProcessData list, and
 * returns one page of rows. Each row's operation button opens FrmExceptionDamageProcess, and
 * closing it refreshes the list. CurrentStationType is set in Load, and both SetConditions and
 * LoadData read it, so queries depend on Load having run first.
 */
using C5.CRM.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract.Models.Base;
using C5.Mdm.Service.Contract.Request.DesignatedArea;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core.Extension;
using NORRAREL.Framework.Core.Utility;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Utility.Grid;
using NORRAREL.Framework.Utility.Net.Message;
using NORRAREL.SecurityCenter.Core;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using C5.Common;
using C5.Common.Client;
using NORRAREL.WDGJ.Client.CommonBusiness;
using System.Drawing;

namespace C5.CRM.Client.ComplaintConsult
{
    [View("/ComplaintConsult/FrmExceptionDamagedList")]
    public partial class FrmExceptionDamagedList : FrmBase
    {
        /// <summary>
        /// Rebuilt from scratch by SetConditions on every search or refresh and serialized by
        /// LoadData outside notice mode.
        /// </summary>
        public ExceptionDamageCriterion ExceptionDamageCriterion { get; set; }
        /// <summary>
        /// 当前站点类型
        /// </summary>
        public string CurrentStationType { get; set; }
        /// <summary>
        /// Code of the station picked from the autocomplete list. Any later edit to the box clears
        /// it, so typed text that was never selected from the list gives no station filter.
        /// </summary>
        public string SendStationCode { get; set; }
        /// <summary>
        /// When true, LoadData queries by mustProcessData instead of the criterion.
        /// FindExceptionDamagePrcessData sets it and the search button clears it. Refreshes after
        /// the process form closes keep whichever mode is current.
        /// </summary>
        public bool isNoticeQuery;
        /// <summary>
        /// Passed unchanged to FindExceptionDamagePage in notice mode.
        /// </summary>
        public IList<string> mustProcessData;
        public FrmExceptionDamagedList()
        {
            InitializeComponent();
            GridViewHelper.Readonly(this.gvExceptionDamaged);
            this.gvExceptionDamaged.OptionsView.EnableAppearanceEvenRow = false;
            this.gvExceptionDamaged.OptionsView.EnableAppearanceOddRow = false;
            this.autoSendStation.ItemSelected += autoSendStation_ItemSelected;
            this.autoSendStation.EditValueChanged += autoSendStation_EditValueChanged;
            // Links the pager to the same binding source that feeds the grid.
            this.pagerControl1.BindingSource = this.exceptionDamageInfoBindingSource;
        }

        private void FrmExceptionDamagedList_Load(object sender, EventArgs e)
        {
            MdmAutoCompleteHelper.InitDownStationAutoComplete(this.autoSendStation);
            InitStateId();
            DateEditTimeController controller = new DateEditTimeController(this.dtCreateStartDate, this.dtCreateEndDate, 7, 366);
            this.InitTimeControl();
            // Must be read before any query, because SetConditions and LoadData both branch on it.
            CurrentStationType = AuthManager.AuthUserInfo.StationType;
            // The import button survives only if all three checks pass: head station type, this
            // one station id, and the C5 system. The later checks can only hide it.
            if (CurrentStationType == StationType.HEAD)
            {
                this.btnImportDamagedData.Visible = true;
            }
            else
            {
                this.btnImportDamagedData.Visible = false;
            }
            // Fills the state column's lookup from the ExceptionDamageStatus enum, so the grid
            // shows names instead of raw ids.
            EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbStateId, typeof(ExceptionDamageStatus));

            if (AuthManager.AuthUserInfo.StationId != "CL013001")
            {
                btnImportDamagedData.Visible = false;
            }

            if (ChooseSystem.SystemName != ChooseSystem.C5System)
            {
                btnImportDamagedData.Visible = false;
            }
        }

        /// <summary>
        /// The table's Id column is the ValueMember, so checked items carry these ints as their
        /// Value. SetConditions casts them back to int.
        /// </summary>
        private void InitStateId()
        {
            ccbeStateId.Properties.Items.Clear();
            ccbeStateId.Properties.DisplayMember = "Name";
            ccbeStateId.Properties.ValueMember = "Id";
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add(new DataColumn("Id", typeof(int)));
            dataTable.Columns.Add(new DataColumn("Name", typeof(string)));
            DataRow row = dataTable.NewRow();
            row["Id"] = 110;
            row["Name"] = "待派送";
            dataTable.Rows.Add(row);
            row = dataTable.NewRow();
            row["Id"] = 30;
            row["Name"] = "待处理";
            dataTable.Rows.Add(row);
            row = dataTable.NewRow();
            row["Id"] = 60;
            row["Name"] = "已超时";
            dataTable.Rows.Add(row);
            this.ccbeStateId.Properties.DataSource = dataTable;
            this.ccbeStateId.SelectionStart = 0;
        }

        private void InitTimeControl()
        {
            // Presets the time parts to the whole day. SetConditions appends them to the chosen
            // dates.
            this.teCreateStartTime.EditValue = "00:00:00";
            this.teCreateEndTime.EditValue = "23:59:59";
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.isNoticeQuery = false;
            // The check runs only when both dates are filled, and it compares dates alone. For
            // example, if the end date is 32 days after the start date, it is later than start +
            // 31 days and the search stops.
            if (!string.IsNullOrEmpty(this.dtCreateStartDate.Text) && !string.IsNullOrEmpty(this.dtCreateEndDate.Text))
            {
                var sTime = Convert.ToDateTime(this.dtCreateStartDate.Text);
                var eTime = Convert.ToDateTime(this.dtCreateEndDate.Text);
                if (eTime > sTime.AddDays(31))
                {
                    CommonUI.ShowMessageBox("时间范围不能大于31天！");
                    return;
                }
            }
            // Uses the pager's ReLoadData, whereas SearchData and the process-form callback use
            // RefreshData.
            SearchReData();
        }

        public void SearchData()
        {
            this.SetConditions();
            ShowProgress("正在获取数据");
            pagerControl1.RefreshData();
            HideProgress();
        }

        public void SearchReData()
        {
            this.SetConditions();
            ShowProgress("正在获取数据");
            pagerControl1.ReLoadData();
            HideProgress();
        }

        /// <summary>
        /// Returns the page's rows and sets totalRecords. A null service result or any exception
        /// gives null with a total of 0, and exceptions are passed to HandleUIException rather than
        /// rethrown.
        /// </summary>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                if (isNoticeQuery)
                {
                    // In notice mode only the page index and size are sent along with
                    // mustProcessData. No Criterion is set, so the search fields are ignored.
                    var resultList = ServiceInvoker.Invoke(
                                                         (IComplaintConsultService p) =>
                                                            p.FindExceptionDamagePage(
                                                            this.mustProcessData, 
                                                            new PageCriterion<ExceptionDamageCriterion>()
                                        {
                                            PageSize = pageSize,
                                            PageIndex = pageIndex
                                        }), 
                                                         "正在加载数据...");
                    if (resultList == null)
                    {
                        totalRecords = 0;
                        return null;
                    }
                    totalRecords = resultList.TotalRecords;
                    return resultList.DataBody;
                }
                else
                {
                    string resultString = string.Empty;
                    // The criterion goes out as a JSON string, and the reply string is
                    // deserialized into PageData<ExceptionDamageInfo>. If that yields null,
                    // control falls through to the zero-total return.
                    string strCriteria = JsonConvert.SerializeObject(new PageCriterion<ExceptionDamageCriterion>() { PageIndex = pageIndex, PageSize = pageSize, Criterion = this.ExceptionDamageCriterion });
                    if (CurrentStationType == StationType.HEAD || CurrentStationType == StationType.MANAGE_AREA || CurrentStationType == StationType.REGION_MANAGE)
                    {
                        resultString = ServiceProxyFactory.Create<IComplaintConsultService>(ModuleName.CRM).FindPageExceptionDamage(strCriteria);
                    }
                    else
                    {
                        resultString = ServiceProxyFactory.Create<IComplaintConsultService>(ModuleName.CRM).FindPageExceptionDamage(strCriteria);
                    }

                    var resultList = JsonConvert.DeserializeObject(resultString, typeof(PageData<ExceptionDamageInfo>)) as PageData<ExceptionDamageInfo>;
                    if (resultList != null)
                    {
                        totalRecords = resultList.TotalRecords;
                        return resultList.DataBody;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            totalRecords = 0;
            return null;
        }


        /// <summary>
        /// Every operation cell shares one repository button. Its caption is therefore reset on
        /// each draw from that row's StateId, the field bound to colOperation: TimeOut rows get the
        /// overtime-reason caption and all others get the process caption.
        /// </summary>
        private void gvExceptionDamage_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.Name == "colOperation")
            {
                var ac = (ButtonEditViewInfo)((GridCellInfo)e.Cell).ViewInfo;
                if ((int)e.CellValue == (int)ExceptionDamageStatus.TimeOut)
                {
                    ac.RightButtons[0].Button.Caption = "填写超时原因";
                    ac.RightButtons[0].Button.Enabled = true;
                    ac.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Normal;
                }
                else
                {
                    ac.RightButtons[0].Button.Caption = "处理";
                    ac.RightButtons[0].Button.Enabled = true;
                    ac.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Normal;
                }
            }
        }

        /// <summary>
        /// A null record is ignored. Otherwise the process form is opened by the record's Id, and
        /// its closing event is hooked so the list reloads afterward.
        /// </summary>
        public void OnComplaintSelected(ExceptionDamageInfo complaintProblemInfo)
        {
            if (complaintProblemInfo != null)
            {
                FrmExceptionDamageProcess frmExceptionDamageProcess = new FrmExceptionDamageProcess();
                frmExceptionDamageProcess.FrmExceptionDamageProcessClosing += frmExceptionDamageProcess_FormClosing;
                frmExceptionDamageProcess.ShowEdit(complaintProblemInfo.Id);
            }
        }

        /// <summary>
        /// Calls SetConditions again, so filter edits made since the last search take effect in
        /// this refresh.
        /// </summary>
        private void frmExceptionDamageProcess_FormClosing()
        {
            this.SetConditions();
            ShowProgress("正在获取数据");
            pagerControl1.RefreshData();
            HideProgress();
        }

        /// <summary>
        /// Acts on the binding source's current row, which is the focused grid row, and not on
        /// anything in the button event arguments.
        /// </summary>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (exceptionDamageInfoBindingSource.Current != null)
            {
                OnComplaintSelected(exceptionDamageInfoBindingSource.Current as ExceptionDamageInfo);
                this.FocusGrid();
            }
        }

        public void FocusGrid()
        {
            this.gcExceptionDamage.Focus();
        }

        /// <summary>
        /// A state filter is built only when the combo shows text. For example, checking 30 and 60
        /// gives [30, 60]. If the text is present but nothing is checked, the list is set back to
        /// null, so no state filter is sent.
        /// </summary>
        private void SetConditions()
        {
            this.ExceptionDamageCriterion = new ExceptionDamageCriterion();
            if (!string.IsNullOrEmpty(this.ccbeStateId.Text))
            {
                this.ExceptionDamageCriterion.StateIdList = new List<int>();
                foreach (CheckedListBoxItem item in this.ccbeStateId.Properties.Items)
                {
                    if (item.CheckState == CheckState.Checked)
                    {
                        this.ExceptionDamageCriterion.StateIdList.Add((int)((CheckedListBoxItem)item).Value);
                    }
                }
                if (!this.ExceptionDamageCriterion.StateIdList.Any())
                {
                    this.ExceptionDamageCriterion.StateIdList = null;
                }
            }

            // For example, " ab12 " becomes "AB12", while blank or whitespace-only input sends
            // null.
            this.ExceptionDamageCriterion.WaybillNo = string.IsNullOrWhiteSpace(this.txtWaybillNo.Text) ? null : this.txtWaybillNo.Text.Trim().ToUpper();
            // Joins each date's yyyy-MM-dd with its time editor's time of day, so the default
            // range runs from 00:00:00 on the start date to 23:59:59 on the end date. Both bounds
            // are set only when both dates are filled.
            if (!string.IsNullOrEmpty(this.dtCreateStartDate.Text) && !string.IsNullOrEmpty(this.dtCreateEndDate.Text))
            {
                this.ExceptionDamageCriterion.CreateStartTime = DateTime.Parse(this.dtCreateStartDate.DateTime.ToString("yyyy-MM-dd") + " " + this.teCreateStartTime.Time.TimeOfDay.ToString());
                this.ExceptionDamageCriterion.CreateEndTime = DateTime.Parse(this.dtCreateEndDate.DateTime.ToString("yyyy-MM-dd") + " " + this.teCreateEndTime.Time.TimeOfDay.ToString());
            }
            this.ExceptionDamageCriterion.SendStationCode = SendStationCode;
            this.ExceptionDamageCriterion.CurrentStationType = CurrentStationType;
            // Scopes the query by the user's station. Head stations add no scope, management-area
            // and region-manage users filter on AcceptStationCode, and every other type filters on
            // DutyStationCode.
            if (CurrentStationType != StationType.HEAD)
            {
                if (CurrentStationType == StationType.MANAGE_AREA || CurrentStationType == StationType.REGION_MANAGE)
                {
                    this.ExceptionDamageCriterion.AcceptStationCode = AuthManager.AuthUserInfo.StationId;
                }
                else
                {
                    this.ExceptionDamageCriterion.DutyStationCode = AuthManager.AuthUserInfo.StationId;
                }
            }
        }

        /// <summary>
        /// Only clears the inputs and does not search. Clearing the station text fires
        /// EditValueChanged, which also drops SendStationCode.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            this.txtWaybillNo.Text = string.Empty;
            DateEditTimeController controller = new DateEditTimeController(this.dtCreateStartDate, this.dtCreateEndDate, 7, 366);
            this.InitTimeControl();
            // Clears the checked combo both by text and by edit value.
            this.ccbeStateId.Text = null;
            this.autoSendStation.Text = string.Empty;
            ccbeStateId.SetEditValue("");
        }

        private void autoSendStation_EditValueChanged(object sender, EventArgs e)
        {
            autoSendStation.Tag = null;
            SendStationCode = null;
        }

        private void SetSendStationTriggersState(bool state)
        {
            this.autoSendStation.TriggersEnabled = state;
        }

        /// <summary>
        /// Triggers are turned off around the Text assignment and turned back on afterward.
        /// </summary>
        private void autoSendStation_ItemSelected(object obj)
        {
            var row = obj as DataRowView;
            if (row != null)
            {
                SetSendStationTriggersState(false);
                // Setting Text can raise EditValueChanged, which nulls Tag and SendStationCode.
                // They are therefore assigned after this line so the selection sticks.
                this.autoSendStation.Text = row["station_name"] as string;
                this.autoSendStation.Tag = row;
                SendStationCode = row["station_code"] as string;
                SetSendStationTriggersState(true);
            }
        }

        private void btnImportDamagedData_Click(object sender, EventArgs e)
        {
            FrmImportExceptionDamage frmImportExceptionDamage = new FrmImportExceptionDamage();
            // Shown modeless, and the list is not reloaded when it closes.
            frmImportExceptionDamage.Show();
        }

        private void gvExceptionDamaged_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            this.SetRowCellStyle(e, "colState", gvExceptionDamaged);
        }
        private void SetRowCellStyle(DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e, string col1, DevExpress.XtraGrid.Views.Grid.GridView gridView1)
        {
            // Recolours only the colState column and skips null or DBNull values. States 30 and
            // 110 show blue, 60 shows green, and any other value shows black.
            if (!string.IsNullOrEmpty(col1) && !string.IsNullOrEmpty(e.Column.Name) && e.Column.Name == col1 && col1 == "colState" && gridView1.GetRowCellValue(e.RowHandle, e.Column) != null && gridView1.GetRowCellValue(e.RowHandle, e.Column) != DBNull.Value)
            {
                switch (Convert.ToInt32(gridView1.GetRowCellValue(e.RowHandle, e.Column)))
                {
                    //待处理
                    case 30:
                        e.Appearance.ForeColor = Color.Blue;
                        break;
                    //待派送
                    case 110:
                        e.Appearance.ForeColor = Color.Blue;
                        break;
                    //已超时
                    case 60:
                        e.Appearance.ForeColor = Color.Green;
                        break;
                    default:
                        e.Appearance.ForeColor = Color.Black;
                        break;
                }
            }
        }


        /// <summary>
        /// 消息查询异常破损
        /// </summary>
        /// <param name="list"></param>
        public void FindExceptionDamagePrcessData(IList<string> list)
        {
            // Switches to notice mode and reloads without calling SetConditions. The mode stays on
            // until the search button clears it.
            this.isNoticeQuery = true;
            mustProcessData = list;
            pagerControl1.ReLoadData();
        }
    }
}
