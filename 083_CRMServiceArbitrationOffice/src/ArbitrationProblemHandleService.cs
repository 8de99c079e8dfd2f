/*
 * Implements the arbitration-office service on top of a set of data-access objects. The
 * constructor tries to impersonate a configured account and then binds every DAO from the factory,
 * and the public methods use those DAOs. The five liability reply methods (reject, modify, cancel,
 * confirm, over-confirm) share one pattern. Each re-reads the stored liability and refuses the
 * request if its State differs from the caller's old snapshot. It then writes the liability and
 * its reply inside one transaction that rolls back and rethrows on failure. The query methods
 * build response objects from several DAOs, rewrite every picture address into a usable URL, and
 * the string variants return indented JSON.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using CRM.Service.ArbitrationOffice.Contract.IService;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.Dao;
using CRM.Service.ArbitrationOffice.IDao;
using IBatisNet.Common;
using NORRAREL.Framework.Core;
using System.Configuration;
using Newtonsoft.Json;
using NORRAREL.Framework.Data.DataAccess;
using System.Security.Cryptography;
using System.Web;
using C5.CRM.Service.ComplaintConsult;
using C5.CRM.Service.Common;

namespace CRM.Service.ArbitrationOffice
{
    public partial class ArbitrationProblemHandleService : IArbitrationProblemHandleService
    {
        #region 公共属性/私有变量

        /// <summary>
        /// 是否需要绑定Dao(单元测试时为False)
        /// </summary>
        private readonly bool m_needBind = true;
        /// <summary>
        /// LiabilitysDao接口
        /// </summary>
        protected ILiabilitysDao LiabilitysDao { get; set; }
        /// <summary>
        /// ProblemApplyDao接口
        /// </summary>
        protected IProblemApplyDao ProblemApplyDao { get; set; }
        /// <summary>
        /// LiabilityReplyDao接口
        /// </summary>
        protected ILiabilityReplyDao LiabilityReplyDao { get; set; }
        /// <summary>
        /// TransferRecordDao接口
        /// </summary>
        protected ITransferRecordDao TransferRecordDao { get; set; }
        /// <summary>
        /// AutomaticBaseDao接口
        /// </summary>
        protected IAutomaticBaseDao AutomaticBaseDao { get; set; }
        /// <summary>
        /// LiabilityReplyPicDao接口
        /// </summary>
        protected ILiabilityReplyPicDao LiabilityReplyPicDao { get; set; }
        /// <summary>
        /// ProblemApplyPicDao接口
        /// </summary>
        protected IProblemApplyPicDao ProblemApplyPicDao { get; set; }
        /// <summary>
        /// ProblemInsuredApplyDao接口
        /// </summary>
        protected IProblemInsuredApplyDao ProblemInsuredApplyDao { get; set; }
        /// <summary>
        /// HistoryProcessDao接口
        /// </summary>
        protected IHistoryProcessDao HistoryProcessDao { get; set; }
        /// <summary>
        /// HistoryReportDao接口
        /// </summary>
        protected IHistoryReportDao HistoryReportDao { get; set; }
        /// <summary>
        /// ComplaintProblemDao接口
        /// </summary>
        protected IComplaintProblemDao ComplaintProblemDao { get; set; }
        /// <summary>
        /// 是否需要绑定Dao(单元测试时为False)
        /// </summary>
        public bool NeedBind { get { return m_needBind; } }

        /// <summary>
        /// This is an instance property, so it starts false on every new service object. The
        /// constructor therefore attempts impersonation on each construction, and the flag only
        /// records whether that attempt reported success.
        /// </summary>
        bool IsImpersonated { get; set; }
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public ArbitrationProblemHandleService()
        {
            if (!IsImpersonated)
            {
                // Splits the setting on commas and passes its first three parts, in order, to the
                // impersonation helper. A setting with fewer than three parts throws
                // IndexOutOfRangeException, and a missing key throws NullReferenceException at
                // Split; either one aborts construction.
                string[] u = ConfigurationManager.AppSettings["ImpersonateValidUserKey"].Split(',');
                // The flag is set only when the helper returns true. A false return leaves the
                // service running under its current identity, and construction carries on to bind
                // the DAOs.
                if (ValidUserHelper.ImpersonateValidUser(u[0], u[1], u[2]))
                {
                    IsImpersonated = true;
                }
            }
            // m_needBind is initialized to true and nothing before this point changes it, so this
            // branch runs on every construction. Afterwards the field is cleared, so NeedBind
            // reads false on a finished instance.
            if (NeedBind)
            {
                //绑定Dao
                LiabilitysDao = DaoObjectFactory.Instance.CreateDao<ILiabilitysDao, LiabilitysDao>();
                // Each CreateDao call pairs an interface with its concrete class. Every DAO used
                // by the methods below has to be assigned here, because none of them checks its
                // DAO property for null before calling it.
                ProblemApplyDao = DaoObjectFactory.Instance.CreateDao<IProblemApplyDao, ProblemApplyDao>();
                LiabilityReplyDao = DaoObjectFactory.Instance.CreateDao<ILiabilityReplyDao, LiabilityReplyDao>();
                TransferRecordDao = DaoObjectFactory.Instance.CreateDao<ITransferRecordDao, TransferRecordDao>();
                TransferRecordDao = DaoObjectFactory.Instance.CreateDao<ITransferRecordDao, TransferRecordDao>();
                AutomaticBaseDao = DaoObjectFactory.Instance.CreateDao<IAutomaticBaseDao, AutomaticBaseDao>();
                LiabilityReplyPicDao = DaoObjectFactory.Instance.CreateDao<ILiabilityReplyPicDao, LiabilityReplyPicDao>();
                ProblemApplyPicDao = DaoObjectFactory.Instance.CreateDao<IProblemApplyPicDao, ProblemApplyPicDao>();
                ProblemInsuredApplyDao = DaoObjectFactory.Instance.CreateDao<IProblemInsuredApplyDao, ProblemInsuredApplyDao>();
                HistoryProcessDao = DaoObjectFactory.Instance.CreateDao<IHistoryProcessDao, HistoryProcessDao>();
                HistoryReportDao = DaoObjectFactory.Instance.CreateDao<IHistoryReportDao, HistoryReportDao>();
                // The complaint DAO's implementation comes from the complaint-consult namespace,
                // so the concrete type is written fully qualified.
                ComplaintProblemDao = DaoObjectFactory.Instance.CreateDao<IComplaintProblemDao, C5.CRM.Service.ComplaintConsult.ComplaintProblemDao>();
                m_needBind = false;
            }
        }
        #endregion

        #region 公共方法
        /// <summary>
        /// 责任明细驳回
        /// </summary>
        /// <param name="liabilitysInfo">责任明细</param>
        /// <param name="oldLiabilitysInfo">原责任明细</param>
        /// <param name="liabilityReplyInfo">责任回复</param>
        /// <returns>结果</returns>
        public ResponseBase LiabilityReplyReject(LiabilitysInfo liabilitysInfo, LiabilitysInfo oldLiabilitysInfo, LiabilityReplyInfo liabilityReplyInfo, int IntOldState)
        {
            ResponseBase result = new ResponseBase();
            // An empty old Id returns RetVal -1 with the shared unknown-error text before any read
            // or write. This differs from a lookup miss, which returns the
            // ProblemLiabilityNotFindValue code.
            if (string.IsNullOrEmpty(oldLiabilitysInfo.Id))
            {
                result.RetVal = -1;
                result.FailMessage = SharedResource.UnknownErrorMessage;
                return result;
            }
            // The stored row is re-read so the caller's snapshot can be compared with the current
            // database state, not with whatever the client last displayed.
            LiabilitysInfo liabilitysInfoEntity = LiabilitysDao.GetById(oldLiabilitysInfo.Id);
            if (liabilitysInfoEntity == null)
            {
                result.RetVal = (int)RetvalState.ProblemLiabilityNotFindValue;
                result.FailMessage = ArbitrationOfficeCommonCache.DictionaryRetvalState[(int)RetvalState.ProblemLiabilityNotFindValue];
                return result;
            }
            // Concurrency check: if the stored State no longer equals the State in
            // oldLiabilitysInfo, the request returns StateErrorByZhu and writes nothing. For
            // example, a stored State of 24 against a snapshot of 21 is refused. Only the
            // snapshot's Id and State are used; the new values come from liabilitysInfo.
            if (liabilitysInfoEntity.State != oldLiabilitysInfo.State)
            {
                result.RetVal = (int)RetvalState.StateErrorByZhu;
                result.FailMessage = ArbitrationOfficeCommonCache.DictionaryRetvalState[(int)RetvalState.StateErrorByZhu];
                return result;
            }
            // Only the reject path stamps LastReplyDate on the liability itself. The other reply
            // methods set dates on the reply record only.
            liabilitysInfo.LastReplyDate = DateTime.Now;
            liabilityReplyInfo.ArbitrageReplyDate = DateTime.Now;
            // Both writes sit between BeginTransaction and CommitTransaction, so a failure in
            // either rolls both back and the exception is rethrown to the caller. The success
            // result is built only after the commit.
            IDalSession session = DaoManageFactory.CreateInstance().BeginTransaction();
            try
            {
                LiabilitysDao.StateUpdate(liabilitysInfo);
                // Reject updates the existing reply row, while modify, cancel, confirm and
                // over-confirm insert a new reply row.
                LiabilityReplyDao.Update(liabilityReplyInfo);
                session.CommitTransaction();
            }
            catch
            {
                session.RollBackTransaction();
                throw;
            }
            // On success RetVal carries the Success enum value and FailMessage holds that value's
            // cached text. Callers should test RetVal rather than whether FailMessage is empty.
            result.RetVal = (int)RetvalState.Success;
            result.FailMessage = ArbitrationOfficeCommonCache.DictionaryRetvalState[(int)RetvalState.Success];
            return result;
        }
        /// <summary>
        /// 责任明细修改申请
        /// </summary>
        /// <param name="liabilitysInfo">责任明细</param>
        /// <param name="oldLiabilitysInfo">原责任明细</param>
        /// <param name="liabilityReplyInfo">责任回复</param>
        /// <returns>结果</returns>
        public ResponseBase LiabilityReplyModify(LiabilitysInfo liabilitysInfo, LiabilitysInfo oldLiabilitysInfo, LiabilityReplyInfo liabilityReplyInfo)
        {
            ResponseBase result = new ResponseBase();
            // Same three guards as the reject method, in the same order: empty Id, missing row,
            // then state mismatch. Each one returns before the transaction starts.
            if (string.IsNullOrEmpty(oldLiabilitysInfo.Id))
            {
                result.RetVal = -1;
                result.FailMessage = SharedResource.UnknownErrorMessage;
                return result;
            }
            LiabilitysInfo liabilitysInfoEntity = LiabilitysDao.GetById(oldLiabilitysInfo.Id);
            if (liabilitysInfoEntity == null)
            {
                result.RetVal = (int)RetvalState.ProblemLiabilityNotFindValue;
                result.FailMessage = ArbitrationOfficeCommonCache.DictionaryRetvalState[(int)RetvalState.ProblemLiabilityNotFindValue];
                return result;
            }
            if (liabilitysInfoEntity.State != oldLiabilitysInfo.State)
            {
                result.RetVal = (int)RetvalState.StateErrorByZhu;
                result.FailMessage = ArbitrationOfficeCommonCache.DictionaryRetvalState[(int)RetvalState.StateErrorByZhu];
                return result;
            }

            // Both the arbitrage and the station reply dates on the new reply are set to the
            // server's current time.
            liabilityReplyInfo.ArbitrageReplyDate = DateTime.Now;
            liabilityReplyInfo.LiabilityStationReplyDate = DateTime.Now;
            IDalSession session = DaoManageFactory.CreateInstance().BeginTransaction();
            try
            {
                // The multiplier is read as text and converted to double only inside the loop,
                // with the current culture. A missing key converts to 0, and a non-numeric value
                // throws FormatException inside the transaction, which rolls it back.
                string internalVal = ConfigurationManager.AppSettings["InteralVal"];
                // The multiplier rule runs only when IsOpenInternalVal is exactly the lowercase
                // string "true". "True" or a missing key leaves the reward rows untouched.
                if (ConfigurationManager.AppSettings["IsOpenInternalVal"] == "true")
                {
                    //如果标记打开且不是奖励金额且是解决部门为责任网点时将奖励明细的金额设为本明细金额乘以配置倍数
                    if (liabilitysInfo.IsReward == false && liabilitysInfo.DealDepartmentId == "947f3bce-dafe-4110-a68d-5f71ddf5129a")
                    {
                        // Every reward row of the same apply gets Amercement set to this
                        // liability's Amercement times the multiplier. For example, Amercement 50
                        // with InteralVal "2" sets each reward row to 100. The rule applies only
                        // when IsReward equals false and DealDepartmentId exactly matches the
                        // fixed id above.
                        foreach (var val in LiabilitysDao.GetRewardFind(liabilitysInfo.ApplyId))
                        {
                            val.Amercement = liabilitysInfo.Amercement * Convert.ToDouble(internalVal);
                            LiabilitysDao.StateUpdate(val);
                        }
                    }
                }

                // The liability and its new reply are written after any reward adjustments. A
                // failure in any of these writes rolls back the reward updates as well.
                LiabilitysDao.StateUpdate(liabilitysInfo);
                LiabilityReplyDao.Insert(liabilityReplyInfo);
                session.CommitTransaction();
            }
            catch
            {
                session.RollBackTransaction();
                throw;
            }
            result.RetVal = (int)RetvalState.Success;
            result.FailMessage = ArbitrationOfficeCommonCache.DictionaryRetvalState[(int)RetvalState.Success];
            return result;
        }
        /// <summary>
        /// 责任明细申请取消
        /// </summary>
        /// <param name="liabilitysInfo">责任明细</param>
        /// <param name="oldLiabilitysInfo">原责任明细</param>
        /// <param name="liabilityReplyInfo">责任回复</param>
        /// <returns>结果</returns>
        public ResponseBase LiabilityReplyCancel(LiabilitysInfo liabilitysInfo, LiabilitysInfo oldLiabilitysInfo, LiabilityReplyInfo liabilityReplyInfo, int IntState)
        {
            ResponseBase result = new ResponseBase();
            // Same validation sequence as the other reply methods. Nothing is written when the
            // snapshot is stale or the liability is gone.
            if (string.IsNullOrEmpty(oldLiabilitysInfo.Id))
            {
                result.RetVal = -1;
                result.FailMessage = SharedResource.UnknownErrorMessage;
                return result;
            }
            LiabilitysInfo liabilitysInfoEntity = LiabilitysDao.GetById(oldLiabilitysInfo.Id);
            if (liabilitysInfoEntity == null)
            {
                result.RetVal = (int)RetvalState.ProblemLiabilityNotFindValue;
                result.FailMessage = ArbitrationOfficeCommonCache.DictionaryRetvalState[(int)RetvalState.ProblemLiabilityNotFindValue];
                return result;
            }
            if (liabilitysInfoEntity.State != oldLiabilitysInfo.State)
            {
                result.RetVal = (int)RetvalState.StateErrorByZhu;
                result.FailMessage = ArbitrationOfficeCommonCache.DictionaryRetvalState[(int)RetvalState.StateErrorByZhu];
                return result;
            }
            // Only ArbitrageReplyDate is stamped here; LiabilityStationReplyDate stays as the
            // caller supplied it.
            liabilityReplyInfo.ArbitrageReplyDate = DateTime.Now;
            IDalSession session = DaoManageFactory.CreateInstance().BeginTransaction();
            try
            {
                // The liability's new State is written before the apply's liabilities are re-read,
                // so within the same transaction the check below sees this liability's updated
                // State.
                LiabilitysDao.StateUpdate(liabilitysInfo);
                IList<LiabilitysInfo> liabilitysInfoList = LiabilitysDao.FindByApplyId(liabilitysInfo.ApplyId);
                if (liabilitysInfoList != null && liabilitysInfoList.Count > 0)
                {
                    // When every liability of the apply has State 21, 24 or 25, the apply itself
                    // is updated, carrying a fresh VerifyDate on the incoming liabilitysInfo. One
                    // liability in any other state skips this. A null or empty list also skips it,
                    // because the count guard runs first, even though All would be true on an
                    // empty list.
                    if (liabilitysInfoList.All(a => a.State == 21 || a.State == 24 || a.State == 25))
                    {
                        liabilitysInfo.VerifyDate = DateTime.Now;
                        LiabilitysDao.UpdateApplyState(liabilitysInfo);
                    }
                }
                // In the cancel path the reply is inserted after the apply-state check. Confirm
                // and over-confirm insert it before the check.
                LiabilityReplyDao.Insert(liabilityReplyInfo);
                session.CommitTransaction();
            }
            catch
            {
                session.RollBackTransaction();
                throw;
            }
            result.RetVal = (int)RetvalState.Success;
            result.FailMessage = ArbitrationOfficeCommonCache.DictionaryRetvalState[(int)RetvalState.Success];
            return result;
        }
        /// <summary>
        /// 责任明细确认
        /// </summary>
        /// <param name="liabilitysInfo">责任明细</param>
        /// <param name="oldLiabilitysInfo">原责任明细</param>
        /// <param name="liabilityReplyInfo">责任回复</param>
        /// <returns>结果</returns>
        public ResponseBase LiabilityReplyConfirm(LiabilitysInfo liabilitysInfo, LiabilitysInfo oldLiabilitysInfo, LiabilityReplyInfo liabilityReplyInfo)
        {
            ResponseBase result = new ResponseBase();
            // Same guard sequence as reject, modify and cancel. A stale snapshot returns
            // StateErrorByZhu with no writes.
            if (string.IsNullOrEmpty(oldLiabilitysInfo.Id))
            {
                result.RetVal = -1;
                result.FailMessage = SharedResource.UnknownErrorMessage;
                return result;
            }
            LiabilitysInfo liabilitysInfoEntity = LiabilitysDao.GetById(oldLiabilitysInfo.Id);
            if (liabilitysInfoEntity == null)
            {
                result.RetVal = (int)RetvalState.ProblemLiabilityNotFindValue;
                result.FailMessage = ArbitrationOfficeCommonCache.DictionaryRetvalState[(int)RetvalState.ProblemLiabilityNotFindValue];
                return result;
            }
            if (liabilitysInfoEntity.State != oldLiabilitysInfo.State)
            {
                result.RetVal = (int)RetvalState.StateErrorByZhu;
                result.FailMessage = ArbitrationOfficeCommonCache.DictionaryRetvalState[(int)RetvalState.StateErrorByZhu];
                return result;
            }
            liabilityReplyInfo.ArbitrageReplyDate = DateTime.Now;
            liabilityReplyInfo.LiabilityStationReplyDate = DateTime.Now;
            IDalSession session = DaoManageFactory.CreateInstance().BeginTransaction();
            try
            {
                // The liability update comes first, then the reply insert, then the re-read of
                // every liability under the same ApplyId.
                LiabilitysDao.StateUpdate(liabilitysInfo);
                LiabilityReplyDao.Insert(liabilityReplyInfo);
                IList<LiabilitysInfo> liabilitysInfoList = LiabilitysDao.FindByApplyId(liabilitysInfo.ApplyId);
                if (liabilitysInfoList != null && liabilitysInfoList.Count > 0)
                {
                    // Uses the same three closing states as the cancel path and OnPredicate. Only
                    // when all of the apply's liabilities are in them is the apply updated with a
                    // new VerifyDate.
                    if (liabilitysInfoList.All(a => a.State == 21 || a.State == 24 || a.State == 25))
                    {
                        liabilitysInfo.VerifyDate = DateTime.Now;
                        LiabilitysDao.UpdateApplyState(liabilitysInfo);
                    }
                }
                session.CommitTransaction();
            }
            catch
            {
                session.RollBackTransaction();
                throw;
            }
            result.RetVal = (int)RetvalState.Success;
            result.FailMessage = ArbitrationOfficeCommonCache.DictionaryRetvalState[(int)RetvalState.Success];
            return result;
        }
        /// <summary>
        /// 责任明细确认
        /// </summary>
        /// <param name="liabilitysInfo">责任明细</param>
        /// <param name="oldLiabilitysInfo">原责任明细</param>
        /// <param name="liabilityReplyInfo">责任回复</param>
        /// <returns>结果</returns>
        public ResponseBase LiabilityReplyOverConfirm(LiabilitysInfo liabilitysInfo, LiabilitysInfo oldLiabilitysInfo, LiabilityReplyInfo liabilityReplyInfo)
        {
            ResponseBase result = new ResponseBase();
            // Same guards and date stamps as LiabilityReplyConfirm.
            if (string.IsNullOrEmpty(oldLiabilitysInfo.Id))
            {
                result.RetVal = -1;
                result.FailMessage = SharedResource.UnknownErrorMessage;
                return result;
            }
            LiabilitysInfo liabilitysInfoEntity = LiabilitysDao.GetById(oldLiabilitysInfo.Id);
            if (liabilitysInfoEntity == null)
            {
                result.RetVal = (int)RetvalState.ProblemLiabilityNotFindValue;
                result.FailMessage = ArbitrationOfficeCommonCache.DictionaryRetvalState[(int)RetvalState.ProblemLiabilityNotFindValue];
                return result;
            }
            if (liabilitysInfoEntity.State != oldLiabilitysInfo.State)
            {
                result.RetVal = (int)RetvalState.StateErrorByZhu;
                result.FailMessage = ArbitrationOfficeCommonCache.DictionaryRetvalState[(int)RetvalState.StateErrorByZhu];
                return result;
            }
            liabilityReplyInfo.ArbitrageReplyDate = DateTime.Now;
            liabilityReplyInfo.LiabilityStationReplyDate = DateTime.Now;
            IDalSession session = DaoManageFactory.CreateInstance().BeginTransaction();
            try
            {
                // Differs from LiabilityReplyConfirm only in that the reply is inserted before the
                // liability state update. The validation, the date stamps and the apply-closing
                // check are identical.
                LiabilityReplyDao.Insert(liabilityReplyInfo);
                LiabilitysDao.StateUpdate(liabilitysInfo);
                IList<LiabilitysInfo> liabilitysInfoList = LiabilitysDao.FindByApplyId(liabilitysInfo.ApplyId);
                if (liabilitysInfoList != null && liabilitysInfoList.Count > 0)
                {
                    if (liabilitysInfoList.All(a => a.State == 21 || a.State == 24 || a.State == 25))
                    {
                        liabilitysInfo.VerifyDate = DateTime.Now;
                        LiabilitysDao.UpdateApplyState(liabilitysInfo);
                    }
                }
                session.CommitTransaction();
            }
            catch
            {
                session.RollBackTransaction();
                throw;
            }
            result.RetVal = (int)RetvalState.Success;
            result.FailMessage = ArbitrationOfficeCommonCache.DictionaryRetvalState[(int)RetvalState.Success];
            return result;
        }
        /// <summary>
        /// 转派或回退
        /// </summary>
        /// <param name="problemList">问题件申请</param>
        /// <param name="referlist">转移记录</param>
        /// <param name="baselist">自动任务</param>
        /// <param name="tempList">临时转派</param>
        public void UpdateReferList(IList<ProblemApplyInfo> problemList, IList<TransferRecordInfo> referlist, IList<AutomaticBaseInfo> baselist,
        IList<ProblemApplyInfo> tempList
        )
        {
            // All transfers, quota updates and temporary assignments share one transaction, so
            // either all of them commit or, when an exception is caught, all are rolled back.
            IDalSession session = DaoManageFactory.CreateInstance().BeginTransaction();
            try
            {
                // problemList and referlist are paired by index, so referlist needs at least as
                // many entries as problemList. A shorter referlist throws
                // ArgumentOutOfRangeException, and that exception is caught below, which rolls
                // everything back.
                for (int i = 0; i < problemList.Count; i++)
                {
                    // For each pair, the transfer record is inserted before the apply's process
                    // fields are updated.
                    TransferRecordDao.Insert(referlist[i]);
                    ProblemApplyDao.UpdateProcess(problemList[i]);
                    // State is converted with Convert.ToInt32 whatever its stored form. Only the
                    // value 12 copies the new process user onto the liabilities, and a
                    // non-convertible State throws, which rolls back the whole batch.
                    if (problemList[i].State != null && Convert.ToInt32(problemList[i].State) == 12)
                    {
                        // The apply's new process user code and name become the arbitrage user,
                        // matched by ApplyId. The two calls below apply them to the apply-level
                        // record and to its liability rows.
                        LiabilitysInfo liabilityInfo = new LiabilitysInfo
                        {
                            ArbitrageUserCode = problemList[i].ProcessUserCode,
                            ArbitrageUserName = problemList[i].ProcessUserName,
                            ApplyId = problemList[i].Id
                        };
                        LiabilitysDao.UpdateApplyArbitrageUser(liabilityInfo);
                        LiabilitysDao.UpdateArbitrageUser(liabilityInfo);
                    }
                }
                // One log line with millisecond timestamp is written for each automatic-task
                // entry, just before that entry's quota update.
                for (int i = 0; i < baselist.Count; i++)
                {
                    Logger.Write(string.Format("【行动】责任明细保存动作触发时间：{0}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff")));
                    AutomaticBaseDao.UpdateExistQuota(baselist[i]);
                }
                // Temporary transfers are applied last, after all transfer records, process
                // updates and quota updates.
                for (int i = 0; i < tempList.Count; i++)
                {
                    ProblemApplyDao.UpdateTemp(tempList[i]);
                }
                session.CommitTransaction();
            }
            catch (Exception ex)
            {
                // Unlike the reply methods, this catch does not rethrow. The transaction is rolled
                // back and the exception is passed to ExceptionHelper.HandleException, so what the
                // caller observes depends on that helper.
                session.RollBackTransaction();
                ExceptionHelper.HandleException(ex);
            }
        }
        /// <summary>
        /// 根据附件ID生成返回对象
        /// </summary>
        /// <param name="id">附件ID</param>
        /// <returns>附件地址</returns>
        public string GetImageUrl(string id)
        {
            // Builds PicDownloadUrl + "?id=" + id + "&accesstoken=" + token. The token is the
            // Base64 MD5 of a fixed prefix followed by DateTime.Now in the current culture's
            // default format, then URL-encoded, because Base64 can contain +, / and =. The id is
            // appended without encoding, and the token changes as the clock moves.
            return ConfigurationManager.AppSettings.Get("PicDownloadUrl") + "?id=" + id + "&accesstoken=" + HttpUtility.UrlEncode(EncryptMd5Utf8(string.Format("JaltevikToken{0}", DateTime.Now))); ;
        }

        /// <summary>
        /// 获取字符串的MD5信息
        /// </summary>
        /// <param name="input">输入</param>
        /// <returns>输出</returns>
        public static string EncryptMd5Utf8(string input)
        {
            // MD5 always yields 16 bytes, so the Base64 string is always 24 characters and ends in
            // "==". The input is encoded as UTF-8 before hashing.
            MD5 md5 = new MD5CryptoServiceProvider();
            return Convert.ToBase64String(md5.ComputeHash(Encoding.UTF8.GetBytes(input)));
        }

        /// <summary>
        /// 根据ID查询责任明细信息
        /// </summary>
        /// <param name="item">查询条件LiabilitysInfo</param>
        /// <returns>查询结果ProblemLieabilitysResponseInfo</returns>
        public ResponseMessage<ProblemLiabilitysResponseInfo> FindProblemLiabilitysInfo(LiabilitysInfo item)
        {
            ResponseMessage<ProblemLiabilitysResponseInfo> result = new ResponseMessage<ProblemLiabilitysResponseInfo>();
            ProblemLiabilitysResponseInfo resultInfo = new ProblemLiabilitysResponseInfo();
            // An empty liability Id returns RetVal -1 with the parameter-error text. The Source is
            // an empty response whose apply-picture list is an empty list, not null.
            if (string.IsNullOrEmpty(item.Id))
            {
                result.RetVal = -1;
                result.FailMessage = SharedResource.ParameterErrorMessage;
                result.Source = resultInfo;
                result.Source.ProblemApplyPicInfo = new List<ProblemApplyPicInfo>();
                return result;
            }
            // When the caller omits ApplyId it is taken from the stored liability. If that
            // liability is missing or has no ApplyId, RetVal -1 is returned with a message naming
            // the liability Id.
            if (string.IsNullOrEmpty(item.ApplyId))
            {
                LiabilitysInfo liabilityInfoEntity = LiabilitysDao.GetById(item.Id);
                if (liabilityInfoEntity != null)
                {
                    item.ApplyId = liabilityInfoEntity.ApplyId;
                }
                if (string.IsNullOrEmpty(item.ApplyId))
                {
                    result.RetVal = -1;
                    result.FailMessage = string.Format("未找到问题件申请信息，{0}", item.Id);
                    result.Source = resultInfo;
                    result.Source.ProblemApplyPicInfo = new List<ProblemApplyPicInfo>();
                    return result;
                }
            }
            // The apply loaded here must exist, because its WaybillNo and InsuredStartDate are
            // used below without a null check.
            resultInfo.ProblemApplyInfo = ProblemApplyDao.GetById(item.ApplyId);
            resultInfo.LiabilitysInfos = LiabilitysDao.GetPunishmentFind(item.ApplyId);
            //是否网点撤销：该单号是否存在多个问题件
            resultInfo.HaveRevoked = ProblemApplyDao.SelectWaybillNoCount(resultInfo.ProblemApplyInfo.WaybillNo) > 1;

            // PicHeadURL is read once and reused for every picture of the apply and of each reply.
            string picUrl = ConfigurationManager.AppSettings["PicHeadURL"];
            var modelPics = ProblemApplyPicDao.FindByApplyId(item.ApplyId);
            if (modelPics != null && modelPics.Count > 0)
            {
                foreach (var picEntity in modelPics)
                {
                    // Addresses containing "external_user" are prefixed with PicHeadURL. Every
                    // other address is passed to GetImageUrl as the id of a tokenized download
                    // link. The entities are changed in place, so the list returned carries the
                    // rewritten addresses, and a null PictureAddress throws here.
                    if (picEntity.PictureAddress.Contains("external_user"))
                    {
                        picEntity.PictureAddress = picUrl + picEntity.PictureAddress;
                    }
                    else
                    {
                        picEntity.PictureAddress = GetImageUrl(picEntity.PictureAddress);
                    }
                }
            }
            resultInfo.ProblemApplyPicInfo = modelPics;

            // Replies are fetched by liability Id, not ApplyId, so only this liability's reply
            // history is returned.
            resultInfo.LiabilityReplyInfos = LiabilityReplyDao.FindByLiabilityId(item.Id);
            // The liability is read again here, so LiabilitysInfo is filled even when the caller
            // supplied ApplyId and the earlier lookup was skipped.
            resultInfo.LiabilitysInfo = LiabilitysDao.GetById(item.Id);
            if (resultInfo.LiabilityReplyInfos != null && resultInfo.LiabilityReplyInfos.Count > 0)
            {
                foreach (var info in resultInfo.LiabilityReplyInfos)
                {
                    // Each reply's pictures are loaded with a separate query, so the number of
                    // queries grows with the number of replies.
                    var picInfoList = LiabilityReplyPicDao.FindByLiabilityReplyId(info.Id);
                    if (picInfoList != null && picInfoList.Count > 0)
                    {
                        foreach (var picInfo in picInfoList)
                        {
                            if (picInfo.PictureAddress.Contains("external_user"))
                            {
                                picInfo.PictureAddress = picUrl + picInfo.PictureAddress;
                            }
                            else
                            {
                                picInfo.PictureAddress = GetImageUrl(picInfo.PictureAddress);
                            }
                        }

                    }
                    // The reply-picture dictionary is keyed by reply Id, and a repeated reply Id
                    // keeps the first list. A reply without pictures still gets an entry holding
                    // the list exactly as the DAO returned it.
                    if (!resultInfo.LiabilityReplyPicInfos.ContainsKey(info.Id))
                    {
                        resultInfo.LiabilityReplyPicInfos.Add(info.Id, picInfoList);
                    }
                }
            }
            // InsuredFilterStartDate is parsed with the current culture. A missing key yields
            // DateTime.MinValue, and an unparsable value throws FormatException after all the
            // lookups have run.
            DateTime insuredStartDate = Convert.ToDateTime(ConfigurationManager.AppSettings["InsuredFilterStartDate"]);
            resultInfo.ProblemApplyInfo.InsuredStartDate = insuredStartDate;

            result.Source = resultInfo;
            // This method signals success with a literal 1 and SharedResource.SuccessMessage, not
            // with the RetvalState lookup that the reply methods use.
            result.RetVal = 1;
            result.FailMessage = SharedResource.SuccessMessage;
            return result;
        }

        /// <summary>
        /// 根据ID查询责任明细信息
        /// </summary>
        /// <param name="item">查询条件LiabilitysEmployeeInfo</param>
        /// <returns>查询结果ProblemLieabilitysResponseInfo</returns>
        public ResponseMessage<ProblemLiabilitysResponseInfo> FindProblemLiabilitysInfoForEmployee(LiabilitysEmployeeInfo item)
        {
            ResponseMessage<ProblemLiabilitysResponseInfo> result = new ResponseMessage<ProblemLiabilitysResponseInfo>();
            ProblemLiabilitysResponseInfo resultInfo = new ProblemLiabilitysResponseInfo();
            // Same empty-Id check and ApplyId fallback as FindProblemLiabilitysInfo, with the same
            // error results.
            if (string.IsNullOrEmpty(item.Id))
            {
                result.RetVal = -1;
                result.FailMessage = SharedResource.ParameterErrorMessage;
                result.Source = resultInfo;
                result.Source.ProblemApplyPicInfo = new List<ProblemApplyPicInfo>();
                return result;
            }
            if (string.IsNullOrEmpty(item.ApplyId))
            {
                LiabilitysInfo liabilityInfoEntity = LiabilitysDao.GetById(item.Id);
                if (liabilityInfoEntity != null)
                {
                    item.ApplyId = liabilityInfoEntity.ApplyId;
                }
                if (string.IsNullOrEmpty(item.ApplyId))
                {
                    result.RetVal = -1;
                    result.FailMessage = string.Format("未找到问题件申请信息，{0}", item.Id);
                    result.Source = resultInfo;
                    result.Source.ProblemApplyPicInfo = new List<ProblemApplyPicInfo>();
                    return result;
                }
            }
            // Loads the same apply, punishment list, pictures and replies as the non-employee
            // query. On top of those it sets the complaint flag.
            resultInfo.ProblemApplyInfo = ProblemApplyDao.GetById(item.ApplyId);
            resultInfo.LiabilitysInfos = LiabilitysDao.GetPunishmentFind(item.ApplyId);

            string picUrl = ConfigurationManager.AppSettings["PicHeadURL"];
            var modelPics = ProblemApplyPicDao.FindByApplyId(item.ApplyId);
            if (modelPics != null && modelPics.Count > 0)
            {
                foreach (var picEntity in modelPics)
                {
                    if (picEntity.PictureAddress.Contains("external_user"))
                    {
                        picEntity.PictureAddress = picUrl + picEntity.PictureAddress;
                    }
                    else
                    {
                        picEntity.PictureAddress = GetImageUrl(picEntity.PictureAddress);
                    }
                }
            }
            resultInfo.ProblemApplyPicInfo = modelPics;

            resultInfo.LiabilityReplyInfos = LiabilityReplyDao.FindByLiabilityId(item.Id);
            resultInfo.LiabilitysInfo = LiabilitysDao.GetById(item.Id);
            //显示已有投诉+判断是否网点撤销
            resultInfo.HaveRevoked = ProblemApplyDao.SelectWaybillNoCount(resultInfo.ProblemApplyInfo.WaybillNo) > 1;

            //是否已有投诉
            var complaintInfo = new C5.CRM.Service.Contract.Model.ComplaintProblemInfo
            {
                WaybillNo = item.WaybillNo
            };
            //参考时效app：投诉如果取消不算已投诉，只能一次为0不算
            int complaint = ComplaintProblemDao.FindByWaybillNum(complaintInfo)
                .Count(info => info.TypeCode == 1);
            // Only complaints with TypeCode 1 count, so a waybill whose complaints all carry other
            // type codes leaves HaveComplaint false. The lookup uses the WaybillNo from the
            // request, while HaveRevoked above uses the stored apply's WaybillNo.
            resultInfo.HaveComplaint = complaint > 0;
            
            if (resultInfo.LiabilityReplyInfos != null && resultInfo.LiabilityReplyInfos.Count > 0)
            {
                foreach (var info in resultInfo.LiabilityReplyInfos)
                {
                    var picInfoList = LiabilityReplyPicDao.FindByLiabilityReplyId(info.Id);
                    if (picInfoList != null && picInfoList.Count > 0)
                    {
                        foreach (var picInfo in picInfoList)
                        {
                            if (picInfo.PictureAddress.Contains("external_user"))
                            {
                                picInfo.PictureAddress = picUrl + picInfo.PictureAddress;
                            }
                            else
                            {
                                picInfo.PictureAddress = GetImageUrl(picInfo.PictureAddress);
                            }
                        }
                    }
                    if (!resultInfo.LiabilityReplyPicInfos.ContainsKey(info.Id))
                    {
                        resultInfo.LiabilityReplyPicInfos.Add(info.Id, picInfoList);
                    }
                }
            }
            // Unlike the string variants, this method leaves out the insured apply, history
            // process and history report data.
            DateTime insuredStartDate = Convert.ToDateTime(ConfigurationManager.AppSettings["InsuredFilterStartDate"]);
            resultInfo.ProblemApplyInfo.InsuredStartDate = insuredStartDate;
            result.Source = resultInfo;
            result.RetVal = 1;
            result.FailMessage = SharedResource.SuccessMessage;
            return result;
        }

        /// <summary>
        /// 根据ID查询责任明细信息
        /// </summary>
        /// <param name="str">查询条件LiabilitysInfo</param>
        /// <returns>查询结果ProblemLieabilitysResponseInfo</returns>
        public string FindProblemLiabilitysInfoString(string str)
        {
            // The request arrives as a JSON LiabilitysInfo. Malformed JSON makes the deserializer
            // throw, and that exception propagates to the caller.
            var item = JsonConvert.DeserializeObject<LiabilitysInfo>(str);
            ProblemLiabilitysResponseInfo resultInfo = new ProblemLiabilitysResponseInfo();
            if (string.IsNullOrEmpty(item.Id))
            {
                // Errors come back as serialized ResponseBase JSON. A missing ApplyId is reported
                // as ProblemLiabilityNotFindValue rather than as an error text naming the Id.
                return SetResponseBaseString(RetvalState.ParameterError);
            }
            if (string.IsNullOrEmpty(item.ApplyId))
            {
                LiabilitysInfo liabilityInfoEntity = LiabilitysDao.GetById(item.Id);
                if (liabilityInfoEntity != null)
                {
                    item.ApplyId = liabilityInfoEntity.ApplyId;
                }
                if (string.IsNullOrEmpty(item.ApplyId))
                {
                    return SetResponseBaseString(RetvalState.ProblemLiabilityNotFindValue);
                }
            }
            // From here the assembly matches FindProblemLiabilitysInfoForEmployee: apply,
            // punishment list, rewritten pictures, replies, revoked flag and complaint flag.
            resultInfo.ProblemApplyInfo = ProblemApplyDao.GetById(item.ApplyId);
            resultInfo.LiabilitysInfos = LiabilitysDao.GetPunishmentFind(item.ApplyId);

            string picUrl = ConfigurationManager.AppSettings["PicHeadURL"];
            var modelPics = ProblemApplyPicDao.FindByApplyId(item.ApplyId);
            if (modelPics != null && modelPics.Count > 0)
            {
                foreach (var picEntity in modelPics)
                {
                    if (picEntity.PictureAddress.Contains("external_user"))
                    {
                        picEntity.PictureAddress = picUrl + picEntity.PictureAddress;
                    }
                    else
                    {
                        picEntity.PictureAddress = GetImageUrl(picEntity.PictureAddress);
                    }
                }
            }
            resultInfo.ProblemApplyPicInfo = modelPics;

            resultInfo.LiabilityReplyInfos = LiabilityReplyDao.FindByLiabilityId(item.Id);
            resultInfo.LiabilitysInfo = LiabilitysDao.GetById(item.Id);
            //是否网点撤销：该单号是否存在多个问题件
            resultInfo.HaveRevoked = ProblemApplyDao.SelectWaybillNoCount(resultInfo.ProblemApplyInfo.WaybillNo) > 1;
            //是否已有投诉
            var complaintInfo = new C5.CRM.Service.Contract.Model.ComplaintProblemInfo
            {
                WaybillNo = item.WaybillNo
            };
            //参考时效app：投诉如果取消不算已投诉，只能一次为0不算
            int complaint = ComplaintProblemDao.FindByWaybillNum(complaintInfo)
                .Count(info => info.TypeCode == 1);
            resultInfo.HaveComplaint = complaint > 0;
            
            if (resultInfo.LiabilityReplyInfos != null && resultInfo.LiabilityReplyInfos.Count > 0)
            {
                foreach (var info in resultInfo.LiabilityReplyInfos)
                {
                    var picInfoList = LiabilityReplyPicDao.FindByLiabilityReplyId(info.Id);
                    if (picInfoList != null && picInfoList.Count > 0)
                    {
                        foreach (var picInfo in picInfoList)
                        {
                            if (picInfo.PictureAddress.Contains("external_user"))
                            {
                                picInfo.PictureAddress = picUrl + picInfo.PictureAddress;
                            }
                            else
                            {
                                picInfo.PictureAddress = GetImageUrl(picInfo.PictureAddress);
                            }
                        }
                    }
                    if (!resultInfo.LiabilityReplyPicInfos.ContainsKey(info.Id))
                    {
                        resultInfo.LiabilityReplyPicInfos.Add(info.Id, picInfoList);
                    }
                }
            }
            // The insured apply record is looked up by the apply Id wrapped in an
            // InsuredApplyInfo.
            resultInfo.InsuredApplyInfo = ProblemInsuredApplyDao.GetById(new InsuredApplyInfo { Id = item.ApplyId });
            // Process history is filtered by apply Id and by the fixed process-group label given
            // here.
            HistoryProcessCriterion deliveryStackCriterion = new HistoryProcessCriterion
            {
                ApplyId = item.ApplyId,
                ProcessGroup = "部理件"
            };
            resultInfo.HistoryProcessInfos = HistoryProcessDao.HandleHistoryFind(deliveryStackCriterion);

            resultInfo.HistoryReportInfo = HistoryReportDao.GetHistoryReportDate(item.ApplyId);

            DateTime insuredStartDate = Convert.ToDateTime(ConfigurationManager.AppSettings["InsuredFilterStartDate"]);
            resultInfo.ProblemApplyInfo.InsuredStartDate = insuredStartDate;

            // The assembled response is returned as indented JSON with null members omitted, so
            // parts that came back null do not appear at all.
            return SetResponseMessageString(RetvalState.Success, resultInfo);
        }

        /// <summary>
        /// 根据ID查询责任明细信息
        /// </summary>
        /// <param name="str">查询条件LiabilitysInfo</param>
        /// <returns>查询结果ProblemLieabilitysResponseInfo</returns>
        public string FindProblemLiabilitysInfoForEmployeeString(string str)
        {
            // Builds the same set of response fields as FindProblemLiabilitysInfoString but reads
            // a LiabilitysEmployeeInfo. The history report is loaded before the pictures, which
            // does not change what is returned.
            var item = JsonConvert.DeserializeObject<LiabilitysEmployeeInfo>(str);
            ProblemLiabilitysResponseInfo resultInfo = new ProblemLiabilitysResponseInfo();
            if (string.IsNullOrEmpty(item.Id))
            {
                return SetResponseBaseString(RetvalState.ParameterError);
            }
            if (string.IsNullOrEmpty(item.ApplyId))
            {
                LiabilitysInfo liabilityInfoEntity = LiabilitysDao.GetById(item.Id);
                if (liabilityInfoEntity != null)
                {
                    item.ApplyId = liabilityInfoEntity.ApplyId;
                }
                if (string.IsNullOrEmpty(item.ApplyId))
                {
                    return SetResponseBaseString(RetvalState.ProblemLiabilityNotFindValue);
                }
            }
            resultInfo.ProblemApplyInfo = ProblemApplyDao.GetById(item.ApplyId);
            resultInfo.LiabilitysInfos = LiabilitysDao.GetPunishmentFind(item.ApplyId);
            //客户回复信息展示
            resultInfo.HistoryReportInfo = HistoryReportDao.GetHistoryReportDate(item.ApplyId);
            string picUrl = ConfigurationManager.AppSettings["PicHeadURL"];
            var modelPics = ProblemApplyPicDao.FindByApplyId(item.ApplyId);
            if (modelPics != null && modelPics.Count > 0)
            {
                foreach (var picEntity in modelPics)
                {
                    if (picEntity.PictureAddress.Contains("external_user"))
                    {
                        picEntity.PictureAddress = picUrl + picEntity.PictureAddress;
                    }
                    else
                    {
                        picEntity.PictureAddress = GetImageUrl(picEntity.PictureAddress);
                    }
                }
            }
            resultInfo.ProblemApplyPicInfo = modelPics;

            resultInfo.LiabilityReplyInfos = LiabilityReplyDao.FindByLiabilityId(item.Id);
            resultInfo.LiabilitysInfo = LiabilitysDao.GetById(item.Id);

            //是否网点撤销：该单号是否存在多个问题件
            resultInfo.HaveRevoked = ProblemApplyDao.SelectWaybillNoCount(resultInfo.ProblemApplyInfo.WaybillNo) > 1;
            //是否已有投诉
            var complaintInfo = new C5.CRM.Service.Contract.Model.ComplaintProblemInfo
            {
                WaybillNo = item.WaybillNo
            };
            //参考时效app：投诉如果取消不算已投诉，只能一次为0不算
            int complaint = ComplaintProblemDao.FindByWaybillNum(complaintInfo)
                .Count(info => info.TypeCode == 1);
            resultInfo.HaveComplaint = complaint > 0;
            
            if (resultInfo.LiabilityReplyInfos != null && resultInfo.LiabilityReplyInfos.Count > 0)
            {
                foreach (var info in resultInfo.LiabilityReplyInfos)
                {
                    var picInfoList = LiabilityReplyPicDao.FindByLiabilityReplyId(info.Id);
                    if (picInfoList != null && picInfoList.Count > 0)
                    {
                        foreach (var picInfo in picInfoList)
                        {
                            if (picInfo.PictureAddress.Contains("external_user"))
                            {
                                picInfo.PictureAddress = picUrl + picInfo.PictureAddress;
                            }
                            else
                            {
                                picInfo.PictureAddress = GetImageUrl(picInfo.PictureAddress);
                            }
                        }

                    }
                    if (!resultInfo.LiabilityReplyPicInfos.ContainsKey(info.Id))
                    {
                        resultInfo.LiabilityReplyPicInfos.Add(info.Id, picInfoList);
                    }
                }
            }
            // Insured apply and process history are loaded the same way as in the non-employee
            // string variant.
            resultInfo.InsuredApplyInfo = ProblemInsuredApplyDao.GetById(new InsuredApplyInfo { Id = item.ApplyId });
            HistoryProcessCriterion deliveryStackCriterion = new HistoryProcessCriterion
            {
                ApplyId = item.ApplyId,
                ProcessGroup = "部理件"
            };
            resultInfo.HistoryProcessInfos = HistoryProcessDao.HandleHistoryFind(deliveryStackCriterion);
            DateTime insuredStartDate = Convert.ToDateTime(ConfigurationManager.AppSettings["InsuredFilterStartDate"]);
            resultInfo.ProblemApplyInfo.InsuredStartDate = insuredStartDate;

            return SetResponseMessageString(RetvalState.Success, resultInfo);
        }

        /// <summary>
        /// 根据问题件Id查询问题件对象
        /// </summary>
        /// <param name="request">查询条件ProblemApplyInfo</param>
        /// <returns>查询结果ProblemApplyResponseInfo</returns>
        public string FindProblemApplyInfo(string request)
        {
            // A stopwatch times the whole lookup, and the elapsed time is logged just before the
            // JSON is returned.
            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();
            ProblemApplyInfo item = JsonConvert.DeserializeObject<ProblemApplyInfo>(request);

            ProblemApplyResponseInfo resultInfo = new ProblemApplyResponseInfo();
            
            // A null deserialized request is rejected along with an empty Id. Here item.Id is the
            // apply Id itself, not a liability Id.
            if (item == null || string.IsNullOrEmpty(item.Id))
            {
                return SetResponseBaseString(RetvalState.ParameterError);
            }
            // No apply row is loaded. HaveRevoked and the complaint flag both use the WaybillNo
            // sent in the request, so both depend on the caller supplying it.
            resultInfo.LiabilitysInfos = LiabilitysDao.GetPunishmentFind(item.Id);
            //显示已有投诉+判断是否网点撤销
            resultInfo.HaveRevoked = ProblemApplyDao.SelectWaybillNoCount(item.WaybillNo) > 1;
            resultInfo.InsuredApplyInfo = ProblemInsuredApplyDao.GetById(new InsuredApplyInfo { Id = item.Id });
            //是否已有投诉
            var complaintInfo = new C5.CRM.Service.Contract.Model.ComplaintProblemInfo
            {
                WaybillNo = item.WaybillNo
            };
            //参考时效app：投诉如果取消不算已投诉，只能一次为0不算
            int complaint = ComplaintProblemDao.FindByWaybillNum(complaintInfo)
                .Count(info => info.TypeCode == 1);
            resultInfo.HaveComplaint = complaint > 0;
            
            HistoryProcessCriterion deliveryStackCriterion = new HistoryProcessCriterion
            {
                ApplyId = item.Id,
                ProcessGroup = "部理件"
            };
            // Process history uses the same fixed group label as the liability queries, keyed by
            // the apply Id.
            resultInfo.HistoryProcessInfos = HistoryProcessDao.HandleHistoryFind(deliveryStackCriterion);
            resultInfo.HistoryReportInfo = HistoryReportDao.GetHistoryReportDate(item.Id);
            string picUrl = ConfigurationManager.AppSettings["PicHeadURL"];
            // Apply pictures are rewritten with the same external_user rule as in the other
            // queries. Reply pictures are not part of this response.
            var modelPics = ProblemApplyPicDao.FindByApplyId(item.Id);
            if (modelPics != null && modelPics.Count > 0)
            {
                foreach (var picEntity in modelPics)
                {
                    if (picEntity.PictureAddress.Contains("external_user"))
                    {
                        picEntity.PictureAddress = picUrl + picEntity.PictureAddress;
                    }
                    else
                    {
                        picEntity.PictureAddress = GetImageUrl(picEntity.PictureAddress);
                    }
                }
            }
            resultInfo.ProblemApplyPicInfo = modelPics;
            DateTime insuredStartDate = Convert.ToDateTime(ConfigurationManager.AppSettings["InsuredFilterStartDate"]);
            Logger.Write(string.Format("责任明细耗时{0}ms",stopWatch.Elapsed));
            return SetResponseMessageString(RetvalState.Success, resultInfo);
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// 根据责任明细条件判断状态
        /// </summary>
        /// <param name="item">明细状态</param>
        /// <returns>返回结果</returns>
        private bool OnPredicate(LiabilitysInfo item)
        {
            // Returns true for the same three states, 21, 24 and 25, that the cancel and confirm
            // methods test inline when deciding whether to update the apply.
            return item.State == 21 || item.State == 24 || item.State == 25;
        }
        /// <summary>
        /// 生成BaseResult
        /// </summary>
        /// <param name="type">返回状态</param>
        /// <returns>返回</returns>
        private string SetResponseBaseString(RetvalState type)
        {
            // RetVal is the enum's numeric value, and FailMessage is that value's text from the
            // cached dictionary, for success codes too.
            var result = new ResponseBase
            {
                FailMessage = ArbitrationOfficeCommonCache.DictionaryRetvalState[(int)type],
                RetVal = (int)type
            };
            // Serialized with indentation and NullValueHandling.Ignore, so null properties are
            // left out of the JSON.
            string jsonResult = JsonConvert.SerializeObject(result, Formatting.Indented, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
            return jsonResult;
        }
        /// <summary>
        /// 生成ResponseMessage
        /// </summary>
        /// <param name="type">返回状态</param>
        /// <param name="item">传递对象</param>
        /// <typeparam name="T">类型</typeparam>
        /// <returns>返回</returns>
        private string SetResponseMessageString<T>(RetvalState type, T item) where T : class
        {
            // Wraps item as the Source of a ResponseMessage<T>. The class constraint allows a null
            // item, in which case Source is simply left out of the JSON by the null-ignoring
            // settings below.
            var result = new ResponseMessage<T>
            {
                FailMessage = ArbitrationOfficeCommonCache.DictionaryRetvalState[(int)type],
                RetVal = (int)type,
                Source = item
            };
            string jsonResult = JsonConvert.SerializeObject(result, Formatting.Indented, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });

            return jsonResult;
        }
        #endregion
    }
}
