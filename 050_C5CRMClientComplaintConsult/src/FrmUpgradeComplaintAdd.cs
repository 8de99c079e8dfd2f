/*
 * Hosts an upgrade-complaint editor on the first tab, a waybill lookup on the second and station
 * details on the third, and relays events between them. A waybill chosen in the complaint editor
 * or typed in the text box switches to the lookup tab and fills the bill details. Clicking in the
 * waybill grid opens the station tab, and picking a station fills the send-range control. A
 * successful save sets IsNeedRefresh for the caller to read after the form closes.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.ComplaintConsult
{
    public partial class FrmUpgradeComplaintAdd : Form
    {
        /// <summary>
        /// Accepts 1 to 17 uppercase letters or digits only; for example "AB123" matches, while
        /// "AB-1" fails on the hyphen and an 18-character number fails on length.
        /// </summary>
        private System.Text.RegularExpressions.Regex RegexWaybillNo = new System.Text.RegularExpressions.Regex(@"^([A-Z0-9]{1,17})$");

        public FrmUpgradeComplaintAdd()
        {
            InitializeComponent();
            // The editor is set to add mode, product-upgrade type and the wait-commit-filing
            // status before its phrase configuration is bound with that same status as an int.
            ucUpgradeComplaint1.EditStatus = UserControls.EditStatus.Add;
            ucUpgradeComplaint1.ComplaintType = C5.CRM.Common.ComplaintType.ProductUpgrade;
            ucUpgradeComplaint1.ComplaintProcessStatus = C5.CRM.Common.ComplaintProcessStatus.WaitCommitFiling;
            ucUpgradeComplaint1.UsePosition = UserControls.UsePosition.Front;
            ucUpgradeComplaint1.AfterAdd = UserControls.AfterAdd.Edit;
            ucUpgradeComplaint1.BindOftenLanguageConfig((int)C5.CRM.Common.ComplaintProcessStatus.WaitCommitFiling);
            ucUpgradeComplaint1.BtnSaveData += new Action(ucUpgradeComplaint1_BtnSaveData);

            // The complaint editor's bill request goes straight to SelectWaybillNo.
            ucUpgradeComplaint1.DoSelectBillEvent += new Action<string>(SelectWaybillNo);
            ucWaybillNoSelect1.DoHideBtnEvent += new Action<DevExpress.XtraGrid.Columns.GridColumnCollection>(HideBtn);
            ucWaybillNoSelect1.DoClickEvent += new Action<C5.CRM.Service.Contract.Model.StationDataCriterion>(SetStationOtherInfo);

            ucStationInfoSelect1.DoDetailsEvent += new Action<C5.CRM.Service.Contract.Model.StationDataInfo>(SetStationDetails);
        }

        bool isNeedRefresh;
        public bool IsNeedRefresh
        {
            get
            {
                return isNeedRefresh;
            }
            set
            {
                isNeedRefresh = value;
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        void ucUpgradeComplaint1_BtnSaveData()
        {
            try
            {
                // When validation fails, nothing is saved and IsNeedRefresh keeps its value.
                if (!ucUpgradeComplaint1.ValidationData())
                {
                    return;
                }
                ucUpgradeComplaint1.SaveData();
                // This is set only after SaveData returns; if it throws, the handler below reports
                // the error and the flag stays unchanged.
                IsNeedRefresh = true;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 外部选择运单号
        /// </summary>
        /// <param name="waybillNo"></param>
        private void SelectWaybillNo(string waybillNo)
        {
            // Index 1 is the second tab, the waybill lookup page, so the user sees the result.
            xtraTabControl1.SelectedTabPageIndex = 1;
            txtWaybillNo.Text = waybillNo;
            // The bill returned by the lookup grid is passed on so the detail panel below shows
            // the same waybill.
            var bill = ucWaybillNoSelect1.SelectWaybillNo(waybillNo);
            ucWaybillBaseInfo2.SetBillBaseAndProblemInfo(bill);
        }
        /// <summary>
        /// 外部选择运单号
        /// </summary>
        /// <param name="waybillNo"></param>
        void ucUpgradeComplaint1_DoSelectBillEvent(string waybillNo)
        {
            SelectWaybillNo(waybillNo);
        }

        /// <summary>
        /// 设置场地明细
        /// </summary>
        /// <param name="stationDataInfo"></param>
        void SetStationDetails(C5.CRM.Service.Contract.Model.StationDataInfo stationDataInfo)
        {
            try
            {
                ucSendRangeSelect1.SetData(stationDataInfo);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        /// <summary>
        /// 设置其它场地信息
        /// </summary>
        /// <param name="criterion"></param>
        void SetStationOtherInfo(C5.CRM.Service.Contract.Model.StationDataCriterion criterion)
        {
            try
            {
                // Brings the station tab forward before loading, so the query result is visible.
                xtraTabControl1.SelectedTabPage = xtraTabPage3;
                ucStationInfoSelect1.SelectStationInfo(criterion);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 隐藏-添加到大客户
        ///       添加到免拆标准
        ///       添加到免封标准
        /// </summary>
        /// <param name="colums"></param>
        private void HideBtn(DevExpress.XtraGrid.Columns.GridColumnCollection colums)
        {
            // A null collection is ignored; any column other than the three names keeps its
            // visibility.
            if (colums != null)
            {
                for (var i = 0; i < colums.Count; i++)
                {
                    switch (colums[i].Name)
                    {
                        case "addToKeyAccount":
                            colums[i].Visible = false;
                            break;
                        case "addToOutOfPack":
                            colums[i].Visible = false;
                            break;
                        case "addToPutOffCut":
                            colums[i].Visible = false;
                            break;
                    }
                }
            }
        }

        #region 显示进度条
        public void ShowProgress()
        {
            if (this.ParentForm != null)
                this.ParentForm.Enabled = false;
            // The parent form is disabled here and again inside the queued delegate of the
            // overload.
            ShowProgress("处理中，请稍候");
        }
        public void ShowProgress(string msg)
        {
            // BeginInvoke queues the splash work on the UI thread instead of running it at once,
            // so a call from another thread can use this method.
            this.BeginInvoke(new EventHandler(delegate
            {
                if (this.ParentForm != null)
                    this.ParentForm.Enabled = false;
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WaitingForm), false, false);
                DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormDescription(msg);
            }));
        }
        public void HideProgress()
        {
            // Also queued through BeginInvoke, so this runs after any ShowProgress delegate that
            // was queued earlier and re-enables the parent form.
            this.BeginInvoke(new EventHandler(delegate
            {
                if (this.ParentForm != null)
                    this.ParentForm.Enabled = true;
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
            }));
        }
        #endregion

        private void btnSelectBillNo_Click(object sender, EventArgs e)
        {
            // Empty text skips validation and reaches the lookup as null.
            if (!String.IsNullOrEmpty(txtWaybillNo.Text))
            {
                // Text starting with AppConst.SPBSTR bypasses the pattern check; all other text
                // must match RegexWaybillNo after trimming and upper-casing, so "ab12 " becomes
                // "AB12" and passes.
                if (!txtWaybillNo.Text.Trim().ToUpper().StartsWith(C5.CRM.Common.AppConst.SPBSTR) &&
                    !RegexWaybillNo.IsMatch(txtWaybillNo.Text.Trim().ToUpper()))
                {
                    CommonUI.ShowNoticeMessageBox("请输入大写字母或者数字类型的运单号");
                    txtWaybillNo.Focus();
                    txtWaybillNo.SelectAll();
                    return;
                }
            }
            ShowProgress("正在处理数据请稍后...");
            // Whitespace-only text is sent as null, and any other text is sent trimmed and
            // upper-cased.
            SelectWaybillNo(String.IsNullOrWhiteSpace(txtWaybillNo.Text) ? null : txtWaybillNo.Text.Trim().ToUpper());
            HideProgress();
        }
    }
}
