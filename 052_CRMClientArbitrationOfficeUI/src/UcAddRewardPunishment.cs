/*
 * A DevExpress user control for recording one reward or punishment amount against a station, for
 * the problem application held in ProblemApplyInfo. On load it reads function rights for
 * FunctonUrl and sets up the station auto-complete and the reason lookup. The shortcut buttons
 * copy stations or the full worth from ProblemApplyInfo, so that property must be set before they
 * are used. Add runs checks in this order: field validation, a duplicate check by the service, a
 * rule that a reward needs existing entries, and the MoneySize totals check. Only then does it
 * submit, raise DoUpdateStationEvent with the apply id and clear the inputs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CRM.Client.ArbitrationOffice.Business;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using System.ComponentModel;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.Contract.IService;
using CRM.Client.ArbitrationOffice.Business.Service;
using C5.Common;

namespace CRM.Client.ArbitrationOffice.UI
{
	public class UcAddRewardPunishment : UserControl
	{
		
		private IDictionary<string, bool> m_fuctionRights;

		
		string _functonUrl;

		
		private IContainer components = null;

		
		public GroupControl groupControl1;

		
		public RadioGroup typeRadio;

		
		public MemoEdit txtReason;

		
		private ProblemApplyInfo _problemApplyInfo;


		
		private LabelControl labelControl7;

		
		private TextEdit textAmount;

		
		private LabelControl labelControl5;

		
		private TextEdit txtStationName;

		
		private LabelControl labelControl4;

		
		private LabelControl labelControl3;

		
		public AutoCompleteTextBox txtStationCode;

		
		private CheckEdit IsDisable;

		
		public LookUpEdit ReasonEdit;

		
		public LabelControl labelControl2;

		
		private SimpleButton btnComplaint;

		
		private SimpleButton btnEnd;

		
		private SimpleButton btnSend;

		
		private SimpleButton btnMoney;

		
		public SimpleButton btnAdd;
		

		
		public UcAddRewardPunishment()
		{
			this.InitializeComponent();
		}

		
		/// <summary>
		/// Passed to the station auto-complete helper as its pre-filter handle; it reports only the
		/// IsDisable check box state.
		/// </summary>
		private bool check()
		{
			if (this.IsDisable.Checked)
			{
				return true;
			}
			return false;
		}

		
		public string FunctonUrl
		{
			get
			{
				return this._functonUrl;
			}
			set
			{
				this._functonUrl = value;
			}
		}

		
		
		private void UcAddRewardPunishment_Load(object sender, EventArgs e)
		{
			if (!DesignMode)
			{
				// FunctonUrl must be assigned before the control loads, because the rights it
				// yields also decide which reasons the lookup offers.
				m_fuctionRights = AuthManager.HasFunctionRight(this.FunctonUrl);
				
				AutoCompleteHelper.InitStationAutoComplete(this.txtStationCode, new CRM.Client.ArbitrationOffice.Business.AutoCompleteData.PreFilterHandle(check));
				
				new ComBoxHelper().InitRewardPunishReasons(this.ReasonEdit, true, m_fuctionRights);

				// Index 1 is the second radio item, punishment, and 0 is reward; MoneySize,
				// btnAdd_Click and Clear all rely on this order.
				this.typeRadio.SelectedIndex = 1;
			}
		}

		
		public ProblemApplyInfo ProblemApplyInfo
		{
			get { return _problemApplyInfo; }
			set { _problemApplyInfo = value; }
		}

		
		private void OnDoUpdateStationEvent(string obj)
		{
			if (DoUpdateStationEvent != null)
			{
				DoUpdateStationEvent(obj);
			}
		}
		

		

		
		public Action<string> DoUpdateStationEvent;

		
		
		public LiabilitysInfo GetLiabilityInfo()
		{
			return new LiabilitysInfo()
			{
				Id = Guid.NewGuid().ToString(),
				ArbitrageUserCode = AuthManager.AuthUserInfo.LoginName,
				ArbitrageUserName = AuthManager.AuthUserInfo.UserName,
				ArbitrageDate = CoreTime.SystemTime,
				ArbitrageStationId = AuthManager.AuthUserInfo.StationId,
				ArbitrageStationName = AuthManager.AuthUserInfo.StationName,
				ApplyId = ProblemApplyInfo.Id,
				State = (int)(BillState.NotConfirmed),
				LiabilityStationId = this.txtStationCode.Text,
				LiabilityStationName = this.txtStationName.Text,
				Amercement = Convert.ToDouble(this.textAmount.Text),
				LiabilityDescription = this.txtReason.Text.Trim(),
				LastReplyDate = CoreTime.SystemTime
			};
		}

		
		

		
		
		private void btnAdd_Click(object sender, EventArgs e)
		{
			if (!this.Validation())
			{
				return;
			}

			var liabilityInfo = GetLiabilityInfo();
			// 检查同一单号是否有重复，存在重复直接跳出
			int liabilityCount = ServiceInvoker.Invoke<IArbitrationProblemService, int>(q => q.UnionAllByStationName(liabilityInfo), ModuleName.CRM);
			if (liabilityCount > 0)
			{
				CommonUI.ShowNoticeMessageBox("该单已存在相同的受理网点，请核实！");
                // Only the station is cleared, so the amount and reason stay for a second try with
                // another station.
                this.ClearStation();
				return;
			}
			//检查是否存在网点
			var punishmentList = ServiceInvoker.Invoke<IArbitrationProblemService, IList<LiabilitysInfo>>(q => q.RewardStationFind(ProblemApplyInfo.Id, false), ModuleName.CRM);
			if (punishmentList == null || punishmentList.Count == 0)
			{
				// An empty list blocks only a reward; a punishment goes on to the totals check.
				if (this.typeRadio.SelectedIndex == 0)
				{
					CommonUI.ShowNoticeMessageBox("奖励时,奖惩网点不能为空！");
					return;
				}
			}

			// 检查总和是否超出
			if (!MoneySize(this.ProblemApplyInfo.Id))
			{
				return;
			}

			if (this.typeRadio.SelectedIndex == 0)
			{
				liabilityInfo.IsReward = true;
			}
			else
			{
				liabilityInfo.IsReward = false;
			}
			try
			{
				// Clear and the update event run only if the submit does not throw; a failure is
				// shown and leaves the inputs as typed.
				ServiceInvoker.Invoke<IArbitrationProblemService>(q => q.AddAwardOrPunishmentStation(liabilityInfo), ModuleName.CRM);
				
				this.OnDoUpdateStationEvent(liabilityInfo.ApplyId);
				
				this.Clear();
			}
			catch (Exception ec)
			{
				CommonUI.HandleUIException(ec);
			}
		}
		


		private void Clear()
		{
			this.txtStationCode.Text = string.Empty;
			this.txtStationName.Text = string.Empty;
			this.textAmount.Text = string.Empty;
			this.txtReason.Text = string.Empty;
			this.typeRadio.SelectedIndex = 1;
			// Item 0 makes ReasonEdit_TextChanged blank txtReason, because that handler treats
			// index 0 as no reason.
			this.ReasonEdit.ItemIndex = 0;
            this.IsDisable.Checked = false;
		}


        private void ClearStation()
        {
            this.txtStationCode.Text = string.Empty;
            this.txtStationName.Text = string.Empty;
        }
		
		private void txtStationCode_ItemSelected(object obj)
		{
			 
			DataRowView view = obj as DataRowView;
			if (view != null)
			{
				 
				
				this.txtStationCode.TriggersEnabled = false;
				// The code is written before the name because changing the code raises
				// TextChanged, which blanks the name.
				this.txtStationCode.Text = view["STAFF_ORG_CODE"].ToString();
				this.txtStationName.Text = view["STAFF_ORG_NAME"].ToString();
				this.txtStationCode.TriggersEnabled = true;
			}
		}

		
		private void txtStationCode_TextChanged(object sender, EventArgs e)
		{
			
			// Any edit of the code drops the name. A code typed by hand but never picked from the
			// list, or filled by a shortcut button, then fails Validation.
			this.txtStationName.Text = string.Empty;
		}

		
		
		/// <summary>
		/// Checks only that the fields are filled, not that the amount parses; the key filter on
		/// textAmount limits what can be typed.
		/// </summary>
		public Boolean Validation()
		{
			if (string.IsNullOrEmpty(this.txtStationCode.Text))
			{
				CommonUI.ShowNoticeMessageBox("受理网点不能为空");
				return false;
			}
			if (string.IsNullOrEmpty(this.txtStationName.Text))
			{
				CommonUI.ShowNoticeMessageBox("受理网点不能为空");
				return false;
			}
			if (string.IsNullOrEmpty(this.textAmount.Text))
			{
				CommonUI.ShowNoticeMessageBox("金额不能为空");
				return false;
			}
			return true;
		}

		private void textAmount_KeyPress(object sender, KeyPressEventArgs e)
		{
            string t = textAmount.Text;
			// This lets through digits, backspace (8) and one '.' that is not first. For example,
			// "12" then '.' is accepted, but "12.5" then '.' is refused because the text already
			// holds punctuation.
			e.Handled = !((e.KeyChar >= '0') && (e.KeyChar <= '9'));
			if (e.KeyChar == 8)
			{
				e.Handled = false;
			}
            if (e.KeyChar == '.')
            {
                if (t == "")
                {
                    e.Handled = true; return;
                }
                foreach (char c in t)
                {
                    if (char.IsPunctuation(c))
                    {
                        e.Handled = true;
                        return;
                    }
                }
                e.Handled = false;
            }
		}

		private void ReasonEdit_TextChanged(object sender, EventArgs e)
		{
			if (this.ReasonEdit.ItemIndex > 0)
			{
				this.txtReason.Text = CommonDataService.FindReason(this.ReasonEdit.ConvertEditValueToString());
			}
			else
			{
				this.txtReason.Text = string.Empty;
			}
		}

		private void btnSend_Click(object sender, EventArgs e)
		{
			this.txtStationCode.Text = this.ProblemApplyInfo.SendStationId;
			this.txtStationName.Text = this.ProblemApplyInfo.SendStationName;
		}

		private void btnEnd_Click(object sender, EventArgs e)
		{
			this.txtStationCode.Text = this.ProblemApplyInfo.DestinationId;
			this.txtStationName.Text = this.ProblemApplyInfo.DestinationName;
		}

		private void btnComplaint_Click(object sender, EventArgs e)
		{
			this.txtStationCode.Text = this.ProblemApplyInfo.ApplyerStationId;
			this.txtStationName.Text = this.ProblemApplyInfo.ApplyerStationName;
		}

		private void btnMoney_Click(object sender, EventArgs e)
		{
			this.textAmount.Text = this.ProblemApplyInfo.Worth.ToString();
		}

		#region 判断设置金额不能超过总金额

		/// <summary>
		/// Adds up the amounts of entries that are not deleted, split into rewards and punishments.
		/// A reward passes only if it plus the existing rewards does not exceed the punishments.
		/// For example, with punishments of 100 and rewards of 30, a reward of 80 fails because 110
		/// &gt; 100, while 70 passes. A punishment passes only if it plus the existing punishments
		/// reaches the rewards. For example, with punishments of 20 and rewards of 50, a punishment
		/// of 10 fails.
		/// </summary>
		public bool MoneySize(string id)
		{
			IList<LiabilitysInfo> punishmentList = ServiceInvoker.Invoke<IArbitrationProblemService, IList<LiabilitysInfo>>(q => q.GetPunishmentFind(id), ModuleName.CRM);

			double? punishmentCount = 0.0;
			double? rewardCount = 0.0;
			foreach (var t in punishmentList)
			{
				if (t.State != (int)BillState.Deleted)
				{
					if (t.IsReward)
					{
						rewardCount = rewardCount + t.Amercement;
					}
					else
					{
						punishmentCount = punishmentCount + t.Amercement;
					}
				}
			}
			if (this.typeRadio.SelectedIndex == 0)
			{
				if (punishmentCount < Convert.ToDouble(this.textAmount.Text) + rewardCount)
				{
					CommonUI.ShowNoticeMessageBox("添加的数量大于金额总和！");
					return false;
				}
			}
			else
			{
				if ((Convert.ToDouble(this.textAmount.Text) + punishmentCount) < rewardCount)
				{
					CommonUI.ShowNoticeMessageBox("添加的数量大于金额总和！");
					return false;
				}
			}
			return true;
		}
		#endregion

		
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		/// <summary>
		/// The radio item order and the disabled station name set here are relied on by the
		/// handlers above. The name box can only be filled from code, and the amount is capped at 8
		/// characters.
		/// </summary>
		private void InitializeComponent()
		{
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject = new DevExpress.Utils.SerializableAppearanceObject();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.btnMoney = new DevExpress.XtraEditors.SimpleButton();
			this.btnComplaint = new DevExpress.XtraEditors.SimpleButton();
			this.btnEnd = new DevExpress.XtraEditors.SimpleButton();
			this.btnSend = new DevExpress.XtraEditors.SimpleButton();
			this.ReasonEdit = new DevExpress.XtraEditors.LookUpEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.IsDisable = new DevExpress.XtraEditors.CheckEdit();
			this.txtStationCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
			this.typeRadio = new DevExpress.XtraEditors.RadioGroup();
			this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
			this.txtReason = new DevExpress.XtraEditors.MemoEdit();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.textAmount = new DevExpress.XtraEditors.TextEdit();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.txtStationName = new DevExpress.XtraEditors.TextEdit();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ReasonEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.IsDisable.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStationCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.typeRadio.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReason.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textAmount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStationName.Properties)).BeginInit();
			this.SuspendLayout();
			
			this.groupControl1.Controls.Add(this.btnMoney);
			this.groupControl1.Controls.Add(this.btnComplaint);
			this.groupControl1.Controls.Add(this.btnEnd);
			this.groupControl1.Controls.Add(this.btnSend);
			this.groupControl1.Controls.Add(this.ReasonEdit);
			this.groupControl1.Controls.Add(this.labelControl2);
			this.groupControl1.Controls.Add(this.IsDisable);
			this.groupControl1.Controls.Add(this.txtStationCode);
			this.groupControl1.Controls.Add(this.typeRadio);
			this.groupControl1.Controls.Add(this.btnAdd);
			this.groupControl1.Controls.Add(this.txtReason);
			this.groupControl1.Controls.Add(this.labelControl7);
			this.groupControl1.Controls.Add(this.textAmount);
			this.groupControl1.Controls.Add(this.labelControl5);
			this.groupControl1.Controls.Add(this.txtStationName);
			this.groupControl1.Controls.Add(this.labelControl4);
			this.groupControl1.Controls.Add(this.labelControl3);
			this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl1.Location = new System.Drawing.Point(0, 0);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(407, 143);
			this.groupControl1.TabIndex = 331;
			this.groupControl1.Text = "奖惩信息";
			
			this.btnMoney.Location = new System.Drawing.Point(306, 22);
			this.btnMoney.Name = "btnMoney";
			this.btnMoney.Size = new System.Drawing.Size(34, 20);
			this.btnMoney.TabIndex = 382;
			this.btnMoney.Text = "全额";
			this.btnMoney.Click += new System.EventHandler(this.btnMoney_Click);
			
			this.btnComplaint.Location = new System.Drawing.Point(266, 22);
			this.btnComplaint.Name = "btnComplaint";
			this.btnComplaint.Size = new System.Drawing.Size(34, 20);
			this.btnComplaint.TabIndex = 381;
			this.btnComplaint.Text = "受理";
			this.btnComplaint.Click += new System.EventHandler(this.btnComplaint_Click);
			
			this.btnEnd.Location = new System.Drawing.Point(226, 22);
			this.btnEnd.Name = "btnEnd";
			this.btnEnd.Size = new System.Drawing.Size(34, 20);
			this.btnEnd.TabIndex = 380;
			this.btnEnd.Text = "到件";
			this.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
			
			this.btnSend.Location = new System.Drawing.Point(186, 22);
			this.btnSend.Name = "btnSend";
			this.btnSend.Size = new System.Drawing.Size(34, 20);
			this.btnSend.TabIndex = 379;
			this.btnSend.Text = "发件";
			this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
			
			this.ReasonEdit.Location = new System.Drawing.Point(58, 64);
			this.ReasonEdit.Name = "ReasonEdit";
			this.ReasonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.ReasonEdit.Size = new System.Drawing.Size(267, 20);
			this.ReasonEdit.TabIndex = 378;
			this.ReasonEdit.TextChanged += new System.EventHandler(this.ReasonEdit_TextChanged);
			
			this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
			this.labelControl2.Location = new System.Drawing.Point(12, 67);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(48, 14);
			this.labelControl2.TabIndex = 377;
			this.labelControl2.Text = "奖惩原因";
			
			this.IsDisable.Location = new System.Drawing.Point(229, 46);
			this.IsDisable.Name = "IsDisable";
			this.IsDisable.Properties.Caption = "允许选择";
			this.IsDisable.Size = new System.Drawing.Size(58, 19);
			this.IsDisable.TabIndex = 369;
			
			this.txtStationCode.ItemCount = 0;
			this.txtStationCode.Location = new System.Drawing.Point(58, 45);
			this.txtStationCode.Name = "txtStationCode";
			this.txtStationCode.PopupOffset = new System.Drawing.Point(12, 0);
			this.txtStationCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
			this.txtStationCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
			this.txtStationCode.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.txtStationCode.Properties.Appearance.Options.UseForeColor = true;
			this.txtStationCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject, "", null, null, true)});
			this.txtStationCode.SelectAll = false;
			this.txtStationCode.SelectItem = null;
			this.txtStationCode.SelectValue = null;
			this.txtStationCode.Size = new System.Drawing.Size(50, 20);
			this.txtStationCode.TabIndex = 368;
			this.txtStationCode.TriggersEnabled = true;
            txtStationCode.ItemSelected += new Action<object>(txtStationCode_ItemSelected);
			this.txtStationCode.TextChanged += new System.EventHandler(this.txtStationCode_TextChanged);
			
			this.typeRadio.Location = new System.Drawing.Point(58, 22);
			this.typeRadio.Name = "typeRadio";
			this.typeRadio.Properties.Columns = 2;
			this.typeRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "奖励"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "惩罚")});
			this.typeRadio.Size = new System.Drawing.Size(122, 21);
			this.typeRadio.TabIndex = 367;
			
			this.btnAdd.Location = new System.Drawing.Point(328, 115);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(66, 23);
			this.btnAdd.TabIndex = 319;
			this.btnAdd.Text = "添加(&A)";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			
			this.txtReason.EditValue = "";
			this.txtReason.Location = new System.Drawing.Point(58, 84);
			this.txtReason.Name = "txtReason";
			this.txtReason.Size = new System.Drawing.Size(267, 54);
			this.txtReason.TabIndex = 318;
			
			this.labelControl7.Location = new System.Drawing.Point(12, 87);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(48, 14);
			this.labelControl7.TabIndex = 310;
			this.labelControl7.Text = "原因说明";
			
			this.textAmount.Location = new System.Drawing.Point(328, 45);
			this.textAmount.Name = "textAmount";
			this.textAmount.Properties.MaxLength = 8;
			this.textAmount.Size = new System.Drawing.Size(48, 20);
			this.textAmount.TabIndex = 309;
			this.textAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textAmount_KeyPress);
			
			this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Red;
			this.labelControl5.Location = new System.Drawing.Point(304, 48);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(24, 14);
			this.labelControl5.TabIndex = 308;
			this.labelControl5.Text = "金额";
			
			this.txtStationName.Enabled = false;
			this.txtStationName.Location = new System.Drawing.Point(109, 45);
			this.txtStationName.Name = "txtStationName";
			this.txtStationName.Size = new System.Drawing.Size(120, 20);
			this.txtStationName.TabIndex = 306;
			
			this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
			this.labelControl4.Location = new System.Drawing.Point(12, 48);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(48, 14);
			this.labelControl4.TabIndex = 304;
			this.labelControl4.Text = "网点编号";
			
			this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
			this.labelControl3.Location = new System.Drawing.Point(12, 25);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(48, 14);
			this.labelControl3.TabIndex = 5;
			this.labelControl3.Text = "奖惩类型";
			
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.AutoScrollMargin = new System.Drawing.Size(407, 152);
			this.Controls.Add(this.groupControl1);
			this.Name = "UcAddRewardPunishment";
			this.Size = new System.Drawing.Size(407, 143);
			this.Load += new System.EventHandler(this.UcAddRewardPunishment_Load);
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ReasonEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.IsDisable.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStationCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.typeRadio.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReason.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textAmount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStationName.Properties)).EndInit();
			this.ResumeLayout(false);

			}
	}
}
