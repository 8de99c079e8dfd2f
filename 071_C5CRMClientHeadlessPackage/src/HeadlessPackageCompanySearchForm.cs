/*
 * Searches headless packages registered by the logged-in user's own station and shows them in a
 * paged grid. The Load handler fills the goods-type lookup (from DataCache, else from the
 * service), the station autocomplete and the claim-state lookups. Search runs Check, builds the
 * shared criterion field in SetCondition, then reloads the pager, which calls
 * pagerControl1_LoadData to fetch one page into bindingSource1. Each row's operation buttons are
 * enabled according to its IsClaimed value. The buttons open view, cancel or sub-parcel dialogs,
 * and closing some of those dialogs runs the search again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;
using C5.Common.Client;
using C5.CRM.Client.Common;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using Newtonsoft.Json.Linq;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.HeadlessPackage
{
    [ComVisible(true)]
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    [View("/HeadlessPackage/HeadlessPackageCompanySearchForm")]
    public partial class HeadlessPackageCompanySearchForm : FrmBase
    {
        /// <summary>
        /// Stays null until the first search, so pager reloads before that return an empty page. It
        /// is replaced on every SetCondition call.
        /// </summary>
        HeadlessPackageCriterion criterion = null;

        List<EnumComBoxInfo> enumComBoxInfos;

        /// <summary>
        /// One helper instance serves the goods-type list, the paged query and the per-row detail
        /// fetch.
        /// </summary>
        private HeadlessNetHelper headlessNetHelper = new HeadlessNetHelper();

        public HeadlessPackageCompanySearchForm()
        {
            InitializeComponent();
            // ItemSelected stores the chosen station row in Tag, and EditValueChanged clears it
            // again, so Tag holds a row only while the text matches a selection.
            autoClaimStation.ItemSelected += autoClaimStation_ItemSelected;
            autoClaimStation.EditValueChanged += autoClaimStation_EditValueChanged;
            // The pager writes each fetched page into bindingSource1, which the designer sets as
            // the grid's data source. LoadData is the callback the pager invokes to fetch that
            // page.
            pagerControl1.BindingSource = bindingSource1;
            pagerControl1.LoadData += pagerControl1_LoadData;

        }
        private void OurAddHeadLessPackage_Load(object sender, EventArgs e)
        {
            IList<GoodsTypeInfo> goodsType = new List<GoodsTypeInfo>();
            // 获取物品类型
            goodsType = DataCache.GetData<IList<GoodsTypeInfo>>("GoodsType");
            // On a cache miss the list comes from the service, and it is cached only when non-null
            // so a failed fetch is retried on the next load.
            if (goodsType == null)
            {
                goodsType = headlessNetHelper.GetGoodsType();
                if (goodsType != null)
                {
                    DataCache.SetData("GoodsType", goodsType);
                }
            }
            if (goodsType != null)
            {
                ControlBindHelper.InitLookUpControl<GoodsTypeInfo>(cbbGoodsType, goodsType, "Name", "Id", true);
            }
            else
            {
                // Without a goods-type list the lookup stays unbound, so searching is turned off
                // rather than building criteria from an empty lookup.
                btnSearch.Enabled = false;
            }
            MdmAutoCompleteHelper.InitStationAutoComplete(this.autoClaimStation);
            MdmAutoCompleteHelper.InitStationAutoComplete(this.autoClaimStation);
            EnumBindHelper.InitLookUpEdit(this.cbbState, typeof(ClaimState), true);
            //工单时间范围
            DateEditTimeController timeController = new DateEditTimeController(this.dtStartDate, this.dtEndDate, 15, 60);
            // Gives the grid's state column (gccbState, bound to IsClaimed) the same ClaimState
            // entries as the filter lookup.
            EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbState, typeof(ClaimState));
            this.SetGridViewSort();
        }
        #region 事件
        /// <summary>
        /// 查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Check returns the first validation message, or null when every field passes.
            string err = this.Check();
            if (string.IsNullOrEmpty(err))
            {
                this.SearchData();
            }
            else
            {
                CommonUI.ShowNoticeMessageBox(err);
            }
        }

        /// <summary>
        /// 点击查询按钮
        /// </summary>
        public void SearchData()
        {
            // SetCondition runs here and again inside pagerControl1_LoadData, which ReLoadData
            // triggers, so both see the same control values.
            base.ShowProgress();
            this.SetCondition();
            this.pagerControl1.ReLoadData();
            base.HideProgress();
        }


        /// <summary>
        /// 重置条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Reset rebuilds the same lookups and autocomplete as the Load handler, then clears
            // the text filters and the selected station row.
            IList<GoodsTypeInfo> goodsType = new List<GoodsTypeInfo>();
            // 获取物品类型
            goodsType = DataCache.GetData<IList<GoodsTypeInfo>>("GoodsType");
            if (goodsType == null)
            {
                goodsType = headlessNetHelper.GetGoodsType();
                DataCache.SetData("GoodsType", goodsType);
            }
            if (goodsType != null)
            {
                ControlBindHelper.InitLookUpControl<GoodsTypeInfo>(cbbGoodsType, goodsType, "Name", "Id", true);
            }
            MdmAutoCompleteHelper.InitStationAutoComplete(this.autoClaimStation);
            MdmAutoCompleteHelper.InitStationAutoComplete(this.autoClaimStation);
            EnumBindHelper.InitLookUpEdit(this.cbbState, typeof(ClaimState), true);
            //工单时间范围
            DateEditTimeController timeController = new DateEditTimeController(this.dtStartDate, this.dtEndDate, 15, 30);
            txtID.Text = null;
            txtCharacter.Text = null;
            txtAmount.Text = null;
            // Clearing Tag drops the selected station row, so SetCondition adds no station filter
            // until a new item is picked.
            autoClaimStation.Tag = null;
            autoClaimStation.Text = null;
        }

        /// <summary>
        /// 查询验证
        /// </summary>
        /// <returns></returns>
        private string Check()
        {
            string err = null;
            // Only the date parts are compared. For example, a start of 10:00 and an end of 08:00
            // on the same day passes this check.
            DateTime startCreateTime = DateTime.Parse(dtStartDate.DateTime.ToString("yyyy-MM-dd"));
            //开始及结束维护时间  
            if (DateTime.Parse(dtEndDate.DateTime.ToString("yyyy-MM-dd")) < startCreateTime)
            {
                err = "查询截止日期应大于起始日期，请重新录入";
                return err;
            }
            // An empty ID is allowed. Only non-empty text has to pass IsInt.
            if (!string.IsNullOrEmpty(txtID.Text.Trim()) && !UtilityHelper.IsInt(txtID.Text.Trim()))
            {
                err = "ID号需为数字,请重新录入";
                return err;
            }
            if (!string.IsNullOrEmpty(txtAmount.Text.Trim()) && !UtilityHelper.IsInt(txtAmount.Text.Trim()))
            {
                err = "物品数量需为数字，请重新录入";
                return err;
            }
            // This runs after the IsInt check, so Convert.ToInt32 only sees text that already
            // passed as an integer.
            if (!string.IsNullOrEmpty(txtAmount.Text.Trim()) && Convert.ToInt32(txtAmount.Text.Trim()) == 0)
            {
                err = "物品数量不能为0，请重新录入";
                return err;
            }
            // The limit is inclusive, so at most 399 trimmed characters are accepted.
            if (txtCharacter.Text.Trim().Length >= 400)
            {
                err = "物品性质输入的超过400个字符，请重新录入";
                return err;
            }
            return null;
        }

        /// <summary>
        /// 获取入参
        /// </summary>
        private void SetCondition()
        {
            try
            {
                // A fresh criterion is built on each call. The creating station is always the
                // logged-in user's station, which limits results to packages from that station.
                criterion = new HeadlessPackageCriterion();
                criterion.CreateStationCodes =
                    new List<string> { AuthManager.AuthUserInfo.StationCode };

                if (!string.IsNullOrEmpty(txtID.Text.Trim()))
                {
                    criterion.Id = txtID.Text.Trim();
                }
                // An EditValue of "-1" means no goods-type filter. Any other value is converted to
                // the numeric type id.
                if (cbbGoodsType.EditValue.ToString() != "-1")
                {
                    criterion.TypeId = Convert.ToInt32(cbbGoodsType.EditValue);
                }
                if (!string.IsNullOrEmpty(txtCharacter.Text.Trim()))
                {
                    criterion.ItemCharacter = txtCharacter.Text.Trim();
                }
                if (!string.IsNullOrEmpty(txtAmount.Text.Trim()))
                {
                    criterion.Qty = Convert.ToInt32(txtAmount.Text.Trim());
                }
                if (!string.IsNullOrEmpty(dtStartDate.Text) && !string.IsNullOrEmpty(dtEndDate.Text))
                {
                    // The range covers the whole start day from 00:00:00 through 23:59:59 of the
                    // end day.
                    DateTime dtStartDateTime = DateTime.Parse(dtStartDate.DateTime.ToString("yyyy-MM-dd") + " 00:00:00");
                    DateTime dtEndDateTime = DateTime.Parse(dtEndDate.DateTime.ToString("yyyy-MM-dd") + " 23:59:59");
                    // The epoch is converted to local time, so subtracting it from local times
                    // yields UTC epoch seconds. For example, at UTC+8 the local epoch is 08:00,
                    // and local midnight on the following day gives 16 h, or 57,600 s.
                    DateTime Time1970 = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
                    criterion.HeadlessPackageStartTime = (long)(dtStartDateTime - Time1970).TotalSeconds;
                    criterion.HeadlessPackageEndTime = (long)(dtEndDateTime - Time1970).TotalSeconds;
                }
                // A station filter is applied only when a station row was selected. Free text
                // typed after a selection has already cleared Tag, so it is ignored.
                if (!string.IsNullOrEmpty(autoClaimStation.Text) && autoClaimStation.Tag != null)
                {
                    // The station code is read from the selected row's EnCode column, not from the
                    // displayed name.
                    string claimCode = (autoClaimStation.Tag as DataRowView)[DictionaryConstants.EnCode] as string;
                    criterion.ClaimStationCode = claimCode;
                }
                // An EditValue of "-1" means no state filter. Otherwise the chosen ClaimState
                // value is sent as a one-element list.
                if (cbbState.EditValue.ToString() != "-1")
                {
                    criterion.ClaimeStateList = new List<int> { (int)cbbState.EditValue };
                }
            }
            catch
            {
                // An exception while reading the controls only hides the progress indicator. The
                // criterion keeps whichever fields were set before the failure.
                this.HideProgress();
            }
        }
        #endregion

        /// <summary>
        /// 设置表头不能排序
        /// </summary>
        private void SetGridViewSort()
        {
            // Sorting is cleared on every column except the one captioned "操作时间". The match is on
            // the caption text set in the designer.
            for (int i = 0; i < this.gridView1.Columns.Count; i++)
            {
                if (!this.gridView1.Columns[i].Caption.Equals("操作时间"))
                {
                    this.gridView1.Columns[i].SortOrder = DevExpress.Data.ColumnSortOrder.None;
                }
            }
        }

        /// <summary>
        /// 加载数据			
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="totalRecords"></param>
        /// <returns></returns>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            // The pager's zero-based pageIndex becomes the service's one-based PageNo, so index 0
            // requests PageNo 1. When there is no criterion, the page is null or the call throws,
            // the total is 0 and the result is null.
            try
            {
                if (criterion != null)
                {
                    // SetCondition replaces criterion, so PageNo and Limit must be assigned after
                    // it. Because filters are re-read on every page change, paging uses the
                    // current control values even without pressing Search.
                    this.SetCondition();
                    criterion.PageNo = pageIndex + 1;
                    criterion.Limit = pageSize;
                    PageData<HeadlessPackageInfo> page = this.headlessNetHelper.GetPageHeadlessInfo(criterion);
                    if (page != null)
                    {
                        // A null Total from the service is reported to the pager as 0 records.
                        totalRecords = page.Total == null ? 0 : (int)page.Total;
                        return page.DataBody;
                    }
                }
            }
            catch (Exception ex)
            {
                this.HideProgress();
                CommonUI.HandleUIException(ex);
            }
            totalRecords = 0;
            return null;
        }

        /// <summary>
        /// Runs for every drawn cell but acts only on the operation column. RightButtons 0, 1 and 2
        /// are the designer's edit, cancel and sub-parcel buttons, in that order.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.Name == gcOpreation.Name)
            {
                DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo viewInfo = (e.Cell as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo).ViewInfo as DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo;
                HeadlessPackageInfo rowData = this.gridView1.GetRow(e.RowHandle) as HeadlessPackageInfo;
                // This column is bound to IsClaimed, and that value decides which buttons are
                // usable. 0: edit, plus sub-parcels only when IsSubjoin is "是". 1: edit and
                // cancel. 2: edit only. Other values leave the buttons as drawn.
                if ((int)e.CellValue == 0)
                {
                    viewInfo.RightButtons[0].Button.Enabled = true;
                    viewInfo.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Normal;
                    viewInfo.RightButtons[1].Button.Enabled = false;
                    viewInfo.RightButtons[1].State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                    // Sub-parcels can be viewed only when the row is marked with IsSubjoin "是".
                    if (rowData != null && rowData.IsSubjoin == "是")
                    {
                        viewInfo.RightButtons[2].Button.Enabled = true;
                        viewInfo.RightButtons[2].State = DevExpress.Utils.Drawing.ObjectState.Normal;
                    }
                    else
                    {
                        viewInfo.RightButtons[2].Button.Enabled = false;
                        viewInfo.RightButtons[2].State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                    }
                }
                else if ((int)e.CellValue == 1)
                {
                    viewInfo.RightButtons[0].Button.Enabled = true;
                    viewInfo.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Normal;
                    viewInfo.RightButtons[1].Button.Enabled = true;
                    viewInfo.RightButtons[1].State = DevExpress.Utils.Drawing.ObjectState.Normal;
                    viewInfo.RightButtons[2].Button.Enabled = false;
                    viewInfo.RightButtons[2].State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                }
                else if ((int)e.CellValue == 2)
                {
                    viewInfo.RightButtons[0].Button.Enabled = true;
                    viewInfo.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Normal;
                    viewInfo.RightButtons[1].Button.Enabled = false;
                    viewInfo.RightButtons[1].State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                    viewInfo.RightButtons[2].Button.Enabled = false;
                    viewInfo.RightButtons[2].State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                }
            }
        }

        /// <summary>
        /// 单选
        /// </summary>
        /// <param name="obj"></param>
        private void autoClaimStation_ItemSelected(object obj)
        {
            // Triggers are suspended while the display name is written. Tag is set after Text
            // because writing Text fires EditValueChanged, which would null a Tag assigned
            // earlier.
            DataRowView view = obj as DataRowView;
            if (view != null)
            {
                this.SetTriggersState(false);
                this.autoClaimStation.Text = view[DictionaryConstants.AllName] as string;
                this.autoClaimStation.Tag = view;
                this.SetTriggersState(true);
            }
        }

        /// <summary>
        /// 输入后首先清空缓存值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void autoClaimStation_EditValueChanged(object sender, EventArgs e)
        {
            // Any edit discards the previously selected station row, so a filter needs a fresh
            // selection.
            this.autoClaimStation.Tag = null;
        }

        /// <summary>
        /// 设置触发状态
        /// </summary>
        /// <param name="state"></param>
        private void SetTriggersState(bool state)
        {
            this.autoClaimStation.TriggersEnabled = state;
        }

        /// <summary>
        /// Acts on bindingSource1.Current, the focused row. Each branch refetches the full record
        /// by Id before opening a modal dialog.
        /// </summary>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (bindingSource1.Current != null)
                {
                    HeadlessPackageInfo info = bindingSource1.Current as HeadlessPackageInfo;
                    // For viewing, a record with a non-empty subjoinList opens the extended detail
                    // form. Otherwise the plain detail form opens, in "Query" mode.
                    if (e.Button.Index == 0)
                    {
                        HeadlessPackageCriterion crit = new HeadlessPackageCriterion();
                        crit.Id = info.Id;
                        info = this.headlessNetHelper.GetHeadlessInfo(crit);
                        if (info != null)
                        {
                            if (info.subjoinList != null && info.subjoinList.Count > 0)
                            {
                                FrmHeadlessInfoDetailEx frm = new FrmHeadlessInfoDetailEx(info);
                                frm.OpType = "Query";
                                frm.StartPosition = FormStartPosition.CenterScreen;
                                frm.ShowDialog();
                            }
                            else
                            {
                                Form frm = new FrmHeadlessInfoDetail(info, "Query");
                                frm.StartPosition = FormStartPosition.CenterScreen;
                                frm.ShowDialog();
                            }
                        }
                    }
                    else if (e.Button.Index == 1)
                    {
                        HeadlessPackageCriterion crit = new HeadlessPackageCriterion();
                        crit.Id = info.Id;
                        info = this.headlessNetHelper.GetHeadlessInfo(crit);
                        if (info.subjoinList != null && info.subjoinList.Count > 0)
                        {
                            FrmHeadlessInfoDetailEx frm = new FrmHeadlessInfoDetailEx(info);
                            frm.OpType = "Cancel";
                            frm.StartPosition = FormStartPosition.CenterScreen;
                            frm.ShowDialog();
                        }
                        else
                        {
                            FrmHeadlessInfoDetail frmDetail = new FrmHeadlessInfoDetail(info, "Cancel");
                            frmDetail.FrmHeadlessInfoDetailProcessClosing += frmCompanySearcProcess_FrmHeadlessInfoDetailProcessClosing;
                            frmDetail.StartPosition = FormStartPosition.CenterScreen;
                            frmDetail.ShowDialog();
                        }
                    }
                    else if (e.Button.Index == 2)
                    {
                        HeadlessPackageCriterion crit = new HeadlessPackageCriterion();
                        crit.Id = info.Id;
                        info = this.headlessNetHelper.GetHeadlessInfo(crit);
                        AdditionalHeadless frm = new AdditionalHeadless(info);
                        frm.AdditionalFrmHeadlessClosed += frmCompanySearcProcess_FrmHeadlessInfoDetailProcessClosing;
                        frm.StartPosition = FormStartPosition.CenterScreen;
                        frm.ShowDialog();
                    }

                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Runs the search again, with progress shown, so the grid reflects changes made in the
        /// closed dialog.
        /// </summary>
        private void frmCompanySearcProcess_FrmHeadlessInfoDetailProcessClosing()
        {
            this.SearchData();
        }

        /// <summary>
        /// 单元格字体颜色按状态转换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Colors only the state column, and skips null or DBNull cells. Values 0, 1 and 2 get
            // red, blue and green, and any other value gets black.
            if (e.Column.Name == this.gcState.Name &&
                (this.gridView1.GetRowCellValue(e.RowHandle, e.Column) != null &&
                this.gridView1.GetRowCellValue(e.RowHandle, e.Column) != DBNull.Value))
            {
                int value = Convert.ToInt32(this.gridView1.GetRowCellValue(e.RowHandle, e.Column));
                switch (value)
                {
                    case 0:
                        e.Appearance.ForeColor = Color.Red;
                        break;
                    case 1:
                        e.Appearance.ForeColor = Color.Blue;
                        break;
                    case 2:
                        e.Appearance.ForeColor = Color.Green;
                        break;
                    default:
                        e.Appearance.ForeColor = Color.Black;
                        break;
                }
            }
        }


    }
}
