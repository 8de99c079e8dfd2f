/*
 * Checks the local download store for image bills after ImageInputDBTask has prepared the
 * database. Each bill gets a fresh waybill number built from "77" and the tail of the tick count.
 * The second test moves CoreTime to the next day and restores it in finally.
 */
using System;
using C5.ExpImage.Client.ImageInput;
using C5.ExpImage.Client.Service;
using NORRAREL.Framework.Client.CoreManager;
using Xunit;

namespace Tests.ImageInput
{
    /// <summary>
    /// C5.ExpImage.Client.ImageInput：影像单下载明细写入登录任务建好的本地库，录单后按运单号改状态
    /// </summary>
    public class ImageDownloadDaoTests
    {
        [Fact]
        public void DownloadedBillIsStoredAndItsStatusChangesByWaybillNo()
        {
            // 登录任务建库建表（已有则跳过）
            new ImageInputDBTask();
            ImageDownloadDao dao = new ImageDownloadDao();
            // Dropping the first eight digits of the tick count keeps the part that changes
            // fastest, so runs rarely reuse a number.
            string waybillNo = "77" + DateTime.Now.Ticks.ToString().Substring(8);
            Assert.False(dao.IsLoad(new ImageDownloadInfo { WayBillNo = waybillNo }));

            dao.InsertBill(new ImageDownloadInfo { Id = Guid.NewGuid().ToString(), WayBillNo = waybillNo, DownLoadPersonId = "u01", Status = "0" });
            Assert.True(dao.IsLoad(new ImageDownloadInfo { WayBillNo = waybillNo }));

            // The status change returns one affected row, and afterwards the bill is listed only
            // under status 1.
            Assert.Equal(1, dao.UpdateDownLoadBill(waybillNo, 1));
            Assert.Empty(dao.GetData(waybillNo, 0));
            Assert.Equal("u01", Assert.Single(dao.GetData(waybillNo, 1)).DownLoadPersonId);
        }

        [Fact]
        public void BillStoredThisShiftIsCountedOnTheServerClock()
        {
            new ImageInputDBTask();
            ImageDownloadDao dao = new ImageDownloadDao();
            // The current gap between server and local time is kept so the finally block can
            // restore it.
            TimeSpan offset = CoreTime.SystemTime - DateTime.Now;
            // the server's clock reads 14:00 on the next day
            CoreTime.CheckTime(DateTime.Today.AddDays(1).AddHours(14));
            try
            {
                int before = dao.GetNoCollectionBill();
                dao.InsertBill(new ImageDownloadInfo { Id = Guid.NewGuid().ToString(), WayBillNo = "77" + DateTime.Now.Ticks.ToString().Substring(8), Status = "3" });
                Assert.Equal(before + 1, dao.GetNoCollectionBill());
            }
            finally
            {
                // Adding the kept offset to local time restores the server clock the test found.
                CoreTime.CheckTime(DateTime.Now + offset);
            }
        }
    }
}
