/*
 * Searches complaint records for the signed-in user's station and shows them page by page in a
 * read-only grid, with an Excel export of the full result. Load fills the filter lookups, the
 * grid's display lookups and the two station auto-complete boxes. Search, Reset and Export read
 * the filter controls through SetConditions into the ComplaintProblemCriterion property, which the
 * pager's LoadData callback sends as JSON to the complaint service. Picking a station in an
 * auto-complete box stores its code in RegisterStationCode or LiabilityStationCode, and any later
 * edit clears it. The grid's operation button raises ComplaintSelected with the focused row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using C5.CRM.Client.Common;
using C5.CRM.Common;
using C5.CRM.Service.Contract;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data.Model;
using NORRAREL.SecurityCenter.Core;
using DevExpress.XtraPrinting;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
	/// <summary>
	/// 客户投诉查询控件
	/// </summary>
	public partial class UcComplaintQueryForStation : UcBaseControl
	{
		#region 属性

		/// <summary>
		/// 登记站点编码
		/// </summary>
		public string RegisterStationCode { get; set; }

		/// <summary>
		/// 责任站点编码
		/// </summary>
		public string LiabilityStationCode { get; set; }

		/// <summary>
		/// 查询条件
		/// </summary>
		public ComplaintProblemCriterion ComplaintProblemCriterion { get; set; }

		#endregion 属性

		#region 事件

		/// <summary>
		/// 选中投诉信息事件
		/// </summary>
		public event Action<ComplaintProblemInfo> ComplaintSelected;

		#endregion 事件

		#region 构造方法

		/// <summary>
		/// 初始化客户投诉查询控件
		/// </summary>
		public UcComplaintQueryForStation()
		{
			InitializeComponent();

			// Read-only here means rows can be browsed and focused, and the operation column still
			// takes clicks through its button handler.
			GridViewHelper.Readonly(gvComplaintProblem); // 只可读
			// Alternating even and odd row appearances are turned off so that row colours come
			// only from the RowStyle and RowCellStyle handlers.
			gvComplaintProblem.OptionsView.EnableAppearanceEvenRow = false;
			gvComplaintProblem.OptionsView.EnableAppearanceOddRow = false;

			// The pager fills this binding source, which is also the grid's data source, so each
			// page it loads shows up in the grid.
			pagerControl1.BindingSource = complaintProblemInfoBindingSource;
			// The pager asks for each page through this callback, and both ReLoadData and
			// RefreshData end up there.
			pagerControl1.LoadData += pagerControl1_LoadData;
			gvComplaintProblem.CustomDrawCell += gvComplaintProblem_CustomDrawCell;
			repositoryItemButtonEdit1.ButtonClick += repositoryItemButtonEdit1_ButtonClick;
			autoRegisterStation.ItemSelected += autoRegisterStation_ItemSelected;
			autoRegisterStation.EditValueChanged += autoRegisterStation_EditValueChanged;
			autoLiabilityStation.ItemSelected += autoLiabilityStation_ItemSelected;
			autoLiabilityStation.EditValueChanged += autoLiabilityStation_EditValueChanged;

		}

		#endregion 构造方法

		#region 触发选中了数据

		/// <summary>
		/// 触发选中了数据
		/// </summary>
		/// <param name="complaintProblemInfo">选中的投诉</param>
		public void OnComplaintSelected(ComplaintProblemInfo complaintProblemInfo)
		{
			// A null argument raises nothing, so a click with no row behind it is ignored.
			if (complaintProblemInfo != null)
			{
				ComplaintSelected(complaintProblemInfo);
			}
		}

		#endregion 触发选中了数据

		#region 客户编码选中处理

		/// <summary>
		/// 选择或赋值额时候定制方法
		/// </summary>
		/// <param name="state">状态</param>
		private void SetTriggersState(bool state)
		{
			// Only the registering-station box has its triggers switched, whichever station box
			// made the selection.
			autoRegisterStation.TriggersEnabled = state;
		}

		#region 登记站点

		/// <summary>
		/// 登记站点修改事件
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">事件参数</param>
		private void autoRegisterStation_EditValueChanged(object sender, EventArgs e)
		{
			// Any typed change drops the stored selection, so free text that was never picked from
			// the list never becomes a station filter.
			autoRegisterStation.Tag = null;
			RegisterStationCode = null;
		}

		/// <summary>
		/// 备注 ：站点检索结束后处理
		/// </summary>
		/// <param name="obj">选中的值</param>
		private void autoRegisterStation_ItemSelected(object obj)
		{
			// Selected items arrive as DataRowView rows from the auto-complete source, and
			// anything else is ignored.
			var dataRow = obj as DataRowView;
			if (dataRow != null)
			{
				SetTriggersState(false); // 不检索

				// Text is set before the code because setting it raises EditValueChanged, which
				// clears Tag and RegisterStationCode; assigning them afterwards keeps the
				// selection.
				autoRegisterStation.Text = dataRow[AutoCompleteDataProperty.STATION_NAME] as string;
				autoRegisterStation.Tag = dataRow;
				RegisterStationCode = dataRow[AutoCompleteDataProperty.STATION_CODE] as string;

				SetTriggersState(true); // 可检索
			}
		}

		#endregion 登记站点

		#region 责任站点

		/// <summary>
		/// 责任站点修改事件
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">事件参数</param>
		private void autoLiabilityStation_EditValueChanged(object sender, EventArgs e)
		{
			autoLiabilityStation.Tag = null;
			LiabilityStationCode = null;
		}

		/// <summary>
		/// 备注 ：站点检索结束后处理
		/// </summary>
		/// <param name="obj">选中的值</param>
		private void autoLiabilityStation_ItemSelected(object obj)
		{
			// Same flow as the registering-station box, except the code is stored in
			// LiabilityStationCode.
			var dataRow = obj as DataRowView;
			if (dataRow != null)
			{
				SetTriggersState(false); // 不检索

				// Text goes first, as in the registering-station handler, so the clearing in
				// EditValueChanged runs before the Tag and code are stored.
				autoLiabilityStation.Text = dataRow[AutoCompleteDataProperty.STATION_NAME] as string;
				autoLiabilityStation.Tag = dataRow;
				LiabilityStationCode = dataRow[AutoCompleteDataProperty.STATION_CODE] as string;

				SetTriggersState(true); // 可检索
			}
		}

		#endregion 责任站点

		#endregion 客户编码选中处理

		#region 定制操作列显示
		/// <summary>
		/// 定制操作列显示
		/// </summary>
		/// <param name="sender">事件来源</param>
		/// <param name="e">事件参数</param>
		private void gvComplaintProblem_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			// The operation column is bound to StateId, so CellValue here is the row's state and
			// decides the button caption.
			if (e.Column.Name == "colOperation")
			{
				var buttonInfo = (ButtonEditViewInfo)((GridCellInfo)e.Cell).ViewInfo;

				// A state of 60 shows the caption 异议 and any other state shows 催单. The button is
				// enabled either way, so a click always raises ComplaintSelected. The int cast
				// needs a non-null integer StateId.
				if ((int)e.CellValue == 60)
				{
					buttonInfo.RightButtons[0].Button.Caption = "异议";
					buttonInfo.RightButtons[0].Button.Enabled = true;
					buttonInfo.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Normal;
				}
				else
				{
					buttonInfo.RightButtons[0].Button.Caption = "催单";
					buttonInfo.RightButtons[0].Button.Enabled = true;
					buttonInfo.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Normal;
				}
			}
		}

		#endregion 定制操作列显示

		#region 加载

		/// <summary>
		///  加载客户投诉查询控件
		/// </summary>
		/// <param name="sender">事件来源</param>
		/// <param name="e">事件参数</param>
		[Browsable(true), Category("ComplaintQueryType")]
		private void UcComplaintQueryForStation_Load(object sender, EventArgs e)
		{
			// At design time no user or services exist, so all runtime setup is skipped.
			if (DesignMode) return;
			try
			{
				// Users whose station is a sub-department cannot see the export button, and every
				// other station type can.
				if (AuthManager.AuthUserInfo.StationType == C5.Common.StationType.SUB_DEPARTMENT)
				{
					btnExport.Visible = false;
				}
				else
				{
					btnExport.Visible = true;
				}
				// 站点下拉列表
				MdmAutoCompleteHelper.InitDownStationAutoComplete(autoLiabilityStation);
				// The liability box is set up through the down-station helper and the registering
				// box through the manage-station helper, so each may offer a different station
				// list.
				MdmAutoCompleteHelper.InitManageStationAutoComplete(autoRegisterStation);
				// 初始化下拉列表
				CrmComboBoxHelper.InitBigType(cbbBigProblem);
				CrmComboBoxHelper.InitComplaintSource(cbbComplaintSource);
				C5.Common.Client.EnumBindHelper.InitLookUpEdit(cbbComplaintType, typeof(ComplaintType));
				C5.Common.Client.EnumBindHelper.InitLookUpEdit(cbbComplaintCount, typeof(ComplaintCount));
				C5.Common.Client.EnumBindHelper.InitLookUpEdit(cbbProcessStatus, typeof(ComplaintProcessStatus));
				C5.Common.Client.EnumBindHelper.InitLookUpEdit(cbbPriorLevel, typeof(PriorLevel));
				C5.Common.Client.EnumBindHelper.InitLookUpEdit(cbbLastReplayStation, typeof(LastProcess));
				C5.Common.Client.EnumBindHelper.InitLookUpEdit(cbbReminderStatus, typeof(RemindersType)); //催单
				C5.Common.Client.EnumBindHelper.InitLookUpEdit(cbbAppealStatus, typeof(AppealStatusType)); //物流商异议
				CrmComboBoxHelper.InitProcessCategoryLookUpEdit(cbbProcessCategory, typeof(ComplaintProcessCategory), false); //处理分类
				// The processing-category filter starts at 15, and Reset restores the same value.
				cbbProcessCategory.EditValue = 15;

				#region 列表下拉列表
				// 投诉来源
				CrmComboBoxHelper.InitComplaintSource(gccbComplaintSource);
				// 问题件
				CrmComboBoxHelper.InitBigType(gccbBusinessBigProblemId);
				// 执行小类型
				CrmComboBoxHelper.InitSmallType(gccbBusinessSmallProblemId);

				// item
				C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(gccbReminders, typeof(RemindersType));
				// The grid repository lookups turn stored ids and enum values into display text
				// for their columns, separately from the filter lookups above.
				C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(gcbbAppealStatus, typeof(AppealStatusType));
				C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(gccbLastReplayStation, typeof(LastProcess));
				C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(gccbStateId, typeof(ComplaintProcessStatus));
				C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(gccbComplaintType, typeof(ComplaintType));
				C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(gccbPriorLevel, typeof(PriorLevel));
				MdmGridLookUpEditHelper.InitStation(gccbStation);
				MdmGridLookUpEditHelper.InitStation(gccbRegisStationCode);
				#endregion 列表下拉列表

				// 隐藏列
				colBusinessSmallProblemId.Visible = false;

				// 投诉时间
				new DateEditTimeController(dtComplaintStartDate, dtComplaintEndDate, 7, 30);

				// This must follow the date controller because SetConditions combines the date
				// text and the time text into one timestamp.
				InitTimeControl();
			}
			catch (Exception ex)
			{
				// Any failure during setup is reported and the control stays usable with whatever
				// was initialised before it.
				CommonUI.HandleUIException(ex);
			}
		}

		/// <summary>
		/// 时间控件初始化
		/// </summary>
		private void InitTimeControl()
		{
			// These are the default time-of-day parts that SetConditions appends to the start and
			// end date text.
			teComplaintStartTime.EditValue = "000000";
			teComplaintEndTime.EditValue = "235959";
		}

		#endregion

		#region 按钮点击主键

		/// <summary>
		/// 查询
		/// </summary>
		/// <param name="sender">事件来源</param>
		/// <param name="e">事件参数</param>
		private void btnSearch_Click(object sender, EventArgs e)
		{
			// A new search rebuilds the criterion from the controls and reloads through the pager.
			SearchDataReload();
		}

		#endregion 按钮点击主键

		#region 加载数据

		/// <summary>
		/// 加载数据
		/// </summary>
		public void LoadData()
		{
			// Unlike SearchDataReload, this shows no progress indicator and lets exceptions reach
			// the caller.
			SetConditions();
			pagerControl1.ReLoadData();
		}

		/// <summary>
		/// 查询数据
		/// </summary>
		public void SearchDataReload()
		{
			try
			{
				// HideProgress in the finally block closes the indicator whether the load succeeds
				// or throws.
				ShowProgress("正在获取数据");
				SetConditions();
				pagerControl1.ReLoadData();
			}
			catch (Exception ex)
			{
				CommonUI.HandleUIException(ex);
			}
			finally
			{
				HideProgress();
			}
		}

		/// <summary>
		/// 查询数据
		/// </summary>
		public void SearchData()
		{
			try
			{
				ShowProgress("正在获取数据");
				SetConditions();
				// This calls RefreshData instead of ReLoadData and is otherwise the same as
				// SearchDataReload.
				pagerControl1.RefreshData();
			}
			catch (Exception ex)
			{
				CommonUI.HandleUIException(ex);
			}
			finally
			{
				HideProgress();
			}
		}

		/// <summary>
		/// 查询数据事件
		/// </summary>
		/// <param name="pageIndex">当前页码</param>
		/// <param name="pageSize">当前每页的数量</param>
		/// <param name="totalRecords">总记录数</param>
		/// <returns>投诉数据</returns>
		private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
		{
			try
			{
				// The current ComplaintProblemCriterion is sent as it is, so SetConditions or
				// SetQueryParams must run before any page is requested.
				var pageCriterion = new PageCriterion<ComplaintProblemCriterion>
				{
					PageIndex = pageIndex,
					PageSize = pageSize,
					Criterion = ComplaintProblemCriterion,
				};
				var criterion = JsonConvert.SerializeObject(pageCriterion);
				// The service takes the criterion and returns its result as JSON strings, with
				// PageData holding the total count and the rows of one page.
				var complaintInfoPageData = JsonConvert.DeserializeObject<PageData<ComplaintProblemInfo>>(ServiceInvoker.Invoke
					<IComplaintConsultService, string>(service => service.FindByComplaintStationPage(criterion), C5.Common.ModuleName.CRM));
				if (complaintInfoPageData != null)
				{
					totalRecords = complaintInfoPageData.TotalRecords;
					if (complaintInfoPageData.DataBody != null && complaintInfoPageData.DataBody.Count > 0)
					{
						for (var i = 0; i < complaintInfoPageData.DataBody.Count; i++)
						{
							// Every returned row is stamped with the viewing user's station id
							// before it reaches the grid.
							complaintInfoPageData.DataBody[i].MonitorStationCode = AuthManager.AuthUserInfo.StationId;
						}
					}

					return complaintInfoPageData.DataBody;
				}
			}
			catch (Exception ex)
			{
				CommonUI.HandleUIException(ex);
			}
			// Reached on a null response or an exception, so the pager shows zero records and an
			// empty page.
			totalRecords = 0;
			return null;
		}

		/// <summary>
		/// 设置查询参数
		/// </summary>
		/// <param name="criterion">查询条件</param>
		public void SetQueryParams(ComplaintProblemCriterion criterion)
		{
			// Only the two date editors show the passed dates, and the other filter controls keep
			// their values. The next search replaces this criterion through SetConditions.
			dtComplaintStartDate.EditValue = criterion.ComplaintStartTime;
			dtComplaintEndDate.EditValue = criterion.ComplaintEndTime;
			ComplaintProblemCriterion = criterion;
		}

		/// <summary>
		/// 设置查询条件
		/// </summary>
		private void SetConditions()
		{
			// A new criterion is built each time, so filters from an earlier search never carry
			// over.
			ComplaintProblemCriterion = new ComplaintProblemCriterion();
			// A waybill number is trimmed and upper-cased, so " ab12 " becomes "AB12". A blank box
			// leaves the waybill filter null.
			ComplaintProblemCriterion.WaybillNo = string.IsNullOrWhiteSpace(txtWaybillNum.Text) ? null : (txtWaybillNum.Text.Trim()).ToUpper();
			// These direct casts need each lookup to hold a boxed int. A null or other value
			// throws, and SearchDataReload or Export catch and report it.
			ComplaintProblemCriterion.BigProblemId = (int)cbbBigProblem.EditValue;
			ComplaintProblemCriterion.SmallProblemId = (int)cbbSmallProblem.EditValue;
			ComplaintProblemCriterion.StateId = (int)cbbProcessStatus.EditValue;
			ComplaintProblemCriterion.ComplaintSourceId = (int)cbbComplaintSource.EditValue;
			ComplaintProblemCriterion.ComplaintCount = (int)cbbComplaintCount.EditValue;
			ComplaintProblemCriterion.ComplaintType = (int)cbbComplaintType.EditValue;
			ComplaintProblemCriterion.PriorLevel = (int)cbbPriorLevel.EditValue;
			ComplaintProblemCriterion.LastReplyStation = (int)cbbLastReplayStation.EditValue;
			ComplaintProblemCriterion.StateCagetory = (int)cbbProcessCategory.EditValue;
			ComplaintProblemCriterion.Reminders = (int)cbbReminderStatus.EditValue;
			ComplaintProblemCriterion.AppealStatus = (int)cbbAppealStatus.EditValue;

			// The date text and the time text are joined with a space and parsed as one DateTime,
			// so their display formats must stay parseable together.
			var complaintStartTime = DateTime.Parse(dtComplaintStartDate.Text + " " + teComplaintStartTime.Text);
			var complaintEndTime = DateTime.Parse(dtComplaintEndDate.Text + " " + teComplaintEndTime.Text);
			ComplaintProblemCriterion.ComplaintStartTime = complaintStartTime;
			ComplaintProblemCriterion.ComplaintEndTime = complaintEndTime;
			// The registering-station filter is set only when a station was picked from the list,
			// since EditValueChanged clears the code on any typing.
			if (!string.IsNullOrEmpty(RegisterStationCode))
			{
				ComplaintProblemCriterion.RegisterStationCode = RegisterStationCode;
			}
			if (!string.IsNullOrEmpty(LiabilityStationCode))
			{
				// The picked code is wrapped in commas, so "A01" is sent as ",A01,".
				ComplaintProblemCriterion.BeComplaintStationCode = "," + LiabilityStationCode + ",";
			}
			else
			{
				// With no liability station picked, results are limited by the user's own station
				// id through ComplaintStationCode.
				ComplaintProblemCriterion.ComplaintStationCode = AuthManager.AuthUserInfo.StationId;
			}
		}

		#endregion 加载数据

		#region 选中数据

		/// <summary>
		/// 催单并返回数据
		/// </summary>
		/// <param name="sender">事件来源</param>
		/// <param name="e">事件参数</param>
		private void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (complaintProblemInfoBindingSource.Current != null)
			{
				// The binding source's Current item is the focused grid row, so the click reports
				// that row whichever button was pressed.
				OnComplaintSelected(complaintProblemInfoBindingSource.Current as ComplaintProblemInfo);
				FocusGrid();
			}
		}

		/// <summary>
		/// 结果定制的列表
		/// </summary>
		public void FocusGrid()
		{
			gvComplaintProblem.Focus();
		}

		#endregion 选中数据

		#region 清空

		private void btnReset_Click(object sender, EventArgs e)
		{
			// Index 0 is the first item each lookup was filled with at Load.
			cbbBigProblem.ItemIndex = 0;
			cbbComplaintSource.ItemIndex = 0;
			cbbComplaintCount.ItemIndex = 0;
			cbbProcessStatus.ItemIndex = 0;
			cbbComplaintType.ItemIndex = 0;
			cbbPriorLevel.ItemIndex = 0;
			cbbLastReplayStation.ItemIndex = 0;
			cbbReminderStatus.ItemIndex = 0;
			// Processing category goes back to 15, the same as at Load, not to its first item.
			cbbProcessCategory.EditValue = 15;
			txtWaybillNum.Text = string.Empty;
			autoRegisterStation.Text = string.Empty;
			autoLiabilityStation.Text = string.Empty;
			cbbAppealStatus.ItemIndex = 0;
			// The date range is reset with the same controller arguments as at Load.
			new DateEditTimeController(dtComplaintStartDate, dtComplaintEndDate, 7, 30);
			teComplaintStartTime.EditValue = "000000";
			teComplaintEndTime.EditValue = "235959";
			InitTimeControl();
		}
		#endregion 清空

		#region combo 联动
		/// <summary>
		/// 业务类型
		/// </summary>
		/// <param name="sender">对象</param>
		/// <param name="e">随对象而传递的状态</param>
		private void cbbComplaintType_EditValueChanged(object sender, EventArgs e)
		{
			// Changing the complaint type reloads the big-category list filtered by the new type,
			// which in turn changes the big-category value and reloads the small categories.
			CrmComboBoxHelper.InitBigType(cbbBigProblem, BusinessType.PROBLEM_PIECE, Convert.ToInt32(cbbComplaintType.EditValue), true);
		}

		/// <summary>
		/// 问题件（小类型）
		/// </summary>
		/// <param name="sender">对象</param>
		/// <param name="e">随对象而传递的状态</param>
		private void cmbBigProblem_EditValueChanged(object sender, EventArgs e)
		{
			// The small-category list is rebuilt from the chosen big category, and the cast needs
			// an int value there.
			CrmComboBoxHelper.InitSmallType(cbbSmallProblem, (int)cbbBigProblem.EditValue, true);
		}

		#endregion combo 联动

		#region 行格式化2
		/// <summary>
		/// 行背景2颜色设置
		/// </summary>
		/// <param name="sender">对象内容</param>
		/// <param name="e">随对象而传递的状态</param>
		private void gvComplaintProblem_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			// Cell colouring is delegated to the helper, once for the state, last-reply, priority
			// and type columns and once for the appeal column.
			ColorHelper.SetRowCellStyle(e, "colComplaintState", "colLastReplayStation", "colPriorLevel", "colComplaintType", gvComplaintProblem);
			ColorHelper.SetRowCellStyle(e, "colAppealStatus", null, null, null, gvComplaintProblem);
		}
		#endregion

		#region 行格式
		/// <summary>
		/// 行高亮显示方法
		/// </summary>
		/// <param name="sender">sendr</param>
		/// <param name="e">事件</param>
		private void gvComplaintProblem_RowStyle(object sender, RowStyleEventArgs e)
		{
			//催单背景
			BackGroundColorHelper helper = new BackGroundColorHelper();
			// Each row's background is set by the reminder-colour helper, the colours that the red
			// note label on the form refers to.
			helper.SetRemindersColor(gvComplaintProblem, e);
		}
		#endregion 行格式

		#region 导出
		/// <summary>
		/// 导出按钮事件
		/// </summary>
		/// <param name="sender">事件来源</param>
		/// <param name="e">事件参数</param>
		private void btnExport_Click(object sender, EventArgs e)
		{
			try
			{
				ShowProgress("正在获取数据");
				// A null criterion means no search has run yet, so the user is sent to the search
				// button. After that the criterion is rebuilt from the current controls, not from
				// the last search.
				if (ComplaintProblemCriterion == null)
				{
					HideProgress();
					CommonUI.ShowNoticeMessageBox("请先查询,再操作!");
					btnSearch.Focus();
					return;
				}
				SetConditions();
				// No page index or size is set, so the export call receives the filter alone and
				// returns the full result list.
				var pageCriterion = new PageCriterion<ComplaintProblemCriterion>
				{
					Criterion = ComplaintProblemCriterion,
				};
				var complaintProblemInfos = ServiceInvoker.Invoke
					<IComplaintConsultService, IList<ComplaintProblemInfo>>(
						service => service.ExByComplaintStation(pageCriterion), C5.Common.ModuleName.CRM);
				if (complaintProblemInfos != null && complaintProblemInfos.Count > 0)
				{
					// The export runs only when rows were returned, and an empty or null list
					// shows a notice.
					Export("客户投诉查询", complaintProblemInfos);
					HideProgress();
				}
				else
				{
					HideProgress();
					CommonUI.ShowNoticeMessageBox("暂无数据可导出!");
				}
			}
			catch (Exception ex)
			{
				CommonUI.HandleUIException(ex);
				HideProgress();
			}
		}

		/// <summary>
		/// 导出
		/// </summary>
		/// <param name="fileName">表名</param>
		/// <param name="obj">列表</param>
		private void Export(string fileName, object obj)
		{
			//Excel格式导出
			SaveFileDialog sfd = new SaveFileDialog();
			sfd.Title = "导出";
			// A timestamp with second precision is appended, so repeated exports get different
			// default names.
			sfd.FileName = fileName + DateTime.Now.ToString("yyyyMMddHHmmss");
			sfd.Filter = "(*.xls)|*.xls";
			if (sfd.ShowDialog() == DialogResult.OK)
			{
				if (!string.IsNullOrWhiteSpace(sfd.FileName))
				{
					// The grid is pointed at the full export list for the write and set back to
					// the paged binding source afterwards.
					gridControl2.DataSource = obj;
					gvComplaintProblem.BestFitColumns();

					// Column 0 is the operation button column, hidden only while the file is
					// written.
					gvComplaintProblem.Columns[0].Visible = false;
					gridControl2.ExportToXls(sfd.FileName, new XlsExportOptions(TextExportMode.Text, true));
					gvComplaintProblem.Columns[0].Visible = true;
					gridControl2.DataSource = complaintProblemInfoBindingSource;

					if (CommonUI.ShowMessageBox("已导出完成,需要立即打开吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
					{
						// The saved file is opened through the shell with the "Open" verb, using
						// whichever program is registered for .xls files.
						Process fileOpen = new Process();
						fileOpen.StartInfo.FileName = sfd.FileName;
						fileOpen.StartInfo.Verb = "Open";
						fileOpen.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
						fileOpen.Start();
					}
				}
			}
		}

		#endregion 导出
	}
}
