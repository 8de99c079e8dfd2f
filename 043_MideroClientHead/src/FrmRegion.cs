/*
 * Dialog that creates or edits a region and chooses which provinces belong to it. The constructor
 * lists the non-region rows as checkboxes, ticking those already parented to the edited region.
 * Saving rebuilds the region at RegionLevel "0" with a reparented copy of each ticked province and
 * sends it to AddRegin or UpdateRegin. On success an owning FrmUserManager is told to rebind
 * before the form closes.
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
    /// 区域与所辖省份维护
    /// </summary>
    public class FrmRegion : FrmBase
    {
        private readonly LhUnionOpBll _bll = new LhUnionOpBll();

        /// <summary>
        /// 修改时的原区域，新增时为空
        /// </summary>
        private readonly LhRegionProvince _region;

        /// <summary>
        /// 可选的省份（非区域级）
        /// </summary>
        private readonly List<LhRegionProvince> _provinces;

        private IContainer components = null;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private TextEdit txtRegionCode;
        private LayoutControlItem lci_txtRegionCode;
        private TextEdit txtRegionName;
        private LayoutControlItem lci_txtRegionName;
        private CheckedListBox clbProvince;
        private LayoutControlItem lci_clbProvince;
        private SimpleButton btnSave;
        private LayoutControlItem lci_btnSave;

        public FrmRegion(LhRegionProvince region, List<LhRegionProvince> reginList)
        {
            InitializeComponent();
            _region = region;
            // RegionLevel "0" marks regions, the same level the save writes, so only provinces
            // stay here; a null list gives an empty box. Items are added in this list's order,
            // which lets the save map a checked index straight back to _provinces[i].
            _provinces = (reginList ?? new List<LhRegionProvince>()).Where(l => l.RegionLevel != "0").ToList();
            foreach (var p in _provinces)
            {
                clbProvince.Items.Add(p.RegionName, region != null && p.ParentCode == region.RegionCode);
            }
            if (region != null)
            {
                txtRegionCode.Text = region.RegionCode;
                // Locking the code keeps the update under the same code the provinces were ticked
                // against.
                txtRegionCode.Properties.ReadOnly = true;
                txtRegionName.Text = region.RegionName;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtRegionCode.Text.Trim()) || string.IsNullOrEmpty(txtRegionName.Text.Trim()))
            {
                CommonUI.ShowNoticeMessageBox("区域编码和名称不能为空！");
                return;
            }
            LhRegionProvince region = new LhRegionProvince
            {
                RegionCode = txtRegionCode.Text.Trim(),
                RegionName = txtRegionName.Text.Trim(),
                RegionLevel = "0",
                listProvice = new List<LhRegionProvince>()
            };
            foreach (int i in clbProvince.CheckedIndices)
            {
                LhRegionProvince p = _provinces[i];
                // Example: region code "R" with items 2 and 5 ticked sends two children, both with
                // ParentCode "R"; unticked provinces are left out of the list.
                region.listProvice.Add(new LhRegionProvince { RegionCode = p.RegionCode, RegionName = p.RegionName, RegionLevel = p.RegionLevel, ParentCode = region.RegionCode });
            }
            string error;
            // A null _region means the form was opened for a new region.
            bool mark = _region == null ? _bll.AddRegin(region, out error) : _bll.UpdateRegin(region, out error);
            if (!mark)
            {
                CommonUI.ShowNoticeMessageBox(error);
                return;
            }
            CommonUI.ShowNoticeMessageBox("保存成功！");
            FrmUserManager owner = Owner as FrmUserManager;
            if (owner != null)
            {
                owner.BindRgion();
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
            this.txtRegionCode = new TextEdit();
            this.lci_txtRegionCode = new LayoutControlItem();
            this.txtRegionName = new TextEdit();
            this.lci_txtRegionName = new LayoutControlItem();
            this.clbProvince = new CheckedListBox();
            this.lci_clbProvince = new LayoutControlItem();
            this.btnSave = new SimpleButton();
            this.lci_btnSave = new LayoutControlItem();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtRegionCode);
            this.layoutControl1.Controls.Add(this.txtRegionName);
            this.layoutControl1.Controls.Add(this.clbProvince);
            this.layoutControl1.Controls.Add(this.btnSave);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.lci_txtRegionCode,
            this.lci_txtRegionName,
            this.lci_clbProvince,
            this.lci_btnSave});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // txtRegionCode
            // 
            this.txtRegionCode.Name = "txtRegionCode";
            this.txtRegionCode.Size = new Size(370, 20);
            this.lci_txtRegionCode.Control = this.txtRegionCode;
            this.lci_txtRegionCode.Location = new Point(0, 0);
            this.lci_txtRegionCode.Name = "lci_txtRegionCode";
            this.lci_txtRegionCode.Size = new Size(480, 26);
            this.lci_txtRegionCode.Text = "区域编码";
            // 
            // txtRegionName
            // 
            this.txtRegionName.Name = "txtRegionName";
            this.txtRegionName.Size = new Size(370, 20);
            this.lci_txtRegionName.Control = this.txtRegionName;
            this.lci_txtRegionName.Location = new Point(0, 26);
            this.lci_txtRegionName.Name = "lci_txtRegionName";
            this.lci_txtRegionName.Size = new Size(480, 26);
            this.lci_txtRegionName.Text = "区域名称";
            // 
            // clbProvince
            // 
            this.clbProvince.Name = "clbProvince";
            this.clbProvince.Size = new Size(370, 114);
            this.lci_clbProvince.Control = this.clbProvince;
            this.lci_clbProvince.Location = new Point(0, 52);
            this.lci_clbProvince.Name = "lci_clbProvince";
            this.lci_clbProvince.Size = new Size(480, 120);
            this.lci_clbProvince.Text = "省份";
            // 
            // btnSave
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(90, 22);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.lci_btnSave.Control = this.btnSave;
            this.lci_btnSave.Location = new Point(380, 172);
            this.lci_btnSave.Name = "lci_btnSave";
            this.lci_btnSave.Size = new Size(100, 26);
            this.lci_btnSave.TextVisible = false;
            // 
            // FrmRegion
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(500, 222);
            this.Controls.Add(this.layoutControl1);
            this.Name = "FrmRegion";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "区域维护";
            this.ResumeLayout(false);
        }
    }
}
