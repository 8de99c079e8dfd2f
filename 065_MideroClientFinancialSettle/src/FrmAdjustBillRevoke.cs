/*
 * Collects a revocation reason and submits the bills passed in by the caller for revocation
 * through LhAdjustBillBll. The list constructor stores the bills. On OK, the trimmed reason is
 * written onto each bill, and the bills are copied into a new list and passed to RevikeAdjustBill.
 * An error string or an exception shows a message and leaves the dialog open. Only a call with
 * neither sets DialogResult.OK, which closes the form when it is shown modally.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Midero.BLL;
using Midero.Entity;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using NORRAREL.Framework.Client.CoreManager;

namespace Midero.Client.FinancialSettle
{
    /// <summary>
    /// <br>功能：考核撤销单界面</br>	
    /// </summary>
    public class FrmAdjustBillRevoke : FrmBase
    {
        #region 变量定义

        /// <summary>
        /// Bills supplied by the caller; it stays null with the parameterless constructor, and OK
        /// then submits an empty list.
        /// </summary>
        private IList<LhAdjustBill> LhAdjustBillList;
        private readonly LhAdjustBillBll lhAdjustBillBll;

        private IContainer components;
        private PanelControl panelControl1;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private SimpleButton btnCancel;
        private SimpleButton btnOK;
        private MemoEdit txtRevokeReason;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem1;
        private EmptySpaceItem emptySpaceItem2;
        private SimpleLabelItem labRevokeReason;
        private LayoutControlItem layoutControlItem2;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlItem layoutControlItem3;
        private EmptySpaceItem emptySpaceItem4;
        private EmptySpaceItem emptySpaceItem5;
        private EmptySpaceItem emptySpaceItem1;

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmAdjustBillRevoke()
        {
            lhAdjustBillBll = new LhAdjustBillBll();
            InitializeComponent();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="lstAdjustBill">已审核的多个考核单对象</param>
        public FrmAdjustBillRevoke(IList<LhAdjustBill> lstAdjustBill)
            : this()
        {
            // Runs after this(), so the BLL instance and the controls already exist when the list
            // is stored.
            LhAdjustBillList = lstAdjustBill;
        }

        #endregion

        #region 事件代理

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Trimming makes a reason made only of spaces count as empty, so it is rejected.
            string revokeReason = txtRevokeReason.Text.Trim();
            if (string.IsNullOrEmpty(revokeReason))
            {
                CommonUI.ShowNoticeMessageBox("请定义考核申请单撤销原因");
                return;
            }
            var lstAdjustBillList = new List<LhAdjustBill>();
            if (LhAdjustBillList != null && LhAdjustBillList.Count > 0)
            {
                foreach (LhAdjustBill item in LhAdjustBillList)
                {
                    // The caller's bill objects are changed in place, so they keep this reason
                    // whether or not the revocation below succeeds.
                    item.revokeReason = revokeReason;
                    lstAdjustBillList.Add(item);
                }
            }
            //撤销操作成功标记
            bool isRevoked = false;
            string exceptionStr = null;
            try
            {
                // The BLL reports a refusal through exceptionStr rather than by throwing; a
                // non-empty string is shown and isRevoked stays false.
                lhAdjustBillBll.RevikeAdjustBill(lstAdjustBillList, ref exceptionStr);
                if (!string.IsNullOrEmpty(exceptionStr))
                {
                    CommonUI.ShowNoticeMessageBox(exceptionStr);
                }
                else
                {
                    isRevoked = true;
                }
            }
            catch (Exception ex)
            {
                //异常处理
                CommonUI.HandleUIException(ex);
                // HandleUIException runs first, then this generic notice; the dialog stays open so
                // the user can retry.
                CommonUI.ShowNoticeMessageBox("考核单操作失败!");
                isRevoked = false;
            }
            if (isRevoked)
            {
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Closing without setting DialogResult gives a modal caller DialogResult.Cancel.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // 用户点击界面 取消
            Close();
        }

        #endregion

        #region 窗体设计

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The reason box accepts at most 200 characters, and the equal minimum and maximum sizes
        /// keep the form at a fixed 384 by 229.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.layoutControl1 = new LayoutControl();
            this.btnOK = new SimpleButton();
            this.txtRevokeReason = new MemoEdit();
            this.btnCancel = new SimpleButton();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.labRevokeReason = new SimpleLabelItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.emptySpaceItem3 = new EmptySpaceItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.emptySpaceItem4 = new EmptySpaceItem();
            this.emptySpaceItem5 = new EmptySpaceItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.txtRevokeReason.Properties)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((ISupportInitialize)(this.labRevokeReason)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.layoutControl1);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(368, 191);
            this.panelControl1.TabIndex = 0;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.btnOK);
            this.layoutControl1.Controls.Add(this.txtRevokeReason);
            this.layoutControl1.Controls.Add(this.btnCancel);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(2, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(716, 71, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(364, 187);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(34, 141);
            this.btnOK.MaximumSize = new Size(75, 20);
            this.btnOK.MinimumSize = new Size(70, 20);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(70, 20);
            this.btnOK.StyleController = this.layoutControl1;
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // txtRevokeReason
            // 
            this.txtRevokeReason.Location = new Point(129, 24);
            this.txtRevokeReason.Name = "txtRevokeReason";
            this.txtRevokeReason.Properties.MaxLength = 200;
            this.txtRevokeReason.Size = new Size(211, 113);
            this.txtRevokeReason.StyleController = this.layoutControl1;
            this.txtRevokeReason.TabIndex = 4;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(118, 141);
            this.btnCancel.MaximumSize = new Size(75, 22);
            this.btnCancel.MinimumSize = new Size(70, 22);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(70, 22);
            this.btnCancel.StyleController = this.layoutControl1;
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new Size(364, 187);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem2,
            this.labRevokeReason,
            this.layoutControlItem2,
            this.emptySpaceItem3,
            this.layoutControlItem3,
            this.emptySpaceItem4,
            this.emptySpaceItem5,
            this.emptySpaceItem1});
            this.layoutControlGroup2.Location = new Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new Size(344, 167);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtRevokeReason;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new Point(105, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(215, 117);
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new Point(0, 28);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new Size(105, 89);
            this.emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // labRevokeReason
            // 
            this.labRevokeReason.AllowHotTrack = false;
            this.labRevokeReason.AppearanceItemCaption.ForeColor = Color.Red;
            this.labRevokeReason.AppearanceItemCaption.Options.UseForeColor = true;
            this.labRevokeReason.CustomizationFormText = "labRevokeReason";
            this.labRevokeReason.Location = new Point(0, 10);
            this.labRevokeReason.Name = "labRevokeReason";
            this.labRevokeReason.Size = new Size(105, 18);
            this.labRevokeReason.Text = "撤销原因：";
            this.labRevokeReason.TextSize = new Size(83, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnOK;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new Point(10, 117);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(74, 26);
            this.layoutControlItem2.TextSize = new Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new Point(84, 117);
            this.emptySpaceItem3.MaxSize = new Size(10, 26);
            this.emptySpaceItem3.MinSize = new Size(10, 26);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new Size(10, 26);
            this.emptySpaceItem3.SizeConstraintsType = SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnCancel;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new Point(94, 117);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(74, 26);
            this.layoutControlItem3.TextSize = new Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new Point(168, 117);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new Size(152, 26);
            this.emptySpaceItem4.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new Point(0, 117);
            this.emptySpaceItem5.MaxSize = new Size(10, 26);
            this.emptySpaceItem5.MinSize = new Size(10, 26);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new Size(10, 26);
            this.emptySpaceItem5.SizeConstraintsType = SizeConstraintsType.Custom;
            this.emptySpaceItem5.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new Point(0, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(105, 10);
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // FrmAdjustBillRevoke
            // 
            this.ClientSize = new Size(368, 191);
            this.Controls.Add(this.panelControl1);
            this.MaximizeBox = false;
            this.MaximumSize = new Size(384, 229);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(384, 229);
            this.Name = "FrmAdjustBillRevoke";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "考核单撤销";
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.txtRevokeReason.Properties)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((ISupportInitialize)(this.labRevokeReason)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
