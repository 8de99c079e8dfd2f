/*
 * Stores, updates and generates electronic tickets. Most methods pass one parameter object to a
 * named statement in the TicketDetail map. BatchProcessTicket drives generation: for each customer
 * it checks a per-phone count, then draws random 8-digit codes until FindCountByTicketCode reports
 * the code unused. It builds a TicketDetailInfo and calls InsertCreateTicket, which inserts the
 * ticket and updates the customer row through a TicketCustomerDetailDao taken from
 * DaoObjectFactory. The status and authinfo lists are read by fixed positions.
 */
using System.Collections.Generic;
using System;
using IBatisNet.DataAccess;
using NORRAREL.Framework.Data.Common;
using NORRAREL.Framework.Data.DataAccess;
using NORRAREL.Framework.Data.Model;
using System.Data;
using System.Collections;
using C5.ET.Service.ElectronicTicket.Contract;
using C5.ET.Service.ElectronicTicket.Contract.Model;
using C5.ET.Service.ElectronicTicket.Contract.Criterion;
using System.Data.OracleClient;
using System.Security.Cryptography;
using System.Text;

namespace C5.ET.Service.ElectronicTicket
{
    /// <summary>
    /// 电子面单详细信息数据操作接口类
    /// </summary>
    public class TicketDetailDao : BaseSqlMapDao, ITicketDetailDao
    {
        public TicketDetailDao(IDaoManager daoManager)
        {
            DaoManager = daoManager;
            sqlMapNamespace = "C5.ET.Service.ElectronicTicket.SqlMaps.TicketDetail";

        }

        #region ITicketDetailDao 成员

        public void Insert(TicketDetailInfo obj)
        {
            string statementName = WrapStatementName("Insert");
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            ExecuteInsert(statementName, obj);
        }

        /// <summary>
        /// This one-argument overload shares its name with the base ExecuteInsert. The inner
        /// two-argument call resolves to the base method, which receives the whole list as a single
        /// parameter object.
        /// </summary>
        public void ExecuteInsert(IList<TicketDetailInfo> objs)
        {
            string statementName = WrapStatementName("ExecuteInsert");
            if (objs == null)
            {
                throw new ArgumentNullException("objs");
            }
            ExecuteInsert(statementName, objs);
        }

        public PageData<TicketDetailInfo> FindPage(PageCriterion<TicketDetailCriterion> obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            return ExecuteQueryForPageList<TicketDetailInfo, TicketDetailCriterion>(WrapStatementName("FindPage"), obj);
        }

        public int SelectcountById(string id)
        {
            string statementName = WrapStatementName("SelectcountById");
            return ExecuteQueryForObject<int>(statementName, id);
        }

        #region 定时处理数据过程
       /// <summary>
       /// 首先查询出所有的电子面单记录信息
       /// </summary>
       /// <param name="num"></param>
       /// <returns></returns>
        public IList<TicketDetailInfo> SelectAllTicketDatil(int num)
        {
            string statementName = WrapStatementName("SelectAllTicketDatil");
            return ExecuteQueryForList<TicketDetailInfo>(statementName, num);
        }

        /// <summary>
        /// 其次是将所有的过期数据插入到历史数据表中
        /// </summary>
        /// <param name="objs"></param>
        public void InsetToHistory(IList<TicketDetailInfo> objs)
        {
            // The entire list goes to InsetToHistory as one parameter object in a single call, and
            // an empty list is still sent.
            string statementName = WrapStatementName("InsetToHistory");
            if (objs == null)
            {
                throw new ArgumentNullException("objs");
            }
            ExecuteInsert(statementName, objs);
        }

        /// <summary>
        /// 然后是将过期的数据删除
        /// </summary>
        /// <param name="num"></param>
        public void DeleteOldInfo(int num)
        {
            string statementName = WrapStatementName("DeleteOldInfo");
            ExecuteDelete(statementName, num);
        }
        #endregion

        //根据电话查找电子面单信息
        public int FindCountByMobiePhone(TicketDetailCriterion mobilephone)
        {
            // The caller's criterion is passed as is. BatchProcessTicket sets CustomerMobilePhone
            // on it before each call and compares the result with 10.
            string statementName = WrapStatementName("FindCountByMobiePhone");
            return ExecuteQueryForObject<int>(statementName, mobilephone);
        }

        public IList<TicketDetailInfo> FindAllId()
        {
            string statementName = WrapStatementName("FindAllId");
            return ExecuteQueryForList<TicketDetailInfo>(statementName, null);

        }

        public IList<TicketDetailInfo> FindAllTicketCode()
        {
            string statementName = WrapStatementName("FindAllTicketCode");
            return ExecuteQueryForList<TicketDetailInfo>(statementName, null);

        }

        public int FindCountByTicketCode(string ticketCode)
        {
            string statementName = WrapStatementName("FindCountByTicketCode");
            // BatchProcessTicket treats any result above zero as a code already in use and draws
            // another.
            return ExecuteQueryForObject<int>(statementName, ticketCode);
        }

        /// <summary>
        /// 更新电子面单记录状态--根据电子面单编号
        /// </summary>
        /// <param name="ticketCode"></param>
        public void UpdateTicketInfoByCode(TicketDetailInfo ticketCode)
        {
            string statementName = WrapStatementName("UpdateTicketInfoByCode");
            ExecuteUpdate(statementName, ticketCode);
        }
        /// <summary>
        /// 取消订单
        /// </summary>
        /// <param name="ticketcode"></param>
        /// <returns></returns>
        public TicketDetailInfo SelectTimeAndStatus(string ticketcode)
        {
            string statementName = WrapStatementName("SelectTimeAndStatus");
            return ExecuteQueryForObject<TicketDetailInfo>(statementName, ticketcode);
        }
        /// <summary>
        /// 取消订单
        /// </summary>
        /// <param name="ticket"></param>
        public void UpdateTicketInfo(TicketDetailInfo ticket)
        {
            string statementName = WrapStatementName("UpdateTicketInfo");
            ExecuteUpdate(statementName, ticket);
        }


        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public IList<TicketDetailInfo> ExporTicketDetailInfos(TicketDetailCriterion criterion)
        {
            string statementName = WrapStatementName("ExprotTicketInfo");
            return ExecuteQueryForList<TicketDetailInfo>(statementName, criterion);
        }

        /// <summary>
        /// 根据电子面单编号查询明细
        /// </summary>
        /// <param name="ticketCode"></param>
        /// <returns></returns>
        public IList<TicketDetailInfo> GetTicketInfoByTicketCode(string ticketCode)
        {
            string statementName = WrapStatementName("GetTicketInfoByTicketCode");
            return ExecuteQueryForList<TicketDetailInfo>(statementName, ticketCode);
        }

        /// <summary>
        /// 撤销电子面单
        /// </summary>
        /// <param name="obj"></param>
        public void UpdateTicketStatus(TicketDetailInfo obj)
        {
            string statementName = WrapStatementName("UpdateTicketStatus");
            ExecuteUpdate(statementName, obj);
        }

        /// <summary>
        /// 取消揽件
        /// </summary>
        /// <param name="obj"></param>
        public void UpdateCancelOrder(TicketDetailInfo obj)
        {
            string statementName = WrapStatementName("UpdateCancelOrder");
            ExecuteUpdate(statementName, obj);
        }

        /// <summary>
        /// UpdateLanShouSucessOrder and UpdateLanShouFailOrder differ only in the statement they
        /// run. Both pass the object to ExecuteUpdate unchecked.
        /// </summary>
        public void UpdateLanShouSucessOrder(TicketDetailInfo obj)
        {
            string statementName = WrapStatementName("UpdateLanShouSucessOrder");
            ExecuteUpdate(statementName, obj);
        }

        public void UpdateLanShouFailOrder(TicketDetailInfo obj)
        {
            string statementName = WrapStatementName("UpdateLanShouFailOrder");
            ExecuteUpdate(statementName, obj);
        }

        public IList<TicketDetailInfo> FindList(IList<string> criterion)
        {
            string statementName = WrapStatementName("FindList");
            return ExecuteQueryForList<TicketDetailInfo>(statementName, criterion);
        }

        public void SendTicketSms(TicketDetailInfo obj)
        {
            string statementName = WrapStatementName("SendTicketSms");
            // Despite the name, this only runs the SendTicketSms update statement.
            ExecuteUpdate(statementName, obj);
        }

        public IList<TicketDetailInfo> FindNoLanShouList(TicketDetailCriterion criterion)
        {
            string statementName = WrapStatementName("FindNoLanShouList");
            return ExecuteQueryForList<TicketDetailInfo>(statementName, criterion);
        }

        public IList<TicketDetailInfo> SelectTimeOutList(TicketDetailCriterion obj)
        {
            string statementName = WrapStatementName("SelectTimeOutList");
            return ExecuteQueryForList<TicketDetailInfo>(statementName, obj);
        }

        public void ProcessTimeOutList(TicketDetailInfo obj)
        {
            string statementName = WrapStatementName("ProcessTimeOutList");
            ExecuteUpdate(statementName, obj);
        }

        /// <summary>
        /// 生成电子面单和更新用户详情表
        /// </summary>
        /// <param name="insertDate"></param>
        /// <param name="updateData"></param>
        public void InsertCreateTicket(TicketDetailInfo insertDate, TicketCustomerDetailInfo updateData)
        {
            // Each call obtains its own customer-detail DAO from DaoObjectFactory under the
            // OracleCrm key.
            ITicketCustomerDetailDao customerDetailDao = DaoObjectFactory.Instance.CreateDao<ITicketCustomerDetailDao, TicketCustomerDetailDao>("OracleCrm");
            try
            {
                // The ticket insert runs first and the customer update second. If the update
                // throws, nothing here removes the inserted ticket.
                Insert(insertDate);
                customerDetailDao.Update(updateData);
            }
            catch (Exception ex)
            {
                // throw ex rethrows the same exception, but it restarts the stack trace at this
                // method.
                throw ex;
            }
        }

        ///批量生成电子面单indatedal方法
        public void InsertCreateTickets(IList<TicketDetailInfo> insertDate, IList<TicketCustomerDetailInfo> updateData)
        {
            ITicketCustomerDetailDao customerDetailDao = DaoObjectFactory.Instance.CreateDao<ITicketCustomerDetailDao, TicketCustomerDetailDao>("OracleCrm");
            try
            {
                // insertDate and updateData are paired by index, so updateData needs at least as
                // many items as insertDate. Pairs written before a failing pair stay written.
                for (int i = 0; i < insertDate.Count; i++)
                {
                    Insert(insertDate[i]);
                    customerDetailDao.Update(updateData[i]);
                }
            }
            catch (Exception)
            {
                // Any failure, including an index out of range, leaves as a new plain Exception
                // with no message and no inner exception.
                throw new Exception();
            }
        }

        /// <summary>
        /// 批量生成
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
        public void BatchProcessTicket(ref int trueTicketCount,ref int repeatUnsend, TicketDetailCriterion criterion, string amountid, double amountvalue, string sourceid, IList<TicketCustomerDetailInfo> data, IList<string> authinfo, IList<string> status)
        {
            // Created once per batch and used only for customers skipped by the count check.
            // Accepted customers are updated through InsertCreateTicket's own DAO.
            ITicketCustomerDetailDao customerDetailDao = DaoObjectFactory.Instance.CreateDao<ITicketCustomerDetailDao, TicketCustomerDetailDao>("OracleCrm");
            // This check sits before the try, so a null data list surfaces as
            // NullReferenceException rather than the plain Exception thrown below.
            if (data == null)
            {
                throw new NullReferenceException();
            }
            try
            {
                for (int i = 0; i < data.Count; i++)
                {
                    // Overwrites the phone on the caller's criterion for each customer, so after
                    // the loop it holds the last customer's phone.
                    criterion.CustomerMobilePhone = data[i].CustomerMobilePhone;
                    //查询数据库中客户对应同一天电子面单是否大于等于10
                    if (FindCountByMobiePhone(criterion) < 10)
                    {
                        // status positions 0 to 3 are read for each accepted customer and position
                        // 4 for each skipped one; authinfo positions 0 to 3 are read for each
                        // accepted customer. A shorter list throws and becomes the plain Exception
                        // below. Positions 0, 1 and 2 fill the ticket's status, message status and
                        // SMS type, and position 3 marks a customer who got a ticket.
                        string checkCode;
                        int number;
                        //循环生成8位电子面单编码
                        do
                        {
                            // Draws until FindCountByTicketCode returns 0. A draw matching an
                            // existing code gets a count above zero and is replaced; each draw is
                            // one of 10^8 strings.
                            checkCode = GenerateCheckCodeNum(8);
                            number = FindCountByTicketCode(checkCode);
                        } while (number > 0);
                        //初始化对象赋值
                        TicketDetailInfo ticketDetailinfo = new TicketDetailInfo
                        {
                            Id = Guid.NewGuid().ToString(),
                            CustomerId = data[i].Id,
                            TicketAmountId = amountid,
                            Amount = amountvalue,
                            TicketCode = checkCode,
                            TicketCodeEncrypt = EncryptMd5Utf8(checkCode),
                            TicketStatus = status[0],
                            MessageStatus = status[1],
                            TicketCreateUserCode = authinfo[0],
                            TicketCreateUserName = authinfo[1],
                            TicketCreateStationCode = authinfo[2],
                            TicketCreateStationName = authinfo[3],
                            TicketCreateTime = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")),
                            TicketExpireTime = Convert.ToDateTime(DateTime.Now.AddMonths(3).ToString("yyyy-MM-dd HH:mm:ss")),
                            CustomerMobilePhone = data[i].CustomerMobilePhone,
                            TicketSourceID = sourceid,
                            TicketSmsType = status[2]
                        };
                        // The creation time is formatted to whole seconds and parsed back, which
                        // drops fractions of a second. The expiry comes from a second clock read
                        // plus three months, and AddMonths clamps the day to the end of a shorter
                        // month. The stored hash is EncryptMd5Utf8 of the plain code.
                        TicketDetailInfo insertDate = ticketDetailinfo;
                        TicketCustomerDetailInfo updateData = new TicketCustomerDetailInfo()
                        {
                            Id = data[i].Id,
                            Status = status[3],
                            ProcessTime = DateTime.Now
                        };
                        // The counter moves only after both writes return. The ref counters are
                        // added to and never reset, so they include the caller's starting values.
                        InsertCreateTicket(insertDate, updateData);
                        //记录真实的生成的电子面单数量，用于弹窗提示
                        trueTicketCount = trueTicketCount + 1;
                    }
                    else
                    {
                        //记录重复不发送的面单数量
                            TicketCustomerDetailInfo updateData = new TicketCustomerDetailInfo()
                            {
                                Id = data[i].Id,
                                Status = status[4],
                                ProcessTime = DateTime.Now
                            };
                            // A skipped customer gets status[4] and a fresh ProcessTime, and
                            // repeatUnsend grows by one. Because both counters are ref, increments
                            // made before a failure stay visible to the caller.
                            customerDetailDao.Update(updateData);
                            repeatUnsend = repeatUnsend + 1;
                    }
                }
            }
            catch (Exception)
            {
                // Any failure in the loop becomes a new plain Exception with no inner exception.
                // Customers handled before the failure keep their writes.
                throw new Exception();
            }
        }

        /// <summary>
        /// 生成码
        /// </summary>
        /// <param name="codeCount"></param>
        /// <returns></returns>
        private string GenerateCheckCodeNum(int codeCount)
        {
            // Index n picks from this table, so n = 0 gives '1' and n = 9 gives '0'. All ten
            // digits are reachable, and a code may begin with '0'.
            char[] arrChar = new char[]{
                           '1','2','3','4','5','6','7','8','9','0'};

            StringBuilder num = new StringBuilder();

            using (var random = new RNGCryptoServiceProvider())
            {
                byte[] buffer = new byte[4];
                for (int i = 0; i < codeCount; i++)
                {
                    random.GetBytes(buffer);
                    // Four random bytes become an unsigned int reduced modulo 10. For example,
                    // 4294967295 % 10 = 5, which picks '6'.
                    int n = (int)(BitConverter.ToUInt32(buffer, 0) % 10);
                    num.Append(arrChar[n]);
                }
            }
            return num.ToString();
        }

        /// <summary>
        /// Hashes the UTF-8 bytes of input with MD5 and Base64-encodes the 16-byte digest, giving a
        /// 24-character string ending in ==. The same input always yields the same string.
        /// </summary>
        public static string EncryptMd5Utf8(string input)
        {
            MD5 md5 = new MD5CryptoServiceProvider();
            return Convert.ToBase64String(md5.ComputeHash(Encoding.UTF8.GetBytes(input)));
        }
        #endregion

        /// <summary>
        /// 重新打开电子面单
        /// </summary>
        /// <param name="info"></param>
        public void ActiveTicket(TicketDetailInfo info)
        {
            string statementName = WrapStatementName("ActiveTicket");
            ExecuteUpdate(statementName, info);
        }
    }
}
