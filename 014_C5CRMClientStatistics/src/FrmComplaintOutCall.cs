/*
 * Builds a statistics report form in which the user picks a date grouping, an outbound-call date
 * range, complaint type, problem category, statistics level, and optionally specific stations and
 * registering station types. On load, each lookup is filled and defaulted; selecting a complaint
 * type repopulates the problem-category list. The query button validates the dates, packs the
 * choices into a CrmStatisticsDetailCriterion and sends it to StatisticsDao, then binds the first
 * returned table to the grid. Export writes whatever the grid currently holds to a spreadsheet,
 * and reset restores the load-time defaults without clearing the grid.
 */
using C5.Common;
using C5.Common.Client;
using C5.CRM.Client.Common;
using C5.CRM.Client.Statistics.Dao;
using C5.CRM.Common;
using C5.Mdm.Client.Service.Controls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace C5.CRM.Client.Statistics
{
    [NORRAREL.Framework.Client.CoreManager.View("/Statistics/FrmComplaintOutCall")]
    public partial class FrmComplaintOutCall : NORRAREL.Framework.Client.CoreManager.FrmBase
    {
        public FrmComplaintOutCall()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: filling cmbComplaintType and selecting its first item changes its
        /// EditValue, so cmbComplaintType_EditValueChanged fills cmbBigProblem before that combo's
        /// first entry is selected further down.
        /// </summary>
        private void FrmComplaintOutCall_Load(object sender, EventArgs e)
        {
            InitComplaintType(this.cmbComplaintType);
            //初始化统计类型
            this.InitStaticStationType();
            //时间控件限制
            new NORRAREL.Framework.Client.CoreManager.DateEditTimeController(dtCallOutStartTime, dtCallOutEndTime, 7, 366);
            cmbBigProblem.ItemIndex = 0;
            this.InitRegStationType();
            // Start defaults to midnight seven days back: at 15:00 on day D it becomes 00:00 on
            // day D−7. End defaults to CoreTime.GetSystemNowMaxTime, which also caps both pickers.
            dtCallOutStartTime.DateTime = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 00:00:00")).AddDays(-7);
            this.dtCallOutEndTime.DateTime = Convert.ToDateTime(NORRAREL.Framework.Client.CoreManager.CoreTime.GetSystemNowMaxTime);
            this.dtCallOutStartTime.Properties.MaxValue = Convert.ToDateTime(NORRAREL.Framework.Client.CoreManager.CoreTime.GetSystemNowMaxTime);
            this.dtCallOutEndTime.Properties.MaxValue = Convert.ToDateTime(NORRAREL.Framework.Client.CoreManager.CoreTime.GetSystemNowMaxTime);
        }
        /// <summary>
        /// 查询按钮点击
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            C5.CRM.Service.Contract.Criterion.CrmStatisticsDetailCriterion criterion = new C5.CRM.Service.Contract.Criterion.CrmStatisticsDetailCriterion();
            //验证时间
            if(dtCallOutStartTime.DateTime > dtCallOutEndTime.DateTime)
            {
                // A start later than the end stops here, before the grid columns are cleared, so
                // the previous result stays on screen.
                NORRAREL.Framework.Client.CoreManager.CommonUI.ShowMessageBox("请选择正确的起始日期！");
                return;
            }
            // Both values carry a time, so a span of exactly 31 days passes and 31 days plus one
            // second is rejected. This check runs only for the day grouping (index 0).
            if (rgDateType.SelectedIndex == 0 && dtCallOutStartTime.DateTime.AddDays(31) < dtCallOutEndTime.DateTime)
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.ShowMessageBox("按天查询请选择31天以内的数据！");
                return;
            }
            //刷新grid
            this.gridView1.Columns.Clear();
            //加载数据,打开进度条
            this.ShowProgress("查询中,请稍候......");
            // HideProgress in the finally block closes the progress display even when building the
            // criterion or the service call throws; HandleUIException reports the error.
            // StatisticsDateType is the radio index, 0 to 3 for day, week, month and quarter, not
            // the item values 1 to 4.
            try
            {
                ///赋值查询条件
                criterion.StatisticsDateType = rgDateType.SelectedIndex;
                // The end date is parsed from its text with 23:59:59 appended, so the whole last
                // day counts. The start is parsed from its text as shown.
                criterion.OutCallStartTime = Convert.ToDateTime(dtCallOutStartTime.Text);
                criterion.OutCallEndTime = Convert.ToDateTime(dtCallOutEndTime.Text + " 23:59:59");
                // Each lookup's EditValue is its ValueMember: Key for complaint type and problem
                // category, StatictisTypeId for the statistics level.
                criterion.ComplaintType = (int)cmbComplaintType.EditValue;
                criterion.StatisticsStationType = (int)cmbStationType.EditValue;
                criterion.BigProblem = (int)cmbBigProblem.EditValue;
                //判断当前登录人的岗位类型，进行传值
                if (!string.IsNullOrEmpty(txtStation.Text))
                {
                    // Chosen stations go into the code list that matches the statistics level.
                    // Both 全网 and 分部 use ComplaintStationCodeList. The Tag is read only when the
                    // station text is non-empty.
                    if (criterion.StatisticsStationType == (int)StatisticsType.全网
                        || criterion.StatisticsStationType == (int)StatisticsType.分部)
                    {
                        criterion.ComplaintStationCodeList = (List<string>)txtStation.Tag;
                    }
                    else if (criterion.StatisticsStationType == (int)StatisticsType.管区)
                    {
                        criterion.DutyManageAreaCodeList = (List<string>)txtStation.Tag;
                    }
                    else if (criterion.StatisticsStationType == (int)StatisticsType.省区)
                    {
                        criterion.DutyRegionCodeList = (List<string>)txtStation.Tag;
                    }
                    else if (criterion.StatisticsStationType == (int)StatisticsType.转运中心)
                    {
                        criterion.DutyTransferCodeList = (List<string>)txtStation.Tag;
                    }
                    else if (criterion.StatisticsStationType == (int)StatisticsType.分公司)
                    {
                        criterion.DutyBranchCodeList = (List<string>)txtStation.Tag;
                    }
                }
                else
                {
                    // With no stations chosen, the login user's station id and type are sent
                    // instead.
                    criterion.LoginStationCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId;
                    criterion.LoginStationType = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationType;
                    //岗位类型是分部,查询权限使用部面的
                    if (NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationType == "SUB_DEPARTMENT" ||
                        NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationType == "DEPARTMENT" ||
                        NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationType == "VIRTUAL_ORG")
                    {
                        // Department-like login types (SUB_DEPARTMENT, DEPARTMENT, VIRTUAL_ORG)
                        // are all sent as SUB_DEPARTMENT.
                        criterion.LoginStationType = "SUB_DEPARTMENT";
                    }
                }
                // An empty edit value, as after reset, leaves RegisterStationType unset. Otherwise
                // the checked TypeIds are split on commas into the array that is sent.
                if (cceRegisterStationType.EditValue != null && !Equals(cceRegisterStationType.EditValue, ""))
                {
                    string cctypecode = cceRegisterStationType.EditValue.ToString();
                    criterion.RegisterStationType = cctypecode.Split(',');
                }
                //数据源
                DataTable dt = StatisticsDao.Instance.ComplaintCallOutStatistics(criterion).Tables[0];
                // The columns were cleared above, so the grid builds its columns from this table.
                // BestFitColumns sizes them, because the designer turns off ColumnAutoWidth.
                this.gridControl1.DataSource = dt;
                gridView1.BestFitColumns();
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
            }
            finally
            {
                //关闭进度条
                this.HideProgress();
            }
        }


        /// <summary>
        /// 重置按钮点击
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Repeats the load-time date defaults and limits, then returns every lookup to its
            // first item. The old grid data stays bound, so export still works afterwards.
            dtCallOutStartTime.DateTime = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 00:00:00")).AddDays(-7);
            this.dtCallOutEndTime.DateTime = Convert.ToDateTime(NORRAREL.Framework.Client.CoreManager.CoreTime.GetSystemNowMaxTime);
            this.dtCallOutStartTime.Properties.MaxValue = Convert.ToDateTime(NORRAREL.Framework.Client.CoreManager.CoreTime.GetSystemNowMaxTime);
            this.dtCallOutEndTime.Properties.MaxValue = Convert.ToDateTime(NORRAREL.Framework.Client.CoreManager.CoreTime.GetSystemNowMaxTime);
            cmbComplaintType.ItemIndex = 0;
            cmbBigProblem.ItemIndex = 0;
            cmbStationType.ItemIndex = 0;
            // Clearing both Tag and Text makes the next query fall back to the login station.
            txtStation.Tag = null;
            txtStation.Text = string.Empty;
            cceRegisterStationType.SetEditValue("");
            rgDateType.SelectedIndex = 0;
        }

        /// <summary>
        /// 导出按钮点击
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Export is refused when nothing has been queried (null source) or the last query
            // returned no rows.
            DataTable dt = (DataTable)this.gridControl1.DataSource;
            if (dt == null || dt.Rows.Count < 1)
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox("没有数据可以导出！");
                return;
            }
            ExeclUtil.ExportBestWith(gridView1);
            ExeclUtil.Export("投诉语音外呼报表统计", this.gridControl1);
        }
        #region 初始化投诉建议类型
        /// <summary>
        /// Fills a complaint-type lookup with only the COMPLAINT and BREAKDOWN members, in the
        /// order GetFieldTexts returns them, preceded by an "all" entry.
        /// </summary>
        private void InitComplaintType(DevExpress.XtraEditors.LookUpEdit lookUpEdit)
        {
            List<EnumComBoxInfo> newlist = new List<EnumComBoxInfo>();
            NORRAREL.Framework.Utility.EnumDescription[] enumText = NORRAREL.Framework.Utility.EnumDescription.GetFieldTexts(typeof(ComplaintType));
            #region 投诉/故障类型包含 投诉和故障类型
            foreach (NORRAREL.Framework.Utility.EnumDescription item in enumText)
            {
                // Any other ComplaintType member is skipped, so the list has at most two real
                // entries plus "all".
                if (item.FieldName == ComplaintType.COMPLAINT.ToString())
                {
                    newlist.Add(new EnumComBoxInfo { Key = item.EnumValue, Value = item.EnumDisplayText });
                }
                if (item.FieldName == ComplaintType.BREAKDOWN.ToString())
                {
                    newlist.Add(new EnumComBoxInfo { Key = item.EnumValue, Value = item.EnumDisplayText });
                }
            }
            #endregion
            EnumComBoxInfo enumcbi = new EnumComBoxInfo { Key = ComboCommonValue.ComboAllKey, Value = ComboCommonValue.ComboAllValue };
            // Inserting at index 0 puts "all" first, so ItemIndex = 0 below selects it by default.
            newlist.Insert(0, enumcbi);
            lookUpEdit.Properties.DataSource = newlist;
            lookUpEdit.Properties.ValueMember = "Key";
            lookUpEdit.Properties.DisplayMember = "Value";
            //列表头绑定
            lookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", ""));
            // Called from load, this selection raises the EditValueChanged handler that fills
            // cmbBigProblem.
            lookUpEdit.ItemIndex = 0;
        }
        #endregion
        #region 初始化统计类型
        /// <summary>
        /// Builds the statistics-level list from the login station type as a cascade: each level
        /// includes itself and every lower level. For example, HEAD gets 全网, 管区, 省区, 转运中心, 分公司 and
        /// 分部, while BRANCH gets 分公司 and 分部.
        /// </summary>
        private void InitStaticStationType()
        {
            string stationType = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationType;
            cmbStationType.Properties.Columns.Clear();
            DevExpress.XtraEditors.Controls.LookUpColumnInfo lcobj = new DevExpress.XtraEditors.Controls.LookUpColumnInfo();
            lcobj.FieldName = "StatictisTypeName";
            lcobj.Caption = "";
            this.cmbStationType.Properties.Columns.Add(lcobj);
            this.cmbStationType.Properties.DisplayMember = "StatictisTypeName";
            this.cmbStationType.Properties.ValueMember = "StatictisTypeId";
            DataTable dtSource = new DataTable();
            dtSource.Columns.Add(new DataColumn("StatictisTypeId", typeof(int)));
            dtSource.Columns.Add(new DataColumn("StatictisTypeName", typeof(string)));
            // Only HEAD gets the 全网 row.
            if (stationType == StationType.HEAD)
            {
                DataRow dr = dtSource.NewRow();
                dr["StatictisTypeId"] = (int)StatisticsType.全网;
                dr["StatictisTypeName"] = "全网";
                dtSource.Rows.Add(dr);
            }
            if (stationType == StationType.HEAD
                || stationType == StationType.MANAGE_AREA)
            {
                DataRow dr = dtSource.NewRow();
                dr["StatictisTypeId"] = (int)StatisticsType.管区;
                dr["StatictisTypeName"] = "管区";
                dtSource.Rows.Add(dr);
            }
            if (stationType == StationType.HEAD
                || stationType == StationType.MANAGE_AREA
                || stationType == StationType.REGION_MANAGE)
            {
                DataRow dr = dtSource.NewRow();
                dr["StatictisTypeId"] = (int)StatisticsType.省区;
                dr["StatictisTypeName"] = "省区";
                dtSource.Rows.Add(dr);
            }
            if (stationType == StationType.HEAD
                || stationType == StationType.MANAGE_AREA
                || stationType == StationType.REGION_MANAGE
                || stationType == StationType.TRANSFER_CENTER)
            {
                DataRow dr = dtSource.NewRow();
                dr["StatictisTypeId"] = (int)StatisticsType.转运中心;
                dr["StatictisTypeName"] = "转运中心";
                dtSource.Rows.Add(dr);
            }
            if (stationType == StationType.HEAD
                || stationType == StationType.MANAGE_AREA
                || stationType == StationType.REGION_MANAGE
                || stationType == StationType.TRANSFER_CENTER
                || stationType == StationType.BRANCH)
            {
                DataRow dr = dtSource.NewRow();
                dr["StatictisTypeId"] = (int)StatisticsType.分公司;
                dr["StatictisTypeName"] = "分公司";
                dtSource.Rows.Add(dr);
            }
            // 分部 is added for every login type, so a type matching none of the tests above still
            // gets one row.
            DataRow di = dtSource.NewRow();
            di["StatictisTypeId"] = (int)StatisticsType.分部;
            di["StatictisTypeName"] = "分部";
            dtSource.Rows.Add(di);
            this.cmbStationType.Properties.DataSource = dtSource;
            // Index 0 is the widest level the user may query, because rows are added from broadest
            // to narrowest.
            cmbStationType.ItemIndex = 0;
        }
        #endregion
        /// <summary>
        /// Fills the registering-station-type checked list with six fixed entries. The TypeId
        /// strings, not the displayed names, end up in RegisterStationType.
        /// </summary>
        private void InitRegStationType()
        {
            cceRegisterStationType.Properties.Items.Clear();
            this.cceRegisterStationType.Properties.DisplayMember = "TypeName";
            this.cceRegisterStationType.Properties.ValueMember = "TypeId";
            DataTable dtSource = new DataTable();
            dtSource.Columns.Add(new DataColumn("TypeId", typeof(string)));
            dtSource.Columns.Add(new DataColumn("TypeName", typeof(string)));
            DataRow dr = dtSource.NewRow();
            dr["TypeId"] = "HEAD";
            dr["TypeName"] = "总部";
            dtSource.Rows.Add(dr);
            DataRow dr1 = dtSource.NewRow();
            dr1["TypeId"] = "MANAGE_AREA";
            dr1["TypeName"] = "管区";
            dtSource.Rows.Add(dr1);
            DataRow dr2 = dtSource.NewRow();
            dr2["TypeId"] = "REGION_MANAGE";
            dr2["TypeName"] = "省区";
            dtSource.Rows.Add(dr2);
            DataRow dr3 = dtSource.NewRow();
            dr3["TypeId"] = "TRANSFER_CENTER";
            dr3["TypeName"] = "转运中心";
            dtSource.Rows.Add(dr3);
            DataRow dr4 = dtSource.NewRow();
            dr4["TypeId"] = "BRANCH";
            dr4["TypeName"] = "分公司";
            dtSource.Rows.Add(dr4);
            DataRow dr5 = dtSource.NewRow();
            dr5["TypeId"] = "SUB_DEPARTMENT";
            dr5["TypeName"] = "分部";
            dtSource.Rows.Add(dr5);
            cceRegisterStationType.Properties.DataSource = dtSource;
            cceRegisterStationType.SelectionStart = 0;
        }
        /// <summary>
        /// txtStation is read-only in the designer. In this form, only this picker, which receives
        /// it, and btnReset_Click change it. btnSelect_Click casts its Tag to List&lt;string&gt;
        /// whenever its text is non-empty.
        /// </summary>
        private void btnFindStation_Click(object sender, EventArgs e)
        {
            UcDownStationList.ShowStation(txtStation);
        }

        /// <summary>
        /// Rebuilds the problem-category list for the newly chosen complaint type, under the
        /// COMPLAINT business type, converting the selected key to int. Load relies on this handler
        /// running before cmbBigProblem gets its first item selected.
        /// </summary>
        private void cmbComplaintType_EditValueChanged(object sender, EventArgs e)
        {
            //初始化问题大类
            CrmComboBoxHelper.InitBigType(cmbBigProblem, BusinessType.COMPLAINT, Convert.ToInt32(cmbComplaintType.EditValue), true);
        }
    }
}
