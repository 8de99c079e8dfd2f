/*
 * Shows an evaluation record in a form that hosts a RealEvaluation control and opens as a tab in
 * the main window. The control's close request closes this form, and its call-out request dials
 * the given number through CallPhoneManager. ShowEdit stores the record, has the main window load
 * this form under the waybill number, then fills the control's grid according to the index.
 */
using C5.CRM.Client.Common;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.View.TaskBar;

namespace C5.CRM.Client.RealEvaluation
{
    public class FrmEvaluation : NORRAREL.Framework.Client.CoreManager.FrmBase
    {
        #region Fields

        public EvaluationInfo EvaluationInfo;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private C5.CRM.Client.RealEvaluation.RealEvaluation realEvaluation1;

        #endregion

        
        #region 构造方法
        public FrmEvaluation()
        {
            InitializeComponent();
            // The handlers are attached after InitializeComponent because realEvaluation1 is only
            // created there, so attaching earlier would throw.
            realEvaluation1.DoClose += new System.Action(DoClose);
            realEvaluation1.DoCallOut += new System.Action<string>(DoCallOut);
        }
        #endregion

        #region 关闭
        public void DoClose()
        {
            this.Close();
        }
        #endregion


        #region 拨打电话

        public void DoCallOut(string PhoneNumber)
        {
            CallPhoneManager.OutCallAutoPhone(PhoneNumber);
        }

        #endregion

        #region 显示
       
        public void ShowEdit(EvaluationInfo evaluationInfo,int index)
        {
            EvaluationInfo = evaluationInfo;
            FrmMainBase frmMainBase = FrmMainParent.GetFrmMain;
            // Invoke runs LoadView on the main window's thread and waits for it to return, so the
            // tab exists before the grid is filled.
            frmMainBase.Invoke(new System.Action(() => 
                frmMainBase.LoadView(this, evaluationInfo.Waybillno, (int)EnumTabTaskType.DoubtfulSheet)));
            
            // An index other than 0 or 1 loads the tab but leaves the grid unchanged.
            if (index==0)
            {
                realEvaluation1.InitVGridControl(evaluationInfo);
            }

            if (index==1)
            {
                realEvaluation1.SetVGridControl(evaluationInfo);
            }
        } 
        #endregion

        #region 资源清理
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is still null here unless designer-added parts create it, and
            // base.Dispose runs in either case.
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
            this.realEvaluation1 = new C5.CRM.Client.RealEvaluation.RealEvaluation();
            this.SuspendLayout();
            // 
            // realEvaluation1
            // 
            this.realEvaluation1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.realEvaluation1.Location = new System.Drawing.Point(0, 0);
            this.realEvaluation1.Name = "realEvaluation1";
            this.realEvaluation1.Size = new System.Drawing.Size(568, 508);
            this.realEvaluation1.TabIndex = 0;
            // 
            // FrmEvaluation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(568, 508);
            this.Controls.Add(this.realEvaluation1);
            this.Name = "FrmEvaluation";
            this.Text = "FrmEvaluation";
            this.ResumeLayout(false);

        } 
        #endregion
        #endregion
    }
}
