/*
 * Exposes service operations over a set of DAOs, each created in the constructor against the
 * "OracleCrm" connection key, together with a DaoManager for transactions. Most methods hand their
 * argument straight to one DAO and return its result unchanged. The big-crab input methods take
 * JSON strings, limit non-head-station callers to their own station and return GZip-compressed
 * JSON. Record creation stamps ids, times and creator fields from AuthManager.AuthUserInfo. The
 * two list imports run their inserts inside a DaoManager session that is completed only after the
 * whole loop succeeds, and BuildTicket locks on the same DaoManager while it looks for unused
 * ticket codes.
 */
using System;
using System.Collections.Generic;
using C5.ET.Client.ElectronicTicket.Common;
using C5.ET.Service.ElectronicTicket.Contract;
using C5.ET.Service.ElectronicTicket.Contract.Criterion;
using C5.ET.Service.ElectronicTicket.Contract.IService;
using C5.ET.Service.ElectronicTicket.Contract.Model;
using C5.ET.Service.ElectronicTicket.Dao;
using IBatisNet.Common;
using IBatisNet.DataAccess;
using Newtonsoft.Json;
using NORRAREL.Framework.Data.DataAccess;
using NORRAREL.Framework.Data.Model;
using NORRAREL.SecurityCenter.Core;
using C5.Common;
using IDaoManager = IBatisNet.DataAccess.IDaoManager;
using IDalSession = IBatisNet.Common.IDalSession;

namespace C5.ET.Service.ElectronicTicket
{
    /// <summary>
    /// Holds no state of its own beyond the DAOs and DaoManager set once in the constructor, so
    /// every public method depends on those nine properties being non-null.
    /// </summary>
    public class TicketSourceService :  ITiketSourceService
    {
        protected ITicketSourceDao TicketSourceDao { get; set; }
        protected ITicketAmountDao TiceTicketAmountDao { get; set; }
        protected ITicketUserPlatformDao TicketUserPlatfomrDao { get; set; }
        protected ITicketDetailDao TicketDetailDao { get; set; }
        protected ITicketSmsDao TicketSmsDao { get; set; }
        protected ISendSmsFailDao SendSmsFailDao { get; set; }
        protected ITicketCustomerDetailDao TicketCustomerDetailDao { get; set; }
        protected ICrmBigCrabInputDao CrmBigCrabInputDao { get; set; }
        /// <summary>
        /// Serves two roles: the source of transaction sessions in InsertCrmBigCrabInput and
        /// ImoprtDetail, and the lock object in BuildTicket.
        /// </summary>
        protected IDaoManager DaoManager { get; set; }

        public TicketSourceService()
        {
            // Every DAO and the DaoManager below use the same "OracleCrm" key.
            this.TicketSourceDao = DaoObjectFactory.Instance.CreateDao<ITicketSourceDao, TicketSourceDao>("OracleCrm");
            this.TiceTicketAmountDao = DaoObjectFactory.Instance.CreateDao<ITicketAmountDao, TicketAmountDao>("OracleCrm");
            this.TicketUserPlatfomrDao = DaoObjectFactory.Instance.CreateDao<ITicketUserPlatformDao, TicketUserPlatformDao>("OracleCrm");
            this.TicketDetailDao = DaoObjectFactory.Instance.CreateDao<ITicketDetailDao, TicketDetailDao>("OracleCrm");
            this.TicketSmsDao = DaoObjectFactory.Instance.CreateDao<ITicketSmsDao, TicketSmsDao>("OracleCrm");
            this.TicketCustomerDetailDao = DaoObjectFactory.Instance.CreateDao<ITicketCustomerDetailDao, TicketCustomerDetailDao>("OracleCrm");
            this.SendSmsFailDao = DaoObjectFactory.Instance.CreateDao<ISendSmsFailDao, SendSmsFailDao>("OracleCrm");
            this.CrmBigCrabInputDao=DaoObjectFactory.Instance.CreateDao<ICrmBigCrabInputDao, CrmBigCrabInputDao>("OracleCrm");
            this.DaoManager = DaoManageFactory.CreateInstance("OracleCrm");
        }

        #region 大闸蟹历史单管理

        /// <summary>
        /// Deserializes a JSON page criterion, narrows it by station and delete tag, fetches one
        /// page from the DAO, then serializes the page to JSON and GZip-compresses it, so callers
        /// must decompress before reading.
        /// </summary>
        public string FindPageForCrmBigCrabInput(string request)
        {
            PageCriterion<CrmBigCrabInputCriterion> data =
                SerializerUtil<PageCriterion<CrmBigCrabInputCriterion>>.Deserialize(request, SerializeType.Json);
            // For any caller not at the head station the client-supplied CreateStationCode is
            // overwritten with the caller's own station; head-station callers keep whatever code
            // the request carried, including none.
            if (AuthManager.AuthUserInfo.StationType != StationType.HEAD)
            {
                data.Criterion.CreateStationCode = AuthManager.AuthUserInfo.StationId;
            }
            // Forces DeleteTag to "N", the same value every insert in this region stamps,
            // regardless of what the request asked for.
            data.Criterion.DeleteTag = "N";
            PageData<CrmBigCrabInputInfo> pageData = CrmBigCrabInputDao.FindPage(data);
            string pageInfo = SerializerUtil<PageData<CrmBigCrabInputInfo>>.Serialize(pageData, SerializeType.Json);
            return DataCompressor.Compress(pageInfo, CompressionAlgorithm.GZip);
        }

        /// <summary>
        /// Takes a JSON array of records, stamps each with a new id and the caller's identity, and
        /// inserts them one by one while the session is open. An empty array runs no inserts and
        /// still completes the session.
        /// </summary>
        public void InsertCrmBigCrabInput(string request)
        {
            IList<CrmBigCrabInputInfo> listInfo = SerializerUtil<IList<CrmBigCrabInputInfo>>.Deserialize(request, SerializeType.Json);
            using (IDalSession session = DaoManager.BeginTransaction())
            {
                try
                {
                    for (int i = 0; i < listInfo.Count; i++)
                    {
                        // A new GUID replaces any Id sent by the client, so resubmitting the same
                        // JSON creates new records rather than matching old ones.
                        listInfo[i].Id = Guid.NewGuid().ToString();
                        listInfo[i].CreateTime = DateTime.Now;
                        listInfo[i].CreateUserCode = AuthManager.AuthUserInfo.LoginName;
                        listInfo[i].CreateStationCode = AuthManager.AuthUserInfo.StationId;
                        listInfo[i].CreateStationName = AuthManager.AuthUserInfo.StationName;
                        listInfo[i].CreateUserName = AuthManager.AuthUserInfo.UserName;
                        listInfo[i].DeleteTag = "N";
                        CrmBigCrabInputDao.Insert(listInfo[i]);
                    }
                    // Reached only when every insert in the loop returned without an exception.
                    session.Complete();
                }
                catch (Exception ex)
                {
                    // Any failure rolls the session back and rethrows a new Exception carrying
                    // only the original message text behind a fixed prefix; the original exception
                    // is not attached as an inner exception.
                    session.RollBackTransaction();
                    throw new Exception(string.Format("数据保存失败：{0}", ex.Message));
                }
            }
        }

        /// <summary>
        /// Single-record variant of InsertCrmBigCrabInput with the same stamping, but it opens no
        /// session of its own and takes an object rather than JSON.
        /// </summary>
        public void AddCrmBigCrabInput(CrmBigCrabInputInfo obj)
        {
            obj.Id = Guid.NewGuid().ToString();
            obj.CreateTime = DateTime.Now;
            obj.CreateUserCode = AuthManager.AuthUserInfo.LoginName;
            obj.CreateUserName = AuthManager.AuthUserInfo.UserName;
            obj.CreateStationCode = AuthManager.AuthUserInfo.StationId;
            obj.CreateStationName = AuthManager.AuthUserInfo.StationName;
            obj.DeleteTag = "N";
            CrmBigCrabInputDao.Insert(obj);
        }

        /// <summary>
        /// Applies the same station scoping as FindPageForCrmBigCrabInput but sets no DeleteTag
        /// filter, so whatever DeleteTag the request carries is passed to the DAO unchanged. The
        /// list comes back as GZip-compressed JSON.
        /// </summary>
        public string FindCrmBigCrabInputs(string obj)
        {
            CrmBigCrabInputCriterion criterion =
                SerializerUtil<CrmBigCrabInputCriterion>.Deserialize(obj, SerializeType.Json);
            if (AuthManager.AuthUserInfo.StationType != StationType.HEAD)
            {
                criterion.CreateStationCode = AuthManager.AuthUserInfo.StationId;
            }
            IList<CrmBigCrabInputInfo> list = CrmBigCrabInputDao.Find(criterion);
            string info = SerializerUtil<IList<CrmBigCrabInputInfo>>.Serialize(list, SerializeType.Json);
            return DataCompressor.Compress(info, CompressionAlgorithm.GZip);
        }

        /// <summary>
        /// Stamps only the Modify* fields from the current user; the Create* fields and DeleteTag
        /// are passed to the DAO exactly as the caller supplied them.
        /// </summary>
        public void UpdateCrmBigCrabInput(CrmBigCrabInputInfo obj)
        {
            obj.ModifyTime = DateTime.Now;
            obj.ModifyUserCode = AuthManager.AuthUserInfo.LoginName;
            obj.ModifyUserName = AuthManager.AuthUserInfo.UserName;
            obj.ModifyStationCode = AuthManager.AuthUserInfo.StationId;
            obj.ModifyStationName = AuthManager.AuthUserInfo.StationName;
            CrmBigCrabInputDao.Update(obj);
        }

        /// <summary>
        /// Hands the string straight to the DAO without checking station or user.
        /// </summary>
        public void DeleteCrmBigCrabInput(string obj)
        {
            CrmBigCrabInputDao.Delete(obj);
        }
        #endregion

        #region EF计算公式

        /// <summary>
        /// Returns the DAO's list for the given filter object unchanged.
        /// </summary>
        public IList<TicketSourceInfo> FindTicketSources(TicketSourceInfo obj)
        {
            return TicketSourceDao.Find(obj);
        }

        #endregion

        #region 乡镇进展业务量维护
        /// <summary>
        /// 乡镇进展业务量维护
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IList<TicketAmountInfo> FindAmounts(TicketAmountInfo obj)
        {
            return TiceTicketAmountDao.FindList(obj);
        }
        #endregion

        #region 使用用户平台
        /// <summary>
        /// 使用用户平台
        /// </summary>
        /// <returns></returns>
        public IList<TicketUserPlatformInfo> FindUserPlatforms(TicketUserPlatformInfo obj)
        {
            return TicketUserPlatfomrDao.FindList(obj);
        }
        #endregion

        #region 客户信息明细导入

        /// <summary>
        /// Uses Newtonsoft's JsonConvert directly rather than SerializerUtil, then fills fixed
        /// defaults on every row and inserts the rows inside one session, with the same
        /// complete-or-roll-back handling as InsertCrmBigCrabInput.
        /// </summary>
        public void ImoprtDetail(string request)
        {
            IList<TicketCustomerDetailInfo> objs = JsonConvert.DeserializeObject<IList<TicketCustomerDetailInfo>>(request);
            using (IDalSession session = DaoManager.BeginTransaction())
            {
                try
                {
                    
                    for (int i = 0; i < objs.Count; i++)
                    {
                        if (string.IsNullOrEmpty(objs[i].RewardWaybillNo))
                        {
                            // Only the waybill number keeps a client value when one is present;
                            // the station, province, dates, status and id below are overwritten on
                            // every row.
                            objs[i].RewardWaybillNo = "**********";
                        }
                        objs[i].RewardStationCode = "999999";
                        objs[i].RewardStationName = "总公司";
                        objs[i].CustomerProvince = "021";
                        objs[i].CustomerProvinceName = "上海";
                        // Uses AddMonths, which clamps to the last valid day: running on 31 March
                        // stores a ConfirmDate of 28 or 29 February at the same time of day.
                        objs[i].ConfirmDate = DateTime.Now.AddMonths(-1);
                        objs[i].CreateTime = DateTime.Now;
                        // Stores the string form of Constants.Zero as the initial status.
                        objs[i].Status = Convert.ToString(Constants.Zero);
                        objs[i].Id = Guid.NewGuid().ToString();
                        this.TicketCustomerDetailDao.InsertDetail(objs[i]);
                    }
                    session.Complete();
                }
                catch (Exception ex)
                {
                    session.RollBackTransaction();
                    throw new Exception(string.Format("数据保存失败：{0}", ex.Message));
                }
            }
        }

        /// <summary>
        /// Unlike ImoprtDetail, sets no defaults, id or timestamps, so the caller must fill every
        /// field the DAO needs.
        /// </summary>
        public void InsertDetail(TicketCustomerDetailInfo obj)
        {
            this.TicketCustomerDetailDao.InsertDetail(obj);
        }

        public IList<TicketCustomerDetailInfo> ExportTicketCustomer(TicketCustomerDetailCriterion obj)
        {
            return this.TicketCustomerDetailDao.ExportDate(obj);
        }

        public void UpdateCustomerDetail(TicketCustomerDetailInfo obj)
        {
            this.TicketCustomerDetailDao.Update(obj);
        }

        public IList<TicketCustomerDetailInfo> CustomerDetailList(TicketCustomerDetailCriterion obj)
        {
            return this.TicketCustomerDetailDao.CustomerDetailList(obj);
        }

        public PageData<TicketCustomerDetailInfo> TicketCustomerFindPage(PageCriterion<TicketCustomerDetailCriterion> obj)
        {
            return this.TicketCustomerDetailDao.FindPage(obj);
        }

        #endregion

        #region 券码详情主表数据维护

        /// <summary>
        /// 券码详情主表数据批量新增
        /// </summary>
        /// <param name="list"></param>
        /// <param name="num"></param>
        public void BuildTicket(IList<TicketDetailInfo> list, ref int num)
        {
            // Only threads locking this same DaoManager object are kept out, so the check for an
            // unused code and the insert that uses it are not interleaved among those threads.
            lock (DaoManager)
            {
                // num is incremented only after each Insert returns, so if an exception escapes it
                // tells the caller how many tickets from this list were already inserted. It is
                // added to the caller's value rather than reset.
                foreach (TicketDetailInfo t in list)
                {
                    string ticketCode;
                    int number;
                    do
                    {
                        // Draws a code from RandomNumberHelp.RndNum and asks the DAO how many
                        // tickets already have it, repeating while that count exceeds
                        // Constants.Zero; there is no attempt limit, so the loop ends only when an
                        // unused code is found.
                        ticketCode = RandomNumberHelp.RndNum(Constants.Eight);
                        number = this.TicketDetailDao.FindCountByTicketCode(ticketCode);
                    } while (number > Constants.Zero);

                    // Any Id, code, status or creator values already on the incoming item are
                    // replaced here.
                    t.Id = Guid.NewGuid().ToString();
                    t.TicketCode = ticketCode;
                    t.TicketStatus =Convert.ToString(Constants.Zero);
                    // Stores the value SecurityHelpers.EncryptMd5Utf8 derives from the plain code
                    // next to the code itself, so both stay consistent for each ticket.
                    t.TicketCodeEncrypt = SecurityHelpers.EncryptMd5Utf8(ticketCode);
                    t.MessageStatus = Convert.ToString(Constants.One);
                    t.TicketCreateUserCode = AuthManager.AuthUserInfo.LoginName;
                    t.TicketCreateUserName = AuthManager.AuthUserInfo.UserName;
                    t.TicketCreateStationCode = AuthManager.AuthUserInfo.StationId;
                    t.TicketCreateStationName = AuthManager.AuthUserInfo.StationName;
                    // InterfaceSource is cleared to an empty string and Extend1 set to the string
                    // form of Constants.Zero on every generated ticket.
                    t.InterfaceSource = string.Empty;
                    t.Extend1 = Convert.ToString(Constants.Zero);
                    this.TicketDetailDao.Insert(t);
                    num += 1;
                }
            }
        }

        /// <summary>
        /// 券码详情主表数据新增
        /// </summary>
        /// <param name="obj"></param>
        public void InsertTicketDetail(TicketDetailInfo obj)
        {
            // Inserts the object as given, with none of the id, code or creator stamping that
            // BuildTicket applies.
            this.TicketDetailDao.Insert(obj);
        }

        /// <summary>
        /// 新增大批量数据的方法单独新增,此方法有风险
        /// </summary>
        /// <param name="objs"></param>
        public void ExecuteInsert(IList<TicketDetailInfo> objs)
        {
            this.TicketDetailDao.ExecuteInsert(objs);
        }

        /// <summary>
        /// Passes the list to the DAO without any transaction opened here.
        /// </summary>
        public void InsetToHistory(IList<TicketDetailInfo> objs)
        {
            this.TicketDetailDao.InsetToHistory(objs);
        }

        /// <summary>
        /// The meaning of num is decided by the DAO; this method adds no check on it.
        /// </summary>
        public void DeleteOldInfo(int num)
        {
            this.TicketDetailDao.DeleteOldInfo(num);
        }

        /// <summary>
        /// 根据ID查看是否存在相同数据
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int SelectcountById(string id)
        {
            return this.TicketDetailDao.SelectcountById(id);
        }

        /// <summary>
        /// 查询DETAIL主表全部数据供短信服务获取
        /// </summary>
        /// <returns></returns>
        public IList<TicketDetailInfo> SelectAllTicketDatil(int num)
        {
            return this.TicketDetailDao.SelectAllTicketDatil(num);
        }

        /// <summary>
        /// 根据手机号收集待发送短信的数据
        /// </summary>
        /// <param name="mobilephone"></param>
        /// <returns></returns>
        public int FindCountByMobiePhone(TicketDetailCriterion mobilephone)
        {
            return  this.TicketDetailDao.FindCountByMobiePhone(mobilephone);
        }

        /// <summary>
        /// 查询券码详情
        /// </summary>
        /// <param name="ticketCode"></param>
        /// <returns></returns>
        public  int FindCountByTicketCode(string ticketCode)
        {
            return this.TicketDetailDao.FindCountByTicketCode(ticketCode);
        }

        /// <summary>
        ///根据券码详情券码修改信息 
        /// </summary>
        /// <param name="ticketCode"></param>
        public void UpdateTicketInfoByCode(TicketDetailInfo ticketCode)
        {
            this.TicketDetailDao.UpdateTicketInfoByCode(ticketCode);
        }

        /// <summary>
        /// 查询券码详情状态和发送时间
        /// </summary>
        /// <param name="ticketCode"></param>
        /// <returns></returns>
        public TicketDetailInfo SelectTimeAndStatus(string ticketCode)
        {
            return this.TicketDetailDao.SelectTimeAndStatus(ticketCode);
        }

        public IList<TicketDetailInfo> FindAllId()
        {
            return this.TicketDetailDao.FindAllId();
        }

        /// <summary>
        /// 获取券码列表
        /// </summary>
        /// <returns></returns>
        public IList<TicketDetailInfo> FindAllTicketCode()
        {
            return this.TicketDetailDao.FindAllTicketCode();
        }

        /// <summary>
        /// 券码详情修改
        /// </summary>
        /// <param name="ticket"></param>
        public void UpdateTicketInfo(TicketDetailInfo ticket)
        {
            this.TicketDetailDao.UpdateTicketInfo(ticket);
        }
       
        /// <summary>
        /// 查询分页券码详情地
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public PageData<TicketDetailInfo> TicketDetailFindPage(PageCriterion<TicketDetailCriterion> obj)
        {
            // Fetches the page from the DAO, then masks missing customer names in the returned
            // objects only; nothing is written back to the store.
            PageData<TicketDetailInfo> ticketDetailInfos = this.TicketDetailDao.FindPage(obj);
            foreach (var t in ticketDetailInfos.DataBody)
            {
                // The null check maps a null name to null before IsNullOrEmpty, so null, "" and "
                // " all get the placeholder, while a name such as " Li " is kept untrimmed.
                if (string.IsNullOrEmpty(t.CustomerName == null ? null : t.CustomerName.Trim()))
                {
                    t.CustomerName = "*********";
                }
            }
            return ticketDetailInfos;
        }
        
        /// <summary>
        /// 导出券码详情数量
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public IList<TicketDetailInfo> ExporTicketDetailInfos(TicketDetailCriterion criterion)
        {
            return this.TicketDetailDao.ExporTicketDetailInfos(criterion);
        }

        /// <summary>
        /// The list of strings is handed to the DAO unchanged; an empty list is not special-cased
        /// here.
        /// </summary>
        public IList<TicketDetailInfo> FindListDetailInfos(IList<string> criterion)
        {
            return this.TicketDetailDao.FindList(criterion);
        }
        #endregion

        #region 券码发送信息

        public IList<TicketDetailInfo> FindNoLanShouList(TicketDetailCriterion obj)
        {
            return this.TicketDetailDao.FindNoLanShouList(obj);
        }

        /// <summary>
        /// This DAO's FindList returns a string, which is passed back unchanged rather than as a
        /// list.
        /// </summary>
        public string FindTicketSms(TicketMsgCriterion obj)
        {
            return this.TicketSmsDao.FindList(obj);
        }
        /// <summary>
        /// 发送短信插入失败保存在另外一张表
        /// </summary>
        /// <param name="obj"></param>
        public void Insert(SendSmsFailInfo obj)
        {
            // Writes to the failure table through SendSmsFailDao, separate from the message table
            // used by TicketSmsDao.
            this.SendSmsFailDao.Insert(obj);
        }
        /// <summary>
        /// 短信服务获取送插入短息失败的创建记录和发送记录
        /// </summary>
        /// <returns></returns>
        public IList<SendSmsFailInfo> FindSmsFailInfos()
        {
            return this.SendSmsFailDao.FindSmsFailInfos();
        }

        /// <summary>
        /// Returns the DAO's count unchanged, so callers compare it against zero themselves.
        /// </summary>
        public int FindByTypeAndSourceID(TicketMsgCriterion obj)
        {
            return this.TicketSmsDao.FindByTypeAndSourceID(obj);
        }
        #endregion

        #region 券码消息信息
        /// <summary>
        /// 新增使用(短信队列的数据)
        /// </summary>
        /// <param name="obj"></param>
        public void InsertTicketMsg(TicketMsgInfo obj)
        {
            this.TicketSmsDao.InsertTicketMsg(obj);
        }

        /// <summary>
        /// Paging and filtering are left entirely to TicketSmsDao.FindPage; no station scoping is
        /// applied here.
        /// </summary>
        public PageData<TicketMsgInfo> FindPageTicketMsg(PageCriterion<TicketMsgCriterion> obj)
        {
            return this.TicketSmsDao.FindPage(obj);
        }
        /// <summary>
        /// 删除使用（短信队列的数据）
        /// </summary>
        /// <param name="obj"></param>
        public void DeleteTicketMsg(TicketMsgInfo obj)
        {
            this.TicketSmsDao.Delete(obj);
        }
        /// <summary>
        /// 修改使用（更新短信队列中数据的状态）
        /// </summary>
        /// <param name="obj"></param>
        public void UpdateTicketMsg(TicketMsgInfo obj)
        {
            this.TicketSmsDao.Update(obj);
        }

        /// <summary>
        /// Returns the DAO's integer result without interpreting it.
        /// </summary>
        public int CheckMsgInfo(TicketMsgCriterion obj)
        {
            return this.TicketSmsDao.CheckMsgInfo(obj);
        }
        #endregion

        #region 券码批次分配执行
        /// <summary>
        /// 券码批量分配
        /// </summary>
        /// <param name="total"></param>
        /// <param name="customerDetailCriterion"></param>
        /// <returns></returns>
        public IList<TicketCustomerDetailInfo> SelectCreateTicket(int total, TicketCustomerDetailCriterion customerDetailCriterion)
        {
            // Both the requested total and the filter go straight to the DAO, which decides how
            // many customer rows come back.
            return this.TicketCustomerDetailDao.SelectCreateTicket(total, customerDetailCriterion);
        }

        public void InsertCreateTicket(TicketDetailInfo insertDate, TicketCustomerDetailInfo updateData)
        {
            // The new ticket and the customer row to update are handed to one DAO call, so how the
            // two writes are paired is left to that DAO.
            this.TicketDetailDao.InsertCreateTicket(insertDate, updateData);
        }
        /// <summary>
        /// 批量分配（批量插入）
        /// </summary>
        /// <param name="insertDate"></param>
        /// <param name="updateData"></param>
        public void InsertCreateTickets(IList<TicketDetailInfo> insertDate, IList<TicketCustomerDetailInfo> updateData)
        {
            // The two lists are passed as-is; this method does not check that they have equal
            // length or matching order.
            this.TicketDetailDao.InsertCreateTickets(insertDate, updateData);
        }

        /// <summary>
        /// 券码详情维护表中查询客户数量
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int CustomerDetailCount(TicketCustomerDetailCriterion obj)
        {
            // Returns the DAO's count for the filter unchanged.
            return this.TicketCustomerDetailDao.CustomerDetailCount(obj);
        }
        /// <summary>
        /// 券码操作（批量分配执行）
        /// </summary>
        /// <param name="trueTicketCount"></param>
        /// <param name="repeatUnsend"></param>
        /// <param name="criterion"></param>
        /// <param name="amountid"></param>
        /// <param name="amountvalue"></param>
        /// <param name="sourceid"></param>
        /// <param name="data"></param>
        /// <param name="authinfo"></param>
        /// <param name="status"></param>
        public void BatchProcessTicket(ref int trueTicketCount, ref int repeatUnsend, TicketDetailCriterion criterion, string amountid, double amountvalue, string sourceid, IList<TicketCustomerDetailInfo> data, IList<string> authinfo, IList<string> status)
        {
            // The two counters are passed by ref, so any changes the DAO makes to trueTicketCount
            // and repeatUnsend reach the caller directly.
            this.TicketDetailDao.BatchProcessTicket(ref trueTicketCount,ref repeatUnsend,criterion,amountid,amountvalue,sourceid,data,authinfo,status);
        }
        #endregion
    }
}
