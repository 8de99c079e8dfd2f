/*
 * Runs as an init task that asks BillInputDao whether any local records are still not uploaded
 * and, if so, opens FrmUploadData as a modal dialog; any exception goes to
 * CommonUI.HandleUIException.
 */
using NORRAREL.Framework.Client.CoreManager;
using System;
using System.Windows.Forms;

namespace C5.Exp.Client.BillInput
{
    public class NoUploadDataTask : InitTaskBase
    {
        public override void Do()
        {
            try
            {
                BillInputDao dboperator = new BillInputDao();
                if (dboperator.IsHaveNoUploadData())
                {
                    FrmUploadData frmUploadData = new FrmUploadData();
                    frmUploadData.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
    }
}
