/*
 * Serves report queries for transfer volume, appeals, handle time and work-order performance, and
 * reads export files in blocks. Most methods pass a criterion straight to a DAO. Each paged form
 * takes a PageCriterion and returns PageData, and its export twin takes the bare criterion and
 * returns the full list. Two queries come back as lists of dictionaries, and ToDataSet turns each
 * into a one-table DataSet. ReadFileBtyes with DownType.Default only reports the total length and
 * heartbeat. With DownType.Download it returns the block at the given offset, so a caller walks
 * the file by adding each returned Length to the offset.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.Dao;
using CRM.Service.ArbitrationOffice.IDao;
using NORRAREL.Framework.Data.DataAccess;
using NORRAREL.Framework.Data.Model;

namespace CRM.Service.ArbitrationOffice
{
    /// <summary>
    /// 报表服务：件量统计、异议申诉、工单处理时长与绩效统计、导出文件下载
    /// </summary>
    public partial class ReportService
    {
        private ITwoAppealDao twoAppealDao;

        private IHandleTimeStatisticsDao handleTimeStatisticsDao;

        protected ITwoAppealDao TwoAppealDao
        {
            // Created through DaoObjectFactory on first use and then cached;
            // HandleTimeStatisticsDao below follows the same pattern.
            get { return twoAppealDao ?? (twoAppealDao = DaoObjectFactory.Instance.CreateDao<ITwoAppealDao, TwoAppealDao>()); }
        }

        protected IHandleTimeStatisticsDao HandleTimeStatisticsDao
        {
            get { return handleTimeStatisticsDao ?? (handleTimeStatisticsDao = DaoObjectFactory.Instance.CreateDao<IHandleTimeStatisticsDao, HandleTimeStatisticsDao>()); }
        }

        /// <summary>
        /// 导出件量统计数据（单次记录）
        /// </summary>
        public IList<TransferRecordInfo> ExportSingleRecord(TransferRecordCriterion obj)
        {
            return ItransferRecordDao.Find(obj);
        }

        /// <summary>
        /// 件量统计查询数据（本月汇总）
        /// </summary>
        public PageData<TransferRecordInfo> GetSingleRecordCollect(PageCriterion<TransferRecordCriterion> criterion)
        {
            return ItransferRecordDao.FindCollectPage(criterion);
        }

        /// <summary>
        /// 导出件量统计数据（本月汇总）
        /// </summary>
        public IList<TransferRecordInfo> ExportSingleRecordCollect(TransferRecordCriterion obj)
        {
            return ItransferRecordDao.FindCollect(obj);
        }

        /// <summary>
        /// 查询有待办理的异议申诉数量
        /// </summary>
        public DataSet GetTwoAppealHandleInfo(TwoAppealHandleCriterion twoappealHandleCriterion)
        {
            // The DAO returns one dictionary per row, and ToDataSet builds the table's columns
            // from the dictionary keys.
            return ToDataSet(TwoAppealDao.FindHandleInfo(twoappealHandleCriterion));
        }

        /// <summary>
        /// 查询异议申诉处理详情报表
        /// </summary>
        public PageData<TwoAppealHandleDetails> GetAppealDetails(PageCriterion<TwoAppealHandleDetailsCriterion> obj)
        {
            // Paged form of the details report; ExportTwoAppealHandleDetailsReport returns the
            // same rows without paging.
            return TwoAppealDao.FindHandleDetailsPage(obj);
        }

        /// <summary>
        /// 导出异议申诉处理详情报表
        /// </summary>
        public IList<TwoAppealHandleDetails> ExportTwoAppealHandleDetailsReport(TwoAppealHandleDetailsCriterion obj)
        {
            return TwoAppealDao.FindHandleDetails(obj);
        }

        /// <summary>
        /// 查询工单统计报表
        /// </summary>
        public DataSet GetWorkOrderStatistical(ProblemApplyCriterion problemApplyCriterion)
        {
            return ToDataSet(IproblemApplyDao.GetWorkOrderStatistical(problemApplyCriterion));
        }

        /// <summary>
        /// 查询工单处理时长统计
        /// </summary>
        public PageData<HandleTimeStatisticsInfo> GetHandleTimeStatisticsInfo(PageCriterion<HandleTimeStatisticsCriterion> obj)
        {
            // The handle-time, collect and performance reports below each come as a paged query
            // plus an unpaged _Export variant that takes the same criterion.
            return HandleTimeStatisticsDao.FindHandleTimePage(obj);
        }

        /// <summary>
        /// 工单处理时长统计-导出
        /// </summary>
        public IList<HandleTimeStatisticsInfo> GetHandleTimeStatisticsInfo_Export(HandleTimeStatisticsCriterion obj)
        {
            return HandleTimeStatisticsDao.FindHandleTime(obj);
        }

        /// <summary>
        /// 网点汇总统计
        /// </summary>
        public PageData<HandleTimeStatisticsInfo> GetHandleTimeCollectInfo(PageCriterion<HandleTimeStatisticsCriterion> obj)
        {
            return HandleTimeStatisticsDao.FindHandleTimeCollectPage(obj);
        }

        /// <summary>
        /// 网点汇总统计 导出
        /// </summary>
        public IList<HandleTimeStatisticsInfo> GetHandleTimeCollectInfo_Export(HandleTimeStatisticsCriterion obj)
        {
            return HandleTimeStatisticsDao.FindHandleTimeCollect(obj);
        }

        /// <summary>
        /// 工单绩效统计
        /// </summary>
        public PageData<HandleTimeStatisticsInfo> GetWorkOrderPerformanceInfo(PageCriterion<HandleTimeStatisticsCriterion> obj)
        {
            return HandleTimeStatisticsDao.FindWorkOrderPerformancePage(obj);
        }

        /// <summary>
        /// 工单绩效统计 导出
        /// </summary>
        public IList<HandleTimeStatisticsInfo> GetWorkOrderPerformanceInfo_Export(HandleTimeStatisticsCriterion obj)
        {
            return HandleTimeStatisticsDao.FindWorkOrderPerformance(obj);
        }

        /// <summary>
        /// 读取导出文件（LocalExpress 目录下）从 offset 起的一段（appSettings ReadFilePart KB）；
        /// DownType.Default 只检测文件，返回总长度和心跳间隔（秒）
        /// </summary>
        public ResponseMessage<ExportReporInfo> ReadFileBtyes(string fileName, long offset, DownType type)
        {
            int heartbeat;
            // A missing or non-numeric HeartBeatSeconds setting falls back to 60 seconds.
            if (!int.TryParse(ConfigurationManager.AppSettings["HeartBeatSeconds"], out heartbeat))
            {
                heartbeat = 60;
            }
            // Data starts as an empty array, so a Default call or a refused request still returns
            // a non-null buffer.
            ExportReporInfo reporInfo = new ExportReporInfo { Heartbeat = heartbeat, TypeMode = type, Name = fileName, Data = new byte[0] };
            // The response starts as success with RetVal 1, and only the existence check below
            // switches it to -1.
            ResponseMessage<ExportReporInfo> response = new ResponseMessage<ExportReporInfo> { Source = reporInfo, RetVal = 1, FailMessage = "成功" };
            string root = ConfigurationManager.AppSettings["LocalExpress"];
            // The request is refused in three cases: either name is empty, the full path of
            // fileName does not start with the full path of the LocalExpress directory (ignoring
            // case), or the file is missing. For example, with root D:\exports, the name
            // D:\other\a.xls fails the prefix test. Path.GetFullPath resolves a relative fileName
            // against the process's current directory.
            if (string.IsNullOrEmpty(fileName) || string.IsNullOrEmpty(root)
                || !Path.GetFullPath(fileName).StartsWith(Path.GetFullPath(root), StringComparison.OrdinalIgnoreCase) || !File.Exists(fileName))
            {
                response.RetVal = -1;
                response.FailMessage = "文件不存在！";
                return response;
            }
            // TotalLength is filled in for every accepted request, in both modes.
            reporInfo.TotalLength = new FileInfo(fileName).Length;
            if (type == DownType.Download)
            {
                // The block size is ReadFilePart kilobytes, so a value of 512 gives a 524288-byte
                // buffer. A missing setting converts to 0 and gives an empty block, and a
                // non-numeric one throws FormatException.
                byte[] buffer = new byte[Convert.ToInt32(ConfigurationManager.AppSettings["ReadFilePart"]) * 1024];
                using (FileStream fs = File.OpenRead(fileName))
                {
                    // FileStream allows a seek past the end of the file; the Read that follows
                    // then returns 0.
                    fs.Seek(offset, SeekOrigin.Begin);
                    // Length counts the bytes that were actually read. For example, with 1000
                    // bytes left and a 1024-byte buffer, Length is 1000.
                    reporInfo.Length = fs.Read(buffer, 0, buffer.Length);
                }
                // The whole buffer is returned, so the caller must use only its first Length
                // bytes.
                reporInfo.Data = buffer;
            }
            return response;
        }

        /// <summary>
        /// 每行一个字段名到值的字典转为一个表的 DataSet
        /// </summary>
        private static DataSet ToDataSet(IList<IDictionary> rows)
        {
            // Columns are created as keys are first seen. Rows with different key sets therefore
            // widen the table, and cells a row does not supply stay DBNull.
            DataTable table = new DataTable();
            // An empty row list yields a DataSet with one table that has no columns and no rows.
            foreach (IDictionary row in rows)
            {
                DataRow dataRow = table.NewRow();
                foreach (DictionaryEntry field in row)
                {
                    string column = Convert.ToString(field.Key);
                    if (!table.Columns.Contains(column))
                    {
                        // A column's type comes from the first value seen for that key, and a null
                        // or DBNull first value makes it an object column. Later values for that
                        // key must fit this type.
                        table.Columns.Add(column, field.Value == null || field.Value is DBNull ? typeof(object) : field.Value.GetType());
                    }
                    // Null values are stored as DBNull.Value.
                    dataRow[column] = field.Value ?? DBNull.Value;
                }
                table.Rows.Add(dataRow);
            }
            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(table);
            return dataSet;
        }
    }
}
