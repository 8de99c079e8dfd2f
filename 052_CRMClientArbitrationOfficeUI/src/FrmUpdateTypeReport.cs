/*
 * Dialog that records when the customer actually received a shipment and resubmits a problem
 * application under a different type. The confirm handler checks the picked date and time and
 * chooses ApplyType from the last service trace time and the waybill's scan records. It then
 * stamps state and receipt time on _ProblemInfo, builds a history record, and sends both as JSON
 * to the arbitration service. On a zero RetVal it calls Removk, which posts a revoke built by
 * GetCommonArbitrageInfo and then asks DeleteWeiGuiPrice to remove charge info for the same Id.
 * The caller must set _ProblemInfo before confirm is pressed.
 */
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.Contract.IService;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.WDGJ.Client.CommonBusiness;

namespace CRM.Client.ArbitrationOffice.UI
{
	public class FrmUpdateTypeReport : FrmBase
	{
		private IContainer components = null;

		private LabelControl labelControl1;

		protected DateEdit CustomerReceivedTime;

		private SimpleButton simpleButton1;

		private SimpleButton simpleButton2;

		private LabelControl labelControl2;

		private TimeEdit teCustmer;

		/// <summary>
		/// Application being converted; the confirm handler and GetHistoryInfo change it in place
		/// rather than working on a copy.
		/// </summary>
		public ProblemApplyInfo _ProblemInfo
		{
			get;
			set;
		}

		public FrmUpdateTypeReport()
		{
			this.InitializeComponent();
		}

		private void simpleButton1_Click(object sender, EventArgs e)
		{
			int smallApplyType = 2067;
			int applyType = 1982;
			int laterApplyType = 683;
			int reportedState = 11;
			try
			{
				// The button stays disabled while the request runs. Every early exit and the catch
				// block turn it back on, while the success path sets DialogResult instead.
				this.simpleButton1.Enabled = false;
				if (string.IsNullOrEmpty(this.CustomerReceivedTime.Text.Trim()))
				{
					CommonUI.ShowNoticeMessageBox("请选择客户实际收到日期");
					this.simpleButton1.Enabled = true;
				}
				else
				{
					// The date part comes from the date editor and the time of day from teCustmer;
					// they are joined as text and parsed, and a parse failure lands in the catch
					// block.
					DateTime dateTime = DateTime.Parse(this.CustomerReceivedTime.DateTime.ToString("yyyy-MM-dd") + " " + this.teCustmer.Time.TimeOfDay.ToString());
					// Any time on the current day passes; for example, today at 23:59:59 is
					// accepted and tomorrow at 00:00:00 is refused.
					if (dateTime > Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59"))
					{
						CommonUI.ShowNoticeMessageBox("客户实际收到日期不能超过当天日期");
						this.simpleButton1.Enabled = true;
					}
					else
					{
						if (this._ProblemInfo != null)
						{
							base.ShowProgress();
							// Without a last trace time, no delay or scan checks run and the
							// default type pair is used.
							if (!this._ProblemInfo.LastJgServicetraceTime.HasValue)
							{
								this._ProblemInfo.SmallApplyType = smallApplyType;
								this._ProblemInfo.ApplyType = applyType;
							}
							else
							{
								// Receipt must be at least 48 hours after the last trace. For
								// example, a trace at 10:00 on day 1 rejects a receipt at 09:00 on
								// day 3 (47 hours) and accepts 10:00 on day 3.
								if (dateTime < Convert.ToDateTime(this._ProblemInfo.LastJgServicetraceTime).AddHours(48.0))
								{
									CommonUI.ShowNoticeMessageBox("该件客户实际收到日期小于延误时间，延误不成立");
									this.simpleButton1.Enabled = true;
									this.HideProgress();
									return;
								}
								WaybillNoBiz waybillNoBiz = new WaybillNoBiz();
								// Fetches full waybill info, passing null when WaybillNo is blank.
								C5.CRM.Service.Contract.Model.JgWaybillAllInfo jgWaybillAllInfo = waybillNoBiz.NewWaybillBaseInfo(string.IsNullOrWhiteSpace(this._ProblemInfo.WaybillNo) ? null : this._ProblemInfo.WaybillNo, false, 9);
								string scanTime = string.Empty;
								IList<C5.CRM.Service.Contract.Model.JgServiceTraceResponceInfo> waybillTraceQueryInfos = jgWaybillAllInfo.WaybillTraceQueryInfos;
								if (waybillTraceQueryInfos != null && waybillTraceQueryInfos.Count > 0)
								{
									// Each trace with op code 740 or 745 overwrites scanTime, so
									// the last match in list order wins.
									foreach (C5.CRM.Service.Contract.Model.JgServiceTraceResponceInfo current in waybillTraceQueryInfos)
									{
										if (current.OpCode == "740" || current.OpCode == "745")
										{
											scanTime = current.OpTime.ToString();
										}
									}
								}
								if (string.IsNullOrEmpty(scanTime))
								{
									this._ProblemInfo.SmallApplyType = smallApplyType;
									this._ProblemInfo.ApplyType = applyType;
								}
								else if (Convert.ToDateTime(Convert.ToDateTime(this.CustomerReceivedTime.Text.Trim()).ToString("yyyy-MM-dd")) > Convert.ToDateTime(Convert.ToDateTime(scanTime).ToString("yyyy-MM-dd")))
								{
									this._ProblemInfo.SmallApplyType = smallApplyType;
									this._ProblemInfo.ApplyType = laterApplyType;
								}
								else
								{
									this._ProblemInfo.SmallApplyType = smallApplyType;
									this._ProblemInfo.ApplyType = applyType;
								}
							}
							// ConcentratAreaCode is filled with the application Id.
							this._ProblemInfo.State = reportedState;
							this._ProblemInfo.ConcentratAreaCode = this._ProblemInfo.Id;
							this._ProblemInfo.CustomerReceivedTime = new DateTime?(dateTime);
							// Must run after ApplyType is chosen, because the history copies it.
							// It must also run before serialization, because it writes HistoryId
							// back onto _ProblemInfo.
							HistoryReportInfo historyInfo = this.GetHistoryInfo(this._ProblemInfo.Id);
							ProblemUpdateAReportRequestInfo request = new ProblemUpdateAReportRequestInfo
							{
								HistoryReportInfo = historyInfo,
								ProblemApplyInfo = this._ProblemInfo
							};
							// Null properties are left out of the JSON.
							string requestJson = JsonConvert.SerializeObject(request, Formatting.Indented, new JsonSerializerSettings
							{
								NullValueHandling = NullValueHandling.Ignore
							});
							Func<IArbitrationProblemService, string> func = (IArbitrationProblemService service) => service.InsertProblemApplyByIxleTec(requestJson);
							string responseText = ServiceInvoker.Invoke<IArbitrationProblemService, string>(func, C5.Common.ModuleName.CRM);
							ResponseMessage<ProblemUpdateAReportResponseInfo> responseMessage = JsonConvert.DeserializeObject<ResponseMessage<ProblemUpdateAReportResponseInfo>>(responseText);
							// A RetVal of 0 counts as success; anything else shows FailMessage and
							// lets the user retry.
							if (responseMessage.RetVal == 0)
							{
								CommonUI.ShowNoticeMessageBox("公诉遗失转延误类型成功!");
								// Removk runs before DialogResult is set and only shows its own
								// failures, so OK is returned even if the revoke or the charge
								// deletion fails.
								this.Removk();
								base.DialogResult = DialogResult.OK;
								this.HideProgress();
								return;
							}
							this.simpleButton1.Enabled = true;
							CommonUI.ShowNoticeMessageBox("公诉遗失转延误类型失败!" + responseMessage.FailMessage);
							this.HideProgress();
						}
					}
				}
			}
			catch (Exception ex)
			{
				this.simpleButton1.Enabled = true;
				CommonUI.HandleUIException(ex);
				this.HideProgress();
			}
		}

		/// <summary>
		/// Revokes the application after its type change. It builds a fresh record from
		/// GetCommonArbitrageInfo with the revoked state, a reason, the current user and the time,
		/// then posts it to StationRevoke. Only when the reply value's State is "0" does it delete
		/// charge info for the same Id. Exceptions are shown, not rethrown.
		/// </summary>
		private void Removk()
		{
			int revokedState = 16;
			ProblemApplyInfo problemApplyInfo = this.GetCommonArbitrageInfo();
			problemApplyInfo.State = revokedState;
			problemApplyInfo.AbolishReason = string.Format("仲裁撤销：公诉仲裁转类型", new object[0]);
			problemApplyInfo.AbolishName = AuthManager.AuthUserInfo.UserName;
			problemApplyInfo.AbolishDate = new DateTime?(DateTime.Now);
			problemApplyInfo.RevokeType = "2290";
			try
			{
				string serviceAddress = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
				string url = serviceAddress + "/arbitrage/StationRevoke";
				BodyResponse<ProblemAReportResponseInfo> bodyResponse = EncryptHttpHelper.OpenHttpRequest<ProblemAReportResponseInfo, ProblemApplyInfo>(url, problemApplyInfo);
				if (bodyResponse != null && bodyResponse.Data != null && bodyResponse.Data.value != null && bodyResponse.Data.value.State == "0")
				{
					ServiceChargeInfoCriterionDelete serviceChargeInfoCriterionDelete = new ServiceChargeInfoCriterionDelete();
					serviceChargeInfoCriterionDelete.ApplyId = this._ProblemInfo.Id;
					BodyResponse<object> deleteResponse = this.DeleteWeiGuiPrice(serviceChargeInfoCriterionDelete);
					if (deleteResponse == null || !(deleteResponse.status == "0"))
					{
						CommonUI.ShowNoticeMessageBox("删除违规信息失败");
					}
				}
				else
				{
					CommonUI.ShowNoticeMessageBox("转类型撤销失败");
				}
			}
			catch (Exception ex)
			{
				CommonUI.HandleUIException(ex);
			}
		}

		/// <summary>
		/// Posts the delete criterion to the charge deletion endpoint. Any exception is logged and
		/// turned into a null result, which Removk treats the same as a status other than "0".
		/// </summary>
		private BodyResponse<object> DeleteWeiGuiPrice(ServiceChargeInfoCriterionDelete DeleteCriterion)
		{
			BodyResponse<object> result;
			try
			{
				string serviceAddress = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
				string url = serviceAddress + "v1/aoServiceChargeInfo/deleteCharge";
				result = EncryptHttpHelper.OpenHttpRequest<object, ServiceChargeInfoCriterionDelete>(url, DeleteCriterion);
			}
			catch (Exception exc)
			{
				Exception error = new Exception("删除违规信息失败:", exc);
				NORRAREL.Framework.Core.Logger.Write("【接口】删除违规信息失败：" + error);
				result = null;
			}
			return result;
		}

		/// <summary>
		/// Starts a minimal application carrying only Id, ProcessUserCode and the arbitrage time.
		/// The arbitrage user and station fields are filled only for HEAD, REGION_MANAGE and
		/// MANAGE_AREA stations and stay unset otherwise.
		/// </summary>
		public ProblemApplyInfo GetCommonArbitrageInfo()
		{
			ProblemApplyInfo problemApplyInfo = new ProblemApplyInfo();
			problemApplyInfo.ArbitrageDate = new DateTime?(DateTime.Now);
			if (AuthManager.AuthUserInfo.StationType == C5.Common.StationType.HEAD || AuthManager.AuthUserInfo.StationType == C5.Common.StationType.REGION_MANAGE || AuthManager.AuthUserInfo.StationType == C5.Common.StationType.MANAGE_AREA)
			{
				problemApplyInfo.ArbitrageUserCode = AuthManager.AuthUserInfo.LoginName;
				problemApplyInfo.ArbitrageUserName = AuthManager.AuthUserInfo.UserName;
				problemApplyInfo.ArbitrageStationId = AuthManager.AuthUserInfo.StationId;
				problemApplyInfo.ArbitrageStationName = AuthManager.AuthUserInfo.StationName;
			}
			problemApplyInfo.Id = this._ProblemInfo.Id;
			problemApplyInfo.ProcessUserCode = this._ProblemInfo.ProcessUserCode;
			return problemApplyInfo;
		}

		/// <summary>
		/// Builds a history entry with a new GUID that is also stored as _ProblemInfo.HistoryId,
		/// which links the two objects in the request. The reporter fields come from the logged-in
		/// user.
		/// </summary>
		protected HistoryReportInfo GetHistoryInfo(string Id)
		{
			HistoryReportInfo historyReportInfo = new HistoryReportInfo();
			historyReportInfo.Id = Guid.NewGuid().ToString();
			this._ProblemInfo.HistoryId = historyReportInfo.Id;
			historyReportInfo.ApplyId = Id;
			historyReportInfo.ApplyType = this._ProblemInfo.ApplyType;
			historyReportInfo.WaybillNo = this._ProblemInfo.WaybillNo;
			historyReportInfo.ReportUserCode = AuthManager.AuthUserInfo.LoginName;
			historyReportInfo.ReportUserName = AuthManager.AuthUserInfo.UserName;
			historyReportInfo.ReportStationCode = AuthManager.AuthUserInfo.StationId;
			historyReportInfo.ReportStationName = AuthManager.AuthUserInfo.StationName;
			historyReportInfo.ReportDate = new DateTime?(Convert.ToDateTime(DateTime.Now));
			historyReportInfo.Remark = "网点遗失公诉转延误";
			return historyReportInfo;
		}

		/// <summary>
		/// Builds a process entry tied to whatever HistoryId GetHistoryInfo last set, with the
		/// current user as processor.
		/// </summary>
		protected HistoryProcessInfo GetHistoryProcessInfo(string Id)
		{
			HistoryProcessInfo historyProcessInfo = new HistoryProcessInfo();
			historyProcessInfo.Id = Guid.NewGuid().ToString();
			historyProcessInfo.HistoryId = this._ProblemInfo.HistoryId;
			historyProcessInfo.ApplyId = Id;
			historyProcessInfo.ProcessStationCode = AuthManager.AuthUserInfo.StationId;
			historyProcessInfo.ProcessStationName = AuthManager.AuthUserInfo.StationName;
			historyProcessInfo.ProcessUserCode = AuthManager.AuthUserInfo.LoginName;
			historyProcessInfo.ProcessUserName = AuthManager.AuthUserInfo.UserName;
			historyProcessInfo.ProcessDate = new DateTime?(DateTime.Now);
			return historyProcessInfo;
		}

		private void simpleButton2_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		protected override void Dispose(bool disposing)
		{
			// Disposes the designer components only on explicit disposal, then defers to the base
			// form.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.labelControl1 = new LabelControl();
			this.CustomerReceivedTime = new DateEdit();
			this.simpleButton1 = new SimpleButton();
			this.simpleButton2 = new SimpleButton();
			this.labelControl2 = new LabelControl();
			this.teCustmer = new TimeEdit();
			this.CustomerReceivedTime.Properties.CalendarTimeProperties.BeginInit();
			this.CustomerReceivedTime.Properties.BeginInit();
			this.teCustmer.Properties.BeginInit();
			base.SuspendLayout();
			this.labelControl1.Location = new Point(19, 24);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new Size(96, 14);
			this.labelControl1.TabIndex = 0;
			this.labelControl1.Text = "客户实际收到日期";
			this.CustomerReceivedTime.EditValue = null;
			this.CustomerReceivedTime.EnterMoveNextControl = true;
			this.CustomerReceivedTime.Location = new Point(121, 21);
			this.CustomerReceivedTime.Name = "CustomerReceivedTime";
			this.CustomerReceivedTime.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.CustomerReceivedTime.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton()
			});
			this.CustomerReceivedTime.Size = new Size(94, 20);
			this.CustomerReceivedTime.TabIndex = 330;
			this.simpleButton1.Location = new Point(40, 85);
			this.simpleButton1.Name = "simpleButton1";
			this.simpleButton1.Size = new Size(75, 23);
			this.simpleButton1.TabIndex = 331;
			this.simpleButton1.Text = "确  定";
			this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
			this.simpleButton2.Location = new Point(159, 85);
			this.simpleButton2.Name = "simpleButton2";
			this.simpleButton2.Size = new Size(75, 23);
			this.simpleButton2.TabIndex = 332;
			this.simpleButton2.Text = "取  消";
			this.simpleButton2.Click += new EventHandler(this.simpleButton2_Click);
			this.labelControl2.Location = new Point(19, 55);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new Size(160, 14);
			this.labelControl2.TabIndex = 333;
			this.labelControl2.Text = "延误规则:派件当天不计算延误";
			this.teCustmer.EditValue = new DateTime(2020, 6, 1, 8, 0, 0, 0);
			this.teCustmer.Location = new Point(216, 21);
			this.teCustmer.Name = "teCustmer";
			this.teCustmer.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.teCustmer.Size = new Size(77, 20);
			this.teCustmer.TabIndex = 334;
			base.AutoScaleDimensions = new SizeF(7f, 14f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(359, 120);
			base.Controls.Add(this.teCustmer);
			base.Controls.Add(this.labelControl2);
			base.Controls.Add(this.simpleButton2);
			base.Controls.Add(this.simpleButton1);
			base.Controls.Add(this.CustomerReceivedTime);
			base.Controls.Add(this.labelControl1);
			base.Name = "FrmUpdateTypeReport";
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "转类型申报";
			this.CustomerReceivedTime.Properties.CalendarTimeProperties.EndInit();
			this.CustomerReceivedTime.Properties.EndInit();
			this.teCustmer.Properties.EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
