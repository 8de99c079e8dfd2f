/*
 * Liability-reply access. It offers a paged query, lookups by reply id, apply id or liability id,
 * insert, update, delete, a count, and FindAppealData, which returns one reply.
 */
using System.Collections.Generic;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Data.Model;

namespace CRM.Service.ArbitrationOffice.IDao
{
    /// <summary>
    /// 责任认定表
    /// </summary>
    public interface ILiabilityReplyDao
    {
        PageData<LiabilityReplyInfo> FindPage(PageCriterion<LiabilityReplyCriterion> criterion);
        LiabilityReplyInfo GetById(string liabilityreplyid);
        IList<LiabilityReplyInfo> FindByApplyId(string applyId);
        IList<LiabilityReplyInfo> FindByLiabilityId(string liabilityId);
        void Insert(LiabilityReplyInfo obj);
        void Update(LiabilityReplyInfo obj);
        void Delete(LiabilityReplyInfo obj);
        /// <summary>
        /// Takes a whole reply object as the filter and returns an int count instead of the rows.
        /// </summary>
        int ReplyInfoCount(LiabilityReplyInfo obj);
        LiabilityReplyInfo FindAppealData(string liabilityId);
    }
}
