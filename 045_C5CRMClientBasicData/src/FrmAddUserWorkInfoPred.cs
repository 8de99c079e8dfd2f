/*
 * A WinForms dialog that records one assistant's workload setting for a single day and saves it
 * through BasicDataCommonHelper.InsertAssistWorkNew. Station and assistant are picked from two
 * auto-complete boxes. Their ItemSelected handlers copy the picked row's codes into the public
 * properties, and their EditValueChanged handlers clear those codes, so typed text alone never
 * supplies a code. On load, non-HEAD users are locked to their own station, and the date minimum
 * and the type lookup are set. The add button checks the inputs, builds an AssistWorkConfigInfo
 * from the controls and the logged-in user, and closes the form only when the insert returns
 * non-null.
 */
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using C5.CRM.Client.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.BasicData
{
    /// <summary>
    /// 客服助理工作量信息新增（预测）
    /// </summary>
    public class FrmAddUserWorkInfoPred : FrmBase
    {
        /// <summary>
        /// Station id taken from a selected row, or from the logged-in user at load; reset to null
        /// whenever the station text is edited, and required by the add button.
        /// </summary>
        public string AssistStationCode { get; set; }

        /// <summary>
        /// Station type stored alongside AssistStationCode and copied unchanged into the saved
        /// item.
        /// </summary>
        public string AssistStationType { get; set; }

        /// <summary>
        /// Assistant code, set only by picking a row from the assistant list; typing in that box
        /// resets it to null.
        /// </summary>
        public string AssistUserCode { get; set; }

        /// <summary>
        /// Kept in step with cbbTypeCode by its EditValueChanged handler, and passed as a filter
        /// when the assistant list is rebuilt.
        /// </summary>
        public int TypeCode { get; set; }

        #region 构造函数
        /// <summary>
        /// The auto-complete handlers are attached here, after InitializeComponent, because the
        /// designer code wires only the buttons, the radio group, the lookup and Load.
        /// </summary>
        public FrmAddUserWorkInfoPred()
        {
            InitializeComponent();
            //绑定
            this.autoAssistStationCode.ItemSelected += new Action<object>(autoAssistStationCode_ItemSelected);
            this.autoAssistStationCode.EditValueChanged += new EventHandler(autoAssistStationCode_EditValueChanged);
            this.autoAssistUserCode.ItemSelected += new Action<object>(autoAssistUserCode_ItemSelected);
            this.autoAssistUserCode.EditValueChanged += new EventHandler(autoAssistUserCode_EditValueChanged);
        }
        #endregion

        /// <summary>
        /// FormLoad
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmAddUserWorkInfo_Load(object sender, EventArgs e)
        {
            //初始化站点自动补全
            MdmAutoCompleteHelper.InitStationAutoComplete(this.autoAssistStationCode);
            // HEAD users may pick any station, so AssistStationCode is still null when the
            // assistant list is first set up below; everyone else is fixed to their own station.
            if (AuthManager.AuthUserInfo.StationType != C5.Common.StationType.HEAD)
            {
                this.autoAssistStationCode.Tag = AuthManager.AuthUserInfo.StationId;
                // Text is assigned before the codes. If this raises EditValueChanged, the clearing
                // handler runs first and the values set next are kept.
                this.autoAssistStationCode.Text = AuthManager.AuthUserInfo.StationName;
                AssistStationCode = AuthManager.AuthUserInfo.StationId;
                AssistStationType = AuthManager.AuthUserInfo.StationType;
                // Disabled so the fixed station cannot be edited, which would clear its code.
                this.autoAssistStationCode.Enabled = false;
            }
            //初始化站点人员自动补全
            MdmAutoCompleteHelper.InitStationUserAutoComplete(autoAssistUserCode, AssistStationCode);
            //初始化最小工作日为当前日期
            this.dtWorkDate.Properties.MinValue = Convert.ToDateTime(CoreTime.GetSystemNowMaxTime);
            // Fills the type lookup and selects its first row, so TypeCode becomes 1 once the
            // lookup's EditValueChanged handler runs.
            InitTypeCode();
        }

        #region autoAssistStationCode控件绑定

        /// <summary>
        /// autoAssistStationCode控件EditValueChanged事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void autoAssistStationCode_EditValueChanged(object sender, EventArgs e)
        {
            // Any edit voids the earlier pick, so the add button rejects the station until a row
            // is chosen again. The assistant pick is left as it is.
            this.autoAssistStationCode.Tag = null;
            this.AssistStationCode = null;
            this.AssistStationType = null;
        }

        /// <summary>
        /// 设置分支机构TextBox按钮状态
        /// </summary>
        /// <param name="state">按钮状态</param>
        private void SetAssistStationTriggersState(bool state)
        {
            this.autoAssistStationCode.TriggersEnabled = state;
        }

        /// <summary>
        /// autoAssistStationCode控件选中事件
        /// </summary>
        /// <param name="obj"></param>
        private void autoAssistStationCode_ItemSelected(object obj)
        {
            // Anything other than a DataRowView is ignored, and the current selection stays
            // unchanged.
            DataRowView dv = obj as DataRowView;
            if (dv != null)
            {
                // Triggers are off while the box is rewritten and are switched back on afterwards.
                SetAssistStationTriggersState(false);
                // Order matters: the text is set before the codes, so a clearing EditValueChanged
                // raised by this assignment cannot wipe them.
                this.autoAssistStationCode.Text = dv[MdmHRColumns.StationName] as string;
                this.autoAssistStationCode.Tag = dv;
                this.AssistStationCode = dv[MdmHRColumns.StationId] as string;
                this.AssistStationType = dv[MdmHRColumns.StationType] as string;
                SetAssistStationTriggersState(true);
            }
        }

        #endregion

        #region autoAssistUserCode控件绑定

        /// <summary>
        /// autoAssistUserCode控件EditValueChanged事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void autoAssistUserCode_EditValueChanged(object sender, EventArgs e)
        {
            // Each edit rebuilds the assistant list for the current station and TypeCode, then
            // drops the previous pick. With no station chosen, a null station code is passed.
            StationUserAutoCompleteHelperNew.InitStationUserAutoComplete(autoAssistUserCode, AssistStationCode, TypeCode);
            this.autoAssistUserCode.Tag = null;
            this.AssistUserCode = null;
        }

        /// <summary>
        /// 设置客服人员TextBox按钮状态
        /// </summary>
        /// <param name="state">按钮状态</param>
        private void SetAssistUserCodeTriggersState(bool state)
        {
            this.autoAssistUserCode.TriggersEnabled = state;
        }

        /// <summary>
        /// autoAssistUserCode控件选中事件
        /// </summary>
        /// <param name="obj"></param>
        private void autoAssistUserCode_ItemSelected(object obj)
        {
            DataRowView dv = obj as DataRowView;
            if (dv != null)
            {
                SetAssistUserCodeTriggersState(false);
                // Display text and code are read from the selected row by the column names
                // StationUserAutoCompleteHelper defines.
                this.autoAssistUserCode.Text = dv[StationUserAutoCompleteHelper.USERNAME] as string;
                this.autoAssistUserCode.Tag = dv;
                this.AssistUserCode = dv[StationUserAutoCompleteHelper.USERCODE] as string;
                SetAssistUserCodeTriggersState(true);
            }
        }
        #endregion

        #region 新增按钮事件

        /// <summary>
        /// 新增客服工作信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddWorkInfo_Click(object sender, EventArgs e)
        {
            // Checks run in order; the first failure shows its message and returns, so nothing is
            // built or saved.
            if (this.autoAssistStationCode.Text == "" || string.IsNullOrEmpty(AssistStationCode))
            {
                CommonUI.ShowMessageBox("请选择分支机构！");
                return;
            }
            if (this.autoAssistUserCode.Text == "" || string.IsNullOrEmpty(AssistUserCode))
            {
                CommonUI.ShowMessageBox("请选择客服人员！");
                return;
            }
            if (this.dtWorkDate.Text == "")
            {
                CommonUI.ShowMessageBox("请选择工作日期！");
                return;
            }
            // Joins the work date with each time box's text and compares them. For example, start
            // 18:00 and end 09:00 is rejected, while equal times pass. This runs even when a rest
            // day is chosen, because the disabled time boxes keep their values.
            if (Convert.ToDateTime(dtWorkDate.DateTime.ToString("yyyy-MM-dd") + " " + teWorkStartTime.Text) > (Convert.ToDateTime(dtWorkDate.DateTime.ToString("yyyy-MM-dd") + " " + teWorkEndTime.Text)))
            {
                CommonUI.ShowMessageBox("工作日期开始时间不能晚于结束时间！");
                return;
            }
            if (this.txtActivePushCount.Text.Trim() == "")
            {
                CommonUI.ShowMessageBox("主动下发工单数目不能为空！");
                return;
            }
            if (this.txtUpperLimit.Text.Trim() == "")
            {
                CommonUI.ShowMessageBox("接单上限数目不能为空！");
                return;
            }

            var item = new AssistWorkConfigInfo();
            item.AssistUserCode = this.AssistUserCode;
            item.AssistUserName = this.autoAssistUserCode.Text;
            // Radio value 0 means rest: both times become midnight of the work date, the hours
            // become "0000", and IsRest is stored as 1. IsRest is therefore the reverse of the
            // radio value.
            if ((int)this.rgIsWorkRest.EditValue == 0)
            {
                item.WorkStartTime = DateTime.Parse(dtWorkDate.DateTime.ToString("yyyy-MM-dd") + " " + "00:00");
                item.WorkEndTime = DateTime.Parse(dtWorkDate.DateTime.ToString("yyyy-MM-dd") + " " + "00:00");
                item.HourStart = "0000";
                item.HourEnd = "0000";
                item.IsRest = 1;
            }
            else
            {
                // TimeOfDay is a TimeSpan whose text looks like "08:30:00". Splitting on ':' gives
                // hours and minutes, so HourStart becomes "0830"; the seconds are dropped.
                string[] beginArray = string.Concat(this.teWorkStartTime.Time.TimeOfDay).Split(':');
                string[] endArray = string.Concat(this.teWorkEndTime.Time.TimeOfDay).Split(':');

                item.WorkStartTime = DateTime.Parse(dtWorkDate.DateTime.ToString("yyyy-MM-dd") + " " + this.teWorkStartTime.Time.TimeOfDay);
                item.WorkEndTime = DateTime.Parse(dtWorkDate.DateTime.ToString("yyyy-MM-dd") + " " + this.teWorkEndTime.Time.TimeOfDay);
                item.HourStart = beginArray[0] + beginArray[1];
                item.HourEnd = endArray[0] + endArray[1];
                item.IsRest = 0;
            }
            // The creator fields always describe the logged-in user, not the station chosen on the
            // form.
            item.CreateStationCode = AuthManager.AuthUserInfo.StationId;
            item.CreateStationName = AuthManager.AuthUserInfo.StationName;
            item.CreateUserCode = AuthManager.AuthUserInfo.LoginName;
            item.CreateUserName = AuthManager.AuthUserInfo.UserName;
            // Every record saved from this dialog gets category "0".
            item.WorkCategory = "0";
            // The earlier checks only reject blank text. Input that is not a number, or that does
            // not fit in an int, is rejected here with a message.
            int activePushCount, upperLimit;
            if (!int.TryParse(this.txtActivePushCount.Text, out activePushCount))
            {
                CommonUI.ShowMessageBox("主动下发工单数目必须为整数！");
                return;
            }
            if (!int.TryParse(this.txtUpperLimit.Text, out upperLimit))
            {
                CommonUI.ShowMessageBox("接单上限数目必须为整数！");
                return;
            }
            item.ActivePushCount = activePushCount;
            item.UpperLimit = upperLimit;
            item.AssistStationCode = AssistStationCode;
            item.AssistStationName = this.autoAssistStationCode.Text;
            item.DeleteTag = 0;
            item.CreateTime = DateTime.Now;
            item.IsDefault = 0;
            item.AssistStationType = AssistStationType;
            // Defaults to 1; only radio value 0 turns it off, so any other value counts as yes.
            item.IsActiveFillUp = 1;//是否主动指派工单
            if ((int)rgActiveFillUpFlag.EditValue == 0)
            {
                item.IsActiveFillUp = 0;
            }

            // The lookup's ValueMember column is typed int, so its EditValue unboxes to one of 1,
            // 3 or 7.
            item.TypeCode = (int)cbbTypeCode.EditValue;

            // A null return counts as failure. The form then stays open, and no message is shown
            // here.
            int flage = BasicDataCommonHelper.InsertAssistWorkNew(item) != null ? 1 : 0;
            if (flage == 1)
            {
                //插入或者修改成功调度
                CommonUI.ShowMessageBox("客服工作信息设置成功！");
                this.Close();
            }
        }
        #endregion

        #region 取消按钮

        private void btnCancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion


        /// <summary>
        /// Both time boxes are enabled first, then disabled again only when rest (0) is selected.
        /// </summary>
        private void rgIsWorkRest_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.teWorkStartTime.Enabled = true;
            this.teWorkEndTime.Enabled = true;
            if ((int)this.rgIsWorkRest.EditValue == 0)
            {
                this.teWorkStartTime.Enabled = false;
                this.teWorkEndTime.Enabled = false;
            }
        }

        /// <summary>
        /// 初始化cbb
        /// </summary>
        private void InitTypeCode()
        {
            // Columns are cleared first, so calling this again does not add a duplicate name
            // column.
            cbbTypeCode.Properties.Columns.Clear();

            DevExpress.XtraEditors.Controls.LookUpColumnInfo colInfo = new DevExpress.XtraEditors.Controls.LookUpColumnInfo();
            colInfo.FieldName = "TypeName";
            colInfo.Caption = "名称";
            this.cbbTypeCode.Properties.Columns.Add(colInfo);

            this.cbbTypeCode.Properties.DisplayMember = "TypeName";
            // The list shows TypeName but stores TypeCodeNumber, so EditValue is the int code, for
            // example choosing "A2" gives 3.
            this.cbbTypeCode.Properties.ValueMember = "TypeCodeNumber";

            // The rows are fixed here rather than loaded. Their codes, 1, 3 and 7, are not
            // consecutive, so they must not be treated as indexes.
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("TypeCodeNumber", typeof(int)));
            dt.Columns.Add(new DataColumn("TypeName", typeof(string)));

            DataRow dr = dt.NewRow();
            dr["TypeCodeNumber"] = 1;
            dr["TypeName"] = "A1";
            dt.Rows.Add(dr);

            DataRow dr1 = dt.NewRow();
            dr1["TypeCodeNumber"] = 3;
            dr1["TypeName"] = "A2";
            dt.Rows.Add(dr1);


            DataRow dr7 = dt.NewRow();
            dr7["TypeCodeNumber"] = 7;
            dr7["TypeName"] = "B1";
            dt.Rows.Add(dr7);

            this.cbbTypeCode.Properties.DataSource = dt;
            // Selecting index 0 makes "A1" (code 1) the starting value.
            cbbTypeCode.ItemIndex = 0;
        }

        private void cbbTypeCode_EditValueChanged(object sender, EventArgs e)
        {
            TypeCode = (int)cbbTypeCode.EditValue;
        }

        #region Windows 窗体设计器生成的代码

        private IContainer components = null;
        protected DevExpress.XtraEditors.LabelControl labelControl4;
        protected AutoCompleteTextBox autoAssistStationCode;
        private DevExpress.XtraEditors.TimeEdit teWorkStartTime;
        protected DevExpress.XtraEditors.LabelControl lbComplaintTime;
        private DevExpress.XtraEditors.TimeEdit teWorkEndTime;
        protected DevExpress.XtraEditors.LabelControl labelControl1;
        protected DevExpress.XtraEditors.LabelControl labelControl2;
        protected AutoCompleteTextBox autoAssistUserCode;
        protected DevExpress.XtraEditors.TextEdit txtActivePushCount;
        protected DevExpress.XtraEditors.LabelControl labelControl3;
        protected DevExpress.XtraEditors.TextEdit txtUpperLimit;
        protected DevExpress.XtraEditors.LabelControl labelControl5;
        protected DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton btnCancle;
        protected DevExpress.XtraEditors.SimpleButton btnAddWorkInfo;
        private DevExpress.XtraEditors.RadioGroup rgActiveFillUpFlag;
        protected DevExpress.XtraEditors.LabelControl labelControl8;
        protected DevExpress.XtraEditors.DateEdit dtWorkDate;
        private DevExpress.XtraEditors.RadioGroup rgIsWorkRest;
        protected DevExpress.XtraEditors.LabelControl labelControl7;
        protected DevExpress.XtraEditors.LabelControl lbTypeCode;
        protected DevExpress.XtraEditors.LookUpEdit cbbTypeCode;

        /// <summary>
        /// Disposes the components container when it exists, then lets the base form release the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places every control. Both time boxes and the work date start empty or at
        /// midnight, and rgIsWorkRest starts at 1 (work) while rgActiveFillUpFlag starts at 0 (no).
        /// The work date starts null, so the date check in the add handler fails until a date is
        /// chosen.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.autoAssistStationCode = new AutoCompleteTextBox();
            this.teWorkStartTime = new DevExpress.XtraEditors.TimeEdit();
            this.lbComplaintTime = new DevExpress.XtraEditors.LabelControl();
            this.teWorkEndTime = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.autoAssistUserCode = new AutoCompleteTextBox();
            this.txtActivePushCount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtUpperLimit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.btnCancle = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddWorkInfo = new DevExpress.XtraEditors.SimpleButton();
            this.rgActiveFillUpFlag = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.dtWorkDate = new DevExpress.XtraEditors.DateEdit();
            this.rgIsWorkRest = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lbTypeCode = new DevExpress.XtraEditors.LabelControl();
            this.cbbTypeCode = new DevExpress.XtraEditors.LookUpEdit();
            ((ISupportInitialize)(this.autoAssistStationCode.Properties)).BeginInit();
            ((ISupportInitialize)(this.teWorkStartTime.Properties)).BeginInit();
            ((ISupportInitialize)(this.teWorkEndTime.Properties)).BeginInit();
            ((ISupportInitialize)(this.autoAssistUserCode.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtActivePushCount.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtUpperLimit.Properties)).BeginInit();
            ((ISupportInitialize)(this.rgActiveFillUpFlag.Properties)).BeginInit();
            ((ISupportInitialize)(this.dtWorkDate.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dtWorkDate.Properties)).BeginInit();
            ((ISupportInitialize)(this.rgIsWorkRest.Properties)).BeginInit();
            ((ISupportInitialize)(this.cbbTypeCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new Point(57, 61);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(84, 14);
            this.labelControl4.TabIndex = 255;
            this.labelControl4.Text = "分支机构：";
            // 
            // autoAssistStationCode
            // 
            this.autoAssistStationCode.ItemCount = 0;
            this.autoAssistStationCode.Location = new Point(147, 58);
            this.autoAssistStationCode.Name = "autoAssistStationCode";
            this.autoAssistStationCode.PopupOffset = new Point(12, 0);
            this.autoAssistStationCode.PopupSelectionBackColor = SystemColors.Highlight;
            this.autoAssistStationCode.PopupSelectionForeColor = SystemColors.HighlightText;
            this.autoAssistStationCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.autoAssistStationCode.SelectAll = false;
            this.autoAssistStationCode.SelectItem = null;
            this.autoAssistStationCode.SelectValue = null;
            this.autoAssistStationCode.Size = new Size(179, 20);
            this.autoAssistStationCode.TabIndex = 254;
            this.autoAssistStationCode.TriggersEnabled = true;
            // 
            // teWorkStartTime
            // 
            this.teWorkStartTime.EditValue = new DateTime(2012, 12, 1, 0, 0, 0, 0);
            this.teWorkStartTime.Location = new Point(147, 182);
            this.teWorkStartTime.Name = "teWorkStartTime";
            this.teWorkStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teWorkStartTime.Size = new Size(118, 20);
            this.teWorkStartTime.TabIndex = 257;
            // 
            // lbComplaintTime
            // 
            this.lbComplaintTime.Location = new Point(93, 185);
            this.lbComplaintTime.Name = "lbComplaintTime";
            this.lbComplaintTime.Size = new Size(48, 14);
            this.lbComplaintTime.TabIndex = 258;
            this.lbComplaintTime.Text = "开始时间";
            // 
            // teWorkEndTime
            // 
            this.teWorkEndTime.EditValue = new DateTime(2012, 12, 1, 0, 0, 0, 0);
            this.teWorkEndTime.Location = new Point(147, 209);
            this.teWorkEndTime.Name = "teWorkEndTime";
            this.teWorkEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teWorkEndTime.Size = new Size(116, 20);
            this.teWorkEndTime.TabIndex = 260;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(93, 211);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(48, 14);
            this.labelControl1.TabIndex = 261;
            this.labelControl1.Text = "结束时间";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new Point(105, 89);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(36, 14);
            this.labelControl2.TabIndex = 263;
            this.labelControl2.Text = "客服：";
            // 
            // autoAssistUserCode
            // 
            this.autoAssistUserCode.ItemCount = 0;
            this.autoAssistUserCode.Location = new Point(147, 86);
            this.autoAssistUserCode.Name = "autoAssistUserCode";
            this.autoAssistUserCode.PopupOffset = new Point(12, 0);
            this.autoAssistUserCode.PopupSelectionBackColor = SystemColors.Highlight;
            this.autoAssistUserCode.PopupSelectionForeColor = SystemColors.HighlightText;
            this.autoAssistUserCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.autoAssistUserCode.SelectAll = false;
            this.autoAssistUserCode.SelectItem = null;
            this.autoAssistUserCode.SelectValue = null;
            this.autoAssistUserCode.Size = new Size(178, 20);
            this.autoAssistUserCode.TabIndex = 262;
            this.autoAssistUserCode.TriggersEnabled = true;
            // 
            // txtActivePushCount
            // 
            this.txtActivePushCount.EditValue = "";
            this.txtActivePushCount.Location = new Point(147, 236);
            this.txtActivePushCount.Name = "txtActivePushCount";
            this.txtActivePushCount.Size = new Size(179, 20);
            this.txtActivePushCount.TabIndex = 264;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new Point(69, 239);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(72, 14);
            this.labelControl3.TabIndex = 265;
            this.labelControl3.Text = "主动下发数目";
            // 
            // txtUpperLimit
            // 
            this.txtUpperLimit.EditValue = "";
            this.txtUpperLimit.Location = new Point(147, 270);
            this.txtUpperLimit.Name = "txtUpperLimit";
            this.txtUpperLimit.Size = new Size(179, 20);
            this.txtUpperLimit.TabIndex = 266;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new Point(69, 273);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(72, 14);
            this.labelControl5.TabIndex = 267;
            this.labelControl5.Text = "接单上限数目";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new Point(69, 306);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new Size(72, 14);
            this.labelControl6.TabIndex = 269;
            this.labelControl6.Text = "主动指派工单";
            // 
            // btnCancle
            // 
            this.btnCancle.Location = new Point(210, 336);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new Size(65, 25);
            this.btnCancle.TabIndex = 271;
            this.btnCancle.Text = "取消";
            this.btnCancle.Click += new EventHandler(this.btnCancle_Click);
            // 
            // btnAddWorkInfo
            // 
            this.btnAddWorkInfo.Location = new Point(93, 336);
            this.btnAddWorkInfo.Name = "btnAddWorkInfo";
            this.btnAddWorkInfo.Size = new Size(65, 25);
            this.btnAddWorkInfo.TabIndex = 270;
            this.btnAddWorkInfo.Text = "新增";
            this.btnAddWorkInfo.Click += new EventHandler(this.btnAddWorkInfo_Click);
            // 
            // rgActiveFillUpFlag
            // 
            this.rgActiveFillUpFlag.EditValue = 0;
            this.rgActiveFillUpFlag.Location = new Point(147, 300);
            this.rgActiveFillUpFlag.Name = "rgActiveFillUpFlag";
            this.rgActiveFillUpFlag.Properties.Appearance.BackColor = Color.Transparent;
            this.rgActiveFillUpFlag.Properties.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rgActiveFillUpFlag.Properties.Appearance.Options.UseBackColor = true;
            this.rgActiveFillUpFlag.Properties.Appearance.Options.UseFont = true;
            this.rgActiveFillUpFlag.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgActiveFillUpFlag.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "否"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "是")});
            this.rgActiveFillUpFlag.Size = new Size(179, 27);
            this.rgActiveFillUpFlag.TabIndex = 272;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new Point(93, 117);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new Size(48, 14);
            this.labelControl8.TabIndex = 276;
            this.labelControl8.Text = "工作日期";
            // 
            // dtWorkDate
            // 
            this.dtWorkDate.EditValue = null;
            this.dtWorkDate.Location = new Point(147, 114);
            this.dtWorkDate.Name = "dtWorkDate";
            this.dtWorkDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtWorkDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtWorkDate.Size = new Size(179, 20);
            this.dtWorkDate.TabIndex = 275;
            // 
            // rgIsWorkRest
            // 
            this.rgIsWorkRest.EditValue = 1;
            this.rgIsWorkRest.Location = new Point(147, 147);
            this.rgIsWorkRest.Name = "rgIsWorkRest";
            this.rgIsWorkRest.Properties.Appearance.BackColor = Color.Transparent;
            this.rgIsWorkRest.Properties.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rgIsWorkRest.Properties.Appearance.Options.UseBackColor = true;
            this.rgIsWorkRest.Properties.Appearance.Options.UseFont = true;
            this.rgIsWorkRest.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgIsWorkRest.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "休息"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "上班")});
            this.rgIsWorkRest.Size = new Size(179, 27);
            this.rgIsWorkRest.TabIndex = 454;
            this.rgIsWorkRest.SelectedIndexChanged += new EventHandler(this.rgIsWorkRest_SelectedIndexChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new Point(93, 153);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new Size(48, 14);
            this.labelControl7.TabIndex = 453;
            this.labelControl7.Text = "是否上班";
            // 
            // lbTypeCode
            // 
            this.lbTypeCode.Location = new Point(105, 33);
            this.lbTypeCode.Name = "lbTypeCode";
            this.lbTypeCode.Size = new Size(36, 14);
            this.lbTypeCode.TabIndex = 456;
            this.lbTypeCode.Text = "名称";
            // 
            // cbbTypeCode
            // 
            this.cbbTypeCode.Location = new Point(147, 30);
            this.cbbTypeCode.Name = "cbbTypeCode";
            this.cbbTypeCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbTypeCode.Properties.NullText = "";
            this.cbbTypeCode.Size = new Size(179, 20);
            this.cbbTypeCode.TabIndex = 455;
            this.cbbTypeCode.EditValueChanged += new EventHandler(this.cbbTypeCode_EditValueChanged);
            // 
            // FrmAddUserWorkInfoPred
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(398, 374);
            this.Controls.Add(this.lbTypeCode);
            this.Controls.Add(this.cbbTypeCode);
            this.Controls.Add(this.rgIsWorkRest);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.dtWorkDate);
            this.Controls.Add(this.rgActiveFillUpFlag);
            this.Controls.Add(this.btnCancle);
            this.Controls.Add(this.btnAddWorkInfo);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.txtUpperLimit);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.txtActivePushCount);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.autoAssistUserCode);
            this.Controls.Add(this.teWorkEndTime);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.teWorkStartTime);
            this.Controls.Add(this.lbComplaintTime);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.autoAssistStationCode);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddUserWorkInfoPred";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "客服助理工作量信息新增";
            this.Load += new EventHandler(this.FrmAddUserWorkInfo_Load);
            ((ISupportInitialize)(this.autoAssistStationCode.Properties)).EndInit();
            ((ISupportInitialize)(this.teWorkStartTime.Properties)).EndInit();
            ((ISupportInitialize)(this.teWorkEndTime.Properties)).EndInit();
            ((ISupportInitialize)(this.autoAssistUserCode.Properties)).EndInit();
            ((ISupportInitialize)(this.txtActivePushCount.Properties)).EndInit();
            ((ISupportInitialize)(this.txtUpperLimit.Properties)).EndInit();
            ((ISupportInitialize)(this.rgActiveFillUpFlag.Properties)).EndInit();
            ((ISupportInitialize)(this.dtWorkDate.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dtWorkDate.Properties)).EndInit();
            ((ISupportInitialize)(this.rgIsWorkRest.Properties)).EndInit();
            ((ISupportInitialize)(this.cbbTypeCode.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
