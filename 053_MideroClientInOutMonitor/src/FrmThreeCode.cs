/*
 * Shows the three-part code records for one waybill in a read-only dialog. A caller creates the
 * form and calls GetInfo with a waybill number. GetInfo puts the number in the header box and asks
 * InOutMonitorBll for the records. Each record under that number becomes a titled layout group of
 * read-only editors inside the inner layout root. SetItem and SetMemoItem each add one captioned
 * editor to a group, and show "-" when the value is null or empty.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Midero.Entity;
using Midero.BLL;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using NORRAREL.Framework.Client.CoreManager;
using DevExpress.XtraEditors.DXErrorProvider;
using System.ComponentModel;

namespace Midero.Client.InOutMonitor
{
    public class FrmThreeCode : FrmBase
    {
        private LayoutControl layoutControl1;
        private TextEdit txtWaybillNo;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private PanelControl panelControl1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlRoot;
        //存储三段码信息
        private Dictionary<string, List<ThreeCodeList>> ThreeCodes = new Dictionary<string, List<ThreeCodeList>>();

        private InOutMonitorBll InOutBll = new InOutMonitorBll();

        public FrmThreeCode()
        {
            InitializeComponent();
        }

        public void GetInfo(string waybillNo)
        {
            try
            {
                this.txtWaybillNo.Text = waybillNo;
                //调用查询服务，第一个参数是查询条件，第二个是错误信息返回
                var result = string.Empty;
                var critertion = new ThreeCodeCritertion();
                critertion.waybillNo.Add(waybillNo);
                // The result replaces ThreeCodes entirely. The criterion carries only this one
                // number.
                ThreeCodes = InOutBll.GetThreeCodes(critertion, out result);
                // Any text placed in result is treated as an error: it is shown to the user and no
                // groups are built.
                if (!string.IsNullOrEmpty(result))
                {
                    CommonUI.ShowNoticeMessageBox(result); return;
                }
                //ThreeCodes有数据，就循环给GroupCotrol添加子项
                if (ThreeCodes.Count > 0)
                {
                    // Only records keyed by the exact number passed in are shown. Each record
                    // becomes its own group, appended after any groups already in
                    // layoutControlRoot, since nothing here removes earlier groups.
                    if (ThreeCodes.ContainsKey(waybillNo))
                    {
                        foreach (var item in ThreeCodes[waybillNo])
                        {
                            LayoutControlGroup group = new LayoutControlGroup();
                            group.Text = "三段码信息";
                            SetMemoItem(group, item.recipientAddr, "收件人地址");
                            SetItem(group, item.showSingleThreeCode, "打单三段码");
                            SetItem(group, item.showQueryThreeCode, "实时三段码");
                            layoutControlRoot.AddGroup(group);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 描述布局
        /// </summary>
        /// <param name="group"></param>
        /// <param name="text"></param>
        /// <param name="titleText"></param>
        private void SetItem(LayoutControlGroup group, string text, string titleText)
        {
            LayoutControlItem item = new LayoutControlItem();
            TextEdit temtxt = new TextEdit();
            temtxt.Properties.ReadOnly = true;
            // A null or empty value is shown as "-" so every row still has visible content.
            if (!string.IsNullOrEmpty(text))
            {
                temtxt.Text = text;
            }
            else
            {
                temtxt.Text = "-";
            }
            item.Control = temtxt;
            item.Text = titleText;
            group.AddItem(item);
        }
        /// <summary>
        /// 单个多行备注控件
        /// </summary>
        /// <param name="group"></param>
        /// <param name="text"></param>
        /// <param name="titleText"></param>
        private void SetMemoItem(LayoutControlGroup group, string text, string titleText)
        {
            LayoutControlItem item = new LayoutControlItem();
            MemoEdit temtxt = new MemoEdit();
            temtxt.Properties.ReadOnly = true;
            // A width of 0 leaves the width unconstrained while the height is capped at 50 pixels,
            // so long addresses stay inside the memo instead of stretching the group.
            temtxt.MaximumSize = new Size(0, 50);
            if (!string.IsNullOrEmpty(text))
            {
                temtxt.Text = text;
            }
            else
            {
                temtxt.Text = "-";
            }
            item.Control = temtxt;
            item.Text = titleText;
            group.AddItem(item);
        }

        private System.ComponentModel.IContainer components = null;
     
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region UI
        /// <summary>
        /// Builds the designer layout. layoutControl1 holds a captioned read-only waybill box on
        /// top and a borderless panel below it. The panel hosts layoutControl2, whose borderless
        /// root group layoutControlRoot is where GetInfo adds its groups at run time.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.txtWaybillNo = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Controls.Add(this.txtWaybillNo);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(344, 397);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.layoutControl2);
            this.panelControl1.Location = new System.Drawing.Point(3, 27);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(338, 367);
            this.panelControl1.TabIndex = 5;
            // 
            // layoutControl2
            // 
            this.layoutControl2.AllowCustomization = false;
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlRoot;
            this.layoutControl2.Size = new System.Drawing.Size(338, 367);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // layoutControlRoot
            // 
            this.layoutControlRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlRoot.GroupBordersVisible = false;
            this.layoutControlRoot.Location = new System.Drawing.Point(0, 0);
            this.layoutControlRoot.Name = "layoutControlRoot";
            this.layoutControlRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlRoot.Size = new System.Drawing.Size(338, 367);
            this.layoutControlRoot.TextVisible = false;
            // 
            // txtWaybillNo
            // 
            this.txtWaybillNo.Location = new System.Drawing.Point(42, 3);
            this.txtWaybillNo.Name = "txtWaybillNo";
            this.txtWaybillNo.Properties.ReadOnly = true;
            this.txtWaybillNo.Size = new System.Drawing.Size(299, 20);
            this.txtWaybillNo.StyleController = this.layoutControl1;
            this.txtWaybillNo.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup1.Size = new System.Drawing.Size(344, 397);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtWaybillNo;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(342, 24);
            this.layoutControlItem1.Text = "运单号";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(36, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.panelControl1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(342, 371);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // FrmThreeCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 397);
            this.Controls.Add(this.layoutControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmThreeCode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "三段码信息";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
