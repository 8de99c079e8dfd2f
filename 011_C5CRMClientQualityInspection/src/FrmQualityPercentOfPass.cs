/*
 * Queries service quality pass rates at one of three levels picked by radioGroupStation (index 0
 * stations, 1 provinces, anything else management areas) and lets the user open roll calls for
 * stations. A search builds Criterion through SetConditions and asks the pager to reload; the
 * pager then calls pagerControl1_LoadData, which rearranges the grid columns for the chosen level
 * and fetches one page from the dao. Export reuses the same Criterion with the matching unpaged
 * dao query. A roll call, started from a row button or the batch button, first rejects stations
 * that already have a roll call in the current week, then opens FrmQualityRollCallClassState,
 * whose Replayed event inserts one record per station held in selectmany.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Service.Contract.Criterion;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Client.CoreManager.Exporter;
using DevExpress.XtraGrid.Columns;
using NORRAREL.Framework.Client.CoreManager.Core.Criteria;
using NORRAREL.Framework.Client.CoreManager.Core;
using NORRAREL.Framework.Client.DataAccess;
using C5.CRM.Client.Common;
using dao = C5.CRM.Client.QualityInspection.Dao.QualityInspectionDao;

namespace C5.CRM.Client.QualityInspection
{
    /// <summary>
    /// 服务质量达标率查询
    /// </summary>
    [View("/QualityInspection/FrmQualityPercentOfPass")]
    public partial class FrmQualityPercentOfPass : FrmBase
    {
       

        /// <summary>
        /// checkbox选择的行
        /// </summary>
        private GridCheckMarksSelection selection;

        /// <summary>
        /// 条件
        /// </summary>
        private CallQualityCriterion Criterion;

        /// <summary>
        /// Holds the open roll call dialog so Replay1_Replayed can read its check boxes, remark and
        /// time after the event fires.
        /// </summary>
        private FrmQualityRollCallClassState f1;

        /// <summary>
        /// Stations the next Replayed event will create roll calls for; filled by the row button
        /// with one item or by the batch button from the checked rows.
        /// </summary>
        private IList<QualityPercentOfPassInfo> selectmany;

        public FrmQualityPercentOfPass()
        {
            // Criterion exists before any search, so an export run before the first search uses an
            // empty criterion.
            Criterion = new CallQualityCriterion();
            selectmany = new List<QualityPercentOfPassInfo>();
            InitializeComponent();
            // Bound after InitializeComponent, because the binding source is only created inside
            // it.
            pagerControl1.BindingSource = complaintProblemInfoBindingSource;
        }


        /// <summary>
        /// 窗体加载
        /// </summary>
        private void FrmQualityPercentOfPass_Load(object sender, EventArgs e)
        {
            if (DesignMode) return;
            GridViewHelper.Readonly(gridView1);
            // selection is only assigned here, so SelectCheckbox and gridView1_RowCountChanged
            // need the form to have loaded first.
            selection = new GridCheckMarksSelection(gridView1);
            //绑定选择站点（归属网点，始发网点，应到达网点）
            MdmGridLookUpEditHelper.InitStation(gccbStation);
            //绑定省份编码
            MdmGridLookUpEditHelper.InitProvinceCode(gccbProveName);
            //绑定管理区
            MdmGridLookUpEditHelper.InitStation(gccbManagement);
            // btnReset_Click builds the same controller with the same arguments to put the date
            // range back to its initial state.
            new DateEditTimeController(dtComplaintStartDate, dtComplaintEndDate, 7, 31);
            gridColumn1.Visible = true;
            QualityStationCode.Visible = true;
        }


        /// <summary>
        /// 选择站点
        /// </summary>
        private void btnSelectStation_Click(object sender, EventArgs e)
        {
            C5.Mdm.Client.Service.Controls.UcDownStationList.ShowStation(txtRegisterStationList);
        }

        /// <summary>
        /// 设置条件
        /// </summary>
        private void SetConditions()
        {
            // A fresh criterion each time, so no value from an earlier search leaks into the new
            // one.
            Criterion = new CallQualityCriterion();
            // A chosen station list replaces the date range: with stations picked, neither
            // StartDate nor EndDate is set. The cast needs Tag to hold a List<string>.
            if (txtRegisterStationList.Tag != null)
            {
                Criterion.Extend6 = (List<string>)txtRegisterStationList.Tag;
            }
            else
            {
                Criterion.StartDate = ConvertToQuestionMark.ConvertDateEditValue(dtComplaintStartDate);
                // The end date is widened to the last time of its day, so records from anywhere on
                // that day are included.
                Criterion.EndDate = ConvertToQuestionMark.ConvertDateEditValueToLastTimeOfDay(dtComplaintEndDate);
            }
            Criterion.IsDelete = 0;
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The batch roll call button only appears for the station level, the only level whose
            // rows carry the check mark column used for selection.
            if (radioGroupStation.SelectedIndex == 0)
            {
                btnBacthRowCall.Visible = true;
            }else
            {
                btnBacthRowCall.Visible = false;
            }
            ShowProgress("正在查询...");
            complaintProblemInfoBindingSource = null;
            SetConditions();
            // Clearing the focused row before reloading keeps the new page from starting with a
            // stale focused row.
            this.gridView1.FocusedRowHandle = -1;
            this.pagerControl1.ReLoadData();
            HideProgress();
        }

        /// <summary>
        /// 查询事件
        /// </summary>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                // Each branch hides and shows columns and sets their VisibleIndex before calling
                // the dao, so the grid layout matches the rows the chosen query returns.
                if (radioGroupStation.SelectedIndex == 0)
                {
                    gridColumn1.Visible = true;
                    ProvId.Visible = false;
                    ManageAreaId.Visible = false;
                    wangdian.Visible = true;
                    shengqu.Visible = true;
                    guanqu.Visible = true;
                    QualityStationCode.Visible = true;


                    gcTotalIndicatorPercentOfPass.VisibleIndex =2;
                    wangdian.VisibleIndex = 6;
                    shengqu.VisibleIndex = 5;
                    guanqu.VisibleIndex = 4;
                    QualityStationCode.VisibleIndex = 7;

                    // Only one of the three total pass rate columns is shown at a time, chosen to
                    // match the level being queried.
                    gcTotalIndicatorPercentOfPass.Visible = true;
                    gcTotalIndicatorPercentOfPass1.Visible = false;
                    gcTotalIndicatorPercentOfPass2.Visible = false;
                    var result = dao.Instance.FindPercentOfPassPage(pageIndex, pageSize, Criterion);
                    totalRecords = result.TotalRecords;
                    // DataBody is handed back to the pager as the page data, and TotalRecords lets
                    // it work out the page count.
                    return result.DataBody;
                }
                else if (radioGroupStation.SelectedIndex == 1)
                {
                    gridColumn1.Visible = false;
                    wangdian.Visible = false;
                    guanqu.Visible = false;
                    ManageAreaId.Visible = false;
                    QualityStationCode.Visible = false;
                    shengqu.Visible = true;
                    ProvId.Visible = true;


                    gcTotalIndicatorPercentOfPass1.VisibleIndex = 1;
                    shengqu.VisibleIndex = 4;
                    ProvId.VisibleIndex = 5;
                    PhonePercentOfPass.VisibleIndex = 6;

                    gcTotalIndicatorPercentOfPass.Visible = false;
                    gcTotalIndicatorPercentOfPass1.Visible = true;
                    gcTotalIndicatorPercentOfPass2.Visible = false;


                    // The province level queries through FindProvPercentOfPassPage with the same
                    // Criterion as the station level.
                    var result = dao.Instance.FindProvPercentOfPassPage(pageIndex, pageSize, Criterion);
                    totalRecords = result.TotalRecords;
                    return result.DataBody;
                }
                else
                {
                    gridColumn1.Visible = false;
                    wangdian.Visible = false;
                    shengqu.Visible = false;
                    ProvId.Visible = false;
                    QualityStationCode.Visible = false;
                    guanqu.Visible = true;
                    ManageAreaId.Visible = true;

                    gcTotalIndicatorPercentOfPass2.VisibleIndex = 1;
                    guanqu.VisibleIndex = 4;
                    ManageAreaId.VisibleIndex = 5;
                    PhonePercentOfPass.VisibleIndex = 6;


                    gcTotalIndicatorPercentOfPass.Visible = false;
                    gcTotalIndicatorPercentOfPass1.Visible = false;
                    gcTotalIndicatorPercentOfPass2.Visible = true;

                    // Any SelectedIndex other than 0 or 1 falls through to the management area
                    // query.
                    var result = dao.Instance.FindManagementPercentOfPassPage(pageIndex, pageSize, Criterion);
                    totalRecords = result.TotalRecords;
                    return result.DataBody;

                }
            }
            catch (Exception ex)
            {
                // After an error the method goes on below and tells the pager there are no records
                // and no data.
                CommonUI.HandleUIException(ex);
            }
            totalRecords = 0;
            return null;
        }



        /// <summary>
        /// 重置（时间）
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            new DateEditTimeController(dtComplaintStartDate, dtComplaintEndDate, 7, 31);
            txtRegisterStationList.Text = string.Empty;
            txtRegisterStationList.Tag = null;
            // Choosing index 0 brings the next search back to the station level.
            this.radioGroupStation.SelectedIndex = 0;
        }

        /// <summary>
        /// 导出
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
             // The row button column and the check mark column are hidden so neither ends up in
             // the exported file.
             gridColumn1.Visible = false;
            selection.CheckMarkColumn.Visible = false;
            try
            {
                Util.ExportBestWith(gridView1);

                if (radioGroupStation.SelectedIndex == 0)
                {
                    // The export runs its own unpaged query with the Criterion from the last
                    // search, not with whatever the inputs hold now, so every matching row is
                    // exported, not only the current page.
                    Util.Export("城市服务达标率信息", gridControl1, delegate() { return dao.Instance.FindPercentOfPass(Criterion); });
                }else if (radioGroupStation.SelectedIndex == 1)
                {
                    Util.Export("省区服务达标率信息", gridControl1, delegate() { return dao.Instance.FindProvPercentOfPass(Criterion); });
                }else
                {
                    Util.Export("管理区服务达标率信息", gridControl1, delegate() { return dao.Instance.FindManagementPercentOfPass(Criterion); });
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                // Only the check mark column is restored here; gridColumn1 stays hidden until a
                // station level load sets it visible again.
                selection.CheckMarkColumn.VisibleIndex = 0;
                selection.CheckMarkColumn.Visible = true;
            }
        }

      /// <summary>
      /// 选中
      /// </summary>
      /// <returns></returns>
        public IList<QualityPercentOfPassInfo> SelectCheckbox()
        {
            // Returns null, not an empty list, when nothing is checked; btnBacthRowCall_Click
            // relies on that null to detect an empty selection.
            if (selection.SelectedCount > 0)
            {
                IList<QualityPercentOfPassInfo> selectionList = new List<QualityPercentOfPassInfo>();

                for (int i = 0; i < selection.SelectedCount; i++)
                {
                    QualityPercentOfPassInfo selectionInfo = selection.GetSelectedRow(i) as QualityPercentOfPassInfo;
                    selectionList.Add(selectionInfo);
                }
                return selectionList;
            }         
         return null;
        }

        /// <summary>
        /// 批量点名
        /// </summary>
        private void btnBacthRowCall_Click(object sender, EventArgs e)
        {
            selectmany = new List<QualityPercentOfPassInfo>();
            string message = "";

            //设置选中
            selectmany = SelectCheckbox();


            string messageeandwo = "";

            // Every selected station is checked before anything is opened, so one station with an
            // existing roll call stops the whole batch.
            if (selectmany != null)
            {
                foreach (QualityPercentOfPassInfo info in selectmany)
                {
                    QualityRollCallCriterion Criterion = new QualityRollCallCriterion();
                    Criterion.NamedStationCode = info.QualityStationCode.ToString();
                    // The week runs Sunday to Saturday: on a Wednesday (DayOfWeek 3) StartDate is
                    // today minus 3 days at midnight and EndDate is today plus 3 days at 23:59:59.
                    Criterion.StartDate = Convert.ToDateTime(DateTime.Today.AddDays(0 - (int)DateTime.Today.DayOfWeek).ToShortDateString());
                    Criterion.EndDate = Convert.ToDateTime(System.DateTime.Today.AddDays(6 - (int)DateTime.Today.DayOfWeek).AddHours(23).AddMinutes(59).AddSeconds(59));
                    if (dao.Instance.RollCallFind(Criterion).Count != 0)
                    {
                        // Codes pile up with a trailing comma, so the notice lists every station
                        // that has a roll call in that week.
                        messageeandwo = messageeandwo + info.QualityStationCode + ",";
                    }
                }
            }
            if (messageeandwo != "")
            {
                CommonUI.ShowNoticeMessageBox(@"为站点是：" + messageeandwo + "未完结的点名存在");
                return;
            }

            // Reached only when no station clashed; a null selection means no row was checked.
            if (selectmany == null)
            {
                message = message + @"未选中记录,请重新选择" + System.Environment.NewLine;
            }

            if (!string.IsNullOrEmpty(message))
            {
                CommonUI.ShowNoticeMessageBox(message);
                return;
            }
            f1 = new FrmQualityRollCallClassState();
            // The dialog reports completion through Replayed, so records are written by
            // Replay1_Replayed while the dialog is still open.
            f1.Replayed += Replay1_Replayed;
            f1.ShowDialog();
        }


        private DataSet FindBigID(string name)
        {
            // Single quotes in the name are doubled before it is placed in the query text.
            string sql = "select * from  Crm_Quality_RollCall_Configuration where Name ='" + (name ?? string.Empty).Replace("'", "''") + "'";

            List<ParameterInfo> plist = new List<ParameterInfo>();
            // The command carries two queries; callers read only Tables[0], the rows whose Name
            // matches.
            return WcfDataAccessHelper.ExecuteDataset(sql + " select * from  Crm_Quality_RollCall_Configuration ", new string[] { Security.CRMDATABASE }, plist);
        }
        
        /// <summary>
        /// 点名
        /// </summary>
        private void Replay1_Replayed()
        {
            try
            {
              
                    DataTable ds = new DataTable();
                    // Each station gets its own record with a new Guid, and the category lookups
                    // are run again for each one.
                    foreach (QualityPercentOfPassInfo info in selectmany)
                    {
                        QualityRollCallInfo entity = new QualityRollCallInfo();

                        entity.Id = System.Guid.NewGuid().ToString();
                        string classState = "";
                        // Each checked category adds the ID of the first matching configuration
                        // row plus a comma; a category with no matching row adds nothing.
                        if (f1.ckEditQualityBig261.Checked)
                        {
                            ds = FindBigID("点名班次大类1").Tables[0];
                            if (ds.Rows.Count > 0)
                            {
                                classState = classState + ds.Rows[0]["ID"] + ",";
                            }
                        }
                        if (f1.ckEditQualityBig262.Checked)
                        {
                            ds = FindBigID(@"点名班次大类2").Tables[0];
                            if (ds.Rows.Count > 0)
                            {
                                classState = classState + ds.Rows[0]["ID"] + ",";
                            }
                        }
                        if (f1.ckEditQualityBig263.Checked)
                        {
                            ds = FindBigID("点名班次大类3").Tables[0];
                            if (ds.Rows.Count > 0)
                            {
                                classState = classState + ds.Rows[0]["ID"] + ",";
                            }
                        }
                        if (f1.ckEditQualityBig265.Checked)
                        {
                            ds = FindBigID("点名班次大类5").Tables[0];
                            if (ds.Rows.Count > 0)
                            {
                                classState = classState + ds.Rows[0]["ID"] + ",";
                            }
                        }
                        // Category 5 is checked before category 4, so their IDs are appended in
                        // that order.
                        if (f1.ckEditQualityBig264.Checked)
                        {
                            ds = FindBigID("点名班次大类4").Tables[0];
                            if (ds.Rows.Count > 0)
                            {
                                classState = classState + ds.Rows[0]["ID"] + ",";
                            }
                        }

                        if (f1.ckEditQualityBig205.Checked)
                        {
                            // With the first category box and this one checked and a first lookup
                            // ID of 7, classState becomes "7,1000,", trailing comma kept.
                            classState = classState + "1000,";
                        }

                        entity.ClassState = classState;
                        entity.Remark = f1.txtRemark.Text;
                        entity.CreateStationCode = AuthManager.AuthUserInfo.StationId;
                        entity.CreateTime = Convert.ToDateTime(CoreTime.SystemTime);
                        entity.CreateUserCode = AuthManager.AuthUserInfo.LoginName;
                        entity.CreateUserName = AuthManager.AuthUserInfo.UserName;
                        entity.IsDelete = 0;
                        entity.IsUpdate = 0;
                        entity.FillInForm = Convert.ToInt16(C5.CRM.Common.QualityInspectionState.QualityInspectionAB);
                        // Throws if the dialog's time text does not parse as a date, which ends in
                        // the failure notice below.
                        entity.AsOfTheTime = Convert.ToDateTime(f1.QualityTime.Text.Trim());
                        entity.QualityStartTime = Convert.ToDateTime(CoreTime.GetSystemDate);
                      
                            entity.NamedStationCode = info.QualityStationCode.ToString();
                            dao.Instance.InsertRollCall(entity);
                    }
                    // The count is the number of selected stations, reported after all of them
                    // have been inserted.
                    CommonUI.ShowNoticeMessageBox("点名成功共" + selectmany.Count + "条");
               
            }
            catch (Exception ex)
            {
                CommonUI.ShowNoticeMessageBox("点名失败");
                ExceptionHelper.HandleException(ex);
            }
            // Runs after success or failure, so the check marks are cleared and the dialog is
            // closed either way.
            selection.ClearSelection();
            f1.Close();
        }


        /// <summary>
        /// 点名
        /// </summary>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
           
                // A row click replaces any earlier batch selection, so only the focused station is
                // used for the roll call.
                selectmany = new List<QualityPercentOfPassInfo>();
                QualityPercentOfPassInfo pp = this.gridView1.GetFocusedRow() as QualityPercentOfPassInfo;

                QualityRollCallCriterion Criterion = new QualityRollCallCriterion();
                Criterion.NamedStationCode = pp.QualityStationCode.ToString();
                    Criterion.StartDate = Convert.ToDateTime(DateTime.Today.AddDays(0 - (int)DateTime.Today.DayOfWeek).ToShortDateString());
                    // Uses the same Sunday to Saturday window as the batch check in
                    // btnBacthRowCall_Click.
                    Criterion.EndDate = Convert.ToDateTime(System.DateTime.Today.AddDays(6 - (int)DateTime.Today.DayOfWeek).AddHours(23).AddMinutes(59).AddSeconds(59));
                    if (dao.Instance.RollCallFind(Criterion).Count != 0)
                    {
                        CommonUI.ShowNoticeMessageBox(@"为站点是：" + pp.QualityStationCode + "未完结的点名存在");
                        return;
                    }
                selectmany.Add(pp);
                f1 = new FrmQualityRollCallClassState();
                f1.Replayed += Replay1_Replayed;
                f1.ShowDialog();

            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }

        }


        /// <summary>
        /// Clears the check marks whenever the row count changes, such as after a new search or
        /// page load, so selections never carry over to rows that replaced them.
        /// </summary>
        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            selection.ClearSelection();
        }
    }
}
