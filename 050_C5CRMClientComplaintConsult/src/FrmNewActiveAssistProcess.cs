/*
 * Shows one complaint's station-assist rows in an editable grid, lets the user add an assisting
 * station, and on confirm checks the rows and turns each row with a chosen reason into a
 * ComplaintStationAssist. InitComplaintStation reloads ComplaintProblemInfo from the CRM service
 * and binds its assist list to the grid. The confirm, add-station and row-style handlers all read
 * that property, so they depend on InitComplaintStation having run first. The reason lookup is
 * filled from the row-style handler, not from Load. The private timeout helpers judge deadline
 * overruns from complaint level, process status and hour budgets.
 */
namespace C5.CRM.Client.ComplaintConsult
{
    using C5.CRM.Client.Common;
    using C5.CRM.Client.Service;
    using C5.CRM.Common;
    using C5.CRM.Service.Contract.IService;
    using C5.CRM.Service.Contract.Model;
    using C5.Common;
    using C5.Common.Client;
    using C5.CRM.Client.ComplaintConsult.UserControls;
    using C5.Mdm.Client.Service;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using NORRAREL.Framework.Client.CoreManager;
    using NORRAREL.Framework.Client.Net;
    using NORRAREL.Framework.Utility;

	public partial class FrmNewActiveAssistProcess : FrmBase
	{
		public IList<ComplaintStationInfo> ActiveAssistList;
		/// <summary>
		/// Rebuilt from an empty list on every confirm click and filled only with rows that have a
		/// reason. It may hold a partial list if validation stops part way.
		/// </summary>
		public IList<ComplaintStationAssist> StationAssistList;

		/// <summary>
		/// Replaced by a fresh service fetch in InitComplaintStation. Its Id and ComplaintTime are
		/// copied into each assist built on confirm.
		/// </summary>
		public ComplaintProblemInfo ComplaintProblemInfo { get; set; }
		protected LabelControl labelControl3;
		private SimpleButton btnCancel;
		protected SimpleButton btnConfirm;
		private DevExpress.XtraGrid.GridControl gcComplaintStation;
		private DevExpress.XtraGrid.Views.Grid.GridView gvComplaintStation;
		private DevExpress.XtraGrid.Columns.GridColumn colId;
		private DevExpress.XtraGrid.Columns.GridColumn colComplaintId;
		private DevExpress.XtraGrid.Columns.GridColumn colComplaintStationCode;
		private DevExpress.XtraGrid.Columns.GridColumn colComplaintFlag;
		private DevExpress.XtraGrid.Columns.GridColumn colSendStationFlag;
		private DevExpress.XtraGrid.Columns.GridColumn colActiveAssistReason;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintStationCode;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintFlag;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbSendStationFlag;
		private DevExpress.XtraGrid.Columns.GridColumn colReplyContent;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbAssistReason;
		private DevExpress.XtraGrid.Columns.GridColumn colActivedAssistState;
		private DevExpress.XtraGrid.Columns.GridColumn colAssistPercent;
		protected DevExpress.XtraEditors.SimpleButton btnAddAssistStation;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbActiveAssistStatus;
		private DevExpress.XtraGrid.Columns.GridColumn colLiablityStationCode;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbLiablityStationCode;
        public string SendStationCode { get; set; }
        public string ReplyContent { get; set; }

		public FrmNewActiveAssistProcess()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// The DesignMode guard keeps the designer from calling the station and enum helpers. The
		/// reason column's lookup is not bound here; the row-style handler fills it.
		/// </summary>
		private void FrmActiveAssistProcess_Load(object sender, EventArgs e)
		{
			if (!DesignMode)
			{
				MdmGridLookUpEditHelper.InitStation(this.gccbComplaintStationCode);
				MdmGridLookUpEditHelper.InitStation(this.gccbLiablityStationCode);
				EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbComplaintFlag, typeof(ComplaintStationFlag));
				EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbSendStationFlag, typeof(StationFlag));
				EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccbActiveAssistStatus, typeof(ActiveAssistStatus));
			}
		}

		/// <summary>
		/// 初始化列表
		/// </summary>
		public void InitComplaintStation(ComplaintProblemInfo complaintProblemInfo)
		{
			// Uses only the Id of the argument and refetches the whole complaint, so the argument
			// must be non-null. The property then points to the fetched object, not the one passed
			// in.
			ComplaintProblemInfo =
		   ServiceInvoker.Invoke<IComplaintConsultService, ComplaintProblemInfo>((IComplaintConsultService service) =>
				service.GetComplaintProblemById(complaintProblemInfo.Id), ModuleName.CRM);

			// btnConfirm_Click casts this DataSource to IList<ComplaintStationAssist>. If the
			// bound list is another type, the per-row checks there are skipped.
			gcComplaintStation.DataSource = ComplaintProblemInfo.ComplaintStationAssistList;
		}

		/// <summary>
		/// Builds an ID/NAME table of fixed assist reasons and binds it to the lookup. With
		/// isAddAll, the common "all" entry is inserted at index 0. IDs run 1, 2, 3, optional 4,
		/// then 6 and 7. If anything throws, the lookup is left with no data source.
		/// </summary>
		public void InitAssistReason(RepositoryItemLookUpEdit lookUpEdit, bool isAddAll, ComplaintProblemInfo complaintProblemInfo, ComplaintStationAssist stationInfo)
		{
			// Cleared first so the editor is never left bound to the previous table while a new
			// one is built.
			lookUpEdit.DataSource = null;
			try
			{
				lookUpEdit.NullText = string.Empty;
				DataTable dt = new DataTable();
				dt.Columns.Add(new DataColumn("ID", typeof(int)));
				dt.Columns.Add(new DataColumn("NAME", typeof(string)));
				if (isAddAll)
				{
					DataRow dr = dt.NewRow();
					dr["ID"] = ComboCommonValue.ComboAllKey;
					dr["NAME"] = ComboCommonValue.ComboAllValue;
					dt.Rows.InsertAt(dr, 0);
				}

				DataRow row1 = dt.NewRow();
				row1["ID"] = 1;
				row1["NAME"] = "加盟公司工单超时未完结";
				dt.Rows.Add(row1);

				DataRow row2 = dt.NewRow();
				row2["ID"] = 2;
				row2["NAME"] = "虚假完结工单";
				dt.Rows.Add(row2);

				DataRow row3 = dt.NewRow();
				row3["ID"] = 3;
				row3["NAME"] = "客户上门(管省区、总部)投诉";
				dt.Rows.Add(row3);

				// The "system assist request" reason, ID 4, is offered only when the complaint's
				// IsApplyAssist equals 20. Otherwise the IDs jump from 3 to 6.
				if (complaintProblemInfo.IsApplyAssist == 20)
				{
					DataRow row7 = dt.NewRow();
					row7["ID"] = 4;
					row7["NAME"] = "系统申请协助工单";
					dt.Rows.Add(row7);
				}

				DataRow row8 = dt.NewRow();
				row8["ID"] = 6;
				row8["NAME"] = "加盟公司工单超时未申请完结";
				dt.Rows.Add(row8);

				DataRow row9 = dt.NewRow();
				row9["ID"] = 7;
				row9["NAME"] = "其他";
				dt.Rows.Add(row9);
				lookUpEdit.DataSource = dt;
				lookUpEdit.ValueMember = "ID";
				lookUpEdit.DisplayMember = "NAME";
			}
			catch (Exception)
			{
				lookUpEdit.DataSource = null;
			}
		}

		/// <summary>
		/// Validates the grid rows, then builds StationAssistList from them. DialogResult is set to
		/// OK only when every check passes; each early return leaves the dialog open.
		/// </summary>
		private void btnConfirm_Click(object sender, EventArgs e)
		{
			var per = string.Empty;
			StationAssistList = new List<ComplaintStationAssist>();
			var assistList = this.gcComplaintStation.DataSource as IList<ComplaintStationAssist>;
			bool hasReason = false;
			int noReasonCount = 0;
			if (assistList != null && assistList.Count > 0)
			{
				foreach (var item in assistList)
				{
					// A null reason or -1 counts as "no reason chosen".
					if (item.ActiveAssistReason == null || item.ActiveAssistReason == -1)
					{
						hasReason = false;
						noReasonCount++;
					}
					else
					{
						hasReason = true;
					}

					if (item.AssistPercent == null)
					{
						CommonUI.ShowNoticeMessageBox("请输入介入责任百分比");
						return;
					}

					// Percent must be a whole number from 0 to 100 inclusive. For example, 50
					// passes, while 120 or -5 stops the confirm.
					if (!UtilityHelper.IsInt(item.AssistPercent.ToString()) || item.AssistPercent < 0 || item.AssistPercent > 100)
					{
						CommonUI.ShowNoticeMessageBox("介入责任百分比值不正确,请输入正确的数值");
						return;
					}

				}
				// Because noReasonCount equals the row count only when no row has a reason, this
				// blocks the confirm only when every row lacks one.
				if (!hasReason && noReasonCount == assistList.Count)
				{
					CommonUI.ShowNoticeMessageBox("请选择需要主动协助的网点");
					return;
				}
			}
			// Reads rows through the view rather than the list, so values come from the grid's
			// current cells in view order.
			for (int i = 0; i < gvComplaintStation.RowCount; i++)
			{
                var reason = gvComplaintStation.GetRowCellValue(i, this.colActiveAssistReason); //介入原因
                var replyContent = gvComplaintStation.GetRowCellValue(i, this.colReplyContent);  //回复内容
                var stationCode = gvComplaintStation.GetRowCellValue(i, this.colComplaintStationCode).ToString(); //网点编码
                var percent = Convert.ToInt32(gvComplaintStation.GetRowCellValue(i, this.colAssistPercent));
                // Convert.ToInt32 turns a null cell into 0, so a row with no timeout state gets 0
                // here, not null.
                int? activeAssistState = Convert.ToInt32(gvComplaintStation.GetRowCellValue(i, this.colActivedAssistState)); //是否超时介入
				if (reason != null && Convert.ToInt32(reason) != -1)
				{
                    // Takes the reason's display text, such as "虚假完结工单" for ID 2, to build the
                    // remark.
                    var ass = gvComplaintStation.GetRowCellDisplayText(i, this.colActiveAssistReason);
					var stationAssist = new ComplaintStationAssist
					{
						ComplaintId = ComplaintProblemInfo.Id, //投诉单Id
						ComplaintStationCode = stationCode, //网点编码
                         ActivedAssistState = activeAssistState, //是否超时介入
						ActiveAssistReason = Convert.ToInt32(reason),
						ComplaintTime = ComplaintProblemInfo.ComplaintTime,
                        AssistPercent=percent
					};
                    // With reply text "已处理" and reason 2, Remark becomes "虚假完结工单:已处理". With no
                    // reply, it becomes "系统自动回复：虚假完结工单".
                    if (replyContent != null && !string.IsNullOrEmpty(replyContent.ToString()))
                    {
                        stationAssist.Remark = ass + ":" + replyContent;

                        // The length check runs after the remark is set. A reply over 1000
                        // characters aborts the whole confirm, keeping the rows already added to
                        // StationAssistList.
                        if (replyContent.ToString().Length > 1000)
                        {
                            CommonUI.ShowNoticeMessageBox("回复内容不能超过1000个字符!");
                            return;
                        }
                    }
                    else
                    {
                        stationAssist.Remark = "系统自动回复：" + ass;
                    }
					StationAssistList.Add(stationAssist);
				}
			}

			DialogResult = DialogResult.OK;
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// Fills a checked combo with the complaint's stations whose ComplaintFlag is 0, showing
		/// names looked up by code. The data source is set only when ComplaintProblemInfo has at
		/// least one station; an exception clears it.
		/// </summary>
		private void InitDutyStation(CheckedComboBoxEdit checkedComboBoxEdit)
		{
			try
			{
				checkedComboBoxEdit.Properties.Items.Clear();
				checkedComboBoxEdit.Properties.DisplayMember = "Name";
				checkedComboBoxEdit.Properties.ValueMember = "Code";
				DataTable dt = new DataTable();
				dt.Columns.Add(new DataColumn("Code", typeof(string)));
				dt.Columns.Add(new DataColumn("Name", typeof(string)));
				if (ComplaintProblemInfo != null && ComplaintProblemInfo.ComplaintStations != null && ComplaintProblemInfo.ComplaintStations.Count > 0)
				{
					foreach (var item in ComplaintProblemInfo.ComplaintStations)
					{
						if (item.ComplaintFlag == 0)
						{
							DataRow dr = dt.NewRow();
							dr["Code"] = item.ComplaintStationCode;
							dr["Name"] = OrgDataService.FindOrgName(item.ComplaintStationCode);
							dt.Rows.Add(dr);
						}
					}
					checkedComboBoxEdit.Properties.DataSource = dt;
					checkedComboBoxEdit.SelectionStart = 0;
				}
			}
			catch (Exception)
			{
				checkedComboBoxEdit.Properties.DataSource = null;
			}
		}

		/// <summary>
		/// Runs for every cell paint. Apart from coloring, each paint of a reason cell rebuilds the
		/// reason lookup with the "all" entry, but only when the focused row is a
		/// ComplaintStationAssist with a non-empty Id.
		/// </summary>
		private void gvComplaintStation_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
		{
			ColorHelper.SetRowCellStyle(e, this.colComplaintFlag.Name, null, null, null, this.gvComplaintStation);
			FrmNewActiveAssistProcess.SetRowCellStyle(e, "colIsActiveAssist", null, null, null, this.gvComplaintStation);
			if (e.Column.Name == "colActiveAssistReason")
			{
				var complaintStationAssist = this.gvComplaintStation.GetFocusedRow() as ComplaintStationAssist;
				if (complaintStationAssist != null && !string.IsNullOrEmpty(complaintStationAssist.Id))
				{
					this.InitAssistReason(this.gccbAssistReason, true, this.ComplaintProblemInfo, complaintStationAssist);
				}
			}
		}

		/// <summary>
		/// Checks up to four column names and ignores null slots. Only the name "colIsActiveAssist"
		/// has behavior: a non-null, non-DBNull value whose text equals YesOrNoType.是 gets that
		/// type's color, and any other value is painted black.
		/// </summary>
		public static void SetRowCellStyle(DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e, string col1, string col2, string col3, string col4, DevExpress.XtraGrid.Views.Grid.GridView gridView1)
		{
			string[] strArray1 = { col1, col2, col3, col4 };
			for (int i = 0; i < strArray1.Length; i++)
			{
				if (strArray1[i] != null)
				{
					if (!string.IsNullOrEmpty(e.Column.Name) && e.Column.Name == strArray1[i])
					{
						if (strArray1[i] == "colIsActiveAssist")
						{
							if (gridView1.GetRowCellValue(e.RowHandle, e.Column) != null && gridView1.GetRowCellValue(e.RowHandle, e.Column) != DBNull.Value)
							{
								var yesOrNoType = gridView1.GetRowCellValue(e.RowHandle, e.Column).ToString();
								e.Appearance.ForeColor = yesOrNoType == YesOrNoType.是.ToString() ? GridCellColorManager.GetYesOrNoTypeColor[YesOrNoType.是] : Color.Black;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns the timeout result for the first complaint whose SmallProblemId matches a
		/// small-problem row with a non-empty COMPLAINT_LEVEL. Rows without a level are skipped. It
		/// returns false when nothing matches or the table is empty.
		/// </summary>
		private bool InitTimeOutData(IList<ComplaintProblemInfo> list)
		{
			DataTable dtType = CrmBaseDataService.FindAllSmallProblem();
			if (dtType != null && dtType.Rows.Count > 0)
			{
				foreach (var itm in list)
				{
					var state = EnumHelper.GetEnumByValue<ComplaintProcessStatus>(itm.StateId);
					for (var i = 0; i < dtType.Rows.Count; i++)
					{
						if (string.IsNullOrEmpty(dtType.Rows[i]["COMPLAINT_LEVEL"] as string))
						{
							continue;
						}
						var level = EnumHelper.GetEnumByValue<ComplatintLevel>(dtType.Rows[i]["COMPLAINT_LEVEL"]);
						int complaintCompleteCostTime = itm.CompleteCostTimeValue;
						if (itm.SmallProblemId == Convert.ToInt32(dtType.Rows[i]["ID"]))
						{
							return IsTimeOut(itm.PointOrderTime, level, state, complaintCompleteCostTime);
						}
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Only A and B levels can time out, and both use the same rule. For example, a time of
		/// 08:00 with a 24-hour budget times out after 08:00 the next day, if the status is 已接单,
		/// 已接单待处理 or 已处理已反馈. A null time gives false.
		/// </summary>
		private bool IsTimeOut(DateTime? complaintTime, ComplatintLevel complatintLevel, ComplaintProcessStatus complaintProcessStatus, int completeCostTime)
		{
			if (complaintTime != null)
			{
				switch (complatintLevel)
				{
					case ComplatintLevel.A类:
						if (complaintTime.Value.AddHours(completeCostTime) < DateTime.Now && (complaintProcessStatus == ComplaintProcessStatus.已接单 || complaintProcessStatus == ComplaintProcessStatus.已接单待处理 || complaintProcessStatus == ComplaintProcessStatus.已处理已反馈))
						{
							return true;
						}
						break;
					case ComplatintLevel.B类:
						if (complaintTime.Value.AddHours(completeCostTime) < DateTime.Now && (complaintProcessStatus == ComplaintProcessStatus.已接单 || complaintProcessStatus == ComplaintProcessStatus.已接单待处理 || complaintProcessStatus == ComplaintProcessStatus.已处理已反馈))
						{
							return true;
						}
						break;
				}
			}
			return false;
		}

		/// <summary>
		/// Level is B only when ComplaintLevel is exactly "B类"; any other value counts as A. The
		/// first station with ComplaintFlag 0 decides the result. Its processing time is compared
		/// with the complaint's apply-end record time when one exists, or with now otherwise.
		/// </summary>
		private bool InitTimeOutApplyData(ComplaintProblemInfo complaintProblemInfo)
		{
			DataTable dtType = CrmBaseDataService.FindAllSmallProblem();
			DateTime? nowTime = DateTime.Now;
			if (dtType != null && dtType.Rows.Count > 0)
			{
				var stationList = ServiceInvoker.Invoke<IComplaintConsultService, IList<ComplaintStationInfo>>(service =>
							service.FindComplaintStation(complaintProblemInfo.Id)
							, ModuleName.CRM);

				var crmComplaintApplyEnd = new CrmComplaintApplyEndCriterion { ComplaintId = complaintProblemInfo.Id };
				var crmComplaintApplyEndInfo = ServiceInvoker.Invoke<IComplaintConsultService, CrmComplaintApplyEndInfo>(service =>
					service.FindComplaintApplyByComplaintId(crmComplaintApplyEnd)
					, ModuleName.CRM);
				var level = ComplatintLevel.A类;
				if (complaintProblemInfo.ComplaintLevel == "B类")
				{
					level = ComplatintLevel.B类;
				}
				var state = EnumHelper.GetEnumByValue<ComplaintProcessStatus>(complaintProblemInfo.StateId);
				int complaintCompleteCostTime = complaintProblemInfo.ApplyCompleteCostTimeValue;
				if (stationList != null && stationList.Count > 0)
				{
					foreach (var itm in stationList)
					{
						if (itm.ComplaintFlag == 0)
						{
							if (crmComplaintApplyEndInfo != null)
							{
								return IsApplyTimeOut(crmComplaintApplyEndInfo.ApplyTime, level, state, itm.ProcessTime, complaintCompleteCostTime);
							}
							return IsApplyTimeOut(null, level, state, itm.ProcessTime, complaintCompleteCostTime);
						}
					}
				}
			}
			return false;
		}
		/// <summary>
		/// 客户复投
		/// </summary>
		/// <param name="applyTime">申请人完结时间</param>
		/// <param name="complatintLevel">投诉等级</param>
		/// <param name="complaintProcessStatus">投诉状态</param>
		/// <param name="dutyProcessTime">责任网点处理时间</param>
		/// <param name="applyCompleteCostTime">申请完结时间</param>
		private bool IsApplyTimeOut(DateTime? applyTime, ComplatintLevel complatintLevel, ComplaintProcessStatus complaintProcessStatus, DateTime? dutyProcessTime, int applyCompleteCostTime)
		{
			if (applyTime != null)
			{
				switch (complatintLevel)
				{
					case ComplatintLevel.A类:
						if ((dutyProcessTime.Value.AddHours(applyCompleteCostTime)) < applyTime && (complaintProcessStatus == ComplaintProcessStatus.已接单 || complaintProcessStatus == ComplaintProcessStatus.已接单待处理 || complaintProcessStatus == ComplaintProcessStatus.已处理已反馈))
						{
							return true;
						}
						break;
					case ComplatintLevel.B类:
						if ((dutyProcessTime.Value.AddHours(applyCompleteCostTime)) < applyTime && (complaintProcessStatus == ComplaintProcessStatus.已接单 || complaintProcessStatus == ComplaintProcessStatus.已接单待处理 || complaintProcessStatus == ComplaintProcessStatus.已处理已反馈))
						{
							return true;
						}
						break;
				}
			}
			else
			{
				switch (complatintLevel)
				{
					case ComplatintLevel.A类:
						if (dutyProcessTime.Value.AddHours(applyCompleteCostTime) < DateTime.Now && (complaintProcessStatus == ComplaintProcessStatus.已接单 || complaintProcessStatus == ComplaintProcessStatus.已接单待处理 || complaintProcessStatus == ComplaintProcessStatus.已处理已反馈))
						{
							return true;
						}
						break;
					case ComplatintLevel.B类:
						if (dutyProcessTime.Value.AddHours(applyCompleteCostTime) < DateTime.Now && (complaintProcessStatus == ComplaintProcessStatus.已接单 || complaintProcessStatus == ComplaintProcessStatus.已接单待处理 || complaintProcessStatus == ComplaintProcessStatus.已处理已反馈))
						{
							return true;
						}
						break;
				}
			}

			return false;
		}

		/// <summary>
		/// Opens the add-station dialog with the current complaint and its assist list. On OK, it
		/// records an update-history line such as "新增被介入网点" plus code/name, saves through the
		/// service and rebinds the grid to a fresh fetch.
		/// </summary>
		private void btnAddAssistStation_Click(object sender, EventArgs e)
		{
			var frmAddAssistStation = new FrmAddAssistStation();
			frmAddAssistStation.ComplaintProblemInfo = this.ComplaintProblemInfo;
			frmAddAssistStation.ComplaintStationAssistList = this.ComplaintProblemInfo.ComplaintStationAssistList;
			if (frmAddAssistStation.ShowDialog() == DialogResult.OK)
			{
				//更新修改历史
				ComplaintProblemInfo.ComplaintUpdateHistory = new ComplaintUpdateHistory();
				var complaintAssist = frmAddAssistStation.ComplaintStationAssist;
				ComplaintProblemInfo.ComplaintUpdateHistory.UpdateContent = "新增被介入网点" + complaintAssist.LiablityStationCode +
				                                                            "/" + complaintAssist.LiablityStationName + ";";
				ServiceInvoker.Invoke<IComplaintConsultService>(service =>
				{
					service.AddStationActiveAssist(this.ComplaintProblemInfo, complaintAssist);
					var newComplaintProblemInf = service.GetComplaintProblemById(ComplaintProblemInfo.Id);
					gcComplaintStation.DataSource = newComplaintProblemInf.ComplaintStationAssistList;
				}
				   , ModuleName.CRM);
			}
			// Runs whether or not the dialog returned OK. It refetches the complaint, replaces
			// ComplaintProblemInfo and rebinds the grid again.
			InitComplaintStation(this.ComplaintProblemInfo);
		}
    }
}
