/*
 * Exports a detail report as a background job. Run reads the report one page at a time and appends
 * each page as tab-separated rows to a raw text file. It then gzips that file to a temporary path
 * and renames the result to the final archive path. If anything fails, an empty temporary file is
 * created in its place, so an archive file still appears. The raw file is deleted in every case.
 * ReportDataToExcel writes the header only for page zero and empties each page list after writing
 * it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Data.DataAccess;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Data.Utilities;
using CRM.Service.ArbitrationOffice.IDao;
using CRM.Service.ArbitrationOffice.Dao;

namespace CRM.Service.ArbitrationOffice
{
    internal class ReportServiceToXlsThread : MyThread
    {
        /// <summary>
        /// The page size arrives as text and is parsed with Convert.ToInt32, so "500" gives pages
        /// of 500 rows. A non-numeric value throws, which ends up as an empty archive.
        /// </summary>
        private readonly string _multipleExport;
        /// <summary>
        /// The raw export file is appended to page by page and deleted when Run finishes.
        /// </summary>
        private readonly string _savePath;
        /// <summary>
        /// The final archive path is filled only by renaming the temporary file, so the file
        /// appears there complete or empty.
        /// </summary>
        private readonly string _compressedFilePath;
        private readonly ReportDetailCriterion _criterion;
        IReportDetailDao reportDetailDao;

        public ReportServiceToXlsThread(string multipleExport, string savePath, string compressedFilePath, ReportDetailCriterion criterion)
        {
            _multipleExport = multipleExport;
            _savePath = savePath;
            _compressedFilePath = compressedFilePath;
            _criterion = criterion;
            reportDetailDao = DaoObjectFactory.Instance.CreateDao<IReportDetailDao, ReportDetailDao>();
        }

        public override void Run()
        {
            // The archive is first written beside the target with a ".tmp" suffix, so readers
            // never see a file that is only half compressed.
            string zipPath = _compressedFilePath + ".tmp";
            try
            {
                PageCriterion<ReportDetailCriterion> pc = new PageCriterion<ReportDetailCriterion>
                {
                    PageSize = Convert.ToInt32(_multipleExport),
                    PageIndex = 0,
                    Criterion = _criterion
                };
                PageData<ReportDetailInfo> pdatas = reportDetailDao.CompleteDetailsReport(pc);
                if (pdatas != null && pdatas.TotalRecords > 0)
                {
                    // The loop writes the page it already holds and then fetches the next one. It
                    // ends once the next page's begin index reaches the total record count from
                    // the latest fetch.
                    while (pc.BeginIndex < pdatas.TotalRecords)
                    {
                        DateTime start = DateTime.Now;
                        Logger.Write("Begin execution ReportDataToExcel methon time:" + start);
                        // Only page index zero writes the header line, so a second call with
                        // isFirst set to true would repeat the header in the middle of the file.
                        ReportDataToExcel(pdatas.DataBody, _savePath, pc.PageIndex == 0);
                        int temp = pc.PageIndex;
                        // A new criterion is built for each page with the index raised by one, and
                        // the page size and filter stay the same.
                        pc = new PageCriterion<ReportDetailCriterion>
                        {
                            PageSize = Convert.ToInt32(_multipleExport),
                            PageIndex = temp + 1,
                            Criterion = _criterion
                        };
                        pdatas = reportDetailDao.CompleteDetailsReport(pc);
                        Logger.Write("Incur total time:" + (DateTime.Now - start) + " " + " Completed " + (temp + 1) + ",when pagesize of " + _multipleExport);
                    }
                }
                Logger.Write("ReportDataToExcel over. Next is Compress Operation !");
                // When no rows were found the raw file was never created, so opening it throws
                // FileNotFoundException. The catch below then produces an empty archive.
                using (FileStream input = new FileStream(_savePath, FileMode.Open))
                {
                    using (FileStream output = File.Create(zipPath))
                    {
                        using (GZipStream compress = new GZipStream(output, CompressionMode.Compress))
                        {
                            input.CopyTo(compress);
                            compress.Flush();
                            compress.Close();
                        }
                        output.Close();
                    }
                    input.Close();
                }
                Logger.Write("Compress Operation over !");
            }
            catch (Exception ex)
            {
                Logger.Write(ex);
                // This empty temporary file is renamed to the archive path in finally, so a failed
                // export still leaves an archive file, with zero bytes.
                File.Create(zipPath).Dispose();
            }
            finally
            {
                // The raw file is removed whether the export succeeded or failed; deleting a file
                // that does not exist does not throw.
                File.Delete(_savePath);
                if (File.Exists(zipPath))
                {
                    File.Move(zipPath, _compressedFilePath);
                }
            }
        }

        /// <summary>
        /// Appends one page of rows to the file, one line per record with tab-separated fields,
        /// using GB2312 encoding. It clears the given list when it finishes.
        /// </summary>
        public static void ReportDataToExcel(IList<ReportDetailInfo> list, string filename, bool isFirst)
        {
            // The file is opened in append mode, so each page adds to what earlier pages wrote and
            // the first call creates the file.
            using (StreamWriter sw = new StreamWriter(filename, true, System.Text.Encoding.GetEncoding("gb2312")))
            {
                try
                {
                    if (isFirst)
                    {
                        string a = "";
                        // Each column title is followed by a tab, so the header line ends with a
                        // trailing tab, just as each data line does.
                        a = new[] { "申请单状态","提交时间","网点ID","网点名称","网点所属区部","运单号","产品名称","件数","保价金额","发件网点ID",
                        "发件网点名称","发件网点所属区部","目的网点ID","目的网点名称","目的网点所属区部","责任网点ID","责任网点名称","责任网点所属区部","奖惩处理",
                        "责任说明","扣罚金额","仲裁日期","处理意见","申请单类型","运输类型","责任状态","处理时间","仲裁人名称","按责类型",
                        "发件人","发件人手机","官网提交","提交人手机","是否省级网点","区域名称","寄件客户","完成时间","目的网点编码","目的网点名称","申请单小类"}
                                               .Aggregate(a, (current, s) => current + s + "\t");
                        sw.WriteLine(a);
                    }
                    foreach (ReportDetailInfo detail in list)
                    {
                        // Empty dates become empty strings, and others use a fixed 24-hour format,
                        // for example 2020-01-02 13:04:05.
                        string applyDateStr = detail.ApplyDate.HasValue ? detail.ApplyDate.Value.ToString("yyyy-MM-dd HH:mm:ss") : "";       //申请时间.
                        string arbitrageDateStr = detail.ArbitrageDate.HasValue ? detail.ArbitrageDate.Value.ToString("yyyy-MM-dd HH:mm:ss") : "";   //仲裁时间.
                        string confirmDateStr = detail.ConfirmDate.HasValue ? detail.ConfirmDate.Value.ToString("yyyy-MM-dd HH:mm:ss") : "";    //处理时间.
                        string sendDateStr = detail.SendDate.HasValue ? detail.SendDate.Value.ToString("yyyy-MM-dd HH:mm:ss") : "";       //揽件时间.
                        string takeDateStr = detail.TakeDate.HasValue ? detail.TakeDate.Value.ToString("yyyy-MM-dd HH:mm:ss") : "";                 //派件时间.
                        string endTimeStr = detail.EndTime.HasValue ? detail.EndTime.Value.ToString("yyyy-MM-dd HH:mm:ss") : "";      //完成时间.

                        sw.Write(strReplace(detail.ApplyStateName) + "\t");
                        sw.Write(strReplace(applyDateStr) + "\t");
                        sw.Write(strReplace(detail.ApplyStationId) + "\t");
                        sw.Write(strReplace(detail.ApplyStationName) + "\t");
                        sw.Write(strReplace(detail.ApplyStationDistrict) + "\t");
                        // The leading apostrophe keeps the waybill number as text when the file is
                        // opened in a spreadsheet, so long digit strings are not turned into
                        // numbers.
                        sw.Write("'" + strReplace(detail.WaybillNo) + "\t");     //运单号.
                        sw.Write(strReplace(detail.GoodsName) + "\t");
                        sw.Write(detail.Amount + "\t");
                        sw.Write(detail.Worth + "\t");
                        sw.Write(strReplace(detail.SendStationId) + "\t");
                        sw.Write(strReplace(detail.SendStationName) + "\t");
                        sw.Write(strReplace(detail.SendStationDistrict) + "\t");
                        sw.Write(strReplace(detail.DestinationId) + "\t");
                        sw.Write(strReplace(detail.DestinationName) + "\t");
                        sw.Write(strReplace(detail.DestinationDistrict) + "\t");
                        sw.Write(strReplace(detail.LiabilityStationId) + "\t");
                        sw.Write(strReplace(detail.LiabilityStationName) + "\t");
                        sw.Write(strReplace(detail.LiabilityStationDistrict) + "\t");
                        sw.Write(strReplace(detail.RewardPunish) + "\t");
                        sw.Write(strReplace(detail.LiabilityDescription) + "\t");
                        sw.Write(detail.Amercement + "\t");
                        sw.Write(strReplace(arbitrageDateStr) + "\t");
                        sw.Write(strReplace(detail.ProcessRemark) + "\t");
                        sw.Write(strReplace(detail.ApplyTypeName) + "\t");
                        sw.Write(strReplace(detail.TransportType) + "\t");
                        sw.Write(strReplace(detail.LiabilityStateName) + "\t");
                        sw.Write(strReplace(confirmDateStr) + "\t");
                        sw.Write(strReplace(detail.ArbitrageUserName) + "\t");
                        sw.Write(strReplace(detail.AccordingType) + "\t");
                        sw.Write(strReplace(detail.SenderName) + "\t");
                        sw.Write(strReplace(detail.SenderPhone) + "\t");
                        sw.Write(strReplace(sendDateStr) + "\t");
                        sw.Write(strReplace(takeDateStr) + "\t");
                        if (detail.IsBranch)
                        {
                            sw.Write("Y");
                        }
                        else
                        {
                            sw.Write("");
                        } 
                        sw.Write(strReplace(detail.DistrictName) + "\t");
                        sw.Write(strReplace(detail.SenderMember) + "\t");
                        sw.Write(strReplace(endTimeStr) + "\t");
                        sw.Write(strReplace(detail.EndStationCode) + "\t");
                        sw.Write(strReplace(detail.EndStationName) + "\t");
                        sw.Write(strReplace(detail.SmallApplyTypeName) + "\t");
                        sw.Write(sw.NewLine);
                    }
                    sw.Flush();
                }
                finally
                {
                    sw.Close();
                    // The caller's list is emptied even when writing throws. Run does not read it
                    // again, because it fetches a fresh page next.
                    list.Clear();
                }
            }
            // A full garbage collection is forced after every page to free the rows just written
            // before the next page is loaded.
            GC.Collect();
        }
    }
}
