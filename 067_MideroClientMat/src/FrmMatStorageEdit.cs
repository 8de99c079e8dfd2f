/*
 * Shows one material product read-only and lets the user enter a stock-in quantity, an editable
 * unit price and a remark, then saves one stock-in detail record. The constructor copies the
 * product into the editors and keeps it for the save. Each edit to quantity or price recomputes
 * the displayed amount. The button checks the inputs, builds the record from the product, the form
 * values and the signed-in user, and passes it to MatProductBll. The form closes only when that
 * call returns no error message.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using NORRAREL.Framework.Client.CoreManager;
using Midero.BLL;
using Midero.Entity;
using NORRAREL.SecurityCenter.Core;

namespace Midero.Client.Mat
{
    /// <summary>
    /// 物料入库窗体（库存管理详细）
    /// </summary>
    public class FrmMatStorageEdit : FrmBase
    {
        private MatProductBll _matProductBll = new MatProductBll();

        /// <summary>
        /// 要入库的物料
        /// </summary>
        private readonly MatProduct MatProductEntity;

        private IContainer components = null;
        private PanelControl panelControl1;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private SimpleButton btnStorage;
        private LayoutControlItem layoutControlItemBtn;
        private TextEdit txtMatCode;
        private LayoutControlItem lci_txtMatCode;
        private TextEdit txtMatName;
        private LayoutControlItem lci_txtMatName;
        private TextEdit txtMatSpec;
        private LayoutControlItem lci_txtMatSpec;
        private TextEdit txtMatUnit;
        private LayoutControlItem lci_txtMatUnit;
        private TextEdit txtStoreCount;
        private LayoutControlItem lci_txtStoreCount;
        private TextEdit txtMaterialPrice;
        private LayoutControlItem lci_txtMaterialPrice;
        private TextEdit txtStorageCount;
        private LayoutControlItem lci_txtStorageCount;
        private TextEdit txtStorageMoney;
        private LayoutControlItem lci_txtStorageMoney;
        private TextEdit txtRemark;
        private LayoutControlItem lci_txtRemark;

        /// <summary>
        /// 物料入库窗体
        /// </summary>
        public FrmMatStorageEdit(MatProduct matProduct)
        {
            InitializeComponent();
            // Pinning both limits to the size set by InitializeComponent makes the form
            // non-resizable, so this must run after InitializeComponent.
            MaximumSize = Size;
            MinimumSize = Size;
            // Kept for btnStorage_Click, which takes code, spec, spec quantity and unit from here
            // rather than from the text boxes.
            MatProductEntity = matProduct;
            txtMatCode.Text = matProduct.materialCode;
            txtMatName.Text = matProduct.materialName;
            txtMatSpec.Text = matProduct.materialSpec;
            txtMatUnit.Text = matProduct.materialUnitName;
            txtStoreCount.Text = matProduct.materialStock.ToString();
            txtMaterialPrice.Text = matProduct.materialPrice.ToString();
        }

        /// <summary>
        /// 数量或单价变化时重算入库金额
        /// </summary>
        private void txtStorageCount_TextChanged(object sender, EventArgs e)
        {
            int count;
            decimal price;
            // Wired to TextChanged of both quantity and price. When either field is not a valid
            // number, the amount is blanked instead of showing a stale total.
            if (int.TryParse(txtStorageCount.Text.Trim(), out count) && decimal.TryParse(txtMaterialPrice.Text.Trim(), out price))
            {
                // Example: quantity "3" and price "2.50" give 7.50.
                txtStorageMoney.Text = (count * price).ToString();
            }
            else
            {
                txtStorageMoney.Text = string.Empty;
            }
        }

        /// <summary>
        /// 入库
        /// </summary>
        private void btnStorage_Click(object sender, EventArgs e)
        {
            int count;
            decimal price;
            // int.TryParse would also reject an empty string; this check only gives the user a
            // clearer message.
            if (string.IsNullOrEmpty(txtStorageCount.Text.Trim()))
            {
                CommonUI.ShowNoticeMessageBox("入库数量不能为空!");
                return;
            }
            if (!int.TryParse(txtStorageCount.Text.Trim(), out count))
            {
                CommonUI.ShowNoticeMessageBox("入库数量必须是数字!");
                return;
            }
            if (count == 0)
            {
                CommonUI.ShowNoticeMessageBox("入库数量不能为0!");
                return;
            }
            // The price comes from the editable text box, so a price the user changed is what gets
            // saved, not the product's stored price.
            if (!decimal.TryParse(txtMaterialPrice.Text.Trim(), out price))
            {
                CommonUI.ShowNoticeMessageBox("单价必须是数字!");
                return;
            }
            // The amount is recomputed from the parsed values rather than read from
            // txtStorageMoney, so it always matches the saved quantity and price.
            MatStockInDetail detail = new MatStockInDetail
            {
                id = GuidHelper.GetGuid(),
                materialCode = MatProductEntity.materialCode,
                materialSpec = MatProductEntity.materialSpec,
                materialSpecQty = MatProductEntity.materialSpecQty,
                materialUnit = MatProductEntity.materialUnit,
                materialPrice = price,
                stockInQty = count,
                stockInAmount = count * price,
                createTime = DateTime.Now,
                createOrgCode = AuthManager.AuthUserInfo.StationId,
                createUser = AuthManager.AuthUserInfo.UserCode,
                remark = txtRemark.Text.Trim()
            };
            string errorMsg = null;
            _matProductBll.MatStockInProduct(detail, ref errorMsg);
            // Any non-empty message counts as failure, and the form stays open so the user can
            // correct the input and try again.
            if (!string.IsNullOrEmpty(errorMsg))
            {
                CommonUI.ShowNoticeMessageBox(errorMsg);
                return;
            }
            CommonUI.ShowNoticeMessageBox("入库成功！");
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

        /// <summary>
        /// Besides layout, this wires both the price and quantity TextChanged events to the amount
        /// recalculation.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.layoutControl1 = new LayoutControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.btnStorage = new SimpleButton();
            this.layoutControlItemBtn = new LayoutControlItem();
            this.txtMatCode = new TextEdit();
            this.lci_txtMatCode = new LayoutControlItem();
            this.txtMatName = new TextEdit();
            this.lci_txtMatName = new LayoutControlItem();
            this.txtMatSpec = new TextEdit();
            this.lci_txtMatSpec = new LayoutControlItem();
            this.txtMatUnit = new TextEdit();
            this.lci_txtMatUnit = new LayoutControlItem();
            this.txtStoreCount = new TextEdit();
            this.lci_txtStoreCount = new LayoutControlItem();
            this.txtMaterialPrice = new TextEdit();
            this.lci_txtMaterialPrice = new LayoutControlItem();
            this.txtStorageCount = new TextEdit();
            this.lci_txtStorageCount = new LayoutControlItem();
            this.txtStorageMoney = new TextEdit();
            this.lci_txtStorageMoney = new LayoutControlItem();
            this.txtRemark = new TextEdit();
            this.lci_txtRemark = new LayoutControlItem();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.layoutControl1);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Name = "panelControl1";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtMatCode);
            this.layoutControl1.Controls.Add(this.txtMatName);
            this.layoutControl1.Controls.Add(this.txtMatSpec);
            this.layoutControl1.Controls.Add(this.txtMatUnit);
            this.layoutControl1.Controls.Add(this.txtStoreCount);
            this.layoutControl1.Controls.Add(this.txtMaterialPrice);
            this.layoutControl1.Controls.Add(this.txtStorageCount);
            this.layoutControl1.Controls.Add(this.txtStorageMoney);
            this.layoutControl1.Controls.Add(this.txtRemark);
            this.layoutControl1.Controls.Add(this.btnStorage);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.lci_txtMatCode,
            this.lci_txtMatName,
            this.lci_txtMatSpec,
            this.lci_txtMatUnit,
            this.lci_txtStoreCount,
            this.lci_txtMaterialPrice,
            this.lci_txtStorageCount,
            this.lci_txtStorageMoney,
            this.lci_txtRemark,
            this.layoutControlItemBtn});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // txtMatCode
            // 
            this.txtMatCode.Name = "txtMatCode";
            this.txtMatCode.Properties.ReadOnly = true;
            this.txtMatCode.Size = new Size(150, 20);
            this.lci_txtMatCode.Control = this.txtMatCode;
            this.lci_txtMatCode.Location = new Point(0, 0);
            this.lci_txtMatCode.Name = "lci_txtMatCode";
            this.lci_txtMatCode.Size = new Size(240, 26);
            this.lci_txtMatCode.Text = "物料编码";
            // 
            // txtMatName
            // 
            this.txtMatName.Name = "txtMatName";
            this.txtMatName.Properties.ReadOnly = true;
            this.txtMatName.Size = new Size(150, 20);
            this.lci_txtMatName.Control = this.txtMatName;
            this.lci_txtMatName.Location = new Point(240, 0);
            this.lci_txtMatName.Name = "lci_txtMatName";
            this.lci_txtMatName.Size = new Size(240, 26);
            this.lci_txtMatName.Text = "物料名称";
            // 
            // txtMatSpec
            // 
            this.txtMatSpec.Name = "txtMatSpec";
            this.txtMatSpec.Properties.ReadOnly = true;
            this.txtMatSpec.Size = new Size(150, 20);
            this.lci_txtMatSpec.Control = this.txtMatSpec;
            this.lci_txtMatSpec.Location = new Point(0, 26);
            this.lci_txtMatSpec.Name = "lci_txtMatSpec";
            this.lci_txtMatSpec.Size = new Size(240, 26);
            this.lci_txtMatSpec.Text = "规格";
            // 
            // txtMatUnit
            // 
            this.txtMatUnit.Name = "txtMatUnit";
            this.txtMatUnit.Properties.ReadOnly = true;
            this.txtMatUnit.Size = new Size(150, 20);
            this.lci_txtMatUnit.Control = this.txtMatUnit;
            this.lci_txtMatUnit.Location = new Point(240, 26);
            this.lci_txtMatUnit.Name = "lci_txtMatUnit";
            this.lci_txtMatUnit.Size = new Size(240, 26);
            this.lci_txtMatUnit.Text = "单位";
            // 
            // txtStoreCount
            // 
            this.txtStoreCount.Name = "txtStoreCount";
            this.txtStoreCount.Properties.ReadOnly = true;
            this.txtStoreCount.Size = new Size(150, 20);
            this.lci_txtStoreCount.Control = this.txtStoreCount;
            this.lci_txtStoreCount.Location = new Point(0, 52);
            this.lci_txtStoreCount.Name = "lci_txtStoreCount";
            this.lci_txtStoreCount.Size = new Size(240, 26);
            this.lci_txtStoreCount.Text = "库存数量";
            // 
            // txtMaterialPrice
            // 
            this.txtMaterialPrice.Name = "txtMaterialPrice";
            this.txtMaterialPrice.Size = new Size(150, 20);
            this.lci_txtMaterialPrice.Control = this.txtMaterialPrice;
            this.lci_txtMaterialPrice.Location = new Point(240, 52);
            this.lci_txtMaterialPrice.Name = "lci_txtMaterialPrice";
            this.lci_txtMaterialPrice.Size = new Size(240, 26);
            this.lci_txtMaterialPrice.Text = "单价";
            // 
            // txtStorageCount
            // 
            this.txtStorageCount.Name = "txtStorageCount";
            this.txtStorageCount.Size = new Size(150, 20);
            this.lci_txtStorageCount.Control = this.txtStorageCount;
            this.lci_txtStorageCount.Location = new Point(0, 78);
            this.lci_txtStorageCount.Name = "lci_txtStorageCount";
            this.lci_txtStorageCount.Size = new Size(240, 26);
            this.lci_txtStorageCount.Text = "入库数量";
            // 
            // txtStorageMoney
            // 
            this.txtStorageMoney.Name = "txtStorageMoney";
            this.txtStorageMoney.Properties.ReadOnly = true;
            this.txtStorageMoney.Size = new Size(150, 20);
            this.lci_txtStorageMoney.Control = this.txtStorageMoney;
            this.lci_txtStorageMoney.Location = new Point(240, 78);
            this.lci_txtStorageMoney.Name = "lci_txtStorageMoney";
            this.lci_txtStorageMoney.Size = new Size(240, 26);
            this.lci_txtStorageMoney.Text = "入库金额";
            // 
            // txtRemark
            // 
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new Size(150, 20);
            this.lci_txtRemark.Control = this.txtRemark;
            this.lci_txtRemark.Location = new Point(0, 104);
            this.lci_txtRemark.Name = "lci_txtRemark";
            this.lci_txtRemark.Size = new Size(480, 26);
            this.lci_txtRemark.Text = "备注";
            this.txtMaterialPrice.TextChanged += new EventHandler(this.txtStorageCount_TextChanged);
            this.txtStorageCount.TextChanged += new EventHandler(this.txtStorageCount_TextChanged);
            // 
            // btnStorage
            // 
            this.btnStorage.Name = "btnStorage";
            this.btnStorage.Size = new Size(90, 22);
            this.btnStorage.Text = "入库";
            this.btnStorage.Click += new EventHandler(this.btnStorage_Click);
            this.layoutControlItemBtn.Control = this.btnStorage;
            this.layoutControlItemBtn.Location = new Point(380, 130);
            this.layoutControlItemBtn.Name = "layoutControlItemBtn";
            this.layoutControlItemBtn.Size = new Size(100, 26);
            this.layoutControlItemBtn.TextVisible = false;
            // 
            // FrmMatStorageEdit
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(500, 175);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmMatStorageEdit";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "物料入库";
            this.ResumeLayout(false);
        }
    }
}
