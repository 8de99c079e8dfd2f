/*
 * Problem-application picture access. It can list pictures by apply id or by criterion, insert,
 * update and delete single pictures, and update or delete by apply id.
 */
using System.Collections.Generic;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Data.Model;

namespace CRM.Service.ArbitrationOffice.IDao
{
    /// <summary>
    /// 问题件申请单图片
    /// </summary>
    public interface IProblemApplyPicDao
    {
        IList<ProblemApplyPicInfo> FindByApplyId(string applyid);
        void Insert(ProblemApplyPicInfo obj);
        void Update(ProblemApplyPicInfo obj);
        void Delete(ProblemApplyPicInfo obj);
        /// <summary>
        /// Works from the apply id alone rather than a single picture object.
        /// </summary>
        void DeleteByApplyId(string applyId);
        void UpdateByApplyId(ProblemApplyPicInfo obj);
        IList<ProblemApplyPicInfo> Find(ProblemApplyPicCriterion criterion);
    }
}
