/*
 * Hosts a Taobao complaint entry form with three tabs: complaint entry, waybill query and order
 * query. The complaint control raises events; the form answers each one by switching to the
 * matching tab and running the query there. For an order, the chosen order's details are also
 * written back into the complaint. Saving runs validation first and then the control's own save,
 * and records that a save succeeded. The waybill tab can also be queried directly from its text
 * box and button.
 */
using System;
using System.Windows.Forms;
using C5.CRM.Client.ComplaintConsult.UserControls;
using C5.CRM.Common;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.ComplaintConsult
{
    public partial class FrmTaobaoComplaintAdd : FrmBase
    {
        #region Init Page
        public FrmTaobaoComplaintAdd()
        {
            InitializeComponent();
            // Puts the complaint control into add mode for a Taobao complaint in the submit-order
            // status before any of its events are wired up.
            ucTaobaoComplaint1.EditStatus = EditStatus.Add;
            //几个基本的信息
            ucTaobaoComplaint1.ComplaintType = ComplaintType.Taobao;
            ucTaobaoComplaint1.ComplaintProcessStatus = ComplaintProcessStatus.SUBMIT_ORDER;
            ucTaobaoComplaint1.UsePosition = UsePosition.Front;
            ucTaobaoComplaint1.AfterAdd = AfterAdd.Edit;
            ucTaobaoComplaint1.BindOftenLanguageConfig(30);
            ucTaobaoComplaint1.BtnSaveData += ucTaobaoComplaint1_BtnSaveData;
            //获取运单信息
            ucTaobaoComplaint1.DoSelectBillEvent += ucTaobaoComplaint1_DoSelectBillEvent;
            //获取订单信息
            ucTaobaoComplaint1.DoSelectOrderClickEvent += ucTaobaoComplaint1_DoOrderClickEvent;

            // The waybill selector passes in its grid columns, and HideBtn hides some of them on
            // this form.
            ucWaybillNoSelect1.DoHideBtnEvent += HideBtn;

        }

        public bool IsNeedRefresh { get; set; }
        /// <summary>
        /// 隐藏运单选择按钮
        /// </summary>
        /// <param name="colums"></param>
        private void HideBtn(GridColumnCollection colums)
        {
            #region gridView
            // A null collection is ignored. Otherwise only columns named Push, btnModify,
            // btnReMatch or btnRelease are hidden, and all other columns keep their visibility.
            if (colums != null)
            {
                for (int i = 0; i < colums.Count; i++)
                {
                    string columName = colums[i].Name;

                    switch (columName)
                    {
                        case "Push":
                        case "btnModify":
                        case "btnReMatch":
                        case "btnRelease":
                            colums[i].Visible = false;
                            break;

                    }
                }
            }
            #endregion
        }


        private void ucTaobaoComplaint1_DoSelectBillEvent(string waybillNo)
        {
            ShowProgress("查询中...!");
            // Index 1 is the waybill query tab. The number is copied into the text box so that a
            // later button query starts from the same waybill.
            xtraTabControl1.SelectedTabPageIndex = 1;
            txtWaybillNo.Text = waybillNo;
            //根据运单号进行查询
            var result = ucWaybillNoSelect1.SelectWaybillNo(waybillNo);
            ucWaybillBaseInfo1.SetBillBaseAndProblemInfo(result);
            HideProgress();
        }


        private void ucTaobaoComplaint1_DoOrderClickEvent(string orderid)
        {
            // Index 2 is the order tab. The order is selected first so that GetOrderDetailByID
            // returns that order's details, which are then copied into the complaint.
            xtraTabControl1.SelectedTabPageIndex = 2;
            ucOrdQuery1.SelectOrderByOrderId(orderid);
            var curorder = ucOrdQuery1.GetOrderDetailByID();
            ucTaobaoComplaint1.SetOrderValues(curorder);
        }
        #endregion Init Page

        #region btn event
        /// <summary>
        /// 淘宝投诉添加 或编辑的保存按钮事件
        /// </summary>
        private void ucTaobaoComplaint1_BtnSaveData()
        {
            try
            {
                // If validation fails, or SaveData throws, IsNeedRefresh is left as it was. It
                // becomes true only after a save that completes, and this form never resets it.
                if (!ucTaobaoComplaint1.ValidationData())
                {
                    return;
                }
                ucTaobaoComplaint1.SaveData();
                IsNeedRefresh = true;

            }
            catch (Exception exp)
            {
                CommonUI.HandleUIException(exp);
            }
        }

        /// <summary>
        /// 查询运单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectBillNo_Click(object sender, EventArgs e)
        {
            string result = string.Empty;
            // If the waybill number fails validation, the message from result is shown and the
            // text is selected so it can be retyped; no query is run.
            if (!BarcodeHelper.Vaildate(txtWaybillNo.Text, BarCodeType.WayBill, ref result))
            {
                CommonUI.ShowNoticeMessageBox(result);
                txtWaybillNo.Focus();
                txtWaybillNo.SelectAll();
                return;
            }
            ShowProgress("查询中...!");
            // Whitespace-only text is sent as null. Other text is trimmed and upper-cased, so "
            // ab12 " is queried as "AB12".
            var _result = ucWaybillNoSelect1.SelectWaybillNo(!String.IsNullOrWhiteSpace(txtWaybillNo.Text) ? txtWaybillNo.Text.Trim().ToUpper() : null);

            ucWaybillBaseInfo1.SetBillBaseAndProblemInfo(_result);
            HideProgress();

        }
        #endregion

        #region Dispose
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

    }
}
