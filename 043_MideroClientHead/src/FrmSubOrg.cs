/*
 * Dialog that applies one billing configuration to a batch of branch codes. The typed codes are
 * split, trimmed and de-duplicated. They are then sent in a single SaveChargSub call, with the
 * one-stop and collection flags as 1 or 0. A false return shows the error and keeps the form open,
 * while success sets DialogResult to Yes.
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
    /// 分部计费配置
    /// </summary>
    public class FrmSubOrg : FrmBase
    {
        private readonly LhChargBll _bll = new LhChargBll();

        private IContainer components = null;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private TextEdit txtStationCodes;
        private LayoutControlItem lci_txtStationCodes;
        private CheckEdit chkOneStop;
        private LayoutControlItem lci_chkOneStop;
        private CheckEdit chkCollect;
        private LayoutControlItem lci_chkCollect;
        private SimpleButton btnSave;
        private LayoutControlItem lci_btnSave;

        public FrmSubOrg()
        {
            InitializeComponent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // 多个编码以逗号分隔
            List<string> codes = txtStationCodes.Text.Split(new[] { ',', '，' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(c => c.Trim()).Where(c => c.Length > 0).Distinct().ToList();
            // Both ASCII and full-width commas split, and blank pieces are dropped, so "
            // A01，A02,,A01 " gives [A01, A02]. Input with no code, such as ", ,", ends up empty
            // and is stopped by this check.
            if (codes.Count == 0)
            {
                CommonUI.ShowNoticeMessageBox("分部编码不能为空！");
                return;
            }
            LhChargInfo info = new LhChargInfo
            {
                stationCodes = codes,
                onestopState = chkOneStop.Checked ? 1 : 0,
                collectState = chkCollect.Checked ? 1 : 0
            };
            string error;
            if (!_bll.SaveChargSub(info, out error))
            {
                CommonUI.ShowNoticeMessageBox(error);
                return;
            }
            CommonUI.ShowNoticeMessageBox("保存成功！");
            // When the form is shown with ShowDialog, assigning DialogResult closes it and hands
            // Yes back to the caller.
            DialogResult = DialogResult.Yes;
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
            this.txtStationCodes = new TextEdit();
            this.lci_txtStationCodes = new LayoutControlItem();
            this.chkOneStop = new CheckEdit();
            this.lci_chkOneStop = new LayoutControlItem();
            this.chkCollect = new CheckEdit();
            this.lci_chkCollect = new LayoutControlItem();
            this.btnSave = new SimpleButton();
            this.lci_btnSave = new LayoutControlItem();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtStationCodes);
            this.layoutControl1.Controls.Add(this.chkOneStop);
            this.layoutControl1.Controls.Add(this.chkCollect);
            this.layoutControl1.Controls.Add(this.btnSave);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.lci_txtStationCodes,
            this.lci_chkOneStop,
            this.lci_chkCollect,
            this.lci_btnSave});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // txtStationCodes
            // 
            this.txtStationCodes.Name = "txtStationCodes";
            this.txtStationCodes.Size = new Size(370, 20);
            this.lci_txtStationCodes.Control = this.txtStationCodes;
            this.lci_txtStationCodes.Location = new Point(0, 0);
            this.lci_txtStationCodes.Name = "lci_txtStationCodes";
            this.lci_txtStationCodes.Size = new Size(480, 26);
            this.lci_txtStationCodes.Text = "分部编码";
            // 
            // chkOneStop
            // 
            this.chkOneStop.Name = "chkOneStop";
            this.chkOneStop.Properties.Caption = "一站式";
            this.chkOneStop.Size = new Size(370, 20);
            this.lci_chkOneStop.Control = this.chkOneStop;
            this.lci_chkOneStop.Location = new Point(0, 26);
            this.lci_chkOneStop.Name = "lci_chkOneStop";
            this.lci_chkOneStop.Size = new Size(480, 26);
            this.lci_chkOneStop.TextVisible = false;
            // 
            // chkCollect
            // 
            this.chkCollect.Name = "chkCollect";
            this.chkCollect.Properties.Caption = "代收";
            this.chkCollect.Size = new Size(370, 20);
            this.lci_chkCollect.Control = this.chkCollect;
            this.lci_chkCollect.Location = new Point(0, 52);
            this.lci_chkCollect.Name = "lci_chkCollect";
            this.lci_chkCollect.Size = new Size(480, 26);
            this.lci_chkCollect.TextVisible = false;
            // 
            // btnSave
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(90, 22);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.lci_btnSave.Control = this.btnSave;
            this.lci_btnSave.Location = new Point(380, 78);
            this.lci_btnSave.Name = "lci_btnSave";
            this.lci_btnSave.Size = new Size(100, 26);
            this.lci_btnSave.TextVisible = false;
            // 
            // FrmSubOrg
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(500, 128);
            this.Controls.Add(this.layoutControl1);
            this.Name = "FrmSubOrg";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "分部计费配置";
            this.ResumeLayout(false);
        }
    }
}
