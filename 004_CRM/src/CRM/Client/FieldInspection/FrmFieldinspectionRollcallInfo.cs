/*
 * A DevExpress dialog that records a roll call against a field inspection plan. ShowEdit copies
 * the plan's station name and remark into the form, sets a default end date, and loads the form
 * into the main window. Saving checks the problem text, then builds a new roll call record and a
 * rebuilt plan whose state is RollCall. Both are sent in one service call, after which the form
 * closes. Closing raises FrmFieldinspectionRollcallInfoClosing so the opener can react.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using C5.CRM.Common.Enum;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core;
using C5.Common;
using C5.Common.Client;

namespace CRM.Client.FieldInspection
{
	/// <summary>
	/// 点名详情编辑
	/// </summary>
	public class FrmFieldinspectionRollcallInfo : FrmBase
	{
		readonly List<DateEditController> dateEditControllers = new List<DateEditController>();

		#region 属性
        FieldinspectionPlanInfo fieldinspectionPlanInfo;
        public FieldinspectionPlanInfo FieldinspectionPlanInfo
        {
            get
            {
                return fieldinspectionPlanInfo;
            }
            set
            {
                fieldinspectionPlanInfo = value;
            }
        }

    	FieldinspectionRollcallInfo _fieldinspectionRollcallInfo;
        public FieldinspectionRollcallInfo fieldinspectionRollcallInfo
        {
            get
            {
                return _fieldinspectionRollcallInfo;
            }
            set
            {
                _fieldinspectionRollcallInfo = value;
            }
        }

		/// <summary>
		/// 当前时间
		/// </summary>
		DateTime dateTime= Convert.ToDateTime(CoreTime.GetSystemTime);
		string fieldinspectionPlanID;
		#endregion



		#region 构造函数
		/// <summary>
		/// 构造函数
		/// </summary>
		public FrmFieldinspectionRollcallInfo()
		{
			InitializeComponent();
		}
		#endregion

		#region 界面初始化

		/// <summary>
		/// 修改界面初始化
		/// </summary>
		public void ShowEdit(FieldinspectionPlanInfo fieldinspectionPlanInfo)
		{
			FieldinspectionPlanInfo = fieldinspectionPlanInfo;
			fieldinspectionPlanID = FieldinspectionPlanInfo.Id;
			// Defaults to three days after the captured time. This assignment fires
			// EditValueChanged, which accepts it because it is later than dateTime.
			txtFillEndDate.DateTime = dateTime.AddDays(3);
			txtRollcalledStationName.Text = fieldinspectionPlanInfo.InspectionStationName;
			txtProblemDetail.Text = fieldinspectionPlanInfo.Remark;
			FrmMainBase frmMainBase = FrmMainParent.GetFrmMain;
			
			// Invoke runs LoadView on the main form's UI thread, which is needed if ShowEdit is
			// called from another thread.
			frmMainBase.Invoke(new Action(
				() => frmMainBase.LoadView(this, "0", 5)
				));
			
			HideProgress();
        }
		#endregion

		#region 验证
		/// <summary>
		/// 页面验证
		/// </summary>
		/// <returns></returns>
		private bool Validation()
		{
			// Returns true when the input is invalid, so the caller aborts on true.
			if (string.IsNullOrEmpty(txtProblemDetail.Text) == true)
			{
				CommonUI.ShowMessageBox("问题点不能为空！", "提示");
				return true;
			}
			return false;
		}

		#endregion

		#region event

		/// <summary>
		/// 保存
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			if (Validation() == true)
			{
				return;
			}
			try
			{
				// Each save creates a fresh Id. The record starts with ChangeTimes 1 and the
				// not-processed state.
				fieldinspectionRollcallInfo = new FieldinspectionRollcallInfo
				{
					DeleteTag = 0,
					Id = Guid.NewGuid().ToString(),
					InspectionId = FieldinspectionPlanInfo.Id,
					RollcalledStationCode = FieldinspectionPlanInfo.InspectionStationCode,
					RollcalledStationName = FieldinspectionPlanInfo.InspectionStationName,
					ProblemDetail = txtProblemDetail.Text.Trim(),
					RegisterUserCode = AuthManager.AuthUserInfo.UserId,
					RegisterUserName = AuthManager.AuthUserInfo.UserName,
					RegisterStationCode = AuthManager.AuthUserInfo.StationId,
					RegisterStationName = AuthManager.AuthUserInfo.StationName,
					ChangeTimes = 1,
					ProcessStates = Convert.ToInt32(ProcessingStatus.NotProcessingResults),
					FillEndDate = Convert.ToDateTime(txtFillEndDate.DateTime),
					RegisterTime=dateTime
				};
				// The initializer reads the old plan's values before the property is replaced.
				// Members not listed, such as InspectionStationCode, take their defaults. This
				// step must follow the roll call so that Id can come from its InspectionId.
				FieldinspectionPlanInfo = new FieldinspectionPlanInfo
				{
					DeleteTag = FieldinspectionPlanInfo.DeleteTag,
					Id = fieldinspectionRollcallInfo.InspectionId,
					InspectionState = Convert.ToInt32(FieldinspectionStatus.RollCall),
					InspectionStationName = FieldinspectionPlanInfo.InspectionStationName,
					Remark = FieldinspectionPlanInfo.Remark,
					InspectionTime = FieldinspectionPlanInfo.InspectionTime,
					RealinspectionUserName = FieldinspectionPlanInfo.RealinspectionUserName,
					RealinspectionDate = FieldinspectionPlanInfo.RealinspectionDate,
				};
				// Both objects go in one call. Any exception is shown by HandleUIException and the
				// form stays open.
				ServiceInvoker.Invoke<IFieldInspectionService>(service =>
					service.FieldinspectionRollCallAdd(fieldinspectionRollcallInfo, FieldinspectionPlanInfo),
				   C5.Common.ModuleName.CRM);

				CommonUI.ShowMessageBox("点名成功！", "提示");
				// Close raises FormClosing, which notifies subscribers.
				Close();
			}
			catch (Exception ex) { CommonUI.HandleUIException(ex); }
		}

		/// <summary>
		///  计划点名结束日期
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtFillEndDate_EditValueChanged(object sender, EventArgs e)
		{
			// The comparison includes the time of day. For example, if dateTime is 10:30 and the
			// user picks today, the value is 00:00, which is earlier, so the date resets to three
			// days ahead.
			if (txtFillEndDate.DateTime < dateTime)
			{
				CommonUI.ShowMessageBox("点名结束日期不能小于检查日期！", "提示");
				// Setting the value fires this handler again, but the new value passes the check,
				// so no loop occurs.
				txtFillEndDate.DateTime = dateTime.AddDays(3);
			}
		}

		/// <summary>
		/// 窗体关闭事件发送
		/// </summary>
		public event Action FrmFieldinspectionRollcallInfoClosing;


		/// <summary>
		/// 窗体关闭事件发送
		/// </summary>
		private void OnFrmFieldinspectionRollcallInfoClosing()
		{
			// The event is null when nothing has subscribed.
			if (FrmFieldinspectionRollcallInfoClosing != null)
			{
				FrmFieldinspectionRollcallInfoClosing();
			}
		}

		/// <summary>
		/// 窗体关闭
		/// </summary>
		private void FrmFieldinspectionRollcallInfo_FormClosing(object sender, FormClosingEventArgs e)
		{
			OnFrmFieldinspectionRollcallInfoClosing();
		}
		#endregion

		#region 窗体设计

		private IContainer components = null;
		private PanelControl panelControl1;
		private PanelControl panelControl2;
		private SimpleButton btnSave;
		private TextEdit txtRollcalledStationName;
		private LabelControl labelControl3;
		private LabelControl labelControl2;
		private LabelControl labelControl1;
		private MemoEdit txtProblemDetail;
		private DateEdit txtFillEndDate;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the designer layout. The BeginInit/EndInit and Suspend/ResumeLayout pairs defer
		/// property and layout processing until every control is configured.
		/// </summary>
		private void InitializeComponent()
		{
			this.panelControl1 = new PanelControl();
			this.panelControl2 = new PanelControl();
			this.btnSave = new SimpleButton();
			this.txtRollcalledStationName = new TextEdit();
			this.labelControl3 = new LabelControl();
			this.labelControl2 = new LabelControl();
			this.labelControl1 = new LabelControl();
			this.txtProblemDetail = new MemoEdit();
			this.txtFillEndDate = new DateEdit();
			((ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((ISupportInitialize)(this.txtRollcalledStationName.Properties)).BeginInit();
			((ISupportInitialize)(this.txtProblemDetail.Properties)).BeginInit();
			((ISupportInitialize)(this.txtFillEndDate.Properties.VistaTimeProperties)).BeginInit();
			((ISupportInitialize)(this.txtFillEndDate.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.panelControl2);
			this.panelControl1.Dock = DockStyle.Fill;
			this.panelControl1.Location = new Point(0, 0);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new Size(469, 237);
			this.panelControl1.TabIndex = 304;
			// 
			// panelControl2
			// 
			this.panelControl2.Controls.Add(this.btnSave);
			this.panelControl2.Controls.Add(this.txtRollcalledStationName);
			this.panelControl2.Controls.Add(this.labelControl3);
			this.panelControl2.Controls.Add(this.labelControl2);
			this.panelControl2.Controls.Add(this.labelControl1);
			this.panelControl2.Controls.Add(this.txtProblemDetail);
			this.panelControl2.Controls.Add(this.txtFillEndDate);
			this.panelControl2.Location = new Point(5, 5);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new Size(457, 225);
			this.panelControl2.TabIndex = 311;
			// 
			// btnSave
			// 
			this.btnSave.Location = new Point(86, 187);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new Size(75, 23);
			this.btnSave.TabIndex = 317;
			this.btnSave.Text = "";
			this.btnSave.Click += new EventHandler(this.btnSave_Click);
			// 
			// txtRollcalledStationName
			// 
			this.txtRollcalledStationName.Enabled = false;
			this.txtRollcalledStationName.Location = new Point(86, 12);
			this.txtRollcalledStationName.Name = "txtRollcalledStationName";
			this.txtRollcalledStationName.Size = new Size(130, 20);
			this.txtRollcalledStationName.TabIndex = 314;
			// 
			// labelControl3
			// 
			this.labelControl3.Appearance.ForeColor = Color.Red;
			this.labelControl3.Location = new Point(5, 104);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new Size(72, 14);
			this.labelControl3.TabIndex = 313;
			this.labelControl3.Text = "";
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new Point(222, 15);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new Size(72, 14);
			this.labelControl2.TabIndex = 312;
			this.labelControl2.Text = "";
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new Point(17, 15);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new Size(60, 14);
			this.labelControl1.TabIndex = 311;
			this.labelControl1.Text = "";
			// 
			// txtProblemDetail
			// 
			this.txtProblemDetail.Location = new Point(86, 49);
			this.txtProblemDetail.Name = "txtProblemDetail";
			this.txtProblemDetail.Size = new Size(342, 129);
			this.txtProblemDetail.TabIndex = 316;
			// 
			// txtFillEndDate
			// 
			this.txtFillEndDate.EditValue = null;
			this.txtFillEndDate.Location = new Point(300, 12);
			this.txtFillEndDate.Name = "txtFillEndDate";
			this.txtFillEndDate.Properties.Buttons.AddRange(new EditorButton[] {
				new EditorButton(ButtonPredefines.Combo)});
			this.txtFillEndDate.Properties.Mask.EditMask = "";
			this.txtFillEndDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
			this.txtFillEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
				new EditorButton()});
			this.txtFillEndDate.Size = new Size(130, 20);
			this.txtFillEndDate.TabIndex = 315;
			this.txtFillEndDate.EditValueChanged += new EventHandler(this.txtFillEndDate_EditValueChanged);
			// 
			// FrmFieldinspectionRollcallInfo
			// 
			this.AutoScaleDimensions = new SizeF(7F, 14F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(469, 237);
			this.Controls.Add(this.panelControl1);
			this.Name = "FrmFieldinspectionRollcallInfo";
			this.Text = "";
			this.FormClosing += new FormClosingEventHandler(this.FrmFieldinspectionRollcallInfo_FormClosing);
			((ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			this.panelControl2.PerformLayout();
			((ISupportInitialize)(this.txtRollcalledStationName.Properties)).EndInit();
			((ISupportInitialize)(this.txtProblemDetail.Properties)).EndInit();
			((ISupportInitialize)(this.txtFillEndDate.Properties.VistaTimeProperties)).EndInit();
			((ISupportInitialize)(this.txtFillEndDate.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
