/*
 * Serves the arbitration office's report queries and exports on top of a set of data-access
 * objects. The constructor first impersonates an account read from configuration, then builds one
 * DAO per report area through DaoObjectFactory; most public methods hand their criterion straight
 * to one of these DAOs and return its page or list unchanged. The cut-payment methods pick between
 * two DAO queries by comparing the department id with the string "4". Three methods take JSON
 * text, run the query, and return indented JSON without nulls, passed through
 * GzipServiceHelper.CompressString. One export starts a ReportServiceToXlsThread and returns the
 * target file name at once, while static helpers write tab-separated rows in GBK.
 */
using System;
using System.Collections.Generic;
using System.Text;
using C5.CRM.Service.Common;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.Contract.IService;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Data.DataAccess;
using NORRAREL.Framework.Data.Model;
using CRM.Service.ArbitrationOffice.IDao;
using CRM.Service.ArbitrationOffice.Dao;
using System.Configuration;
using Newtonsoft.Json;
using System.IO;
using System.Text.RegularExpressions;

namespace CRM.Service.ArbitrationOffice
{
    public partial class ReportService : IReportService
    {
        /// <summary>
        /// The DAO properties below are filled once, in the constructor, and every query method
        /// reads them, so a method called on a partly built instance would meet a null DAO.
        /// </summary>
        protected IReportDao IreportDao { get; set; }

        protected IReportDetailDao IreportDetailDao { get; set; }

        protected IProcessTimeDao IprocessTimeDao { get; set; }

        protected IComplaintRateDao ComplaintRateDao { get; set; }

        protected IStationAduitDao StationAduitDao { get; set; }

        protected INetWorkManageDataStatosticsDao NetWorkManageDataStatosticsDao { get; set; }

        protected IProblemApplyDao IproblemApplyDao { get; set; }

        protected ITransferRecordDao ItransferRecordDao { get; set; }

        protected IStatisticsRecordDao IstatisticsRecordDao { get; set; }

        protected IProblemReportDao IproblemReportDao { get; set; }

        protected IProblemInsuredApplyDao ProblemInsuredApplyDao { get; set; }

        protected IRewardReportDao RewardReportDao { get; set; }

        protected IStationApplyStatisticsDao StationApplyStatisticsDao { get; set; }

        /// <summary>
        /// Holds whether ValidUserHelper.ImpersonateValidUser reported success; it starts false on
        /// each new instance.
        /// </summary>
        private bool IsImpersonated { get; set; }

        #region constructor
        public ReportService()
        {
            // ValidUserInfoFile must hold at least three comma-separated values, used in order as
            // the three impersonation arguments; a missing setting throws on Split, and fewer than
            // three values throw an index error before any DAO is created.
            string[] logonCfgs = ConfigurationManager.AppSettings["ValidUserInfoFile"].Split(',');
            // Impersonation runs before the DAOs are built, so their creation happens under the
            // impersonated account when the helper returns true; a false result leaves
            // IsImpersonated false and construction goes on.
            if (!IsImpersonated && ValidUserHelper.ImpersonateValidUser(logonCfgs[0], logonCfgs[1], logonCfgs[2]))
            {
                IsImpersonated = true;
            }
            // Each DaoObjectFactory.CreateDao call pairs an interface with its concrete class, so
            // swapping an implementation means changing only the second type argument here.
            IreportDao = DaoObjectFactory.Instance.CreateDao<IReportDao, ReportDao>();
            IreportDetailDao = DaoObjectFactory.Instance.CreateDao<IReportDetailDao, ReportDetailDao>();
            IprocessTimeDao = DaoObjectFactory.Instance.CreateDao<IProcessTimeDao, ProcessTimeDao>();
            ComplaintRateDao = DaoObjectFactory.Instance.CreateDao<IComplaintRateDao, ComplaintRateDao>();
            ItransferRecordDao = DaoObjectFactory.Instance.CreateDao<ITransferRecordDao, TransferRecordDao>();
            IstatisticsRecordDao = DaoObjectFactory.Instance.CreateDao<IStatisticsRecordDao, StatisticsRecordDao>();
            IproblemApplyDao = DaoObjectFactory.Instance.CreateDao<IProblemApplyDao, ProblemApplyDao>();
            IproblemReportDao = DaoObjectFactory.Instance.CreateDao<IProblemReportDao, ProblemReportDao>();
            StationAduitDao = DaoObjectFactory.Instance.CreateDao<IStationAduitDao, StationAduitDao>();
            NetWorkManageDataStatosticsDao = DaoObjectFactory.Instance.CreateDao<INetWorkManageDataStatosticsDao, NetWorkManageDataStatosticsDao>();
            ProblemInsuredApplyDao = DaoObjectFactory.Instance.CreateDao<IProblemInsuredApplyDao, ProblemInsuredApplyDao>();
            RewardReportDao = DaoObjectFactory.Instance.CreateDao<IRewardReportDao, RewardReportDao>();
            StationApplyStatisticsDao = DaoObjectFactory.Instance.CreateDao<IStationApplyStatisticsDao, StationApplyStatisticsDao>();
        }
        #endregion

        /// <summary>
        /// 财务报表取解析文件
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public PageData<ReportInfo> FinanceReportFindPage(PageCriterion<ReportCriterion> obj)
        {
            return IreportDao.FinanceReportFindPage(obj);
        }
        /// <summary>
        /// 财务报表导出解析文件
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IList<ReportInfo> ExportFinanceReport(ReportCriterion obj)
        {
            return IreportDao.ExportFinanceReport(obj);
        }
        /// <summary>
        /// 网点处理完成明细报表解析
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public PageData<ReportDetailInfo> CompleteDetailsReport(PageCriterion<ReportDetailCriterion> obj)
        {
            return IreportDetailDao.CompleteDetailsReport(obj);
        }

        /// <summary>
        /// 处理时效报表解析
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public PageData<ProcessTimeInfo> ProcessTimeFindPage(PageCriterion<ProcessTimeCriterion> obj)
        {
            return IprocessTimeDao.ProcessTimeFindPage(obj);
        }

        /// <summary>
        /// 导出处理时效报表
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IList<ProcessTimeInfo> ExportProcessTimeReport(ProcessTimeCriterion obj)
        {
            return IprocessTimeDao.ExportProcessTimeReport(obj);
        }

        /// <summary>
        /// 投诉义件报表解析
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public PageData<ComplaintRateInfo> ComplaintRateFindPage(PageCriterion<ComplaintRateCriterion> obj)
        {
            return ComplaintRateDao.FindPage(obj);
        }

        /// <summary>
        /// 导出义件报表
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IList<ComplaintRateInfo> ExportComplaintRateReport(ComplaintRateCriterion obj)
        {
            return ComplaintRateDao.ExportComplaintRateReport(obj);
        }

        #region 扣款报表
        /// <summary>
        /// 扣款报表总站网点
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public PageData<ReportInfo> CutPaymentReportFindPage(PageCriterion<ReportCriterion> criterion)
        {
            return IreportDao.CutPaymentReportFindPage(criterion);
        }
        /// <summary>
        /// 扣款报表大区
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public PageData<ReportInfo> CutPaymentFindPage(PageCriterion<ReportCriterion> criterion)
        {
            return IreportDao.CutPaymentFindPage(criterion);
        }

        /// <summary>
        /// Chooses the cut-payment query by department: the exact string "4" goes to
        /// CutPaymentReportFindPage, and any other value goes to CutPaymentFindPage.
        /// </summary>
        public PageData<ReportInfo> CutPayment(PageCriterion<ReportCriterion> criterion)
        {
            PageData<ReportInfo> data = null;
            // The test is an ordinal string comparison, so "4" matches but " 4" or "04" fall to
            // the else branch; a null Criterion throws here before any query runs.
            if (criterion.Criterion.DepartmentId == (4).ToString())//总站网点
            {
                data = IreportDao.CutPaymentReportFindPage(criterion);
            }
            else
            {
                data = IreportDao.CutPaymentFindPage(criterion);
            }
            return data;
        }

        /// <summary>
        /// 扣款报表导出大区
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IList<ReportInfo> ExportCutPaymentReport(ReportCriterion obj)
        {
            return IreportDao.ExportCutPaymentReport(obj);
        }

        /// <summary>
        /// 扣款报表导出总站网点
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IList<ReportInfo> ExportReport(ReportCriterion obj)
        {
            IList<ReportInfo> data=null;
            // Mirrors the branch in CutPayment for exports: "4" goes to ExportCutPaymentReport,
            // and any other value, null included, goes to ExportReport.
            if (obj.DepartmentId == (4).ToString())//总站网点
            {
                data = IreportDao.ExportCutPaymentReport(obj);
            }
            else
            {
                data = IreportDao.ExportReport(obj);
            }
            return data;
            
        }

        #endregion

        /// <summary>
        /// 数据监控
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public PageData<ProblemApplyInfo> GetDataMonitoring(PageCriterion<ProblemApplyCriterion> criterion)
        {
            return IproblemApplyDao.GetDataMonitoring(criterion);
        }

        /// <summary>
        /// 单笔流转明细报表解析
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public PageData<TransferRecordInfo> GetSingleRecord(PageCriterion<TransferRecordCriterion> criterion)
        {
            return ItransferRecordDao.FindPage(criterion);
        }

        #region 统计报表

        /// <summary>
        /// 统计报表解析
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public PageData<StatisticsRecordInfo> StatisticsRecordFindPage(PageCriterion<StatisticsRecordCriterion> criterion)
        {
            return IstatisticsRecordDao.StatisticsRecordFindPage(criterion);
        }

        /// <summary>
        /// 导出统计报表
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IList<StatisticsRecordInfo> ExportStatisticsRecord(StatisticsRecordCriterion obj)
        {
            return IstatisticsRecordDao.ExportStatisticsRecord(obj);
        }
        #endregion

        #region 外发率统计报表
        /// <summary>
        /// 外发率统计报表解析
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public PageData<StationAduitInfo> StationAduitFindPage(PageCriterion<StationAduitCriterion> obj)
        {
            return StationAduitDao.FindPage(obj);
        }

        /// <summary>
        /// 导出统计报表
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IList<StationAduitInfo> ExportStationAduitReport(StationAduitCriterion obj)
        {
            // The station-audit export reaches its rows through the DAO method named
            // ExportComplaintRateReport; it is not the ComplaintRateDao method of the same name.
            return StationAduitDao.ExportComplaintRateReport(obj);
        }
        
        #endregion

        /// <summary>
        /// 网点管理数据统计报表
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public PageData<NetWorkManageDataStatosticsInfo> NetWorkManageDataStatosticFindPage(PageCriterion<NetWorkManageDataStatosticsCriterion> obj)
        {
            return NetWorkManageDataStatosticsDao.FindPage(obj);
        }

        /// <summary>
        /// 导出网络管理统计报表
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IList<NetWorkManageDataStatosticsInfo> ExportNetWorkManageDataStatosticReport(NetWorkManageDataStatosticsCriterion obj)
        {
            // As with the station-audit export, this list comes from the network-management DAO's
            // ExportComplaintRateReport method.
            return NetWorkManageDataStatosticsDao.ExportComplaintRateReport(obj);
        }

        public PageData<ProblemReportInfo> ProcessReportFinishPage(PageCriterion<ProblemReportCriterion> obj)
        {
            return IproblemReportDao.ProcessReportFinishPage(obj);
        }

        public IList<ProblemReportInfo> ExportProcessFinish(ProblemReportCriterion obj)
        {
            return IproblemReportDao.ExportProcessFinish(obj);
        }

        /// <summary>
        /// 网点处理明细报表导出
        /// 总站网点
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public ResponseMessage<ExportReporInfo> FindHasCompletedTheDetailedReportscsAddress(ReportDetailCriterion obj)
        {
            // Starts the export in the background and returns only the planned .xlsx path, so the
            // file may not exist yet when the caller receives the response.
            try
            {
                Logger.Write("快递文件下载线程开始" + DateTime.Now);
                ResponseMessage<ExportReporInfo> response = new ResponseMessage<ExportReporInfo>();
                ExportReporInfo data = new ExportReporInfo();
                // Both LocalExpress and LocalExpressWebservice must be set; if either is missing
                // or empty, the response is returned with its default Source, RetVal and
                // FailMessage, and no thread is started.
                string path = ConfigurationManager.AppSettings["LocalExpress"];//文件地址
                string adress = ConfigurationManager.AppSettings["LocalExpressWebservice"];//文件地址
                if (!String.IsNullOrEmpty(path) && !String.IsNullOrEmpty(adress))//webconfg中是否存在文件配置
                {
                    DateTime time = DateTime.Now;
                    // Files are grouped in one folder per day under the configured root, for
                    // example root\20240115 for any call made on that date.
                    string date = path + "\\" + time.ToString("yyyyMMdd");
                    // The name joins the time with milliseconds and then the millisecond count
                    // again; at 14:05:09.123 it becomes "140509123123".
                    string name = time.ToString("HHmmssfff") + time.Millisecond;

                    // Directory.CreateDirectory also builds any missing parent folders, so only
                    // the configured root string has to be valid.
                    if (!Directory.Exists(date))//不存在给文件夹创建
                    {
                        Directory.CreateDirectory(date);
                    }

                    // The .txt and .xlsx paths share the same folder and stem and differ only in
                    // extension, so both files of one request sit side by side.
                    string filePath = date + "\\" + name + ".txt";//以时间命名
                    string fileName = date + "\\" + name + ".xlsx";//以时间命名

                    // The thread gets the service address, both paths and the caller's criterion;
                    // this method does not wait for it or observe its failures.
                    ReportServiceToXlsThread thread = new ReportServiceToXlsThread(adress, filePath, fileName, obj);
                    thread.Start();
                    // The caller receives the full .xlsx path, with RetVal set to 1 and an empty
                    // FailMessage, as soon as the thread has been started.
                    data.Name = fileName;
                    response.Source = data;
                    response.RetVal = 1;
                    response.FailMessage = "";
                }
                return response;
            }
            catch (Exception e)
                
            {
                // Errors raised while preparing the folder or thread are logged and then rethrown
                // with their original stack trace.
                Logger.Write(e);
                throw;
            }
            finally
            {
                // The finally block runs on success, on the early return and on a rethrown error,
                // so a full collection follows every call.
                GC.Collect();
            }
        }

        /// <summary>
        ///  写入txt文件的方法
        /// 导出总站网点的内容 （处理时效明细报表）
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static void HasCompletedTheDetailedToExcel(IList<ReportDetailInfo> list, string filename)
        {
            // Opens the file in append mode, so repeated calls add rows after existing content
            // rather than replacing it; the text is encoded as GBK.
            using (StreamWriter sw = new StreamWriter(filename, true, Encoding.GetEncoding("GBK")))
            {
                try
                {
                    // Each record becomes one line of 29 tab-terminated fields followed by a
                    // newline, so each line ends in a tab just before the line break.
                    foreach (ReportDetailInfo info in list)
                    {
                        // The three nullable dates are written as yyyy-MM-dd or as an empty field,
                        // keeping the column count fixed when a date is absent.
                        string applyTime = info.ApplyDate != null ? ((DateTime)info.ApplyDate).ToString("yyyy-MM-dd") : "";//申请时间
                        string handOverTime = info.ArbitrageDate != null ? ((DateTime)info.ArbitrageDate).ToString("yyyy-MM-dd") : "";//确认完成时间
                        string ConfirmDate = info.ConfirmDate != null ? ((DateTime)info.ConfirmDate).ToString("yyyy-MM-dd") : "";
                        sw.Write(info.ApplyStateName + "\t");
                        sw.Write(applyTime + "\t");
                        sw.Write(info.ApplyStationId + "\t");
                        sw.Write(info.ApplyStationName + "\t");
                        sw.Write(info.ApplyStationDistrict + "\t");
                        // The waybill number is written with a leading apostrophe inside the field
                        // text.
                        sw.Write("'" + info.WaybillNo + "\t");
                        // Only the fields wrapped in strReplace have tabs and line breaks removed;
                        // the state name, station and waybill fields before this one are written
                        // as they are.
                        sw.Write(strReplace(info.GoodsName) + "\t");

                        // Amount, Worth and later Amercement are written through their default
                        // ToString, with no fixed format.
                        sw.Write(info.Amount + "\t");
                        sw.Write(info.Worth + "\t");
                        sw.Write(strReplace(info.SendStationId) + "\t");
                        sw.Write(strReplace(info.SendStationName) + "\t");
                        sw.Write(strReplace(info.SendStationDistrict) + "\t");

                        sw.Write(strReplace(info.DestinationId) + "\t");
                        sw.Write(strReplace(info.DestinationName) + "\t");
                        sw.Write(strReplace(info.DestinationDistrict) + "\t");
                        sw.Write(strReplace(info.LiabilityStationId) + "\t");
                        sw.Write(strReplace(info.LiabilityStationName) + "\t");

                        sw.Write(strReplace(info.LiabilityStationDistrict) + "\t");
                        sw.Write(strReplace(info.RewardPunish) + "\t");
                        sw.Write(strReplace(info.LiabilityDescription) + "\t");
                        sw.Write(info.Amercement + "\t");
                        sw.Write(handOverTime + "\t");
                        sw.Write(strReplace(info.ProcessRemark) + "\t");
                        sw.Write(strReplace(info.ApplyTypeName) + "\t");
                        sw.Write(strReplace(info.TransportType) + "\t");

                        sw.Write(ConfirmDate + "\t");
                        sw.Write(strReplace(info.LiabilityStateName) + "\t");
                        sw.Write(strReplace(info.ArbitrageUserName) + "\t");
                        sw.Write(strReplace(info.AccordingType) + "\t");
                        sw.Write(sw.NewLine);
                    }
                    // Rows reach the file on this flush; if an exception interrupts the loop, the
                    // rows written so far are still flushed when the writer closes in finally.
                    sw.Flush();
                }
                catch(Exception e)
                {
                    // A failure while writing rows is logged and not rethrown, so the caller sees
                    // a normal return even with a partial file.
                    Logger.Write(e);
                }
                finally
                {
                    sw.Close();
                }
            }
        }

        /// <summary>
        /// 去掉换行符
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        public static string strReplace(string content)
        {
            // Null and empty strings are returned unchanged; in the writer above a null then joins
            // with "\t" as an empty field.
            if (!String.IsNullOrEmpty(content))
            {
                // Removes every tab, carriage return and line feed without inserting a space, so
                // "a\tb\r\nc" becomes "abc".
                return Regex.Replace(content, "[\t\r\n]", "");
            }
            else
            {
                return content;
            }
        }

        /// <summary>
        /// The argument t is passed through unchanged to the DAO query.
        /// </summary>
        public string GetInsuredPayBillData(string str, int t)
        {
            // Invalid JSON makes JsonConvert throw here; the JSON text "null" yields a null
            // criterion that is handed on to the DAO.
            PageCriterion<InsuredApplyCriterion> criterion = JsonConvert.DeserializeObject<PageCriterion<InsuredApplyCriterion>>(str);
            PageData<InsuredApplyInfo> pageData = ProblemInsuredApplyDao.GetInsuredPayBillData(criterion, t);
            // Nulls are left out of the JSON and the text is indented, so absent fields do not
            // appear in the output.
            string jsonStr11 = JsonConvert.SerializeObject(pageData, Formatting.Indented, new JsonSerializerSettings() { NullValueHandling = NullValueHandling.Ignore });
            // The JSON text is handed to GzipServiceHelper.CompressString, and its result is what
            // the caller receives.
            return GzipServiceHelper.CompressString(jsonStr11);
        }

        public IList<InsuredApplyInfo> ExportInsuredPayBillFindPage(InsuredApplyCriterion obj)
        {
            return ProblemInsuredApplyDao.ExportInsuredPayBillFindPage(obj);
        }


        #region 激励报表
        public PageData<RewardReportInfo> GetSummaryData(PageCriterion<RewardReportCriterion> obj)
        {
            return RewardReportDao.GetSummaryData(obj);
        }

        /// <summary>
        /// Follows the same sequence as GetInsuredPayBillData: JSON text in, a DAO page query, then
        /// JSON without nulls passed through GzipServiceHelper.CompressString.
        /// </summary>
        public string GetDetailData(string str)
        {
            PageCriterion<RewardReportCriterion> obj = JsonConvert.DeserializeObject<PageCriterion<RewardReportCriterion>>(str);
            PageData<RewardReportInfo> pageData = RewardReportDao.GetDetailData(obj);
            string jsonStr11 = JsonConvert.SerializeObject(pageData, Formatting.Indented, new JsonSerializerSettings() { NullValueHandling = NullValueHandling.Ignore });
            return GzipServiceHelper.CompressString(jsonStr11);
        }

        public IList<RewardReportInfo> ExportSummaryData(RewardReportCriterion obj)
        {
            return RewardReportDao.ExportSummaryData(obj);
        }
        public PageData<RewardReportInfo> GetBeComplaintsData(PageCriterion<RewardReportCriterion> obj)
        {
            return RewardReportDao.GetBeComplaintsData(obj);
        }

        public IList<RewardReportInfo> ExportBeComplaintsData(RewardReportCriterion obj)
        {
            return RewardReportDao.ExportBeComplaintsData(obj);
        }

        /// <summary>
        /// Same JSON-in, string-out sequence as GetDetailData, using the be-complaints detail
        /// query.
        /// </summary>
        public string GetBeComplaintsDetailData(string str)
        {
            PageCriterion<RewardReportCriterion> obj = JsonConvert.DeserializeObject<PageCriterion<RewardReportCriterion>>(str);
            PageData<RewardReportInfo> pageData = RewardReportDao.GetBeComplaintsDetailData(obj);
            string jsonStr11 = JsonConvert.SerializeObject(pageData, Formatting.Indented, new JsonSerializerSettings() { NullValueHandling = NullValueHandling.Ignore });
            return GzipServiceHelper.CompressString(jsonStr11);
        }
        #endregion

        #region 驿站业务申请费结算统计报表
        public PageData<StationApplyStatisticsInfo> GetStationApplyData(PageCriterion<StationApplyStatisticsCriterion> obj)
        {
            return StationApplyStatisticsDao.GetStationApplyData(obj);
        }
        public IList<StationApplyStatisticsInfo> ExportStationApplyData(StationApplyStatisticsCriterion obj)
        {
            // The station-apply export reads its rows through the DAO method named
            // ExportSummaryData.
            return StationApplyStatisticsDao.ExportSummaryData(obj);
        }
        #endregion
    }
}
