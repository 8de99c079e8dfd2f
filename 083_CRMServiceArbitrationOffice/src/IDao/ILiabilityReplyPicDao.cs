/*
 * Reply-picture access: insert, update and delete single pictures, plus three list lookups keyed
 * by apply id, liability reply id or liability id.
 */
using System.Collections.Generic;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Data.Model;

namespace CRM.Service.ArbitrationOffice.IDao
{
    /// <summary>
    /// 责任认定回复单图片
    /// </summary>
    public interface ILiabilityReplyPicDao
    {
        IList<LiabilityReplyPicInfo> FindByApplyId(string applyId);
        void Insert(LiabilityReplyPicInfo obj);
        void Update(LiabilityReplyPicInfo obj);
        void Delete(LiabilityReplyPicInfo obj);
        IList<LiabilityReplyPicInfo> FindByLiabilityReplyId(string liabilityReplyId);
    
        /// <summary>
        /// Shares the parameter name of FindByLiabilityReplyId above, so only the method name tells
        /// these two lookups apart for a caller.
        /// </summary>
        IList<LiabilityReplyPicInfo> FindByLiabilityId(string liabilityReplyId);
    }
}
