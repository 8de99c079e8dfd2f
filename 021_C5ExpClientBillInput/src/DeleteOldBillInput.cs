/*
 * Runs as a process step that passes a CreateEndTime seven days before now to
 * BillInputDao.DeleteOldBillInput. A static flag makes a call return at once while another run is
 * in progress.
 */
using System;
using NORRAREL.Framework.Client.CoreManager;
using C5.Exp.Client.BillInput;
using NORRAREL.Framework.Core;

namespace C5.Exp.Client.BillInput
{
    public class DeleteOldBillInput : ProccessThread
    {
        public static bool IsUploadBill;
        public static string lastTime;
        public override bool DoSomeThing()
        {
            if (IsUploadBill)
            {
                Logger.Write("删除运单入库方法中");
                return false;
            }
            // The flag is cleared after the try/catch, so a failed delete is only logged and the
            // next run can proceed. Every path returns false.
            IsUploadBill = true;
            try
            {
                BillInputDao dao = new BillInputDao();
                DeleteBillInputInfo deleteBillInfo = new DeleteBillInputInfo { CreateEndTime = DateTime.Now.AddDays(-7) };
                dao.DeleteOldBillInput(deleteBillInfo);
            }
            catch (Exception ex)
            {
                Logger.Write("运单入库异常大数据删除" + "  " + ex);
            }
            IsUploadBill = false;
            return false;
        }
    }
}
