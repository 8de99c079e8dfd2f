/*
 * Dialog that records a relation from a start branch to a destination branch. The save handler
 * checks both trimmed inputs and sends them, with the logged-in user's code, to LhUnionOpBll. On
 * success it refreshes the owning user manager's branch list and closes.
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
    /// 新增始发分部与目的分部的关系
    /// </summary>
    public class FrmAddOrgRelation : FrmBase
    {
        private readonly LhUnionOpBll _bll = new LhUnionOpBll();

        private IContainer components = null;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private TextEdit txtStartOrg;
        private LayoutControlItem lci_txtStartOrg;
        private TextEdit txtEndOrg;
        private LayoutControlItem lci_txtEndOrg;
        private SimpleButton btnSave;
        private LayoutControlItem lci_btnSave;

        public FrmAddOrgRelation()
        {
            InitializeComponent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Whitespace-only input counts as empty, and the same trimmed text is what gets saved.
            if (string.IsNullOrEmpty(txtStartOrg.Text.Trim()) || string.IsNullOrEmpty(txtEndOrg.Text.Trim()))
            {
                CommonUI.ShowNoticeMessageBox("始发分部和目的分部不能为空！");
                return;
            }
            // createUserCode comes from the current logged-in user, not from the form.
            LhOrgRelationInfo info = new LhOrgRelationInfo
            {
                startOrg = txtStartOrg.Text.Trim(),
                endOrg = txtEndOrg.Text.Trim(),
                createUserCode = AuthManager.AuthUserInfo.UserCode
            };
            string error;
            // The business layer reports failure through error. That text is shown as is, and the
            // dialog stays open so the input can be corrected.
            if (!_bll.AddOrgRelation(info, out error))
            {
                CommonUI.ShowNoticeMessageBox(error);
                return;
            }
            CommonUI.ShowNoticeMessageBox("保存成功！");
            // The list is refreshed only when the form was shown with a FrmUserManager owner;
            // otherwise the dialog just closes.
            FrmUserManager owner = Owner as FrmUserManager;
            if (owner != null)
            {
                // Calls the owner's query click handler directly with null arguments, so that
                // handler must not rely on sender or e.
                owner.btnBranchToQuery_Click(null, null);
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
            this.txtStartOrg = new TextEdit();
            this.lci_txtStartOrg = new LayoutControlItem();
            this.txtEndOrg = new TextEdit();
            this.lci_txtEndOrg = new LayoutControlItem();
            this.btnSave = new SimpleButton();
            this.lci_btnSave = new LayoutControlItem();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtStartOrg);
            this.layoutControl1.Controls.Add(this.txtEndOrg);
            this.layoutControl1.Controls.Add(this.btnSave);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.lci_txtStartOrg,
            this.lci_txtEndOrg,
            this.lci_btnSave});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // txtStartOrg
            // 
            this.txtStartOrg.Name = "txtStartOrg";
            this.txtStartOrg.Size = new Size(370, 20);
            this.lci_txtStartOrg.Control = this.txtStartOrg;
            this.lci_txtStartOrg.Location = new Point(0, 0);
            this.lci_txtStartOrg.Name = "lci_txtStartOrg";
            this.lci_txtStartOrg.Size = new Size(480, 26);
            this.lci_txtStartOrg.Text = "始发分部";
            // 
            // txtEndOrg
            // 
            this.txtEndOrg.Name = "txtEndOrg";
            this.txtEndOrg.Size = new Size(370, 20);
            this.lci_txtEndOrg.Control = this.txtEndOrg;
            this.lci_txtEndOrg.Location = new Point(0, 26);
            this.lci_txtEndOrg.Name = "lci_txtEndOrg";
            this.lci_txtEndOrg.Size = new Size(480, 26);
            this.lci_txtEndOrg.Text = "目的分部";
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
            // FrmAddOrgRelation
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(500, 102);
            this.Controls.Add(this.layoutControl1);
            this.Name = "FrmAddOrgRelation";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "新增分部关系";
            this.ResumeLayout(false);
        }
    }
}
