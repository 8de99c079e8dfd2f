/*
 * Hosts a leader complaint query control that fills the form, and opens a processing dialog for
 * whichever complaint record the user selects. Selection routes on TypeCode, then on
 * ComplaintType, to one of three kinds of dialog. After complaint processing, the control's
 * SearchData runs again so the list shows the changes. The optional ComplaintProblemCriterion is
 * read when the child control loads, so it must be set before then for any data to load.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Client.ComplaintConsult.UserControls;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Common;
using C5.CRM.Client.Common;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 主管处理客诉问题
    /// </summary>
    [View("/ComplaintConsult/LeaderComplaintList" )]
    public class FrmLeaderComplaintList : FrmBase
    {
        private System.ComponentModel.IContainer components;
        private UcComplaintQueryForLeader ucComplaintQueryForLeader1;

        /// <summary>
        /// 客诉信息查询参数
        /// </summary>
        public ComplaintProblemCriterion ComplaintProblemCriterion { get; set; }

        #region  初始化

        /// <summary>
        /// With this constructor the criterion stays null, so the load handler skips querying
        /// unless the property is assigned before the child control loads.
        /// </summary>
        public FrmLeaderComplaintList()
        {
            InitializeComponent();

            //客诉记录选中事件
            ucComplaintQueryForLeader1.ComplaintSelected += new Action<ComplaintProblemInfo>(ucComplaintQueryForStation1_ComplaintSelected);
        }

        /// <param name="complaintProblemCriterion">客诉信息查询参数</param>
        public FrmLeaderComplaintList(ComplaintProblemCriterion complaintProblemCriterion)
        {
            InitializeComponent();


            // Only stored here; FrmLeaderComplaintList_Load applies it once the child control has
            // loaded.
            this.ComplaintProblemCriterion = complaintProblemCriterion;
            
            //客诉记录选中事件
            ucComplaintQueryForLeader1.ComplaintSelected += new Action<ComplaintProblemInfo>(ucComplaintQueryForStation1_ComplaintSelected);  
        }

        /// <summary>
        /// 客诉记录点击时触发
        /// </summary>
        /// <param name="complaintProblemInfo">选中的客诉信息</param>
        private void ucComplaintQueryForStation1_ComplaintSelected(ComplaintProblemInfo complaintProblemInfo)
        {
            try
            {
                // TypeCode 1 takes the complaint branch. Any other value falls to the consult
                // branch, where only 0 and 2 open a dialog.
                if (complaintProblemInfo.TypeCode == 1)
                {
                    if (complaintProblemInfo.ComplaintType == 2)
                    {
                        FrmTaobaoComplaintProcess frmTaobao = new FrmTaobaoComplaintProcess(UsePosition.Back);
                        frmTaobao.ShowEdit(complaintProblemInfo.Id);
                        // The list is searched again after ShowEdit returns, because this branch
                        // subscribes to no closing event, unlike the other complaint types.
                        this.ucComplaintQueryForLeader1.SearchData();
                    }
                    else
                    {
                        FrmUpgradeComplaintProcess frmUpgradeComplaintProcess = null;
                        // ComplaintType 1 maps to Workorder and 3 to Complaint. Any other value
                        // leaves the form null, so nothing opens and the list is not refreshed.
                        if (complaintProblemInfo.ComplaintType == 1)
                        {
                            frmUpgradeComplaintProcess = new FrmUpgradeComplaintProcess(ComplaintType.Workorder, UsePosition.Back);
                        }
                        else if (complaintProblemInfo.ComplaintType == 3)
                        {
                            frmUpgradeComplaintProcess = new FrmUpgradeComplaintProcess(ComplaintType.Complaint, UsePosition.Back);
                        }

                        if (frmUpgradeComplaintProcess != null)
                        {
                            // The refresh handler is subscribed before ShowEdit, so it is in place
                            // before the dialog can close.
                            frmUpgradeComplaintProcess.FrmUpgradeProcessClosing += new Action(frmUpgradeComplaintProcess_FrmUpgradeProcessClosing);
                            frmUpgradeComplaintProcess.ShowEdit(complaintProblemInfo.Id);
                        }
                    }
                }
                else
                {
                    FrmConsultProcess frmConsultProcess = null;
                    if (complaintProblemInfo.TypeCode == 0)
                    {
                        frmConsultProcess = new FrmConsultProcess("");
                    }
                    else if (complaintProblemInfo.TypeCode == 2)
                    {
                        frmConsultProcess = new FrmConsultProcess("");
                    }

                    if (frmConsultProcess != null)
                    {
                        frmConsultProcess.ProcessConsult(complaintProblemInfo);
                        frmConsultProcess.StartPosition = FormStartPosition.CenterScreen;
                        // Shown modally; the consult branch does not search the list again
                        // afterward.
                        frmConsultProcess.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while building or showing a dialog, including a null
                // complaintProblemInfo, goes to the framework handler instead of escaping the
                // event.
                NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex);
            }
        }

        /// <summary>
        /// 升级处理窗体关闭，刷新列表
        /// </summary>
        void frmUpgradeComplaintProcess_FrmUpgradeProcessClosing()
        {
            // Re-runs the current query so records changed in the processing dialog show up.
            ucComplaintQueryForLeader1.SearchData();
        }

        /// <summary>
        /// 载入窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmLeaderComplaintList_Load(object sender, EventArgs e)
        {
            // Wired to the child control's Load in InitializeComponent, not to the form's own
            // Load. The DesignMode check stops the designer from running a query.
            if (!this.DesignMode && this.ComplaintProblemCriterion != null)
            {
                // The parameters are set before LoadData so the first query uses them.
                this.ucComplaintQueryForLeader1.SetQueryParams(this.ComplaintProblemCriterion);

                // 加载数据
                ucComplaintQueryForLeader1.LoadData();
            }
        }

        #endregion

        #region 重载

        /// <summary>
        /// The F2 hot key from FrmBase places an outbound call instead of its base behaviour.
        /// </summary>
        protected override void HotKeyF2()
        {
            // 触发打电话事件
            CallPhoneManager.OutCall();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region 窗体设计

        /// <summary>
        /// The query control docks to fill the 1008 by 632 client area, and its Load event drives
        /// the initial data load.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucComplaintQueryForLeader1 = new UcComplaintQueryForLeader();
            this.SuspendLayout();
            // 
            // ucComplaintQueryForLeader1
            // 
            this.ucComplaintQueryForLeader1.ComplaintProblemCriterion = null;
            this.ucComplaintQueryForLeader1.Dock = DockStyle.Fill;
            this.ucComplaintQueryForLeader1.Font = new Font("", 9F);
            this.ucComplaintQueryForLeader1.FrmBase = null;
            this.ucComplaintQueryForLeader1.Location = new Point(0, 0);
            this.ucComplaintQueryForLeader1.Name = "";
            this.ucComplaintQueryForLeader1.RegisterStationCode = null;
            this.ucComplaintQueryForLeader1.Size = new Size(1008, 632);
            this.ucComplaintQueryForLeader1.TabIndex = 0;
            this.ucComplaintQueryForLeader1.Load += new EventHandler(this.FrmLeaderComplaintList_Load);
            // 
            // FrmLeaderComplaintList
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1008, 632);
            this.Controls.Add(this.ucComplaintQueryForLeader1);
            this.Name = "";
            this.Text = "";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
