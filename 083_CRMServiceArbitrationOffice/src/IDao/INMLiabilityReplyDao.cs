/*
 * Liability-reply contract for the NM flow. It offers lookups by reply id, problem id or liability
 * id, each returning one NMLiabilityReplyInfo rather than a list, plus insert, update and delete.
 */
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Data.Model;

namespace CRM.Service.ArbitrationOffice.IDao
{
    /// <summary>
    /// 责任认定（快速理赔）表
    /// </summary>
    public interface INMLiabilityReplyDao
    {
        NMLiabilityReplyInfo GetById(string id);
        NMLiabilityReplyInfo FindByProblemId(string problemId);
        NMLiabilityReplyInfo FindByLiabilityId(string liabilityId);   
        void Insert(NMLiabilityReplyInfo obj);
        void Update(NMLiabilityReplyInfo obj);
        void Delete(NMLiabilityReplyInfo obj);
    }
}
