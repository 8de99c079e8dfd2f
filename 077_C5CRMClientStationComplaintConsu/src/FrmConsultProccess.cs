/*
 * Handles a single station consultation across three tabs. ProcessConsult loads one
 * ComplaintProblemInfo into the embedded controls. Events from those controls then drive the other
 * tabs: choosing a waybill queries it on tab 1, and clicking a waybill result or station details
 * fills tab 2. Replying or completing closes the form, which raises FrmConsultProcessClosing.
 */
using System;
using System.Windows.Forms;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.StationComplaintConsult
{
	/// <summary>
	/// 客服专员> 网点咨询处理
	/// </summary>
	public partial class FrmConsultProccess : FrmBase
	{
		public FrmConsultProccess()
		{
			InitializeComponent();

			ucStationConsult1.HideControl();
		}

		public FrmConsultProccess(string title)
			: this()
		{
			Text = title;

            // Both events close the form, which triggers FormClosing and so notifies
            // FrmConsultProcessClosing subscribers.
            ucStationRegisterReply1.Replayed += ColseThisTab;
            ucStationRegisterReply1.Completed += ColseThisTab;
			ucStationRegisterReply1.BindOftenLanguageConfig(20);

			ucStationConsult1.DoSelectBillEvent += SelectWaybillNo;
			ucWaybillNoSelectNo1.DoClickEvent += SetStationOtherInfo;
			ucStationInfoSelect1.DoDetailsEvent += SetStationDetails;
		}

		public void ShowEdit(string waybillNo)
		{
			var frmMainBase = FrmMainParent.GetFrmMain;
			// LoadView runs on the main form's UI thread through Invoke, so ShowEdit may be called
			// from a worker thread; Invoke blocks until loading finishes.
			MethodInvoker methodInvoker = delegate
				{
					frmMainBase.LoadView(this, waybillNo, 5);
				};
			frmMainBase.Invoke(methodInvoker);
		}

        private void ColseThisTab()
        {
            this.Close();
        }

		private void SetStationOtherInfo(StationDataCriterion criterion)
		{
			try
			{
				// Index 2 is xtpStation, the third page added to xtraTabControl1.
				xtraTabControl1.SelectedTabPageIndex = 2;
				ucStationInfoSelect1.SelectStationInfo(criterion);
			}
			catch (Exception exception)
			{
				CommonUI.HandleUIException(exception);
			}
		}

		private void SetStationDetails(StationDataInfo stationDataInfo)
		{
			try
			{
				xtraTabControl1.SelectedTabPageIndex = 2;
				ucSendRangeSelect1.SetData(stationDataInfo);
			}
			catch (Exception exception)
			{
				CommonUI.HandleUIException(exception);
			}
		}

		private void SelectWaybillNo(string waybillNo)
		{
			try
			{
				ShowProgress("查询中，请稍后……");

				// Index 1 is xtpWayBillSelect; progress is hidden in finally even when the query
				// throws.
				xtraTabControl1.SelectedTabPageIndex = 1;

				var resultInfo = ucWaybillNoSelectNo1.SelectWaybillNo(waybillNo);
				ucWaybillBaseInfo1.SetBillBaseAndProblemInfo(resultInfo);
			}
			catch (Exception exception)
			{
				CommonUI.HandleUIException(exception);
			}
			finally
			{
				HideProgress();
			}
		}

		public void ProcessConsult(ComplaintProblemInfo complaintProblemInfo)
		{
			// The Id loads the consult record and the reply history, while the whole object goes
			// to the details and reply controls.
			ucStationConsult1.GetConsultById(complaintProblemInfo.Id);
			ucStationConsult1.HideUcConsultCombox(true);

			ucStationRegisterReplyList1.GetComplaintStationReplay(complaintProblemInfo.Id);
			ucRegisterDetails1.SetComplaintProblemData(complaintProblemInfo);
			ucStationRegisterReply1.ComplaintProblemInfo = complaintProblemInfo;

			// Once hidden here, grpAddRemark is not shown again by this form.
			ucStationConsult1.VisibleButton(false);
			//处理结果
			if (complaintProblemInfo.StateId == 60)
			{
				//全部处理完成
				grpAddRemark.Visible = false;
			}
		}

		public event Action FrmConsultProcessClosing;

		private void OnFrmConsultProcessClosing()
		{
			// The check skips raising the event when nothing has subscribed.
			if (FrmConsultProcessClosing != null)
			{
				FrmConsultProcessClosing();
			}
		}

		private void FrmConsultProcess_FormClosing(object sender, FormClosingEventArgs e)
		{
			OnFrmConsultProcessClosing();
		}
	}
}
