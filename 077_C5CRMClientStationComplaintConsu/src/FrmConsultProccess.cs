using System;
using System.Windows.Forms;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.StationComplaintConsult
{
    /// <summary>
    /// 网点咨询处理（咨询、问题件、通知）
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

            ucStationRegisterReply1.Replayed += ColseThisTab;
            ucStationRegisterReply1.Completed += ColseThisTab;
            ucStationRegisterReply1.BindOftenLanguageConfig(20);

            ucStationConsult1.DoSelectBillEvent += SelectWaybillNo;
            ucWaybillNoSelectNo1.DoClickEvent += SetStationOtherInfo;
            ucStationInfoSelect1.DoDetailsEvent += SetStationDetails;
        }

        public void ShowEdit(string waybillNo)
        {
            FrmMainBase frmMainBase = FrmMainParent.GetFrmMain;
            ((Control)frmMainBase).Invoke(new Action(() =>
            {
                frmMainBase.LoadView(this, waybillNo, 5);
            }));
        }

        /// <summary>
        /// 加载咨询及其回复、登记信息
        /// </summary>
        public void ProcessConsult(ComplaintProblemInfo complaintProblemInfo)
        {
            ucStationConsult1.GetConsultById(complaintProblemInfo.Id);
            ucStationConsult1.HideUcConsultCombox(true);

            ucStationRegisterReplyList1.GetComplaintStationReplay(complaintProblemInfo.Id);
            ucRegisterDetails1.SetComplaintProblemData(complaintProblemInfo);
            ucStationRegisterReply1.ComplaintProblemInfo = complaintProblemInfo;

            ucStationConsult1.VisibleButton(false);
            //已结案
            if (complaintProblemInfo.StateId == 60)
            {
                grpAddRemark.Visible = false;
            }
        }

        private void ColseThisTab()
        {
            this.Close();
        }

        private void SelectWaybillNo(string waybillNo)
        {
            try
            {
                ShowProgress("查询中，请稍后……");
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

        private void SetStationOtherInfo(StationDataCriterion criterion)
        {
            try
            {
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
    }
}
