/*
 * Picture access for NM liability replies: insert one picture, and list pictures by problem id or
 * by liability reply id.
 */
using System.Collections.Generic;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Data.Model;

namespace CRM.Service.ArbitrationOffice.IDao
{
    /// <summary>
    /// 责任认定回复单图片（快速理赔）
    /// </summary>
    public interface INMLiabilityReplyPicDao
    {
        IList<NMLiabilityReplyPicInfo> FindByProblemId(string applyId);
        void Insert(NMLiabilityReplyPicInfo obj);

        IList<NMLiabilityReplyPicInfo> FindByLiabilityReplyId(string liabilityReplyId);
    }
}
