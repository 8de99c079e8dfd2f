/*
 * Shows one waybill passed in for international entry and saves the four declaration fields typed
 * for it. UpdateLoadForeignBill keeps a reference to the given WaybillInputInfo and fills the
 * boxes from it. btnSave_Click writes the trimmed box values back into that same object, so the
 * caller's object changes too, and then passes it to InsertForeignBill with the user's station id.
 * Saving does nothing until a waybill has been loaded.
 */
using System;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;

namespace C5.Exp.Client.BillInput.UserControl
{
    /// <summary>
    /// 国际件（港澳台）录单：单票录单页转来的运单补录申报信息后提交境外系统并存本地
    /// </summary>
    public partial class UcInternationalInputBill
    {
        private readonly BillInputDao billInputDao = new BillInputDao();

        /// <summary>
        /// 当前加载的运单
        /// </summary>
        private WaybillInputInfo foreignBill;

        public UcInternationalInputBill()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载运单：显示单号和收件信息，填入已有的申报信息
        /// </summary>
        public void UpdateLoadForeignBill(WaybillInputInfo info)
        {
            foreignBill = info;
            // The label shows the waybill number, then the receiver name, then the province name
            // joined straight to the address. Each group is separated by two spaces.
            lblBill.Text = string.Format("{0}  {1}  {2}{3}", info.WaybillNo, info.ReceiverName, info.ReceiverProvName, info.ReceiverApp);
            txtGoods.Text = info.Goods;
            txtBuyerID.Text = info.BuyerID;
            txtIdentificationNo.Text = info.CustomerUnifyNumber;
            txtZipCode.Text = info.ReceiverZipCode;
            txtGoods.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (foreignBill == null)
            {
                return;
            }
            try
            {
                foreignBill.Goods = txtGoods.Text.Trim();
                foreignBill.BuyerID = txtBuyerID.Text.Trim();
                foreignBill.CustomerUnifyNumber = txtIdentificationNo.Text.Trim();
                foreignBill.ReceiverZipCode = txtZipCode.Text.Trim();
                string msg;
                // Any positive row count counts as success. Otherwise the text returned through
                // msg is added to the failure notice. Exceptions go to the shared UI handler
                // instead of a notice.
                int rows = billInputDao.InsertForeignBill(foreignBill, AuthManager.AuthUserInfo.StationId, out msg);
                CommonUI.ShowNoticeMessageBox(rows > 0 ? foreignBill.WaybillNo + MessageData.Save_Bill_Success : "保存失败" + msg);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
    }
}
