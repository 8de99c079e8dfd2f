/*
 * Shows a small dialog for changing an order report's amount, kept in Extend1, and saving it
 * through the order service. On load it wires the embedded control's save and cancel events and
 * shows the current amount. Save reads the new amount, appends an audit note to Extend5, stamps
 * the update fields with the signed-in user, station and time, then calls the service. If that
 * call throws, every edited field is put back from a snapshot taken before the edit and the form
 * stays open; on success a message is shown and the form closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.CoreManager.Model;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using NORRAREL.SecurityCenter.Core;
using C5.Common;

namespace C5.CRM.Client.Ord
{
    /// <summary>
    /// 更新运单金额
    /// </summary>
    public class FrmUpdateAmount : FrmBase
    {
        public FrmUpdateAmount(OrderReportInfo orderReportInfo)
        {
            InitializeComponent();
            OrderReportInfo = orderReportInfo;
        }
        private OrderReportInfo OrderReportInfo;
        private System.ComponentModel.IContainer components;
        private UcUpdateAmount ucUpdateAmount1;
        private void FrmUpdateAmount_Load(object sender, EventArgs e)
        {
            ucUpdateAmount1.DoSave += Save;
            ucUpdateAmount1.DoCancel += Cancel;
            // Without a report the control gets no starting amount, but the handlers above are
            // still wired so Cancel can close the form.
            if (OrderReportInfo != null)
            {
                double amount = Convert.ToDouble(OrderReportInfo.Extend1);
                ucUpdateAmount1.SetData(amount);
            }

        }
        public void Save()
        {
            double newamount;

            // When GetUpdateAmount returns false, no field changes and the form stays open for
            // another try.
            if (ucUpdateAmount1.GetUpdateAmount(out newamount))
            {
                // The snapshot must be taken before any field changes, since restore writes back
                // exactly the values captured at this point.
                var restore = KeepAmountFields(OrderReportInfo);
                // The note reads the old Extend1 before the next statement overwrites it; for
                // example, old 100 and new 120 appends the user name, "将金额从100修改为120" and a line
                // break.
                OrderReportInfo.Extend5 += AuthManager.AuthUserInfo.UserName + "将金额从" + OrderReportInfo.Extend1 + "修改为" + newamount + "\r\n";// 记录更改金额操作
                OrderReportInfo.Extend1 = newamount;
                OrderReportInfo.UpdateStationCode = AuthManager.AuthUserInfo.StationId;
                OrderReportInfo.UpdateTime = CoreTime.SystemTime;
                OrderReportInfo.UpdateUserCode = AuthManager.AuthUserInfo.CalderenUserId;
                OrderReportInfo.UpdateUserName = AuthManager.AuthUserInfo.UserName;
                try
                {
                    // When this call throws, the previous values are put back and the form stays open.
                    ServiceInvoker.Invoke<ICalderenOrderService>(service => service.UpdateAmount(OrderReportInfo), ModuleName.CRM);
                }
                catch (Exception ex)
                {
                    // The error is handled first, then restore undoes the edits on the shared
                    // report object, and return skips the success message and Close.
                    ex.HandleException();
                    restore();
                    return;
                }

                CommonUI.ShowMessageBox("修改金额成功！");
                this.Close();
            }
        }

        /// <summary>
        /// Takes the fields that an amount edit changes and returns the action that puts them back
        /// (used here and by FrmListUpdateAmount when the service call fails).
        /// </summary>
        internal static Action KeepAmountFields(OrderReportInfo info)
        {
            // The values are copied into locals now, so the returned action restores the state as
            // of this call, not as of when it later runs.
            var extend1 = info.Extend1;
            var extend5 = info.Extend5;
            var stationCode = info.UpdateStationCode;
            var updateTime = info.UpdateTime;
            var userCode = info.UpdateUserCode;
            var userName = info.UpdateUserName;
            return () =>
            {
                info.Extend1 = extend1;
                info.Extend5 = extend5;
                info.UpdateStationCode = stationCode;
                info.UpdateTime = updateTime;
                info.UpdateUserCode = userCode;
                info.UpdateUserName = userName;
            };
        }

        /// <summary>
        /// 关闭
        /// </summary>
        public void Cancel()
        {
            this.Close();
        }
        /// <summary>
        /// 即时释放
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.ucUpdateAmount1 = new C5.CRM.Client.Ord.UcUpdateAmount();
            this.SuspendLayout();
            // 
            // ucUpdateAmount1
            // 
            this.ucUpdateAmount1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucUpdateAmount1.FrmBase = null;
            this.ucUpdateAmount1.Location = new System.Drawing.Point(0, 0);
            this.ucUpdateAmount1.Name = "ucUpdateAmount1";
            this.ucUpdateAmount1.Size = new System.Drawing.Size(227, 136);
            this.ucUpdateAmount1.TabIndex = 0;
            // 
            // FrmUpdateAmount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(227, 136);
            this.Controls.Add(this.ucUpdateAmount1);
            this.Name = "FrmUpdateAmount";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "修改金额";
            this.Load += new System.EventHandler(this.FrmUpdateAmount_Load);
            this.ResumeLayout(false);

        }
       
    }
}
