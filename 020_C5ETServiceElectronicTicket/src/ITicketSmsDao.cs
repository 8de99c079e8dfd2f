using C5.ET.Service.ElectronicTicket.Contract.Model;
using C5.ET.Service.ElectronicTicket.Contract.Criterion;
using NORRAREL.Framework.Data.Model;

namespace C5.ET.Service.ElectronicTicket
{
    /// <summary>
    /// 类说明：电子卷短信服务接口
    /// </summary>
    public interface ITicketSmsDao
    {

        #region ITicketSmsDao 成员

        /// <summary>
        /// 根据criterion查询
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        string FindList(TicketMsgCriterion obj);

        /// <summary>
        /// 查询与类型及sourceID相关
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        int FindByTypeAndSourceID(TicketMsgCriterion obj);

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="obj"></param>
        void InsertTicketMsg(TicketMsgInfo obj);

        /// <summary>
        /// 根据条件查询
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        PageData<TicketMsgInfo> FindPage(PageCriterion<TicketMsgCriterion> obj);

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="obj"></param>
        void Delete(TicketMsgInfo obj);

        /// <summary>
        /// Takes the whole message entity, the same type used by Insert and Delete, so the
        /// implementation decides which fields identify the row and which are written. The method
        /// returns void and reports no affected-row count, so a caller cannot tell from the result
        /// whether any row matched.
        /// </summary>
        void Update(TicketMsgInfo obj);

        /// <summary>
        /// 根据criterion查询
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        int CheckMsgInfo(TicketMsgCriterion obj);

        #endregion
    }
}
