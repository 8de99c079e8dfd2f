/*
 * Dialog in which a user picks a reason for starting an assist process on a complaint, with
 * optional reply text. The caller sets ComplaintProblemInfo and ComplaintStationInfo before
 * showing it. On Load, InitAssistReason fills the reason lookup with fixed rows plus rows whose
 * presence depends on the complaint's state. Two of those rows come from timeout checks, which
 * find the complaint's small-problem severity level and pass times and status to IsTimeOut or
 * IsApplyTimeOut. Confirm writes the chosen key to ActiveAssistReasonType and the composed text to
 * ComplaintStationInfo.ReplyContent, then closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C5.CRM.Client.Service;
using C5.CRM.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Common.Client;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 零散操作投诉快速招行
    /// </summary>
    public class FrmFastActiveAssistProcess : FrmBase
    {
        /// <summary>
        /// Key of the reason the user confirmed, written by btnConfirm_Click from the lookup's
        /// EditValue, so it holds one of the keys placed in the lookup's data source.
        /// </summary>
        private int _activeAssistReasonType;

        /// <summary>
        /// Complaint and station records supplied by the caller before the form loads;
        /// InitAssistReason reads both during Load, and the station record receives the reply text
        /// on confirm.
        /// </summary>
        private ComplaintProblemInfo _complaintProblemInfo;
        private ComplaintStationInfo _complaintStationInfo;
        private string _replyContent;

        private IContainer components;
        protected LabelControl labelControl1;
        private SimpleButton btnCancel;
        protected SimpleButton btnConfirm;
        protected LookUpEdit cmbDutyStationReason;
        private MemoEdit txtReplyContent;
        protected LabelControl lblReplyContent;

        /// <summary>
        /// 是否需要协助相关原因
        /// </summary>
        public int ActiveAssistReasonType
        {
            get { return _activeAssistReasonType; }
            set { _activeAssistReasonType = value; }
        }
        /// <summary>
        /// 投诉信息
        /// </summary>
        public ComplaintProblemInfo ComplaintProblemInfo
        {
            get { return _complaintProblemInfo; }
            set { _complaintProblemInfo = value; }
        }
        /// <summary>
        /// 投诉处理信息
        /// </summary>
        public ComplaintStationInfo ComplaintStationInfo
        {
            get { return _complaintStationInfo; }
            set { _complaintStationInfo = value; }
        }
        /// <summary>
        /// 招行批复内容
        /// </summary>
        public string ReplyContent
        {
            get { return _replyContent; }
            set { _replyContent = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmFastActiveAssistProcess()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Skipped in the designer because filling the lookup reads the caller-supplied records and
        /// calls data services.
        /// </summary>
        private void FrmActiveAssistProcess_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                InitAssistReason(cmbDutyStationReason, true, ComplaintProblemInfo, ComplaintStationInfo);
            }
        }

        /// <summary>
        /// Rebuilds the lookup's data source as a Key/Value table, appending rows in a fixed order:
        /// the optional all row at the top, key 1 when the station is the accepting station and the
        /// complaint is past its reply deadline, keys 2 and 3 always, key 4 when IsApplyAssist is
        /// 20, key 5 from the first-reply check, and key 6 when the applied-assist deadline has
        /// passed on a flag-0 station. For example, a station whose flag is not 0, with no deadline
        /// passed and IsApplyAssist not 20, yields the all row, 2 and 3.
        /// </summary>
        public void InitAssistReason(LookUpEdit lookUpEdit, bool isAddAll, ComplaintProblemInfo complaintProblemInfo, ComplaintStationInfo stationInfo)
        {
            // Cleared before the try so a failure leaves the editor empty; lookUpEdit itself is
            // dereferenced here outside the try, so a null editor throws to the caller.
            lookUpEdit.Properties.DataSource = null;
            try
            {
                lookUpEdit.Properties.NullText = string.Empty;
                DataTable dtLook = new DataTable();
                dtLook.Columns.Add(new DataColumn("Key", typeof(int)));
                dtLook.Columns.Add(new DataColumn("Value", typeof(string)));
                if (isAddAll)
                {
                    DataRow first = dtLook.NewRow();
                    first["Key"] = C5.Common.ComboCommonValue.ComboAllKey;
                    first["Value"] = C5.Common.ComboCommonValue.ComboAllValue;
                    // InsertAt index 0 keeps the all row first in the list.
                    dtLook.Rows.InsertAt(first, 0);
                }

                // The timeliness row is offered only when the handling station matches the
                // accepting station; the single complaint is wrapped in a list because
                // InitTimeOutData takes a list.
                if (stationInfo.ComplaintStationCode == complaintProblemInfo.AcceptStationCode)
                {
                    IList<ComplaintProblemInfo> list =new List<ComplaintProblemInfo>();
                    list.Add(complaintProblemInfo);
                    if (InitTimeOutData(list))
                    {
                        DataRow two = dtLook.NewRow();
                        two["Key"] = 1;
                        two["Value"] = "处理及时性投诉";
                        dtLook.Rows.Add(two);
                    }
                }


                DataRow three = dtLook.NewRow();
                three["Key"] = 2;
                three["Value"] = "效率";
                dtLook.Rows.Add(three);

                DataRow four = dtLook.NewRow();
                four["Key"] = 3;
                four["Value"] = "态度";
                dtLook.Rows.Add(four);

                if (complaintProblemInfo.IsApplyAssist == 20)
                {
                    DataRow five = dtLook.NewRow();
                    five["Key"] = 4;
                    five["Value"] = "申请时效投诉";
                    dtLook.Rows.Add(five);
                }

                // Key 5 requires the station's ComplaintFlag to be 0 and no first reply time to be
                // recorded.
                if (stationInfo.ComplaintFlag==0)
                {
                    DateTime? processTime = stationInfo.FirstReplyTime;
                    if (!processTime.HasValue)
                    {
                        if (DateTime.Now >= Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 00:00:00")))
                        {
                            // Midnight today is built by formatting the current time as a date
                            // string and parsing it back; the row is added when the complaint time
                            // is earlier than that midnight, so a complaint logged yesterday at
                            // 18:00 qualifies while one logged today at 08:00 does not.
                            if (!(complaintProblemInfo.ComplaintTime >= Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 00:00:00"))))
                            {
                                DataRow testFive = dtLook.NewRow();
                                testFive["Key"] = 5;
                                testFive["Value"] = "申请时效投诉";
                                dtLook.Rows.Add(testFive);
                            }
                        }
                        else
                        {
                            if (DateTime.Now < Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 23:59:59")))
                            {
                                if (!(complaintProblemInfo.ComplaintTime < Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 00:00:00"))
                                    && complaintProblemInfo.ComplaintTime >= Convert.ToDateTime(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 00:00:00"))))
                                {
                                    DataRow updateFive = dtLook.NewRow();
                                    updateFive["Key"] = 5;
                                    updateFive["Value"] = "申请时效投诉";
                                    dtLook.Rows.Add(updateFive);
                                }
                            }
                            else
                            {
                                DataRow endFive = dtLook.NewRow();
                                endFive["Key"] = 5;
                                endFive["Value"] = "申请时效投诉";
                                dtLook.Rows.Add(endFive);
                            }
                        }
                    }
                }

                // InitTimeOutApplyData runs a base-data query and two service calls on every load
                // whatever the flag is; the row itself is added only for flag-0 stations.
                if (InitTimeOutApplyData(complaintProblemInfo))
                {
                    if (stationInfo.ComplaintFlag == 0)
                    {
                        DataRow six = dtLook.NewRow();
                        six["Key"] = 6;
                        six["Value"] = "区部下发时效投诉";
                        dtLook.Rows.Add(six);
                    }
                }

                // ValueMember and DisplayMember name the columns created above, so EditValue
                // carries the int Key.
                lookUpEdit.Properties.DataSource = dtLook;
                lookUpEdit.Properties.ValueMember = "Key";
                lookUpEdit.Properties.DisplayMember = "Value";
            }
            catch (Exception)
            {
                // Any exception, including one from a null complaint or station record, leaves the
                // editor with no data source instead of propagating.
                lookUpEdit.Properties.DataSource = null;
            }
        }

        /// <summary>
        /// Fills the lookup from the ActiveAssistReason enum instead: efficiency and attitude come
        /// from the enum's described fields in the order they are returned, then ApplyToDuty when
        /// IsApplyAssist is 20 and NewToDuty for a flag-0 station without a first reply time. It
        /// binds a typed list rather than a DataTable and preselects the first entry when the list
        /// is not empty.
        /// </summary>
        private void InitActiveAssistReason()
        {
            List<EnumComBoxInfo> ds = new List<EnumComBoxInfo>();
            foreach (NORRAREL.Framework.Utility.EnumDescription de in NORRAREL.Framework.Utility.EnumDescription.GetFieldTexts(typeof(ActiveAssistReason)))
            {
                // Matching each field name against the member's ToString keeps just these two
                // members from all the described fields.
                if (de.FieldName == ActiveAssistReason.ProcessEfficiency.ToString())
                    ds.Add(new EnumComBoxInfo() { Key = de.EnumValue, Value = de.EnumDisplayText });
                if (de.FieldName == ActiveAssistReason.ProcessAttitude.ToString())
                    ds.Add(new EnumComBoxInfo() { Key = de.EnumValue, Value = de.EnumDisplayText });
            }

            if (ComplaintProblemInfo.IsApplyAssist == 20)
            {
                string reason = NORRAREL.Framework.Utility.EnumDescription.GetFieldText(NORRAREL.Framework.Utility.EnumHelper.GetEnumByValue<ActiveAssistReason>(ActiveAssistReason.ApplyToDuty));
                ds.Add(new EnumComBoxInfo() { Key = (int)ActiveAssistReason.ApplyToDuty, Value = reason });
            }
            if (ComplaintStationInfo.ComplaintFlag == 0)
            {
                if (ComplaintStationInfo.FirstReplyTime == null)
                {
                    string reason = NORRAREL.Framework.Utility.EnumDescription.GetFieldText(NORRAREL.Framework.Utility.EnumHelper.GetEnumByValue<ActiveAssistReason>(ActiveAssistReason.NewToDuty));
                    ds.Add(new EnumComBoxInfo() { Key = (int)ActiveAssistReason.NewToDuty, Value = reason });
                }
            }

            cmbDutyStationReason.Properties.DataSource = ds;
            cmbDutyStationReason.Properties.ValueMember = "Key";
            cmbDutyStationReason.Properties.DisplayMember = "Value";
            // Each call appends another display column bound to Value.
            cmbDutyStationReason.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", ""));
            if (ds.Count > 0)
            {
                // Setting both EditValue and ItemIndex selects the first entry, so confirm passes
                // validation without the user choosing.
                cmbDutyStationReason.EditValue = ds[0].Key;
                cmbDutyStationReason.ItemIndex = 0;
            }
        }
        /// <summary>
        /// Validates the selection, composes the reply text and returns the result through
        /// ActiveAssistReasonType and the station record.
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // A null EditValue or -1 means no concrete reason is chosen; the cast relies on
            // EditValue holding an int, which the int Key column gives for rows built in
            // InitAssistReason.
            if (cmbDutyStationReason.EditValue == null || (int)cmbDutyStationReason.EditValue == -1)
            {
                CommonUI.ShowNoticeMessageBox("请选择任务类型！");
                return;
            }
            if (!string.IsNullOrEmpty(txtReplyContent.Text))
            {
                // The user's text is prefixed by the chosen reason's display text and a colon, and
                // the 1000-character limit applies to this combined string: a 4-character reason,
                // the colon and 995 characters of text make exactly 1000 and are accepted.
                string replyText = cmbDutyStationReason.Text + ":" + txtReplyContent.Text;
                if (replyText.Length > 1000)
                {
                    CommonUI.ShowNoticeMessageBox("文本不能超过1000个字符！");
                    return;
                }
                // The text box is overwritten only after the length check passes, so a rejected
                // attempt leaves the user's text as typed.
                txtReplyContent.Text = replyText;
            }
            else
            {
                // With no user text the reply is a fixed prefix followed by the reason text; this
                // branch has no length check.
                txtReplyContent.Text = "招起流程：" + cmbDutyStationReason.Text;
            }

            ActiveAssistReasonType = (int)cmbDutyStationReason.EditValue;
            // The reply goes into the caller's station record, so the caller reads it from
            // ComplaintStationInfo after the dialog returns.
            ComplaintStationInfo.ReplyContent = txtReplyContent.Text;
                // Setting DialogResult closes a modally shown form and makes ShowDialog return OK.
                this.DialogResult = DialogResult.OK;

        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes a modal dialog with Cancel, leaving the properties and the station record
            // unchanged.
            this.DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// Shows the message, moves focus to the control and selects its text when it is a text
        /// editor so the user can retype.
        /// </summary>
        private void SetError(Control control, string error)
        {
            CommonUI.ShowNoticeMessageBox(error);
            control.Focus();
            if (control is AutoCompleteTextBox || control is TextEdit)
            {
                ((TextEdit)control).SelectAll();
            }
        }
        private void cmbDutyStationReason_EditValueChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 招聘投诉小件是否及时性
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        private bool InitTimeOutData(IList<ComplaintProblemInfo> list)
        {
            // Scans the small-problem base table for the row whose Key equals the complaint's
            // SmallProblemId and returns that row's timeout result at once, so only the first
            // matching complaint is decided. Rows whose ComplatintLevel is not a non-empty string
            // are skipped, because the as-cast yields null for other types. A missing table, no
            // rows or no match gives false.
            DataTable dataTableSmallProblem = CrmBaseDataService.FindAllSmallProblem();
            if (dataTableSmallProblem != null && dataTableSmallProblem.Rows.Count > 0)
            {
                foreach (ComplaintProblemInfo info in list)
                {
                    // The status is resolved once per complaint from StateId and passed to
                    // IsTimeOut.
                    ComplaintProcessStatus stats = NORRAREL.Framework.Utility.EnumHelper.GetEnumByValue<ComplaintProcessStatus>(info.StateId);
                    for (int index = 0; index < dataTableSmallProblem.Rows.Count; index++)
                    {
                        if (!string.IsNullOrEmpty(dataTableSmallProblem.Rows[index]["ComplatintLevel"] as string))
                        {
                            ComplatintLevel level = NORRAREL.Framework.Utility.EnumHelper.GetEnumByValue<ComplatintLevel>(dataTableSmallProblem.Rows[index]["ComplatintLevel"]);
                            if (info.SmallProblemId == Convert.ToInt32(dataTableSmallProblem.Rows[index]["Key"]))
                            {
                                return IsTimeOut(info.PointOrderTime, level, stats);
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Compares PointOrderTime plus the level's allowance (2 days for Light, 5 for Generally)
        /// with CoreTime.SystemTime; other levels and a null time give false. Once past the
        /// allowance it is true only for the three listed statuses: a Light complaint at day 0
        /// 10:00 is overdue from day 2 10:00, so at day 2 10:01 in WaitforTeamverification it
        /// returns true.
        /// </summary>
        private bool IsTimeOut(DateTime? complaintTime, ComplatintLevel complatintLevel, ComplaintProcessStatus complaintProcessStatus)
        {
            if (complaintTime != null)
            {
                switch (complatintLevel)
                {
                    case ComplatintLevel.Light:
                        // 轻 两日内回复
                        if (complaintTime.Value.AddDays(2) < CoreTime.SystemTime)
                        {
                            // Only these three statuses count; any other status returns false even
                            // when overdue.
                            if (complaintProcessStatus == ComplaintProcessStatus.WaitforTeamverification ||
                                complaintProcessStatus == ComplaintProcessStatus.WaitforAllStaffDetail ||
                                complaintProcessStatus == ComplaintProcessStatus.VerificationMessageEnd)
                            {
                                return true;
                            }
                        }
                        break;
                    case ComplatintLevel.Generally:
                        // 中 五日内回复
                        if (complaintTime.Value.AddDays(5) < CoreTime.SystemTime)
                        {
                            if (complaintProcessStatus == ComplaintProcessStatus.WaitforTeamverification ||
                                complaintProcessStatus == ComplaintProcessStatus.WaitforAllStaffDetail ||
                                complaintProcessStatus == ComplaintProcessStatus.VerificationMessageEnd)
                            {
                                return true;
                            }
                        }
                        break;
                }
            }
            return false;
        }

        /// <summary>
        /// 招聘投诉申申请投诉是否申请超时
        /// </summary>
        /// <param name="complaintProblemInfo"></param>
        /// <returns></returns>
        private bool InitTimeOutApplyData(ComplaintProblemInfo complaintProblemInfo)
        {
            // Finds the earliest ProcessTime among the complaint's flag-0 stations, starting from
            // the current time, then looks up the complaint's apply record and its small-problem
            // level and passes them to IsApplyTimeOut.
            DataTable dataTableSmallProblem = CrmBaseDataService.FindAllSmallProblem();

            // Seeded with the current time, so the reference point stays at now when no flag-0
            // station has an earlier ProcessTime.
            DateTime? dutyProcessTime = new DateTime?(DateTime.Now);

            if (dataTableSmallProblem != null && dataTableSmallProblem.Rows.Count > 0)
            {
                // Remote call through ServiceInvoker; a null or empty result leaves
                // dutyProcessTime at now.
                IList<ComplaintStationInfo> infoStaes = ServiceInvoker.Invoke<IComplaintConsultService, IList<ComplaintStationInfo>>(service => service.FindComplaintStation(complaintProblemInfo.Id), C5.Common.ModuleName.CRM);
                if (infoStaes != null && infoStaes.Count > 0)
                {
                    foreach (ComplaintStationInfo info in infoStaes)
                    {
                        if (info.ComplaintFlag == 0)
                        {
                            if (info.ProcessTime != null && dutyProcessTime != null)
                            {
                                // Keeps the minimum: ProcessTimes of day 1 09:00 and day 0 15:00
                                // leave day 0 15:00.
                                if (info.ProcessTime < dutyProcessTime)
                                {
                                    dutyProcessTime = info.ProcessTime;
                                }
                            }
                        }
                    }
                }
                CrmComplaintApplyEndCriterion crmComplaintApplyEndCriterion = new CrmComplaintApplyEndCriterion();
                crmComplaintApplyEndCriterion.ComplaintId = complaintProblemInfo.Id;
                C5.CRM.Service.Contract.Model.CrmComplaintApplyEndInfo crmComplaintApplyEndInfo = ServiceInvoker.Invoke<IComplaintConsultService, CrmComplaintApplyEndInfo>(service => service.FindComplaintApplyByComplaintId(crmComplaintApplyEndCriterion), C5.Common.ModuleName.CRM);
                ComplaintProcessStatus stats = NORRAREL.Framework.Utility.EnumHelper.GetEnumByValue<ComplaintProcessStatus>(complaintProblemInfo.StateId);
                for (int index = 0; index < dataTableSmallProblem.Rows.Count; index++)
                {
                    if (!string.IsNullOrEmpty(dataTableSmallProblem.Rows[index]["ComplatintLevel"] as string))
                    {
                        ComplatintLevel level = NORRAREL.Framework.Utility.EnumHelper.GetEnumByValue<ComplatintLevel>(dataTableSmallProblem.Rows[index]["ComplatintLevel"]);
                        if (complaintProblemInfo.SmallProblemId == Convert.ToInt32(dataTableSmallProblem.Rows[index]["Key"]))
                        {
                            // Without an apply record, the null apply time makes IsApplyTimeOut
                            // measure against the system time instead.
                            if (crmComplaintApplyEndInfo != null)
                            {
                                return IsApplyTimeOut(crmComplaintApplyEndInfo.ApplyTime, level, stats, dutyProcessTime);
                            }
                            return IsApplyTimeOut(null, level, stats, dutyProcessTime);
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// With an apply time, checks whether it came after dutyProcessTime plus the allowance (1
        /// day for Light, 4 for Generally); without one, checks the system time against the same
        /// deadline, and in both cases it is true only for the three listed statuses. With a duty
        /// time of day 0 09:00 and level Generally, an apply at day 4 10:00 is past day 4 09:00, so
        /// a WaitforAllStaffDetail complaint returns true. dutyProcessTime is read through .Value,
        /// and InitTimeOutApplyData always supplies a value.
        /// </summary>
        private bool IsApplyTimeOut(DateTime? applyTime, ComplatintLevel complatintLevel, ComplaintProcessStatus complaintProcessStatus, DateTime? dutyProcessTime)
        {
            if (applyTime != null)
            {
                switch (complatintLevel)
                {
                    case ComplatintLevel.Light:
                        // 轻 两日内回复
                        if (dutyProcessTime.Value.AddDays(1) < applyTime)
                        {
                            if (complaintProcessStatus == ComplaintProcessStatus.WaitforTeamverification ||
                                complaintProcessStatus == ComplaintProcessStatus.WaitforAllStaffDetail ||
                                complaintProcessStatus == ComplaintProcessStatus.VerificationMessageEnd)
                            {
                                return true;
                            }
                        }
                        break;
                    case ComplatintLevel.Generally:
                        // 中 五日内回复
                        if (dutyProcessTime.Value.AddDays(4) < applyTime)
                        {
                            if (complaintProcessStatus == ComplaintProcessStatus.WaitforTeamverification ||
                                complaintProcessStatus == ComplaintProcessStatus.WaitforAllStaffDetail ||
                                complaintProcessStatus == ComplaintProcessStatus.VerificationMessageEnd)
                            {
                                return true;
                            }
                        }
                        break;
                }
            }
            else
            {
                // With no apply record, the deadline is measured against the current system time.
                switch (complatintLevel)
                {
                    case ComplatintLevel.Light:
                        // 轻 两日内回复
                        if (dutyProcessTime.Value.AddDays(1) < CoreTime.SystemTime)
                        {
                            if (complaintProcessStatus == ComplaintProcessStatus.WaitforTeamverification ||
                                complaintProcessStatus == ComplaintProcessStatus.WaitforAllStaffDetail ||
                                complaintProcessStatus == ComplaintProcessStatus.VerificationMessageEnd)
                            {
                                return true;
                            }
                        }
                        break;
                    case ComplatintLevel.Generally:
                        // 中 五日内回复
                        if (dutyProcessTime.Value.AddDays(4) < CoreTime.SystemTime)
                        {
                            if (complaintProcessStatus == ComplaintProcessStatus.WaitforTeamverification ||
                                complaintProcessStatus == ComplaintProcessStatus.WaitforAllStaffDetail ||
                                complaintProcessStatus == ComplaintProcessStatus.VerificationMessageEnd)
                            {
                                return true;
                            }
                        }
                        break;
                }
            }
            return false;
        }

        /// <summary>
        /// Disposes the designer container when disposing explicitly, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the label, reason lookup, reply memo and two buttons, and wires
        /// Load, both Click handlers and the lookup's EditValueChanged; the BeginInit/EndInit pairs
        /// and SuspendLayout/ResumeLayout batch the property changes.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl1 = new LabelControl();
            this.btnCancel = new SimpleButton();
            this.btnConfirm = new SimpleButton();
            this.cmbDutyStationReason = new LookUpEdit();
            this.txtReplyContent = new MemoEdit();
            this.lblReplyContent = new LabelControl();
            ((ISupportInitialize)(this.cmbDutyStationReason.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtReplyContent.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new Font("", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = Color.Red;
            this.labelControl1.Location = new Point(16, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(52, 14);
            this.labelControl1.TabIndex = 227;
            this.labelControl1.Text = "";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(180, 165);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(65, 25);
            this.btnCancel.TabIndex = 425;
            this.btnCancel.Text = "";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new Point(72, 165);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new Size(65, 25);
            this.btnConfirm.TabIndex = 424;
            this.btnConfirm.Text = "";
            this.btnConfirm.Click += new EventHandler(this.btnConfirm_Click);
            // 
            // cmbDutyStationReason
            // 
            this.cmbDutyStationReason.Location = new Point(72, 30);
            this.cmbDutyStationReason.Name = "cmbDutyStationReason";
            this.cmbDutyStationReason.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cmbDutyStationReason.Properties.NullText = "";
            this.cmbDutyStationReason.Size = new Size(254, 20);
            this.cmbDutyStationReason.TabIndex = 426;
            this.cmbDutyStationReason.EditValueChanged += new EventHandler(this.cmbDutyStationReason_EditValueChanged);
            // 
            // txtReplyContent
            // 
            this.txtReplyContent.Location = new Point(72, 56);
            this.txtReplyContent.Name = "txtReplyContent";
            this.txtReplyContent.Size = new Size(256, 103);
            this.txtReplyContent.TabIndex = 427;
            // 
            // lblReplyContent
            // 
            this.lblReplyContent.Appearance.Font = new Font("", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblReplyContent.Appearance.ForeColor = Color.Black;
            this.lblReplyContent.Location = new Point(16, 59);
            this.lblReplyContent.Name = "lblReplyContent";
            this.lblReplyContent.Size = new Size(52, 14);
            this.lblReplyContent.TabIndex = 428;
            this.lblReplyContent.Text = "";
            // 
            // FrmFastActiveAssistProcess
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(340, 213);
            this.Controls.Add(this.lblReplyContent);
            this.Controls.Add(this.txtReplyContent);
            this.Controls.Add(this.cmbDutyStationReason);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.labelControl1);
            this.Name = "FrmFastActiveAssistProcess";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new EventHandler(this.FrmActiveAssistProcess_Load);
            ((ISupportInitialize)(this.cmbDutyStationReason.Properties)).EndInit();
            ((ISupportInitialize)(this.txtReplyContent.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
