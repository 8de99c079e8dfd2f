/*
 * Search, paging, grid display and row actions for a complaint query screen. Each search path
 * first rebuilds the shared ComplaintProblemCriterion field from the filter controls in
 * SetConditions, then asks pagerControl1 to load. The pager calls pagerControl1_LoadData, which
 * serializes that criterion with the page number and size to JSON and chooses one of several
 * service queries by station type and check boxes. Grid events set the operation button caption,
 * the editable columns and the cell colours, and the operation button opens a complaint page in an
 * embedded browser form. A reset handler restores the filters, and two helpers fill province
 * pickers.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using HtmlAgilityPack;
using Newtonsoft.Json;
using System.Reflection;
using C5.CRM.Client.Common;
using C5.CRM.Client.Common.EventProvicerFactory;
using C5.CRM.Client.InformationSearch;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract.IService;
using C5.Mdm.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data.Model;
using C5.Common;
using C5.Common.Client;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Core.DataAccess;
using NORRAREL.SecurityCenter.Core;
using C5.CRM.Common;
using C5.CRM.Client.Ord;
using NORRAREL.Framework.Cef.MyJsEvent;
using C5.CRM.Client.PrePayment;
using NORRAREL.Framework.Client.FileHelper;
using C5.CRM.Client.Config;
using DevExpress.XtraEditors.ViewInfo;

#endregion

namespace C5.CRM.Client.ComplaintConsult
{
	/// <summary>
	/// 潜在投诉查询
	/// </summary>
	public partial class UcInitiativeInterveneComplaintQuery : UcBaseControl
	{
		/// <summary>
		/// Runs on every cell paint. For the operation column the cell value is read as a complaint
		/// state: ReviewAudit or Completed gets a view caption, and any other state gets a process
		/// caption. The button is then forced to enabled and normal state so it draws as clickable.
		/// The cast assumes the cell's view info is a button-edit view info.
		/// </summary>
		private void gvComplaintProblem_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			if (e.Column.Name == "colOperation")
			{
				ButtonEditViewInfo buttonEditViewInfo = (ButtonEditViewInfo)((GridCellInfo)e.Cell).ViewInfo;
				if ((int)e.CellValue == (int)ComplaintStateEnum.ReviewAudit || (int)e.CellValue == (int)ComplaintStateEnum.Completed)
				{
					buttonEditViewInfo.RightButtons[0].Button.Caption = "查看";
				}
				else
				{
					buttonEditViewInfo.RightButtons[0].Button.Caption = "处理";
				}
				buttonEditViewInfo.RightButtons[0].Button.Enabled = true;
				buttonEditViewInfo.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Normal;
			}
			// Any column other than these four is made read-only when one of its cells is drawn;
			// the setting lives on the column, so it stays after the paint.
			if (e.Column.Name != "colOperation" && e.Column.Name != "colJobNo" && e.Column.Name != "colProcessUserMark" && e.Column.Name != "colProcessUserRemark")
			{
				e.Column.OptionsColumn.AllowEdit = false;
			}
		}

		/// <summary>
		/// The span is checked only when both complaint dates are filled. For example, an end 32
		/// days after the start is later than start plus 31, so the message shows and no search
		/// runs; exactly 31 days passes. If either date is empty, the check is skipped.
		/// </summary>
		private void btnSearch_Click(object sender, EventArgs e)
		{
			if (!string.IsNullOrEmpty(dtComplaintStartDate.Text) && !string.IsNullOrEmpty(dtComplaintEndDate.Text))
			{
				DateTime dateTime1 = Convert.ToDateTime(dtComplaintStartDate.Text);
				DateTime dateTime = Convert.ToDateTime(dtComplaintEndDate.Text);
				if (dateTime > dateTime1.AddDays(31)) //开始确认时间最多只能31天
				{
					CommonUI.ShowMessageBox("投诉起始截止时间不能超过31天！");
					return;
				}
			}
			SearchReData();
		}

		/// <summary>
		/// Rebuilds the criterion and reloads the pager without the progress indicator or exception
		/// handling that SearchData and SearchReData add.
		/// </summary>
		public void LoadData()
		{
			SetConditions();
			pagerControl1.ReLoadData();
		}

		/// <summary>
		/// Same steps as SearchReData, except that it calls the pager's RefreshData instead of
		/// ReLoadData.
		/// </summary>
		public void SearchData()
		{
			try
			{
				SetConditions();

				ShowProgress("请稍候...");

				pagerControl1.RefreshData();
			}

			catch (Exception ex)
			{
				CommonUI.HandleUIException(ex);
			}

			finally
			{
				// Placed in finally so the wait indicator closes even when SetConditions throws,
				// for example on non-numeric goods value text.
				HideProgress();
			}
		}

		public void SearchReData()
		{
			try
			{
				SetConditions();

				ShowProgress("请稍候...");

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
		/// Pager callback that returns one page of rows and passes the total count out through
		/// totalRecords. pageIndex and pageSize go unchanged into the PageCriterion, whose
		/// Criterion is the object SetConditions built most recently.
		/// </summary>
		private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
		{
			var returnValue = string.Empty;
			try
			{
				// A pending strErrMsg is shown once and cleared, and it replaces the query with an
				// empty result.
				if (strErrMsg != "")
				{
					//错误信息提示
					CommonUI.ShowErrorMessageBox(strErrMsg);
					strErrMsg = "";
					totalRecords = 0;
					return null;
				}

				var pageCritera = new PageCriterion<ComplaintProblemCriterion>()
				{
					PageIndex = pageIndex,
					PageSize = pageSize,
					Criterion = ComplaintProblemCriterion
				};
				// This serialization serves the branches that keep the default order. The
				// my-pending branch serializes again after setting its order fields.
				var critera = JsonConvert.SerializeObject(pageCritera);
				NORRAREL.Framework.Data.Model.PageData<ComplaintProblemInfo> result = null;
				// Only head, area and region-management stations run a query. For any other
				// station type, returnValue stays the empty string.
				if (CurrentStationType == StationType.HEAD || CurrentStationType == StationType.MANAGE_AREA || CurrentStationType == StationType.REGION_MANAGE)
				{
					if (chkMyActiveAssist.Checked)
					{
						#region 我的待处理查询
						// The default order is complaint time ascending, and the sort combo then
						// overrides it. ComplaintTime flips the order to descending.
						// ProcessMinTime and ProcessMaxTime switch to ASSIST_DATE ascending or
						// descending. These fields are set after the first serialization, so they
						// reach the service only through the second one below.
						pageCritera.OrderField = "T1.COMPLAINT_TIME";
						pageCritera.OrderType = OrderType.Asc;
						if ((int)cbbDataSortType.EditValue == (int)LatencyType.ComplaintTime)
						{
							pageCritera.OrderType = OrderType.Desc;
						}
						if ((int)cbbDataSortType.EditValue == (int)LatencyType.ProcessMinTime)
						{
							pageCritera.OrderField = "T1.ASSIST_DATE";
							pageCritera.OrderType = OrderType.Asc;
						}
						if ((int)cbbDataSortType.EditValue == (int)LatencyType.ProcessMaxTime)
						{
							pageCritera.OrderField = "T1.ASSIST_DATE";
							pageCritera.OrderType = OrderType.Desc;
						}
						critera = JsonConvert.SerializeObject(pageCritera);
						returnValue = ServiceProxyFactory.Create<IComplaintConsultService>(ModuleName.CRM).FindPageMyActiveAssist(critera);
						#endregion
					}
					else
					{
						// The check boxes are tested in priority order: reply timeout, then
						// station assist, then over-complete-time, and otherwise the default
						// active-assist query. Each of these queries runs only when the
						// criterion's complaint type is Complain; otherwise returnValue stays
						// empty.
						if (chkReplyTimeOut.Checked)
						{
							//findPageComplaintNoReply
							if (ComplaintProblemCriterion.ComplaintType == (int)ComplaintTypeEnum.Complain)
							{
								returnValue = ServiceProxyFactory.Create<IComplaintConsultService>(ModuleName.CRM).FindPageComplaintNoReply(critera);
							}
						}
						else
						{
							if (chkStationAssist.Checked)
							{
								//本部门待协查
								if (ComplaintProblemCriterion.ComplaintType == (int)ComplaintTypeEnum.Complain)
								{
									returnValue = ServiceProxyFactory.Create<IComplaintConsultService>(ModuleName.CRM).FindPageComplaintAssistByStation(critera);
								}
							}
							else if (chkOverCompleteTime.Checked)
							{
								//开通投诉超时协查
								if (ComplaintProblemCriterion.ComplaintType == (int)ComplaintTypeEnum.Complain)
								{
									returnValue = ServiceProxyFactory.Create<IComplaintConsultService>(ModuleName.CRM).FindPageComplaintOverComplete(critera);
								}
							}
							else
							{

								//未处理的协查
								if (ComplaintProblemCriterion.ComplaintType == (int)ComplaintTypeEnum.Complain)
								{
									returnValue = ServiceProxyFactory.Create<IComplaintConsultService>(ModuleName.CRM).FindPageComplaintActiveAssist(critera);
								}
							}
						}
					}
				}
				// Maps the JSON to a page of ComplaintProblemInfo. If result is null, the method
				// falls through to a zero total and null rows.
				result = JsonConvert.DeserializeObject<NORRAREL.Framework.Data.Model.PageData<ComplaintProblemInfo>>(returnValue);
				if (result != null)
				{
					if (chkMyActiveAssist.Checked)
					{
						// Only the my-pending list has its entry time limits set on the rows
						// before they are returned to the pager.
						InitAssistProcessTimeValue(result.DataBody);//初始化录入时限
					}

					totalRecords = result.TotalRecords;
					return result.DataBody;
				}
			}
			catch (Exception ex)
			{
				// A failure in the service call or in deserialization is reported and yields zero
				// records.
				CommonUI.HandleUIException(ex);
			}
			totalRecords = 0;
			return null;
		}
		/// <summary>
		/// Lets a caller preset the complaint dates and the criterion. The next SetConditions call
		/// replaces the stored criterion, so only the two dates carry into a search started through
		/// LoadData or the search methods.
		/// </summary>
		public void SetQueryParams(ComplaintProblemCriterion criterion)
		{
			dtComplaintStartDate.EditValue = criterion.ComplaintStartTime;
			dtComplaintEndDate.EditValue = criterion.ComplaintEndTime;
			this.ComplaintProblemCriterion = criterion;
		}
		/// <summary>
		/// 判断是否是一个整数
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		private bool IsInt(string value)
		{
			// Accepts a string only when UtilityHelper treats it as an integer and it is exactly
			// two characters long. "7" and "123" are rejected even when numeric.
			if (string.IsNullOrEmpty(value))
			{
				return false;
			}
			if (UtilityHelper.IsInt(value))
			{
				if (value.Length != 2)
				{
					return false;
				}
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// 设置条件参数
		/// </summary>
		private void SetConditions()
		{
			// A fresh criterion is built each time, so nothing from an earlier search or from
			// SetQueryParams leaks in. The plain (int) casts need the big problem and complaint
			// source combos to hold a value. The nullable casts allow empty selections, and the
			// order channel value must be non-null for ToString.
			ComplaintProblemCriterion = new ComplaintProblemCriterion();
			ComplaintProblemCriterion.LoginStationCode = AuthManager.AuthUserInfo.StationId;
			// Waybill text is trimmed and upper-cased. Blank text sends null, which leaves the
			// filter off.
			ComplaintProblemCriterion.WaybillNo = string.IsNullOrWhiteSpace(txtWaybillNum.Text) ? null : txtWaybillNum.Text.Trim().ToUpper();
			ComplaintProblemCriterion.ComplaintType = (int?)cbbComplaintType.EditValue;
			ComplaintProblemCriterion.BigProblemId = (int)cbbBigProblem.EditValue;
			ComplaintProblemCriterion.SmallProblemId = (int?)cbbSmallProblem.EditValue;
			ComplaintProblemCriterion.ComplaintSourceId = (int)cbbComplaintSource.EditValue;
			ComplaintProblemCriterion.OrderTag = (int?)cbbOrderTag.EditValue;
			ComplaintProblemCriterion.OrderChannelCode = cbbOrderChannel.EditValue.ToString();
			//操作权限判断
			if (CurrentStationType == StationType.HEAD || CurrentStationType == StationType.MANAGE_AREA || CurrentStationType == StationType.REGION_MANAGE)
			{
				//分支机构-服务部权限判断
				IDictionary<string, bool> right = AuthManager.HasFunctionRight("/ComplaintConsult/FrmInitiativeInterveneComplaintList");
				// Users with the customer-manager right query at head level, limited to the assist
				// users stored in the text box's Tag when that box is non-empty. Other users get
				// area level when BackAssistProcessUser has more than one row, and otherwise
				// personal level keyed on their own login name.
				if (right[SecurityFunctionRights.CustomerManager])
				{
					ComplaintProblemCriterion.UserLevel = ((int)ApplyLevelEnum.HEAD).ToString();
					if (string.IsNullOrEmpty(txtAssistProcessUser.Text) == false)
					{
						ComplaintProblemCriterion.AssistProcessAcceptUserList = (List<string>)txtAssistProcessUser.Tag;
					}
				}
				else
				{

					DataTable dtUser = BackAssistProcessUser;
					if (dtUser != null && dtUser.Rows.Count > 1)
					{
						ComplaintProblemCriterion.UserLevel = ((int)ApplyLevelEnum.MANAGE_AREA).ToString();
						if (string.IsNullOrEmpty(txtAssistProcessUser.Text) == false)
						{
							ComplaintProblemCriterion.AssistProcessAcceptUserList = (List<string>)txtAssistProcessUser.Tag;
						}
					}
					else
					{
						//个人
						ComplaintProblemCriterion.UserLevel = ((int)ApplyLevelEnum.PERSONAL).ToString();
						ComplaintProblemCriterion.AssistProcessUserCode = AuthManager.AuthUserInfo.LoginName;
					}
				}
			}
			if (!string.IsNullOrEmpty(dtComplaintStartDate.Text) && !string.IsNullOrEmpty(dtComplaintEndDate.Text))
			{
				// The range is sent only when both ends are filled. The date editor gives
				// yyyy-MM-dd and the paired time editor gives its time of day; the two are joined
				// with a space and parsed back into one DateTime.
				ComplaintProblemCriterion.ComplaintStartTime = DateTime.Parse(dtComplaintStartDate.DateTime.ToString("yyyy-MM-dd") + " " + teComplaintStartTime.Time.TimeOfDay.ToString());
				ComplaintProblemCriterion.ComplaintEndTime = DateTime.Parse(dtComplaintEndDate.DateTime.ToString("yyyy-MM-dd") + " " + teComplaintEndTime.Time.TimeOfDay.ToString());
			}
			//投诉主动协查创建时间起始结束区间
			if (!string.IsNullOrEmpty(dtActiveAssistStartDate.Text) && !string.IsNullOrEmpty(dtActiveAssistEndDate.Text))
			{
				ComplaintProblemCriterion.ActiveAssistStartTime = DateTime.Parse(dtActiveAssistStartDate.DateTime.ToString("yyyy-MM-dd") + " " + teActiveAssistStartTime.Time.TimeOfDay.ToString());
				ComplaintProblemCriterion.ActiveAssistEndTime = DateTime.Parse(dtActiveAssistEndDate.DateTime.ToString("yyyy-MM-dd") + " " + teActiveAssistEndTime.Time.TimeOfDay.ToString());
			}
			//完成确认时间
			if (!string.IsNullOrEmpty(dtCompliantCompleteStartDate.Text) && !string.IsNullOrEmpty(dtCompliantCompleteEndDate.Text))
			{
				// Same date-plus-time join written with interpolation; both forms give the same
				// text.
				ComplaintProblemCriterion.CompleteStartTime = DateTime.Parse($"{dtCompliantCompleteStartDate.DateTime.ToString("yyyy-MM-dd")} {teCompleteStartTime.Time.TimeOfDay}");
				ComplaintProblemCriterion.CompleteEndTime = DateTime.Parse($"{dtCompliantCompleteEndDate.DateTime:yyyy-MM-dd} {teCompleteEndTime.Time.TimeOfDay}");
			}
			//物品价值
			if (!string.IsNullOrEmpty(txtMinGoodsValue.Text) && Convert.ToDecimal(txtMinGoodsValue.Text) > 0)
			{
				ComplaintProblemCriterion.GoodsMinValue = Convert.ToDecimal(txtMinGoodsValue.Text);
			}
			if (!string.IsNullOrEmpty(txtMaxGoodsValue.Text) && Convert.ToDecimal(txtMaxGoodsValue.Text) > 0)
			{
				ComplaintProblemCriterion.GoodsMaxValue = Convert.ToDecimal(txtMaxGoodsValue.Text);
			}

			// An empty edit value means no province is picked. Otherwise the comma-separated codes
			// are split and trimmed, so "A, B" becomes A and B.
			if (!Equals(ccbAcceptProvinceCode.EditValue, ""))
			{
				string acceptProvince = ccbAcceptProvinceCode.EditValue.ToString();
				string[] acceptProvincesCode = acceptProvince.Split(',');
				List<string> acceptStationProvCodeList = new List<string>();
				for (int i = 0; i < acceptProvincesCode.Count(); i++)
				{
					acceptStationProvCodeList.Add(acceptProvincesCode[i].Trim());
				}
				ComplaintProblemCriterion.AcceptStationProvCodeList = acceptStationProvCodeList;
			}
			if (!Equals(ccbDutyProvinceCode.EditValue, ""))
			{
				string complaintProv = ccbDutyProvinceCode.EditValue.ToString();
				string[] complaintProvCode = complaintProv.Split(',');
				List<string> complaintProvCodeList = new List<string>();
				for (int i = 0; i < complaintProvCode.Count(); i++)
				{
					complaintProvCodeList.Add(complaintProvCode[i].Trim());
				}
				ComplaintProblemCriterion.ComplaintProvCodeList = complaintProvCodeList;
			}

			//投诉状态
			if (!string.IsNullOrEmpty(ccbStateId.Text))
			{
				ComplaintProblemCriterion.StateIdList = new List<int>();
				foreach (CheckedListBoxItem item in ccbStateId.Properties.Items)
				{
					if (item.CheckState == CheckState.Checked)
					{
						ComplaintProblemCriterion.StateIdList.Add((int)item.Value);
						if (item.Value.Equals((int)ComplaintStateEnum.Untreated))
						{
							ComplaintProblemCriterion.Untreated = (int?)item.Value;
						}
					}
				}
				if (!ComplaintProblemCriterion.StateIdList.Any())
				{
					ComplaintProblemCriterion.StateIdList = null;
				}
			}

			if (chkStationAssist.Checked)
			{
				// Set only together with the station-assist box, which also selects the
				// station-assist query in pagerControl1_LoadData.
				ComplaintProblemCriterion.IsApplyAssist = 20;//全部
			}

			#region 个性化扩展字段

			if (!string.IsNullOrEmpty(txtRegisterStatonCode.Text))
			{
				// Extend6 carries the registration stations held in the text box's Tag, which must
				// be a List<string> whenever the text is non-empty.
				ComplaintProblemCriterion.Extend6 = (List<string>)txtRegisterStatonCode.Tag;
			}
			ComplaintProblemCriterion.CurrentStationType = AuthManager.AuthUserInfo.StationType;
			if (chkSameRegion.Checked)
			{
				ComplaintProblemCriterion.IsSameRegion = (int)IsOrNo.Yes;
			}
			#endregion
		}

		/// <summary>
		/// Acts on the grid's current row. The process and newProcess tags take the same path, and
		/// only when the IsDebug service entry's address equals produce. It builds a URL from the
		/// complaint id and waybill, loads the Cef assembly from the application folder, creates
		/// its browser form by type name with the URL as the constructor argument, and shows it in
		/// the main window titled with the waybill. In any other configuration the click does
		/// nothing.
		/// </summary>
		private void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (complaintProblemInfoBindingSource.Current != null)
			{
				var complaintProblemInfo = this.complaintProblemInfoBindingSource.Current as ComplaintProblemInfo;
				#region 旧版处理打开cef内嵌
				if (e.Button.Tag as string == "process")
				{
					var isDebug = ServiceConfigs.GetServiceElement("IsDebug").ServiceAddress;
					if (isDebug == "produce")
					{
						string url = "http://h5.example:30003/h5-web/c5-complaint/complaint/?id=" + complaintProblemInfo.Id + "&menuName:" + complaintProblemInfo.WaybillNo;

						object[] oArgs = { url };
						string loadPath = AppDomain.CurrentDomain.BaseDirectory;
						Assembly assembly = Assembly.LoadFrom(loadPath + "NORRAREL.Framework.Cef.Core.dll"); //加载嵌入程序集
						FrmBase objForm = assembly.CreateInstance("NORRAREL.Framework.Cef.Core.FrmCefSharp", true, BindingFlags.Default, null, oArgs, null, null) as FrmBase;//创建控件

						FrmMainParent.GetFrmMain.LoadView(objForm, "投" + complaintProblemInfo.WaybillNo, url);
					}
				}
				#endregion
				#region 新版V3.0处理打开cef内嵌

				if (e.Button.Tag as string == "newProcess")
				{
					var isDebug = ServiceConfigs.GetServiceElement("IsDebug").ServiceAddress;
					if (isDebug == "produce") {
						string url = "http://h5.example:30003/h5-web/c5-complaint/complaint/?id=" + complaintProblemInfo.Id + "&menuName:" + complaintProblemInfo.WaybillNo;

						object[] oArgs = { url };
						string loadPath = AppDomain.CurrentDomain.BaseDirectory;
						Assembly assembly = Assembly.LoadFrom(loadPath + "NORRAREL.Framework.Cef.Core.dll"); //加载嵌入程序集
						FrmBase objForm = assembly.CreateInstance("NORRAREL.Framework.Cef.Core.FrmCefSharp", true, BindingFlags.Default, null, oArgs, null, null) as FrmBase;//创建控件
						FrmMainParent.GetFrmMain.LoadView(objForm, "投" + complaintProblemInfo.WaybillNo, url);
					}
				}
				#endregion
			}
		}

		public void FocusGrid()
		{
			this.gvComplaintProblem.Focus();
		}
		#region 重置
		/// <summary>
		/// Returns every filter to its starting state. The DateEditTimeController instances are not
		/// kept, so whatever they do to their paired date editors happens in their constructors.
		/// </summary>
		private void btnReset_Click(object sender, EventArgs e)
		{
			this.cbbBigProblem.ItemIndex = 0;
			this.cbbComplaintSource.ItemIndex = 0;
			this.txtWaybillNum.Text = string.Empty;
			this.dtActiveAssistStartDate.Text = dtActiveAssistEndDate.Text = dtActiveAssistStartDate.Text = dtActiveAssistEndDate.Text = string.Empty;
			new DateEditTimeController(this.dtComplaintStartDate, this.dtComplaintEndDate, 7, 366);
			new DateEditTimeController(this.dtActiveAssistStartDate, this.dtActiveAssistEndDate, 7, 366);
			dtCompliantCompleteStartDate.Text =
				dtCompliantCompleteEndDate.Text = null;
			// Re-enables the complaint dates because dtAcceptStartDate_EditValueChanged disables
			// them while an active-assist start date is set.
			dtComplaintStartDate.Enabled = dtComplaintEndDate.Enabled = true;
			InitTimeControl();
			LiabilityStationCode = null;
			dtActiveAssistStartDate.Text =
				dtActiveAssistEndDate.Text = null;
			AcceptStationCode = string.Empty;
			RegisterStationCode = string.Empty;
			txtMinGoodsValue.Text = string.Empty;
			txtMaxGoodsValue.Text = string.Empty;
			ccbAcceptProvinceCode.SetEditValue("");
			ccbDutyProvinceCode.SetEditValue("");
			this.txtAssistProcessUser.Text = string.Empty;
			this.txtAssistProcessUser.Tag = null;
			this.chkMyActiveAssist.Checked = false;
			this.chkExportAssist.Checked = false;
			chkOverCompleteTime.Checked = false;
			chkReplyTimeOut.Checked = false;
			chkStationAssist.Checked = false;
			ccbStateId.SetEditValue("");
			txtRegisterStatonCode.Tag = null;
			txtRegisterStatonCode.Text = string.Empty;
			chkSameRegion.Checked = false;
			dtComplaintStartDate.Properties.ShowClear = true;
			dtComplaintEndDate.Properties.ShowClear = true;
			dtActiveAssistStartDate.Properties.ShowClear = true;
			dtActiveAssistEndDate.Properties.ShowClear = true;
			dtCompliantCompleteStartDate.Properties.ShowClear = true;
			dtCompliantCompleteEndDate.Properties.ShowClear = true;
			this.cbbComplaintType.ItemIndex = 0;
			this.cbbDataSortType.ItemIndex = 0;
			this.cbbOrderTag.ItemIndex = 0;
			this.cbbOrderChannel.ItemIndex = 0;
		}
		#endregion

		#region 小类型联动
		private void cmbBigProblem_EditValueChanged(object sender, EventArgs e)
		{
			// Refills the small problems only when the big-problem value is an int, so an empty
			// selection leaves the small list unchanged.
			if (cbbBigProblem.EditValue is int)
				cbbSmallProblem.InitSmallType((int)cbbBigProblem.EditValue, true);
		}
		#endregion


		#region 投诉列表设置日期样式

		/// <summary>
		/// The last-reply-time cell turns purple when the last replier, the acceptor and the
		/// logged-in user share one login. ColorHelper then applies its styles for the named
		/// columns on every cell.
		/// </summary>
		private void gvComplaintProblem_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			if (gvComplaintProblem != null)
			{
				var model = gvComplaintProblem.GetRow(e.RowHandle) as ComplaintProblemInfo;
				if (model != null && !string.IsNullOrEmpty(model.LastReplyUserCode) && model.LastReplyUserCode == model.AcceptUserCode && model.AcceptUserCode == AuthManager.AuthUserInfo.LoginName && e.Column.Name == "colLastReplyTime") //批注人、回复人、受理人是同一个人判断
				{
					e.Appearance.ForeColor = Color.Purple;
				}
			}
			ColorHelper.SetRowCellStyle(e, "colComplaintState", "colLastReplayStation", "colPriorLevel", "colComplaintType", this.gvComplaintProblem);
			ColorHelper.SetRowCellStyle(e, "colTypeCode", "colAppealStatus", null, null, this.gvComplaintProblem);
		}
		private void gvComplaintProblem_RowStyle(object sender, RowStyleEventArgs e)
		{
			// A new helper is made on each row paint to apply the reminder background colour.
			BackGroundColorHelper set_row_back = new BackGroundColorHelper();
			set_row_back.SetRemindersColor(gvComplaintProblem, e);
		}
		#endregion

		/// <summary>
		/// Filling an active-assist start date disables the complaint date range, and clearing it
		/// enables the range again. While disabled, the complaint dates keep their text, and
		/// SetConditions still reads them.
		/// </summary>
		private void dtAcceptStartDate_EditValueChanged(object sender, EventArgs e)
		{
			if (!string.IsNullOrEmpty(dtActiveAssistStartDate.Text))
			{
				dtComplaintStartDate.Enabled = false;
				dtComplaintEndDate.Enabled = false;
			}
			else
			{
				dtComplaintStartDate.Enabled = true;
				dtComplaintEndDate.Enabled = true;
			}
		}


		/// <summary>加载省份数据（所有分公司）</summary>
		/// <param name="lookUpEdit"></param>
		/// <param name="isAddAll">是否复制省份数据</param>
		public static void InitProvince(CheckedComboBoxEdit lookUpEdit, bool isAddAll)
		{
			// Fills a checked combo with provinces. With isAddAll the returned table is copied
			// first, so the filter below works on the copy; without it, the filter is set on the
			// DefaultView of the table FindProvince returned.
			lookUpEdit.Properties.NullText = string.Empty;
			lookUpEdit.Properties.Items.Clear();

			try
			{
				DataTable dataTable;
				if (isAddAll)
				{
					dataTable = DistrictService.FindProvince().Copy();
				}
				else
				{
					dataTable = DistrictService.FindProvince();
				}
				if (dataTable != null)
				{
					DataView dv = dataTable.DefaultView;
					// Keeps rows whose PARENT_CODE is 086 and drops CODE 001. ToTable then copies
					// the filtered rows into a new table.
					dv.RowFilter = " PARENT_CODE='086' AND CODE <>'001' ";
					dataTable = dv.ToTable();
					lookUpEdit.Properties.DataSource = dataTable;
					lookUpEdit.Properties.ValueMember = "CODE";
					lookUpEdit.Properties.DisplayMember = "NAME";
					lookUpEdit.Properties.Items.Add(new LookUpColumnInfo("NAME", "省份"));
					// The first remaining code becomes the edit value. If no rows are left,
					// Rows[0] throws and the catch clears the data source.
					lookUpEdit.EditValue = dataTable.Rows[0]["CODE"];
				}
			}
			catch (Exception)
			{
				lookUpEdit.Properties.DataSource = null;
			}
		}
		/// <summary>
		/// Builds a new Code/Name table from the same filtered province rows and binds it. The
		/// filter is set on the DefaultView of the table FindProvince returned, and any exception
		/// leaves the combo without a data source.
		/// </summary>
		private void InitStaticStationType(CheckedComboBoxEdit checkedComboBoxEdit)
		{
			try
			{
				checkedComboBoxEdit.Properties.Items.Clear();
				checkedComboBoxEdit.Properties.DisplayMember = "Name";
				checkedComboBoxEdit.Properties.ValueMember = "Code";
				DataTable table = new DataTable();
				table.Columns.Add(new DataColumn("Code", typeof(string)));
				table.Columns.Add(new DataColumn("Name", typeof(string)));
				DataTable tmpTable = DistrictService.FindProvince();
				if (tmpTable != null)
				{
					DataView dv = tmpTable.DefaultView;
					dv.RowFilter = " PARENT_CODE='086' AND CODE <>'001' ";
					tmpTable = dv.ToTable();
					for (int j = 0; j < tmpTable.Rows.Count; j++)
					{
						DataRow row = table.NewRow();
						row["Code"] = tmpTable.Rows[j]["CODE"];
						row["Name"] = tmpTable.Rows[j]["NAME"];
						table.Rows.Add(row);
					}
					checkedComboBoxEdit.Properties.DataSource = table;
					checkedComboBoxEdit.SelectionStart = 0;
				}
			}
			catch (Exception)
			{
				checkedComboBoxEdit.Properties.DataSource = null;
			}
		}
	}
}
