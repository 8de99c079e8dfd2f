/*
 * Shows and saves a violation rectification report for one quality roll-call record. ShowEdit's
 * index picks one of four modes: fill in a new report, view a saved one, audit it, or edit it.
 * ShowEdit must run first: it stores the roll call in qualityRollCall, fills the header, docks the
 * needed sub-panels into panelControl2 and wires their button events to Replay1_Replayed (new
 * save), Replay2_Replayed (audit) or Update_Replayed (edit). The report body travels as JSON: the
 * save handlers copy the form into rectificationReport and serialise it with GetJSON into a
 * record's CorrectiveAudit, and the other modes read it back with ParseFormByJson. Each save also
 * moves the roll call's FillInForm state code and recomputes its IntervalOfTime day count before
 * calling QualityRollCallUpdate.
 */
using C5.CRM.Client.Common;
using C5.CRM.Client.QualityInspection.Dao;
using C5.CRM.Client.QualityInspection.UcQuality;
using C5.CRM.Common;
using C5.CRM.Service.Contract.Criterion;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using DevExpress.XtraEditors;
using IBatisNet.Common;
using System;
using System.Data;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Data.DataAccess;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.QualityInspection
{
    /// <summary>
    /// State is split between the fields below, which ShowEdit fills, and the controls built by
    /// InitializeComponent. The save handlers read both, so each one works only after ShowEdit has
    /// run with the index that wires it.
    /// </summary>
    public class FrmQualityRectificationReport : FrmBase
    {
        /// <summary>
        /// The roll call being rectified. It is null until ShowEdit stores it, and every save
        /// handler reads its Id, NamedStationCode and FillInForm and then writes it back through
        /// QualityRollCallUpdate.
        /// </summary>
        QualityRollCallInfo qualityRollCall;
        /// <summary>
        /// Shared model that Replay1_Replayed and Update_Replayed fill field by field and then
        /// serialise. It is never itself inserted; only its JSON text goes into a separate record's
        /// CorrectiveAudit.
        /// </summary>
        QualityRectificationReportInfo rectificationReport = new QualityRectificationReportInfo();
        /// <summary>
        /// Sub-panels created together with the form. Yanzheng reads fields from each of them by
        /// class-state code; of these, ShowEdit docks only ucqb204, whose fields supply the
        /// Business values of the report.
        /// </summary>
        UcQualityBig201 ucqb201 = new UcQualityBig201();
        UcQualityBig202 ucqb202 = new UcQualityBig202();
        UcQualityBig203 ucqb203 = new UcQualityBig203();
        UcQualityBig204 ucqb204 = new UcQualityBig204();
        UcQualityBig205 ucqb205 = new UcQualityBig205();
        UcQualityBig206 ucqb206 = new UcQualityBig206();
        /// <summary>
        /// Button strip used in modes 0 and 3. ShowEdit hides one of its buttons per mode and
        /// subscribes either Replayed (save new) or Replayed2 (update), plus Close.
        /// </summary>
        UcQualityBigButton ucbtn = new UcQualityBigButton();
        /// <summary>
        /// Information panel that receives the stored report record through SetData in modes 1 to
        /// 3, and is docked into panelControl2 only in modes 1 and 2.
        /// </summary>
        UcQualityInformation ucqi = new UcQualityInformation();
        /// <summary>
        /// Audit panel used only in mode 2. Its confirm box, programme selector, time, penalty and
        /// opinion fields drive Replay2_Replayed and the non-panel branch of Yanzheng.
        /// </summary>
        UcCorrectiveAudit ucca = new UcCorrectiveAudit();
        /// <summary>
        /// Stored report record for mode 3. ShowEdit loads it, and Update_Replayed loads it again
        /// so the update keeps the record's Id and QualityId.
        /// </summary>
        QualityRectificationReportInfo updateins=new QualityRectificationReportInfo();

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit txtCreateUserName;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtCreateTime;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtAsOfTheTime;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        /// <summary>
        /// In both autocomplete name boxes, Text holds the chosen person's NAME and Tag holds the
        /// EMP_CODE. The two are set together, either by the ItemSelected handlers or by ShowEdit
        /// from the stored report, and the save handlers store Tag, not Text.
        /// </summary>
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtCustomerServiceName;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtCompanyUserName;
        public DevExpress.XtraEditors.TextEdit txtCustomerServicePhone;
        public DevExpress.XtraEditors.TextEdit txtCompanyPhone;
        /// <summary>
        /// Hidden by InitializeComponent and shown only in mode 1, where its text becomes a fixed
        /// prefix followed by the stored repeat count.
        /// </summary>
        public DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        /// <summary>
        /// Read-only markers that ShowEdit ticks from the roll call's ClassState codes. The pairing
        /// does not follow the numbers: 201 ticks the 262 box, 202 the 261 box, 203 the 263 box,
        /// 204 the 264 box, 206 the 265 box and 205 the 205 box.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ckEditQualityBig205;
        private DevExpress.XtraEditors.CheckEdit ckEditQualityBig263;
        private DevExpress.XtraEditors.CheckEdit ckEditQualityBig264;
        private DevExpress.XtraEditors.CheckEdit ckEditQualityBig265;
        private DevExpress.XtraEditors.CheckEdit ckEditQualityBig261;
        private DevExpress.XtraEditors.CheckEdit ckEditQualityBig262;
        /// <summary>
        /// Staffing and volume figures. A new save requires each to be a whole number from 1 up
        /// without a leading zero, and then converts it with Convert.ToInt32.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit txtPhoneTkkoQuantity;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        public DevExpress.XtraEditors.TextEdit txtPhoneSendQuantity;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        /// <summary>
        /// Shows the station's PHONE value from FindQuality followed by a fixed suffix.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblPhoneGet;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        public DevExpress.XtraEditors.TextEdit txtPhoneNumberOfSaleman;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        public DevExpress.XtraEditors.TextEdit txtPhoneCustomerServiceNumber;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        public DevExpress.XtraEditors.TextEdit txtPlanSeatsNumber;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        public DevExpress.XtraEditors.TextEdit txtSeatsNumber;
        private DevExpress.XtraEditors.LabelControl labelControl15;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmQualityRectificationReport()
        {
            // Only builds the controls; nothing is loaded until a caller runs ShowEdit on the
            // constructed form.
            InitializeComponent();
        }

        /// <summary>
        /// Wired to Load in InitializeComponent but empty; all data loading happens in ShowEdit.
        /// </summary>
        private void FrmQualityRectificationReport_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 验证必填项是否为空
        /// </summary>
        /// <param name="classState"></param>
        /// <returns></returns>
        private bool Yanzheng(string classState)
        {
            // Checks the required fields for one class-state code and stops at the first blank
            // one, showing its notice and returning false. True means every field checked for that
            // code was non-blank after trimming. Codes 201 to 206 each check their own panel; any
            // other code, such as the 208 passed by Replay2_Replayed, checks the audit panel
            // instead. Example: 205 with every field filled except the completion time shows the
            // completion-time notice and returns false.
            if (classState == "201")
            {
                if (ucqb201.txtThereProblem.Text.Trim() == "")
                {
                    CommonUI.ShowNoticeMessageBox("存在的问题不能为空");
                    return false;
                }
                if (ucqb201.txtCorrectiveActions.Text.Trim() == "")
                {
                    CommonUI.ShowNoticeMessageBox("纠正措施不能为空");
                    return false;
                }
                if (ucqb201.txtAttitudeCount.Text.Trim() == "")
                {
                    CommonUI.ShowNoticeMessageBox("态度不佳不能为空");
                    return false;
                }
            }
            else if (classState == "202")
            {
                if (ucqb202.txtHowdyPresentThereProblem.Text.Trim() == "")
                {
                    CommonUI.ShowNoticeMessageBox("存在的问题不能为空");
                    return false;
                }
                if (ucqb202.txtHowdyCorrectiveActions.Text.Trim() == "")
                {
                    CommonUI.ShowNoticeMessageBox("纠正措施不能为空");
                    return false;
                }
                if (ucqb202.txtHowdyFreauencyTraining.Text.Trim() == "")
                {
                    CommonUI.ShowNoticeMessageBox("培训频率不能为空");
                    return false;
                }
            }
            else if (classState == "203")
            {
                if (ucqb203.txtMannersPresentThereProblem.Text.Trim() == "")
                {
                    CommonUI.ShowNoticeMessageBox("存在的问题不能为空");
                    return false;
                }
                if (ucqb203.txtMannersCorrectiveActions.Text.Trim() == "")
                {
                    CommonUI.ShowNoticeMessageBox("纠正措施不能为空");
                    return false;
                }
                if (ucqb203.txtMannersFreauencyTraining.Text.Trim() == "")
                {
                    CommonUI.ShowNoticeMessageBox("培训频率不能为空");
                    return false;
                }
            }
            else if (classState == "204")
            {
                if (ucqb204.txtBusinessPresentThereProblem.Text.Trim() == "")
                {
                    CommonUI.ShowNoticeMessageBox("存在的问题不能为空");
                    return false;
                }
                if (ucqb204.txtBusinessCorrectiveActions.Text.Trim() == "")
                {
                    CommonUI.ShowNoticeMessageBox("纠正措施不能为空");
                    return false;
                }
                if (ucqb204.txtBusinessFreauencyTraining.Text.Trim() == "")
                {
                    CommonUI.ShowNoticeMessageBox("培训频率不能为空");
                    return false;
                }
            }
            else if (classState == "206")
            {
                if (ucqb206.txtThereProblem.Text.Trim() == "")
                {
                    CommonUI.ShowNoticeMessageBox("存在的问题不能为空");
                    return false;
                }
                if (ucqb206.txtCorrectiveActions.Text.Trim() == "")
                {
                    CommonUI.ShowNoticeMessageBox("纠正措施不能为空");
                    return false;
                }
                if (ucqb206.txtInitiativeServiceCount.Text.Trim() == "")
                {
                    CommonUI.ShowNoticeMessageBox("主动服务不能为空");
                    return false;
                }
            }
            else if (classState == "205")
            {
                if (ucqb205.txtPhonePresentThereProblem.Text.Trim() == "")
                {
                    CommonUI.ShowNoticeMessageBox("存在的问题不能为空");
                    return false;
                }
                if (ucqb205.txtPhoneCorrectiveActions.Text.Trim() == "")
                {
                    CommonUI.ShowNoticeMessageBox("纠正措施不能为空");
                    return false;
                }
                if (ucqb205.txtPhoneCustomerServiceNumber.Text.Trim() == "")
                {
                    CommonUI.ShowNoticeMessageBox("客服人数不能为空");
                    return false;
                }
                if (ucqb205.txtPhonePlanServiceNumber.Text.Trim() == "")
                {
                    CommonUI.ShowNoticeMessageBox("计划客服座席人数不能为空");
                    return false;
                }
                if (ucqb205.txtPhoneServiceNumber.Text.Trim() == "")
                {
                    CommonUI.ShowNoticeMessageBox("客服坐席人数不能为空");
                    return false;
                }
                if (ucqb205.txtPhoneNumberOfSaleman.Text.Trim() == "")
                {
                    CommonUI.ShowNoticeMessageBox("业务员数量不能为空");
                    return false;
                }
                if (ucqb205.txtPhoneTkkoQuantity.Text.Trim() == "")
                {
                    CommonUI.ShowNoticeMessageBox("铜鼓岗营业点开单量不能为空");
                    return false;
                }
                if (ucqb205.txtPhoneSendQuantity.Text.Trim() == "")
                {
                    CommonUI.ShowNoticeMessageBox("下车现场揽件量不能为空");
                    return false;
                }
                if (ucqb205.txtPhoneCompletionTime.Text.Trim() == "")
                {
                    CommonUI.ShowNoticeMessageBox("完成时间不能为空");
                    return false;
                }
            }
            else
            {
                // The penalty amount is required and pattern-checked only when the audit panel's
                // penalty box is ticked. This check runs before the opinion check, so a bad amount
                // is reported even when the opinion is also empty.
                if (ucca.textEdit5.Checked)
                {
                    if (ucca.txtPenaltyAmount.Text.Trim() == "")
                    {
                        CommonUI.ShowNoticeMessageBox("罚款金额不能为空");
                        return false;
                    }
                    // Validate matches the trimmed text against this pattern. Inputs such as 120
                    // or 12.50 pass, while 12.5 and an empty string fail.
                    if (!Validate(ucca.txtPenaltyAmount.Text.Trim(),"^[0-9]+(.[0-9]{2})?$"))
                    {
                        CommonUI.ShowNoticeMessageBox("罚款金额只能输入数字");
                        return false;
                    }
                }
                // The audit opinion is required for every audit, whether or not a penalty is
                // ticked.
                if (ucca.txtAuditOpinionRequirement.Text.Trim() == "")
                {
                    CommonUI.ShowNoticeMessageBox("审核意见要求不能为空");
                    return false;
                }
            }
            // Reached only when no check above returned early.
            return true;
        }

        /// <summary>
        /// 配送科分析页面返回数据
        /// </summary>
        /// <param name="stationCode"></param>
        /// <returns></returns>
        private DataSet FindQuality(string stationCode)
        {
            // Reads the PHONE column of the non-deleted station row whose code matches; a null
            // code is turned into an empty string first. The parameter list is passed empty
            // because the value is already in the SQL text, and the caller takes the first table
            // of the returned DataSet.
            string querySql = @"SELECT A.PHONE FROM SSC_STATION A WHERE A.STAION_CODE = '" + (stationCode ?? "").Replace("'", "''") + "' AND A.IS_DELETE = 0";
            System.Collections.Generic.List<NORRAREL.Framework.Client.DataAccess.ParameterInfo> parameters = new System.Collections.Generic.List<NORRAREL.Framework.Client.DataAccess.ParameterInfo>();
            return C5.CRM.Client.Common.WcfDataAccessHelper.ExecuteDataset(querySql, new string[] { "QUALITYINSPECTION_IBATIS" }, parameters);
        }

        /// <summary>
        /// 对话框返回数据
        /// </summary>
        /// <param name="qualityRollCallInfo"></param>
        public void ShowEdit(QualityRollCallInfo qualityRollCallInfo,int index)
        {
            // LoadView runs through the main form's Invoke, so it executes on that form's thread.
            // It receives this form, the named station code and the number 5.
            var frmMainBase = FrmMainParent.GetFrmMain;
            frmMainBase.Invoke(new Action(() =>
            {
                frmMainBase.LoadView(this, qualityRollCallInfo.NamedStationCode, 5);
            }));
            // Stored before any mode-specific work, so every handler wired below can read it.
            qualityRollCall = qualityRollCallInfo;
            // The header is filled this way for every index. Modes 1 to 3 later replace the create
            // time and user with the stored report's values, so the current time and user stay
            // only in mode 0 and for an index outside 0 to 3.
            txtAsOfTheTime.Text = qualityRollCallInfo.AsOfTheTime.ToString();
            txtCreateTime.Text = Convert.ToString(CoreTime.SystemTime);
            txtCreateUserName.Text = AuthManager.AuthUserInfo.UserName;
            // The station must return at least one row. Rows[0] is read without a count check, so
            // an empty result throws here, before any mode-specific setup runs.
            var dt = FindQuality(qualityRollCallInfo.NamedStationCode).Tables[0];
            lblPhoneGet.Text = dt.Rows[0]["PHONE"].ToString() + "（片区经理）";

            // Mode 0, a new report. User lookups are scoped to the named station, while modes 1 to
            // 3 use the creating station. The button strip is shown with simpleButton1 hidden, its
            // Replayed event saves through Replay1_Replayed, and ucqb204 stays editable for input.
            if (index==0)
            {                
                var stationcode = qualityRollCallInfo.NamedStationCode;
                MdmAutoCompleteHelper.InitStationUserAutoComplete(txtCustomerServiceName, stationcode);
                MdmAutoCompleteHelper.InitStationUserAutoComplete(txtCompanyUserName, stationcode);

                // ClassState is a semicolon-separated list of codes with empty entries dropped, so
                // "201;;204;" yields 201 and 204. ToUpper leaves digit codes unchanged.
                string[] arrState = qualityRollCallInfo.ClassState.ToUpper().Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                // AutoScroll lets the stacked panels scroll when they are taller than
                // panelControl2. Because every added panel is docked to the top, the order of
                // Controls.Add decides how they stack.
                panelControl2.AutoScroll = true;
                panelControl2.Controls.Add(ucbtn);
                ucbtn.Dock = DockStyle.Top;
                ucbtn.simpleButton1.Visible = false;
                ucbtn.Replayed += Replay1_Replayed;
                ucbtn.Close += Close_Replayed;
                panelControl2.Controls.Add(ucqb204);
                ucqb204.Dock = DockStyle.Top;

                // Each code ticks at most one box. Unknown codes are ignored, and a code listed
                // twice just ticks the same box again.
                foreach (var s in arrState)
                {
                    if (s == "201")
                    {
                        ckEditQualityBig262.Checked = true;
                    }
                    if (s=="206")
                    {
                        ckEditQualityBig265.Checked = true;
                    }
                    if (s == "202")
                    {
                        ckEditQualityBig261.Checked = true;
                    }
                    if (s == "203")
                    {
                        ckEditQualityBig263.Checked = true;
                    }
                    if (s == "204")
                    {
                        ckEditQualityBig264.Checked = true;
                    }
                    if (s == "205")
                    {
                        ckEditQualityBig205.Checked = true;
                    }
                }
            }
            else if (index==1)
            {                
                var stationcode = qualityRollCallInfo.CreateStationCode;
                MdmAutoCompleteHelper.InitStationUserAutoComplete(txtCustomerServiceName, stationcode);
                MdmAutoCompleteHelper.InitStationUserAutoComplete(txtCompanyUserName, stationcode);

                labelControl8.Visible = true;
                // The header inputs and the ucqb204 fields are locked, so the values shown can
                // come only from the stored report loaded below.
                txtCompanyUserName.Properties.ReadOnly = true;
                txtCompanyPhone.Properties.ReadOnly = true;
                txtCustomerServiceName.Properties.ReadOnly = true;
                txtCustomerServicePhone.Properties.ReadOnly = true;
                txtPhoneTkkoQuantity.Properties.ReadOnly = true;
                txtPhoneSendQuantity.Properties.ReadOnly = true;
                txtPhoneNumberOfSaleman.Properties.ReadOnly = true;
                txtPhoneCustomerServiceNumber.Properties.ReadOnly = true;
                txtSeatsNumber.Properties.ReadOnly = true;
                txtPlanSeatsNumber.Properties.ReadOnly = true;
                ucqb204.txtCompleteTime.Properties.ReadOnly = true;
                ucqb204.txtMainReasons.Properties.ReadOnly = true;
                ucqb204.txtBusinessFreauencyTraining.Properties.ReadOnly = true;
                ucqb204.txtBusinessPresentThereProblem.Properties.ReadOnly = true;
                ucqb204.txtBusinessCorrectiveActions.Properties.ReadOnly = true;
                // Cleared here and refilled from the stored report below, so the current time and
                // user set in the header do not stay on screen.
                txtCreateTime.Text = "";
                txtCreateUserName.Text = "";
                string[] arrState = qualityRollCallInfo.ClassState.ToUpper().Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);

                panelControl2.AutoScroll = true;                
                panelControl2.Controls.Add(ucqi);
                ucqi.Dock = DockStyle.Top;
                QualityRectificationReportInfo qualityRollCallCriterion = new QualityRectificationReportInfo();
                // The stored record keeps the report body as JSON in CorrectiveAudit, and
                // ParseFormByJson turns it back into a model whose fields fill the form. The
                // record itself supplies ContinuousCumulativeNumber and is handed to ucqi.
                qualityRollCallCriterion = QualityInspectionDao.Instance.RectificationReportGetById(qualityRollCallInfo.Id);
                QualityRectificationReportInfo report = new QualityRectificationReportInfo();
                report = ParseFormByJson<QualityRectificationReportInfo>(qualityRollCallCriterion.CorrectiveAudit);
                txtCompanyPhone.Text = report.CompanyPhone;
                txtCustomerServicePhone.Text = report.CustomerServicePhone;
                // The stored names are employee codes. FindStationUserByCode turns each into a
                // display name for Text, while Tag keeps the code, matching what ItemSelected
                // would set.
                var cname = UserDataService.FindStationUserByCode(report.CompanyUserName);
                txtCompanyUserName.Text = cname;
                txtCompanyUserName.Tag = report.CompanyUserName;                
                var sname = UserDataService.FindStationUserByCode(report.CustomerServiceName);
                txtCustomerServiceName.Text = sname;
                txtCustomerServiceName.Tag = report.CustomerServiceName;
                txtCreateTime.Text = report.CreateTime.ToString();
                txtCreateUserName.Text = report.CreateUserName;

                // Shows the repeat count stored on the record, not in the JSON body, after a fixed
                // prefix.
                labelControl8.Text = "【第" + qualityRollCallCriterion.ContinuousCumulativeNumber;

                ucqb204.txtMainReasons.Text = report.BusinessMainReasons;
                ucqb204.txtCompleteTime.Text = report.BusinessCompletionTime.ToString();
                panelControl2.Controls.Add(ucqb204);
                ucqb204.SetData(report);
                ucqb204.Dock = DockStyle.Top;
                ucqi.SetData(qualityRollCallCriterion);

                txtPhoneTkkoQuantity.Text = report.PhoneTkkoQuantity.ToString();
                txtPhoneSendQuantity.Text = report.PhoneSendQuantity.ToString();
                txtPhoneNumberOfSaleman.Text = report.PhoneNumberOfSaleman.ToString();
                txtPhoneCustomerServiceNumber.Text = report.PhoneCustomerServiceNumber.ToString();
                txtSeatsNumber.Text = report.SeatsNumber.ToString();
                txtPlanSeatsNumber.Text = report.PlanSeatsNumber.ToString();

                foreach (var s in arrState)
                {
                    if (s == "201")
                    {
                        ckEditQualityBig262.Checked = true;
                    }
                    if (s == "202")
                    {
                        ckEditQualityBig261.Checked = true;
                    }
                    if (s == "203")
                    {
                        ckEditQualityBig263.Checked = true;
                    }
                    if (s == "204")
                    {
                        ckEditQualityBig264.Checked = true;
                    }
                    if (s == "206")
                    {
                        ckEditQualityBig265.Checked = true;
                    }
                    if (s == "205")
                    {
                        ckEditQualityBig205.Checked = true;
                    }
                }
            }
            else if (index==2)
            {
                var stationcode = qualityRollCallInfo.CreateStationCode;
                MdmAutoCompleteHelper.InitStationUserAutoComplete(txtCustomerServiceName, stationcode);
                MdmAutoCompleteHelper.InitStationUserAutoComplete(txtCompanyUserName, stationcode);
                
                txtCompanyUserName.Properties.ReadOnly = true;
                txtCompanyPhone.Properties.ReadOnly = true;
                txtCustomerServiceName.Properties.ReadOnly = true;
                txtCustomerServicePhone.Properties.ReadOnly = true;
                txtPhoneTkkoQuantity.Properties.ReadOnly = true;
                txtPhoneSendQuantity.Properties.ReadOnly = true;
                txtPhoneNumberOfSaleman.Properties.ReadOnly = true;
                txtPhoneCustomerServiceNumber.Properties.ReadOnly = true;
                txtSeatsNumber.Properties.ReadOnly = true;
                txtPlanSeatsNumber.Properties.ReadOnly = true;
                ucqb204.txtCompleteTime.Properties.ReadOnly = true;
                ucqb204.txtMainReasons.Properties.ReadOnly = true;
                ucqb204.txtBusinessFreauencyTraining.Properties.ReadOnly = true;
                ucqb204.txtBusinessPresentThereProblem.Properties.ReadOnly = true;
                ucqb204.txtBusinessCorrectiveActions.Properties.ReadOnly = true;
                txtCreateTime.Text = "";
                txtCreateUserName.Text = "";
                string[] arrState = qualityRollCallInfo.ClassState.ToUpper().Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);

                panelControl2.AutoScroll = true;
                // ucca is added before ucqi and ucqb204. With all three docked to the top, this
                // add order sets their stacking inside panelControl2.
                panelControl2.Controls.Add(ucca);
                panelControl2.Controls.Add(ucqi);
                ucqi.Dock = DockStyle.Top;
                ucca.Dock = DockStyle.Top;
                QualityRectificationReportInfo qualityRollCallCriterion = new QualityRectificationReportInfo();
                qualityRollCallCriterion = QualityInspectionDao.Instance.RectificationReportGetById(qualityRollCallInfo.Id);
                QualityRectificationReportInfo report = new QualityRectificationReportInfo();
                report = ParseFormByJson<QualityRectificationReportInfo>(qualityRollCallCriterion.CorrectiveAudit);
                txtCompanyPhone.Text = report.CompanyPhone;
                txtCustomerServicePhone.Text = report.CustomerServicePhone;
                var cname = UserDataService.FindStationUserByCode(report.CompanyUserName);
                txtCompanyUserName.Text = cname;
                txtCompanyUserName.Tag = report.CompanyUserName;
                var sname = UserDataService.FindStationUserByCode(report.CustomerServiceName);
                txtCustomerServiceName.Text = sname;
                txtCustomerServiceName.Tag = report.CustomerServiceName;
                txtCreateTime.Text = report.CreateTime.ToString();
                txtCreateUserName.Text = report.CreateUserName;
                ucqb204.txtMainReasons.Text = report.BusinessMainReasons;
                ucqb204.txtCompleteTime.Text = report.BusinessCompletionTime.ToString();
                panelControl2.Controls.Add(ucqb204);
                ucqb204.SetData(report);
                ucqb204.Dock = DockStyle.Top;
                ucqi.SetData(qualityRollCallCriterion);
                // Each ShowEdit call adds another subscription, so the form relies on a single
                // ShowEdit call; a second call would run Replay2_Replayed twice per click.
                ucca.Replayed += Replay2_Replayed;
                ucca.Close += Close_Replayed;

                txtPhoneTkkoQuantity.Text = report.PhoneTkkoQuantity.ToString();
                txtPhoneSendQuantity.Text = report.PhoneSendQuantity.ToString();
                txtPhoneNumberOfSaleman.Text = report.PhoneNumberOfSaleman.ToString();
                txtPhoneCustomerServiceNumber.Text = report.PhoneCustomerServiceNumber.ToString();
                txtSeatsNumber.Text = report.SeatsNumber.ToString();
                txtPlanSeatsNumber.Text = report.PlanSeatsNumber.ToString();

                foreach (var s in arrState)
                {
                    if (s == "201")
                    {
                        ckEditQualityBig262.Checked = true;
                    }
                    if (s == "202")
                    {
                        ckEditQualityBig261.Checked = true;
                    }
                    if (s == "203")
                    {
                        ckEditQualityBig263.Checked = true;
                    }
                    if (s == "204")
                    {
                        ckEditQualityBig264.Checked = true;
                    }
                    if (s == "206")
                    {
                        ckEditQualityBig265.Checked = true;
                    }
                    if (s == "205")
                    {
                        ckEditQualityBig205.Checked = true;
                    }
                }
            }
            else if (index==3)
            {
                var stationcode = qualityRollCallInfo.CreateStationCode;
                MdmAutoCompleteHelper.InitStationUserAutoComplete(txtCustomerServiceName, stationcode);
                MdmAutoCompleteHelper.InitStationUserAutoComplete(txtCompanyUserName, stationcode);


                string[] arrState = qualityRollCallInfo.ClassState.ToUpper().Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                panelControl2.AutoScroll = true;
                panelControl2.Controls.Add(ucbtn);
                ucbtn.Dock = DockStyle.Top;
                ucbtn.btnSearch.Visible = false;
                // Kept in the field rather than a local so the record is available outside
                // ShowEdit; Update_Replayed reloads it by the same Id before saving.
                updateins = QualityInspectionDao.Instance.RectificationReportGetById(qualityRollCallInfo.Id);
                QualityRectificationReportInfo report = new QualityRectificationReportInfo();
                report = ParseFormByJson<QualityRectificationReportInfo>(updateins.CorrectiveAudit);
                txtCompanyPhone.Text = report.CompanyPhone;
                txtCustomerServicePhone.Text = report.CustomerServicePhone;
                var cname = UserDataService.FindStationUserByCode(report.CompanyUserName);
                txtCompanyUserName.Text = cname;
                txtCompanyUserName.Tag = report.CompanyUserName;
                var sname = UserDataService.FindStationUserByCode(report.CustomerServiceName);
                txtCustomerServiceName.Text = sname;
                txtCustomerServiceName.Tag = report.CustomerServiceName;
                txtCreateTime.Text = report.CreateTime.ToString();
                txtCreateUserName.Text = report.CreateUserName;
                ucqb204.txtMainReasons.Text = report.BusinessMainReasons;
                ucqb204.txtCompleteTime.Text = report.BusinessCompletionTime.ToString();
                panelControl2.Controls.Add(ucqb204);
                ucqb204.SetData(report);
                ucqb204.Dock = DockStyle.Top;
                ucqi.SetData(updateins);
                ucbtn.Replayed2 += Update_Replayed;
                ucbtn.Close += Close_Replayed;

                txtPhoneTkkoQuantity.Text = report.PhoneTkkoQuantity.ToString();
                txtPhoneSendQuantity.Text = report.PhoneSendQuantity.ToString();
                txtPhoneNumberOfSaleman.Text = report.PhoneNumberOfSaleman.ToString();
                txtPhoneCustomerServiceNumber.Text = report.PhoneCustomerServiceNumber.ToString();
                txtSeatsNumber.Text = report.SeatsNumber.ToString();
                txtPlanSeatsNumber.Text = report.PlanSeatsNumber.ToString();

                foreach (var s in arrState)
                {
                    if (s == "201")
                    {
                        ckEditQualityBig262.Checked = true;
                    }
                    if (s == "202")
                    {
                        ckEditQualityBig261.Checked = true;
                    }
                    if (s == "203")
                    {
                        ckEditQualityBig263.Checked = true;
                    }
                    if (s == "204")
                    {
                        ckEditQualityBig264.Checked = true;
                    }
                    if (s=="206")
                    {
                        ckEditQualityBig265.Checked = true;
                    }
                    if (s == "205")
                    {
                        ckEditQualityBig205.Checked = true;
                    }
                }
                
            }
        }

        /// <summary>
        /// 修改状态
        /// </summary>
        private void Update_Replayed()
        {
            // Rewrites the stored report of mode 3 after confirmation. Create fields are carried
            // over from the stored JSON, update fields take the current user and time, and the
            // form is reserialised and saved under the record's existing Id and QualityId. The
            // roll call then moves to 502 or 503 and its interval is recomputed. No field is
            // checked first: an empty or non-numeric count makes Convert.ToInt32 throw before
            // RectificationReportUpdate, and the catch reports it with nothing written.
            try
            {
                DialogResult result = CommonUI.ShowQuestionMessageBox("是否确定保存本次记录");
                if (result == DialogResult.Yes)
                {
                    // Reloaded by the roll call's Id, so the create fields copied below come from
                    // the stored JSON as it is at save time.
                    updateins = QualityInspectionDao.Instance.RectificationReportGetById(qualityRollCall.Id);
                    QualityRectificationReportInfo report = new QualityRectificationReportInfo();
                    report = ParseFormByJson<QualityRectificationReportInfo>(updateins.CorrectiveAudit);
                    rectificationReport.CreateStationCode = report.CreateStationCode;
                    rectificationReport.CreateTime = report.CreateTime;
                    rectificationReport.CreateUserCode = report.CreateUserCode;
                    rectificationReport.CreateUserName = report.CreateUserName;
                    // The update fields take the current station, login name, user name and system
                    // time, while the create fields above keep the stored values, so editing never
                    // changes who created the report.
                    rectificationReport.UpdateStationCode = AuthManager.AuthUserInfo.StationId;
                    rectificationReport.UpdateTime = Convert.ToDateTime(CoreTime.SystemTime);
                    rectificationReport.UpdateUserCode = AuthManager.AuthUserInfo.LoginName;
                    rectificationReport.UpdateUserName = AuthManager.AuthUserInfo.UserName;
                    // Tag holds the employee code set in ShowEdit or by a later selection from the
                    // list. A null Tag throws here, and the catch reports it.
                    rectificationReport.CustomerServiceName = txtCustomerServiceName.Tag.ToString();
                    rectificationReport.CustomerServicePhone = txtCustomerServicePhone.Text;
                    rectificationReport.CompanyUserName = txtCompanyUserName.Tag.ToString();
                    rectificationReport.CompanyPhone = txtCompanyPhone.Text;
                    rectificationReport.PhoneTkkoQuantity = Convert.ToInt32(txtPhoneTkkoQuantity.Text);
                    rectificationReport.PhoneSendQuantity = Convert.ToInt32(txtPhoneSendQuantity.Text);
                    rectificationReport.PhoneNumberOfSaleman = Convert.ToInt32(txtPhoneNumberOfSaleman.Text);
                    rectificationReport.PhoneCustomerServiceNumber = Convert.ToInt32(txtPhoneCustomerServiceNumber.Text);
                    rectificationReport.SeatsNumber = Convert.ToInt32(txtSeatsNumber.Text);
                    rectificationReport.PlanSeatsNumber = Convert.ToInt32(txtPlanSeatsNumber.Text);
                    rectificationReport.IsDelete = 0;
                    string[] arrState = qualityRollCall.ClassState.ToUpper().Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                    rectificationReport.BusinessCorrectiveActions = ucqb204.txtBusinessCorrectiveActions.Text.Trim();
                    // The training frequency from ucqb204 must parse as an integer; a blank box
                    // throws FormatException at this point.
                    rectificationReport.BusinessFreauencyTraining = Convert.ToInt32(ucqb204.txtBusinessFreauencyTraining.Text.Trim());
                    rectificationReport.BusinessPresentThereProblem = ucqb204.txtBusinessPresentThereProblem.Text.Trim();
                    rectificationReport.BusinessCompletionTime = ucqb204.txtCompleteTime.DateTime;
                    rectificationReport.BusinessMainReasons = ucqb204.txtMainReasons.Text.Trim();
                    QualityRectificationReportInfo correctiveAudit = new QualityRectificationReportInfo();
                    // The text fields, staffing figures and ucqb204 values are reserialised into
                    // the new JSON.
                    var json = GetJSON<QualityRectificationReportInfo>(rectificationReport);
                    correctiveAudit.Id = updateins.Id;
                    correctiveAudit.QualityId = updateins.QualityId;
                    correctiveAudit.CorrectiveAudit = json;
                    QualityInspectionDao.Instance.RectificationReportUpdate(correctiveAudit);
                    // Reads TRANSFER_STATION_CODE from the first row of the superior lookup for
                    // the named station, so that lookup must return a row. A non-empty value gives
                    // 502 and an empty one gives 503, whatever state the roll call had before.
                    if (QualityInspectionDao.Instance.BelongToTheSuperior(qualityRollCall.NamedStationCode).Tables[0].Rows[0]["TRANSFER_STATION_CODE"].ToString() != "")
                    {
                        qualityRollCall.FillInForm = 502;
                    }
                    else
                    {
                        qualityRollCall.FillInForm = 503;
                    }
                    // The interval is whole days from AsOfTheTime to ActualTime. TimeSpan.Days
                    // truncates, so an actual time 3 days 20 hours after the deadline gives 3. Any
                    // actual time before the deadline gives a negative count, which is stored as
                    // 0.
                    DateTime dateActualTime = Convert.ToDateTime(qualityRollCall.ActualTime);
                    DateTime dateAsOfTheTime = Convert.ToDateTime(qualityRollCall.AsOfTheTime);
                    TimeSpan ts1 = dateActualTime.Subtract(dateAsOfTheTime);
                    var intervalOfTime = Convert.ToInt32(ts1.Days.ToString());
                    if (intervalOfTime >= 0)
                    {
                        qualityRollCall.IntervalOfTime = intervalOfTime;
                    }
                    else
                    {
                        qualityRollCall.IntervalOfTime = 0;
                    }
                    QualityInspectionDao.Instance.QualityRollCallUpdate(qualityRollCall);
                    CommonUI.ShowNoticeMessageBox("操作成功!");
                    // Close comes after both updates, so a failure in either one leaves the form
                    // open with the error shown.
                    Close();
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }
        }

        /// <summary>
        /// 关闭界面
        /// </summary>
        private void Close_Replayed()
        {
            // Shared by the button strip's and the audit panel's Close events; it closes the form
            // without saving anything.
            Close();
        }

        /// <summary>
        /// 在自己客服违章整改书里面操作
        /// </summary>
        private void Replay2_Replayed()
        {
            // Saves one audit of the report in mode 2. After confirmation and validation it
            // inserts a new rectification-information record describing this audit, then moves the
            // roll call to its next state, optionally sets a new deadline, and updates the roll
            // call. The record's AuditProgramme and the roll call's new FillInForm follow the same
            // rules and start from the roll call's state before this audit, so they agree. For
            // example, FillInForm 503 at a non-head station gives 504 to both.
            try
            {
                DialogResult result = CommonUI.ShowQuestionMessageBox("是否确定保存审核意见");
                if (result == DialogResult.Yes)
                {
                    string showText = "";
                    // 208 matches none of the panel codes in Yanzheng, so it selects the
                    // audit-panel checks.
                    string classState = "208";
                    if (!Yanzheng(classState))
                    {
                        return;
                    }
                    // A new deadline is needed only when the case is not confirmed and the second
                    // programme option is chosen. It must parse as a date and be no earlier than
                    // the current system time, and the same condition later copies it into
                    // AsOfTheTime.
                    if (!ucca.ckEditIsUpdate.Checked && ucca.txtAuditProgramme.SelectedIndex == 1)
                    {
                        if (ucca.QualityTime.Text.Trim() == "")
                        {
                            CommonUI.ShowNoticeMessageBox("时间不能为空");
                            return;
                        }
                        else
                        {
                            // Text that does not parse as a date throws here, and the outer catch
                            // reports it before anything is written.
                            if (Convert.ToDateTime(ucca.QualityTime.Text.Trim()) < Convert.ToDateTime(CoreTime.SystemTime))
                            {
                                CommonUI.ShowNoticeMessageBox("时间不能小于当前时间");
                                return;
                            }
                        }
                    }
                    QualityRectificationInformationInfo qualityRectificationInformation = new QualityRectificationInformationInfo();
                    // A fresh GUID makes each audit its own inserted record, so repeated audits of
                    // one roll call add rows rather than replace one.
                    qualityRectificationInformation.Id = Guid.NewGuid().ToString();
                    qualityRectificationInformation.RectificationId = qualityRollCall.Id;
                    qualityRectificationInformation.RectificationStationCode = qualityRollCall.NamedStationCode;
                    // ActualTime is copied unchanged from the roll call; an audit never sets a new
                    // actual time.
                    qualityRectificationInformation.ActualTime = qualityRollCall.ActualTime;
                    // If the second option is selected and the case is not confirmed, AtThisTime
                    // takes the new deadline; otherwise it takes the current deadline.
                    if (!ucca.ckEditIsUpdate.Checked)//非更新状态
                    {
                        if (ucca.txtAuditProgramme.SelectedIndex == 1)
                        {
                            qualityRectificationInformation.AtThisTime = Convert.ToDateTime(ucca.QualityTime.Text.Trim());
                        }
                        else
                        {
                            qualityRectificationInformation.AtThisTime = qualityRollCall.AsOfTheTime;
                        }
                    }
                    else
                    {
                        qualityRectificationInformation.AtThisTime = qualityRollCall.AsOfTheTime;
                    }
                    // Any option other than the first sends the case back with 506. For the first
                    // option, a head station gives 505, and other stations advance by the current
                    // FillInForm: 502 becomes 504 when the superior row's IS_COMPANY holds the
                    // literal 是 and 503 otherwise, 503 becomes 504, and 504 becomes 505. Any other
                    // FillInForm leaves AuditProgramme unassigned.
                    if (ucca.txtAuditProgramme.SelectedIndex != 0)//驳回给我的
                    {
                        qualityRectificationInformation.AuditProgramme = 506;
                    }
                    else
                    {
                        if (AuthManager.AuthUserInfo.StationType == C5.Common.StationType.HEAD)//如果自己是总公司
                        {
                            qualityRectificationInformation.AuditProgramme = 505;
                        }
                        else//片区
                        {
                            if (qualityRollCall.FillInForm == 502)//上级让下级整改在下级上可以操作
                            {
                                if (QualityInspectionDao.Instance.BelongToTheSuperior(qualityRollCall.NamedStationCode).Tables[0].Rows[0]["IS_COMPANY"].ToString() == "是")
                                {
                                    qualityRectificationInformation.AuditProgramme = 504;
                                }
                                else
                                {
                                    qualityRectificationInformation.AuditProgramme = 503;
                                }
                            }
                            else if (qualityRollCall.FillInForm == 503)//下级让上级整改只能在上级上可以操作
                            {
                                qualityRectificationInformation.AuditProgramme = 504;
                            }
                            else if (qualityRollCall.FillInForm == 504)
                            {
                                qualityRectificationInformation.AuditProgramme = 505;
                            }
                        }
                    }

                    // The penalty is parsed only when its box is ticked, and Yanzheng has already
                    // required the text in that case; unticked audits leave PenaltyAmount unset.
                    if (ucca.textEdit5.Checked)
                    {
                        qualityRectificationInformation.PenaltyAmount = Convert.ToDouble(ucca.txtPenaltyAmount.Text.Trim());
                    }
                    // Confirmation sets IsUpdate on the roll call and adds a note to the success
                    // message. It does not change the state chosen below.
                    if (ucca.ckEditIsUpdate.Checked)//如果确认整改合格
                    {
                        qualityRollCall.IsUpdate = 1;
                        showText = "修改状态成功";
                    }
                    qualityRectificationInformation.AuditOpinionRequirement = ucca.txtAuditOpinionRequirement.Text.Trim();
                    // The audit fields record the current user's station, login and name together
                    // with the system time.
                    qualityRectificationInformation.AuditStationCode = AuthManager.AuthUserInfo.StationId;
                    qualityRectificationInformation.AuditTime = Convert.ToDateTime(CoreTime.SystemTime);
                    qualityRectificationInformation.AuditUserCode = AuthManager.AuthUserInfo.LoginName;
                    qualityRectificationInformation.AuditUserName = AuthManager.AuthUserInfo.UserName;
                    // A negative day count is stored as 0.
                    DateTime dateActualTime = Convert.ToDateTime(qualityRectificationInformation.ActualTime);
                    DateTime dateAsOfTheTime = Convert.ToDateTime(qualityRectificationInformation.AtThisTime);
                    // Measured against AtThisTime, which is the new deadline when one was set. An
                    // audit that sets a later deadline can therefore store 0 where the old
                    // deadline would give a positive count.
                    TimeSpan ts1 = dateActualTime.Subtract(dateAsOfTheTime);
                    var intervalOfTime = Convert.ToInt32(ts1.Days.ToString());
                    if (intervalOfTime >= 0)
                    {
                        qualityRectificationInformation.IntervalOfTime = intervalOfTime;
                    }
                    else
                    {
                        qualityRectificationInformation.IntervalOfTime = 0;
                    }
                    // The record is inserted before the roll call changes. If the later update
                    // throws, the outer catch reports the error and the inserted record remains.
                    QualityInspectionDao.Instance.RectificationInformationInsert(qualityRectificationInformation);
                    //更改时间
                    if (!ucca.ckEditIsUpdate.Checked && ucca.txtAuditProgramme.SelectedIndex == 1)//非更新状态
                    {
                        qualityRollCall.AsOfTheTime = Convert.ToDateTime(ucca.QualityTime.Text.Trim());
                    }
                    //更改状态
                    if (ucca.txtAuditProgramme.SelectedIndex != 0)//驳回给我的
                    {
                        qualityRollCall.FillInForm = 506;
                    }
                    else
                    {
                        if (AuthManager.AuthUserInfo.StationType == C5.Common.StationType.HEAD)//如果自己是总公司
                        {
                            qualityRollCall.FillInForm = 505;
                        }
                        else//片区
                        {
                            // Lookup failures in this branch are reported by the inner catch and
                            // the save continues with FillInForm unchanged; the interval and the
                            // roll-call update below still run.
                            try
                            {
                                if (qualityRollCall.FillInForm == 502)//上级让下级整改在下级上可以操作
                                {
                                    if (QualityInspectionDao.Instance.BelongToTheSuperior(qualityRollCall.NamedStationCode).Tables[0].Rows[0]["IS_COMPANY"].ToString() == "是")
                                    {
                                        qualityRollCall.FillInForm = 504;
                                    }
                                    else
                                    {
                                        qualityRollCall.FillInForm = 503;
                                    }
                                }
                                else if (qualityRollCall.FillInForm == 503)//下级让上级整改只能在上级上可以操作
                                {
                                    qualityRollCall.FillInForm = 504;
                                }
                                else if (qualityRollCall.FillInForm == 504)
                                {
                                    qualityRollCall.FillInForm = 505;
                                }
                            }
                            catch (Exception ex)
                            {
                                ExceptionHelper.HandleException(ex);
                            }
                        }
                    }
                    // AsOfTheTime now equals the AtThisTime used for the audit record, and
                    // ActualTime is shared, so on every path this day count matches the one stored
                    // on the record.
                    DateTime dateActualTimeUp = Convert.ToDateTime(qualityRollCall.ActualTime);
                    DateTime dateAsOfTheTimeUp = Convert.ToDateTime(qualityRollCall.AsOfTheTime);
                    TimeSpan ts2 = dateActualTimeUp.Subtract(dateAsOfTheTimeUp);
                    if (Convert.ToInt32(ts2.Days.ToString()) >= 0)
                    {
                        qualityRollCall.IntervalOfTime = Convert.ToInt32(ts2.Days.ToString());
                    }
                    else
                    {
                        qualityRollCall.IntervalOfTime = 0;
                    }
                    QualityInspectionDao.Instance.QualityRollCallUpdate(qualityRollCall);
                    // showText is empty unless the case was confirmed.
                    CommonUI.ShowNoticeMessageBox("操作成功！" + showText);
                    Close();
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void Replay1_Replayed()
        {
            // Saves a new report from mode 0. After confirmation it fills the create fields,
            // checks the header inputs in order, copies the form and ucqb204 into
            // rectificationReport and serialises it. It then computes the repeat count, sets the
            // roll call's state from its superior row, inserts the report and updates the roll
            // call. The work runs inside a session from DaoManageFactory that is opened before the
            // question is asked.
            try
            {
                using (IDalSession session = DaoManageFactory.CreateInstance().BeginTransaction())
                {
                    DialogResult result = CommonUI.ShowQuestionMessageBox("是否确定保存本次记录");
                    if (result == DialogResult.Yes)
                    {
                        // The create fields are set before validation, so a failed check leaves
                        // them on rectificationReport; the next attempt overwrites them.
                        rectificationReport.CreateStationCode = AuthManager.AuthUserInfo.StationId;
                        rectificationReport.CreateTime = Convert.ToDateTime(CoreTime.SystemTime);
                        rectificationReport.CreateUserCode = AuthManager.AuthUserInfo.LoginName;
                        rectificationReport.CreateUserName = AuthManager.AuthUserInfo.UserName;
                        rectificationReport.IsDelete = 0;
                        // Each check stops at the first failure with a notice and returns, so only
                        // one problem is reported per attempt. In this mode the name checks need a
                        // Tag, which only choosing an entry from the autocomplete list sets; typed
                        // text alone fails.
                        if (txtCustomerServiceName.Tag == null || txtCustomerServiceName.Text.Trim()=="")
                        {
                            CommonUI.ShowNoticeMessageBox("客服联系人不能为空");
                            return;
                        }else if (txtCustomerServicePhone.Text.Trim()=="")
                        {
                            CommonUI.ShowNoticeMessageBox("客服联系人电话不能为空");
                            return;
                        }
                        else if(!Validate(txtCustomerServicePhone.Text.Trim(), @"^((13|14|15|16|18|17|19)[0-9]{1}\d{8})$"))
                        {
                            CommonUI.ShowNoticeMessageBox("客服联系人电话不正确！请重输");
                            return;
                        }
                        else if (txtCompanyUserName.Tag==null || txtCompanyUserName.Text.Trim() == "")
                        {
                            CommonUI.ShowNoticeMessageBox("片区经理不能为空");
                            return;
                        }
                        else if (txtCompanyPhone.Text.Trim() == "")
                        {
                            CommonUI.ShowNoticeMessageBox("片区经理电话不能为空");
                            return;
                        }else if (!Validate(txtCompanyPhone.Text.Trim(), @"^((13|14|15|16|18|17|19)[0-9]{1}\d{8})$"))
                        {
                            CommonUI.ShowNoticeMessageBox("片区经理电话不正确！请重输");
                            return;
                        }
                        else if (txtPhoneTkkoQuantity.Text.Trim() == "")
                        {
                            CommonUI.ShowNoticeMessageBox("铜鼓岗营业点开单量不能为空");
                            return;
                        }else if (!Validate(txtPhoneTkkoQuantity.Text.Trim(), @"^[1-9]\d*$"))
                        {
                            CommonUI.ShowNoticeMessageBox("铜鼓岗营业点开单量只能输入非0正整数");
                            return;
                        }
                        
                        else if (txtPhoneSendQuantity.Text.Trim() == "")
                        {
                            CommonUI.ShowNoticeMessageBox("下车现场揽件量不能为空");
                            return;
                        }
                        else if (!Validate(txtPhoneSendQuantity.Text.Trim(), @"^[1-9]\d*$"))
                        {
                            CommonUI.ShowNoticeMessageBox("下车现场揽件量只能输入非0正整数");
                            return;
                        }
                        
                        else if (txtPhoneNumberOfSaleman.Text.Trim() == "")
                        {
                            CommonUI.ShowNoticeMessageBox("业务员数量不能为空");
                            return;
                        }
                        else if (!Validate(txtPhoneNumberOfSaleman.Text.Trim(), @"^[1-9]\d*$"))
                        {
                            CommonUI.ShowNoticeMessageBox("业务员数量只能输入非0正整数");
                            return;
                        }

                        else if (txtPhoneCustomerServiceNumber.Text.Trim() == "")
                        {
                            CommonUI.ShowNoticeMessageBox("客服人数不能为空");
                            return;
                        }
                        else if (!Validate(txtPhoneCustomerServiceNumber.Text.Trim(), @"^[1-9]\d*$"))
                        {
                            CommonUI.ShowNoticeMessageBox("客服人数只能输入非0正整数");
                            return;
                        }

                        else if (txtSeatsNumber.Text.Trim() == "")
                        {
                            CommonUI.ShowNoticeMessageBox("客服坐席人数不能为空");
                            return;
                        }
                        else if (!Validate(txtSeatsNumber.Text.Trim(), @"^[1-9]\d*$"))
                        {
                            CommonUI.ShowNoticeMessageBox("客服坐席人数只能输入非0正整数");
                            return;
                        }

                        else if (txtPlanSeatsNumber.Text.Trim() == "")
                        {
                            CommonUI.ShowNoticeMessageBox("计划客服坐席数量不能为空");
                            return;
                        }
                        else if (!Validate(txtPlanSeatsNumber.Text.Trim(), @"^[1-9]\d*$"))
                        {
                            CommonUI.ShowNoticeMessageBox("计划客服坐席数量只能输入非0正整数");
                            return;
                        }
                        // Tag.ToString stores the employee code chosen from the list, not the
                        // displayed name.
                        rectificationReport.CustomerServiceName = txtCustomerServiceName.Tag.ToString();
                        rectificationReport.CustomerServicePhone = txtCustomerServicePhone.Text;
                        rectificationReport.CompanyUserName = txtCompanyUserName.Tag.ToString();
                        rectificationReport.CompanyPhone = txtCompanyPhone.Text;
                        rectificationReport.PhoneTkkoQuantity = Convert.ToInt32(txtPhoneTkkoQuantity.Text);
                        rectificationReport.PhoneSendQuantity = Convert.ToInt32(txtPhoneSendQuantity.Text);
                        rectificationReport.PhoneNumberOfSaleman = Convert.ToInt32(txtPhoneNumberOfSaleman.Text);
                        rectificationReport.PhoneCustomerServiceNumber = Convert.ToInt32(txtPhoneCustomerServiceNumber.Text);
                        rectificationReport.SeatsNumber = Convert.ToInt32(txtSeatsNumber.Text);
                        rectificationReport.PlanSeatsNumber = Convert.ToInt32(txtPlanSeatsNumber.Text);
                        string[] arrState = qualityRollCall.ClassState.ToUpper().Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                        rectificationReport.BusinessCorrectiveActions = ucqb204.txtBusinessCorrectiveActions.Text.Trim();
                        // The ucqb204 fields are not among the checks above, so a blank or
                        // non-numeric training frequency throws here. The outer catch then reports
                        // it, and the session is disposed without Complete.
                        rectificationReport.BusinessFreauencyTraining = Convert.ToInt32(ucqb204.txtBusinessFreauencyTraining.Text.Trim());
                        rectificationReport.BusinessPresentThereProblem = ucqb204.txtBusinessPresentThereProblem.Text.Trim();
                        rectificationReport.BusinessCompletionTime = ucqb204.txtCompleteTime.DateTime;
                        rectificationReport.BusinessMainReasons = ucqb204.txtMainReasons.Text.Trim();
                        QualityRectificationReportInfo correctiveAudit = new QualityRectificationReportInfo();
                        var json = GetJSON<QualityRectificationReportInfo>(rectificationReport);
                        // The report gets a new GUID, and QualityId holds the roll call's Id, the
                        // same Id the other modes pass to RectificationReportGetById.
                        correctiveAudit.Id = Guid.NewGuid().ToString();
                        correctiveAudit.QualityId = qualityRollCall.Id;
                        correctiveAudit.CorrectiveAudit = json;
                        QualityRollCallCriterion criterion = new QualityRollCallCriterion();
                        criterion.NamedStationCode = qualityRollCall.NamedStationCode;
                        criterion.IsDelete = 0;
                        // Non-deleted roll calls for the same named station are fetched as a page
                        // requested with the arguments 0 and 5; the repeat count below is built
                        // from this list.
                        var page = QualityInspectionDao.Instance.RollCallFindPage(0, 5, criterion);
                        //计算违章次数
                        correctiveAudit.ContinuousCumulativeNumber = 1;
                        // The repeat count starts at 1 for this new violation; with two or more
                        // prior rows whose second-newest row has the same station, it adds the
                        // stored count of each listed row whose state is the own-report or closed
                        // state. Example: prior counts 1 and 2 in qualifying rows give 1 + 1 + 2 =
                        // 4. Any other case keeps it at 1.
                        if (page.DataBody != null && page.DataBody.Count >= 2)//库里有2条及以上数据了
                        {
                            //判断上一次的网点编码和库里最新一条数据的网点编码是否一致，如果不一致，次数要从1开始，如果一致，次数等于上一次的数据次数加1
                            if (page.DataBody[1].NamedStationCode == qualityRollCall.NamedStationCode)
                            {
                                foreach (QualityRollCallInfo item in page.DataBody)
                                {
                                    // Each qualifying row costs one more report lookup by its Id,
                                    // and a row whose lookup returns null adds nothing.
                                    if (item.FillInForm == (int)QualityInspectionState.自己整改书 || item.FillInForm == (int)QualityInspectionState.关闭)
                                    {
                                        QualityRectificationReportInfo reportQuality = QualityInspectionDao.Instance.RectificationReportGetById(item.Id);
                                        if (reportQuality != null)
                                        {
                                            correctiveAudit.ContinuousCumulativeNumber += reportQuality.ContinuousCumulativeNumber;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                correctiveAudit.ContinuousCumulativeNumber = 1;
                            }
                        }
                        else
                        {
                            correctiveAudit.ContinuousCumulativeNumber = 1;
                        }

                        try
                        {
                            // The superior lookup for the named station is read once here for both
                            // columns, so it must return a row. A non-empty TRANSFER_STATION_CODE
                            // gives 502; otherwise IS_COMPANY equal to the literal 是 gives 504,
                            // and anything else gives 503.
                            var table = QualityInspectionDao.Instance.BelongToTheSuperior(qualityRollCall.NamedStationCode).Tables[0];
                            var IS_COMPANY = table.Rows[0]["IS_COMPANY"].ToString();
                            if (table.Rows[0]["TRANSFER_STATION_CODE"].ToString() != "")
                            {
                                qualityRollCall.FillInForm = 502;
                            }
                            else
                            {
                                if (IS_COMPANY == "是")
                                {
                                    qualityRollCall.FillInForm = 504;
                                }
                                else
                                {
                                    qualityRollCall.FillInForm = 503;
                                }
                            }
                            // The report row is inserted before the roll call is updated; if the
                            // update then fails, the inner catch reports it and returns before the
                            // session completes.
                            QualityInspectionDao.Instance.RectificationReportInsert(correctiveAudit);
                            // ActualTime becomes the report's create time, so the interval below
                            // counts whole days from the deadline to the moment of saving; saving
                            // before the deadline stores 0.
                            qualityRollCall.ActualTime = rectificationReport.CreateTime;
                            DateTime dateActualTime = Convert.ToDateTime(qualityRollCall.ActualTime);
                            DateTime dateAsOfTheTime = Convert.ToDateTime(qualityRollCall.AsOfTheTime);
                            TimeSpan ts1 = dateActualTime.Subtract(dateAsOfTheTime);
                            var intervalOfTime = Convert.ToInt32(ts1.Days.ToString());
                            if (intervalOfTime >= 0)
                            {
                                qualityRollCall.IntervalOfTime = intervalOfTime;
                            }
                            else
                            {
                                qualityRollCall.IntervalOfTime = 0;
                            }
                            QualityInspectionDao.Instance.QualityRollCallUpdate(qualityRollCall);
                            CommonUI.ShowNoticeMessageBox("保存成功!");
                            Close();
                        }
                        catch (Exception ex)
                        {
                            ExceptionHelper.HandleException(ex);
                            // Close was not reached, so the form stays open after the error is
                            // shown.
                            return;
                        }
                    }
                    // Complete runs on every path that reaches it, including a "No" answer; a
                    // validation failure or a caught failure in the inner block returns before this
                    // line, so the session is disposed without completing.
                    session.Complete();
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }
        }

        /// <summary>
        /// 正则验证
        /// </summary>
        /// <param name="str"></param>
        /// <param name="regexStr"></param>
        /// <returns></returns>
        public static bool Validate(string str, string regexStr)
        {
            // Builds a new Regex from the pattern on each call and reports whether a match exists
            // anywhere in str. Every pattern passed here starts with ^ and ends with $, which in
            // practice makes the whole string match. A null str makes Match throw.
            Regex myReg = new Regex(regexStr);
            if (myReg.Match(str).Success)
            {
                return true;
            }else
            {
                return false;
            }
            
        }
  
        /// <summary>
        /// 生成JSON结果
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string GetJSON<QualityRectificationReportInfo>(object obj)
        {
            // The type parameter is named QualityRectificationReportInfo and hides the model type
            // of that name inside this method. The serializer is built for whatever type argument
            // the caller passes, obj is written as that type, and the bytes in the stream are
            // decoded as UTF-8 into the returned string. A serialization failure leaves this
            // method as an exception.
            string result = string.Empty;
            try
            {
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(QualityRectificationReportInfo));
                using (MemoryStream ms = new MemoryStream())
                {
                    serializer.WriteObject(ms, obj);
                    result = Encoding.UTF8.GetString(ms.ToArray());
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 反序列化JSON
        /// </summary>
        /// <typeparam name="QualityRectificationReportInfo">new一个新的form表单（默认一个空的表单）</typeparam>
        /// <param name="jsonStr">通过GetJSON映射传进来的JSON字符串</param>
        /// <returns></returns>
        public static QualityRectificationReportInfo ParseFormByJson<QualityRectificationReportInfo>(string jsonStr)
        {
           // Also generic despite the parameter name: it reverses GetJSON by encoding jsonStr as
           // UTF-8 and reading an object of the type argument. The instance from
           // Activator.CreateInstance is replaced by the deserialised one, but that call still
           // needs a parameterless constructor on the type. A null jsonStr throws in
           // Encoding.GetBytes, and malformed JSON throws from ReadObject; ShowEdit catches
           // neither.
           QualityRectificationReportInfo form = Activator.CreateInstance<QualityRectificationReportInfo>();
            using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(jsonStr)))
            {
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(QualityRectificationReportInfo));
                form = (QualityRectificationReportInfo)serializer.ReadObject(stream);
                return form;
            }
        }

        /// <summary>
        /// Turns the autocomplete triggers of the company name box on or off.
        /// txtCompanyUserName_ItemSelected switches them off around its own Text and Tag writes and
        /// back on afterwards.
        /// </summary>
        private void SetTriggersState(bool state)
        {
            txtCompanyUserName.TriggersEnabled = state;
        }

        private void txtCompanyUserName_ItemSelected(object obj)
        {
            // The selected lookup row supplies NAME for Text and EMP_CODE for Tag. A selected
            // object that is not a DataRowView is ignored and leaves Text and Tag unchanged.
            DataRowView Dr = obj as DataRowView;
            if (Dr != null)
            {
                SetTriggersState(false);
                txtCompanyUserName.Text = Dr["NAME"].ToString();
                txtCompanyUserName.Tag = Dr["EMP_CODE"].ToString();
                SetTriggersState(true);
            }
        }

        /// <summary>
        /// Turns the triggers of the customer service name box on or off around that box's own
        /// ItemSelected writes.
        /// </summary>
        private void SetTriggersState2(bool state)
        {
            txtCustomerServiceName.TriggersEnabled = state;
        }

        /// <summary>
        /// Writes NAME to Text and EMP_CODE to Tag for the customer service contact, with that
        /// box's triggers off during the write.
        /// </summary>
        private void txtCustomerServiceName_ItemSelected(object obj)
        {
            DataRowView Dr = obj as DataRowView;
            if (Dr != null)
            {
                SetTriggersState2(false);
                txtCustomerServiceName.Text = Dr["NAME"].ToString();
                txtCustomerServiceName.Tag = Dr["EMP_CODE"].ToString();
                SetTriggersState2(true);
            }
        }

        private void txtCompanyPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Shared by both phone boxes. A key is rejected when it is not a digit (character
            // codes 48 to 57) or the box already holds more than 14 characters, but backspace (8)
            // and the hyphen are then let through in every case. So digits can be typed until the
            // text reaches 15 characters, and backspace still works at any length.
            e.Handled = (e.KeyChar < 48 || e.KeyChar > 57 || ((TextEdit)sender).Text.Length > 14);
            if (e.KeyChar == 8 || e.KeyChar=='-')
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Releases the container when disposing, then lets the base form dispose the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. panelControl1, docked at the top, holds the header inputs and, docked
        /// to its bottom, the group of read-only class-state check boxes; panelControl2 fills the
        /// rest and receives the panels ShowEdit adds. It also wires the ItemSelected handlers of
        /// both name boxes, the key filter on both phone boxes and the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtCreateTime = new DevExpress.XtraEditors.TextEdit();
            this.txtPlanSeatsNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txtSeatsNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txtPhoneCustomerServiceNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.lblPhoneGet = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtPhoneNumberOfSaleman = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtPhoneSendQuantity = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtPhoneTkkoQuantity = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.ckEditQualityBig205 = new DevExpress.XtraEditors.CheckEdit();
            this.ckEditQualityBig263 = new DevExpress.XtraEditors.CheckEdit();
            this.ckEditQualityBig264 = new DevExpress.XtraEditors.CheckEdit();
            this.ckEditQualityBig265 = new DevExpress.XtraEditors.CheckEdit();
            this.ckEditQualityBig261 = new DevExpress.XtraEditors.CheckEdit();
            this.ckEditQualityBig262 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtCustomerServiceName = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.txtCompanyUserName = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.txtCreateUserName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtAsOfTheTime = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtCustomerServicePhone = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtCompanyPhone = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlanSeatsNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeatsNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneCustomerServiceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneNumberOfSaleman.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneSendQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneTkkoQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckEditQualityBig205.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckEditQualityBig263.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckEditQualityBig264.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckEditQualityBig265.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckEditQualityBig261.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckEditQualityBig262.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerServiceName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAsOfTheTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerServicePhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.txtCreateTime);
            this.panelControl1.Controls.Add(this.txtPlanSeatsNumber);
            this.panelControl1.Controls.Add(this.labelControl16);
            this.panelControl1.Controls.Add(this.txtSeatsNumber);
            this.panelControl1.Controls.Add(this.labelControl15);
            this.panelControl1.Controls.Add(this.txtPhoneCustomerServiceNumber);
            this.panelControl1.Controls.Add(this.labelControl14);
            this.panelControl1.Controls.Add(this.lblPhoneGet);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Controls.Add(this.txtPhoneNumberOfSaleman);
            this.panelControl1.Controls.Add(this.labelControl11);
            this.panelControl1.Controls.Add(this.txtPhoneSendQuantity);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.txtPhoneTkkoQuantity);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.groupControl1);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.txtCustomerServiceName);
            this.panelControl1.Controls.Add(this.txtCompanyUserName);
            this.panelControl1.Controls.Add(this.txtCreateUserName);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.txtAsOfTheTime);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.txtCustomerServicePhone);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txtCompanyPhone);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(979, 182);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl5.Location = new System.Drawing.Point(838, 58);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "";
            this.labelControl5.Visible = false;
            // 
            // txtCreateTime
            // 
            this.txtCreateTime.Location = new System.Drawing.Point(928, 55);
            this.txtCreateTime.Name = "txtCreateTime";
            this.txtCreateTime.Properties.ReadOnly = true;
            this.txtCreateTime.Size = new System.Drawing.Size(159, 20);
            this.txtCreateTime.TabIndex = 5;
            this.txtCreateTime.Visible = false;
            // 
            // txtPlanSeatsNumber
            // 
            this.txtPlanSeatsNumber.Location = new System.Drawing.Point(768, 97);
            this.txtPlanSeatsNumber.Name = "txtPlanSeatsNumber";
            this.txtPlanSeatsNumber.Size = new System.Drawing.Size(130, 20);
            this.txtPlanSeatsNumber.TabIndex = 241;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl16.Location = new System.Drawing.Point(678, 100);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(84, 14);
            this.labelControl16.TabIndex = 240;
            this.labelControl16.Text = "";
            // 
            // txtSeatsNumber
            // 
            this.txtSeatsNumber.Location = new System.Drawing.Point(532, 97);
            this.txtSeatsNumber.Name = "txtSeatsNumber";
            this.txtSeatsNumber.Size = new System.Drawing.Size(130, 20);
            this.txtSeatsNumber.TabIndex = 239;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl15.Location = new System.Drawing.Point(466, 100);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(60, 14);
            this.labelControl15.TabIndex = 238;
            this.labelControl15.Text = "";
            // 
            // txtPhoneCustomerServiceNumber
            // 
            this.txtPhoneCustomerServiceNumber.Location = new System.Drawing.Point(318, 97);
            this.txtPhoneCustomerServiceNumber.Name = "txtPhoneCustomerServiceNumber";
            this.txtPhoneCustomerServiceNumber.Size = new System.Drawing.Size(130, 20);
            this.txtPhoneCustomerServiceNumber.TabIndex = 237;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl14.Location = new System.Drawing.Point(217, 100);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(84, 14);
            this.labelControl14.TabIndex = 236;
            this.labelControl14.Text = "";
            // 
            // lblPhoneGet
            // 
            this.lblPhoneGet.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblPhoneGet.Location = new System.Drawing.Point(126, 101);
            this.lblPhoneGet.Name = "lblPhoneGet";
            this.lblPhoneGet.Size = new System.Drawing.Size(26, 14);
            this.lblPhoneGet.TabIndex = 235;
            this.lblPhoneGet.Text = "";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl12.Location = new System.Drawing.Point(38, 99);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(72, 14);
            this.labelControl12.TabIndex = 234;
            this.labelControl12.Text = "";
            // 
            // txtPhoneNumberOfSaleman
            // 
            this.txtPhoneNumberOfSaleman.Location = new System.Drawing.Point(654, 67);
            this.txtPhoneNumberOfSaleman.Name = "txtPhoneNumberOfSaleman";
            this.txtPhoneNumberOfSaleman.Size = new System.Drawing.Size(159, 20);
            this.txtPhoneNumberOfSaleman.TabIndex = 232;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl11.Location = new System.Drawing.Point(564, 68);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(72, 14);
            this.labelControl11.TabIndex = 233;
            this.labelControl11.Text = "";
            // 
            // txtPhoneSendQuantity
            // 
            this.txtPhoneSendQuantity.Location = new System.Drawing.Point(402, 65);
            this.txtPhoneSendQuantity.Name = "txtPhoneSendQuantity";
            this.txtPhoneSendQuantity.Size = new System.Drawing.Size(135, 20);
            this.txtPhoneSendQuantity.TabIndex = 230;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl10.Location = new System.Drawing.Point(312, 68);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(72, 14);
            this.labelControl10.TabIndex = 231;
            this.labelControl10.Text = "";
            // 
            // txtPhoneTkkoQuantity
            // 
            this.txtPhoneTkkoQuantity.Location = new System.Drawing.Point(126, 71);
            this.txtPhoneTkkoQuantity.Name = "txtPhoneTkkoQuantity";
            this.txtPhoneTkkoQuantity.Size = new System.Drawing.Size(125, 20);
            this.txtPhoneTkkoQuantity.TabIndex = 228;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl9.Location = new System.Drawing.Point(38, 70);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(72, 14);
            this.labelControl9.TabIndex = 229;
            this.labelControl9.Text = "";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.ckEditQualityBig205);
            this.groupControl1.Controls.Add(this.ckEditQualityBig263);
            this.groupControl1.Controls.Add(this.ckEditQualityBig264);
            this.groupControl1.Controls.Add(this.ckEditQualityBig265);
            this.groupControl1.Controls.Add(this.ckEditQualityBig261);
            this.groupControl1.Controls.Add(this.ckEditQualityBig262);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl1.Location = new System.Drawing.Point(2, 123);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(975, 57);
            this.groupControl1.TabIndex = 227;
            this.groupControl1.Text = "";
            // 
            // ckEditQualityBig205
            // 
            this.ckEditQualityBig205.Location = new System.Drawing.Point(598, 31);
            this.ckEditQualityBig205.Name = "ckEditQualityBig205";
            this.ckEditQualityBig205.Properties.Caption = "";
            this.ckEditQualityBig205.Properties.ReadOnly = true;
            this.ckEditQualityBig205.Size = new System.Drawing.Size(84, 19);
            this.ckEditQualityBig205.TabIndex = 5;
            // 
            // ckEditQualityBig263
            // 
            this.ckEditQualityBig263.Location = new System.Drawing.Point(489, 31);
            this.ckEditQualityBig263.Name = "ckEditQualityBig263";
            this.ckEditQualityBig263.Properties.Caption = "";
            this.ckEditQualityBig263.Properties.ReadOnly = true;
            this.ckEditQualityBig263.Size = new System.Drawing.Size(75, 19);
            this.ckEditQualityBig263.TabIndex = 4;
            // 
            // ckEditQualityBig264
            // 
            this.ckEditQualityBig264.Location = new System.Drawing.Point(380, 31);
            this.ckEditQualityBig264.Name = "ckEditQualityBig264";
            this.ckEditQualityBig264.Properties.Caption = "";
            this.ckEditQualityBig264.Properties.ReadOnly = true;
            this.ckEditQualityBig264.Size = new System.Drawing.Size(75, 19);
            this.ckEditQualityBig264.TabIndex = 3;
            // 
            // ckEditQualityBig265
            // 
            this.ckEditQualityBig265.Location = new System.Drawing.Point(271, 31);
            this.ckEditQualityBig265.Name = "ckEditQualityBig265";
            this.ckEditQualityBig265.Properties.Caption = "";
            this.ckEditQualityBig265.Properties.ReadOnly = true;
            this.ckEditQualityBig265.Size = new System.Drawing.Size(75, 19);
            this.ckEditQualityBig265.TabIndex = 2;
            // 
            // ckEditQualityBig261
            // 
            this.ckEditQualityBig261.Location = new System.Drawing.Point(162, 31);
            this.ckEditQualityBig261.Name = "ckEditQualityBig261";
            this.ckEditQualityBig261.Properties.Caption = "";
            this.ckEditQualityBig261.Properties.ReadOnly = true;
            this.ckEditQualityBig261.Size = new System.Drawing.Size(75, 19);
            this.ckEditQualityBig261.TabIndex = 1;
            // 
            // ckEditQualityBig262
            // 
            this.ckEditQualityBig262.Location = new System.Drawing.Point(53, 31);
            this.ckEditQualityBig262.Name = "ckEditQualityBig262";
            this.ckEditQualityBig262.Properties.Caption = "";
            this.ckEditQualityBig262.Properties.ReadOnly = true;
            this.ckEditQualityBig262.Size = new System.Drawing.Size(75, 19);
            this.ckEditQualityBig262.TabIndex = 0;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font(this.labelControl8.Appearance.Font.FontFamily, 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl8.Location = new System.Drawing.Point(843, 23);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(150, 29);
            this.labelControl8.TabIndex = 226;
            this.labelControl8.Text = "";
            this.labelControl8.Visible = false;
            // 
            // txtCustomerServiceName
            // 
            this.txtCustomerServiceName.ItemCount = 0;
            this.txtCustomerServiceName.Location = new System.Drawing.Point(127, 41);
            this.txtCustomerServiceName.Name = "txtCustomerServiceName";
            this.txtCustomerServiceName.PopupOffset = new System.Drawing.Point(12, 0);
            this.txtCustomerServiceName.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.txtCustomerServiceName.PopupSelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.txtCustomerServiceName.SelectAll = false;
            this.txtCustomerServiceName.SelectItem = null;
            this.txtCustomerServiceName.SelectValue = null;
            this.txtCustomerServiceName.Size = new System.Drawing.Size(124, 20);
            this.txtCustomerServiceName.TabIndex = 3;
            this.txtCustomerServiceName.TriggersEnabled = true;
            this.txtCustomerServiceName.ItemSelected += new System.Action<object>(this.txtCustomerServiceName_ItemSelected);
            // 
            // txtCompanyUserName
            // 
            this.txtCompanyUserName.ItemCount = 0;
            this.txtCompanyUserName.Location = new System.Drawing.Point(127, 11);
            this.txtCompanyUserName.Name = "txtCompanyUserName";
            this.txtCompanyUserName.PopupOffset = new System.Drawing.Point(12, 0);
            this.txtCompanyUserName.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.txtCompanyUserName.PopupSelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.txtCompanyUserName.SelectAll = false;
            this.txtCompanyUserName.SelectItem = null;
            this.txtCompanyUserName.SelectValue = null;
            this.txtCompanyUserName.Size = new System.Drawing.Size(124, 20);
            this.txtCompanyUserName.TabIndex = 0;
            this.txtCompanyUserName.TriggersEnabled = true;
            this.txtCompanyUserName.ItemSelected += new System.Action<object>(this.txtCompanyUserName_ItemSelected);
            // 
            // txtCreateUserName
            // 
            this.txtCreateUserName.Location = new System.Drawing.Point(654, 38);
            this.txtCreateUserName.Name = "txtCreateUserName";
            this.txtCreateUserName.Properties.ReadOnly = true;
            this.txtCreateUserName.Size = new System.Drawing.Size(159, 20);
            this.txtCreateUserName.TabIndex = 6;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl7.Location = new System.Drawing.Point(588, 40);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "";
            // 
            // txtAsOfTheTime
            // 
            this.txtAsOfTheTime.Location = new System.Drawing.Point(654, 9);
            this.txtAsOfTheTime.Name = "txtAsOfTheTime";
            this.txtAsOfTheTime.Properties.ReadOnly = true;
            this.txtAsOfTheTime.Size = new System.Drawing.Size(159, 20);
            this.txtAsOfTheTime.TabIndex = 2;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl6.Location = new System.Drawing.Point(552, 12);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(84, 14);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "";
            // 
            // txtCustomerServicePhone
            // 
            this.txtCustomerServicePhone.Location = new System.Drawing.Point(402, 37);
            this.txtCustomerServicePhone.Name = "txtCustomerServicePhone";
            this.txtCustomerServicePhone.Size = new System.Drawing.Size(135, 20);
            this.txtCustomerServicePhone.TabIndex = 4;
            this.txtCustomerServicePhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCompanyPhone_KeyPress);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl4.Location = new System.Drawing.Point(288, 40);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(96, 14);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Location = new System.Drawing.Point(38, 41);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(72, 14);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "";
            // 
            // txtCompanyPhone
            // 
            this.txtCompanyPhone.Location = new System.Drawing.Point(402, 9);
            this.txtCompanyPhone.Name = "txtCompanyPhone";
            this.txtCompanyPhone.Size = new System.Drawing.Size(135, 20);
            this.txtCompanyPhone.TabIndex = 1;
            this.txtCompanyPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCompanyPhone_KeyPress);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Location = new System.Drawing.Point(288, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(96, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Location = new System.Drawing.Point(38, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "";
            // 
            // panelControl2
            // 
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 182);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(979, 221);
            this.panelControl2.TabIndex = 0;
            // 
            // FrmQualityRectificationReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(979, 403);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmQualityRectificationReport";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmQualityRectificationReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlanSeatsNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeatsNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneCustomerServiceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneNumberOfSaleman.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneSendQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneTkkoQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ckEditQualityBig205.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckEditQualityBig263.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckEditQualityBig264.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckEditQualityBig265.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckEditQualityBig261.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckEditQualityBig262.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerServiceName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAsOfTheTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerServicePhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.ResumeLayout(false);
        }
    }

}
