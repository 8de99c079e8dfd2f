/*
 * Exports problem-report records matching a criterion to a GB2312 tab-separated text file and
 * gzip-compresses it on a background thread. MyThread holds one Thread whose entry point is the
 * subclass's Run. WrongExpressExportToXlsThread's constructor stores the paths and criterion and
 * obtains a DAO. Run queries the records, writes them through WrongProcessDataToExcel, compresses
 * the result into a ".temp" file and, in finally, renames that file to the final path. The final
 * path therefore appears only once the work has finished or failed, and the uncompressed file is
 * deleted either way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Runtime.Remoting.Messaging;
using CRM.Service.ArbitrationOffice.IService;
using NORRAREL.Framework.Core;
using System.Threading;
using CRM.Service.ArbitrationOffice.Contract.RequestModel;
using CRM.Service.ArbitrationOffice.Contract.ResponseModel;
using StreamReader = System.IO.StreamReader;
using System.IO.Compression;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.bean;
using System.Web;
using Newtonsoft.Json;
using CRM.Service.ArbitrationOffice.Dao;
using CRM.Service.ArbitrationOffice.IDao;
using NORRAREL.Framework.Data.DataAccess;
using NORRAREL.Framework.Data;
using System.Collections;
using CRM.Service.ArbitrationOffice.Cache;
using NORRAREL.SecurityCenter.Core;
using CRM.Service.ArbitrationOffice.bean.ResponseModel;

namespace CRM.Service.ArbitrationOffice
{
    /// <summary>
    /// 服务线程
    /// </summary>
    abstract class MyThread
    {
        private Thread _thread;

        //此方法实现工作线程的逻辑，线程启动时执行
        public abstract void Run();
        //启动工作线程，创建线程实例
        public void Start()
        {
            // The Thread is created on the first Start only, with this instance's Run as its entry
            // point, and later calls reuse it.
            if (_thread == null)
            {
                _thread = new Thread(Run);
            }

            _thread.Start();
        }
    

        /// <summary>
        /// 去除非法字符
        /// </summary>
        public static string strReplace( string content)
        {
            // Null or empty input is returned unchanged. Otherwise form feed, newline, carriage
            // return, tab and vertical tab are removed, so a value cannot split a cell or a row of
            // the tab-separated output.
            if (!string.IsNullOrEmpty(content))
            {
                content = System.Text.RegularExpressions.Regex.Replace(content, @"[\f\n\r\t\v]", "");
            }
            return content;
        }
    }
 
    /// <summary>
    /// 错单导出线程
    /// </summary>
    class WrongExpressExportToXlsThread : MyThread
    {
        private readonly string _multipleExport;
        private readonly string _savePath;
        private readonly string _compressedFilePath;
        private readonly ProblemReportCriterion _criterion;


        private IProblemReportDao ProblemReportDao { get; set; }

        /// <summary>
        /// 去除非法字符
        /// </summary>
        public new static string strReplace(string content)
        {
            // This hides the base method with identical behaviour. Unqualified strReplace calls
            // inside this class bind to this version.
            if (!string.IsNullOrEmpty(content))
            {
                content = System.Text.RegularExpressions.Regex.Replace(content, @"[\f\n\r\t\v]", "");
            }
            return content;
        }

        public WrongExpressExportToXlsThread(string multipleExport, string savePath, string compressedFilePath, ProblemReportCriterion criterion)
        {
            _multipleExport = multipleExport;
            _savePath = savePath;
            _compressedFilePath = compressedFilePath;
           
            _criterion = criterion;
            // The DAO is resolved once, at construction, and is used later by Run on the worker
            // thread.
            ProblemReportDao = DaoObjectFactory.Instance.CreateDao<IProblemReportDao, ProblemReportDao>();
        }

        /// <summary>
        /// 实现基类MyThread的抽象方法，该方法实现线程执行的逻辑
        /// 错单数据导出
        /// </summary>
        public override void Run()
        {
            // Compressed output goes to a sibling ".temp" file first. It takes the final name only
            // in finally.
            string tempCompressedFile = _compressedFilePath + ".temp";
            try
            {
                var criterion = new ProblemReportCriterion();
                criterion = _criterion;
                // The criterion passed to the DAO is the same object given to the constructor,
                // because the new instance created above is replaced at once.
                IList<ProblemReportInfo> resultList = ProblemReportDao.ExportProblemReport(criterion);

                // A null or empty result writes nothing. Opening _savePath with FileMode.Open
                // below then throws unless a file already exists there. The catch then produces an
                // empty compressed output.
                if (resultList != null && resultList.Count > 0)
                {
                    DateTime start = DateTime.Now;
                    Logger.Write("查询结束:" + start);
                    WrongProcessDataToExcel(resultList, _savePath);
                    Logger.Write("保存完成：" + (DateTime.Now - start));
                }

                #region 打包压缩

                Logger.Write("开始压缩...");

                // The whole saved text file is streamed into the GZipStream. The gzip stream is
                // closed before its underlying file stream, so the compressed data is complete
                // before the temp file is closed.
                using (FileStream fileToBecopied = new FileStream(_savePath, FileMode.Open))
                {
                    using (FileStream fileToDecompressAsStream = File.Create(tempCompressedFile))
                    {
                        using (GZipStream compressionStream = new GZipStream(fileToDecompressAsStream, CompressionMode.Compress))
                        {
                            fileToBecopied.CopyTo(compressionStream);
                            compressionStream.Flush();
                            compressionStream.Close();
                        }
                        fileToDecompressAsStream.Close();
                    }
                    fileToBecopied.Close();
                }
                Logger.Write("压缩完成...");

                #endregion
            }
            catch (Exception ex)
            {
                Logger.Write(ex);
                // On any failure, File.Create creates or truncates the temp file to zero length,
                // discarding partial gzip output. Dispose releases the handle so that finally can
                // move it. A failed export thus yields an empty file at the final path.
                File.Create(tempCompressedFile).Dispose();
            }
            finally
            {
                // The uncompressed file is removed on success and on failure. File.Delete does
                // nothing if it was never created. File.Move throws if _compressedFilePath already
                // exists.
                File.Delete(_savePath);
                if (File.Exists(tempCompressedFile))
                {
                    File.Move(tempCompressedFile, _compressedFilePath);
                }
            }
        }

        /// <summary>
        /// 将数据写入Excel表，执行csv格式
        /// </summary>
        public static void WrongProcessDataToExcel(IList<ProblemReportInfo> list, String filename)
        {
            // The file is opened in append mode. If a file already exists at filename, the header
            // and rows are added after its current content rather than replacing it.
            using (var sw = new StreamWriter(filename, true, Encoding.GetEncoding("gb2312")))
            {
                try
                {
                    string colStr = "";
                    //写文件头
                    colStr = (new String[]{"运单号","客户名称","登记站点编码","登记站点名称","登记站点大区",
                        "登记站点管理部","登记人工号","登记人名称","登记时间","发件站点编码",
                        "发件站点名称","发件站点大区","发件站点管理部","到件站点编码","到件站点名称",
                        "到件站点大区","到件站点管理部","转运单类型","提交仲裁办金额","赔付单位编码",
                        "赔付单位名称","赔付单位大区","赔付单位管理部","仲裁办扣罚金额","仲裁人工号",
                        "仲裁人名称","仲裁时间","仲裁站点编码","仲裁站点名称","驳回原因",
                        "问题类型","中心赔付单位编码","中心赔付单位名称","中心赔付扣罚金额",
                        "确认时间"}).Aggregate(colStr, (current, s) => current + s + "\t");
                        
                    // The header built above is each column name followed by a tab, so the line
                    // ends with a trailing tab. The writes below emit one cell per header column,
                    // in the same order.
                    sw.WriteLine(colStr);
                    foreach (var item in list)
                    {
                        // Dates are written as yyyy-MM-dd, and a null date becomes an empty cell.
                        // For example, a report date of 5 March 2021 becomes "2021-03-05".
                        var reportTime = item.ReportDate != null ? item.ReportDate.Value.ToString("yyyy-MM-dd") : "";
                        var processCode = !String.IsNullOrEmpty(item.ProcessUserCode) ? "\t" + item.ProcessUserCode : "";
                        var processTime = item.ProcessDate != null ? item.ProcessDate.Value.ToString("yyyy-MM-dd") : "";
                        var confirmTime = item.ConfirmDate != null ? item.ConfirmDate.Value.ToString("yyyy-MM-dd") : "";
                        //写主记录
                        sw.Write(item.WaybillNo + "\t");
                        sw.Write(strReplace(item.Name) + "\t");
                        sw.Write(strReplace(item.ReportStationCode) + "\t");
                        sw.Write(strReplace(item.ReportStationName) + "\t");
                        sw.Write(strReplace(item.ReportDistrictName) + "\t");
                        sw.Write(strReplace(item.ReportManagementName) + "\t");
                        sw.Write(strReplace(item.ReportUserCode) + "\t");
                        sw.Write(strReplace(item.ReportUserName) + "\t");
                        sw.Write(reportTime + "\t");
                        sw.Write(strReplace(item.SendStationCode) + "\t");
                        sw.Write(strReplace(item.SendStationName) + "\t");
                        sw.Write(strReplace(item.SendDistrictName) + "\t");
                        sw.Write(strReplace(item.SendManagementName) + "\t");
                        sw.Write(strReplace(item.PurposeStationCode) + "\t");
                        sw.Write(strReplace(item.PurposeStationName) + "\t");
                        sw.Write(strReplace(item.PurposeDistrictName) + "\t");
                        sw.Write(strReplace(item.PurposeManagementName) + "\t");
                        sw.Write(strReplace(item.StateName) + "\t");
                        sw.Write(item.AwardAmount + "\t");
                        sw.Write(strReplace(item.LiabilityStationCode) + "\t");
                        sw.Write(strReplace(item.LiabilityStationName) + "\t");
                        sw.Write(strReplace(item.LiabilityDistrictName) + "\t");
                        sw.Write(strReplace(item.LiabilityManagementName) + "\t");
                        sw.Write(item.Amercement + "\t");
                        sw.Write(strReplace(processCode) + "\t");
                        sw.Write(strReplace(item.ProcessUserName) + "\t");
                        sw.Write(processTime + "\t");
                        sw.Write(strReplace(item.ProcessStationCode) + "\t");
                        sw.Write(strReplace(item.ProcessStationName) + "\t");
                        sw.Write(strReplace(item.RejectReason) + "\t");
                        sw.Write(strReplace(item.WaybillType) + "\t");
                        sw.Write(strReplace(item.LiabilityCenterCode) + "\t");
                        sw.Write(strReplace(item.LiabilityCenterName) + "\t");
                        sw.Write(item.CenterAmercement + "\t");
                        sw.Write(confirmTime + "\t");
                        // This writes the writer's own NewLine string to end the row, instead of
                        // calling WriteLine.
                        sw.Write(sw.NewLine);
                    }
                    sw.Flush();
                }
                finally
                {
                    // This runs even when writing throws. The caller's list is emptied after every
                    // call, whether it succeeds or fails, so callers cannot reuse its contents.
                    sw.Close();
                    //集合对象绑定的数据全都删除了
                    list.Clear();
                }
            }
            // A full garbage collection is forced after the writer has been disposed and the list
            // cleared.
            GC.Collect();
        }
    }   
}
