/*
 * Shows one material's details in a small fixed-size dialog and takes a stock-out quantity from
 * the user. It then builds a MatStockOutDetail and passes it to the caller through one of two
 * events. The four-argument constructor fills the read-only fields from an existing detail (edit
 * mode) or from the product and its price (new mode), and isUpdatas records which mode it is.
 * Editing the quantity recomputes the amount as quantity times the shown price. The button checks
 * the quantity against the product's stock, raises DoHandleUpdateStockOut or DoHandleStockOut, and
 * closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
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
    /// 物料出库窗体
    /// </summary>
    public class FrmMatStockOutEdit : FrmBase
    {
        private MatProductBll _matProductBll = new MatProductBll();

        /// <summary>
        /// Product given to the constructor; its materialStock is the limit for the stock check,
        /// and its fields fill new details.
        /// </summary>
        private readonly MatProduct MatProductEntity = new MatProduct();

        /// <summary>
        /// True when an existing detail is being edited; it decides which event fires and where the
        /// copied fields come from.
        /// </summary>
        private bool isUpdatas = false;

        /// <summary>
        /// In edit mode this is the caller's detail, so the rebuilt record can keep its id and
        /// other fields; in new mode it stays an empty instance that is never read.
        /// </summary>
        private readonly MatStockOutDetail matStock = new MatStockOutDetail();

        private IContainer components = null;
        private PanelControl panelControl1;
        private LayoutControl layoutControl1;
        private TextEdit txtStoreCount;
        private TextEdit txtMaterialPrice;
        private TextEdit txtMatUnit;
        private TextEdit txtMatType;
        private TextEdit txtStorageMoney;
        private TextEdit txtStorageCount;
        private TextEdit txtSpecInt;
        private TextEdit txtMatSpec;
        private TextEdit txtMatName;
        private TextEdit txtMatCode;
        private SimpleButton btnStorage;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem12;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem3;

        /// <summary>
        /// 物料出库窗体
        /// </summary>
        public FrmMatStockOutEdit()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 物料出库窗体
        /// </summary>
        public FrmMatStockOutEdit(MatProduct matProduct, MatPriceDetail matPriceDetail, bool isUpdata,MatStockOutDetail detail)
        {
            InitializeComponent();
            // Setting the maximum and minimum sizes to the designer size stops the dialog from
            // being resized.
            MaximumSize = Size;
            MinimumSize = Size;
            MatProductEntity = matProduct;
            isUpdatas = isUpdata;
            if (isUpdata)
            {
                // Edit mode takes price, quantity, unit and spec from the saved detail, but takes
                // name, type and stock from the current product.
                matStock = detail;
                txtStorageMoney.Text = detail.purchaseAmount.ToString();
                txtMaterialPrice.Text = detail.materialPrice.ToString();
                txtMatCode.Text = detail.materialCode;
                txtMatName.Text = matProduct.materialName;
                txtMatType.Text = matProduct.materialTypeName;           
                txtMatUnit.Text = detail.materialUnitName;
                txtMatSpec.Text = detail.materialSpec;
                txtSpecInt.Text = detail.materialSpecQty.ToString();
                txtStorageCount.Text = detail.purchaseQty.ToString();
                txtStoreCount.Text = matProduct.materialStock.ToString();
            }
            else
            {
                txtMatCode.Text = matProduct.materialCode;
                txtMatName.Text = matProduct.materialName;
                txtMatType.Text = matProduct.materialTypeName;
                txtMatUnit.Text = matProduct.materialUnitName;
                txtMatSpec.Text = matProduct.materialSpec;
                txtSpecInt.Text = matProduct.materialSpecQty.ToString();
                txtStoreCount.Text = matProduct.materialStock.ToString();
                // With no price detail the price defaults to "0", so the amount works out to 0 and
                // later Convert.ToDecimal calls on the price text still parse.
                if (matPriceDetail != null)
                {
                    txtMaterialPrice.Text = matPriceDetail.stockOutPrice.ToString();
                }
                else
                {
                    txtMaterialPrice.Text = "0";
                }
                txtStorageMoney.Text = "0";
                txtStorageCount.Text = "0";
            }
            
        }

        /// <summary>
        /// 操作保存的回调方式
        /// </summary>
        public event Action<MatStockOutDetail> DoHandleUpdateStockOut;



        /// <summary>
        /// 处理操作回调
        /// </summary>
        /// <param name="matStockOutDetail"></param>
        private void OnDoHandleUpdateStockOut(MatStockOutDetail matStockOutDetail)
        {
            // With no subscriber the call is skipped and no exception is thrown; the same holds
            // for the other event.
            if (DoHandleUpdateStockOut != null)
            {
                DoHandleUpdateStockOut(matStockOutDetail);
            }
        }

        /// <summary>
        /// 操作保存的回调方式
        /// </summary>
        public event Action<MatStockOutDetail> DoHandleStockOut;
        

        /// <summary>
        /// 处理操作回调
        /// </summary>
        /// <param name="matStockOutDetail"></param>
        private void OnDoHandleStockOut(MatStockOutDetail matStockOutDetail)
        {
            if (DoHandleStockOut != null)
            {
                DoHandleStockOut(matStockOutDetail);
            }
        }
        /// <summary>
        /// Checks run in this order: empty text, text that is not a decimal, zero, then quantity
        /// above stock; each failure shows a notice and leaves the dialog open.
        /// </summary>
        private void btnStorage_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtStorageCount.Text.Trim()))
            {
                CommonUI.ShowNoticeMessageBox("入库数量不能为空!");
                txtStorageCount.Focus();
                return;
            }
            decimal result;
            if (!decimal.TryParse(txtStorageCount.Text.Trim(), out result))
            {
                CommonUI.ShowNoticeMessageBox("入库数量必须是数字!");
                txtStorageCount.Focus();
                return;
            }
            if(result == 0)
            {
                CommonUI.ShowNoticeMessageBox("入库数量不能为0!");
                return;
            }
            // Compares against the stock value passed to the constructor; for example, stock 5
            // with quantity 8 is rejected.
            if (MatProductEntity.materialStock < result)
            {
                CommonUI.ShowNoticeMessageBox("库存不足!");
                return;
            }
            try
            {
                // The quantity is checked as a decimal but parsed with int.Parse here, so text
                // such as "2.5" throws FormatException; the catch below reports it and the dialog
                // stays open.
                var stockOutDetail = new MatStockOutDetail()
                {

                    materialPrice = Convert.ToDecimal(txtMaterialPrice.Text),
                    versionNo = VersionNoHelper.GetVersionNo100(),
                    deleteFlag = 0,
                    modifyTime = DateTime.Now,
                    createUser = AuthManager.AuthUserInfo.UserCode,
                    createTime = DateTime.Now,
                    createOrgCode = AuthManager.AuthUserInfo.StationId,
                    purchaseQty = int.Parse(txtStorageCount.Text.Trim()),
                    purchaseAmount = Convert.ToDecimal(txtStorageMoney.Text),
                    materialUnitName = MatProductEntity.materialUnitName,
                    materialTypeName=MatProductEntity.materialTypeName
                };

                // The edit branch keeps id, unit, spec, code and org from the original detail and
                // takes name and type from the product; stockOutNo is not set on this path.
                if (isUpdatas)
                {
                    stockOutDetail.materialUnit = matStock.materialUnit;
                    stockOutDetail.materialUnitName = matStock.materialUnitName;
                    stockOutDetail.materialSpecQty = matStock.materialSpecQty;
                    stockOutDetail.materialName = MatProductEntity.materialName;
                    stockOutDetail.materialType = MatProductEntity.materialType;
                    stockOutDetail.materialCode = matStock.materialCode;
                    stockOutDetail.materialSpec = matStock.materialSpec;
                    stockOutDetail.id = matStock.id;
                    stockOutDetail.purchaseOrgCode = matStock.purchaseOrgCode;
                    OnDoHandleUpdateStockOut(stockOutDetail);
                }
                else
                {
                    // The new branch copies everything from the product, gets a fresh id from
                    // GuidHelper, and takes stockOutNo from the product's stockNo.
                    stockOutDetail.materialUnit = MatProductEntity.materialUnit;
                    stockOutDetail.materialUnitName = MatProductEntity.materialUnitName;
                    stockOutDetail.materialSpecQty = MatProductEntity.materialSpecQty;
                    stockOutDetail.materialName = MatProductEntity.materialName;
                    stockOutDetail.materialType = MatProductEntity.materialType;
                    stockOutDetail.materialCode = MatProductEntity.materialCode;
                    stockOutDetail.materialSpec = MatProductEntity.materialSpec;
                    stockOutDetail.id = GuidHelper.GetGuid();
                    stockOutDetail.stockOutNo = MatProductEntity.stockNo;
                    stockOutDetail.materialPrice = Convert.ToDecimal(txtMaterialPrice.Text);
                    stockOutDetail.purchaseOrgCode = MatProductEntity.purchaseOrgCode;
                    OnDoHandleStockOut(stockOutDetail);
                }
                // Events run synchronously, so subscribers have already handled the detail before
                // the dialog reports OK and closes.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown by an event handler, is shown and skips the
                // OK result and Close.
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Enter runs the same path as the button; btnStorage_Click never reads its sender or args,
        /// so passing null is harmless.
        /// </summary>
        private void txtStorageCount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            else
                btnStorage_Click(null, null);
        }

        /// <summary>
        /// Recomputes the amount only for whole numbers: "3" with price "12.5" gives 37.5, while
        /// "2.5" or empty text leaves the previous amount unchanged.
        /// </summary>
        private void txtStorageCount_TextChanged(object sender, EventArgs e)
        {
            int count;
            if (!int.TryParse(txtStorageCount.Text, out count))
            {
                return;
            }
            // Reads the price box, so the constructor sets the price before the quantity; in the
            // other order the price text would still be empty when this handler runs during
            // construction, and Convert.ToDecimal would throw. In edit mode this also overwrites
            // the saved amount with quantity times price.
            decimal result = count * Convert.ToDecimal(txtMaterialPrice.Text);
            txtStorageMoney.Text = result.ToString();
        }

        private void txtStorageCount_EditValueChanged(object sender, EventArgs e)
        {
            if(string.IsNullOrEmpty(txtStorageCount.Text.Trim()))
            {
                return;
            }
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
        /// Lays out the fields top to bottom in a layout control; only the quantity box is
        /// editable, with a numeric mask and a maximum length of 7. Its TextChanged and
        /// EditValueChanged handlers and the button's Click are wired here, before the constructor
        /// fills any text.
        /// </summary>
        private void InitializeComponent()
        {
            panelControl1 = new PanelControl();
            layoutControl1 = new LayoutControl();
            txtStoreCount = new TextEdit();
            txtMaterialPrice = new TextEdit();
            txtMatUnit = new TextEdit();
            txtMatType = new TextEdit();
            txtStorageMoney = new TextEdit();
            txtStorageCount = new TextEdit();
            txtSpecInt = new TextEdit();
            txtMatSpec = new TextEdit();
            txtMatName = new TextEdit();
            txtMatCode = new TextEdit();
            btnStorage = new SimpleButton();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem23 = new LayoutControlItem();
            layoutControlItem22 = new LayoutControlItem();
            layoutControlItem20 = new LayoutControlItem();
            layoutControlItem8 = new LayoutControlItem();
            layoutControlItem7 = new LayoutControlItem();
            layoutControlItem16 = new LayoutControlItem();
            layoutControlItem14 = new LayoutControlItem();
            layoutControlItem6 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            layoutControlItem12 = new LayoutControlItem();
            layoutControlItem10 = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            emptySpaceItem2 = new EmptySpaceItem();
            emptySpaceItem3 = new EmptySpaceItem();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)txtStoreCount.Properties).BeginInit();
            ((ISupportInitialize)txtMaterialPrice.Properties).BeginInit();
            ((ISupportInitialize)txtMatUnit.Properties).BeginInit();
            ((ISupportInitialize)txtMatType.Properties).BeginInit();
            ((ISupportInitialize)txtStorageMoney.Properties).BeginInit();
            ((ISupportInitialize)txtStorageCount.Properties).BeginInit();
            ((ISupportInitialize)txtSpecInt.Properties).BeginInit();
            ((ISupportInitialize)txtMatSpec.Properties).BeginInit();
            ((ISupportInitialize)txtMatName.Properties).BeginInit();
            ((ISupportInitialize)txtMatCode.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem23).BeginInit();
            ((ISupportInitialize)layoutControlItem22).BeginInit();
            ((ISupportInitialize)layoutControlItem20).BeginInit();
            ((ISupportInitialize)layoutControlItem8).BeginInit();
            ((ISupportInitialize)layoutControlItem7).BeginInit();
            ((ISupportInitialize)layoutControlItem16).BeginInit();
            ((ISupportInitialize)layoutControlItem14).BeginInit();
            ((ISupportInitialize)layoutControlItem6).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            ((ISupportInitialize)layoutControlItem12).BeginInit();
            ((ISupportInitialize)layoutControlItem10).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)emptySpaceItem2).BeginInit();
            ((ISupportInitialize)emptySpaceItem3).BeginInit();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(layoutControl1);
            panelControl1.Dock = DockStyle.Fill;
            panelControl1.Location = new Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(295, 315);
            panelControl1.TabIndex = 1;
            // 
            // layoutControl1
            // 
            layoutControl1.AllowCustomization = false;
            layoutControl1.Controls.Add(txtStoreCount);
            layoutControl1.Controls.Add(txtMaterialPrice);
            layoutControl1.Controls.Add(txtMatUnit);
            layoutControl1.Controls.Add(txtMatType);
            layoutControl1.Controls.Add(txtStorageMoney);
            layoutControl1.Controls.Add(txtStorageCount);
            layoutControl1.Controls.Add(txtSpecInt);
            layoutControl1.Controls.Add(txtMatSpec);
            layoutControl1.Controls.Add(txtMatName);
            layoutControl1.Controls.Add(txtMatCode);
            layoutControl1.Controls.Add(btnStorage);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(2, 2);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(291, 311);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // txtStoreCount
            // 
            txtStoreCount.Location = new Point(80, 185);
            txtStoreCount.Name = "txtStoreCount";
            txtStoreCount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtStoreCount.Properties.MaxLength = 10;
            txtStoreCount.Properties.ReadOnly = true;
            txtStoreCount.Size = new Size(184, 20);
            txtStoreCount.StyleController = layoutControl1;
            txtStoreCount.TabIndex = 47;
            // 
            // txtMaterialPrice
            // 
            txtMaterialPrice.Location = new Point(80, 161);
            txtMaterialPrice.Name = "txtMaterialPrice";
            txtMaterialPrice.Properties.ReadOnly = true;
            txtMaterialPrice.Size = new Size(184, 20);
            txtMaterialPrice.StyleController = layoutControl1;
            txtMaterialPrice.TabIndex = 45;
            // 
            // txtMatUnit
            // 
            txtMatUnit.Location = new Point(80, 89);
            txtMatUnit.Name = "txtMatUnit";
            txtMatUnit.Properties.ReadOnly = true;
            txtMatUnit.Size = new Size(184, 20);
            txtMatUnit.StyleController = layoutControl1;
            txtMatUnit.TabIndex = 44;
            // 
            // txtMatType
            // 
            txtMatType.Location = new Point(80, 65);
            txtMatType.Name = "txtMatType";
            txtMatType.Properties.ReadOnly = true;
            txtMatType.Size = new Size(184, 20);
            txtMatType.StyleController = layoutControl1;
            txtMatType.TabIndex = 43;
            // 
            // txtStorageMoney
            // 
            txtStorageMoney.Location = new Point(80, 233);
            txtStorageMoney.Name = "txtStorageMoney";
            txtStorageMoney.Properties.ReadOnly = true;
            txtStorageMoney.Size = new Size(184, 20);
            txtStorageMoney.StyleController = layoutControl1;
            txtStorageMoney.TabIndex = 41;
            // 
            // txtStorageCount
            // 
            txtStorageCount.Location = new Point(80, 209);
            txtStorageCount.Name = "txtStorageCount";
            txtStorageCount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtStorageCount.Properties.MaxLength = 7;
            txtStorageCount.Size = new Size(184, 20);
            txtStorageCount.StyleController = layoutControl1;
            txtStorageCount.TabIndex = 39;
            txtStorageCount.EditValueChanged += new EventHandler(txtStorageCount_EditValueChanged);
            txtStorageCount.TextChanged += new EventHandler(txtStorageCount_TextChanged);
            // 
            // txtSpecInt
            // 
            txtSpecInt.Location = new Point(80, 137);
            txtSpecInt.Name = "txtSpecInt";
            txtSpecInt.Properties.ReadOnly = true;
            txtSpecInt.Size = new Size(184, 20);
            txtSpecInt.StyleController = layoutControl1;
            txtSpecInt.TabIndex = 37;
            // 
            // txtMatSpec
            // 
            txtMatSpec.Location = new Point(80, 113);
            txtMatSpec.Name = "txtMatSpec";
            txtMatSpec.Properties.ReadOnly = true;
            txtMatSpec.Size = new Size(184, 20);
            txtMatSpec.StyleController = layoutControl1;
            txtMatSpec.TabIndex = 35;
            // 
            // txtMatName
            // 
            txtMatName.Location = new Point(80, 41);
            txtMatName.Name = "txtMatName";
            txtMatName.Properties.ReadOnly = true;
            txtMatName.Size = new Size(184, 20);
            txtMatName.StyleController = layoutControl1;
            txtMatName.TabIndex = 31;
            // 
            // txtMatCode
            // 
            txtMatCode.Location = new Point(80, 17);
            txtMatCode.Name = "txtMatCode";
            txtMatCode.Properties.ReadOnly = true;
            txtMatCode.Size = new Size(184, 20);
            txtMatCode.StyleController = layoutControl1;
            txtMatCode.TabIndex = 29;
            // 
            // btnStorage
            // 
            btnStorage.Location = new Point(124, 257);
            btnStorage.Name = "btnStorage";
            btnStorage.Size = new Size(63, 22);
            btnStorage.StyleController = layoutControl1;
            btnStorage.TabIndex = 28;
            btnStorage.Text = "";
            btnStorage.Click += new EventHandler(btnStorage_Click);
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            layoutControlItem23,
            layoutControlItem22,
            layoutControlItem20,
            layoutControlItem8,
            layoutControlItem7,
            layoutControlItem16,
            layoutControlItem14,
            layoutControlItem6,
            layoutControlItem4,
            layoutControlItem12,
            layoutControlItem10,
            emptySpaceItem1,
            emptySpaceItem2,
            emptySpaceItem3});
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 25, 15, 15);
            layoutControlGroup1.Size = new Size(291, 311);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            layoutControlItem23.Control = btnStorage;
            layoutControlItem23.Location = new Point(107, 240);
            layoutControlItem23.Name = "layoutControlItem23";
            layoutControlItem23.Size = new Size(67, 26);
            layoutControlItem23.TextSize = new Size(0, 0);
            layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            layoutControlItem22.Control = txtMatCode;
            layoutControlItem22.Location = new Point(0, 0);
            layoutControlItem22.Name = "layoutControlItem22";
            layoutControlItem22.Size = new Size(251, 24);
            layoutControlItem22.Text = "";
            layoutControlItem22.TextSize = new Size(60, 14);
            // 
            // layoutControlItem20
            // 
            layoutControlItem20.Control = txtMatName;
            layoutControlItem20.Location = new Point(0, 24);
            layoutControlItem20.Name = "layoutControlItem20";
            layoutControlItem20.Size = new Size(251, 24);
            layoutControlItem20.Text = "";
            layoutControlItem20.TextSize = new Size(60, 14);
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = txtMatType;
            layoutControlItem8.Location = new Point(0, 48);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new Size(251, 24);
            layoutControlItem8.Text = "";
            layoutControlItem8.TextSize = new Size(60, 14);
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = txtMatUnit;
            layoutControlItem7.Location = new Point(0, 72);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new Size(251, 24);
            layoutControlItem7.Text = "";
            layoutControlItem7.TextSize = new Size(60, 14);
            // 
            // layoutControlItem16
            // 
            layoutControlItem16.Control = txtMatSpec;
            layoutControlItem16.Location = new Point(0, 96);
            layoutControlItem16.Name = "layoutControlItem16";
            layoutControlItem16.Size = new Size(251, 24);
            layoutControlItem16.Text = "";
            layoutControlItem16.TextSize = new Size(60, 14);
            // 
            // layoutControlItem14
            // 
            layoutControlItem14.Control = txtSpecInt;
            layoutControlItem14.Location = new Point(0, 120);
            layoutControlItem14.Name = "layoutControlItem14";
            layoutControlItem14.Size = new Size(251, 24);
            layoutControlItem14.Text = "";
            layoutControlItem14.TextSize = new Size(60, 14);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = txtMaterialPrice;
            layoutControlItem6.Location = new Point(0, 144);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new Size(251, 24);
            layoutControlItem6.Text = "";
            layoutControlItem6.TextSize = new Size(60, 14);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = txtStoreCount;
            layoutControlItem4.Location = new Point(0, 168);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(251, 24);
            layoutControlItem4.Text = "";
            layoutControlItem4.TextSize = new Size(60, 14);
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = txtStorageCount;
            layoutControlItem12.Location = new Point(0, 192);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Size = new Size(251, 24);
            layoutControlItem12.Text = "";
            layoutControlItem12.TextSize = new Size(60, 14);
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = txtStorageMoney;
            layoutControlItem10.Location = new Point(0, 216);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new Size(251, 24);
            layoutControlItem10.Text = "";
            layoutControlItem10.TextSize = new Size(60, 14);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new Point(0, 240);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(107, 26);
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new Point(174, 240);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new Size(77, 26);
            emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.Location = new Point(0, 266);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new Size(251, 15);
            emptySpaceItem3.TextSize = new Size(0, 0);
            // 
            // FrmMatStockOutEdit
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(295, 315);
            Controls.Add(panelControl1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmMatStockOutEdit";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "";
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)txtStoreCount.Properties).EndInit();
            ((ISupportInitialize)txtMaterialPrice.Properties).EndInit();
            ((ISupportInitialize)txtMatUnit.Properties).EndInit();
            ((ISupportInitialize)txtMatType.Properties).EndInit();
            ((ISupportInitialize)txtStorageMoney.Properties).EndInit();
            ((ISupportInitialize)txtStorageCount.Properties).EndInit();
            ((ISupportInitialize)txtSpecInt.Properties).EndInit();
            ((ISupportInitialize)txtMatSpec.Properties).EndInit();
            ((ISupportInitialize)txtMatName.Properties).EndInit();
            ((ISupportInitialize)txtMatCode.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem23).EndInit();
            ((ISupportInitialize)layoutControlItem22).EndInit();
            ((ISupportInitialize)layoutControlItem20).EndInit();
            ((ISupportInitialize)layoutControlItem8).EndInit();
            ((ISupportInitialize)layoutControlItem7).EndInit();
            ((ISupportInitialize)layoutControlItem16).EndInit();
            ((ISupportInitialize)layoutControlItem14).EndInit();
            ((ISupportInitialize)layoutControlItem6).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ((ISupportInitialize)layoutControlItem12).EndInit();
            ((ISupportInitialize)layoutControlItem10).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)emptySpaceItem2).EndInit();
            ((ISupportInitialize)emptySpaceItem3).EndInit();
            ResumeLayout(false);
        }
    }
}
