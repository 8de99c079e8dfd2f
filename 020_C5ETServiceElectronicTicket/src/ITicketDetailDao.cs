using System;
using System.Collections;
using System.Collections.Generic;
using C5.ET.Service.ElectronicTicket.Contract.Model;
using C5.ET.Service.ElectronicTicket.Contract.Criterion;
using NORRAREL.Framework.Data.Model;

namespace C5.ET.Service.ElectronicTicket
{
    /// <summary>
    /// 类说明：电子卷详细数据服务接口
    /// </summary>
    public interface ITicketDetailDao
    {

        #region ITicketDetailDao 成员
        /// <summary>
        /// 更新电子券激活信息
        /// </summary>
        /// <param name="info"></param>
        void ActiveTicket(TicketDetailInfo info);

        /// <summary>
        /// 根据电子卷编码获得未绑定条数
        /// </summary>
        /// <param name="ticketCode"></param>
        /// <returns></returns>
        int FindCountByTicketCode(string ticketCode);

        /// <summary>
        /// 根据条形码更新，用于激活
        /// </summary>
        /// <param name="ticketCode"></param>
        void UpdateTicketInfoByCode(TicketDetailInfo ticketCode);

        /// <summary>
        /// 根据条形码查找失效时间和状态
        /// </summary>
        /// <param name="ticketCode"></param>
        /// <returns></returns>
        TicketDetailInfo SelectTimeAndStatus(string ticketCode);

        /// <summary>
        /// 获取所有记录Id列表
        /// </summary>
        /// <returns></returns>
        IList<TicketDetailInfo> FindAllId();

        /// <summary>
        /// 获取ticketCode列表
        /// </summary>
        /// <returns></returns>
        IList<TicketDetailInfo> FindAllTicketCode();

        /// <summary>
        /// 导出查询所有电子卷详细信息
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        IList<TicketDetailInfo> ExporTicketDetailInfos(TicketDetailCriterion criterion);

        /// <summary>
        /// 更新
        /// </summary>
        void UpdateTicketInfo(TicketDetailInfo ticket);

        /// <summary>
        /// 插入
        /// </summary>
        void Insert(TicketDetailInfo obj);

        /// <summary>
        /// 批量插入
        /// </summary>
        void ExecuteInsert(IList<TicketDetailInfo> objs);

        /// <summary>
        /// 将过期的数据导入历史表中
        /// </summary>
        void InsetToHistory(IList<TicketDetailInfo> objs);

        /// <summary>
        /// 删除生成时间超过一段时间的
        /// </summary>
        /// <param name="num"></param>
        void DeleteOldInfo(int num);

        /// <summary>
        /// 导出查询分页信息查询
        /// </summary>
        PageData<TicketDetailInfo> FindPage(PageCriterion<TicketDetailCriterion> obj);

        /// <summary>
        /// 根据电话信息查询
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        int FindCountByMobiePhone(TicketDetailCriterion criterion);

        /// <summary>
        /// Returns a count rather than a record, so a caller can test whether an id exists by
        /// comparing the result with zero without loading the entity. The id is passed as a string,
        /// the same form the other lookups in this interface use for keys and codes. A zero result
        /// is the only signal of absence, because this method never returns null.
        /// </summary>
        int SelectcountById(string id);

        /// <summary>
        /// 查询前N条记录
        /// </summary>
        IList<TicketDetailInfo> SelectAllTicketDatil(int num);

        /// <summary>
        /// 根据ticketCode号获取实体信息
        /// </summary>
        /// <param name="ticketCode"></param>
        /// <returns></returns>
        IList<TicketDetailInfo> GetTicketInfoByTicketCode(string ticketCode);

        /// <summary>
        /// 根绝id修改状态
        /// </summary>
        /// <param name="obj"></param>
        void UpdateTicketStatus(TicketDetailInfo obj);

        /// <summary>
        /// 根绝id修改状态(取消)
        /// </summary>
        /// <param name="obj"></param>
        void UpdateCancelOrder(TicketDetailInfo obj);
        /// <summary>
        /// 根绝id修改状态(揽收成功)
        /// </summary>
        /// <param name="obj"></param>
        void UpdateLanShouSucessOrder(TicketDetailInfo obj);
        /// <summary>
        /// 根绝id修改状态(揽收失败)
        /// </summary>
        /// <param name="obj"></param>
        void UpdateLanShouFailOrder(TicketDetailInfo obj);

        /// <summary>
        /// 查询未被揽收电子券
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        IList<TicketDetailInfo> FindList(IList<string> criterion);

        /// <summary>
        /// 电子券发送短信
        /// </summary>
        /// <param name="obj"></param>
        void SendTicketSms(TicketDetailInfo obj);

        /// <summary>
        /// 验证是否已揽收
        /// </summary>
        /// <param name="obj"></param>
        IList<TicketDetailInfo> FindNoLanShouList(TicketDetailCriterion obj);

        /// <summary>
        /// 到期查询
        /// </summary>
        /// <param name="obj"></param>
        IList<TicketDetailInfo> SelectTimeOutList(TicketDetailCriterion obj);

        /// <summary>
        /// 处理过期
        /// </summary>
        void ProcessTimeOutList(TicketDetailInfo obj);

        #region 批量创建电子券

        /// <summary>
        /// Inserts one voucher detail and updates one customer detail in a single call, so the
        /// insert and the update travel together instead of as two separate calls. The first
        /// parameter, named insertDate, holds the row to insert. The second holds the customer row
        /// to update. Keep both roles in this order when calling, since the parameter types differ
        /// and the compiler will reject a swap.
        /// </summary>
        void InsertCreateTicket(TicketDetailInfo insertDate, TicketCustomerDetailInfo updateData);

        /// <summary>
        /// List form of the single-pair call above. The signature does not require the two lists to
        /// have equal length or matching order, so any pairing between a voucher detail and a
        /// customer detail is decided by the implementation. Check that rule before passing lists
        /// that were built or filtered separately. Passing empty lists is allowed by the signature;
        /// what it does then depends on the implementation.
        /// </summary>
        void InsertCreateTickets(IList<TicketDetailInfo> insertDate, IList<TicketCustomerDetailInfo> updateData);

        /// <summary>
        /// 批量创建电子券
        /// </summary>
        void BatchProcessTicket(ref int trueTicketCount, ref int repeatUnsend, TicketDetailCriterion criterion, String amountid, double amountvalue, String sourceid, IList<TicketCustomerDetailInfo> data, IList<String> authinfo, IList<String> status);

        #endregion
        #endregion
    }
}
