/*
 * Extends the problem service with station-admin and employee queries, worry-free item handling,
 * reminders, recordings, notice-file download, and batch reject and revoke. Several public methods
 * are second entry names that forward to an existing method of the same service. The JSON entry
 * points deserialize the request, answer missing keys with ParameterError and wrap the result with
 * SetResponseMessageString. The batch operations find problems by waybill number or by criterion.
 * They then reuse one caller-supplied ProblemApplyInfo and HistoryProcessInfo, stamping each
 * problem's Id and a fresh history Id before every write.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using CRM.Service.ArbitrationOffice.Contract;
using IBatisNet.DataAccess;
using Newtonsoft.Json;
using NORRAREL.Framework.Data.DataAccess;
using NORRAREL.Framework.Data.Model;

namespace CRM.Service.ArbitrationOffice
{
    /// <summary>
    /// 问题件服务：网点管理员与工号的查询、批量驳回和撤销、无忧件、提醒、录音、文件
    /// </summary>
    public partial class ArbitrationProblemService
    {
        /// <summary>
        /// 问题件申请单信息查询（工号角色不为站点管理员的）
        /// </summary>
        public PageData<ProblemApplyInfo> ProblemApplyFindPage_Employee(PageCriterion<ProblemApplyCriterion> obj)
        {
            // Employees use the common paged query; only station admins go through the SHG
            // statement below.
            return ProblemApplyFindPage(obj);
        }

        /// <summary>
        /// 问题件申请单信息查询（工号角色为站点管理员的）
        /// </summary>
        public PageData<ProblemApplyInfo> ProblemApplyFindPage_SHG(PageCriterion<ProblemApplyCriterion> obj)
        {
            return IproblemApplyDao.ProblemApplyFindPageSHG(obj);
        }

        /// <summary>
        /// 导出——工作量统计用的（工号角色为站点管理员的）
        /// </summary>
        public IList<ProblemApplyInfo> ProblemApplyFindPageSHG_Export(ProblemApplyCriterion obj)
        {
            return IproblemApplyDao.ProblemApplyFindPageSHGExport(obj);
        }

        /// <summary>
        /// 网点的问题件查询（JSON 请求，与 ProblemApplyFindPageString 相同）
        /// </summary>
        public string ProblemApplyFindPageStringStation(string obj)
        {
            return ProblemApplyFindPageString(obj);
        }

        /// <summary>
        /// 根据Id查询问题件信息
        /// </summary>
        public ProblemApplyInfo GetById(string problemId)
        {
            return IproblemApplyDao.GetById(problemId);
        }

        /// <summary>
        /// 更改推送状态为1
        /// </summary>
        public int UpdateReferListByTime(ProblemApplyCriterion ProblemCriterion)
        {
            // Returns the number of rows whose push flag was set.
            return IproblemApplyDao.UpdateReferListByTime(ProblemCriterion);
        }

        /// <summary>
        /// 插入分单缓存表，返回插入的条数
        /// </summary>
        public int InsertAutomaticTemp()
        {
            // Returns the number of rows copied into the cache table.
            return IautomaticTempDao.InsertAutomaticTemp();
        }

        /// <summary>
        /// 查询接件员处理信息
        /// </summary>
        public IList<HistoryReportInfo> HistoryReportFindWorry(string applyId)
        {
            return IhistoryReportDao.HistoryReportFindWorry(applyId);
        }

        /// <summary>
        /// 工号责任明细查询（表头用，与 FindForEmployeeString 相同）
        /// </summary>
        public string FindForEmployeeStringHead(string str)
        {
            return FindForEmployeeString(str);
        }

        /// <summary>
        /// 工号责任明细导出
        /// </summary>
        public IList<LiabilitysEmployeeInfo> FindForEmployeeExport(LiabilitysCriterion obj)
        {
            return IliabilitysDao.FindForEmployeeExport(obj);
        }

        /// <summary>
        /// 保存仲裁（新请求入口，与 SaveArbitrationString 相同）
        /// </summary>
        public string SaveArbitrationStringNew(string temp)
        {
            return SaveArbitrationString(temp);
        }

        /// <summary>
        /// 修改问题件（新请求入口，与 UpdateAReportString 相同）
        /// </summary>
        public string UpdateAReportStringNew(string request, string UpdateType)
        {
            return UpdateAReportString(request);
        }

        /// <summary>
        /// 加载提醒信息
        /// </summary>
        public IList<RemindInfo> SelectRemindInfo(string remindtype)
        {
            return IproblemApplyDao.SelectRemindInfo(remindtype);
        }

        /// <summary>
        /// 查询录音信息
        /// </summary>
        public IList<RecordingsUploadInfo> GetRecordingsByApplyId(string ApplyId)
        {
            return IproblemApplyDao.GetRecordingsByApplyId(ApplyId);
        }

        /// <summary>
        /// 无忧件查询
        /// </summary>
        public IList<ProblemApplyInfo> FindWorryInfo(ProblemApplyCriterion obj)
        {
            return IproblemApplyDao.FindWorryInfo(obj);
        }

        /// <summary>
        /// 无忧件修改
        /// </summary>
        public int UpdateWorryInfo(ProblemApplyInfo obj)
        {
            return IproblemApplyDao.UpdateWorryInfo(obj);
        }

        /// <summary>
        /// 无忧件修改（JSON 请求），结果封装在 ResponseBase 里
        /// </summary>
        public string UpdateWorryReportStringNew(string request)
        {
            ProblemApplyInfo info = JsonConvert.DeserializeObject<ProblemApplyInfo>(request);
            // An Id is required because the update is keyed on it. A missing Id or a JSON null
            // returns ParameterError without touching data.
            if (info == null || string.IsNullOrEmpty(info.Id))
            {
                return SetResponseMessageString<ProblemApplyInfo>(RetvalState.ParameterError, null);
            }
            // Zero affected rows means no problem has that Id and is reported as DataNotExist. The
            // deserialized info is echoed back in either case.
            return SetResponseMessageString(UpdateWorryInfo(info) > 0 ? RetvalState.Success : RetvalState.DataNotExist, info);
        }

        /// <summary>
        /// 外部系统录入问题件（JSON 请求），返回带问题件的 ResponseMessage
        /// </summary>
        public string InsertProblemApplyByIxleTec(string request)
        {
            ProblemApplyInfo info = JsonConvert.DeserializeObject<ProblemApplyInfo>(request);
            // WaybillNo is the only field checked; all other fields are stored as sent.
            if (info == null || string.IsNullOrEmpty(info.WaybillNo))
            {
                return SetResponseMessageString<ProblemApplyInfo>(RetvalState.ParameterError, null);
            }
            // The server assigns a new GUID Id and the current local time, overwriting any Id or
            // ApplyDate the caller sent.
            info.Id = Guid.NewGuid().ToString();
            info.ApplyDate = DateTime.Now;
            IproblemApplyDao.InsertProblemApplyInfo(info);
            return SetResponseMessageString(RetvalState.Success, info);
        }

        /// <summary>
        /// 根据文件名获取文件数据流（通知文件目录 NoticeFilePath 下的文件）
        /// </summary>
        public ResponseMessage<byte[]> GetFileByteData(string filename)
        {
            string basePath = ConfigurationManager.AppSettings["NoticeFilePath"];
            // The path is plain concatenation, so NoticeFilePath must end with a directory
            // separator. For example, "notice/" plus "a.pdf" gives "notice/a.pdf".
            string path = basePath + filename;
            var result = new ResponseMessage<byte[]>();
            // An empty name, a path that IsUnderBasePath rejects, or a missing file all give the
            // same DataNotExist result with no bytes.
            if (string.IsNullOrEmpty(filename) || !IsUnderBasePath(basePath, path) || !File.Exists(path))
            {
                result.RetVal = (int)RetvalState.DataNotExist;
                result.FailMessage = ArbitrationOfficeCommonCache.DictionaryRetvalState[result.RetVal];
                return result;
            }
            // The whole file is read into memory in one call.
            result.Source = File.ReadAllBytes(path);
            result.RetVal = (int)RetvalState.Success;
            // FailMessage is filled even on success, from the same code-to-text dictionary.
            result.FailMessage = ArbitrationOfficeCommonCache.DictionaryRetvalState[result.RetVal];
            return result;
        }

        /// <summary>
        /// 批量处理问题件驳回：运单号下未撤销的问题件逐个驳回并记录处理日志
        /// </summary>
        public ResponseBase BatchHandleProblemApplyReject(ProblemApplyInfo problemApplyInfo, string[] waybillInfos, BatchHandleInfo batchhandleinfo, HistoryProcessInfo historyProcessInfo)
        {
            // The rejects and history rows for all waybills share one transaction, so one failure
            // undoes the whole batch.
            IDalSession session = DaoManageFactory.CreateInstance().BeginTransaction();
            try
            {
                foreach (string waybillNo in waybillInfos)
                {
                    // Only problems not yet revoked are rejected; a waybill with none is skipped
                    // silently.
                    foreach (ProblemApplyInfo problem in IproblemApplyDao.GetByWaybillNoNotRevoke(waybillNo))
                    {
                        // The same problemApplyInfo is reused for every problem, so after the call
                        // it carries the last rejected problem's Id.
                        problemApplyInfo.Id = problem.Id;
                        IproblemApplyDao.ArbitrageRejectUpdate(problemApplyInfo);
                        // Each history row gets a fresh Id and is linked to the current problem,
                        // but otherwise repeats the caller's content.
                        historyProcessInfo.Id = Guid.NewGuid().ToString();
                        historyProcessInfo.ApplyId = problem.Id;
                        IhistoryProcessDao.InsertHistoryProcessInfo(historyProcessInfo);
                    }
                }
                session.CommitTransaction();
            }
            catch
            {
                session.RollBackTransaction();
                // The exception is rethrown after rollback, so the success response below is
                // returned only after a commit.
                throw;
            }
            return new ResponseBase { RetVal = (int)RetvalState.Success, FailMessage = ArbitrationOfficeCommonCache.DictionaryRetvalState[(int)RetvalState.Success] };
        }

        /// <summary>
        /// 批量撤销：运单号下未撤销的问题件逐个撤销，返回撤销的条数
        /// </summary>
        public int BatchRevoke(ProblemApplyInfo applyInfo, string[] WaybillNo, HistoryProcessInfo HistoryInfo, BatchHandleInfo HandleInfo)
        {
            List<ProblemApplyInfo> problems = new List<ProblemApplyInfo>();
            foreach (string waybillNo in WaybillNo)
            {
                // Problems from all waybills are collected before any revoke. A waybill number
                // listed twice contributes its problems twice.
                problems.AddRange(IproblemApplyDao.GetByWaybillNoNotRevoke(waybillNo));
            }
            return BatchRevoke(applyInfo, HistoryInfo, problems);
        }

        /// <summary>
        /// 批量撤销网点管理员用的，从网点管理员处撤销：选中的问题件，没有选中时按条件查询
        /// </summary>
        public int BatchRevoke_SHG(ProblemApplyInfo applyInfo, ProblemApplyCriterion problemApplyCriterion, HistoryProcessInfo HistoryInfo, BatchHandleInfo HandleInfo, IList<ProblemApplyInfo> proinfoList)
        {
            // A non-empty selection takes precedence. A null or empty selection falls back to
            // every problem matching the criterion, found through the export query.
            IList<ProblemApplyInfo> problems = proinfoList != null && proinfoList.Count > 0 ? proinfoList : IproblemApplyDao.ProblemApplyFindPageSHGExport(problemApplyCriterion);
            return BatchRevoke(applyInfo, HistoryInfo, problems);
        }

        /// <summary>
        /// Shared by both public revoke paths; it opens no transaction of its own.
        /// </summary>
        private int BatchRevoke(ProblemApplyInfo applyInfo, HistoryProcessInfo historyInfo, IList<ProblemApplyInfo> problems)
        {
            foreach (ProblemApplyInfo problem in problems)
            {
                applyInfo.Id = problem.Id;
                historyInfo.Id = Guid.NewGuid().ToString();
                historyInfo.ApplyId = problem.Id;
                // HistoryRevoke receives both the stamped request objects and the original problem
                // row.
                HistoryRevoke(applyInfo, historyInfo, problem);
            }
            // Returns the count of problems handed in. For example, 3 waybills with 2 open
            // problems each return 6.
            return problems.Count;
        }
    }
}
