/*
 * Hosts the arbitration add-or-update user control as a form for editing an existing report. A
 * caller fills it through ShowEdit, which loads pictures from the arbitration service, or through
 * ShowEdits, which uses a picture list it is given. Both lock the waybill number and register the
 * form as a view in the main frame. When the control raises its update event, the form closes and
 * queues HandleRefreshForm on the parent form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.Contract.IService;
using C5.Common;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;

namespace CRM.Client.ArbitrationOffice.UI
{
    /// <summary>
    /// 仲裁上报
    /// </summary>
    public class FrmUpdateArbitrationReport : FrmBase
    {
        /// <summary>
        /// Taken at construction time as the earliest-opened form still open, and used only to
        /// marshal the refresh callback.
        /// </summary>
        private Form m_parent;
        /// <summary>
        /// Raised on the parent form's thread after an update, with both arguments null.
        /// </summary>
        public event Action<object, EventArgs> HandleRefreshForm;
        public FrmUpdateArbitrationReport()
        {
            m_parent = Application.OpenForms[0];
            InitializeComponent();
        }

        private void FrmArbitrationReport_Load(object sender, EventArgs e)
        {
            // Subscribed on Load, after InitializeComponent has created the control.
            this.ucAddOrUpdateArbitration1.DoArbitrationUpdateEvent += close;
        }

        public void close()
        {
            this.Close();
            // BeginInvoke only posts the call to the parent's message queue, so the listener runs
            // after this form has closed; new object[2] supplies null for sender and args.
            m_parent.BeginInvoke(HandleRefreshForm, new object[2]);
        }


        /// <summary>
        /// 显示编辑画面
        /// </summary>
        /// <param name="applyInfo">对象</param>
        public void ShowEdit(ProblemApplyInfo applyInfo)
        {
            FrmMainBase frmMainBase = NORRAREL.Framework.Client.CoreManager.FrmMainParent.GetFrmMain;
            // The waybill identifies the record being edited, so it cannot be changed or picked
            // again.
            this.ucAddOrUpdateArbitration1.txtWaybillNo.Properties.ReadOnly = true;
            this.ucAddOrUpdateArbitration1.btnSelectWaybillNo.Enabled = false;
            // 设置当前页签为编辑状态
            frmMainBase.Invoke(new Action(() => { frmMainBase.LoadView(this, applyInfo.WaybillNo, 4); }));

            // Pictures are fetched by the apply info's Id, which is passed as the liability reply
            // id, before the control is filled.
            var pictures =
            ServiceInvoker.Invoke<IArbitrationProblemService, IList<ProblemApplyPicInfo>>(service => service.FindApplyPictureByLiabilityReplyId(applyInfo.Id),ModuleName.CRM);

            this.ucAddOrUpdateArbitration1.SetValue(applyInfo, pictures);
            // The money label and field are hidden in this edit view, and the results panel is
            // filled afterwards.
            this.ucAddOrUpdateArbitration1.ucArbitrationResults1.lblMoney.Visible = false;
            this.ucAddOrUpdateArbitration1.ucArbitrationResults1.txtMoney.Visible = false;
            this.ucAddOrUpdateArbitration1.ucArbitrationResults1.SetValue(applyInfo);
            
            // Zero-based, so this opens the control's second tab page.
            this.ucAddOrUpdateArbitration1.xtraTabControl1.SelectedTabPageIndex = 1;
        }

        /// <summary>
        /// 「保险」显示编辑画面
        /// </summary>
        /// <param name="applyInfo">对象</param>
        public void ShowEdits(ProblemApplyInfo applyInfo, IList<InsuredPictureInfo> list)
        {
            FrmMainBase frmMainBase = NORRAREL.Framework.Client.CoreManager.FrmMainParent.GetFrmMain;
            this.ucAddOrUpdateArbitration1.txtWaybillNo.Properties.ReadOnly = true;
            this.ucAddOrUpdateArbitration1.btnSelectWaybillNo.Enabled = false;
            // 设置当前页签为编辑状态
            frmMainBase.Invoke(new Action(() => { frmMainBase.LoadView(this, applyInfo.WaybillNo, 4); }));

            // Unlike ShowEdit, no service call is made; the caller's insured picture list is shown
            // as given.
            this.ucAddOrUpdateArbitration1.SetValue(applyInfo, list);
            this.ucAddOrUpdateArbitration1.SetXtraTabPage2Visible();

            // Locks the insurance choice and flag, so an insured report cannot be switched.
            this.ucAddOrUpdateArbitration1.Insuredradio.Enabled = false;
            this.ucAddOrUpdateArbitration1.txtIsInsurance.Properties.ReadOnly = true;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.ucAddOrUpdateArbitration1 = new CRM.Client.ArbitrationOffice.UI.UcAddOrUpdateArbitration();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.ucAddOrUpdateArbitration1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1187, 750);
            this.panelControl2.TabIndex = 273;
            // 
            // ucAddOrUpdateArbitration1
            // 
            this.ucAddOrUpdateArbitration1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAddOrUpdateArbitration1.Info = null;
            this.ucAddOrUpdateArbitration1.Location = new System.Drawing.Point(2, 2);
            this.ucAddOrUpdateArbitration1.Name = "ucAddOrUpdateArbitration1";
            this.ucAddOrUpdateArbitration1.Size = new System.Drawing.Size(1183, 746);
            this.ucAddOrUpdateArbitration1.TabIndex = 0;
            // 
            // FrmUpdateArbitrationReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1187, 750);
            this.Controls.Add(this.panelControl2);
            this.Name = "FrmUpdateArbitrationReport";
            this.Text = "修改仲裁上报";
            this.Load += new System.EventHandler(this.FrmArbitrationReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private UcAddOrUpdateArbitration ucAddOrUpdateArbitration1;
    }
}
