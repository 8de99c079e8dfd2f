/*
 * A Windows Forms view that hosts one docked handling control, can seed it with a query criterion,
 * and opens a processing form for each repair application the control selects. When the form loads
 * outside the designer with a criterion set, it passes the criterion to the control and loads
 * data. When a processing form raises its closing event, the control's SearchData is called again
 * so the list is refreshed.
 */
#region using

using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Service.MalfunctionRepair.Contract;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Client.Net;

#endregion

namespace C5.CRM.Client.MalfunctionRepair
{
    [View("/MalfunctionRepair/FrmMalfunctionHandle")]
    public class FrmMalfunctionHandle : FrmBase
    {
        private IContainer components;
        private UcMalfunctionHandle ucMalfunctionHandle1;

        #region 属性

        /// <summary>
        /// 查询条件
        /// </summary>
        public MalfunctionApplyCriterion MalfunctionApplyCriterion { get; set; }

        #endregion 属性

        #region 构造函数

        /// <summary>
        /// 故障维修受理处理
        /// </summary>
        public FrmMalfunctionHandle()
        {
            InitializeComponent();

            // The handler can only be attached after InitializeComponent, because that call
            // creates the control instance.
            ucMalfunctionHandle1.MalfunctionApplySelected += ucMalfunctionHandle1_MalfunctionApplySelected;

        }

        /// <summary>
        /// 按查询条件初始化
        /// </summary>
        /// <param name="criterion">查询条件</param>
        public FrmMalfunctionHandle(MalfunctionApplyCriterion criterion)
        {
            InitializeComponent();

            ucMalfunctionHandle1.MalfunctionApplySelected += ucMalfunctionHandle1_MalfunctionApplySelected;
            // The criterion is only stored here; it reaches the control in the Load handler, after
            // the form's layout exists.
            this.MalfunctionApplyCriterion = criterion;

        }


        #endregion 构造函数

        #region 【无】事件处理

        /// <summary>
        /// 故障维修受理选中
        /// </summary>
        /// <param name="malfunctionApplyInfo"></param>
        void ucMalfunctionHandle1_MalfunctionApplySelected(MalfunctionApplyInfo malfunctionApplyInfo)
        {
            FrmMalfunctionProcess frmMalfunctionProcess = new FrmMalfunctionProcess();
            frmMalfunctionProcess.ShowEdit(malfunctionApplyInfo);
            // Each selection creates its own processing form and its own closing subscription back
            // to this form.
            frmMalfunctionProcess.FrmMalfunctionProcessClosing += frmMalfunctionProcess_FrmMalfunctionProcessClosing;
        }

        /// <summary>
        /// 处理完成之后，刷新数据
        /// </summary>
        void frmMalfunctionProcess_FrmMalfunctionProcessClosing()
        {
            ucMalfunctionHandle1.SearchData();
        }

        /// <summary>
        /// 页面Load时，按查询条件加载数据
        /// </summary>
        private void FrmMalfunctionHandle_Load(object sender, EventArgs e)
        {
            // Skipping the designer keeps data loading out of design time; with the parameterless
            // constructor and no criterion set later, the control stays unloaded.
            if (!this.DesignMode && MalfunctionApplyCriterion != null)
            {
                // The parameters are set before LoadData so that the load uses this criterion.
                ucMalfunctionHandle1.SetQueryParams(MalfunctionApplyCriterion);
                ucMalfunctionHandle1.LoadData();
            }
        }

        #endregion 【无】事件处理

        #region 窗体设计器生成的代码

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it can still be null here and is
            // disposed only when set.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ucMalfunctionHandle1 = new UcMalfunctionHandle();
            this.SuspendLayout();
            // 
            // ucMalfunctionHandle1
            // 
            this.ucMalfunctionHandle1.ApplyOrgCode = null;
            this.ucMalfunctionHandle1.Dock = DockStyle.Fill;
            this.ucMalfunctionHandle1.FaultOrgCode = null;
            this.ucMalfunctionHandle1.Font = new Font(ResourceStrings.GetString(6832), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ucMalfunctionHandle1.FrmBase = null;
            this.ucMalfunctionHandle1.Location = new Point(0, 0);
            this.ucMalfunctionHandle1.MalfunctionApplyCriterion = null;
            this.ucMalfunctionHandle1.Name = ResourceStrings.GetString(7690);
            this.ucMalfunctionHandle1.Size = new Size(1296, 657);
            this.ucMalfunctionHandle1.TabIndex = 0;
            // 
            // FrmMalfunctionHandle
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1296, 657);
            this.Controls.Add(this.ucMalfunctionHandle1);
            this.Name = ResourceStrings.GetString(7734);
            this.Text = ResourceStrings.GetString(6750);
            this.Load += new EventHandler(this.FrmMalfunctionHandle_Load);
            this.ResumeLayout(false);
        }

        #endregion 窗体设计器生成的代码
    }
}
