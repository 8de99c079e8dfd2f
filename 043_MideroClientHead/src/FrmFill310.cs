/*
 * Dialog that asks for a date range and runs the 310 fill for one operating and material station
 * pair taken from an LhUnionOp record. The station boxes are read-only and only for display. The
 * codes sent to Fill310 come from the record, not from the boxes.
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
    /// 按日期区间为网点绑定补充310
    /// </summary>
    public class FrmFill310 : FrmBase
    {
        private readonly LhUnionOpBll _bll = new LhUnionOpBll();

        private readonly LhUnionOp _info;

        private IContainer components = null;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private TextEdit txtOpOrg;
        private LayoutControlItem lci_txtOpOrg;
        private TextEdit txtMatOrg;
        private LayoutControlItem lci_txtMatOrg;
        private DateEdit dteStart;
        private LayoutControlItem lci_dteStart;
        private DateEdit dteEnd;
        private LayoutControlItem lci_dteEnd;
        private SimpleButton btnSave;
        private LayoutControlItem lci_btnSave;

        /// <summary>
        /// info must not be null, because its fields are read at once. Each box shows a code and a
        /// name joined by "-", and both dates default to today.
        /// </summary>
        public FrmFill310(LhUnionOp info)
        {
            InitializeComponent();
            _info = info;
            txtOpOrg.Text = info.opOrg + "-" + info.opOrgName;
            txtMatOrg.Text = info.matOrg + "-" + info.matOrgName;
            dteStart.DateTime = DateTime.Today;
            dteEnd.DateTime = DateTime.Today;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Equal dates pass, so a single-day range such as today to today is accepted.
            if (dteStart.DateTime > dteEnd.DateTime)
            {
                CommonUI.ShowNoticeMessageBox("开始日期不能大于结束日期！");
                return;
            }
            // Date drops the time part, so a value picked at 10:30 is sent as that day's midnight
            // for either bound.
            Fill310Critertion critertion = new Fill310Critertion
            {
                startDate = dteStart.DateTime.Date,
                endDate = dteEnd.DateTime.Date,
                orgCode = _info.opOrg,
                matCode = _info.matOrg
            };
            string error;
            // On failure the error is shown and the dialog stays open; on success it closes
            // without refreshing any owner list.
            if (!_bll.Fill310(critertion, out error))
            {
                CommonUI.ShowNoticeMessageBox(error);
                return;
            }
            CommonUI.ShowNoticeMessageBox("补充成功！");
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
            this.dteStart = new DateEdit();
            this.lci_dteStart = new LayoutControlItem();
            this.dteEnd = new DateEdit();
            this.lci_dteEnd = new LayoutControlItem();
            this.btnSave = new SimpleButton();
            this.lci_btnSave = new LayoutControlItem();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtOpOrg);
            this.layoutControl1.Controls.Add(this.txtMatOrg);
            this.layoutControl1.Controls.Add(this.dteStart);
            this.layoutControl1.Controls.Add(this.dteEnd);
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
            this.lci_dteStart,
            this.lci_dteEnd,
            this.lci_btnSave});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // txtOpOrg
            // 
            this.txtOpOrg.Name = "txtOpOrg";
            this.txtOpOrg.Properties.ReadOnly = true;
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
            this.txtMatOrg.Properties.ReadOnly = true;
            this.txtMatOrg.Size = new Size(370, 20);
            this.lci_txtMatOrg.Control = this.txtMatOrg;
            this.lci_txtMatOrg.Location = new Point(0, 26);
            this.lci_txtMatOrg.Name = "lci_txtMatOrg";
            this.lci_txtMatOrg.Size = new Size(480, 26);
            this.lci_txtMatOrg.Text = "物料网点";
            // 
            // dteStart
            // 
            this.dteStart.Name = "dteStart";
            this.dteStart.Size = new Size(370, 20);
            this.lci_dteStart.Control = this.dteStart;
            this.lci_dteStart.Location = new Point(0, 52);
            this.lci_dteStart.Name = "lci_dteStart";
            this.lci_dteStart.Size = new Size(480, 26);
            this.lci_dteStart.Text = "开始日期";
            // 
            // dteEnd
            // 
            this.dteEnd.Name = "dteEnd";
            this.dteEnd.Size = new Size(370, 20);
            this.lci_dteEnd.Control = this.dteEnd;
            this.lci_dteEnd.Location = new Point(0, 78);
            this.lci_dteEnd.Name = "lci_dteEnd";
            this.lci_dteEnd.Size = new Size(480, 26);
            this.lci_dteEnd.Text = "结束日期";
            // 
            // btnSave
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(90, 22);
            this.btnSave.Text = "确定";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.lci_btnSave.Control = this.btnSave;
            this.lci_btnSave.Location = new Point(380, 104);
            this.lci_btnSave.Name = "lci_btnSave";
            this.lci_btnSave.Size = new Size(100, 26);
            this.lci_btnSave.TextVisible = false;
            // 
            // FrmFill310
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(500, 154);
            this.Controls.Add(this.layoutControl1);
            this.Name = "FrmFill310";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "310补充";
            this.ResumeLayout(false);
        }
    }
}
