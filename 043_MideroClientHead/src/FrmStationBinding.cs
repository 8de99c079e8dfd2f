/*
 * Dialog that binds an operating station to a material station. Saving first checks that both
 * codes are non-empty. It then builds an LhUnionOp stamped with the current time and the logged-in
 * user code and passes it to SaveStationBinding, where success is judged by the returned error
 * text being empty. After a successful save it invokes the refresh callback supplied by the
 * opener, then closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Midero.BLL;
using Midero.Entity;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;

namespace Midero.Client.Head
{
    /// <summary>
    /// 网点绑定（操作网点与物料网点）
    /// </summary>
    public class FrmStationBinding : FrmBase
    {
        private readonly LhUnionOpBll _bll = new LhUnionOpBll();

        /// <summary>
        /// 保存后刷新调用窗体
        /// </summary>
        private readonly EventHandler _refresh;

        private IContainer components = null;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private TextEdit txtOpOrg;
        private LayoutControlItem lci_txtOpOrg;
        private TextEdit txtMatOrg;
        private LayoutControlItem lci_txtMatOrg;
        private SimpleButton btnSave;
        private LayoutControlItem lci_btnSave;

        /// <summary>
        /// refresh may be null; it is only invoked after a successful save, with this form as
        /// sender.
        /// </summary>
        public FrmStationBinding(EventHandler refresh)
        {
            InitializeComponent();
            _refresh = refresh;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Trimmed values are checked, so whitespace-only input counts as empty and never
            // reaches the BLL.
            if (string.IsNullOrEmpty(txtOpOrg.Text.Trim()) || string.IsNullOrEmpty(txtMatOrg.Text.Trim()))
            {
                CommonUI.ShowNoticeMessageBox("操作网点和物料网点不能为空！");
                return;
            }
            LhUnionOp op = new LhUnionOp
            {
                opOrg = txtOpOrg.Text.Trim(),
                matOrg = txtMatOrg.Text.Trim(),
                createTime = DateTime.Now,
                createUser = AuthManager.AuthUserInfo.UserCode
            };
            string error;
            // Only the error text decides the outcome here: any non-empty message is shown and the
            // form stays open for correction.
            _bll.SaveStationBinding(op, out error);
            if (!string.IsNullOrEmpty(error))
            {
                CommonUI.ShowNoticeMessageBox(error);
                return;
            }
            CommonUI.ShowNoticeMessageBox("保存成功！");
            if (_refresh != null)
            {
                _refresh(this, EventArgs.Empty);
            }
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.layoutControl1 = new LayoutControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.txtOpOrg = new TextEdit();
            this.lci_txtOpOrg = new LayoutControlItem();
            this.txtMatOrg = new TextEdit();
            this.lci_txtMatOrg = new LayoutControlItem();
            this.btnSave = new SimpleButton();
            this.lci_btnSave = new LayoutControlItem();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtOpOrg);
            this.layoutControl1.Controls.Add(this.txtMatOrg);
            this.layoutControl1.Controls.Add(this.btnSave);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.lci_txtOpOrg,
            this.lci_txtMatOrg,
            this.lci_btnSave});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // txtOpOrg
            // 
            this.txtOpOrg.Name = "txtOpOrg";
            this.txtOpOrg.Size = new Size(370, 20);
            this.lci_txtOpOrg.Control = this.txtOpOrg;
            this.lci_txtOpOrg.Location = new Point(0, 0);
            this.lci_txtOpOrg.Name = "lci_txtOpOrg";
            this.lci_txtOpOrg.Size = new Size(480, 26);
            this.lci_txtOpOrg.Text = "操作网点";
            // 
            // txtMatOrg
            // 
            this.txtMatOrg.Name = "txtMatOrg";
            this.txtMatOrg.Size = new Size(370, 20);
            this.lci_txtMatOrg.Control = this.txtMatOrg;
            this.lci_txtMatOrg.Location = new Point(0, 26);
            this.lci_txtMatOrg.Name = "lci_txtMatOrg";
            this.lci_txtMatOrg.Size = new Size(480, 26);
            this.lci_txtMatOrg.Text = "物料网点";
            // 
            // btnSave
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(90, 22);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.lci_btnSave.Control = this.btnSave;
            this.lci_btnSave.Location = new Point(380, 52);
            this.lci_btnSave.Name = "lci_btnSave";
            this.lci_btnSave.Size = new Size(100, 26);
            this.lci_btnSave.TextVisible = false;
            // 
            // FrmStationBinding
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(500, 102);
            this.Controls.Add(this.layoutControl1);
            this.Name = "FrmStationBinding";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "网点绑定";
            this.ResumeLayout(false);
        }
    }
}
