/*
 * Adds report, liability and handling-history lookups, arbitration-consult and second-appeal
 * queries, and two transactional dispatch updates to the problem handling service. Most methods
 * forward straight to a DAO; the second-appeal ones use TwoAppealDao, created lazily on first use.
 * The JSON entry point deserializes the request and wraps its result with SetResponseBaseString or
 * SetResponseMessageString. UpdateTwoAppealReferList and UpdateDisList open a transaction, run
 * every write and commit only after all of them succeed, rolling back otherwise.
 */
using System;
using System.Collections.Generic;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.Dao;
using CRM.Service.ArbitrationOffice.IDao;
using IBatisNet.DataAccess;
using Newtonsoft.Json;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Data.DataAccess;
using NORRAREL.Framework.Data.Model;

namespace CRM.Service.ArbitrationOffice
{
    /// <summary>
    /// 问题件处理服务：查询处理报告、责任人、处理日志，二次申诉，派发
    /// </summary>
    public partial class ArbitrationProblemHandleService
    {
        /// <summary>
        /// Backing field for TwoAppealDao; it stays null until the property is first read.
        /// </summary>
        private ITwoAppealDao twoAppealDao;

        /// <summary>
        /// TwoAppealDao接口
        /// </summary>
        protected ITwoAppealDao TwoAppealDao
        {
            // Created through DaoObjectFactory on first access and then reused by this service
            // instance.
            get { return twoAppealDao ?? (twoAppealDao = DaoObjectFactory.Instance.CreateDao<ITwoAppealDao, TwoAppealDao>()); }
        }

        /// <summary>
        /// 根据问题件ID查询处理报告
        /// </summary>
        public IList<HistoryReportInfo> GetReportByApplyId(string ApplyId)
        {
            return HistoryReportDao.HistoryReportFind(ApplyId);
        }

        /// <summary>
        /// 查询责任人信息
        /// </summary>
        public IList<LiabilitysInfo> GetLiabilityInfoByApplyId(string ApplyId)
        {
            return LiabilitysDao.FindByApplyId(ApplyId);
        }

        /// <summary>
        /// 查询历史处理日志
        /// </summary>
        public IList<HistoryProcessInfo> GetHandleHistoryFind(string ApplyId)
        {
            return HistoryProcessDao.HandleHistoryFind(ApplyId);
        }

        /// <summary>
        /// 查询仲裁咨询
        /// </summary>
        public string FindArbitrationConsultInfo(string request)
        {
            // A JSON null deserializes to null and gets ParameterError. Malformed JSON throws from
            // the deserializer and is not caught here.
            ArbitrationConsultCriterion criterion = JsonConvert.DeserializeObject<ArbitrationConsultCriterion>(request);
            if (criterion == null)
            {
                return SetResponseBaseString(RetvalState.ParameterError);
            }
            return SetResponseMessageString(RetvalState.Success, ProblemApplyDao.FindArbitrationConsultInfo(criterion));
        }

        /// <summary>
        /// 根据ID查询问题件明细（新请求入口，与 FindProblemApplyInfo 相同）
        /// </summary>
        public string FindProblemApplyInfoNew(string request)
        {
            // Same handling as FindProblemApplyInfo, kept as a second entry name.
            return FindProblemApplyInfo(request);
        }

        /// <summary>
        /// 查询二次申诉
        /// </summary>
        public PageData<TwoAppealSingleInfo> FindTwoAppealSingle(PageCriterion<TwoAppealSingleCriterion> criterion)
        {
            return TwoAppealDao.FindPage(criterion);
        }

        /// <summary>
        /// 二次申诉导出
        /// </summary>
        public IList<TwoAppealSingleInfo> ExportTATurnPage(TwoAppealSingleCriterion obj)
        {
            return TwoAppealDao.Find(obj);
        }

        /// <summary>
        /// 批量修改二次申诉的推送否
        /// </summary>
        public int UpdateTwoAppealReferList_Batch(TwoAppealSingleCriterion twoAppealSingleCriterion)
        {
            // Returns the number of rows the batch update touched.
            return TwoAppealDao.UpdateReferBatch(twoAppealSingleCriterion);
        }

        /// <summary>
        /// 二次申诉派发：记录转移、分派处理人、更新申诉配额
        /// </summary>
        public void UpdateTwoAppealReferList(IList<AutomaticTwoAppealInfo> TwoList, IList<TransferRecordInfo> referlist, IList<AutomaticBaseInfo> baselist)
        {
            // All inserts and updates below share this transaction, so a failure on any item
            // leaves none of them applied.
            IDalSession session = DaoManageFactory.CreateInstance().BeginTransaction();
            try
            {
                // referlist is paired with TwoList by index and must have at least as many
                // entries. For example, with two appeals referlist[0] and referlist[1] are
                // inserted, and any extra entries are ignored.
                for (int i = 0; i < TwoList.Count; i++)
                {
                    TransferRecordDao.Insert(referlist[i]);
                    TwoAppealDao.UpdateProcess(TwoList[i]);
                }
                // Quota updates run independently of TwoList's length; an empty baselist simply
                // skips this step.
                for (int i = 0; i < baselist.Count; i++)
                {
                    AutomaticBaseDao.UpdateAppealExistQuota(baselist[i]);
                }
                session.CommitTransaction();
            }
            catch (Exception ex)
            {
                // The rollback comes before the exception handler, so partial writes are undone
                // whatever the handler does next.
                session.RollBackTransaction();
                ExceptionHelper.HandleException(ex);
            }
        }

        /// <summary>
        /// 修改自动分单基础数据
        /// </summary>
        public void UpdateBaseData(AutomaticBaseInfo obj)
        {
            AutomaticBaseDao.Update(obj);
        }

        /// <summary>
        /// 修改异常站件时效
        /// </summary>
        public void AbnormalStationTimeUpdate(ProblemApplyInfo obj)
        {
            ProblemApplyDao.AbnormalStationTimeUpdate(obj);
        }

        /// <summary>
        /// 仲裁网点交接：把提交仲裁的问题件派发给相应的仲裁人员
        /// </summary>
        public void UpdateDisList(IList<ProblemApplyInfo> problemList)
        {
            // Every problem's handler assignment is written in one transaction; an empty list
            // commits with no changes.
            IDalSession session = DaoManageFactory.CreateInstance().BeginTransaction();
            try
            {
                foreach (ProblemApplyInfo problem in problemList)
                {
                    ProblemApplyDao.UpdateProcess(problem);
                }
                session.CommitTransaction();
            }
            catch (Exception ex)
            {
                session.RollBackTransaction();
                ExceptionHelper.HandleException(ex);
            }
        }
    }
}
