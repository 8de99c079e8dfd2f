/*
 * Looks up one waybill number in the local input records and shows it in a read-only grid, then
 * asks CheckInput whether another station entered it, and reports either that station or the local
 * status in lblResult.
 */
using System;
using System.Collections.Generic;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.Exp.Client.BillInput.UserControl
{
    /// <summary>
    /// 录单核对：按运单号查本地录单，并向服务端核对运单归属
    /// </summary>
    public partial class UcCheckBillInput : UcBaseControl
    {
        private readonly BillInputDao billInputDao = new BillInputDao();

        public UcCheckBillInput()
        {
            InitializeComponent();
        }

        public void SetDefaultFocus()
        {
            txtWaybillNo.Focus();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            string waybillNo = txtWaybillNo.Text.Trim();
            // Blank input only sets the prompt text and queries nothing, so the grid keeps its
            // last result.
            if (string.IsNullOrEmpty(waybillNo))
            {
                lblResult.Text = MessageData.NoInput_Bill;
                return;
            }
            try
            {
                WaybillInputInfo local = billInputDao.FindInfoByBillNo(waybillNo);
                // The grid always gets a list, empty when nothing is found, so an earlier result
                // is never left on screen.
                gridControl1.DataSource = local == null ? new List<WaybillInputInfo>() : new List<WaybillInputInfo> { local };
                WaybillInputInfo other = null;
                // 1：运单已由其他网点录入
                if (billInputDao.CheckInput(waybillNo, ref other) == 1 && other != null)
                {
                    lblResult.Text = "运单已由" + other.SourceOrgCode + "录入";
                }
                else
                {
                    // The local status is shown only when CheckInput does not return 1 with a
                    // record from another station.
                    lblResult.Text = local == null ? "本地未录入" : "本地已录入";
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
    }
}
