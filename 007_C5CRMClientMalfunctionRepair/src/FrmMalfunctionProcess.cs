/*
 * A WinForms window for one malfunction application, with an info panel on top, a repair panel on
 * the left and a reply list on the right. ShowEdit binds the record to all three panels and passes
 * this form to the main frame. When the repair panel reports a reply or the end of the
 * application, the reply list is reloaded and the form closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Service.MalfunctionRepair.Contract;

namespace C5.CRM.Client.MalfunctionRepair
{
    public class FrmMalfunctionProcess : FrmBase
    {
        public MalfunctionApplyInfo MalfunctionApplyInfo { get; set; }

        /// <summary>
        /// Raised from FormClosing, so subscribers hear of every close, including those started by
        /// the two repair-panel handlers.
        /// </summary>
        public event Action FrmMalfunctionProcessClosing = null;

        #region 构造器
        public FrmMalfunctionProcess()
        {
            InitializeComponent();
            // Wired after InitializeComponent, because the panel exists only from that point.
            ucMalfunctionRepair1.Replyed += new Action(ucMalfunctionRepair1_Replyed);
            ucMalfunctionRepair1.ApplyEnded += new Action(ucMalfunctionRepair1_ApplyEnded);
        }
        #endregion

        #region 加载单据信息
        /// <summary>
        /// 加载单据信息
        /// </summary>
        /// <param name="malfunctionApplyInfo"></param>
        public void ShowEdit(MalfunctionApplyInfo malfunctionApplyInfo)
        {
            ucMalfunctionInfo1.InitMalfunctionInfo(malfunctionApplyInfo);
            // The designer leaves this null, so the repair panel gets its record only here.
            ucMalfunctionRepair1.MalfunctionApplyInfo = malfunctionApplyInfo;
            this.MalfunctionApplyInfo = malfunctionApplyInfo;
            //显示客户回复单
            ucReplyList1.ClearWebBrowser();
            ucReplyList1.GetComplaintStationReplay(malfunctionApplyInfo);
            FrmMainParent.GetFrmMain.LoadView(this, malfunctionApplyInfo.FaultNumber, 5);
        } 
        #endregion

        private void ucMalfunctionRepair1_Replyed()
        {
            // Reads the stored record, so ShowEdit must have run before the panel raises this
            // event.
            ucReplyList1.GetComplaintStationReplay(this.MalfunctionApplyInfo);
            this.Close();
        }

        void ucMalfunctionRepair1_ApplyEnded()
        {
            ucReplyList1.GetComplaintStationReplay(this.MalfunctionApplyInfo);
            this.Close();
        }

        public void OnFrmMalfunctionProcessClosing()
        {
            // The event is null until something subscribes.
            if (this.FrmMalfunctionProcessClosing != null)
            {
                this.FrmMalfunctionProcessClosing();
            }
        }

        private void FrmMalfunctionProcess_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.OnFrmMalfunctionProcessClosing();
        }

        private IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private UcMalfunctionRepair ucMalfunctionRepair1;
        private UcMalfunctionInfo ucMalfunctionInfo1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private UcReplyList ucReplyList1;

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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.ucReplyList1 = new UcReplyList();
            this.ucMalfunctionRepair1 = new UcMalfunctionRepair();
            this.ucMalfunctionInfo1 = new UcMalfunctionInfo();
            ((ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.groupControl2);
            this.groupControl1.Controls.Add(this.ucMalfunctionRepair1);
            this.groupControl1.Controls.Add(this.ucMalfunctionInfo1);
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.Location = new Point(0, 0);
            this.groupControl1.Name = ResourceStrings.Get(2952);
            this.groupControl1.Size = new Size(1020, 635);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = ResourceStrings.Get(6750);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.ucReplyList1);
            this.groupControl2.Dock = DockStyle.Fill;
            this.groupControl2.Location = new Point(711, 242);
            this.groupControl2.Name = ResourceStrings.Get(6762);
            this.groupControl2.Size = new Size(307, 391);
            this.groupControl2.TabIndex = 2;
            this.groupControl2.Text = ResourceStrings.Get(6792);
            // 
            // ucReplyList1
            // 
            this.ucReplyList1.Dock = DockStyle.Fill;
            this.ucReplyList1.FrmBase = null;
            this.ucReplyList1.Location = new Point(2, 22);
            this.ucReplyList1.Name = ResourceStrings.Get(6804);
            this.ucReplyList1.Size = new Size(303, 367);
            this.ucReplyList1.TabIndex = 0;
            // 
            // ucMalfunctionRepair1
            // 
            this.ucMalfunctionRepair1.Dock = DockStyle.Left;
            this.ucMalfunctionRepair1.Font = new Font(ResourceStrings.Get(6832), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ucMalfunctionRepair1.FrmBase = null;
            this.ucMalfunctionRepair1.Location = new Point(2, 242);
            this.ucMalfunctionRepair1.MalfunctionApplyInfo = null;
            this.ucMalfunctionRepair1.Name = ResourceStrings.Get(6848);
            this.ucMalfunctionRepair1.Size = new Size(709, 391);
            this.ucMalfunctionRepair1.TabIndex = 1;
            // 
            // ucMalfunctionInfo1
            // 
            this.ucMalfunctionInfo1.Dock = DockStyle.Top;
            this.ucMalfunctionInfo1.Font = new Font(ResourceStrings.Get(6832), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ucMalfunctionInfo1.FrmBase = null;
            this.ucMalfunctionInfo1.Location = new Point(2, 22);
            this.ucMalfunctionInfo1.Name = ResourceStrings.Get(6892);
            this.ucMalfunctionInfo1.Size = new Size(1016, 220);
            this.ucMalfunctionInfo1.TabIndex = 0;
            // 
            // FrmMalfunctionProcess
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1020, 635);
            this.Controls.Add(this.groupControl1);
            this.Name = ResourceStrings.Get(6932);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = ResourceStrings.Get(6750);
            this.FormClosing += new FormClosingEventHandler(this.FrmMalfunctionProcess_FormClosing);
            ((ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
