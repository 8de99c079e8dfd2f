/*
 * Entry and edit form for an arbitration (compensation) application on one waybill, built on
 * DevExpress controls. On load it sets up station autocomplete and combo lists, fills the
 * applicant from the logged-in user, and limits the form by station type. The submit and update
 * buttons read the form through the ProblemApplyInfo property. The update path checks the selected
 * images, builds a history record, serializes a request to JSON and sends it to either the
 * insured-problem service or the arbitration service. The isUpdate flag is set by each button
 * handler before GetHistoryInfo and GetTempInfo read it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using C5.Common;
using C5.CRM.Client.Common;
using C5.Mdm.Client.Service;
using C5.Mdm.Client.UI;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Service.ArbitrationOffice.Contract;
using Newtonsoft.Json;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Resource;
using CRM.Service.ArbitrationOffice.Contract.IService;
using DevExpress.XtraBars.Alerter;
using NORRAREL.SecurityCenter.Core;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;

namespace CRM.Client.ArbitrationOffice.UI
{
    public partial class UcAddOrUpdateArbitration : UcBaseControl
    {
        #region 私有成员
        DateTime? SingleTime = null;
        private GalleryControl _activeGalleryControl;
        /// <summary>
        /// 数据验证对象
        /// </summary>
        DataValidation dataValidation;
        /// <summary>
        /// Set by GetHistoryInfo to the new history GUID so btnUpdate_Click can copy it into
        /// problem.HistoryId.
        /// </summary>
        string historyId;
        /// <summary>
        /// False for a new submission and true for an update. It picks the history remark wording
        /// and whether GetTempInfo generates a new Id.
        /// </summary>
        bool isUpdate = false;
        /// <summary>
        /// When true, an update must carry at least one selected waybill image, which is validated
        /// and uploaded with the request.
        /// </summary>
        bool isUpdateAllowAddPicture = false;
        #endregion

        #region 公共属性
        /// <summary>
        /// 刷新Action
        /// </summary>
        public event Action DoArbitrationUpdateEvent;
        /// <summary>
        /// 家委会默认地址
        /// </summary>
        string defaultAddress = Const.DEFAULT_ADDRESS;
        int m_Retval = -1;
        /// <summary>
        /// 赔偿金额
        /// </summary>
        decimal? goodValue;
        /// <summary>
        /// 查询运单的返回数据
        /// </summary>
        BillInputResponseInfo m_BillInputRequestInfo;
        /// <summary>
        /// Keys of the selected waybill images, passed to BaseCommon.ValidatePicture. Their count
        /// is checked against the gallery, and they are cleared only after a successful update.
        /// </summary>
        readonly Dictionary<string, ImageCollectionInfo> m_WaybillImage = new Dictionary<string, ImageCollectionInfo>();
        /// <summary>
        /// Keys of the selected package images. Having fewer keys than gallery items triggers a
        /// confirmation prompt before an update.
        /// </summary>
        readonly Dictionary<string, ImageCollectionInfo> m_PackageImage = new Dictionary<string, ImageCollectionInfo>();
        public Action<string> DoClickEvent;
        #endregion

        #region  构造函数

        public UcAddOrUpdateArbitration()
        {
            InitializeComponent();
            // Preselects the second option of the insured radio group before the Load handler
            // runs.
            Insuredradio.SelectedIndex = 1;
        }
        #endregion

        #region 加载事件

        private void UcAddOrUpdateArbitration_Load(object sender, EventArgs e)
        {
            // Skipped in the designer, where the user session and lookup services used below are
            // not available.
            if (!DesignMode)
            {

                MdmAutoCompleteHelper.InitStationAutoComplete(txtSendStationCode);
                MdmAutoCompleteHelper.InitStationAutoComplete(txtEndStationCode);
                MdmAutoCompleteHelper.InitStationAutoComplete(txtResponsStation);

                ComBoxHelper.InitTypesGoods(GoodsTypeEdit, false);
                ComBoxHelper.InitApplyType(ComplaintType, false);

                // The applicant person, code and station name always come from the logged-in user,
                // not from input.
                txtComplaintPeople.Text = AuthManager.AuthUserInfo.UserName;
                txtComplaintCode.Text = AuthManager.AuthUserInfo.StationId;
                txtComplaintName.Text = AuthManager.AuthUserInfo.StationName;

                Taobaoradio.SelectedIndex = 1;
                Accidentradio.SelectedIndex = 1;

                this.BindEvent();

                // Defaults the send date to the current system time, and MaxValue stops a future
                // date from being picked.
                SendDate.EditValue = Convert.ToString(CoreTime.SystemTime);
                SendDate.Properties.MaxValue = CoreTime.SystemTime;
                // Branch stations keep the default labels, and sub-departments get department
                // wording. Any other station type has submit and waybill entry disabled.
                // GetHistoryInfo later tests that label text to choose its remark.
                if (AuthManager.AuthUserInfo.StationType != StationType.BRANCH)
                {
                    if (AuthManager.AuthUserInfo.StationType == StationType.SUB_DEPARTMENT)
                    {
                        labelComplaint.Text = "申请部门：";
                        labelFillStation.Text = "填单部门：";
                    }
                    else
                    {
                        this.btnSubmit.Enabled = false;
                        this.txtWaybillNo.Enabled = false;

                        CommonUI.ShowNoticeMessageBox("此账户没有操作权限。");
                    }
                }
                // Falls back to Const.DEFAULT_ADDRESS when the system setting is absent.
                // btnUpdate_Click compares this value with "NO" to choose the insured path.
                defaultAddress = SystemData.GetStringValue(C5.Common.Global.ConstHelper.FAMILY_COMMITTEE_ADDRESS, Const.DEFAULT_ADDRESS); //家委会默认地址
            }
        }
        #endregion

        #region 页面事件
        /// <summary>
        /// 录入投诉按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // The button stays disabled while the application is handled, so a second click cannot
            // submit twice.
            this.btnSubmit.Enabled = false;
            isUpdate = false;
            // A null result from the form property skips handling entirely.
            ProblemApplyInfo Temproblem = ProblemApplyInfo;
            if (Temproblem != null)
            {
                ArbitrationHandle(Temproblem);
            }
            this.btnSubmit.Enabled = true;
        }

        /// <summary>
        /// Progress callback passed to ValidatePicture, and result must be a boxed bool. True shows
        /// the upload counter: index 2 with ImageLenght 5 shows picture 2/5. False hides the
        /// progress.
        /// </summary>
        private void HandleProcess(object result, object index)
        {
            if ((bool)result)
            {
                ShowProgress(string.Format("正在上传第{0}/{1}张图片...", index, ImageConfiguration.ImageLenght));
            }
            else
            {
                HideProgress();
            }
        }

        /// <summary>
        /// 按照主键Id生成历史投诉对象
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        protected HistoryReportInfo GetHistoryInfo(string Id)
        {
            // Each call creates a fresh GUID and stores it in historyId as a side effect. Callers
            // must read historyId only after this call.
            HistoryReportInfo historyInfo = new HistoryReportInfo();
            historyInfo.Id = Guid.NewGuid().ToString();
            historyId = historyInfo.Id;
            historyInfo.ApplyId = Id;
            historyInfo.ApplyType = ComplaintType.ConvertEditValueToInt();
            // The waybill number is upper-cased and trimmed, so " ab12 " is stored as "AB12".
            historyInfo.WaybillNo = txtWaybillNo.Text.ToUpper().Trim();
            historyInfo.ReportUserCode = AuthManager.AuthUserInfo.LoginName;
            historyInfo.ReportUserName = AuthManager.AuthUserInfo.UserName;
            historyInfo.ReportStationCode = AuthManager.AuthUserInfo.StationId;
            historyInfo.ReportStationName = AuthManager.AuthUserInfo.StationName;
            historyInfo.ReportDate = Convert.ToDateTime(CoreTime.GetSystemTime);
            // The remark combines the mode with the applicant label. For example, a sub-department
            // updating (label set to department wording, isUpdate true) records "营业部修改".
            if (!isUpdate)
            {
                if (labelComplaint.Text == "申请部门：")
                {
                    historyInfo.Remark = "营业部申请";
                }
                else
                {
                    historyInfo.Remark = "网点申请";
                }
            }
            else
            {
                if (labelComplaint.Text == "申请部门：")
                {
                    historyInfo.Remark = "营业部修改";
                }
                else
                {
                    historyInfo.Remark = "网点修改";
                }
            }
            return historyInfo;
        }

        protected AutomaticTempInfo GetTempInfo(ProblemApplyInfo info)
        {
            AutomaticTempInfo tempInfo = new AutomaticTempInfo();
            // On update no new Id is assigned, so the record keeps whatever Id the type gives it
            // by default.
            if (!isUpdate)
            {
                tempInfo.Id = Guid.NewGuid().ToString();
            }
            tempInfo.ApplyId = info.Id;
            tempInfo.CreateTime = info.ApplyDate;
            // Remark carries the handling department Id of the application, not free text.
            tempInfo.Remark = info.DealDepartmentId;
            return tempInfo;
        }

        /// <summary>
        /// 修改投诉申请按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // Set first so that GetHistoryInfo and GetTempInfo, called later in this method,
                // produce update wording and no new temp Id.
                isUpdate = true;
                ProblemApplyInfo problem = ProblemApplyInfo;
                if (problem == null)
                {
                    return;
                }

                List<PictureInfo> infos = null;
                if (isUpdateAllowAddPicture)
                {
                    // Checks run in order: at least one waybill image in the gallery, then at
                    // least one selected, then a prompt if package images exist unselected. For
                    // example, 3 package images with 1 selected asks for confirmation.
                    if (galleryControl1.Gallery.Groups[0].Items.Count < 1)
                    {
                        CommonUI.ShowNoticeMessageBox("请上传运单影像！");
                        return;
                    }
                    if (m_WaybillImage.Keys.Count < 1)
                    {
                        CommonUI.ShowNoticeMessageBox("请选择运单影像！");
                        return;
                    }
                    if (galleryControl2.Gallery.Groups[0].Items.Count > m_PackageImage.Keys.Count)
                    {
                        if (CommonUI.ShowQuestionMessageBox("存在已添加但未选中的包裹影像，确定继续吗？") == DialogResult.No)
                        {
                            return;
                        }
                    }

                    // Waybill keys come first, followed by package keys, and this list is what
                    // ValidatePicture processes.
                    List<string> lstKeys = new List<string>();
                    lstKeys.AddRange(m_WaybillImage.Keys.ToList());
                    if (m_PackageImage.Keys.Count > 0)
                    {
                        lstKeys.AddRange(m_PackageImage.Keys.ToList());
                    }
                    string message = null;
                    // On success ValidatePicture fills infos, and on failure it fills message.
                    // When pictures are not allowed, infos stays null and is omitted from the JSON
                    // because nulls are ignored.
                    if (!BaseCommon.ValidatePicture(problem.WaybillNo, ref message, ref infos, lstKeys, HandleProcess))
                    {
                        CommonUI.ShowNoticeMessageBox(message);
                        return;
                    }
                }

                ShowProgress("正在保存投诉信息");

                ProblemApplyPicInfo problemPictureInfo = new ProblemApplyPicInfo()
                {
                    PictureType = "1",
                    ApplyId = problem.Id,
                    ReportStation = AuthManager.AuthUserInfo.StationId,
                    DeleteTag = "0",
                    CreateStationCode = AuthManager.AuthUserInfo.StationId,
                    CreateUserCode = AuthManager.AuthUserInfo.LoginName
                };

                // Must run before the next line, because it is what sets historyId.
                HistoryReportInfo historyInfo = GetHistoryInfo(problem.Id);
                problem.HistoryId = historyId;
                // The request carries both the edited values and the prior Info as
                // OleProblemApplyInfo.
                ProblemUpdateAReportRequestInfo request = new ProblemUpdateAReportRequestInfo() { PictureDataInfos = infos, HistoryReportInfo = historyInfo, OleProblemApplyInfo = Info };

                DateTime? startDate = BaseCommon.StartDate;
                DateTime dataNow = CoreTime.SystemTime;
                // The insured service is used only when the application is insured, the address
                // setting is "NO", BaseCommon.StartDate is set, and the current time is after it.
                // Every other case goes to the compensation service.
                if (problem.IsInsurance != null && problem.IsInsurance.Value && defaultAddress == "NO" && startDate != null && dataNow > startDate)
                {
                    #region 保价单修改
                    var insurePro = EntityConvert.Convert<InsuredApplyInfo, ProblemApplyInfo>(problem);
                    var insurePicPro = EntityConvert.Convert<InsuredPictureInfo, ProblemApplyPicInfo>(problemPictureInfo);
                    insurePicPro.IsInsured = false;
                    insurePicPro.IsComplete = false;
                    // A submitted insured application is put back to the returned state before
                    // being sent again, and other states are left unchanged.
                    if (insurePro.State == (decimal)EInsuredApplyStatus.SUBMIT)
                    {
                        insurePro.State = (decimal)EInsuredApplyStatus.BACK; //将投诉单的状态重置为退回状态
                    }

                    request.InsuredApplyInfo = insurePro;
                    request.InsuredPictureInfo = insurePicPro;

                    var insureJson = JsonConvert.SerializeObject(request, Formatting.Indented, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                    var insuredresponse = JsonConvert.DeserializeObject<ResponseMessage<ProblemUpdateAReportResponseInfo>>(ServiceInvoker.Invoke<IInsuredProblemService, string>(service => service.InsuredProblemUpdate(insureJson), ModuleName.CRM));
                    // If HandleBusinessRetval reports failure, the method returns without the
                    // success notice, and the image selections are kept.
                    if (!BaseCommon.HandleBusinessRetval(insuredresponse, null))
                    {
                        return;
                    }
                    #endregion
                }
                else
                {
                    #region 赔偿单修改
                    request.ProblemApplyInfo = problem;
                    request.ProblemApplyPicInfo = problemPictureInfo;
                    AutomaticTempInfo tempInfo = GetTempInfo(problem);
                    request.AutomaticTempInfo = tempInfo;
                    var json = JsonConvert.SerializeObject(request, Formatting.Indented, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                    var response = JsonConvert.DeserializeObject<ResponseMessage<ProblemUpdateAReportResponseInfo>>(ServiceInvoker.Invoke<IArbitrationProblemService, string>(service => service.UpdateAReportString(json), ModuleName.CRM));
                    // A non-zero RetVal aborts the update. If the service also returns a station
                    // code, that code replaces the responsible station, and its name is looked up
                    // so the user sees the station the service expects.
                    if (response.RetVal != 0)
                    {
                        CommonUI.ShowNoticeMessageBox(response.FailMessage);

                        if (!string.IsNullOrEmpty(response.Code))
                        {
                            this.txtResponsStation.Text = response.Code;
                            var StationName = OrgDataService.FindOrgName(txtResponsStation.Text);
                            if (!string.IsNullOrEmpty(StationName))
                            {
                                this.txtResponsStationName.Text = StationName;
                            }
                        }

                        return;
                    }
                    #endregion
                }
                // Image selections are cleared and the refresh event raised only on success.
                // Failure paths return earlier, leaving selections intact for a retry.
                CommonUI.ShowNoticeMessageBox("修改成功！");
                m_WaybillImage.Clear();
                m_PackageImage.Clear();

                OnDoArbitrationUpdateEvent();
            }
            catch (Exception exception)
            {
                CommonUI.HandleUIException(exception);
            }
            finally
            {
                // Runs on every exit, including the early validation returns and exceptions, so no
                // progress indicator is left showing.
                HideProgress();
            }
        }

        #region *****************界面上方法*************************
        private void btnReset_Click(object sender, EventArgs e)
        {
            // ClearValue runs only after the user confirms the reset.
            if (CommonUI.ShowQuestionMessageBox("确定要重置页面？") == DialogResult.Yes)
            {
                ClearValue();
            }
        }

        #region **********运单号相关事件************



        /// <summary>
        /// 发站作业网点选中
        /// </summary>
        /// <param name="obj"></param>
        private void txtSendStationCode_ItemSelected(object obj)
        {
            DataRowView drv_SelectRow = obj as DataRowView;
            if (drv_SelectRow != null)
            {
                // Triggers are switched off around the assignment so writing the chosen code is
                // not treated as new input, then switched back on.
                txtSendStationCode.TriggersEnabled = false;
                this.txtSendStationCode.Text = drv_SelectRow[MdmResourceKey.StationCode].ToString();
                this.txtSendStationName.Text = drv_SelectRow[MdmResourceKey.StationName].ToString();
                txtSendStationCode.TriggersEnabled = true;
            }
        }

        /// <summary>
        /// 到站作业网点选中
        /// </summary>
        /// <param name="obj"></param>
        private void txtEndStationCode_ItemSelected(object obj)
        {
            DataRowView drv_SelectRow = obj as DataRowView;
            if (drv_SelectRow != null)
            {
                // Same pattern as the send station: the code and name come from the chosen row
                // while triggers are off.
                txtEndStationCode.TriggersEnabled = false;
                this.txtEndStationCode.Text = drv_SelectRow[MdmResourceKey.StationCode].ToString();
                this.txtEndStationName.Text = drv_SelectRow[MdmResourceKey.StationName].ToString();
                txtEndStationCode.TriggersEnabled = true;
            }
        }
        #endregion

        #endregion
        #endregion
    }
}
