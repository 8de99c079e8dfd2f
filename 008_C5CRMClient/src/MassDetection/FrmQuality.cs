/*
 * Shows one complaint or order together with the deduction items of a quality group, lets the user
 * tick items and add remarks, and submits a quality record with the ticked details. ShowEdit must
 * be called first: it stores the case, type and group that loading and submitting read. Loading
 * also looks up an existing quality record for the case and pre-ticks its items and remarks. On
 * submit the score is 100 minus the scores of the ticked items, the record is saved with a new
 * status, RefeshData is raised and the form closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using C5.CRM.Client.MassDetection.Dao;
using C5.CRM.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Common;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.MassDetection
{
    /// <summary>
    /// 质检(投诉件质检、复检、查看)
    /// </summary>
    public partial class FrmQuality : FrmBase
    {
        /// <summary>
        /// 质检提交后刷新列表
        /// </summary>
        public event Action<object, EventArgs> RefeshData;

        /// <summary>
        /// Set by ShowEdit and read on submit. A null case disables the commit button, so submit
        /// never runs without a case.
        /// </summary>
        private QualityAcceptQuery _qualityAcceptQuery;
        private QualityCode _qualityCode;
        private int _qualityType;
        /// <summary>
        /// The grid's data source. It starts empty so that the score and the commit filter work
        /// before anything has loaded.
        /// </summary>
        private IList<QualitySmallTypeInfo> _smallTypes = new List<QualitySmallTypeInfo>();

        public FrmQuality()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 打开质检
        /// </summary>
        /// <param name="qualityAcceptQuery">投诉件</param>
        /// <param name="qualityType">0 质检，1 复检/查看；其它为质检记录的质检类型</param>
        /// <param name="qualityCode">质检分组</param>
        public void ShowEdit(QualityAcceptQuery qualityAcceptQuery, int qualityType, QualityCode qualityCode)
        {
            _qualityAcceptQuery = qualityAcceptQuery;
            // 0 maps to QualityType.Quality and 1 to QualityType.ReQuality, while any other number
            // is stored unchanged as the record's type.
            _qualityType = qualityType == 0 ? (int)QualityType.Quality : qualityType == 1 ? (int)QualityType.ReQuality : qualityType;
            _qualityCode = qualityCode;
            if (qualityAcceptQuery != null)
            {
                // The waybill number and customer go on the first line and the complaint content
                // on the second.
                txtComplaint.Text = string.Format("运单号：{0}  客户：{1} {2}{3}{4}", qualityAcceptQuery.WaybillNo, qualityAcceptQuery.CustomerName,
                    qualityAcceptQuery.CustomerTel, Environment.NewLine, qualityAcceptQuery.ComplaintContent);
                LoadSmallTypes(qualityAcceptQuery.ComplaintType);
            }
            else
            {
                btnCommit.Enabled = false;
            }
            // Show opens the form modelessly and returns at once.
            Show();
        }

        /// <summary>
        /// 只查看，不能提交
        /// </summary>
        public void HideCommit()
        {
            btnCommit.Visible = false;
        }

        /// <summary>
        /// 质检小类(扣分项)，已质检的勾选其扣分项
        /// </summary>
        protected void LoadSmallTypes(int? complaintType)
        {
            // The list is re-read on every call, which resets every CheckFlag to "0" before the
            // existing ticks are applied.
            _smallTypes = new QuatilySetDao().FindQualitySmallType((int)_qualityCode, complaintType);
            if (_qualityAcceptQuery != null)
            {
                // Only the first quality record returned for the case supplies the remarks and the
                // ticks.
                IList<QualityInfo> qualityInfos = ServiceInvoker.Invoke<IMassDetectionService, IList<QualityInfo>>(
                    service => service.FindQuality(new QualityCriterion { CompliantId = _qualityAcceptQuery.Id }), ModuleName.CRM);
                if (qualityInfos != null && qualityInfos.Count > 0)
                {
                    txtComments.Text = qualityInfos[0].Comments;
                    IList<QualityDetailInfo> details = ServiceInvoker.Invoke<IMassDetectionService, IList<QualityDetailInfo>>(
                        service => service.FindQualityDetail(new QualityDetailCriterion { QualityId = qualityInfos[0].Id }), ModuleName.CRM);
                    foreach (QualitySmallTypeInfo smallType in _smallTypes)
                    {
                        // An item is ticked when a saved detail has the same small type id. A null
                        // detail list clears all ticks.
                        smallType.CheckFlag = details != null && details.Any(d => d.SmallTypeId == smallType.SmallTypeId) ? "1" : "0";
                    }
                }
            }
            // The data source is bound last, so the grid already shows the ticks.
            gcSmallType.DataSource = _smallTypes;
        }

        /// <summary>
        /// 质检得分：100 减去勾选扣分项的分数
        /// </summary>
        public static double GetTotalScore(IEnumerable<QualitySmallTypeInfo> smallTypes)
        {
            // For example, ticked items scoring 5 and 10 give 100 - 15 = 85, and no ticks give
            // 100. The integer sum is widened to double.
            return 100 - smallTypes.Where(s => s.CheckFlag == "1").Sum(s => s.SmallTypeScore);
        }

        private void btnCommit_Click(object sender, EventArgs e)
        {
            // Pushes the value of a checkbox that is still being edited into its row, so the last
            // click counts in CheckFlag.
            gvSmallType.CloseEditor();
            List<QualitySmallTypeInfo> selected = _smallTypes.Where(s => s.CheckFlag == "1").ToList();
            // Year, month and create time all come from CoreTime.SystemTime, and the user fields
            // come from the logged-in user.
            QualityInfo qualityInfo = new QualityInfo
            {
                CompliantId = _qualityAcceptQuery.Id,
                TelRecordId = _qualityAcceptQuery.TelRecordId,
                QualityUserCode = AuthManager.AuthUserInfo.LoginName,
                QualityUserName = AuthManager.AuthUserInfo.UserName,
                TotalScore = GetTotalScore(_smallTypes),
                ComplaintType = (short?)_qualityAcceptQuery.ComplaintType,
                GroupCode = (short)_qualityCode,
                QualityYear = (short)CoreTime.SystemTime.Year,
                QualityMonth = (byte)CoreTime.SystemTime.Month,
                Comments = txtComments.Text.Trim(),
                CreateTime = CoreTime.SystemTime,
                CreateUserCode = AuthManager.AuthUserInfo.LoginName,
                CreateUserName = AuthManager.AuthUserInfo.UserName,
                CreateStationCode = AuthManager.AuthUserInfo.StationId,
                QualityType = _qualityType
            };
            // A recheck sets the case to HaveReQuality, and any other type sets it to HaveQuality.
            int qualityState = (int)(_qualityType == (int)QualityType.ReQuality ? QualityStatus.HaveReQuality : QualityStatus.HaveQuality);
            QualityAcceptQueryCriterion criterion = new QualityAcceptQueryCriterion { Id = _qualityAcceptQuery.Id };
            // Sends the record, the ticked details, the new status and the case criterion in one
            // call. Nothing catches an exception here, so on failure there is no message and no
            // refresh, and the form stays open.
            ServiceInvoker.Invoke<IMassDetectionService>(service => service.InsertQualityAndDetails(qualityInfo, selected, qualityState, criterion), ModuleName.CRM);
            CommonUI.ShowMessageBox("质检提交成功！");
            // Raised only after the call has returned.
            if (RefeshData != null)
            {
                RefeshData(this, EventArgs.Empty);
            }
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
