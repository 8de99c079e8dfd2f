/*
 * Liability contract for the NM flow. It offers an insert and a lookup by problem id, plus a paged
 * punishment query and an unpaged export over the same NMLiabilitysCriterion. It also has an
 * int-returning update, a timeout query and delete by id.
 */
using System.Collections.Generic;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Data.Model;

namespace CRM.Service.ArbitrationOffice.IDao
{
    /// <summary>
    /// 责任认定表（快速理赔）
    /// </summary>
    public interface INMLiabilitysDao
    {
        void Insert(NMLiabilitysInfo obj);
        PageData<NMLiabilitysInfo> FindPunishPage(PageCriterion<NMLiabilitysCriterion> obj);
        NMLiabilitysInfo GetById(string problemId);
        int LiabilitysUpdate(NMLiabilitysInfo obj);
        IList<NMLiabilitysInfo> ExportPunishLiabilitys(NMLiabilitysCriterion obj);
        IList<NMLiabilitysInfo> FindTimeOutInfo(NMLiabilitysCriterion obj);

        void Delete(string id);
    }
}
