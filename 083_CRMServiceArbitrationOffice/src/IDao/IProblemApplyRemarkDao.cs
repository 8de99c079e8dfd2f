/*
 * Remark access for problem items: insert a remark, list remarks for a string id, and update a
 * remark's tag with an int result.
 */
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Data.Model;

namespace CRM.Service.ArbitrationOffice.IDao
{
    /// <summary> 
    /// 备注表
    /// </summary>
    public interface IProblemApplyRemarkDao
    {
        void InsertRemark(ProblemApplyRemarkInfo obj);

        System.Collections.Generic.IList<ProblemApplyRemarkInfo> FindRemark(string Id);
        int UpdateRemarkTag(ProblemApplyRemarkInfo obj);
    }
}
