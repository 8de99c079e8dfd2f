/*
 * Runs the arbitration office's side of problem applications on waybills: paged and exported
 * searches, filing and editing an application, arbitration rulings that create reward or
 * punishment (liability) rows, station replies and appeals, revocations, payment records, notice
 * files and home page counters. The constructor builds one DAO per table, and most write methods
 * open a transaction from DaoManageFactory, call several DAOs in a fixed order, then commit, or
 * roll back when an exception escapes. Before writing, several methods reload the stored row and
 * compare its State with the caller's earlier copy, so a concurrent change returns a RetvalState
 * code instead of overwriting. The string-based methods take JSON requests and return JSON, often
 * gzip-compressed through GzipServiceHelper, with messages looked up in
 * ArbitrationOfficeCommonCache. Pictures are either posted to a remote file service, when the
 * IsOSS setting is "true", or written under a dated folder of LocalSavePath.
 */
using C5.Common;
using C5.CRM.Service.Common;
using C5.Mdm.Service.Contract;
using C5.Mdm.Service.Service;
using CRM.Service.ArbitrationOffice.Contract.IService;
using CRM.Service.ArbitrationOffice.IDao;
using CRM.Service.ArbitrationOffice.Contract;
using IBatisNet.Common;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Data.DataAccess;
using NORRAREL.Framework.Data.Model;
using NORRAREL.SecurityCenter.Core;

namespace CRM.Service.ArbitrationOffice
{
    /// <summary>
    /// 仲裁处业务接口
    /// </summary>
    public partial class ArbitrationProblemService : IArbitrationProblemService
    {
        /// <summary>
        /// 仲裁处DAO操作
        /// </summary>
        protected IProblemApplyDao IproblemApplyDao { set; get; }

        /// <summary>
        /// 仲裁处流转记录DAO操作
        /// </summary>
        protected IHistoryReportDao IhistoryReportDao { set; get; }

        /// <summary>
        /// 仲裁处：处理跟踪DAO操作
        /// </summary>
        protected ILiabilitysDao IliabilitysDao { set; get; }

        /// <summary>
        /// 仲裁处：处理流转DAO操作
        /// </summary>
        protected IHistoryProcessDao IhistoryProcessDao { set; get; }

        /// <summary>
        /// 网点回复处理DAO操作
        /// </summary>
        protected ILiabilityReplyDao LiabilityReplyDao { set; get; }

        /// <summary>
        /// 通过数据BEAN
        /// </summary>
        protected IDataAccessBase DataAccessBase { set; get; }

        /// <summary>
        /// 仲裁方赔款明细数据库操作
        /// </summary>
        protected IProblemPayDao IproblemPayDao { set; get; }

        /// <summary>
        /// 网点回复处理图片DAO操作
        /// </summary>
        protected ILiabilityReplyPicDao LiabilityReplyPicDao { set; get; }

        /// <summary>
        /// 全自动临时表DAO操作
        /// </summary>
        protected IAutomaticTempDao IautomaticTempDao { set; get; }

        /// <summary>
        /// 一类件问题图片DAO操作
        /// </summary>
        protected IProblemApplyPicDao ProblemApplyPicDao { set; get; }

        /// <summary>
        /// 一类件问题反馈数据库操作
        /// </summary>
        protected IProblemApplyRemarkDao IproblemApplyRemarkDao { set; get; }

        /// <summary>
        /// 全自动配置表数据库访问接口
        /// </summary>
        protected IAutomaticBaseDao IautomaticBaseDao { set; get; }

        /// <summary>
        /// 数据字典
        /// </summary>
        protected IDictDao DictDao { set; get; }

        /// <summary>
        /// 问题代投保要情数据库操作
        /// </summary>
        protected IProblemInsuredApplyDao ProblemInsuredApplyDao { set; get; }

        /// <summary>
        /// 通知文件DAO操作
        /// </summary>
        protected INoticeFileDao NoticeFileDao { set; get; }

        /// <summary>
        /// 异常表DAO操作
        /// </summary>
        protected IExceptionDao IExceptionDao { set; get; }

        /// <summary>
        /// 连接大通主干打开的标志位
        /// </summary>
        private bool IsImpersonated { set; get; }
        
        /// <summary>
        /// 创建DAO操作对象
        /// </summary>
        public ArbitrationProblemService()
        {
            // RedirectDomain must hold at least three comma-separated parts, which are passed in
            // order to ImpersonateValidUser; a missing key makes Split throw
            // NullReferenceException, and fewer than three parts throw IndexOutOfRangeException,
            // in both cases before any DAO is created.
            string sec = System.Configuration.ConfigurationManager.AppSettings["RedirectDomain"];
            var userInfo = sec.Split(new char[] { ',' });
            // The flag is set only when ImpersonateValidUser reports success; a failed attempt
            // does not stop construction, and the DAOs below are still created.
            if (!IsImpersonated)
            {
                //只需要连接大通一次即可
                if (ValidUserHelper.ImpersonateValidUser(userInfo[0], userInfo[1], userInfo[2]))
                {
                    // Recorded per instance, since IsImpersonated is an ordinary instance
                    // property.
                    IsImpersonated = true;
                }
            }
            // Every DAO property is filled here from the shared DaoObjectFactory by pairing an
            // interface with its concrete type; the service methods call these properties without
            // null checks, so each one has to be created for the rest of the class to work.
            IproblemApplyDao = DaoObjectFactory.Instance.CreateDao<IProblemApplyDao, Dao.ProblemApplyDao>();
            IhistoryReportDao = DaoObjectFactory.Instance.CreateDao<IHistoryReportDao, Dao.HistoryReportDao>();
            IliabilitysDao = DaoObjectFactory.Instance.CreateDao<ILiabilitysDao, Dao.LiabilitysDao>();
            IhistoryProcessDao = DaoObjectFactory.Instance.CreateDao<IHistoryProcessDao, Dao.HistoryProcessDao>();
            IproblemPayDao = DaoObjectFactory.Instance.CreateDao<IProblemPayDao, Dao.ProblemPayDao>();
            LiabilityReplyDao = DaoObjectFactory.Instance.CreateDao<ILiabilityReplyDao, Dao.LiabilityReplyDao>();
            // DataAccessBase is the one DAO built from the framework's own class rather than a
            // type from the Dao namespace.
            DataAccessBase = DaoObjectFactory.Instance.CreateDao<IDataAccessBase, DataAccessBase>();
            LiabilityReplyPicDao = DaoObjectFactory.Instance.CreateDao<ILiabilityReplyPicDao, Dao.LiabilityReplyPicDao>();
            IautomaticTempDao = DaoObjectFactory.Instance.CreateDao<IAutomaticTempDao, Dao.AutomaticTempDao>();
            ProblemApplyPicDao = DaoObjectFactory.Instance.CreateDao<IProblemApplyPicDao, Dao.ProblemApplyPicDao>();
            IproblemApplyRemarkDao = DaoObjectFactory.Instance.CreateDao<IProblemApplyRemarkDao, Dao.ProblemApplyRemarkDao>();
            IautomaticBaseDao = DaoObjectFactory.Instance.CreateDao<IAutomaticBaseDao, Dao.AutomaticBaseDao>();
            DictDao = DaoObjectFactory.Instance.CreateDao<IDictDao, Dao.DictDao>();
            ProblemInsuredApplyDao = DaoObjectFactory.Instance.CreateDao<IProblemInsuredApplyDao, Dao.ProblemInsuredApplyDao>();
            NoticeFileDao = DaoObjectFactory.Instance.CreateDao<INoticeFileDao, Dao.NoticeFileDao>();
            IExceptionDao = DaoObjectFactory.Instance.CreateDao<IExceptionDao, Dao.ExceptionDao>();
        }

        /// <summary>
        /// 按条件查询仲裁处我可见
        /// </summary>
        /// <param name="obj">装入查询条件</param>
        /// <returns>查询结果</returns>
        public PageData<ProblemApplyInfo> ProblemApplyFindPage(PageCriterion<ProblemApplyCriterion> obj)
        {
            Logger.Write("仲裁处：问题件处理查询（仲裁人）");

            // StartTime is the configured start of insured handling; Convert.ToDateTime turns a
            // missing key (null) into DateTime.MinValue and throws FormatException on text it
            // cannot parse, so a bad value stops the search.
            DateTime time = Convert.ToDateTime(ConfigurationManager.AppSettings["StartTime"]);
            // Each level is checked separately, so a null request or null Criterion skips the
            // adjustments and goes straight to the DAO unchanged.
            if(obj!=null)
            {
                if(obj.Criterion!=null)
                {
                    // A waybill search by a BRANCH user narrows the filter: unless both confirm
                    // dates are given, the criterion is rebuilt with only WaybillNo and
                    // ApplyerStationId, so every other filter on Criterion is dropped while the
                    // paging fields on obj stay.
                    if(!string.IsNullOrEmpty(obj.Criterion.WaybillNo))
                    {
                        //查询网点权限
                        if (AuthManager.AuthUserInfo.StationType == StationType.BRANCH)
                        {
                            // Example: a branch user sends a waybill number with only
                            // ConfirmDateStartTime set; one of the two HasValue tests fails, so
                            // the criterion is replaced and the start date is ignored.
                            if (!obj.Criterion.ConfirmDateStartTime.HasValue || !obj.Criterion.ConfirmDateEndTime.HasValue)
                            {
                                // ApplyerStationId is copied from the incoming criterion as the
                                // caller sent it; nothing here checks it against the logged-in
                                // user.
                                obj.Criterion = new ProblemApplyCriterion()
                                {
                                    WaybillNo=obj.Criterion.WaybillNo,
                                    ApplyerStationId = obj.Criterion.ApplyerStationId//这个id是登陆者id
                                };
                            }
                        }
                    }
                    else
                    {
                        // Without a waybill number, an insurance search (IsInsurance compared with
                        // the exact, case-sensitive text "true") cannot start earlier than the
                        // configured StartTime.
                        if(obj.Criterion.IsInsurance!=null&&obj.Criterion.IsInsurance.Equals("true"))
                        {
                            // Example: a caller asking from a day before the configured start has
                            // StartTime moved forward to the configured start; a later start is
                            // left alone.
                            if (time > obj.Criterion.StartTime)
                            {
                                obj.Criterion.StartTime = time;
                            }
                        }
                        
                    }
                }
            }

            // The possibly adjusted criterion is passed on even when obj is null, so the DAO
            // decides how to treat an empty request.
            PageData<ProblemApplyInfo> source = IproblemApplyDao.ProblemApplyFindPage(obj);

            // Rows are stamped only when the page reports at least one record; a null result or
            // TotalRecords of zero is returned as it is.
            if (source != null && source.TotalRecords > 0)
            {
                // Every returned row gets the same configured start in InsuredStartDate,
                // overwriting whatever the DAO loaded.
                foreach (ProblemApplyInfo info in source.DataBody)
                {
                    info.InsuredStartDate = time;
                }
            }
            return source;
        }

        /// <summary>
        /// 查询奖罚表，导出
        /// </summary>
        /// <param name="criterion">查询条件信息</param>
        /// <returns>奖罚表信息列表</returns>
        public IList<LiabilitysInfo> ExportRewardPunish(LiabilitysCriterion criterion)
        {
            // Pass-through to the liability DAO; the criterion is not changed here.
            return IliabilitysDao.ExportRewardPunish(criterion);
        }

        #region 审核(仲裁处)
        /// <summary>
        /// 获得区域名称ID
        /// </summary>
        /// <param name="obj">查询条件</param>
        /// <returns>查询结果</returns>
        public ProblemApplyInfo GetDistrict(ProblemApplyCriterion obj)
        {
            // These three literals are compared with obj.ApplyType below; each local name holds
            // one code.
            int newPickup = 2004;
            int newProblem = 2002;
            int insuredApply = 974;
            // A department of "营业部" wins over every other rule, including the ApplyType shortcut,
            // and goes straight to the DAO lookup.
            if (obj.Department == "营业部")
            {
                return IproblemApplyDao.GetDistrict(obj);
            }
            // For any of the three ApplyType codes no DAO is used: the result is a fresh
            // ProblemApplyInfo with only DistrictId, DistrictName and DealDepartmentId filled from
            // the DistrictId, DistrictName and DepartmentIDBaoquan settings.
            if (obj.ApplyType == newPickup || obj.ApplyType == newProblem || obj.ApplyType == insuredApply)
            {
                ProblemApplyInfo infos = new ProblemApplyInfo();
                string district = ConfigurationManager.AppSettings["DistrictId"];
                string name = ConfigurationManager.AppSettings["DistrictName"];
                string dealDepartmentId = ConfigurationManager.AppSettings["DepartmentIDBaoquan"];
                infos.DistrictId = district;
                infos.DistrictName = name;
                infos.DealDepartmentId = dealDepartmentId;

                return infos;
            }
            // AutomaticAssign picks the lookup: "1" tries GetConfigure first and falls back to
            // GetDistrict when it returns null; "0" uses GetConfigure only and may return null;
            // any other value, including a missing key, uses GetDistrict.
            var auto = ConfigurationManager.AppSettings["AutomaticAssign"];
            if (auto == "1")
            {
                ProblemApplyInfo apply = IproblemApplyDao.GetConfigure(obj);
                if (apply != null)
                {
                    return apply;
                }
                return IproblemApplyDao.GetDistrict(obj);
            }
            else if (auto == "0")
            {
                return IproblemApplyDao.GetConfigure(obj);
            }
            else
            {
                return IproblemApplyDao.GetDistrict(obj);
            }
        }

        /// <summary>
        /// 修改问题件
        /// </summary>
        /// <param name="problemApplyInfo">问题件修改信息</param>
        /// <param name="automaticBaseInfo">全自动配置表信息</param>
        public void DistrictUpdate(ProblemApplyInfo problemApplyInfo, AutomaticBaseInfo automaticBaseInfo)
        {
            // The application update and the quota change commit together; if either throws, both
            // are rolled back and the exception is rethrown to the caller.
            IDalSession session = DaoManageFactory.CreateInstance().BeginTransaction();
            try
            {
                IproblemApplyDao.DistrictUpdate(problemApplyInfo);
                // automaticBaseInfo must not be null; the quota row is touched only when it names
                // a user, otherwise only the application is updated.
                if (!string.IsNullOrEmpty(automaticBaseInfo.UserCode))
                {
                    IautomaticBaseDao.UpdateExistQuota(automaticBaseInfo);
                }
                session.CommitTransaction();
            }
            catch
            {
                session.RollBackTransaction();
                throw;
            }
        }


        /// <summary>
        /// 一类件问题反馈
        /// </summary>
        /// <param name="obj">单日维护信息</param>
        public void InsertRemark(ProblemApplyRemarkInfo obj)
        {
            // The remark row and the copy of its text onto the application are written in one
            // transaction, so they cannot drift apart.
            IDalSession session = DaoManageFactory.CreateInstance().BeginTransaction();
            try
            {
                IproblemApplyRemarkDao.InsertRemark(obj);

                // Only Id and ProcessRemark are set on this object; it carries the newest remark
                // onto the application row through ProcessRemarkUpdate.
                ProblemApplyInfo info = new ProblemApplyInfo();
                info.Id = obj.ApplyId;
                info.ProcessRemark = obj.ProcessRemark;

                IproblemApplyDao.ProcessRemarkUpdate(info);
                session.CommitTransaction();
            }
            catch
            {
                session.RollBackTransaction();
                throw;
            }
        }

        /// <summary>
        /// 更新是否有存在最新反馈
        /// </summary>
        /// <param name="obj">单日维护信息</param>
        public int UpdateRemarkTag(ProblemApplyRemarkInfo obj)
        {
            // Returns the DAO's integer result unchanged; no transaction is opened for this single
            // update.
            return IproblemApplyRemarkDao.UpdateRemarkTag(obj);
        }

        /// <summary>
        /// 驳回
        /// </summary>
        /// <param name="problemApplyInfo">修改的信息</param>
        /// <param name="historyProcessInfo">履历表单信息</param>
        /// <param name="automaticBaseInfo">全自动配置表实体</param>
        /// <param name="oldInfo">原来的信息</param>
        /// <returns>返回状态及错误信息</returns>
        public ResponseBase RejectReport(ProblemApplyInfo problemApplyInfo, HistoryProcessInfo historyProcessInfo, AutomaticBaseInfo automaticBaseInfo, 
            ProblemApplyInfo oldInfo)
        {
            // The checks below return early without opening a transaction, so a refused rejection
            // writes nothing.
            ResponseBase result = new ResponseBase();
            //校验状态是否更改
            IList<ProblemApplyInfo> aByWaybillNoNot = IproblemApplyDao.GetByWaybillNoNotRevoke(oldInfo.WaybillNo);
            // A null list means no non-revoked application exists for the waybill; an empty list
            // passes this check and the [0] index below then throws ArgumentOutOfRangeException.
            if (aByWaybillNoNot == null)
            {
                result.RetVal = (int)RetvalState.NotData;
                result.FailMessage = ArbitrationOfficeCommonCache.DictionaryRetvalState[result.RetVal];
                return result;
            }
            // Only the first returned row is compared with the state the caller loaded; if another
            // user has moved the application on since then, DataUpdate is returned and nothing is
            // written.
            if (aByWaybillNoNot[0].State != oldInfo.State)
            {
                result.RetVal = (int)RetvalState.DataUpdate;
                result.FailMessage = ArbitrationOfficeCommonCache.DictionaryRetvalState[result.RetVal];
                return result;
            }

            // An insured-apply record with the same Id blocks the rejection with
            // InsureRejectNotUpdate.
            InsuredApplyInfo insureInfo = ProblemInsuredApplyDao.GetById(new InsuredApplyInfo { Id = problemApplyInfo.Id });
            if (insureInfo != null)
            {
                result.RetVal =(int)RetvalState.InsureRejectNotUpdate;
                result.FailMessage = ArbitrationOfficeCommonCache.DictionaryRetvalState[result.RetVal];
                return result;

            }

            // Inside the transaction the order is: history row, application update, then either
            // the quota row or the temp assignment row; any failure rolls back all of them and
            // rethrows.
            IDalSession session = DaoManageFactory.CreateInstance().BeginTransaction();
            try
            {
                // The history row is tagged with the Arbitrage process group, which
                // MyHandleHistoryFind later filters on.
                historyProcessInfo.ProcessGroup = ((int)HistoryProcessGroup.Arbitrage).ToString();
                IhistoryProcessDao.InsertHistoryProcessInfo(historyProcessInfo);
                IproblemApplyDao.ArbitrageRejectUpdate(problemApplyInfo);
                // With a quota user the configured quota is adjusted; without one, the temp table
                // row for this ApplyId is handed to the arbitrage user named on problemApplyInfo.
                if (!string.IsNullOrEmpty(automaticBaseInfo.UserCode))
                {
                    IautomaticBaseDao.UpdateExistQuota(automaticBaseInfo);
                }
                else
                {
                    AutomaticTempInfo automaticTempInfo = new AutomaticTempInfo();
                    automaticTempInfo.ApplyId = problemApplyInfo.Id;
                    automaticTempInfo.ProcessUserCode = problemApplyInfo.ArbitrageUserCode;
                    automaticTempInfo.ProcessUserName = problemApplyInfo.ArbitrageUserName;
                    IautomaticTempDao.Update(automaticTempInfo);
                }
                session.CommitTransaction();
            }
            catch
            {
                session.RollBackTransaction();
                throw;
            }
            // Success is reported only after the commit; the message text comes from the same
            // dictionary as the error codes.
            result.RetVal = (int)RetvalState.Success;
            result.FailMessage = ArbitrationOfficeCommonCache.DictionaryRetvalState[result.RetVal];
            return result;
        }

        /// <summary>
        /// 判断是否存在且驳回
        /// </summary>
        /// <param name="problemApplyInfo">修改的信息</param>
        /// <param name="automaticBaseInfo">全自动配置表实体</param>
        /// <param name="oldInfo">旧状态</param>
        /// <returns>返回错误信息</returns>
        public ResponseBase ArbitrageRejectUpdate(ProblemApplyInfo problemApplyInfo, AutomaticBaseInfo automaticBaseInfo,ProblemApplyInfo oldInfo)
        {
            // Same checks and writes as RejectReport except that no history process row is
            // inserted.
            ResponseBase result = new ResponseBase();
            //校验状态是否更改
            IList<ProblemApplyInfo> aByWaybillNoNot = IproblemApplyDao.GetByWaybillNoNotRevoke(oldInfo.WaybillNo);
            if (aByWaybillNoNot == null)
            {
                result.RetVal = (int)RetvalState.NotData;
                result.FailMessage = ArbitrationOfficeCommonCache.DictionaryRetvalState[result.RetVal];
                return result;
            }
            if (aByWaybillNoNot[0].State != oldInfo.State)
            {
                result.RetVal = (int)RetvalState.DataUpdate;
                result.FailMessage = ArbitrationOfficeCommonCache.DictionaryRetvalState[result.RetVal];
                return result;
            }
            InsuredApplyInfo insureInfo = ProblemInsuredApplyDao.GetById(new InsuredApplyInfo { Id = problemApplyInfo.Id });
            if (insureInfo != null)
            {
                result.RetVal = (int)RetvalState.InsureRejectNotUpdate;
                result.FailMessage = ArbitrationOfficeCommonCache.DictionaryRetvalState[result.RetVal];
                return result;
            }
            IDalSession session = DaoManageFactory.CreateInstance().BeginTransaction();
            try
            {
                IproblemApplyDao.ArbitrageRejectUpdate(problemApplyInfo);
                // Here an empty UserCode still counts as present and goes to UpdateExistQuota,
                // while RejectReport sends an empty code to the temp-table branch.
                if (automaticBaseInfo.UserCode != null)
                {
                    IautomaticBaseDao.UpdateExistQuota(automaticBaseInfo);
                }
                else
                {
                    AutomaticTempInfo automaticTempInfo = new AutomaticTempInfo();
                    automaticTempInfo.ApplyId = problemApplyInfo.Id;
                    automaticTempInfo.ProcessUserCode = problemApplyInfo.ArbitrageUserCode;
                    automaticTempInfo.ProcessUserName = problemApplyInfo.ArbitrageUserName;
                    IautomaticTempDao.Update(automaticTempInfo);
                }
                session.CommitTransaction();
            }
            catch
            {
                session.RollBackTransaction();
                throw;
            }
            result.RetVal = (int)RetvalState.Success;
            result.FailMessage = ArbitrationOfficeCommonCache.DictionaryRetvalState[result.RetVal];
            return result;
        }

        /// <summary>
        /// 根据名称获取条数
        /// </summary>
        /// <param name="obj">网点名称</param>
        public int UnionAllByStationName(LiabilitysInfo obj)
        {
            // Returns the DAO's count for the liability given; used to look up rows by station
            // name.
            return IliabilitysDao.UnionAllByStationName(obj);
        }

        /// <summary>
        /// 新增奖罚表网点
        /// </summary>
        /// <param name="liabilitysInfo">奖罚表实体</param>
        public void AddAwardOrPunishmentStation(LiabilitysInfo liabilitysInfo)
        {
            // Both dates are stamped with the current time; unlike AddAwardOrPunishmentString
            // there is no duplicate check, balance check or transaction here.
            liabilitysInfo.ArbitrageDate = DateTime.Now;
            liabilitysInfo.LastReplyDate = DateTime.Now;
            IliabilitysDao.InsertLiabilitys(liabilitysInfo);
        }
        #endregion

        #region 处理
        /// <summary>
        /// 通过申请查询罚款与奖赏的网点
        /// </summary>
        /// <param name="applyId">申请Id</param>
        /// <returns>查询结果</returns>
        public IList<LiabilitysInfo> GetPunishmentFind(string applyId)
        {
            // Returns every liability row of the application, rewards and punishments alike, as
            // the DAO selects them.
            return IliabilitysDao.GetPunishmentFind(applyId);
        }

        /// <summary>
        /// 网点处理句柄
        /// </summary>
        /// <param name="replyInfo">网点处理数据库实体</param>
        /// <param name="liabilitysInfos">奖罚表数据库实体</param>
        /// <param name="oldLiabilitysInfo">原来的奖罚表状态</param>
        /// <param name="liabilityReplyPicInfo">网点回复处理图片数据库实体</param>
        /// <param name="pictureInfos">上传图片信息</param>
        /// <param name="isAppeal">是否是责任方申诉的</param>
        /// <param name="problem">根据申述被申诉主险是不是原因</param>
        /// <returns>返回状态</returns>
        public ResponseBase SubmitComplaint(LiabilityReplyInfo replyInfo, LiabilitysInfo liabilitysInfos, LiabilitysInfo oldLiabilitysInfo, LiabilityReplyPicInfo liabilityReplyPicInfo, List<PictureInfo> pictureInfos, bool isAppeal,ProblemApplyInfo problem, List<LiabilityReplyPicInfo> listPics)
        {
            // The same ResponseBase carries either an early refusal or the final success code.
            ResponseBase result = new ResponseBase();

            //这边逻辑为先判断是否重复操作，然后修改批文：当网点回复了，再被拉起就属于重复了。
            LiabilitysInfo aById = IliabilitysDao.GetById(liabilitysInfos.Id);
            if (aById == null)
            {
                result.RetVal = (int)RetvalState.NotData;
                result.FailMessage = ArbitrationOfficeCommonCache.DictionaryRetvalState[result.RetVal];
                return result;
            }

            if (aById.State != oldLiabilitysInfo.State)
            {
                result.RetVal = (int)RetvalState.DataUpdate;
                result.FailMessage = ArbitrationOfficeCommonCache.DictionaryRetvalState[result.RetVal];
                return result;
            }
            //跟踪
            var random = new Random();

            // A single timestamp is used for the reply date, LastReplyDate, picture CreateDate and
            // the day folder, so all records of one submission carry the same time.
            DateTime datetimeNow = DateTime.Now;

            replyInfo.LiabilityStationReplyDate = datetimeNow;
            liabilitysInfos.LastReplyDate = datetimeNow;
            // ReportAmount is 1 when ReplyInfoCount finds no earlier reply and 2 otherwise; for
            // example a first reply gets 1, and the second and fifth both get 2.
            replyInfo.ReportAmount =
                LiabilityReplyDao.ReplyInfoCount(replyInfo) == 0 ? 1 : 2;

            // Picture uploads and file writes happen inside this transaction, but a rollback
            // undoes only database rows, not files already written or posted.
            IDalSession session = DaoManageFactory.CreateInstance().BeginTransaction();
            try
            {
                //操作类型为申诉
                if (isAppeal)
                {
                    // Only the exact text "true" selects the remote service; any other value,
                    // including a missing key, writes to local disk.
                    string boolstr = System.Configuration.ConfigurationManager.AppSettings.Get("IsOSS");
                    if (pictureInfos != null && pictureInfos.Count > 0)
                    {
                        if (boolstr == "true")
                        {
                            // Each picture gets a fresh GUID that is used as the sign in the URL,
                            // as the picture row Id and as its stored PictureAddress.
                            Guid guid;
                            string id;
                            foreach (PictureInfo pic in pictureInfos)
                            {
                                guid = Guid.NewGuid();
                                id = guid.ToString();

                                //获得文件链接
                                string url = CreateUrl(pic, id);
                                HttpWebRequest myHttpWebRequest = null;
                                HttpWebResponse myHttpWebResponse = null;
                                StreamReader streamReader = null;

                                myHttpWebRequest = WebRequest.Create(url) as HttpWebRequest;
                                if (myHttpWebRequest != null)
                                {
                                    myHttpWebRequest.AllowAutoRedirect = true;
                                    myHttpWebRequest.Method = "POST";
                                    // Timeout is in milliseconds, so each picture post waits at
                                    // most five seconds before a WebException aborts the
                                    // submission.
                                    myHttpWebRequest.Timeout = 5000;
                                    myHttpWebRequest.Referer = "http://www.portal.example";
                                    myHttpWebRequest.ContentType = "image/jpg";
                                    // ContentLength must equal the bytes written to the request
                                    // stream below; ContentType is fixed to image/jpg whatever the
                                    // file's extension.
                                    myHttpWebRequest.ContentLength = pic.Data.Length;
                                    using (Stream stream = myHttpWebRequest.GetRequestStream())
                                    {
                                        stream.Write(pic.Data, 0, pic.Data.Length);
                                    }
                                    // HttpWebRequest throws WebException for error status codes,
                                    // so the else branch below only sees non-error codes other
                                    // than 200.
                                    myHttpWebResponse = (HttpWebResponse)myHttpWebRequest.GetResponse();
                                    if (myHttpWebResponse.StatusCode == HttpStatusCode.OK)
                                    {
                                        using (Stream httpResponseStream = myHttpWebResponse.GetResponseStream())
                                        {
                                            if (httpResponseStream != null)
                                            {
                                                streamReader = new StreamReader(httpResponseStream, Encoding.GetEncoding("utf-8"));
                                            }

                                            if (streamReader != null)
                                            {
                                                // The body must be exactly "success"; anything else
                                                // throws, which rolls back the database rows while
                                                // earlier pictures stay posted.
                                                if (!streamReader.ReadToEnd().Equals("success"))
                                                {
                                                    throw new Exception("服务器处理有误");
                                                }
                                                // The same liabilityReplyPicInfo object is reused
                                                // for every picture: its Id, date, size and address
                                                // are overwritten before each Insert, and the
                                                // caller's other fields are shared by all rows.
                                                liabilityReplyPicInfo.Id = id;
                                                liabilityReplyPicInfo.CreateDate = datetimeNow;
                                                liabilityReplyPicInfo.PictureSize = pic.Data.Length;
                                                liabilityReplyPicInfo.PictureAddress = id;
                                                LiabilityReplyPicDao.Insert(liabilityReplyPicInfo);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        throw new Exception("连接服务器失败状态码：" + myHttpWebResponse.StatusCode);
                                    }
                                }

                            }
                        }
                        else
                        {
                            //图片地址
                            var path = datetimeNow.ToString("yyyyMMdd") + @"\";
                            // Example file name: ReportStation "A/B" becomes "A_B", followed by
                            // the yyyyMMddHHmmss stamp, the current millisecond, a random number
                            // from 10000 to 999999999, and the original extension such as ".jpg".
                            var strDate = datetimeNow.ToString("yyyyMMddHHmmss");
                            // LocalSavePath is joined directly with the day folder, so it must
                            // already end with a path separator.
                            var serverPath = ConfigurationManager.AppSettings["LocalSavePath"] + path;

                            if (!string.IsNullOrEmpty(serverPath))
                            {
                                // The dated folder is created on first use; CreateDirectory also
                                // creates any missing parents.
                                if (!Directory.Exists(serverPath))
                                {
                                    Directory.CreateDirectory(serverPath);
                                }

                                foreach (var pic in pictureInfos)
                                {
                                    //上传文件路径
                                    var uploadFileName = SafeFileNamePart(liabilityReplyPicInfo.ReportStation) + strDate +
                                        DateTime.Now.Millisecond + random.Next(10000, 1000000000) +
                                        Path.GetExtension(pic.FileName);
                                    //以字符流的形式下载文件
                                    var fs = new FileStream(serverPath + uploadFileName, FileMode.Create);
                                    // FileMode.Create overwrites a file of the same name; the
                                    // random part keeps names of one call apart.
                                    fs.Write(pic.Data, 0, pic.Data.Length);
                                    //关闭流
                                    fs.Close();
                                    //过滤路径
                                    liabilityReplyPicInfo.Id = Guid.NewGuid().ToString();
                                    // Only the relative day-folder path and file name are stored,
                                    // not LocalSavePath, so readers must add their own base path.
                                    liabilityReplyPicInfo.PictureAddress = path + uploadFileName;
                                    liabilityReplyPicInfo.CreateDate = datetimeNow;
                                    liabilityReplyPicInfo.PictureSize = pic.Data.Length;
                                    LiabilityReplyPicDao.Insert(liabilityReplyPicInfo);
                                }
                            }
                        }
                    }
                    // Appeals record the reply and the new liability state and optionally update
                    // the sub-type, but never open the verification step.
                    LiabilityReplyDao.Insert(replyInfo);
                    IliabilitysDao.StateUpdate(liabilitysInfos);

                    // problem may be null; only then is the sub-type change skipped.
                    if (problem != null)
                    {
                        IproblemApplyDao.UpdateSmallType(problem);
                    }
                }
                else
                {
                    // An ordinary reply records the reply and state, then asks CanVerify whether
                    // every liability row of the application is now settled.
                    LiabilityReplyDao.Insert(replyInfo);
                    IliabilitysDao.StateUpdate(liabilitysInfos);

                    //判断是否所有罚款都回复了打开审核入口
                    if (CanVerify(replyInfo.ApplyId))
                    {
                        // Only Id, VerifyDate and State are set; the application moves to
                        // ArbitrationReply with the same timestamp as the reply.
                        ProblemApplyInfo applyInfo = new ProblemApplyInfo();
                        applyInfo.Id = replyInfo.ApplyId;
                        applyInfo.VerifyDate = datetimeNow;
                        applyInfo.State = (decimal)ApplyState.ArbitrationReply;
                        IproblemApplyDao.ApplyStateUpdate(applyInfo);
                    }

                }
                session.CommitTransaction();
            }
            catch (Exception ex)
            {
                // After rollback the exception goes to ExceptionHelper.HandleException instead of
                // being rethrown here.
                session.RollBackTransaction();
                ExceptionHelper.HandleException(ex);
            }
            result.RetVal = (int)RetvalState.Success;
            result.FailMessage = ArbitrationOfficeCommonCache.DictionaryRetvalState[result.RetVal];
            return result;
        }

        /// <summary>
        /// 根据id查询数据列表
        /// </summary>
        /// <param name="applyId">奖罚表主键</param>
        /// <returns>获得的数据列表</returns>
        public IList<LiabilitysInfo> FindByApplyId(string applyId)
        {
            // Returns the liability rows of the given application; CanVerify and the revoke
            // methods use the same DAO call.
            return IliabilitysDao.FindByApplyId(applyId);
        }

        /// <summary>
        /// 根据申请id查询投诉表
        /// </summary>
        /// <param name="id">主键</param>
        /// <returns>查询结果</returns>
        public IList<ProblemApplyRemarkInfo> FindRemark(string id)
        {
            // Returns the remark rows written by InsertRemark for this application.
            return IproblemApplyRemarkDao.FindRemark(id);
        }

        /// <summary>
        /// 赔偿处理
        /// </summary>
        /// <param name="applyInfo">申请信息</param>
        /// <param name="payInfo">申请支付信息</param>
        public void PayReport(ProblemApplyInfo applyInfo, ProblemPayInfo payInfo)
        {
            // The pay state on the application and the new pay detail row commit together; a
            // failure rolls back both and rethrows.
            IDalSession session = DaoManageFactory.CreateInstance().BeginTransaction();
            try
            {
                IproblemApplyDao.PayStateUpdate(applyInfo);
                IproblemPayDao.InsertPayInfo(payInfo);
                session.CommitTransaction();
            }
            catch
            {
                session.RollBackTransaction();
                throw;
            }
        }

        /// <summary>
        /// 赔偿处理查询
        /// </summary>
        /// <param name="applyId">设置主键</param>
        /// <returns>查询结果</returns>
        public IList<ProblemPayInfo> PayFind(string applyId)
        {
            // Returns the pay detail rows recorded by PayReport for the application.
            return IproblemPayDao.PayFind(applyId);
        }
        #endregion

        #region 通用
        /// <summary>
        /// 根据申请查询流转记录表
        /// </summary>
        /// <param name="applyId">申请Id</param>
        /// <returns>查询结果</returns>
        public IList<HistoryReportInfo> HistoryReportFind(string applyId)
        {
            // Returns the report history rows written when the application was filed or edited.
            return IhistoryReportDao.HistoryReportFind(applyId);
        }

        /// <summary>
        /// 查询关联单号
        /// </summary>
        /// <param name="criterion">查询条件</param>
        /// <returns>输出结果</returns>
        public PageData<ProblemApplyInfo> GetReferData(PageCriterion<ProblemApplyCriterion> criterion)
        {
            // The paging criterion goes to the DAO unchanged.
            return IproblemApplyDao.GetReferData(criterion);
        }

        /// <summary>
        /// 处理流转处理记录
        /// </summary>
        /// <param name="applyId">申请Id</param>
        /// <param name="isReward">是否查询违规奖励的处理记录</param>
        /// <returns>查询结果</returns>
        public IList<LiabilitysInfo> RewardStationFind(string applyId, bool isReward)
        {
            // isReward is passed through to the DAO to choose which liability rows are returned.
            return IliabilitysDao.RewardStationFind(applyId, isReward);
        }
        
        /// <summary>
        /// 根据申请查询网点回复查询表
        /// </summary>
        /// <param name="applyId">申请ID</param>
        /// <returns>查询结果</returns>
        public IList<LiabilityReplyInfo> LiabilityReplyByApplyId(string applyId)
        {
            // Returns the station reply rows, including the Revoked rows written by the revoke
            // methods.
            return LiabilityReplyDao.FindByApplyId(applyId);
        }

        /// <summary>
        /// 通过申请ID和处理分组查询“仲裁处，总公司”处理信息
        /// </summary>
        /// <param name="applyId">申请ID</param>
        /// <param name="processGroup"> 处理部门 </param>
        /// <returns>查询结果</returns>
        public IList<HistoryProcessInfo> MyHandleHistoryFind(string applyId, string processGroup)
        {
            // Both filters go into one criterion, so only rows matching the application and the
            // given process group come back.
            var criterion = new HistoryProcessCriterion { ApplyId = applyId, ProcessGroup = processGroup };
            return IhistoryProcessDao.HandleHistoryFind(criterion);
        }

        /// <summary>
        /// 根据反馈主键查询反馈图片
        /// </summary>
        /// <param name="liabilityReplyId">反馈图片主键</param>
        /// <returns>查询结果</returns>
        public IList<LiabilityReplyPicInfo> FindAppealPictureByLiabilityReplyId(string liabilityReplyId)
        {
             // BasePath is read once and prefixed only to addresses that contain "Hsng_Image/";
             // every other address is treated as a remote file id.
             string path=ConfigurationManager.AppSettings["BasePath"];
            IList<LiabilityReplyPicInfo> source =
                LiabilityReplyPicDao.FindByLiabilityReplyId(liabilityReplyId);
            // The DAO's objects are changed in place and returned, so callers get ready-to-use
            // URLs rather than stored values; a null PictureAddress makes Contains throw
            // NullReferenceException.
            if (source != null && source.Count > 0)
            {
                foreach (LiabilityReplyPicInfo info in source)
                {
                    if (info.PictureAddress.Contains("Hsng_Image/"))
                    {
                        info.PictureAddress = path + info.PictureAddress;
                    }
                    else
                    {
                        // Remote ids are turned into signed URLs by GetImageUrl, whose signature
                        // depends on the current time.
                        info.PictureAddress = GetImageUrl(info.PictureAddress);
                    }
                }
            }
            return source;
        }

        /// <summary>
        /// 根据申请查询一类件问题查询表
        /// </summary>
        /// <param name="applyId">申请ID</param>
        /// <returns>查询结果</returns>
        public IList<ProblemApplyPicInfo> FindApplyPictureByLiabilityReplyId(string applyId)
        {
            // Same address rewriting as for reply pictures, applied to the pictures filed with the
            // application.
            string path = ConfigurationManager.AppSettings["BasePath"];
            IList<ProblemApplyPicInfo> source =
                ProblemApplyPicDao.FindByApplyId(applyId);
            if (source != null && source.Count > 0)
            {
                foreach (ProblemApplyPicInfo info in source)
                {
                    if (info.PictureAddress.Contains("Hsng_Image/"))
                    {
                        info.PictureAddress = path + info.PictureAddress;
                    }
                    else
                    {
                        info.PictureAddress = GetImageUrl(info.PictureAddress);
                    }
                }
            }
            return source;
        }

        /// <summary>
        /// 判断申请是否是可以审核的
        /// </summary>
        /// <param name="applyId">问题件申请Id</param>
        /// <returns>查询结果</returns>
        public bool CanVerify(string applyId)
        {
            //条数
            IList<LiabilitysInfo> liablistyInfos = IliabilitysDao.FindByApplyId(applyId);

            // An application with no liability rows is never verifiable, so a null or empty list
            // returns false.
            if (liablistyInfos == null || liablistyInfos.Count == 0)
                return false;
            //已回复数
            int statebck = 0;

            // The first row in any other state ends the check with false; example: states
            // StationReply and DeleteReward give 2 of 2 and true, while StationReply followed by
            // an open row returns false at the second row.
            foreach (LiabilitysInfo item in liablistyInfos)
            {
                //（已回复/无需回复）和下级责任网点已处理直接++
                if (item.State == (int)LiabilitysState.StationReply
                || item.State == (int)LiabilitysState.NoStationReply
                || item.State == (int)LiabilitysState.DeleteReward
                )
                {
                    statebck++;
                }
                else
                {
                    return false;
                }
            }

            if (statebck == liablistyInfos.Count)
                return true;

            return false;
        }

        /// <summary>
        /// 历史记录撤销
        /// </summary>
        /// <param name="applyInfo">问题件的信息</param>
        /// <param name="historyProcessInfo">历史履历表的信息</param>
        /// <param name="problemApplyInfo">问题件申请表</param>
        public void HistoryRevoke(ProblemApplyInfo applyInfo, HistoryProcessInfo historyProcessInfo, ProblemApplyInfo problemApplyInfo)
        {
            // dealDepartmentId holds the ApplyState.Arbitrage value compared with
            // problemApplyInfo.State below, and reduceQuota is the amount taken off a processor's
            // quota.
            int dealDepartmentId = (int)ApplyState.Arbitrage;
            int reduceQuota = 1;
            IDalSession session = DaoManageFactory.CreateInstance().BeginTransaction();
            try
            {
                // Each liability row not yet in NoStationReply gets a Revoked reply signed by the
                // current user and is reset to NoStationReply; rows already in that state are
                // skipped, so a repeat revoke adds no new replies.
                IList<LiabilitysInfo> adt = IliabilitysDao.FindByApplyId(applyInfo.Id);
                if (adt != null)
                {
                    foreach (LiabilitysInfo item in adt.Where(item => item.State != (int)LiabilitysState.NoStationReply))
                    {
                        LiabilityReplyInfo iinfo = new LiabilityReplyInfo
                        {
                            ApplyId = applyInfo.Id,
                            Id = Guid.NewGuid().ToString(),
                            ArbitrageReply = "仲裁处撤销",
                            ArbitrageReplyDate = DateTime.Now,
                            ArbitrageStationId = AuthManager.AuthUserInfo.StationId,
                            ArbitrageStationName = AuthManager.AuthUserInfo.StationName,
                            ArbitrageUserCode = AuthManager.AuthUserInfo.LoginName,
                            ArbitrageUserName = AuthManager.AuthUserInfo.UserName,
                            ReportAmount = 0,
                            LiabilityId = item.Id,
                            State = (int)LiabilityReplyState.Revoked
                        };
                        LiabilitysInfo liabilitysInfo = new LiabilitysInfo
                        {
                            Id =iinfo.LiabilityId,
                            ApplyId =iinfo.ApplyId,
                            State = (int)LiabilitysState.NoStationReply
                        };
                        // The state reset and the reply insert for each row commit or roll back
                        // with the whole revoke.
                        IliabilitysDao.StateUpdate(liabilitysInfo);
                        LiabilityReplyDao.Insert(iinfo);
                    }
                }
                // The application itself is marked revoked after its liability rows, and then a
                // history row tagged with the Arbitrage group is added.
                IproblemApplyDao.UpdateArbitrageRevoke(applyInfo);
                //知会部门处理
                historyProcessInfo.ProcessGroup = ((int)HistoryProcessGroup.Arbitrage).ToString();
                IhistoryProcessDao.InsertHistoryProcessInfo(historyProcessInfo);
                // The quota is released only for users whose station type is HEAD; other users
                // revoke without touching quota or temp rows.
                if (AuthManager.AuthUserInfo.StationType == StationType.HEAD)
                {
                    //判断直接进入总公司时
                    if ((!string.IsNullOrEmpty(problemApplyInfo.ArbitrageUserCode) && problemApplyInfo.State == dealDepartmentId) || string.IsNullOrEmpty(problemApplyInfo.ArbitrageUserCode))
                    {
                        AutomaticBaseInfo info = new AutomaticBaseInfo();
                        // With a processor the quota goes down by one (ExistingQuota 0,
                        // ReduceQuota 1); without one the temp row for this ApplyId is handed to
                        // applyInfo's arbitrage user.
                        if (!string.IsNullOrEmpty(applyInfo.ProcessUserCode))
                        {
                            info.UserCode = applyInfo.ProcessUserCode;
                            info.ReduceQuota = reduceQuota;
                            info.ExistingQuota = 0;//根据作废是否+1确定
                            IautomaticBaseDao.UpdateExistQuota(info);
                        }
                        else
                        {
                            AutomaticTempInfo automaticTempInfo = new AutomaticTempInfo();
                            automaticTempInfo.ApplyId = applyInfo.Id;
                            automaticTempInfo.ProcessUserCode = applyInfo.ArbitrageUserCode;
                            automaticTempInfo.ProcessUserName = applyInfo.ArbitrageUserName;
                            IautomaticTempDao.Update(automaticTempInfo);
                        }
                    }
                }
                session.CommitTransaction();
            }
            catch
            {
                session.RollBackTransaction();
                throw;
            }
        }
        /// <summary>
        /// Does the same as HistoryRevoke, including the quota release for HEAD users, but writes
        /// no history process row.
        /// </summary>
        public void Revoke(ProblemApplyInfo applyInfo, ProblemApplyInfo problemApplyInfo)
        {
            // Same meaning as in HistoryRevoke: the Arbitrage state value used in the release
            // condition and a quota reduction of one.
            int dealDepartmentId = (int)ApplyState.Arbitrage;
            int reduceQuota = 1;
            IDalSession session = DaoManageFactory.CreateInstance().BeginTransaction();
            try
            {
                // Each still-active liability row is reset to NoStationReply with a Revoked reply,
                // as in HistoryRevoke.
                IList<LiabilitysInfo> adt = IliabilitysDao.FindByApplyId(applyInfo.Id);
                if (adt != null)
                {
                    foreach (LiabilitysInfo item in adt.Where(item => item.State != (int)LiabilitysState.NoStationReply))
                    {
                        LiabilityReplyInfo iinfo = new LiabilityReplyInfo
                        {
                            ApplyId = applyInfo.Id,
                            Id = Guid.NewGuid().ToString(),
                            ArbitrageReply = "仲裁处撤销",
                            ArbitrageReplyDate = DateTime.Now,
                            ArbitrageStationId = AuthManager.AuthUserInfo.StationId,
                            ArbitrageStationName = AuthManager.AuthUserInfo.StationName,
                            ArbitrageUserCode = AuthManager.AuthUserInfo.LoginName,
                            ArbitrageUserName = AuthManager.AuthUserInfo.UserName,
                            ReportAmount = 0,
                            LiabilityId = item.Id,
                            State = (int)LiabilityReplyState.Revoked
                        };
                        LiabilitysInfo liabilitysInfo = new LiabilitysInfo
                        {
                            Id = iinfo.LiabilityId,
                            ApplyId = iinfo.ApplyId,
                            State = (int)LiabilitysState.NoStationReply
                        };
                        IliabilitysDao.StateUpdate(liabilitysInfo);
                        LiabilityReplyDao.Insert(iinfo);
                    }
                }
                // After the rows, the application is marked revoked; any failure rolls back
                // everything and rethrows.
                IproblemApplyDao.UpdateArbitrageRevoke(applyInfo);
                if (AuthManager.AuthUserInfo.StationType == StationType.HEAD)
                {
                    //判断直接进入总公司时
                    if ((!string.IsNullOrEmpty(problemApplyInfo.ArbitrageUserCode) && problemApplyInfo.State == dealDepartmentId) || string.IsNullOrEmpty(problemApplyInfo.ArbitrageUserCode))
                    {
                        AutomaticBaseInfo info = new AutomaticBaseInfo();
                        if (!string.IsNullOrEmpty(applyInfo.ProcessUserCode))
                        {
                            info.UserCode = applyInfo.ProcessUserCode;
                            info.ReduceQuota = reduceQuota;
                            info.ExistingQuota = 0;//根据作废是否+1确定
                            IautomaticBaseDao.UpdateExistQuota(info);
                        }
                        else
                        {
                            AutomaticTempInfo automaticTempInfo = new AutomaticTempInfo();
                            automaticTempInfo.ApplyId = applyInfo.Id;
                            automaticTempInfo.ProcessUserCode = applyInfo.ArbitrageUserCode;
                            automaticTempInfo.ProcessUserName = applyInfo.ArbitrageUserName;
                            IautomaticTempDao.Update(automaticTempInfo);
                        }
                    }
                }
                session.CommitTransaction();
            }
            catch
            {
                session.RollBackTransaction();
                throw;
            }
        }
        #endregion

        #region 报表查询
        /// <summary>
        /// 查询流转记录导出
        /// </summary>
        /// <param name="criterion">查询条件</param>
        /// <returns>输出结果</returns>
        public IList<LiabilitysInfo> ExportFind(LiabilitysCriterion criterion)
        {
            return IliabilitysDao.ExportFind(criterion);
        }

        /// <summary>
        /// 仲裁处流传记录查询导出（查询处理历史）
        /// </summary>
        /// <param name="criterion">查询条件</param>
        /// <returns>输出结果</returns>
        public IList<LiabilitysInfo> ExportFindHistory(LiabilitysCriterion criterion)
        {
            return IliabilitysDao.ExportFindHistory(criterion);
        }

        /// <summary>
        /// 流转记录导出
        /// </summary>
        /// <param name="obj">问题件实体</param>
        public IList<ProblemApplyInfo> TransferRecordExportFind(ProblemApplyCriterion obj)
        {
            return IproblemApplyDao.TransferRecordExportFind(obj);
        }
        #endregion

        #region 首页统计
        /// <summary>
        /// 首页仲裁处工作
        /// </summary>
        /// <param name="userCode">用户号码</param>
        /// <param name="stationId">网点ID</param>
        /// <returns>查询结果</returns>
        public DataSet FindMainPageArbitrationOfficeStation(string stationId, string userCode)
        {
            // Single quotes are doubled before the values are placed inside quoted SQL literals
            // below.
            string safeUserCode = (userCode ?? string.Empty).Replace("'", "''");
            string safeStationId = (stationId ?? string.Empty).Replace("'", "''");
            // When stationId equals "010" both filters are added, one on Create_User_Code and one
            // on Arbitrage_User_Code of alias tb; for any other station both are empty and the
            // counts are not limited to the user.
            string branchLike = stationId == "010" ? " And tb.Create_User_Code='" + safeUserCode + "' " : string.Empty;
            string headLike = stationId == "010" ? " AND tb.Arbitrage_User_Code='" + safeUserCode + "' " : string.Empty;
            //数据库连接
            IDataAccessBase count = DaoObjectFactory.Instance.CreateDao<IDataAccessBase, DataAccessBase>("Common");
            // One batch returns a single row of counters, each a scalar subquery: {0}{1} insert
            // the user filters and {2} the quoted user code for the per-user counts.
            string strCount = string.Format(@"DECLARE @DateDay datetime
                            DECLARE @MonToMonth datetime
                            DECLARE @NowTime datetime
                            set @DateDay =CONVERT(varchar(10),DATEADD(day,0,getdate()),120)
                            set @NowTime=getdate()
                            SELECT
                            turn.TurnApplyTotal as todayApply,
                            turn.TurnDisposedCount as todayProcessed,
                            turn.TurnDisposingCount as todayProcess,
                            turn.TurnStationPunish as stationPunish,
                            turn.TurnStationReward as stationReward,
                            TurnStationWaitAnswer as stationWaitAnswer,
                            TurnStationAppeal as stationAppeal,
                            TurnServerDisposingCount as serverWaitProcess,
                            TurnNoDisposedCount as totalPunishStation,
                            TurncCollateralCount as collateralNotPasscheckCount,
                            TurccancelProcess as cancelProcess,
                            TurocollateralApply as collateralApply,
                            TurnorfbusApply as orFBusApply,
                            TurnorfbusPending as orFBusPending,
                             TurnForceComplete as forceCompleteCount,
                             TurnForceShouldComplete as forceShouldComplete
                            from
                            (SELECT
                            (
                            select COUNT('A') from yt_pdb..Problem_Apply as tb where State not in('12','14','19','20') and tb.Is_Net_Batch_Deduction=0 {0}{1}
                            ) as TurnApplyTotal,
                            (select COUNT('B') from yt_pdb..History_Process as tb where Process_Date between CONVERT(varchar(10),DATEADD(day,0,getdate()),120) and @NowTime and Process_Group<>'1' and Process_Group<>'5'  {0}{1}) as TurnDisposedCount,
                            (select COUNT('C') from yt_pdb..Problem_Apply as tb where State not in( '21','15','19','12','14','20') and tb.Is_Net_Batch_Deduction=0 {0}{1}) as TurnDisposingCount,
                            (select COUNT('D') from yt_pdb..Liability_Day_Count as tb where Count_Date between @DateDay and @NowTime and Count_Type='1' {0}{1}) as TurnStationPunish,
                            (select COUNT('E') from yt_pdb..Liability_Day_Count as tb where Count_Date between @DateDay and @NowTime and Count_Type='2' {0}{1}) as TurnStationReward,
                            (
                              select COUNT('H') 
                            from yt_pdb..Problem_Apply as applyInfo left join yt_pdb..Liabilitys as liabInfo on liabInfo.Apply_Id=applyInfo.Id
                            where applyInfo.State<>'12' and applyInfo.State<>'14' and applyInfo.Is_Net_Batch_Deduction=0
                            and liabInfo.Liability_Station_Reply_Date is not NULL and liabInfo.State<>'21' and liabInfo.State<>'23' and liabInfo.State<>'24' {0}{1}
                            and liabInfo.Liability_Station_Reply_Date <DATEADD(MINUTE,-effectHour,@NowTime)
                            ) as TurnStationWaitAnswer,
                            (
                            select COUNT('F') from yt_pdb..Problem_Apply as problemApply
                            where 1=(case when problemApply.State='20' THEN 0 else 1 end) and problemApply.Is_Net_Batch_Deduction=0 and problemApply.State<>'21' and problemApply.State<>'12' and problemApply.State<>'14' 
                            {0}{1}
                            and problemApply.Id in (
                               select Apply_Id from yt_pdb..Liabilitys where State in('22') {0}{1}
                            )
                            ) as TurnStationAppeal,
                            (select COUNT('G') from yt_pdb..Problem_Apply as applyInfo where applyInfo.State='20' and applyInfo.Is_Net_Batch_Deduction=0 and applyInfo.State<>'21' and applyInfo.State<>'12' and applyInfo.State<>'14' and applyInfo.
                            State<>'19'{0}{1}) as TurnServerDisposingCount,
                            ((select COUNT('worktoday1') from yt_pdb..Liabilitys as tb where tb.State='21' {0}{1}) +
                            (select COUNT('worktoday2') from yt_pdb..Problem_Apply as tb where tb.State not in('12','13','14','18','19','20') and tb.Is_Net_Batch_Deduction=0 {0}{1})) as TurnNoDisposedCount,
                            ( SELECT COUNT(1) FROM basic_data..Collateral AS collateral
                            WHERE collateral.Study_State=@TargetState {0}{1}) AS TurncCollateralCount,
                            (
                             SELECT COUNT(id) FROM [yt_pdb]..[problem_apply]
                             WHERE State ='12' and Is_Net_Batch_Deduction=0 and Create_User_Code = '{2}'
                            ) as TurccancelProcess,
                            (
                            SELECT COUNT('L') FROM [yt_pdb]..[Problem_Apply] AS applyInfo
                            LEFT JOIN
                                [basic_data] ..[Collateral] AS collateral
                            ON applyInfo.[WaybillNo] = collateral.[Waybill_NO]
                            WHERE Arbitrage_User_Code = '{2}' AND collateral.[Study_State]=@TargetState  {0}{1}
                            ) AS TurocollateralApply,
                            (
                            SELECT COUNT('O') FROM [yt_pdb]..[InsuredApply]
                            WHERE Create_User_Code = '{2}' {0}{1}  AND (State = '2' OR State = '1')
                            ) AS TurnorfbusApply,
                            (
                            SELECT COUNT('N') FROM [yt_pdb]..[InsuredApply]
                            WHERE Arbitrage_User_Code = '{2}' {0}{1}   AND (State = '1')
                            ) AS TurnorfbusPending,
                            (
                              select COUNT('id') from yt_pdb..Problem_Apply
                              where Arbitrage_User_Code= '{2}' and Deal_Department_Id='10'  and State='16'  and IsPersonValid=1 and Is_Net_Batch_Deduction=0  {0}{1}  and  (select DATEDIFF(hh,PersonValidDate,GETDATE()))> RetainHour 
                            ) AS TurnForceComplete,
                            (
                              select COUNT('id') from yt_pdb..Problem_Apply
                              where Arbitrage_User_Code= '{2}' and Deal_Department_Id='10'   and State='16'  and Is_Net_Batch_Deduction=0   {0}{1}  and (IsPersonValid is null  or IsPersonValid<>1)
                            ) AS TurnForceShouldComplete
                            ) as turn", branchLike, headLike, safeUserCode);

            // The raw DataSet is returned; callers read columns by the aliases of the outer
            // SELECT, such as todayApply and forceCompleteCount.
            DataSet dataSet = count.ExecuteDataset(strCount);
            return dataSet;
        }
        #endregion

        #region 动态查询
        /// <summary> 
        /// 按条件查询仲裁处我可见
        /// </summary>
        /// <param name="str">装入查询条件</param>
        /// <returns>查询结果</returns>
        public string ProblemApplyFindPageString(string str)
        {
            // JSON form of ProblemApplyFindPage with the same criterion rules; the result is
            // serialized indented, with null properties left out, and then gzip-compressed.
            DateTime time = Convert.ToDateTime(ConfigurationManager.AppSettings["StartTime"]);
            Stopwatch sw = new Stopwatch();
            sw.Start();
            // An empty or "null" JSON text deserializes to null, which skips the adjustments and
            // reaches the DAO as null.
            PageCriterion<ProblemApplyCriterion> obj = JsonConvert.DeserializeObject<PageCriterion<ProblemApplyCriterion>>(str);
            if (obj != null)
            {
                if (obj.Criterion != null)
                {
                    // A waybill search by a BRANCH user without both confirm dates keeps only
                    // WaybillNo and ApplyerStationId, as in ProblemApplyFindPage.
                    if (!string.IsNullOrEmpty(obj.Criterion.WaybillNo))
                    {
                        //查询网点权限
                        if (AuthManager.AuthUserInfo.StationType == StationType.BRANCH)
                        {
                            if (!obj.Criterion.ConfirmDateStartTime.HasValue || !obj.Criterion.ConfirmDateEndTime.HasValue)
                            {
                                obj.Criterion = new ProblemApplyCriterion()
                                {
                                    WaybillNo = obj.Criterion.WaybillNo,
                                    ApplyerStationId = obj.Criterion.ApplyerStationId//这个id是登陆者id
                                };
                            }
                        }
                    }
                    else
                    {
                        // Insurance searches without a waybill are clamped so they start no
                        // earlier than the configured StartTime.
                        if (obj.Criterion.IsInsurance != null && obj.Criterion.IsInsurance.Equals("true"))
                        {
                            if (time > obj.Criterion.StartTime)
                            {
                                obj.Criterion.StartTime = time;
                            }
                        }
                        
                    }
                }
            }

            PageData<ProblemApplyInfo> source = IproblemApplyDao.ProblemApplyFindPage(obj);

            if (source != null && source.TotalRecords > 0)
            {
                // Every returned row gets the configured start in InsuredStartDate before
                // serialization.
                foreach (ProblemApplyInfo info in source.DataBody)
                {
                    info.InsuredStartDate = time;
                }
            }

            // Leaving nulls out shrinks the payload, so the client must treat missing properties
            // as null.
            string data = GzipServiceHelper.CompressString(JsonConvert.SerializeObject(source, Formatting.Indented, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }));
            sw.Stop();
            return data;
        }

        /// <summary>
        /// 查询奖罚表
        /// </summary>
        /// <param name="str">查询条件信息</param>
        /// <returns>奖罚表信息列表</returns>
        public string RewardPunishFindPageString(string str)
        {
            // Paging liability search; the result is serialized without nulls and compressed.
            PageCriterion<LiabilitysCriterion> criterion = JsonConvert.DeserializeObject<PageCriterion<LiabilitysCriterion>>(str);
            if (criterion != null)
            {
                // A waybill search keeps only WaybillNo and LiabilityStationId, so every other
                // filter the caller sent is dropped.
                if (criterion.Criterion != null && !string.IsNullOrEmpty(criterion.Criterion.WaybillNo))
                {
                    LiabilitysCriterion info = new LiabilitysCriterion()
                    {
                        WaybillNo = criterion.Criterion.WaybillNo,
                        LiabilityStationId = criterion.Criterion.LiabilityStationId
                    };
                    criterion.Criterion = info;
                }
            }

            return GzipServiceHelper.CompressString(JsonConvert.SerializeObject(IliabilitysDao.FragmentFindPage(criterion), Formatting.Indented, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }));
        }

        /// <summary>
        /// 查询奖罚表一般方法
        /// </summary>
        /// <param name="str">查询条件信息</param>
        /// <returns>奖罚表信息列表</returns>
        public string LiabilitysFindPageString(string str)
        {
            // Unlike RewardPunishFindPageString the criterion is passed to FindPage as
            // deserialized, with no narrowing.
            var criterion = JsonConvert.DeserializeObject<PageCriterion<LiabilitysCriterion>>(str);
            return GzipServiceHelper.CompressString(JsonConvert.SerializeObject(IliabilitysDao.FindPage(criterion), Formatting.Indented, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }));
        }

        /// <summary>
        /// 网点处理句柄动态(判断重复操作不能同时操作两条奖罚表)
        /// </summary>
        /// <param name="temp">序列化之后实体</param>
        /// <returns>返回标准序列化类</returns>
        public string SaveArbitrationString(string temp)
        {
            // second is the amount taken off the previous processor's quota when the ruling is
            // saved.
            int second = 1;
            // The request carries OleProblemApplyInfo (the state the client loaded),
            // ProblemApplyInfo (the new values), the liability to create and an optional
            // AutomaticBaseInfo.
            var info = JsonConvert.DeserializeObject<ProblemSaveArbitrationRequestInfo>(temp);
            if (info == null)
            {
                return SetResponseBaseString(RetvalState.ParameterRrror);
            }
            //这边逻辑为先判断是否重复操作，然后修改批文。
            IList<ProblemApplyInfo> aByWaybillNoNot = IproblemApplyDao.GetByWaybillNoNotRevoke(info.OleProblemApplyInfo.WaybillNo);
            // A null list means the waybill has no non-revoked application; an empty list would
            // pass and make the [0] below throw.
            if (aByWaybillNoNot == null)
            {
                return SetResponseBaseString(RetvalState.NotData);
            }
            // The stored state must still match the client's copy, otherwise DataUpdate is
            // returned and nothing is written.
            if (aByWaybillNoNot[0].State != info.OleProblemApplyInfo.State)
            {
                return SetResponseBaseString(RetvalState.DataUpdate);
            }
            // An existing row for the same liability station that is not in NoStationReply makes
            // this a repeat, answered with SaveArbitrationIsOperation and the text "违规奖赏" or
            // "违规处罚" as format argument.
            IList<LiabilitysInfo> liabilitysInfos = IliabilitysDao.GetPunishmentFind(info.LiabilitysInfo.ApplyId);
            if (liabilitysInfos.Count > 0)
            {
                if (liabilitysInfos.Any(item => (item.LiabilityStationId == info.LiabilitysInfo.LiabilityStationId && item.State != (int)LiabilitysState.NoStationReply)))
                {
                    return SetResponseBaseString(RetvalState.SaveArbitrationIsOperation, info.LiabilitysInfo.IsReward ? "违规奖赏" : "违规处罚");
                }
            }
            else
            {
                // With no liability rows at all, a reward is refused with
                // SaveArbitrationIsNotFind; a punishment may be the first row.
                if (info.LiabilitysInfo.IsReward)
                {
                    return SetResponseBaseString(RetvalState.SaveArbitrationIsNotFind);
                }
            }

            //全自动配置表

            info.ProblemApplyInfo.ArbitrageDate = DateTime.Now;
            // The ruling date and LastReplyDate of the new liability share this moment; the
            // application's ArbitrageDate is taken a moment earlier.
            info.LiabilitysInfo.ArbitrageDate = DateTime.Now;
            info.LiabilitysInfo.LastReplyDate = DateTime.Now;
            IDalSession session = DaoManageFactory.CreateInstance().BeginTransaction();

            try
            {
                // A missing AutomaticBaseInfo is replaced so the quota test below never meets
                // null; its UserCode stays null unless set from the old processor.
                if (info.AutomaticBaseInfo == null)
                {
                    info.AutomaticBaseInfo = new AutomaticBaseInfo();
                }
                // When the application had a processor, that user's quota is set to go down by
                // second (1).
                if (!string.IsNullOrEmpty(info.OleProblemApplyInfo.ProcessUserCode))
                {
                    info.AutomaticBaseInfo.UserCode = info.OleProblemApplyInfo.ProcessUserCode;
                    info.AutomaticBaseInfo.ExistingQuota = 0;//根据作废是否+1确定
                    info.AutomaticBaseInfo.ReduceQuota = second;
                }

                // A history row is written only when the client sent a HistoryId; the new
                // ProblemApplyInfo's ArbitrageResult becomes its ResultContent.
                if (!string.IsNullOrEmpty(info.OleProblemApplyInfo.HistoryId))
                {
                    HistoryProcessInfo history = new HistoryProcessInfo
                    {
                        Id = Guid.NewGuid().ToString(),
                        HistoryId = info.OleProblemApplyInfo.HistoryId,
                        ApplyId = info.ProblemApplyInfo.Id,
                        ProcessStationCode = AuthManager.AuthUserInfo.StationId,
                        ProcessStationName = AuthManager.AuthUserInfo.StationName,
                        ProcessUserCode = AuthManager.AuthUserInfo.LoginName,
                        ProcessUserName = AuthManager.AuthUserInfo.UserName,
                        ProcessDate = DateTime.Now,
                        StateName = ApplyState.Arbitrage.ToString(),
                        ResultContent = info.ProblemApplyInfo.ArbitrageResult
                    };
                    // Example: the type changes from one named "A" to one named "B", so the remark
                    // reads "申请类型由A->B"; an unchanged type leaves ApplyTypeRemark unset.
                    if (info.ProblemApplyInfo.ApplyType != info.OleProblemApplyInfo.ApplyType)
                    {
                        history.ApplyTypeRemark = "申请类型由" + info.OleProblemApplyInfo.ApplyTypeName + "->" + info.ProblemApplyInfo.ApplyTypeName;
                    }
                    history.ProcessGroup = ((int)HistoryProcessGroup.Arbitrage).ToString();
                    IhistoryProcessDao.InsertHistoryProcessInfo(history);
                }

                // The application is updated before the liability row is inserted; both commit
                // with the quota write below.
                IproblemApplyDao.ArbitrageUpdate(info.ProblemApplyInfo);
                IliabilitysDao.InsertLiabilitys(info.LiabilitysInfo);

                // When the handling department equals ArmyDepartmentId, a reward row for the
                // applying station is added next to the punishment.
                if (info.ProblemApplyInfo.DealDepartmentId==CommonValue.ArmyDepartmentId)
                {
                    //处罚部门为拆包时奖励部门为公关客服部

                    string searvItem = ConfigurationManager.AppSettings["ServeItem"];
                    string programme = ConfigurationManager.AppSettings["Programme"];
                    string officeTax = ConfigurationManager.AppSettings["OfficeTax"];//公摊表格

                    LiabilitysInfo iinfo = new LiabilitysInfo();
                    // iinfo now refers to info.LiabilitysInfo itself, so the Id, station, IsReward
                    // and amount set below overwrite that object after its own insert; only its
                    // ApplyId is read afterwards, and that is unchanged.
                    iinfo = info.LiabilitysInfo;
                    iinfo.Id = Guid.NewGuid().ToString();
                    iinfo.LiabilityStationId = info.ProblemApplyInfo.ApplyerStationId;
                    iinfo.LiabilityStationName = info.ProblemApplyInfo.ApplyerStationName;
                    iinfo.IsReward = true;
                    // The first stored application's ApplyType is compared with OfficeTax parsed
                    // as one decimal, so a value Convert.ToDecimal cannot parse throws and rolls
                    // back the whole save.
                    if (aByWaybillNoNot[0].ApplyType == Convert.ToDecimal(officeTax))//公摊分单到具体网点
                    {
                        string amerceRatio = ConfigurationManager.AppSettings["AmerceRatio"];
                        // Example: a punishment of 100 with AmerceRatio 0.3 yields a reward row of
                        // 30.
                        iinfo.Amercement = info.LiabilitysInfo.Amercement * Convert.ToDouble(amerceRatio);
                        IliabilitysDao.InsertLiabilitys(iinfo);
                    }
                    else if (programme == "0")
                    {
                        // Otherwise, only when Programme is "0", the reward is the punishment
                        // times ServeItem; for any other Programme no reward row is inserted.
                        iinfo.Amercement = info.LiabilitysInfo.Amercement * Convert.ToDouble(searvItem);
                        IliabilitysDao.InsertLiabilitys(iinfo);
                    }
                }

                // A non-null UserCode (set above from the old processor) updates the quota;
                // otherwise the temp row for this application goes to the new arbitrage user.
                if (info.AutomaticBaseInfo.UserCode != null)
                {
                    IautomaticBaseDao.UpdateExistQuota(info.AutomaticBaseInfo);
                }
                else
                {
                    AutomaticTempInfo automaticTempInfo = new AutomaticTempInfo();
                    automaticTempInfo.ApplyId = info.ProblemApplyInfo.Id;
                    automaticTempInfo.ProcessUserCode = info.ProblemApplyInfo.ArbitrageUserCode;
                    automaticTempInfo.ProcessUserName = info.ProblemApplyInfo.ArbitrageUserName;
                    IautomaticTempDao.Update(automaticTempInfo);
                }
                session.CommitTransaction();
            }
            catch
            {
                session.RollBackTransaction();
                throw;
            }

            // The liability list is read again after commit so the response shows the rows as
            // stored, including any reward row added above.
            var source = new ProblemSaveArbitrationResponseInfo()
            {
                LiabilitysInfos = IliabilitysDao.GetPunishmentFind(info.LiabilitysInfo.ApplyId)
            };
            return SetResponseMessageString(RetvalState.Success, source);
        }

        /// <summary>
        /// 新增奖罚动态语句
        /// </summary>
        /// <param name="temp">序列化之后实体</param>
        /// <returns>返回标准序列化类</returns>
        public string AddAwardOrPunishmentString(string temp)
        {
            // The three return-visit states and the target AuditReject state are turned into ints
            // once for the comparison after insert.
            int returnVisitPositive = (int)ApplyState.ReturnVisitPositive;
            int returnVisitReject = (int)ApplyState.ReturnVisitReject;
            int returnVisitFailure = (int)ApplyState.ReturnVisitFailure;
            int auditReject = (int)ApplyState.AuditReject;
            var info = JsonConvert.DeserializeObject<ProblemAddAwardOrPunishmentRequestInfo>(temp);
            if (info == null)
            {
                return SetResponseBaseString(RetvalState.ParameterRrror);
            }
            //查询是否重复操作
            IList<LiabilitysInfo> liabilitysInfos = IliabilitysDao.GetPunishmentFind(info.LiabilitysInfo.ApplyId);
            if (liabilitysInfos.Count > 0
                && liabilitysInfos.Any(item => (item.LiabilityStationId == info.LiabilitysInfo.LiabilityStationId && item.State != (int)LiabilitysState.NoStationReply)))
            {
                return SetResponseBaseString(RetvalState.SaveArbitrationIsOperation, info.LiabilitysInfo.IsReward ? "违规奖赏" : "违规处罚");
            }
            //判断赔偿金额是否足够
            decimal totalPunishmentMoney;
            decimal totalRewardMoney;
            // SumMoney leaves out rows of the station being added and rows in NoStationReply, so
            // only other active amounts are compared.
            SumMoney(liabilitysInfos, info.LiabilitysInfo, out totalPunishmentMoney, out totalRewardMoney);
            if (!info.LiabilitysInfo.IsReward)
            {
                // A new punishment plus other punishments must reach the other rewards; example:
                // rewards 150 and punishments 100 refuse a new punishment of 40 (140 < 150) and
                // accept 50.
                if (Convert.ToDecimal(info.LiabilitysInfo.Amercement) + totalPunishmentMoney < totalRewardMoney)
                {
                    return SetResponseBaseString(RetvalState.AddAwardOrPunishmentOverStepPrice);
                }
            }
            else
            {
                // Rewards may not exceed punishments; example: punishments 100 and rewards 60
                // refuse a new reward of 50 (100 < 110) and accept 40 (100 = 100).
                if (totalPunishmentMoney < Convert.ToDecimal(info.LiabilitysInfo.Amercement) + totalRewardMoney)
                {
                    return SetResponseBaseString(RetvalState.AddAwardOrPunishmentOverStepPrice);
                }
            }

            info.LiabilitysInfo.ArbitrageDate = DateTime.Now;
            info.LiabilitysInfo.LastReplyDate = DateTime.Now;
            IDalSession session = DaoManageFactory.CreateInstance().BeginTransaction();
            try
            {
                // The row is inserted before the application is read, inside the same transaction;
                // a missing application makes the state test throw, which rolls back the insert.
                IliabilitysDao.InsertLiabilitys(info.LiabilitysInfo);
                ProblemApplyInfo oleProblemApplyInfo = IproblemApplyDao.GetById(info.LiabilitysInfo.ApplyId);
                // Only an application in one of the three return-visit states is moved back to
                // AuditReject, with the current time as VerifyDate.
                if (oleProblemApplyInfo.State == (decimal)returnVisitPositive || oleProblemApplyInfo.State == (decimal)returnVisitReject || oleProblemApplyInfo.State == (decimal)returnVisitFailure)
                {
                    ProblemApplyInfo applyInfo = new ProblemApplyInfo();
                    applyInfo.Id = info.LiabilitysInfo.ApplyId;
                    applyInfo.VerifyDate = DateTime.Now;
                    applyInfo.State = auditReject;
                    IproblemApplyDao.ApplyStateUpdate(applyInfo);
                }
                session.CommitTransaction();
            }
            catch
            {
                session.RollBackTransaction();
                throw;
            }
            // Read after commit for the response; StateName comes from DictionaryApplyState, which
            // throws KeyNotFoundException for a state it does not hold.
            ProblemApplyInfo savedApplyInfo = IproblemApplyDao.GetById(info.LiabilitysInfo.ApplyId);
            savedApplyInfo.StateName = ArbitrationOfficeCommonCache.DictionaryApplyState[Convert.ToInt32(savedApplyInfo.State)];
            IList<LiabilitysInfo> source = IliabilitysDao.GetPunishmentFind(info.LiabilitysInfo.ApplyId);
            var response = new ProblemAddAwardOrPunishmentResponseInfo()
            {
                ProblemApplyInfo = savedApplyInfo,
                LiabilitysInfos = source
            };
            return SetResponseMessageString(RetvalState.Success, response);
        }

        /// <summary>
        /// 撤销动态语句
        /// </summary>
        /// <param name="temp">序列化之后实体</param>
        /// <returns>返回标准序列化类</returns>
        public string RevokeStationString(string temp)
        {
            // No null check here: an empty request makes the first access to info throw
            // NullReferenceException.
            var source = new RevokeStationResponseInfo();
            var info = JsonConvert.DeserializeObject<ProblemRevokeStationRequestInfo>(temp);

            //验证处罚数量,如果不是奖赏,处罚总数量如果小于等于1不允许撤销
            if (!info.IsUpdate)
            {
                // Without IsUpdate, a punishment can be withdrawn only while at least two active
                // punishments exist, counting the one being withdrawn; example: one active
                // punishment returns PunishmentNoStationReplyOrStationApply.
                if (!info.LiabilitysInfo.IsReward)
                {
                    IList<LiabilitysInfo> totalPunishment = IliabilitysDao.GetPunishmentFind(info.LiabilitysInfo.ApplyId);
                    if (totalPunishment.Count > 0)
                    {
                        if ((from item in totalPunishment
                             where (item.State != (int)LiabilitysState.NoStationReply && item.IsReward == false)
                             select item).Count() <= 1)
                        {
                            return SetResponseBaseString(RetvalState.PunishmentNoStationReplyOrStationApply);
                        }
                    }
                }
            }
            else
            {
                // With IsUpdate, the new amount must pass the same balance rule as
                // AddAwardOrPunishmentString, with this station's rows left out of the totals.
                decimal totalPunishmentMoney;
                decimal totalRewardMoney;
                IList<LiabilitysInfo> liabilitysInfos = IliabilitysDao.GetPunishmentFind(info.LiabilitysInfo.ApplyId);
                SumMoney(liabilitysInfos, info.LiabilitysInfo, out totalPunishmentMoney, out totalRewardMoney);
                if (!info.LiabilitysInfo.IsReward)
                {
                    if (Convert.ToDecimal(info.LiabilitysInfo.Amercement) + totalPunishmentMoney < totalRewardMoney)
                    {
                        return SetResponseBaseString(RetvalState.AddAwardOrPunishmentOverStepPrice);
                    }
                }
                else
                {
                    if (totalPunishmentMoney < Convert.ToDecimal(info.LiabilitysInfo.Amercement) + totalRewardMoney)
                    {
                        return SetResponseBaseString(RetvalState.AddAwardOrPunishmentOverStepPrice);
                    }
                }
            }
            // The reply is stamped, inserted and followed by the liability state change in one
            // transaction.
            info.LiabilityReplyInfo.ArbitrageReplyDate = DateTime.Now;
            IDalSession session = DaoManageFactory.CreateInstance().BeginTransaction();
            try
            {
                LiabilityReplyDao.Insert(info.LiabilityReplyInfo);
                IliabilitysDao.StateUpdate(info.LiabilitysInfo);
                // The verification step opens only when IsUpdate is false; CanVerify then moves
                // the application to AuditReject and the response reports CanVerify true.
                if (!info.IsUpdate && CanVerify(info.LiabilitysInfo.ApplyId))
                {
                    ProblemApplyInfo applyInfo = new ProblemApplyInfo();
                    applyInfo.Id = info.LiabilitysInfo.ApplyId;
                    applyInfo.VerifyDate = DateTime.Now;
                    applyInfo.State = (int)ApplyState.AuditReject;
                    IproblemApplyDao.ApplyStateUpdate(applyInfo);
                    source.CanVerify = true;
                }
                //2014年11月21日支持分摊分单给具体的网点，作废网点违规处理，同时管理员需要更新总费用罚在其他网点上
                bool managerIsUpDate = false;
                string programme = ConfigurationManager.AppSettings["Programme"];
                string officeTax = ConfigurationManager.AppSettings["OfficeTax"];//公摊表格
                // When Programme is "0" and a punishment of the ArmyDepartmentId department
                // changes, every reward row of the application is recalculated from this
                // punishment's amount.
                if (programme == "0" && info.LiabilitysInfo.IsReward == false && info.LiabilitysInfo.DealDepartmentId == CommonValue.ArmyDepartmentId)
                {
                    IList<LiabilitysInfo> liabilitysInfos = IliabilitysDao.GetRewardFind(info.LiabilitysInfo.ApplyId);
                    foreach (LiabilitysInfo liabilitysInfo in liabilitysInfos)
                    {
                        // OfficeTax is split on commas with empty entries skipped; a row whose
                        // ApplyType matches an entry gets amount × AmerceRatio and sets
                        // managerIsUpDate.
                        foreach (string str in officeTax.Split(new char[] { ',' }))
                        {
                            if (string.IsNullOrEmpty(str)) continue;
                            if (liabilitysInfo.ApplyType == Convert.ToDecimal(str))
                            {
                                string amerceRatio = ConfigurationManager.AppSettings["AmerceRatio"];
                                liabilitysInfo.Amercement = info.LiabilitysInfo.Amercement * Convert.ToDouble(amerceRatio);
                                managerIsUpDate = true;
                                break;
                            }
                        }

                        // While managerIsUpDate is false the row gets amount × ServeItem; example:
                        // 200 with ServeItem 0.5 gives 100.
                        if (!managerIsUpDate)
                        {
                            string searvItem = ConfigurationManager.AppSettings["ServeItem"];
                            liabilitysInfo.Amercement = info.LiabilitysInfo.Amercement * Convert.ToDouble(searvItem);
                        }

                        // StateUpdate is used to save the recalculated amount on each reward row.
                        IliabilitysDao.StateUpdate(liabilitysInfo);
                    }
                }
                session.CommitTransaction();
            }
            catch
            {
                session.RollBackTransaction();
                throw;
            }

            // Read after commit so the response lists the stored rows.
            source.LiabilitysInfos = IliabilitysDao.GetPunishmentFind(info.LiabilitysInfo.ApplyId);
            return SetResponseMessageString(RetvalState.Success, source);
        }

        /// <summary>
        /// 删除奖赏表信息
        /// </summary>
        /// <param name="temp">条件判断字符串</param>
        /// <returns>结果标准返回</returns>
        public string DeleteRewardPunishString(string temp)
        {
            // The deleted row is chosen by info.Id, while the application checked afterwards comes
            // from info.LiabilitysInfo.ApplyId.
            var info = JsonConvert.DeserializeObject<ProblemDeleteRewardPunishRequsetInfo>(temp);
            var resultMessage = new ResponseMessage<DeleteRewardPunishResponseInfo>();
            var deleteRewardPunishResponseInfo = new DeleteRewardPunishResponseInfo();

            IDalSession session = DaoManageFactory.CreateInstance().BeginTransaction();
            try
            {
                IliabilitysDao.Delete(info.Id);
                // Deleting the last open row can make every remaining row settled, in which case
                // the application moves to AuditReject and the response reports CanVerify true.
                if (CanVerify(info.LiabilitysInfo.ApplyId))
                {
                    ProblemApplyInfo applyInfo = new ProblemApplyInfo();
                    applyInfo.Id = info.LiabilitysInfo.ApplyId;
                    applyInfo.VerifyDate = DateTime.Now;
                    applyInfo.State = (int)ApplyState.AuditReject;
                    IproblemApplyDao.ApplyStateUpdate(applyInfo);
                    deleteRewardPunishResponseInfo.CanVerify = true;
                }
                session.CommitTransaction();
            }
            catch
            {
                session.RollBackTransaction();
                throw;
            }

            deleteRewardPunishResponseInfo.LiabilitysInfos = IliabilitysDao.GetPunishmentFind(info.LiabilitysInfo.ApplyId);
            resultMessage.Source = deleteRewardPunishResponseInfo;
            resultMessage.RetVal = (int)(RetvalState.Success);
            resultMessage.FailMessage = ArbitrationOfficeCommonCache.DictionaryRetvalState[resultMessage.RetVal];
            // Unlike the find methods, this response is plain JSON without gzip compression.
            return JsonConvert.SerializeObject(resultMessage, Formatting.Indented, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="str">查询条件</param>
        /// <returns>查询结果</returns>
        public string FindString(string str)
        {
            // Liability search with the criterion as deserialized; the result is serialized
            // without nulls and compressed.
            var criterion = JsonConvert.DeserializeObject<PageCriterion<LiabilitysCriterion>>(str);
            return GzipServiceHelper.CompressString(JsonConvert.SerializeObject(IliabilitysDao.Find(criterion), Formatting.Indented, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }));
        }

        /// <summary>
        /// 查询问题件事由查询
        /// </summary>
        /// <param name="str">查询条件</param>
        /// <returns>查询结果</returns>
        public string FindForEmployeeString(string str)
        {
            // Same as FindString but through the DAO's FindForEmployee query.
            var criterion = JsonConvert.DeserializeObject<PageCriterion<LiabilitysCriterion>>(str);
            return GzipServiceHelper.CompressString(JsonConvert.SerializeObject(IliabilitysDao.FindForEmployee(criterion), Formatting.Indented, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }));
        }

        /// <summary>
        /// 填写一类件问题动态语句
        /// </summary>
        /// <param name="request">序列化之后实体</param>
        /// <returns>返回标准序列化类</returns>
        public string AReportString(string request)
        {
            // These literals are ApplyType codes compared below, and raise holds the
            // ApplyState.Raise value; the local names apply only within this method.
            int newPickup = 683;
            int raise = (int)ApplyState.Raise;
            int exterior = 663;
            int newProblem = 2004;
            int insuredApply = 2002;
            int taoApply = 974;
            int order = 2003;

            // No null check: an empty request throws at the first access to info.ProblemApplyInfo.
            var info = JsonConvert.DeserializeObject<ProblemAReportRequestInfo>(request);
            //始发部门
            string sendStation=string.Empty;
            //目的地部门

            string endStatin = string.Empty;
            // The station codes and times below are filled from the waybill trace and feed the
            // duplicate checks and liability routing later in the method.
            string abnormalStation = string.Empty;
            string abnormalNextStation = string.Empty;
            string officeNum = string.Empty;
            DateTime? endTime = null;
            DateTime? abnormalTime = null;
            DateTime? abnormalTime1 = null;
            // For ApplyType 683 the filing is refused when the DAO's waybill check returns a count
            // above zero.
            if (info.ProblemApplyInfo.ApplyType==newPickup)
            {
                if (IproblemApplyDao.SelectWaybillNoByTaobao(info.ProblemApplyInfo.WaybillNo) > 0)
                {
                    return SetResponseBaseString(RetvalState.SelectWaybillNoByTaobao);
                }
            }

            //首次理赔处理申请时间点
            DateTime time = Convert.ToDateTime(ConfigurationManager.AppSettings["StartTime"]);
            DateTime now = System.DateTime.Now;
            //新增保价是否可以
            if (info.ProblemApplyInfo.IsInsurance == true && now >= time)
            {
                return SetResponseBaseString(RetvalState.InsuredApplyNoAdd);
            }
            //保价申请
            IList<InsuredApplyInfo> insurances =
                ProblemInsuredApplyDao.GetByWaybillNoNotRevoke(info.ProblemApplyInfo.WaybillNo);
            // Only the first insured-apply row is examined; a new filing is allowed past it only
            // when RejectForever is not false and that row's State equals Raise, every other case
            // returns InsuredIsExsitNotNew with the waybill number.
            if ( insurances!=null&&insurances.Count > 0)
            {
                if (insurances[0].RejectForever != false)
                {
                    if (insurances[0].State != raise)
                    {
                        return SetResponseBaseString(RetvalState.InsuredIsExsitNotNew, info.ProblemApplyInfo.WaybillNo);
                    }
                }
                else
                {
                    return SetResponseBaseString(RetvalState.InsuredIsExsitNotNew, info.ProblemApplyInfo.WaybillNo);
                }
            }
            //问题件申请
            IList<ProblemApplyInfo> userInfoByWaybillNo = IproblemApplyDao.GetByWaybillNoNotRevoke(info.ProblemApplyInfo.WaybillNo);
            if (userInfoByWaybillNo != null && userInfoByWaybillNo.Count > 0)
            {
                return SetResponseBaseString(RetvalState.WaybillNoExist);
            }
            //不存在当前单号信息,判断是否存在该运单号重复提交跳出提示信息强制提交。
            IList<ProblemApplyInfo> item = IproblemApplyDao.SelectWaybillNo(info.ProblemApplyInfo.WaybillNo);
            if (item != null && item.Count > 0)
            {
                if (item.Count(applyInfo => applyInfo.State != (int)ApplyState.AuditReject) <= 0)
                {
                    // Example: two earlier rejected applications both with FilterRevoke false give
                    // AReportUpdateResultIsNotNull; UpdateRevokeReport sets FilterRevoke on an
                    // application, which lets this check pass.
                    if (item.Count > 1)
                    {
                        if (item.Count(applyInfo => applyInfo.FilterRevoke == false) == item.Count)
                        {
                            return SetResponseBaseString(RetvalState.AReportUpdateResultIsNotNull);
                        }
                    }
                    // Force 0 returns WaybillNoForceUpdate so the client can confirm; the client
                    // sends the request again with a non-zero Force to continue.
                    if (info.Force == 0)
                    {
                        return SetResponseBaseString(RetvalState.WaybillNoForceUpdate, info.ProblemApplyInfo.WaybillNo);
                    }
                }
                else
                {
                    return SetResponseBaseString(RetvalState.WaybillNoExist);
                }
            }

            // applyTime stamps the application, history, temp and picture records and names the
            // picture folder.
            DateTime applyTime = DateTime.Now;
            // Any non-empty IsJGSearch value turns on the trace lookup; without it the station
            // fields stay empty and the routing below has nothing to use.
            if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["IsJGSearch"]))
            {

                Dictionary<string, IList<C5.CRM.Service.Contract.Model.JgServiceTraceResponceInfo>> financeInfo =
                    new C5.CRM.Service.InformationSearch.JgServiceTrace().FindJgTrace(info.ProblemApplyInfo.WaybillNo,
                        "1");

                if (financeInfo != null)
                {
                    foreach (var traceEntry in financeInfo)
                    {
                        if (traceEntry.Value != null)
                        {
                            // The last entry of each trace list supplies the end time, stations
                            // and op code; an empty list makes Count - 1 equal -1 and the index
                            // throws, and with several dictionary entries the last one processed
                            // wins.
                            info.ProblemApplyInfo.EndTime = traceEntry.Value[traceEntry.Value.Count - 1].OpTime;
                            info.ProblemApplyInfo.EndStationCode = traceEntry.Value[traceEntry.Value.Count - 1].OpOrgCode;
                            info.ProblemApplyInfo.EndStationName = traceEntry.Value[traceEntry.Value.Count - 1].OpOrgName;
                            info.ProblemApplyInfo.NextStationCode = traceEntry.Value[traceEntry.Value.Count - 1].NextOrgCode;
                            info.ProblemApplyInfo.EndOpcode = traceEntry.Value[traceEntry.Value.Count - 1].OpCode;
                            // For ApplyType 663 whose last operation is SHIPMENT, BagNo is taken
                            // from the last entry's ContainerNo when both the end and next
                            // organizations are transfer centers.
                            if (info.ProblemApplyInfo.EndOpcode == "SHIPMENT")
                            {
                                if (info.ProblemApplyInfo.ApplyType == exterior)
                                {
                                    OrganizationInfo endbase =
                                        MdmBasicDataService.FindOrganizationInfoByCode(
                                            info.ProblemApplyInfo.EndStationCode);
                                    OrganizationInfo nextbase =
                                        MdmBasicDataService.FindOrganizationInfoByCode(
                                            info.ProblemApplyInfo.NextStationCode);
                                    if (endbase != null && (endbase.Type == StationType.TRANSFER_CENTER) && nextbase != null && (nextbase.Type == StationType.TRANSFER_CENTER))
                                    {
                                        info.ProblemApplyInfo.BagNo = traceEntry.Value[traceEntry.Value.Count - 1].ContainerNo;
                                    }
                                }
                            }

                            // Entries are read in order and later ones overwrite earlier ones;
                            // example: TAKE at X, DESPATCH at Y, RECEIVE at Z give officeNum X,
                            // sendStation Y and endStatin Z.
                            foreach (var temptrace in traceEntry.Value)
                            {
                                if (temptrace.OpCode == "TAKE")
                                {
                                    officeNum = temptrace.OpOrgCode;
                                    info.ProblemApplyInfo.TakeDate = temptrace.OpTime;
                                }
                                if (temptrace.OpCode == "DESPATCH")
                                {
                                    sendStation = temptrace.OpOrgCode;
                                    info.ProblemApplyInfo.SenderMember = temptrace.EmpName;
                                    abnormalTime1 = temptrace.OpTime;
                                }
                                // RECEIVE entries whose OrderInfo is "中途截收件转仓" are ignored; those
                                // with no OrderInfo or any other text set both the end station and
                                // the abnormal station with their times.
                                if (string.IsNullOrEmpty(temptrace.OrderInfo))
                                {
                                    if (temptrace.OpCode == "RECEIVE")
                                    {
                                        endStatin = temptrace.OpOrgCode;
                                        abnormalTime = temptrace.OpTime;
                                    }
                                    if (temptrace.OpCode == "RECEIVE")
                                    {
                                        abnormalStation = temptrace.OpOrgCode;
                                        endTime = temptrace.OpTime;
                                        abnormalNextStation = temptrace.NextOrgCode;
                                    }
                                }
                                else if (temptrace.OrderInfo != "中途截收件转仓")
                                {
                                    if (temptrace.OpCode == "RECEIVE")
                                    {
                                        endStatin = temptrace.OpOrgCode;
                                        abnormalTime = temptrace.OpTime;
                                    }
                                    if (temptrace.OpCode == "RECEIVE")
                                    {
                                        abnormalStation = temptrace.OpOrgCode;
                                        endTime = temptrace.OpTime;
                                        abnormalNextStation = temptrace.NextOrgCode;
                                    }
                                }

                            }
                        }
                    }
                }
            }

            // An empty BagNo is stored as "0".
            if (string.IsNullOrEmpty(info.ProblemApplyInfo.BagNo))
            {
                info.ProblemApplyInfo.BagNo = "0";
            }

            // Only applications handled by the ArmyDepartmentId department go through the
            // duplicate checks below.
            if (info.ProblemApplyInfo.DealDepartmentId == CommonValue.ArmyDepartmentId)
            {
                #region 后台重复判断(拆包)
                ExceptionInfo exceInfo = new ExceptionInfo();
                bool isContainsSon = false;

                // The check record carries the take date and the current user's station as
                // creating organization.
                exceInfo.CreateDate = info.ProblemApplyInfo.TakeDate;
                exceInfo.CreateOrgCode = AuthManager.AuthUserInfo.StationId;
                // obj is looked up before officeNum is tested; with a non-empty officeNum that
                // differs from the user's station, a null lookup makes obj.Type throw.
                OrganizationInfo obj = MdmBasicDataService.FindOrganizationInfoByCode(officeNum);
                if (!string.IsNullOrEmpty(officeNum))
                {
                    // The user's own taking station is a duplicate whenever FindCheckReportStation
                    // finds a record; for a taking sub-department, only when the user's station is
                    // its parent and the found record has a Station_Code.
                    if (exceInfo.CreateOrgCode == officeNum)
                    {
                        if (IExceptionDao.FindCheckReportStation(exceInfo) != null)
                        {
                            return SetResponseBaseString(RetvalState.AreDuplicate);
                        }
                    }
                    else if (obj.Type == StationType.SUB_DEPARTMENT)
                    {
                        OrganizationInfo parentInfo =
                            MdmBasicDataService.FindOrganizationInfoById(obj.ParentOrgId);
                        if (exceInfo.CreateOrgCode == parentInfo.Code)
                        {
                            ExceptionInfo tempInfo = IExceptionDao.FindCheckReportStation(exceInfo);
                            if (tempInfo != null && !string.IsNullOrEmpty(tempInfo.Station_Code))
                            {
                                return SetResponseBaseString(RetvalState.AreDuplicate);
                            }
                        }
                    }
                }

                // The abnormal station is chosen by priority: the RECEIVE station, else the
                // DESPATCH station, else the last RECEIVE station and its next station; a
                // sub-department is replaced by its parent's code in Station_Code and sets
                // isContainsSon.
                if (!string.IsNullOrEmpty(endStatin))
                {
                    OrganizationInfo endStationInfo = MdmBasicDataService.FindOrganizationInfoByCode(endStatin);
                    if (endStationInfo != null && endStationInfo.Type == StationType.SUB_DEPARTMENT)
                    {
                        OrganizationInfo parentInfo =
                            MdmBasicDataService.FindOrganizationInfoById(endStationInfo.ParentOrgId);
                        exceInfo.Station_Code = parentInfo.Code;
                        isContainsSon = true;
                    }
                    else
                    {
                        exceInfo.AbnormalSstationCode = endStatin;
                    }
                    exceInfo.AbnormalStartDate = abnormalTime;
                }
                else if (!string.IsNullOrEmpty(sendStation))
                {
                    OrganizationInfo sendStationInfo = MdmBasicDataService.FindOrganizationInfoByCode(sendStation);
                    if (sendStationInfo != null && sendStationInfo.Type == StationType.SUB_DEPARTMENT)
                    {
                        OrganizationInfo parentInfo =
                            MdmBasicDataService.FindOrganizationInfoById(sendStationInfo.ParentOrgId);
                        exceInfo.Station_Code = parentInfo.Code;
                        isContainsSon = true;
                    }
                    else
                    {
                        exceInfo.AbnormalSstationCode = sendStation;
                    }
                    exceInfo.AbnormalStartDate = abnormalTime1;
                }
                else if (!string.IsNullOrEmpty(abnormalStation) && !string.IsNullOrEmpty(abnormalNextStation))
                {
                    OrganizationInfo abnormalTemp = MdmBasicDataService.FindOrganizationInfoByCode(abnormalStation);
                    OrganizationInfo abnormalNext = MdmBasicDataService.FindOrganizationInfoByCode(abnormalNextStation);
                    if (abnormalTemp != null && abnormalNext != null)
                    {
                        if (abnormalTemp.Type == StationType.TRANSFER_CENTER && abnormalNext.Type == StationType.BRANCH)
                        {
                            if (abnormalNext != null && abnormalNext.Type == StationType.SUB_DEPARTMENT)
                            {
                                OrganizationInfo parentInfo =
                                    MdmBasicDataService.FindOrganizationInfoById(abnormalNext.ParentOrgId);
                                exceInfo.AbnormalSstationCode = parentInfo.Code;
                            }
                            else if (abnormalNext != null)
                            {
                                exceInfo.AbnormalSstationCode = abnormalNextStation;
                            }
                            exceInfo.AbnormalStartDate = endTime;
                        }
                    }
                }
                //判断区域网点重复
                ExceptionInfo itemResult = IExceptionDao.FindCheckStation(exceInfo);
                if (!isContainsSon)
                {
                    if (itemResult != null)
                    {
                        if (itemResult != null)
                        {
                            return SetResponseBaseString(RetvalState.AreeStationExceptionDuplicate);
                        }
                    }
                }
                else
                {
                    if (isContainsSon && itemResult != null && string.IsNullOrEmpty(itemResult.Station_Code))
                    {
                        if (itemResult != null)
                        {
                            return SetResponseBaseString(RetvalState.AreeStationExceptionDuplicate);
                        }
                    }
                }

                #endregion
            }
            // A null TakeDate prints as an empty string, so the send date is used in its place.
            if (string.IsNullOrEmpty(info.ProblemApplyInfo.TakeDate.ToString()))
            {
                info.ProblemApplyInfo.TakeDate = info.ProblemApplyInfo.SendDate;
            }
            // HistoryReportInfo, AutomaticTempInfo and ProblemApplyPicInfo must be present in the
            // request, since each gets the filing time here.
            info.ProblemApplyInfo.ApplyDate = applyTime;
            info.HistoryReportInfo.ReportDate = applyTime;
            info.AutomaticTempInfo.CreateTime = applyTime;
            info.ProblemApplyPicInfo.CreateDate = applyTime;
            // Convert.ToDateTime turns a still-null TakeDate into DateTime.MinValue, which yields
            // a very large difference.
            TimeSpan td = Convert.ToDateTime(info.ProblemApplyInfo.ApplyDate) - Convert.ToDateTime(info.ProblemApplyInfo.TakeDate);
            // Example: 16 days 3 hours 20 minutes become "16天3小时20分钟"; more than 15 whole days
            // returns ProblemAReportIsMoreThanDate unless Force is 2, while 15 days and some hours
            // still pass.
            info.ProblemApplyInfo.TimeDifference = td.Days.ToString() + "天" +
                                                   td.Hours.ToString() + "小时" +
                                                   td.Minutes.ToString() + "分钟";
            if (td.Days > 15 && info.Force != 2)
            {
                return SetResponseBaseString(RetvalState.ProblemAReportIsMoreThanDate, info.ProblemApplyInfo.TimeDifference);
            }

            // Everything from here on, pictures included, runs in one transaction; files already
            // written or posted are not undone by a rollback.
            IDalSession session = DaoManageFactory.CreateInstance().BeginTransaction();
            try
            {
                var random = new Random();

                string boolstr = System.Configuration.ConfigurationManager.AppSettings.Get("IsOSS");

                // Pictures are stored exactly as in SubmitComplaint, reusing
                // info.ProblemApplyPicInfo for every row, whose CreateDate was already set to
                // applyTime.
                if (info.PictureDataInfos != null && info.PictureDataInfos.Count > 0)
                {
                    if (boolstr == "true")
                    {
                        Guid guid;
                        string id;
                        foreach (var pic in info.PictureDataInfos)
                        {
                            guid = Guid.NewGuid();
                            id = guid.ToString();
                            string url = CreateUrl(pic, id);
                            HttpWebRequest myHttpWebRequest = null;
                            HttpWebResponse myHttpWebResponse = null;
                            StreamReader streamReader = null;

                            myHttpWebRequest = WebRequest.Create(url) as HttpWebRequest;
                            if (myHttpWebRequest != null)
                            {
                                myHttpWebRequest.AllowAutoRedirect = true;
                                myHttpWebRequest.Method = "POST";
                                myHttpWebRequest.Timeout = 5000;
                                myHttpWebRequest.Referer = "http://www.portal.example";
                                myHttpWebRequest.ContentType = "image/jpg";
                                myHttpWebRequest.ContentLength = pic.Data.Length;
                                using (Stream stream = myHttpWebRequest.GetRequestStream())
                                {
                                    stream.Write(pic.Data, 0, pic.Data.Length);
                                }
                                myHttpWebResponse = (HttpWebResponse)myHttpWebRequest.GetResponse();
                                if (myHttpWebResponse.StatusCode == HttpStatusCode.OK)
                                {
                                    using (Stream httpResponseStream = myHttpWebResponse.GetResponseStream())
                                    {
                                        if (httpResponseStream != null)
                                        {
                                            streamReader = new StreamReader(httpResponseStream, Encoding.GetEncoding("utf-8"));
                                        }

                                        if (streamReader != null)
                                        {
                                            if (!streamReader.ReadToEnd().Equals("success"))
                                            {
                                                throw new Exception("服务器处理有误");
                                            }

                                            info.ProblemApplyPicInfo.Id = id;
                                            info.ProblemApplyPicInfo.PictureAddress = id;
                                            info.ProblemApplyPicInfo.PictureSize = pic.Data.Length;
                                            ProblemApplyPicDao.Insert(info.ProblemApplyPicInfo);
                                        }
                                    }
                                }
                                else
                                {
                                    throw new Exception("连接服务器失败状态码：" + myHttpWebResponse.StatusCode);
                                }
                            }
                        }
                    }
                    else
                    {
                        var path = applyTime.ToString("yyyyMMdd") + @"\";
                        var strDate = applyTime.ToString("yyyyMMddHHmmss");
                        // Here an empty LocalSavePath is tested before the day folder is appended,
                        // so with no setting the pictures are silently not saved.
                        var serverPath = ConfigurationManager.AppSettings["LocalSavePath"];
                        if (!string.IsNullOrEmpty(serverPath))
                        {
                            serverPath = serverPath + path;
                            if (!Directory.Exists(serverPath))
                            {
                                Directory.CreateDirectory(serverPath);
                            }

                            foreach (var pic in info.PictureDataInfos)
                            {
                                //上传文件路径
                                var uploadFileName = SafeFileNamePart(info.ProblemApplyPicInfo.ReportStation) + strDate +
                                    DateTime.Now.Millisecond + random.Next(10000, 1000000000) +
                                    Path.GetExtension(pic.FileName);

                                //以字符流的形式下载文件
                                var fs = new FileStream(serverPath + uploadFileName, FileMode.Create);
                                fs.Write(pic.Data, 0, pic.Data.Length);
                                //关闭流
                                fs.Close();

                                info.ProblemApplyPicInfo.Id = Guid.NewGuid().ToString();
                                //过滤路径
                                info.ProblemApplyPicInfo.PictureAddress = path + uploadFileName;
                                info.ProblemApplyPicInfo.PictureSize = pic.Data.Length;
                                ProblemApplyPicDao.Insert(info.ProblemApplyPicInfo);
                            }
                        }
                    }
                }
                // The application is converted, given JobStatus 0, inserted, recorded in the
                // report history and then updated with UpdateReport, in that order.
                EntityConvert.ConverEntity(info.ProblemApplyInfo);
                info.ProblemApplyInfo.JobStatus = 0;
                IproblemApplyDao.InsertProblemApplyInfo(info.ProblemApplyInfo);
                IhistoryReportDao.InsertHistoryReportInfo(info.HistoryReportInfo);
                IproblemApplyDao.UpdateReport(info.ProblemApplyInfo);
                var problemApplyInfo = new ProblemApplyInfo();
                // Liability routing runs only when the client named a liability station.
                if (!string.IsNullOrEmpty(info.ProblemApplyInfo.LiabilityStationCode))
                {
                    //没有知会部门情况下，始发部门等于目的地部门
                    if (string.IsNullOrEmpty(sendStation) && !string.IsNullOrEmpty(endStatin))
                    {
                        OrganizationInfo temp = MdmBasicDataService.FindOrganizationInfoByCode(endStatin);
                        if (temp != null && temp.Type != StationType.TRANSFER_CENTER && endStatin == info.ProblemApplyInfo.EndStationCode)
                        {
                            sendStation = endStatin;
                        }
                    }

                    problemApplyInfo.Id = info.ProblemApplyInfo.Id;
                    OrganizationInfo destinationInfo = MdmBasicDataService.FindOrganizationInfoByCode(info.ProblemApplyInfo.DestinationId);
                    // Routing applies when there were no earlier applications or the handling
                    // department is not ArmyDepartmentId, and only when the destination is not a
                    // transfer center.
                    if (item == null || item.Count <= 0 || info.ProblemApplyInfo.DealDepartmentId != CommonValue.ArmyDepartmentId)
                    {

                        if (destinationInfo != null && destinationInfo.Type != StationType.TRANSFER_CENTER && !string.IsNullOrEmpty(info.ProblemApplyInfo.LiabilityStationCode) && !string.IsNullOrEmpty(sendStation))
                        {
                            OrganizationInfo temp = MdmBasicDataService.FindOrganizationInfoByCode(sendStation);
                            // Example: sendStation is a sub-department whose parent is P while the
                            // applicant station is Q, so P becomes the liability station and
                            // IsBranch is set; a sending station equal to the applicant's sets
                            // nothing.
                            if (temp != null && temp.Type == StationType.BRANCH)
                            {
                                problemApplyInfo.LiabilityStationCode = sendStation;
                                problemApplyInfo.LiabilityStationName = temp.Name;
                                if (sendStation != info.ProblemApplyInfo.ApplyerStationId)
                                {
                                    problemApplyInfo.IsBranch = true;
                                    IproblemApplyDao.ArbitrageBranchUpdate(problemApplyInfo);
                                }
                            }
                            else if (temp != null && temp.Type == StationType.SUB_DEPARTMENT)
                            {
                                OrganizationInfo pareantInfo = MdmBasicDataService.FindOrganizationInfoById(MdmBasicDataService.FindOrganizationInfoByCode(sendStation).ParentOrgId);
                                problemApplyInfo.LiabilityStationCode = pareantInfo.Code;
                                problemApplyInfo.LiabilityStationName = pareantInfo.Name;
                                if (pareantInfo.Code != info.ProblemApplyInfo.ApplyerStationId)
                                {
                                    problemApplyInfo.IsBranch = true;
                                    IproblemApplyDao.ArbitrageBranchUpdate(problemApplyInfo);
                                }
                            }
                        }
                    }
                }
                // Assignment: DistrictId "888" without IsBranch and outside the four types inserts
                // a temp row for automatic assignment; the four types go straight to the
                // AutomaticUserNo and AutomaticUserName processor; any other case leaves
                // assignment alone.
                if (info.ProblemApplyInfo.DistrictId == "888" && !problemApplyInfo.IsBranch
                    && info.ProblemApplyInfo.ApplyType != newProblem && info.ProblemApplyInfo.ApplyType != insuredApply
                    && info.ProblemApplyInfo.ApplyType != taoApply && info.ProblemApplyInfo.ApplyType != order)
                {
                    IautomaticTempDao.InsertTemp(info.AutomaticTempInfo);
                }
                else if (info.ProblemApplyInfo.ApplyType == newProblem || info.ProblemApplyInfo.ApplyType == insuredApply
                    || info.ProblemApplyInfo.ApplyType == taoApply || info.ProblemApplyInfo.ApplyType == order)
                {
                    string name = ConfigurationManager.AppSettings["AutomaticUserName"];
                    string number = ConfigurationManager.AppSettings["AutomaticUserNo"];
                    problemApplyInfo.Id = info.ProblemApplyInfo.Id;
                    problemApplyInfo.ProcessUserCode = number;
                    problemApplyInfo.ProcessUserName = name;
                    IproblemApplyDao.UpdateProcess(problemApplyInfo);//已经添加到那个人那里去了。
                }
                session.CommitTransaction();
            }
            catch (Exception ex)
            {
                // Exceptions are passed to ExceptionHelper.HandleException after rollback rather
                // than rethrown here.
                session.RollBackTransaction();
                ExceptionHelper.HandleException(ex);
            }

            // The success response carries an empty ProblemAReportResponseInfo.
            var source = new ProblemAReportResponseInfo();
            return SetResponseMessageString(RetvalState.Success, source);
        }

        /// <summary>
        /// 组合成文件链接
        /// </summary>
        /// <param name="info">文件信息</param>
        /// <param name="id">会话id</param>
        /// <returns>地址</returns>
        public static string CreateUrl(PictureInfo info, string id)
        {
            // OSSUrl is appended to directly, so it must already end with the character that
            // starts or continues the query string.
            string url = ConfigurationManager.AppSettings.Get("OSSUrl");
            StringBuilder str = new StringBuilder();
            // The id parameter is left empty; the GUID is sent as sign at the end instead.
            str.Append(url + "id=");
            // groupId and fileName are URL-encoded twice, so the service receives them still
            // encoded once after its own decoding.
            str.Append("&groupId=" + HttpUtility.UrlEncode(HttpUtility.UrlEncode("GROUP_ID_PLACEHOLDER", System.Text.Encoding.UTF8)) + "&");
            str.Append("bizType=" + "001" + "&");
            // The name is split on '.': the first part becomes fileName and the second becomes
            // appType; example: "photo.jpg" of 2048 bytes gives fileName=photo, fileSize=2048,
            // appType=jpg, "a.b.jpg" gives appType b, and a name without a dot throws
            // IndexOutOfRangeException.
            str.Append("fileName=" + HttpUtility.UrlEncode(HttpUtility.UrlEncode(info.FileName.Split(new char[] { '.' })[0], System.Text.Encoding.UTF8)) + "&");
            str.Append("fileSize=" + info.Data.Length + "&");
            str.Append("appType=" + info.FileName.Split(new char[] { '.' })[1] + "&");
            str.Append("sign=" + id);
            return str.ToString();
        }

        /// <summary>
        /// 修改问题件动态语句(重复提交/修改判断)
        /// </summary>
        /// <param name="request">编辑之后实体</param>
        /// <returns>返回标准序列化类</returns>
        public string UpdateAReportString(string request)
        {
            // returnRevoke is the Revoked state value, and isBranch is used as the quota reduction
            // when the department changes.
            int returnRevoke = (int)ApplyState.Revoked;
            int isBranch = 1;

            var info = JsonConvert.DeserializeObject<ProblemUpdateAReportRequestInfo>(request);

            string sendStation = string.Empty;
            string endStatin = string.Empty;

            //校验状态是否更改
            ProblemApplyInfo itemInfo = IproblemApplyDao.GetById(info.ProblemApplyInfo.Id);

            // The stored application is reloaded; a missing one returns NotData and a state that
            // differs from the client's copy returns DataUpdate before anything is written.
            if (itemInfo==null)
            {
                return SetResponseBaseString(RetvalState.NotData);
            }
            if (itemInfo.State != info.OleProblemApplyInfo.State)
            {
                return SetResponseBaseString(RetvalState.DataUpdate);
            }
            // One timestamp is used as the new ApplyDate and for the history, temp and picture
            // records of this edit.
            DateTime now = System.DateTime.Now;
            info.ProblemApplyInfo.ApplyDate = now;
            info.HistoryReportInfo.ReportDate = now;
            info.AutomaticTempInfo.CreateTime = now;
            info.ProblemApplyPicInfo.CreateDate = now;
            IDalSession session = DaoManageFactory.CreateInstance().BeginTransaction();
            try
            {
                // New pictures replace old ones: every existing picture of the application is
                // flagged DeleteTag "1" first, while an edit without pictures keeps the old ones.
                if (info.PictureDataInfos != null && info.PictureDataInfos.Count > 0)
                {
                    var random = new Random();

                    #region ProblemApplyPic
                    //最新图片变为无效
                    var infotemp = new ProblemApplyPicInfo
                    {
                        DeleteTag = "1",
                        ApplyId = info.ProblemApplyInfo.Id
                    };

                    // The old pictures are only flagged, not deleted, so the flag and the new rows
                    // commit or roll back together.
                    ProblemApplyPicDao.UpdateByApplyId(infotemp);

                    string boolstr = System.Configuration.ConfigurationManager.AppSettings.Get("IsOSS");
                    if (info.PictureDataInfos != null && info.PictureDataInfos.Count > 0)
                    {
                        if (boolstr == "true")
                        {
                            Guid guid;
                            string id;
                            foreach (var pic in info.PictureDataInfos)
                            {
                                guid = Guid.NewGuid();
                                id = guid.ToString();
                                string url = CreateUrl(pic, id);
                                HttpWebRequest myHttpWebRequest = null;
                                HttpWebResponse myHttpWebResponse = null;
                                StreamReader streamReader = null;

                                myHttpWebRequest = WebRequest.Create(url) as HttpWebRequest;
                                if (myHttpWebRequest != null)
                                {
                                    myHttpWebRequest.AllowAutoRedirect = true;
                                    myHttpWebRequest.Method = "POST";
                                    myHttpWebRequest.Timeout = 5000;
                                    myHttpWebRequest.Referer = "http://www.portal.example";
                                    myHttpWebRequest.ContentType = "image/jpg";
                                    myHttpWebRequest.ContentLength = pic.Data.Length;
                                    using (Stream stream = myHttpWebRequest.GetRequestStream())
                                    {
                                        stream.Write(pic.Data, 0, pic.Data.Length);
                                    }
                                    myHttpWebResponse = (HttpWebResponse)myHttpWebRequest.GetResponse();
                                    if (myHttpWebResponse.StatusCode == HttpStatusCode.OK)
                                    {
                                        using (Stream httpResponseStream = myHttpWebResponse.GetResponseStream())
                                        {
                                            if (httpResponseStream != null)
                                            {
                                                streamReader = new StreamReader(httpResponseStream, Encoding.GetEncoding("utf-8"));
                                            }

                                            if (streamReader != null)
                                            {
                                                if (!streamReader.ReadToEnd().Equals("success"))
                                                {
                                                    throw new Exception("服务器处理有误");
                                                }

                                                info.ProblemApplyPicInfo.Id = id;
                                                info.ProblemApplyPicInfo.PictureAddress = id;
                                                info.ProblemApplyPicInfo.PictureSize = pic.Data.Length;
                                                ProblemApplyPicDao.Insert(info.ProblemApplyPicInfo);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        throw new Exception("连接服务器失败状态码：" + myHttpWebResponse.StatusCode);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Pictures go to the same dated folder layout as in AReportString.
                            var path = now.ToString("yyyyMMdd") + @"\";
                            var strDate = now.ToString("yyyyMMddHHmmss");
                            var serverPath = ConfigurationManager.AppSettings["LocalSavePath"] + path;
                            if (!string.IsNullOrEmpty(serverPath))
                            {
                                if (!Directory.Exists(serverPath))
                                {
                                    Directory.CreateDirectory(serverPath);
                                }

                                foreach (var pic in info.PictureDataInfos)
                                {
                                    //上传文件路径
                                    var uploadFileName = SafeFileNamePart(info.ProblemApplyPicInfo.ReportStation) + strDate +
                                        DateTime.Now.Millisecond + random.Next(10000, 1000000000) +
                                        Path.GetExtension(pic.FileName);

                                    //以字符流的形式下载文件
                                    var fs = new FileStream(serverPath + uploadFileName, FileMode.Create);
                                    fs.Write(pic.Data, 0, pic.Data.Length);
                                    //关闭流
                                    fs.Close();

                                    info.ProblemApplyPicInfo.Id = Guid.NewGuid().ToString();
                                    //过滤路径
                                    info.ProblemApplyPicInfo.PictureAddress = path + uploadFileName;
                                    info.ProblemApplyPicInfo.PictureSize = pic.Data.Length;
                                    ProblemApplyPicDao.Insert(info.ProblemApplyPicInfo);
                                }
                            }
                        }
                    }
                    #endregion
                }

                // IsBranch is cleared before the update so the routing below can set it again from
                // the current trace.
                info.ProblemApplyInfo.IsBranch = false;
                IproblemApplyDao.ProblemApplyUpdate(info.ProblemApplyInfo);
                IhistoryReportDao.InsertHistoryReportInfo(info.HistoryReportInfo);

                // The trace is requested with "0" here where AReportString passes "1"; only the
                // last DESPATCH and RECEIVE organizations are kept.
                if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["IsJGSearch"]))
                {
                    Dictionary<string, IList<C5.CRM.Service.Contract.Model.JgServiceTraceResponceInfo>> financeInfo =
                        new C5.CRM.Service.InformationSearch.JgServiceTrace().FindJgTrace(
                            info.ProblemApplyInfo.WaybillNo, "0");

                    if (financeInfo != null)
                    {
                        foreach (var item in financeInfo)
                        {
                            if (item.Value != null)
                            {
                                foreach (var temptrace in item.Value)
                                {
                                    if (temptrace.OpCode == "DESPATCH")
                                    {
                                        sendStation = temptrace.OpOrgCode;
                                    }
                                    if (temptrace.OpCode == "RECEIVE")
                                    {
                                        endStatin = temptrace.OpOrgCode;
                                    }
                                }
                            }
                        }
                    }
                }

                // Without a DESPATCH station, a RECEIVE station that is not a transfer center
                // becomes the sending station; unlike AReportString it need not equal
                // EndStationCode.
                if (string.IsNullOrEmpty(sendStation) && !string.IsNullOrEmpty(endStatin))
                {
                    OrganizationInfo temp = MdmBasicDataService.FindOrganizationInfoByCode(endStatin);
                    if (temp != null && temp.Type != StationType.TRANSFER_CENTER)
                    {
                        sendStation = endStatin;
                    }
                }

                // All applications on the waybill, including this one, decide whether routing runs
                // for the ArmyDepartmentId department.
                var item1 = IproblemApplyDao.SelectWaybillNo(info.ProblemApplyInfo.WaybillNo);
                var problemApplyInfo = new ProblemApplyInfo();
                if (item1 == null || item1.Count <= 0 || info.ProblemApplyInfo.DealDepartmentId != CommonValue.ArmyDepartmentId)
                {
                    OrganizationInfo sendada = MdmBasicDataService.FindOrganizationInfoByCode(info.ProblemApplyInfo.DestinationId);
                    if (sendada != null && sendada.Type != StationType.TRANSFER_CENTER
                        && !string.IsNullOrEmpty(info.ProblemApplyInfo.LiabilityStationCode) && !string.IsNullOrEmpty(sendStation))
                    {
                        OrganizationInfo temp = MdmBasicDataService.FindOrganizationInfoByCode(sendStation);
                        // A BRANCH sending station is saved with ArbitrageUpdate, a
                        // sub-department's parent with IsBranchUpdate; both only when the station
                        // differs from the applicant's.
                        if (temp != null && temp.Type == StationType.BRANCH)
                        {
                            problemApplyInfo.LiabilityStationCode = sendStation;
                            problemApplyInfo.LiabilityStationName = temp.Name;
                            if (sendStation != info.ProblemApplyInfo.ApplyerStationId)
                            {
                                problemApplyInfo.Id = info.ProblemApplyInfo.Id;
                                problemApplyInfo.IsBranch = true;
                                IproblemApplyDao.ArbitrageUpdate(problemApplyInfo);
                            }
                        }
                        else if (temp != null && temp.Type == StationType.SUB_DEPARTMENT)
                        {
                            OrganizationInfo pareantInfo = MdmBasicDataService.FindOrganizationInfoById(MdmBasicDataService.FindOrganizationInfoByCode(sendStation).ParentOrgId);
                            problemApplyInfo.LiabilityStationCode = pareantInfo.Code;
                            problemApplyInfo.LiabilityStationName = pareantInfo.Name;
                            if (pareantInfo.Code != info.ProblemApplyInfo.ApplyerStationId)
                            {
                                problemApplyInfo.Id = info.ProblemApplyInfo.Id;
                                problemApplyInfo.IsBranch = true;
                                IproblemApplyDao.IsBranchUpdate(problemApplyInfo);
                            }
                        }
                    }
                    // Re-assignment applies only to DistrictId "888" applications that were not
                    // routed to a branch above.
                    if (info.ProblemApplyInfo.DistrictId == "888" && !problemApplyInfo.IsBranch)
                    {
                        // An application edited from the Revoked state gets its temp row updated
                        // if one exists, or inserted with a new Id if not.
                        if (info.OleProblemApplyInfo.State == returnRevoke)
                        {
                            if (IautomaticTempDao.GetById(info.AutomaticTempInfo.ApplyId) != null)
                            {
                                IautomaticTempDao.UpdateTempSingle(info.AutomaticTempInfo);
                            }
                            else
                            {
                                if (string.IsNullOrEmpty(info.AutomaticTempInfo.Id))
                                {
                                    info.AutomaticTempInfo.Id = Guid.NewGuid().ToString();
                                }
                                IautomaticTempDao.InsertTemp(info.AutomaticTempInfo);
                            }
                        }
                        else if (info.ProblemApplyInfo.DealDepartmentId != info.OleProblemApplyInfo.DealDepartmentId)
                        {
                            //退回给网店(更新全自动表配额)
                            AutomaticBaseInfo automaticBaseInfo = new AutomaticBaseInfo();
                            if (!string.IsNullOrEmpty(info.OleProblemApplyInfo.ProcessUserCode))
                            {
                                automaticBaseInfo.UserCode = info.OleProblemApplyInfo.ProcessUserCode;
                                automaticBaseInfo.ExistingQuota = 0; //根据作废是否+1确定
                                automaticBaseInfo.ReduceQuota = isBranch;
                                IautomaticBaseDao.UpdateExistQuota(automaticBaseInfo);
                            }
                            if (IautomaticTempDao.GetById(info.AutomaticTempInfo.ApplyId) != null)
                            {
                                IautomaticTempDao.UpdateTempSingle(info.AutomaticTempInfo);
                            }
                            else
                            {
                                if (string.IsNullOrEmpty(info.AutomaticTempInfo.Id))
                                {
                                    info.AutomaticTempInfo.Id = Guid.NewGuid().ToString();
                                }
                                IautomaticTempDao.InsertTemp(info.AutomaticTempInfo);
                            }
                        }
                        else
                        //原问题件无效+目的地部门未修改
                        {
                            // Otherwise the stored processor is copied onto the request object;
                            // ProblemApplyUpdate has already run above.
                            info.ProblemApplyInfo.ProcessUserCode = itemInfo.ProcessUserCode;
                            info.ProblemApplyInfo.ProcessUserName = itemInfo.ProcessUserName;
                        }
                    }
                }
                session.CommitTransaction();
            }
            catch (Exception ex)
            {
                session.RollBackTransaction();
                ExceptionHelper.HandleException(ex);
            }
            // The success response carries an empty ProblemUpdateAReportResponseInfo.
            ProblemUpdateAReportResponseInfo resultMessage = new ProblemUpdateAReportResponseInfo();
            return this.SetResponseMessageString(RetvalState.Success, resultMessage);
        }

        #region 错误信息返回集

        /// <summary>
        /// 返回基本响应类型
        /// </summary>
        /// <param name="type">枚举类</param>
        /// <param name="extendMsg">附加信息</param>
        /// <returns>标准类</returns>
        private string SetResponseBaseString(RetvalState type,string extendMsg=null)
        {
            // The message template for the code is formatted with extendMsg as {0}; a null
            // extendMsg becomes empty text, and a code missing from the dictionary throws
            // KeyNotFoundException. Example: SaveArbitrationIsOperation with "违规处罚" puts that word
            // into its message.
            var input = new ResponseBase { FailMessage = string.Format(ArbitrationOfficeCommonCache.DictionaryRetvalState[(int)type], extendMsg), RetVal = (int)type };
            // Null properties are left out of the JSON, matching the other string responses.
            return JsonConvert.SerializeObject(input, Formatting.Indented, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
        }

        /// <summary>
        /// 返回带泛型类消息响应类型
        /// </summary>
        /// <typeparam name="T">默认基类</typeparam>
        /// <param name="type">枚举类</param>
        /// <param name="item">扩展付对象</param>
        /// <returns>标准类</returns>
        private string SetResponseMessageString<T>(RetvalState type, T item) where T : class
        {
            // Wraps item as Source with the code and its dictionary message; no format arguments
            // are applied to the message here.
            var input = new ResponseMessage<T> { FailMessage = ArbitrationOfficeCommonCache.DictionaryRetvalState[(int)type], RetVal = (int)type, Source = item };
            return JsonConvert.SerializeObject(input, Formatting.Indented, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
        }

        /// <summary>
        /// 统计总共处罚多少，奖励多少，排除当前操作的网点的金额
        /// </summary>
        /// <param name="list">数据集</param>
        /// <param name="updateLiabilitysInfo">待操作的信息</param>
        /// <param name="totalPunishmentMoney">总的处罚的金额</param>
        /// <param name="totalRewardMoney">总的奖励的金额</param>
        public void SumMoney(IList<LiabilitysInfo> list, LiabilitysInfo updateLiabilitysInfo, out decimal totalPunishmentMoney, out decimal totalRewardMoney)
        {
            // Rows of the station being changed and rows in NoStationReply are left out; example:
            // rows A punish 100, B reward 60 and C punish 50 in NoStationReply, checked for
            // station B, give 100 punishment and 0 reward.
            decimal totalPunishment = 0;
            decimal totalReward = 0;
            // list must not be null; a null Amercement converts to 0 through Convert.ToDecimal.
            foreach (var item in list)
            {
                if (item.LiabilityStationId != updateLiabilitysInfo.LiabilityStationId && item.State != (int)LiabilitysState.NoStationReply)
                {
                    if (item.IsReward)
                    {
                        totalReward += Convert.ToDecimal(item.Amercement);
                    }
                    else
                    {
                        totalPunishment += Convert.ToDecimal(item.Amercement);
                    }
                }
            }
            totalPunishmentMoney = totalPunishment;
            totalRewardMoney = totalReward;
        }

        /// <summary>
        /// 设置开始时间
        /// </summary>
        /// <returns>返回时间</returns>
        public DateTime GetTime()
        {
            // Same configured start as used by the search methods and the insured filing cut-off,
            // parsed again on each call.
            return Convert.ToDateTime(ConfigurationManager.AppSettings["StartTime"]);
        }
        #endregion

        #region 分摊分单操作
        /// <summary>
        /// 分摊分单管理员或总公司审核
        /// </summary>
        /// <param name="problemApplyInfo">问题件修改信息</param>
        public int ExamineUpdate(ProblemApplyInfo problemApplyInfo)
        {
            // Returns 1 when the state changed and the update ran, and 0 when the stored state
            // already matches or when an exception was handled.
            int result = 0;
            int arbitrage = (int)ApplyState.Arbitrage;
            int returnReply = (int)ApplyState.ReturnReply;

            IDalSession session = DaoManageFactory.CreateInstance().BeginTransaction();
            try
            {
                DateTime now = DateTime.Now;
                // The audit time is set before ExamineUpdate and also becomes the report date in
                // SetHistoryReportInfo.
                problemApplyInfo.BranchAuditTime = now;
                ProblemApplyInfo itemInfo = IproblemApplyDao.GetById(problemApplyInfo.Id);

                // Resubmitting the state the row already has is a no-op that returns 0.
                if (itemInfo.State != problemApplyInfo.State && itemInfo != null)
                {
                    IproblemApplyDao.ExamineUpdate(problemApplyInfo);
                    result = 1;

                    // Every state change adds a report history row with the remark "直接进入总公司".
                    HistoryReportInfo historyReportInfo = SetHistoryReportInfo(problemApplyInfo);
                    IhistoryReportDao.InsertHistoryReportInfo(historyReportInfo);
                    //若是分摊分单产生奖罚表 当前网点处罚25奖励26
                    if (!string.IsNullOrEmpty(problemApplyInfo.LiabilityStationCode) && problemApplyInfo.IsBranch && problemApplyInfo.State == arbitrage)
                    {
                        //产生数据
                        LiabilitysInfo punishInfos = SetPunishInfos(problemApplyInfo);
                        punishInfos.ArbitrageDate = now;
                        punishInfos.LastReplyDate = now;

                        LiabilitysInfo rewardInfos = SetRewardInfos(problemApplyInfo);
                        rewardInfos.ArbitrageDate = now;
                        rewardInfos.LastReplyDate = now;

                        // The application moves straight to ReturnReply under the fixed automatic
                        // user, with the district name in the ruling text.
                        ProblemApplyInfo updateInfo = new ProblemApplyInfo();
                        updateInfo.State = (decimal)returnReply;
                        updateInfo.ArbitrageResult = "根据" + problemApplyInfo.DistrictName + "审核通过,处罚当事网点";
                        updateInfo.ArbitrageDate = now;
                        updateInfo.ArbitrageUserCode = "18888";
                        updateInfo.ArbitrageUserName = "自动分单";
                        updateInfo.Id = problemApplyInfo.Id;
                        //设置为自动返回状态
                        updateInfo.IsBranch = true;
                        HistoryProcessInfo historyInfo = SetHistoryProcessInfo(problemApplyInfo);
                        historyInfo.ProcessDate = now;
                        // The ruling, both liability rows and the history row commit together with
                        // the state update above.
                        IproblemApplyDao.ArbitrageUpdate(updateInfo);
                        IliabilitysDao.InsertLiabilitys(punishInfos);
                        IliabilitysDao.InsertLiabilitys(rewardInfos);
                        IhistoryProcessDao.InsertHistoryProcessInfo(historyInfo);
                    }
                }
                session.CommitTransaction();
            }
            catch (Exception ex)
            {
                session.RollBackTransaction();
                ExceptionHelper.HandleException(ex);
            }
            // result stays 0 when an exception is handled by ExceptionHelper.
            return result;
        }

        /// <summary>
        /// 网点撤销(管理员可撤销)
        /// </summary>
        /// <param name="applyInfo">问题件的信息</param>
        public void StationRevoke(ProblemApplyInfo applyInfo)
        {
            IDalSession session = DaoManageFactory.CreateInstance().BeginTransaction();
            // One timestamp is used for the revoke replies, the history row and AbolishDate.
            DateTime now = DateTime.Now;
            try
            {
                // Active liability rows are reset to NoStationReply with a Revoked reply, as in
                // Revoke, but with the text "网点处理撤销" and no quota handling.
                IList<LiabilitysInfo> adt = IliabilitysDao.FindByApplyId(applyInfo.Id);
                if (adt != null)
                {
                    foreach (var item in adt.Where(item => item.State != (int)LiabilitysState.NoStationReply))
                    {
                        LiabilityReplyInfo iinfo = new LiabilityReplyInfo
                        {
                            ApplyId = applyInfo.Id,
                            Id = Guid.NewGuid().ToString(),
                            ArbitrageReply = "网点处理撤销",
                            ArbitrageReplyDate = now,
                            ArbitrageStationId = AuthManager.AuthUserInfo.StationId,
                            ArbitrageStationName = AuthManager.AuthUserInfo.StationName,
                            ArbitrageUserCode = AuthManager.AuthUserInfo.LoginName,
                            ArbitrageUserName = AuthManager.AuthUserInfo.UserName,
                            ReportAmount = 0,
                            LiabilityId = item.Id,
                            State = (int)LiabilityReplyState.Revoked
                        };
                        LiabilitysInfo liabilitysInfo = new LiabilitysInfo
                        {
                            Id = iinfo.LiabilityId,
                            ApplyId = iinfo.ApplyId,
                            State = (int)LiabilitysState.NoStationReply
                        };
                        IliabilitysDao.StateUpdate(liabilitysInfo);
                        LiabilityReplyDao.Insert(iinfo);
                    }
                }
                //作废
                HistoryProcessInfo info1 = new HistoryProcessInfo
                {
                    Id = Guid.NewGuid().ToString(),
                    HistoryId = applyInfo.HistoryId,
                    ApplyId = applyInfo.Id,
                    ProcessUserCode = AuthManager.AuthUserInfo.LoginName,
                    ProcessUserName = AuthManager.AuthUserInfo.UserName,
                    ProcessDate = now,
                    StateName = ApplyState.Revoked.ToString(),
                    ResultContent = applyInfo.AbolishReason,
                    ProcessGroup= ((int)HistoryProcessGroup.Arbitrage).ToString()
                };

                // AbolishDate is set on the caller's object before UpdateArbitrageRevoke saves it;
                // the history row records AbolishReason under the Arbitrage group.
                applyInfo.AbolishDate = now;
                IproblemApplyDao.UpdateArbitrageRevoke(applyInfo);
                IhistoryProcessDao.InsertHistoryProcessInfo(info1);
                session.CommitTransaction();
            }
            catch (Exception ex)
            {
                // Exceptions are handed to ExceptionHelper after rollback instead of being
                // rethrown.
                session.RollBackTransaction();
                ExceptionHelper.HandleException(ex);
            }
        }

        /// <summary>
        /// 拆包处理句柄
        /// </summary>
        /// <param name="liabilityInfo">奖罚表</param>
        /// <param name="oldInfo">原先的实体</param>
        /// <param name="replyInfo">收到处理结果的结果表</param>
        ///  <param name="position">服务项目判断位置（网店还是拆包）0奖罚表1处理回复2责任方申述</param>
        public void StationProcess(LiabilitysInfo liabilityInfo, LiabilitysInfo oldInfo, LiabilityReplyInfo replyInfo, int position)
        {
            IDalSession session = DaoManageFactory.CreateInstance().BeginTransaction();
            try
            {
                // The current user's identity is read once and stamped on the ruling fields of
                // whichever case runs.
                string loginName = AuthManager.AuthUserInfo.LoginName;
                string userName = AuthManager.AuthUserInfo.UserName;
                string stationId = AuthManager.AuthUserInfo.StationId;
                string stationName = AuthManager.AuthUserInfo.StationName;
                DateTime now = DateTime.Now;

                //奖罚表数据维护
                switch (position)
                {
                    //修改判罚金额
                    case 0:
                        // Case 0 records an amount change: the reply text is the description plus
                        // the old and new amounts; example: 100 changed to 80 adds
                        // "(由原判罚100新判罚80原因)".
                        LiabilityReplyInfo replyTemp = new LiabilityReplyInfo();
                        replyTemp.ApplyId = liabilityInfo.ApplyId;
                        replyTemp.Id = Guid.NewGuid().ToString();
                        replyTemp.ArbitrageReply = liabilityInfo.LiabilityDescription + string.Format("(由原判罚{0}新判罚{1}原因)", oldInfo.Amercement, liabilityInfo.Amercement);
                        replyTemp.ArbitrageReplyDate = now;
                        replyTemp.LiabilityStationReplyDate = now;
                        liabilityInfo.ArbitrageUserCode = loginName;
                        liabilityInfo.ArbitrageUserName = userName;
                        liabilityInfo.ArbitrageStationId = stationId;
                        liabilityInfo.ArbitrageStationName = stationName;
                        replyTemp.LiabilityId = liabilityInfo.Id;
                        replyTemp.State = (long)LiabilityReplyState.Modify;
                        liabilityInfo.LastReplyDate = now;
                        // The new amount is saved before the reply is inserted; both commit
                        // together.
                        IliabilitysDao.UpdateMoney(liabilityInfo);
                        LiabilityReplyDao.Insert(replyTemp);

                        //奖赏部门是本部且超分，责任方为拆包(奖赏总金额*提成比例)
                        string searvItem = ConfigurationManager.AppSettings["ServeItem"];

                        // With Programme "0", a punishment of the ArmyDepartmentId department
                        // resets every reward row to the new amount × ServeItem; unlike
                        // RevokeStationString, OfficeTax is not consulted here.
                        if (ConfigurationManager.AppSettings["Programme"] == "0" && !liabilityInfo.IsReward && liabilityInfo.DealDepartmentId == CommonValue.ArmyDepartmentId)
                        {
                            IList<LiabilitysInfo> liabilitysInfos = IliabilitysDao.GetRewardFind(liabilityInfo.ApplyId);
                            foreach (LiabilitysInfo liabilitysInfo in liabilitysInfos)
                            {
                                liabilitysInfo.Amercement = liabilityInfo.Amercement * Convert.ToDouble(searvItem);
                                IliabilitysDao.StateUpdate(liabilitysInfo);
                            }
                        }
                        break;
                    //新增网点的处罚
                    case 1:
                        // Case 1 closes the caller's existing reply as Revoked with fixed text,
                        // resets oldInfo to NoStationReply and inserts liabilityInfo as a new row;
                        // replyInfo and oldInfo must not be null.
                        replyInfo.ArbitrageReply = "由新增网点判罚变更为网点判罚";
                        replyInfo.ArbitrageReplyDate = now;
                        replyInfo.ArbitrageUserCode = loginName;
                        replyInfo.ArbitrageUserName = userName;
                        replyInfo.ArbitrageStationId = stationId;
                        replyInfo.ArbitrageStationName = stationName;
                        replyInfo.State = (long)LiabilityReplyState.Revoked;
                        oldInfo.State = (int)LiabilitysState.NoStationReply;
                        IliabilitysDao.StateUpdate(oldInfo);
                        LiabilityReplyDao.Update(replyInfo);
                        liabilityInfo.LastReplyDate = now;
                        liabilityInfo.ArbitrageDate = now;
                        IliabilitysDao.InsertLiabilitys(liabilityInfo);
                        break;
                    //网点处理
                    case 2:
                        // Case 2 saves the new liability state and updates the existing reply to
                        // Reply, using the liability description as the reply text.
                        liabilityInfo.LastReplyDate = now;
                        IliabilitysDao.StateUpdate(liabilityInfo);
                        replyInfo.State = (long)LiabilityReplyState.Reply;
                        replyInfo.ArbitrageUserCode = loginName;
                        replyInfo.ArbitrageUserName = userName;
                        replyInfo.ArbitrageStationId = stationId;
                        replyInfo.ArbitrageStationName = stationName;
                        replyInfo.ArbitrageReplyDate = now;
                        replyInfo.ArbitrageReply = liabilityInfo.LiabilityDescription;
                        LiabilityReplyDao.Update(replyInfo);
                        break;
                }
                // Any other position writes nothing, and the empty transaction is committed.
                session.CommitTransaction();
            }
            catch (Exception ex)
            {
                session.RollBackTransaction();
                ExceptionHelper.HandleException(ex);
            }
        }

        /// <summary>
        /// 上传通知文件
        /// </summary>
        /// <param name="fileName">文件名</param>
        /// <param name="btFile">文件内容</param>
        /// <returns>上传结果</returns>
        public ResponseMessage<ExportReporInfo> Upload(string fileName, byte[] btFile)
        {
            // basePath and fileName are joined by plain concatenation, so NoticeFilePath must end
            // with a path separator.
            string basePath = ConfigurationManager.AppSettings["NoticeFilePath"];
            string path = basePath + fileName;
            var result = new ResponseMessage<ExportReporInfo>();
            try
            {
                // An empty name or one that resolves outside NoticeFilePath, such as "..\x.txt",
                // is refused with -1 before any file is touched.
                if (string.IsNullOrEmpty(fileName) || !IsUnderBasePath(basePath, path))
                {
                    result.RetVal = -1;
                    result.FailMessage = "上传失败";
                    return result;
                }
                // Result codes: 1 when written and recorded, -2 when the file already exists, -1
                // for any failure.
                if (!File.Exists(path))
                {
                    using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
                    {
                        if (fs.CanWrite)
                        {
                            // The file is written before the record is inserted; if the insert
                            // fails, the outer catch returns -1 and the written file is left on
                            // disk.
                            fs.Write(btFile, 0, btFile.Length);
                            IDalSession session = DaoManageFactory.CreateInstance().BeginTransaction();
                            try
                            {
                                NoticeFileInfo noticeFileInfo = new NoticeFileInfo();
                                noticeFileInfo.Id = Guid.NewGuid().ToString();
                                noticeFileInfo.CreateTime = DateTime.Now;
                                noticeFileInfo.CreateUserCode = AuthManager.AuthUserInfo.LoginName;
                                noticeFileInfo.CreateUserName = AuthManager.AuthUserInfo.UserName;
                                noticeFileInfo.Adress = path;
                                noticeFileInfo.FileName = fileName;
                                noticeFileInfo.DeleteTag = "0";
                                NoticeFileDao.Insert(noticeFileInfo);
                                session.CommitTransaction();
                            }
                            catch
                            {
                                session.RollBackTransaction();
                                throw;
                            }
                            result.RetVal = 1;
                            result.FailMessage = "上传成功";
                            return result;
                        }
                    }
                    result.RetVal = -1;
                    result.FailMessage = "上传失败";
                    return result;
                }
                result.RetVal = -2;
                result.FailMessage = "文件已存在";
                return result;
            }
            catch (Exception)
            {
                result.RetVal = -1;
                result.FailMessage = "上传失败";
                return result;
            }
        }

        /// <summary>
        /// 文件名中不可用的字符换成下划线（空值为空串）
        /// </summary>
        internal static string SafeFileNamePart(string name)
        {
            // Each invalid file-name character becomes "_"; example: "A/B" gives "A_B", "A//B"
            // gives "A__B", and null gives an empty string.
            return string.Join("_", (name ?? string.Empty).Split(Path.GetInvalidFileNameChars()));
        }

        /// <summary>
        /// 判断文件路径是否位于基础路径之下
        /// </summary>
        /// <param name="basePath">基础路径</param>
        /// <param name="path">文件路径</param>
        /// <returns>是否位于基础路径之下</returns>
        private static bool IsUnderBasePath(string basePath, string path)
        {
            // An empty base means the current directory with a trailing separator; GetFullPath
            // resolves ".." so a path cannot climb out by relative steps.
            string root = Path.GetFullPath(string.IsNullOrEmpty(basePath) ? "." + Path.DirectorySeparatorChar : basePath);
            string fullPath = Path.GetFullPath(path);
            // The path must be strictly longer than the base and start with it, ignoring case;
            // example: base "D:\files\" accepts "D:\files\a.pdf" but refuses "D:\files\..\a.pdf",
            // which resolves to "D:\a.pdf".
            return fullPath.Length > root.Length && fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 分页查询通知文件
        /// </summary>
        /// <param name="obj">查询条件</param>
        /// <returns>查询结果</returns>
        public PageData<NoticeFileInfo> NoticeFileFindPage(PageCriterion<NoticeFileCriterion> obj)
        {
            // The paging criterion goes to the DAO unchanged.
            return NoticeFileDao.NoticeFileFindPage(obj);
        }

        /// <summary>
        /// 删除通知文件
        /// </summary>
        /// <param name="info">文件信息</param>
        public void DeleteFile(NoticeFileInfo info)
        {
            // The file is deleted only when it exists and lies under NoticeFilePath; the record is
            // updated from info whether or not a file was removed.
            if (File.Exists(info.Adress) && IsUnderBasePath(ConfigurationManager.AppSettings["NoticeFilePath"], info.Adress))
            {
                File.Delete(info.Adress);
            }
            IDalSession session = DaoManageFactory.CreateInstance().BeginTransaction();
            try
            {
                NoticeFileDao.Update(info);
                session.CommitTransaction();
            }
            catch (Exception ex)
            {
                session.RollBackTransaction();
                ExceptionHelper.HandleException(ex);
            }
        }

        /// <summary>
        /// 获得问题件实体转换成罚款字段实体返回
        /// </summary>
        /// <param name="info">问题件实体</param>
        public LiabilitysInfo SetPunishInfos(ProblemApplyInfo info)
        {
            // The punishment row targets the liability station with the full claim amount and
            // starts in NoStationReply under the automatic user.
            return new LiabilitysInfo
            {
                Id = Guid.NewGuid().ToString(),
                ArbitrageUserCode = "18888",
                ArbitrageUserName = "自动分单",
                ApplyId = info.Id,
                State = (int)LiabilitysState.NoStationReply,
                LiabilityStationId = info.LiabilityStationCode,
                LiabilityStationName = info.LiabilityStationName,
                Amercement = info.ClaimAmount,
                LiabilityDescription = "自动分单",
                IsReward = false
            };
        }

        /// <summary>
        /// 获得问题件实体转换成奖赏字段实体返回
        /// </summary>
        /// <param name="info">问题件实体</param>
        public LiabilitysInfo SetRewardInfos(ProblemApplyInfo info)
        {
            // The reward amount depends on the settings: with Programme "0" and the
            // ArmyDepartmentId department it is ClaimAmount × AmerceRatio for an ApplyType listed
            // in OfficeTax, else ClaimAmount × ServeItem; in every other case it is ClaimAmount.
            string searvItem = ConfigurationManager.AppSettings["ServeItem"];
            string programme = ConfigurationManager.AppSettings["Programme"];

            LiabilitysInfo liabilitysInfo = new LiabilitysInfo();

            liabilitysInfo.Id = Guid.NewGuid().ToString();
            liabilitysInfo.ArbitrageUserCode = "18888";
            liabilitysInfo.ArbitrageUserName = "自动分单";
            liabilitysInfo.ApplyId = info.Id;
            liabilitysInfo.State = (int)LiabilitysState.NoStationReply;
            liabilitysInfo.LiabilityStationId = info.ApplyerStationId;
            liabilitysInfo.LiabilityStationName = info.ApplyerStationName;
            string officeTax = ConfigurationManager.AppSettings["OfficeTax"];
            bool isUpdate = false;
            if (programme == "0")
            {
                if (info.DealDepartmentId == CommonValue.ArmyDepartmentId)
                {
                    // OfficeTax is split on commas with empty entries skipped; a null setting
                    // throws when this branch is reached.
                    foreach (string str in officeTax.Split(new char[] { ',' }))
                    {
                        if (string.IsNullOrEmpty(str)) continue;
                        if (info.ApplyType == Convert.ToDecimal(str))
                        {
                            string amerceRatio = ConfigurationManager.AppSettings["AmerceRatio"];
                            liabilitysInfo.Amercement = info.ClaimAmount * Convert.ToDouble(amerceRatio);
                            isUpdate = true;
                            break;
                        }
                    }
                    if (!isUpdate)
                    {
                        // Example: a claim of 200 with ServeItem 0.5 and no OfficeTax match gives
                        // a reward of 100.
                        liabilitysInfo.Amercement = info.ClaimAmount * Convert.ToDouble(searvItem);
                    }
                }
                else
                {
                    liabilitysInfo.Amercement = info.ClaimAmount;
                }
            }
            else
            {
                liabilitysInfo.Amercement = info.ClaimAmount;
            }
            liabilitysInfo.LiabilityDescription = "自动分单";
            liabilitysInfo.IsReward = true;
            return liabilitysInfo;
        }

        /// <summary>
        /// 获得问题件实体转换成处理流转实体
        /// </summary>
        /// <param name="info">问题件实体</param>
        public HistoryProcessInfo SetHistoryProcessInfo(ProblemApplyInfo info)
        {
            // ProcessDate is not set here; ExamineUpdate sets it after the call.
            HistoryProcessInfo historyInfo = new HistoryProcessInfo();

            historyInfo.Id = Guid.NewGuid().ToString();
            historyInfo.HistoryId = info.HistoryId;
            historyInfo.ApplyId = info.Id;
            historyInfo.ProcessUserCode = "18888";
            historyInfo.ProcessUserName = "自动分单";
            historyInfo.StateName = ApplyState.ReturnReply.ToString();
            historyInfo.ResultContent = info.ArbitrageResult;

            historyInfo.ProcessGroup = ((int)HistoryProcessGroup.Arbitrage).ToString();
            // ResultContent ends as this fixed text, replacing the ArbitrationResult assigned
            // above.
            historyInfo.ResultContent = "根据审核通过,处罚当事网点";
            historyInfo.ProcessGroup = ((int)HistoryProcessGroup.Arbitrage).ToString();
            return historyInfo;
        }

        /// <summary>
        /// 获得问题件实体转换成流转记录实体
        /// </summary>
        /// <param name="info">问题件实体</param>
        protected HistoryReportInfo SetHistoryReportInfo(ProblemApplyInfo info)
        {
            // ReportDate comes from BranchAuditTime, which ExamineUpdate sets before calling this
            // method.
            return new HistoryReportInfo
            {
                Id = Guid.NewGuid().ToString(),
                ApplyId = info.Id,
                ApplyType = info.ApplyType,
                WaybillNo = info.WaybillNo,
                ReportUserCode = AuthManager.AuthUserInfo.LoginName,
                ReportUserName = info.ApplyerName,
                ReportStationCode = info.ApplyerStationId,
                ReportStationName = info.ApplyerStationName,
                ReportDate = info.BranchAuditTime,
                Remark = "直接进入总公司"
            };
        }

        /// <summary>
        /// 速递轨迹表
        /// </summary>
        /// <param name="applyId">主键</param>
        public IList<HistoryReportInfo> GetHistoryReportDate(string applyId)
        {
            // Returns the report history rows of the application through the DAO's date query.
            return IhistoryReportDao.GetHistoryReportDate(applyId);
        }
        #endregion

        /// <summary>
        /// 首页仲裁处工作
        /// </summary>
        /// <param name="userCode">用户号码</param>
        /// <param name="stationId">网点ID</param>
        /// <returns>查询结果</returns>
        public string FindHomePageInfo(string stationId, string userCode)
        {
            // Quotes are doubled before the values go into quoted SQL literals; stationId fills
            // {2} as the liability station filter.
            string safeUserCode = (userCode ?? string.Empty).Replace("'", "''");
            string safeStationId = (stationId ?? string.Empty).Replace("'", "''");
            // As in FindMainPageArbitrationOfficeStation, station "010" adds both user filters and
            // any other station adds none.
            string branchLike = stationId == "010" ? " And tb.Create_User_Code='" + safeUserCode + "' " : string.Empty;
            string headLike = stationId == "010" ? " AND tb.Arbitrage_User_Code='" + safeUserCode + "' " : string.Empty;
            //数据库连接
            IDataAccessBase count = DaoObjectFactory.Instance.CreateDao<IDataAccessBase, DataAccessBase>("Common");
            string strCount = string.Format(@"SELECT
                            (select COUNT(1) from yt_pdb..Liabilitys as tb where tb.Is_Reward=1 and tb.Liability_Station_Id='{2}' {0}{1}) as Reward,
                            (select COUNT(1) from yt_pdb..Liabilitys as tb where tb.Is_Reward=0 and tb.Liability_Station_Id='{2}' {0}{1}) as Punishment,
                            (select COUNT(1) from yt_pdb..Problem_Apply as tb where tb.Pay_State=0 and tb.Is_Net_Batch_Deduction=0 {0}{1}) as NeedPay", branchLike, headLike, safeStationId);

            HomePageInfo homePageInfo = new HomePageInfo();
            // The date windows are whole days: replies four days ago, last recovery two days ago,
            // and rulings from the start of yesterday to the end of today.
            LiabilitysCriterion criterion = new LiabilitysCriterion();
            criterion.LiabilityStationId = stationId;
            criterion.ApplyerStationId = stationId;
            // Each bound is formatted to text and parsed back with Convert.ToDateTime, which uses
            // the current culture to read the "yyyy-MM-dd HH:mm:ss" form.
            criterion.ReplyStartDate = Convert.ToDateTime(DateTime.Now.AddDays(-4).ToString("yyyy-MM-dd 00:00:00"));
            criterion.ReplyEndDate = Convert.ToDateTime(DateTime.Now.AddDays(-4).ToString("yyyy-MM-dd 23:59:59"));
            criterion.LastRecoveryStartDate = Convert.ToDateTime(DateTime.Now.AddDays(-2).ToString("yyyy-MM-dd 00:00:00"));
            criterion.LastRecoveryEndDate = Convert.ToDateTime(DateTime.Now.AddDays(-2).ToString("yyyy-MM-dd 23:59:59"));
            criterion.ArbitrageBeginDate = Convert.ToDateTime(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 00:00:00"));
            criterion.ArbitrageEndDate = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));
            // These three counts come from DAO queries; the other three come from the SQL batch
            // below.
            homePageInfo.FastExtendedCount = IliabilitysDao.FindFastExtendedCount(criterion);
            homePageInfo.AppealCount = IliabilitysDao.FindAppealCount(criterion);
            homePageInfo.NewPunishCount = IliabilitysDao.FindNewPunishCount(criterion);
            // The batch counts start at zero so an empty result still gives a complete response.
            homePageInfo.Reward = homePageInfo.Punishment = homePageInfo.NeedPay = 0;

            DataSet dataSet = count.ExecuteDataset(strCount);
            if (dataSet != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
            {
                DataRow row = dataSet.Tables[0].Rows[0];
                // DBNull prints as an empty string, so a null count keeps its zero.
                if (!string.IsNullOrEmpty(row["Reward"].ToString()))
                {
                    homePageInfo.Reward = int.Parse(row["Reward"].ToString());
                }
                if (!string.IsNullOrEmpty(row["Punishment"].ToString()))
                {
                    homePageInfo.Punishment = int.Parse(row["Punishment"].ToString());
                }
                if (!string.IsNullOrEmpty(row["NeedPay"].ToString()))
                {
                    homePageInfo.NeedPay = int.Parse(row["NeedPay"].ToString());
                }
            }
            return this.SetResponseMessageString(RetvalState.Success, homePageInfo);
        }

        /// <summary>
        /// 问题件投诉导出
        /// </summary>
        /// <param name="criterion">查询条件</param>
        /// <returns>问题件列表</returns>
        public IList<ProblemApplyInfo> ComplaintExport(ProblemApplyCriterion criterion)
        {
            // The criterion goes to the DAO unchanged for the complaint export.
            return IproblemApplyDao.ComplaintExport(criterion);
        }

        /// <summary>
        /// 争议撤销后更新值
        /// </summary>
        /// <param name="id">唯一索引</param>
        public void UpdateRevokeReport(string id)
        {
            IDalSession session = DaoManageFactory.CreateInstance().BeginTransaction();
            try
            {
                // Only Id and FilterRevoke are set; AReportString's repeat-filing check looks at
                // FilterRevoke on earlier applications.
                var updateInfo = new ProblemApplyInfo();
                updateInfo.Id = id;
                updateInfo.FilterRevoke = true;
                IproblemApplyDao.UpdateRevokeReport(updateInfo);
                session.CommitTransaction();
            }
            catch
            {
                session.RollBackTransaction();
                throw;
            }
        }

        /// <summary>
        /// 返回图片地址
        /// </summary>
        /// <param name="id">图片路径</param>
        /// <returns>图片地址</returns>
        public string GetImageUrl(string id)
        {
            // The remote id goes into the query together with a fixed sign value; the Sgin
            // parameter gets a hash of the current time, so the URL changes from second to second.
            string url = ConfigurationManager.AppSettings.Get("ossUrl") + "&id=" + id + "&sign=SIGN_KEY_PLACEHOLDER&Sgin=";

            // The time is formatted with the default DateTime text of the current culture before
            // hashing, and the Base64 result is URL-encoded because it may contain '+', '/' and
            // '='.
            return url + HttpUtility.UrlEncode(EncryptMd5Utf8(
            string.Format(@"{0}_SIGN_KEY_PLACEHOLDER", DateTime.Now))); 
        }

        /// <summary>
        /// Hashes the UTF-8 bytes with MD5 and returns Base64 text (24 characters for the 16-byte
        /// digest), not hexadecimal.
        /// </summary>
        public static string EncryptMd5Utf8(string input)
        {
            var md5 = new MD5CryptoServiceProvider();
            return Convert.ToBase64String(md5.ComputeHash(Encoding.UTF8.GetBytes(input)));
        }

        /// <summary>
        /// 更新二级分类
        /// </summary>
        /// <param name="applyInfo">问题件实体</param>
        public void UpdateSmall(ProblemApplyInfo applyInfo)
        {
            // The sub-type change is written in its own transaction; SubmitComplaint makes the
            // same call inside its appeal transaction.
            IDalSession session = DaoManageFactory.CreateInstance().BeginTransaction();
            try
            {
                IproblemApplyDao.UpdateSmallType(applyInfo);
                session.CommitTransaction();
            }
            catch
            {
                session.RollBackTransaction();
                throw;
            }
        }
        #endregion
    }
}
